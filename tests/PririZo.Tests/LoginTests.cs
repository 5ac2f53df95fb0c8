using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace PririZo.Tests
{
    public class LoginTests
    {
        [Test]
        public void LoggingInFillsUtilityForEitherServerType()
        {
            // The "login" user is listed in Gateway's users file with id 2001 and 100 credits,
            // which is where the expected UserId comes from.
            Assert.AreEqual("success", Gateway.LogIn("login", "secret", "smpp"));
            Assert.AreEqual("login", Utility.UserName);
            Assert.AreEqual("secret", Utility.passwd);
            Assert.AreEqual("2001", Utility.UserId);
            Assert.AreEqual("127.0.0.1", Utility.serverIp);
            Assert.AreEqual("smpp", Utility.serverComboFlag);
            Assert.AreEqual(0, Utility.proxyFlag);

            Assert.AreEqual("success", Gateway.LogIn("login", "secret", "sms"));
            Assert.AreEqual("sms", Utility.serverComboFlag);
        }

        [Test]
        public void AWrongPasswordOrNoServerLeavesTheUserLoggedOut()
        {
            StringAssert.StartsWith("Login Failed", Gateway.LogIn("login", "wrong", "sms"));
            Assert.IsNull(Utility.UserName);

            // Nothing listens on loopback port 1, so this fails as a connection error rather than
            // as a refused login.
            Assert.AreEqual("Network Error!!! Problem In Connection.", Gateway.LogIn("login", "secret", "sms", "127.0.0.1:1"));
            Assert.IsNull(Utility.UserName);
        }

        [Test]
        public void TheProxyTypedCarriesTheLogin()
        {
            // The proxy here only records the request line; the gateway's host name resolves nowhere
            // but at the proxy.
            TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the listener take any free port; it is read back into proxyPortTxt
            // below.
            proxy.Start();
            string requestLine = null;
            // The thread reads only the request line and then closes the connection without
            // answering, so checkLogin ends in the network error asserted below.
            Thread accept = new Thread(() =>
            {
                using (TcpClient client = proxy.AcceptTcpClient())
                    requestLine = new StreamReader(client.GetStream()).ReadLine();
            });
            accept.Start();

            Login login = new Login();
            Gateway.Find<TextBox>(login, "userTxt").Text = "login";
            Gateway.Find<TextBox>(login, "passwdTxt").Text = "secret";
            Gateway.Find<TextBox>(login, "serverIpTxt").Text = "gateway.invalid";
            Gateway.Find<CheckBox>(login, "proxyChk").Checked = true;
            Gateway.Find<TextBox>(login, "proxyIpTxt").Text = "127.0.0.1";
            Gateway.Find<TextBox>(login, "proxyPortTxt").Text = ((IPEndPoint)proxy.LocalEndpoint).Port.ToString();
            // The window is filled in by hand here, so UserName is cleared the way Gateway.LogIn
            // would clear it.
            Utility.UserName = null;

            Assert.AreEqual("Network Error!!! Problem In Connection.", login.checkLogin());
            accept.Join(5000);
            proxy.Stop();
            // The request line carries the absolute URL, as requests sent through an HTTP proxy
            // do, so it shows the host name and the service path that were aimed at the gateway.
            Assert.AreEqual("POST http://gateway.invalid/excelwebservices/Service.asmx HTTP/1.1", requestLine);
            Assert.IsNull(Utility.UserName);
        }

        [Test]
        public void CharCountBillsTheGsmExtensionTableTwice()
        {
            Assert.AreEqual(5, Utility.charCount("Hello"));
            // Worked count: "a" is 1, and each of the nine characters after it counts 2, so the
            // total is 1 + 18 = 19.
            Assert.AreEqual(1 + 9 * 2, Utility.charCount("a^{}\\[]~|€"));
        }

        [Test]
        public void CreditDetailsComeFromTheGatewayOrSayTheCallFailed()
        {
            Gateway.LogIn("login", "secret", "sms");
            // A fresh user reads back as 100 allotted and 0 used.
            Assert.AreEqual("100|0|", Utility.getCreditDetails());

            // Changing serverIp after login sends the next call to a dead port; the failure comes
            // back as "-404" rather than as an exception.
            Utility.serverIp = "127.0.0.1:1";
            Assert.AreEqual("-404", Utility.getCreditDetails());
        }
    }
}
