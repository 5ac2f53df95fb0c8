/*
 * Shows the logged-in user's SMS credit balance and a monthly summary report, both fetched from an
 * SMPP web service whose address is built from Utility.serverIp, with the username and password
 * encrypted under Utility.key before every call. Load and Refresh reset the static paging state
 * and fetch credits; Show Report parses the returned XML into ds and binds the whole table to the
 * grid. The First, Previous, Next and Last buttons rebind the grid to 25-row copies of ds starting
 * at RecordId, and Export writes every row of ds to a CSV file.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using PririZo.SmppService;

namespace PririZo
{
    public partial class monthlySummarySMPP : Form
    {
        /// <summary>
        /// Static, so these values are shared by every open instance of this form; RecordId is the
        /// index of the first row of the page being shown.
        /// </summary>
        public static int creditTabCount, ErrorFlag, RecordId;
        /// <summary>
        /// Stays null until Show Report gets a non-null reply; the paging handlers return early
        /// while it is null.
        /// </summary>
        DataSet ds = null;
        public static string[] CreditTable = new string[5];
        public int count = 0;
        DataTable dtSource;

        public monthlySummarySMPP()
        {
            InitializeComponent();
        }

        private void monthlySummarySMPP_Load(object sender, EventArgs e)
        {
            //Set variable to 0
            creditTabCount = 0;
            ErrorFlag = 0;
            RecordId = 0;

            fillCreditDetail();
            
           
        }

        public void fillCreditDetail()
        {

            SMPPPluginWSService smppService = new SMPPPluginWSService();
            smppService.Url = "http://" + Utility.serverIp + ":8080/SMPPPluginWS/SMPPPluginWS?wsdl";

            string result = "Success";
            // Both credentials are encrypted with the same key on each request rather than being
            // sent in plain text.
            String user = RijndaelSimple.Encrypt(Utility.UserName, Utility.key);
            String pass = RijndaelSimple.Encrypt(Utility.passwd, Utility.key);

            // A usable reply has the form allotted|left, split at the first pipe below.
            string val = smppService.getCredits(user, pass, ref result);


            if (val != null)
            {
                if (val.Contains("|"))
                {
                    // For the reply "1000|250", allotted is "1000" and left is "250", and used
                    // becomes 750; a second pipe would stay inside credit_left.
                    string credit_allotted = val.Substring(0, val.IndexOf('|'));                   
                    string credit_left = val.Substring(credit_allotted.Length + 1);

                    userLbl.Text = Utility.UserName;
                    creditAllotedLbl.Text = credit_allotted;
                    creditLeft.Text = credit_left;

                    double d1 = Convert.ToDouble(creditAllotedLbl.Text);
                    double d2 = Convert.ToDouble(creditLeft.Text);

                    creditUsedLbl.Text = Convert.ToString(d1 - d2);
                }
                else
                {
                    MessageBox.Show("No Records Inside!");
                }
            }
            else
            {
                MessageBox.Show("No Records Found!", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

      

        /// <summary>
        /// Builds a fresh table with the same column names as the first table in ds and copies at
        /// most 25 rows into it, starting at RecordId.
        /// </summary>
        public DataTable getDataTable() {

            DataTable dt = new DataTable();            

                int i = 0,end,j;

                while (i < ds.Tables[0].Columns.Count)
                {
                    DataColumn dc = new DataColumn(ds.Tables[0].Columns[i].ToString());
                    dt.Columns.Add(dc);
                    i++;
                }

                // Previous and Last can push RecordId below zero, so it is clamped here before any
                // row is read.
                if (RecordId < 0)
                    RecordId = 0;
                
                // With 60 rows and RecordId 50, 75 exceeds 60, so end is 60 and the page holds 10
                // rows.
                if(RecordId + 25 <= ds.Tables[0].Rows.Count)
                {
                     end = RecordId + 25;
                 }  
                
                else
                    end = ds.Tables[0].Rows.Count;
                
                 j = RecordId;

                while (j < end)
                {   

                    DataRow row = dt.NewRow();
                    i = 0;
                    while (i < ds.Tables[0].Columns.Count)  
                    {
                        row[i] = ds.Tables[0].Rows[j][i];
                        i++;
                    }
                    dt.Rows.Add(row);
                    j++;
                }

                return dt;
            }                

        private void btnExport_Click(object sender, EventArgs e)
        {
            

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Title = Utility.CompanyName;
            saveDialog.Filter = "csv files (*.csv)|*.csv";
            DialogResult result = saveDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                string fileName = saveDialog.FileName;

                try
                {
                    using (StreamWriter file = new StreamWriter(fileName))
                    {

                    // Each row is written as its values followed by a comma, trailing comma
                    // included; values are written as they are, without quoting.
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        string Rec = null;
                        for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                        {
                            Rec = Rec + ds.Tables[0].Rows[j][i] + ",";
                        }
                        file.WriteLine(Rec);
                    }
                    }
                    MessageBox.Show("File Saved Successfully!!" + "\r\n" + " Please Check " + fileName, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            //Set variable to 0
            creditTabCount = 0;
            ErrorFlag = 0;
            RecordId = 0;
            lblDetail.Visible = false;
            fillCreditDetail();

        }

        private void firstRecordBtn_Click(object sender, EventArgs e)
        {
            if (ds == null) return;
            // To show the very first record 
            
               RecordId = 0;

               // Shows rows 0 to 24 and sets the buttons as on the first page.
               DataTable dt = getDataTable();

               dataGridView1.DataSource = dt;
               prevBtn.Enabled = false;
               nextBtn.Enabled = true;   
        }

        private void prevBtn_Click(object sender, EventArgs e)
        {
            if (ds == null) return;
            // To show the previous record
            
                nextBtn.Enabled = true;

                // From RecordId 25 this gives 0, which disables Previous while showing rows 0 to
                // 24.
                RecordId -= 25;
                
                if (RecordId <= 0)
                {
                    prevBtn.Enabled = false;
                }
                
                DataTable dt = getDataTable();

                dataGridView1.DataSource = dt;

               
        }

        private void nextBtn_Click(object sender, EventArgs e)
        {
            if (ds == null) return;
            // To show the next record 

            

                prevBtn.Enabled = true;

                RecordId += 25;

                // With 60 rows, moving from 25 to 50 makes 75 at least 60, so Next is disabled and
                // rows 50 to 59 are shown.
                if (RecordId + 25 >= ds.Tables[0].Rows.Count)
                {
                    nextBtn.Enabled = false;
                }
                
                DataTable dt = getDataTable();

                dataGridView1.DataSource = dt;
            
        }

        private void lastRecordBtn_Click(object sender, EventArgs e)
        {
            if (ds == null) return;
            // To show the last record
            RecordId = ds.Tables[0].Rows.Count;
            // With 60 rows RecordId becomes 35 and rows 35 to 59 are shown; with fewer than 25
            // rows it goes negative and getDataTable starts from row 0.
            RecordId -= 25;
            DataTable dt = getDataTable();
            dataGridView1.DataSource = dt;
            nextBtn.Enabled = false;
            prevBtn.Enabled = true;

        }

      
        private void btnShowRpt_Click(object sender, EventArgs e)
        {
            
            SMPPPluginWSService smppService = new SMPPPluginWSService();
             smppService.Url = "http://" + Utility.serverIp + ":8080/SMPPPluginWS/SMPPPluginWS?wsdl";
             DateTime theDate = selectDate.Value;
             // The service receives the month as two digits and the year as four, taken from the
             // picker's date.
             string thisMonth = theDate.Date.ToString("MM");
             string year = theDate.Date.ToString("yyyy");

             string result = "Success";
             String user=RijndaelSimple.Encrypt(Utility.UserName,Utility.key);
             String pass = RijndaelSimple.Encrypt(Utility.passwd,Utility.key);

             string val=smppService.monthlySummaryReport(user, pass,  thisMonth, year, ref result);
             if (val != null)
             {
                 System.IO.StringReader xmlSR = new System.IO.StringReader(val);
                 ds = new DataSet("SummaryReport");
                 // ReadXml infers the tables from the reply, so the SummaryReport table exists
                 // only if the XML uses that element name; the grid then shows every row unpaged,
                 // and RecordId is left unchanged.
                 ds.ReadXml(xmlSR);
                 dtSource = ds.Tables["SummaryReport"];
                 dataGridView1.DataSource = dtSource;                                   
             }
             else
             {
                 MessageBox.Show("No Records for Selected Month !");
             }
        }
    }
}
