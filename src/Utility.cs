using System;
using System.Net;

namespace PririZo
{
    /// <summary>
    /// The logged-in user's settings, shared by every window, and the helpers they call.
    /// </summary>
    public static class Utility
    {
        public static string CompanyName = "Brimebex";
        // The pass phrase RijndaelSimple encrypts the user name and password with; the gateway
        // decrypts them with the same phrase.
        public static string key = "Brimebex@SmsGateway#2010";

        // UserName stays null until a login succeeds.
        public static string UserName;
        public static string passwd;
        public static string UserId;
        public static string serverIp;
        public static string serverComboFlag;
        public static int proxyFlag;
        public static string proxyIp;
        public static string proxyPort;

        // Set by unicodeData for the send screen.
        public static string UnicodeMessage = "";
        public static int UnicodeMessageCount;

        public static WebProxy getProxy()
        {
            return new WebProxy(proxyIp, int.Parse(proxyPort));
        }

        /// <summary>
        /// Counts the characters as the GSM 7-bit alphabet bills them: a character of the extension
        /// table counts two, every other character one.
        /// </summary>
        public static int charCount(string text)
        {
            int count = 0;
            foreach (char c in text)
            {
                count += "^{}\\[]~|€".IndexOf(c) >= 0 ? 2 : 1;
            }
            return count;
        }

        /// <summary>
        /// Returns the gateway's "allotted|used|" text or its error text, and "-404" when the call
        /// fails.
        /// </summary>
        public static string getCreditDetails()
        {
            try
            {
                WebMethods.Service srv = new WebMethods.Service();
                if (proxyFlag == 1)
                {
                    srv.Proxy = getProxy();
                }
                srv.Url = "http://" + serverIp + "/excelwebservices/Service.asmx";
                return srv.getCreditDetails(RijndaelSimple.Encrypt(UserName, key), RijndaelSimple.Encrypt(passwd, key));
            }
            catch (Exception)
            {
                return "-404";
            }
        }
    }
}
