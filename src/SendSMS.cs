/*
 * Composes an SMS and sends it with the settings Login stored in Utility. Editing the text or
 * toggling Unicode refreshes the count label, and the Unicode button takes its text from
 * unicodeData through Utility. sendMessage picks the SMPP or the web service by
 * Utility.serverComboFlag and returns the reply or a network error message.
 */
using System;
using System.Windows.Forms;
using PririZo.SmppService;

namespace PririZo
{
    public partial class SendSMS : Form
    {
        public SendSMS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the billed characters and parts: a text or flash message is one part up to 160
        /// characters and parts of 153 beyond; a Unicode message has the parts unicodeData counted.
        /// </summary>
        private void messageTxt_TextChanged(object sender, EventArgs e)
        {
            int len = Utility.charCount(messageTxt.Text);
            // For example, 160 characters give 1 part and 161 give (161 + 152) / 153 = 2; 306
            // still give 2, while 307 give 3. Adding 152 rounds the division up.
            int parts = len <= 160 ? (len == 0 ? 0 : 1) : (len + 152) / 153;
            if (unicodeRadio.Checked)
                parts = Utility.UnicodeMessageCount;
            countLbl.Text = "No Of Characters :" + len + "   Message Count : " + parts;
        }

        private void unicodeBtn_Click(object sender, EventArgs e)
        {
            unicodeData f = new unicodeData();
            f.ShowDialog();
            // An empty UnicodeMessage leaves the message box and the radio buttons as they were.
            if (Utility.UnicodeMessage != "")
            {
                // The radio is checked before the text is set, so the count refresh fired by the
                // new text already uses UnicodeMessageCount.
                unicodeRadio.Checked = true;
                messageTxt.Text = Utility.UnicodeMessage;
            }
        }

        private void sendBtn_Click(object sender, EventArgs e)
        {
            // The numbers are checked after trimming but the message as typed, so a message of
            // only spaces still goes out.
            if (numbersTxt.Text.Trim() == "")
                MessageBox.Show("Please Enter Mobile Number(s).", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (messageTxt.Text == "")
                MessageBox.Show("Please Enter Message.", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show(sendMessage(), Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sends the message through the service of the server type chosen at login and returns
        /// what the server answered. The type goes as "0" text, "1" flash or "2" Unicode.
        /// </summary>
        public string sendMessage()
        {
            string type = flashRadio.Checked ? "1" : unicodeRadio.Checked ? "2" : "0";
            string user = RijndaelSimple.Encrypt(Utility.UserName, Utility.key);
            string pass = RijndaelSimple.Encrypt(Utility.passwd, Utility.key);
            try
            {
                // Any serverComboFlag other than "smpp" uses the web service, which also takes the
                // user id saved at login.
                if (Utility.serverComboFlag == "smpp")
                {
                    SMPPPluginWSService smppService = new SMPPPluginWSService();
                    if (Utility.proxyFlag == 1)
                        smppService.Proxy = Utility.getProxy();
                    smppService.Url = "http://" + Utility.serverIp + ":8080/SMPPPluginWS/SMPPPluginWS?wsdl";
                    // result is a ref argument preset to "Success"; when sendSMS returns null,
                    // whatever the service left in result is shown instead.
                    string result = "Success";
                    string val = smppService.sendSMS(user, pass, numbersTxt.Text, messageTxt.Text, type, ref result);
                    return val ?? result;
                }
                WebMethods.Service srv = new WebMethods.Service();
                if (Utility.proxyFlag == 1)
                    srv.Proxy = Utility.getProxy();
                srv.Url = "http://" + Utility.serverIp + "/excelwebservices/Service.asmx";
                return srv.sendSMS(user, pass, Utility.UserId, numbersTxt.Text, messageTxt.Text, type);
            }
            catch (Exception)
            {
                return "Network Error!!! Problem In Connection.";
            }
        }
    }
}
