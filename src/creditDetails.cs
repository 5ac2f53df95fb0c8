/*
 * Shows the signed-in user's credit when the window loads. fillCreditDetail asks
 * Utility.getCreditDetails for the reply and branches on it: "-404" is a connection failure, a
 * reply holding a pipe is split into the labels, and anything else is shown as a service error.
 */
using System;
using System.Windows.Forms;

namespace PririZo
{
    public partial class creditDetails : Form
    {
        public creditDetails()
        {
            InitializeComponent();
        }

        private void creditDetails_Load(object sender, EventArgs e)
        {
            fillCreditDetail();
        }

        /// <summary>
        /// Reads the gateway's "allotted|used|" reply as monthlySummary.fillCreditDetail does.
        /// </summary>
        public void fillCreditDetail()
        {
            string data = Utility.getCreditDetails();
            if (data == "-404")
            {
                MessageBox.Show("Network Error!!! Problem In Connection.", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (data.Contains("|"))
            {
                try
                {
                    string[] credit = data.Split('|');
                    userLbl.Text = Utility.UserName;
                    creditAllotedLbl.Text = credit[0];
                    creditUsedLbl.Text = credit[1];
                    // Left is allotted minus used, so a reply of "500|120|" shows 380. A part that
                    // is not a whole number makes int.Parse throw into the catch below, and the
                    // labels set above stay filled.
                    creditLeft.Text = (int.Parse(credit[0]) - int.Parse(credit[1])).ToString();
                }
                catch (Exception exerr)
                {
                    MessageBox.Show("Error:" + exerr.Message, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Can Not Retrieve Data Service Error:" + data, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
