/*
 * Shows one day's records from the SMPP plugin web service in a read-only grid and can save them
 * as CSV. Show Report builds a client on port 8080 of Utility.serverIp and encrypts the user name
 * and password with Utility.key. It then calls the overridable getReport for the chosen date and
 * binds the reply's reportName table to the grid. Export writes that same kept table.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PririZo.SmppService;

namespace PririZo
{
    /// <summary>
    /// The log report of the SMPP plugin service: the day's messages read from the XML the service
    /// returns. deliveryReportSMPP is the same window over the delivery report.
    /// </summary>
    public partial class logReportSMPP : Form
    {
        DataTable dtSource;
        /// <summary>
        /// This names both the DataSet and the table taken from the reply XML. A subclass that
        /// overrides getReport must set it to the table name its reply uses, as deliveryReportSMPP
        /// does with "DeliveryReport". A name that is not in the reply makes Tables[reportName]
        /// give null.
        /// </summary>
        protected string reportName = "LogReport";

        public logReportSMPP()
        {
            InitializeComponent();
        }

        protected virtual string getReport(SMPPPluginWSService smppService, string user, string pass, string date, ref string result)
        {
            return smppService.logReport(user, pass, date, ref result);
        }

        private void btnShowRpt_Click(object sender, EventArgs e)
        {
            SMPPPluginWSService smppService = new SMPPPluginWSService();
            smppService.Url = "http://" + Utility.serverIp + ":8080/SMPPPluginWS/SMPPPluginWS?wsdl";
            // Invariant culture keeps the date as month/day/year with slashes, whatever date
            // separator the PC's regional settings use.
            string date = selectDate.Value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);

            string result = "Success";
            String user = RijndaelSimple.Encrypt(Utility.UserName, Utility.key);
            String pass = RijndaelSimple.Encrypt(Utility.passwd, Utility.key);
            string val;
            try
            {
                val = getReport(smppService, user, pass, date, ref result);
            }
            catch (Exception)
            {
                MessageBox.Show("Network Error!!! Problem In Connection.", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A null reply means there are no rows. The grid is cleared and Export is hidden, so
            // the table kept from an earlier day can no longer be exported.
            if (val != null)
            {
                DataSet ds = new DataSet(reportName);
                ds.ReadXml(new StringReader(val));
                dtSource = ds.Tables[reportName];
                dataGridView1.DataSource = dtSource;
                btnExport.Visible = true;
            }
            else
            {
                dataGridView1.DataSource = null;
                btnExport.Visible = false;
                MessageBox.Show("No Records Found!", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Title = Utility.CompanyName;
            saveDialog.Filter = "csv files (*.csv)|*.csv";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (StreamWriter file = new StreamWriter(saveDialog.FileName))
                    {
                        foreach (DataRow row in dtSource.Rows)
                        {
                            // Only rows are written, with no header line. Each row's values are
                            // joined by commas and a trailing comma is added, so a row of 7, Hi,
                            // Text becomes "7,Hi,Text,".
                            file.WriteLine(string.Join(",", row.ItemArray) + ",");
                        }
                    }
                    MessageBox.Show("File Saved Successfully!!\r\n Please Check " + saveDialog.FileName, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
