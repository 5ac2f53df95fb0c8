/*
 * Shows a user's credit figures and a monthly message summary fetched from a web service, 25 rows
 * at a time. Load and Refresh both reset the shared counters and call fillCreditDetail first. They
 * call fillReportDetail only when fillCreditDetail left ErrorFlag unset. fillReportDetail stores
 * the sorted report in ds, sums its MessageCount column into count and picks a starting RecordId.
 * getDataTable copies the 25-row window starting at RecordId into a new table for the grid, the
 * navigation buttons only move RecordId and rebuild that window, and the export writes every row
 * of ds to a CSV file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PririZo
{
    public partial class monthlySummary : Form
    {
        /// <summary>
        /// Running total of MessageCount over all report rows; Refresh and fillReportDetail reset
        /// it to 0 before summing, so on error paths the label shows 0.
        /// </summary>
        public int count = 0;
        /// <summary>
        /// Holds the sorted report as Tables[0] once fillReportDetail has run; paging and export
        /// read from it.
        /// </summary>
        DataSet ds = null;
        /// <summary>
        /// Next free slot in CreditTable; reset to 0 before each fillCreditDetail so its four
        /// writes land in slots 0 to 3.
        /// </summary>
        public static int creditTabCount;
        /// <summary>
        /// Set to 1 when the credit reply is the network code or has no '|' separator; while it is
        /// 1 the report is not requested.
        /// </summary>
        public static int ErrorFlag;
        /// <summary>
        /// Holds user name, allotted, used and remaining credit in that order after a successful
        /// parse; the fifth slot is not written here.
        /// </summary>
        public static string[] CreditTable = new string[5];
        /// <summary>
        /// Index of the first report row shown in the grid; each page is 25 rows.
        /// </summary>
        public static int RecordId;
        public WebMethods.Service srv = new WebMethods.Service();
        public monthlySummary()
        {
            InitializeComponent();
        }

        private void monthlySummary_Load(object sender, EventArgs e)
        {

            creditTabCount = 0;
            ErrorFlag = 0;
            RecordId = 0;
            System.Drawing.Font f1 = new System.Drawing.Font("Verdana", 7.75F, FontStyle.Bold);
            fillCreditDetail();
            if (ErrorFlag != 1)
            {
                    fillReportDetail();
            }

            msgCntLbl.Text = "Total Message(s) : " + count.ToString();
            msgCntLbl.Font = f1;
        }

        /// <summary>
        /// Unlike Load, this also resets count and hides the detail label so an earlier error text
        /// does not stay on screen.
        /// </summary>
        private void refresh_Click(object sender, EventArgs e)
        {
            creditTabCount = 0;
            ErrorFlag = 0;
            RecordId = 0;
            count = 0;
            System.Drawing.Font f1 = new System.Drawing.Font("Verdana", 7.75F, FontStyle.Bold);
            label2.Visible = false;
            fillCreditDetail();
            if (ErrorFlag != 1)
            {
                    fillReportDetail();
            }

            msgCntLbl.Text = "Total Message(s) : " + count.ToString();
            msgCntLbl.Font = f1;
        }

        public void createService()
        {
            // The proxy is applied only when proxyFlag is 1; otherwise the service object keeps
            // its current proxy setting.
            if (Utility.proxyFlag == 1)
            {
                srv.Proxy = Utility.getProxy();
            }
            srv.Url = "http://" + Utility.serverIp + "/excelwebservices/Service.asmx";
        }

        public void fillCreditDetail()
        {
            // The reply is either "-404" for a network failure, fields separated by '|', or any
            // other text, which is shown as a service error.
            string data=Utility.getCreditDetails();
            if (data == "-404")
            {
                ErrorFlag = 1;
                nextBtn.Visible = false;
                prevBtn.Visible = false;
                lastRecordBtn.Visible = false;
                firstRecordBtn.Visible = false;
                exportBtn.Visible = false;
               MessageBox.Show("Network Error!!! Problem In Connection.", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
               
            }
            else if (data.Contains("|"))
            {
                try
                {
                    // For "500|120|x", creditAlloted is "500"; cutting past it and the '|' leaves
                    // "120|x", so creditUsed is "120". With only one '|', the second IndexOf
                    // returns -1 and Substring throws into the catch.
                    string creditAlloted = data.Substring(0, data.IndexOf('|'));

                    data = data.Substring(creditAlloted.Length + 1);
                    string creditUsed = data.Substring(0, data.IndexOf('|'));

                    data = data.Substring(creditUsed.Length + 1);

                    System.Drawing.Font f1 = new System.Drawing.Font("Verdana", 7.75F, FontStyle.Bold);
                    userLbl.Text = Utility.UserName;
                    userLbl.Font = f1;
                    creditAllotedLbl.Text = creditAlloted;
                    creditAllotedLbl.Font = f1;
                    creditUsedLbl.Text = creditUsed;
                    creditUsedLbl.Font = f1;
                    // Remaining credit is allotted minus used, e.g. 500 - 120 = 380. Non-numeric
                    // fields throw FormatException into the catch, which shows the error but
                    // leaves ErrorFlag at 0, so the report is still requested.
                    int temp = int.Parse(creditAlloted) - int.Parse(creditUsed);
                    creditLeft.Text = temp.ToString();
                    creditLeft.Font = f1;

                    // These four writes leave creditTabCount at 4.
                    CreditTable[creditTabCount++] = Utility.UserName;
                    CreditTable[creditTabCount++] = creditAlloted;
                    CreditTable[creditTabCount++] = creditUsed;
                    CreditTable[creditTabCount++] = temp.ToString();

                }
                catch (Exception exerr)
                {
                    MessageBox.Show("Error:" + exerr.Message + exerr.StackTrace, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                ErrorFlag = 1;
                nextBtn.Visible = false;
                prevBtn.Visible = false;
                lastRecordBtn.Visible = false;
                firstRecordBtn.Visible = false;
                exportBtn.Visible = false;
                MessageBox.Show("Can Not Retrieve Data Service Error:" + data, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        public void fillReportDetail()
        {
            try
            {

                RecordId = 0;
                count = 0;
                DataView dv;

                createService();

                // Next starts disabled and is enabled below only when there is a later page.
                nextBtn.Enabled = false;

                srv.Url = "http://" + Utility.serverIp + "/excelwebservices/Service.asmx";
                // User name and password are sent encrypted with Utility.key, together with the
                // plain UserId.
                string encUser = RijndaelSimple.Encrypt(Utility.UserName, Utility.key);
                string encPass = RijndaelSimple.Encrypt(Utility.passwd, Utility.key);

                // Table 0 has at least two columns for the sort, or one ErrorCode column for the
                // error path, which is neither sorted nor counted.
                ds = srv.getSummaryReport(encUser, encPass, Utility.UserId);
                dv = ds.Tables[0].DefaultView;
                if (ds.Tables[0].Columns.Count != 1)
                    dv.Sort = ds.Tables[0].Columns[1].ColumnName;
                // The sorted view is turned into a table that replaces the original, so
                // index-based paging and export follow the sorted order.
                ds.Tables.Clear();
                ds.Tables.Add(dv.ToTable());
                if (ds.Tables[0].Rows.Count != 0)
                {


                    // The column-count test in the loop condition skips summing on the one-column
                    // error table, which has no MessageCount column; an unparsable count throws
                    // into the outer catch.
                    for (int i = 0; i < ds.Tables[0].Rows.Count && ds.Tables[0].Columns.Count != 1; i++)
                    {
                        count += int.Parse(ds.Tables[0].Rows[i]["MessageCount"].ToString());
                    }

                    if (ds.Tables[0].Columns.Count != 1)
                    {
                        // With 50 or more rows the grid opens on the last 25 rows, e.g. 60 rows
                        // give RecordId 35 showing rows 35 to 59, so Next is disabled and Prev
                        // enabled. Fewer rows open at row 0, with navigation enabled only when
                        // there are more than 25.
                        if (ds.Tables[0].Rows.Count >= 50)
                        {
                            RecordId = ds.Tables[0].Rows.Count;
                            RecordId -= 25;
                            nextBtn.Enabled = false;
                            prevBtn.Enabled = true;
                            lastRecordBtn.Enabled = true;
                            firstRecordBtn.Enabled = true;
                        }
                        else
                        {
                            RecordId = 0;
                            if (ds.Tables[0].Rows.Count <= 25)
                            {
                                nextBtn.Enabled = false;
                                prevBtn.Enabled = false;
                                lastRecordBtn.Enabled = false;
                                firstRecordBtn.Enabled = false;
                            }

                            else
                            {
                                nextBtn.Enabled = true;
                                prevBtn.Enabled = false;
                                lastRecordBtn.Enabled = true;
                                firstRecordBtn.Enabled = true;
                            }
                        }

                        DataTable temp = getDataTable();
                        dataGridView1.DataSource = temp;
                        // Setting widths on columns 0 and 1 relies on this branch having more than
                        // one column.
                        dataGridView1.Columns[0].Width = 150;
                        dataGridView1.Columns[1].Width = 280;


                        nextBtn.Visible = true;
                        prevBtn.Visible = true;
                        lastRecordBtn.Visible = true;
                        firstRecordBtn.Visible = true;
                        exportBtn.Visible = true;
                    }
                    else
                    {
                        // On the one-column table, the ErrorCode of the first row is shown in a
                        // message box and kept in the detail label.
                        DataRow dr = ds.Tables[0].Rows[0];
                        nextBtn.Visible = false;
                        prevBtn.Visible = false;
                        lastRecordBtn.Visible = false;
                        firstRecordBtn.Visible = false;
                        exportBtn.Visible = false;
                        MessageBox.Show("Can Not Retrieve Data Service Error: " + dr["ErrorCode"].ToString(), Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        label2.Text = "Report Detail : Can Not Retrieve Data Service Error: " + dr["ErrorCode"].ToString();
                        label2.Visible = true;
                    }
                }
                else
                {
                    nextBtn.Visible = false;
                    prevBtn.Visible = false;
                    lastRecordBtn.Visible = false;
                    firstRecordBtn.Visible = false;
                    exportBtn.Visible = false;
                    MessageBox.Show("No Data Present For This Month!!! ", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    label2.Text = "Report Detail : No Data Present For This Month!!! ";
                    label2.Visible = true;
                }
            }
            catch (Exception)
            {
                nextBtn.Visible = false;
                prevBtn.Visible = false;
                lastRecordBtn.Visible = false;
                firstRecordBtn.Visible = false;
                exportBtn.Visible = false;
                MessageBox.Show("Network Error!!! Problem In Connection.", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        public DataTable getDataTable()
        {
            DataTable dt = new DataTable();
            for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
            {
                // Each new column takes only the name, so it defaults to string type and copied
                // values are stored as strings.
                DataColumn temp = new DataColumn(ds.Tables[0].Columns[j].ToString());
                dt.Columns.Add(temp);

            }
            // Clamping handles negative starts, e.g. Last on a 10-row table gives 10 - 25 = -15,
            // which shows rows 0 to 9.
            if (RecordId < 0) RecordId = 0;
            int end;
            // The window stops at the last row, so 60 rows with RecordId 50 give end 60 and a
            // 10-row page.
            if (RecordId + 25 > ds.Tables[0].Rows.Count)
            {
                end = ds.Tables[0].Rows.Count;
            }
            else end = RecordId + 25;
            for (int i = RecordId; i < end; i++)
            {
                DataRow tempRow = dt.NewRow();
                for (int k = 0; k < ds.Tables[0].Columns.Count; k++)
                {

                    tempRow[k] = ds.Tables[0].Rows[i][k];
                }

                dt.Rows.Add(tempRow);
            }

            return dt;
        }

        /// <summary>
        /// Starts the window 25 rows before the end; getDataTable clamps it to 0 for tables of
        /// fewer than 25 rows.
        /// </summary>
        private void lastRecordBtn_Click(object sender, EventArgs e)
        {
            RecordId = ds.Tables[0].Rows.Count;
            RecordId -= 25;
            DataTable temp = getDataTable();
            dataGridView1.DataSource = temp;
            nextBtn.Enabled = false;
            prevBtn.Enabled = true;

        }

        private void firstRecordBtn_Click(object sender, EventArgs e)
        {
            RecordId = 0;
            DataTable temp = getDataTable();
            dataGridView1.DataSource = temp;
            prevBtn.Enabled = false;
            nextBtn.Enabled = true;
        }

        /// <summary>
        /// Moves forward one page. With 60 rows, going from 25 to 50 makes 50 + 25 = 75, not below
        /// 60, so Next is disabled on that last page.
        /// </summary>
        private void nextBtn_Click(object sender, EventArgs e)
        {
            prevBtn.Enabled = true;

            RecordId += 25;
            if (!(RecordId + 25 < ds.Tables[0].Rows.Count))
            {
                nextBtn.Enabled = false;
            }
            DataTable temp = getDataTable();
            dataGridView1.DataSource = temp;

        }

        /// <summary>
        /// Prev is disabled once RecordId reaches 0 or below; getDataTable then clamps a negative
        /// value to 0.
        /// </summary>
        private void prevBtn_Click(object sender, EventArgs e)
        {
            nextBtn.Enabled = true;
            RecordId -= 25;
            if (!(RecordId > 0))
            {
                prevBtn.Enabled = false;
            }
            DataTable temp = getDataTable();
            dataGridView1.DataSource = temp;

        }

        private void exportBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFD = new SaveFileDialog();
            saveFD.Title = Utility.CompanyName;
            saveFD.Filter = "csv files (*.csv)|*.csv";
            DialogResult result = saveFD.ShowDialog();
            if (result == DialogResult.OK)
            {
                string fileName = saveFD.FileName;
                try
                {
                    // Writes every row of ds, not just the visible page, with no header line; each
                    // value is followed by a comma, so lines end in a trailing comma.
                    using (System.IO.StreamWriter strw = new System.IO.StreamWriter(fileName))
                    {

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // str starts null, and C# string concatenation treats null as empty, so
                        // the first value is appended normally.
                        string str = null;
                        for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
                        {
                            str += ds.Tables[0].Rows[i][j] + ",";
                        }
                        strw.WriteLine(str);

                    }
                    }
                    // The success message appears only after the writer is disposed and the file
                    // flushed; an IO error skips it and shows the exception message instead.
                    MessageBox.Show("File Saved Successfully!!\r\n Please Check " + fileName, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }//end of try
                catch (Exception exerr)
                {
                    MessageBox.Show(exerr.Message, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }//end of result
        }

    }
}
