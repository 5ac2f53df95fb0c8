/*
 * Collects the credentials and gateway settings, checks on OK that the required fields are filled,
 * then logs in through checkLogin. A numeric answer is taken as the user id, and the form's values
 * are copied into Utility, where SendSMS and Utility.getCreditDetails read them. Success closes
 * the dialog; any other result is shown and the dialog stays open for another try.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace PririZo
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
            // Preselecting the first server type keeps serverCombo.Text from being empty when it
            // is saved to Utility.serverComboFlag.
            serverCombo.SelectedIndex = 0;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // The proxy address and port are required only when Use Proxy is checked.
            if (userTxt.Text == "" || passwdTxt.Text == "" || serverIpTxt.Text == "" || (proxyChk.Checked && (proxyIpTxt.Text == "" || proxyPortTxt.Text == "")))
            {
                MessageBox.Show("Please Fill All The Fields.", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string msg = checkLogin();
            // checkLogin returns the literal "success" or else a message to show.
            if (msg == "success")
                this.Close();
            else
                MessageBox.Show(msg, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Calls userLogin with the typed fields. The gateway answers the user id, or its error
        /// text; only on success are Utility's fields set, UserName last.
        /// </summary>
        public string checkLogin()
        {
            try
            {
                WebMethods.Service srv = new WebMethods.Service();
                if (proxyChk.Checked)
                {
                    // A non-numeric port makes int.Parse throw, and the catch below reports it as
                    // a network error.
                    srv.Proxy = new WebProxy(proxyIpTxt.Text, int.Parse(proxyPortTxt.Text));
                }
                srv.Url = "http://" + serverIpTxt.Text + "/excelwebservices/Service.asmx";
                string result = srv.userLogin(RijndaelSimple.Encrypt(userTxt.Text, Utility.key), RijndaelSimple.Encrypt(passwdTxt.Text, Utility.key));
                int userId;
                // TryParse only tests the answer; the stored user id is result itself, not userId.
                if (!int.TryParse(result, out userId))
                    return "Login Failed : " + result;

                Utility.passwd = passwdTxt.Text;
                Utility.UserId = result;
                Utility.serverIp = serverIpTxt.Text;
                Utility.serverComboFlag = serverCombo.Text;
                Utility.proxyFlag = proxyChk.Checked ? 1 : 0;
                Utility.proxyIp = proxyIpTxt.Text;
                Utility.proxyPort = proxyPortTxt.Text;
                Utility.UserName = userTxt.Text;
                return "success";
            }
            catch (Exception)
            {
                return "Network Error!!! Problem In Connection.";
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
