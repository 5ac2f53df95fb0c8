/*
 * Fetches one day's message delivery log from a web service in batches on a worker thread, and
 * shows it 25 rows at a time in a paged grid, with CSV export of everything received.
 * showBtn_Click resets the shared static and instance state and starts threadJob, which repeatedly
 * marshals backgroundProcess onto the UI thread. Each call requests the rows after RecordIndex,
 * merges them into ds1 sorted by id, and sets processFlag to 2 to continue or -1 to stop.
 * getDataTable copies the 25-row window starting at RecordId out of ds1, and the paging buttons
 * move RecordId and toggle each other's Enabled state. Status text and grid binding reach the UI
 * only through setStatus and UpdateStatus.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
namespace PririZo
{
    public partial class logReport : Form
    {
        /// <summary>
        /// Result of the last backgroundProcess call: "success", or the message shown to the user
        /// on error or completion.
        /// </summary>
        public string backgroundProcessMsg;
        /// <summary>
        /// Static, so a later Show Report click can find and abort the worker started by an earlier
        /// one.
        /// </summary>
        public static System.Threading.Thread thrd;
        /// <summary>
        /// Exclusive upper row bound in ds1 used by nextBtn_Click and the date-range getDataTable;
        /// backgroundProcess resets it to the row count, getRecordId may lower it.
        /// </summary>
        public static int toRowIndex;
        /// <summary>
        /// Set to 1 by Show Report and to 0 after a failed fetch; the date-range getDataTable uses
        /// it to choose between toRowIndex and the full row count as the page limit.
        /// </summary>
        public static int showBtnClickFlag;
        /// <summary>
        /// Index in ds1 of the first row on the current page.
        /// </summary>
        public static int RecordId = -1;
        /// <summary>
        /// Id of the last fetched record, sent to the service to get the following batch; -1 means
        /// nothing fetched yet, which also keeps the export button hidden.
        /// </summary>
        public static int RecordIndex = -1;
        WebMethods.Service srv=new WebMethods.Service();

        public logReport()
        {
            InitializeComponent();
        }

        #region getDataTable Function Calling Services Method.
        /// <summary>
        /// Applies the proxy only when Utility.proxyFlag is 1, and points the service at the
        /// configured server.
        /// </summary>
        public void createService()
        {
            if (Utility.proxyFlag == 1)
            {
                srv.Proxy = Utility.getProxy();
            }

            srv.Url = "http://" + Utility.serverIp + "/excelwebservices/Service.asmx";
        }
        /// <summary>
        /// Copies rows RecordId up to RecordId+25 out of ds1, stopping at the end; with 60 rows and
        /// RecordId 50 it returns rows 50 to 59.
        /// </summary>
        public DataTable getDataTable()
        {
            DataTable dt = new DataTable();
            // Columns are created by name only, so the page table gets untyped columns rather than
            // ds1's types.
            for (int i = 0; i < ds1.Tables[0].Columns.Count; i++)
            {
                DataColumn column = new DataColumn(ds1.Tables[0].Columns[i].ToString());
                dt.Columns.Add(column);
            }
            // Negative starts come from prevBtn_Click or lastRecordBtn_Click; this clamps them and
            // also stores 0 back into RecordId.
            if (RecordId < 0) RecordId = 0;
            int end, i1;
            if ((RecordId + 25) > ds1.Tables[0].Rows.Count)
            {
                end = ds1.Tables[0].Rows.Count;
            }
            else end = RecordId + 25;
            for (i1 = RecordId; i1 < end; i1++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < ds1.Tables[0].Columns.Count; j++)
                {
                    dr[j] = ds1.Tables[0].Rows[i1][j];
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        #endregion

        /// <summary>
        /// Sum of rows received over all batches, used in status and final messages.
        /// </summary>
        public int totalRecordCount = 0;
        /// <summary>
        /// Accumulated rows sorted by id; null until the first successful fetch, and the paging
        /// buttons stay hidden until then.
        /// </summary>
        DataSet ds1 = null;
        #region Background Process(Using Services Methods)
        
        private delegate void workerDelegate(DataTable dt);
        private delegate void setStatusDelegate(string str);
        /// <summary>
        /// 1 means the first fetch is pending, 2 means the last batch succeeded and another is
        /// requested, -1 means stop.
        /// </summary>
        public int processFlag = 1;

        /// <summary>
        /// Runs on the worker thread and recurses once per batch: the first pass fetches and binds
        /// the first page, later passes only fetch and merge.
        /// </summary>
        public void threadJob()
        {
            MethodInvoker mi = new MethodInvoker(backgroundProcess);

            if (processFlag == 1)
            {
                setStatus("Processing Your Request..Please Wait .....");
                System.Threading.Thread.Sleep(200);
                // Invoke waits until backgroundProcess has finished on the UI thread, so
                // backgroundProcessMsg and processFlag are current on the next lines.
                this.Invoke(mi);
                DataTable dt = new DataTable();
                if (backgroundProcessMsg == "success")
                {
                    dt = getDataTable();  
                }
                else
                    setStatus("Completed....."+backgroundProcessMsg);

                // processFlag is -1 here when the first fetch failed or returned nothing;
                // UpdateStatus then hides the paging buttons and shows the error message, and no
                // further batch is fetched.
                UpdateStatus(dt);

                // After a successful first fetch processFlag is 2, so this call enters the else
                // branch for the next batch.
                if (processFlag > 0)
                    threadJob();                
            }
            else
            {                
                // Later batches only grow ds1; the page already in the grid is not rebound here.
                this.Invoke(mi);

                // Stays 2 only while batches keep arriving; an empty reply or error sets -1 and
                // ends the recursion with the final message.
                if (processFlag > 1)
                {
                    setStatus("Processing .....received:" + totalRecordCount);
                    System.Threading.Thread.Sleep(200);

                    threadJob();                    
                }
                else
                    setStatus("Completed....."+backgroundProcessMsg);
            }
        }

        /// <summary>
        /// Marshals itself to the UI thread with BeginInvoke when called from the worker, so the
        /// worker does not wait for the label update.
        /// </summary>
        private void setStatus(string val)
        {
            if (this.InvokeRequired)
            {
                setStatusDelegate sd = new setStatusDelegate(setStatus);
                object[] o = new object[1];
                o[0] = val;
                this.BeginInvoke(sd, o);
            }
            else
            {
                label3.Text = val;
                // A completed run with RecordIndex not -1 has merged at least one batch, so there
                // is data to export.
                if (val.Contains("Completed") && RecordIndex != -1)
                    exportBtn.Visible = true;
                

            }

        }
        /// <summary>
        /// Binds the first page and sets the paging buttons on success, or resets the view and
        /// shows the error on failure; called from the worker, it re-posts itself to the UI thread.
        /// </summary>
        private void UpdateStatus(DataTable dt)
        {
            if (this.InvokeRequired)
            {
                workerDelegate wd = new workerDelegate(UpdateStatus);
                object[] o = new object[1];
                o[0] = dt;
                this.BeginInvoke(wd, o);
            }
            else
            {
                if (backgroundProcessMsg == "success")
                {
                    // Marks the first column hidden so the bound grid leaves it out.
                    dt.Columns[0].ColumnMapping = MappingType.Hidden;
                    dataGridView1.DataSource = dt;
              
                    // 25 rows or fewer fit on one page, so every paging button is disabled.
                    if (ds1.Tables[0].Rows.Count <= 25)
                    {
                        nextBtn.Enabled = false;
                        prevBtn.Enabled = false;
                        firstRecordBtn.Enabled = false;
                        lastRecordBtn.Enabled = false;
                    }
                    else
                    {
                        nextBtn.Enabled = true;
                        prevBtn.Enabled = false;
                        firstRecordBtn.Enabled = false;
                        lastRecordBtn.Enabled = true;

                    }
                    nextBtn.Visible = true;
                    prevBtn.Visible = true;
                    lastRecordBtn.Visible = true;
                    firstRecordBtn.Visible = true;
                }
                else
                {
                    nextBtn.Visible = false;
                    prevBtn.Visible = false;
                    lastRecordBtn.Visible = false;
                    firstRecordBtn.Visible = false;
                    // Clearing these makes the next click start from a clean state and stops
                    // threadJob from requesting more.
                    showBtnClickFlag = 0;
                    dataGridView1.DataSource = null;
                    processFlag = -1;
      
                    MessageBox.Show(backgroundProcessMsg, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }
       
        
        /// <summary>
        /// Selected day as MM/dd/yyyy, sent to the service and used in the final record-count
        /// message.
        /// </summary>
        public string date="";
        
        /// <summary>
        /// Latest service reply; after the first batch it is the same object as ds1.
        /// </summary>
        DataSet ds = null;
        /// <summary>
        /// Runs on the UI thread through Invoke from threadJob, so the service call holds the UI
        /// thread until it returns.
        /// </summary>
        public void backgroundProcess()
        {
          try
            {
            DataView dv;
            srv.Url = "http://" + Utility.serverIp + "/excelwebservices/Service.asmx";

          // User name and password are encrypted with Utility.key before each request.
          string encUser = RijndaelSimple.Encrypt(Utility.UserName, Utility.key);
                string encPass = RijndaelSimple.Encrypt(Utility.passwd, Utility.key);
            ds = srv.getDeliveryLogReport(encUser, encPass, Utility.UserId, date, RecordIndex.ToString());
            
            
                if (ds.Tables[0].Rows.Count != 0)
                {
                    // A single-column reply is treated as a service error whose first row carries
                    // ErrorCode.
                    if (ds.Tables[0].Columns.Count != 1)
                    {
                        if (RecordIndex != -1)
                        {

                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {

                                // Codes 0, 1 and 2 become readable type names; any other value is
                                // left as received.
                                switch (ds.Tables[0].Rows[i]["MessageType"].ToString())
                                {
                                    case "0":
                                        ds.Tables[0].Rows[i]["MessageType"] = "Text";
                                        break;
                                    case "1":
                                        ds.Tables[0].Rows[i]["MessageType"] = "Flash";
                                        break;
                                    case "2":
                                        ds.Tables[0].Rows[i]["MessageType"] = "Unicode";
                                        break;
                                }
                                DataRow dr = ds.Tables[0].Rows[i];
                                ds1.Tables[0].ImportRow(dr);
                            }
                            // Re-sorting by id after import keeps ds1 in id order even if a batch
                            // arrives out of order, by replacing the table with a sorted copy.
                            dv = ds1.Tables[0].DefaultView;
                            dv.Sort = "id";
                            ds1.Tables.Clear();
                            ds1.Tables.Add(dv.ToTable());

                            
                            // Next request starts after the last row of this batch in the order
                            // the service returned it.
                            RecordIndex = int.Parse(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["id"].ToString());
                        }
                        else
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                switch (ds.Tables[0].Rows[i]["MessageType"].ToString())
                                {
                                    case "0":
                                        ds.Tables[0].Rows[i]["MessageType"] = "Text";
                                        break;
                                    case "1":
                                        ds.Tables[0].Rows[i]["MessageType"] = "Flash";
                                        break;
                                    case "2":
                                        ds.Tables[0].Rows[i]["MessageType"] = "Unicode";
                                        break;
                                }
                               
                            }
                            // ds1 and ds now share one object, so the Clear below also empties ds,
                            // and ds.Tables[0] afterwards is the sorted copy; RecordIndex
                            // therefore becomes the highest id.
                            ds1 = ds;
                            dv = ds1.Tables[0].DefaultView;
                            dv.Sort = "id";
                            ds1.Tables.Clear();
                            ds1.Tables.Add(dv.ToTable());  
                            RecordId = 0;

                            

                            RecordIndex = int.Parse(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["id"].ToString());
                        }
                        // Tells threadJob to request another batch.
                        processFlag = 2;
                        totalRecordCount += ds.Tables[0].Rows.Count;
                        toRowIndex = ds1.Tables[0].Rows.Count;

                        backgroundProcessMsg = "success";
                    }
                    else
                    {
                        DataRow dr = ds.Tables[0].Rows[0];
                        processFlag = -1;
                        backgroundProcessMsg = "Can Not Retrieve Data Service Error : " + dr["ErrorCode"].ToString();
                    }


                }
                
                
                
                else
                {

                    // An empty reply ends batching; with RecordIndex -1 nothing was ever found,
                    // otherwise it reports the total received.
                    processFlag = -1;
                    if (RecordIndex == -1)
                        backgroundProcessMsg = "No Data Present !!!";
                    else
                        backgroundProcessMsg = "Total No Of Records For the date " + date + " is " + totalRecordCount;

                }
            }
            catch (Exception )
            {
                // Any failure, including in parsing, stops batching with a network message.
                processFlag = -1;
                backgroundProcessMsg = "Network Error!!! Problem In Connection.";
            }
        }

        #endregion
        /// <summary>
        /// Shows the last 25 rows: with 60 rows RecordId becomes 35 and rows 35 to 59 appear; under
        /// 25 rows the negative start is clamped to 0.
        /// </summary>
        private void lastRecordBtn_Click(object sender, EventArgs e)
        {
            firstRecordBtn.Enabled = true;
            lastRecordBtn.Enabled = false;
            // toRowIndex is the bound nextBtn_Click checks; backgroundProcess keeps it at the row count.
            toRowIndex = ds1.Tables[0].Rows.Count;

            RecordId = ds1.Tables[0].Rows.Count;
            RecordId -= 25;
            DataTable dt = getDataTable();
            dt.Columns[0].ColumnMapping = MappingType.Hidden;
            dataGridView1.DataSource = dt;
            if (ds1.Tables[0].Rows.Count > 25)
            {
                nextBtn.Enabled = false;
                prevBtn.Enabled = true;
            }
            else
            {
                nextBtn.Enabled = false;
                prevBtn.Enabled = false;
            }
        }

        private void firstRecordBtn_Click(object sender, EventArgs e)
        {
            // Paging restarts at the top of ds1.
            RecordId = 0;

            DataTable dt=getDataTable();
            dt.Columns[0].ColumnMapping = MappingType.Hidden;
            dataGridView1.DataSource =dt;
            firstRecordBtn.Enabled = false;
            lastRecordBtn.Enabled = true;
            if (ds1.Tables[0].Rows.Count > 25)
            {
                prevBtn.Enabled = false;
                nextBtn.Enabled = true;
            }
            else
            {
                nextBtn.Enabled = false;
                prevBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Moves one page forward; with 60 rows, going from 25 to 50 gives 75 &gt;= 60, so next and
        /// last are disabled and rows 50 to 59 appear.
        /// </summary>
        private void nextBtn_Click(object sender, EventArgs e)
        {
            prevBtn.Enabled = true;
            firstRecordBtn.Enabled = true;

            RecordId += 25;
            
            if (RecordId + 25 >= toRowIndex)
            {
                nextBtn.Enabled = false;
                lastRecordBtn.Enabled = false;
            }

            DataTable dt = getDataTable();
            dt.Columns[0].ColumnMapping = MappingType.Hidden;
            dataGridView1.DataSource =dt;
        }

        /// <summary>
        /// Moves back one page; from RecordId 10, as after lastRecordBtn_Click, it becomes -15,
        /// disables prev and first, and getDataTable clamps it to 0.
        /// </summary>
        private void prevBtn_Click(object sender, EventArgs e)
        {
            nextBtn.Enabled = true;
            lastRecordBtn.Enabled = true;
            RecordId -= 25;
            if (RecordId <= 0)
            {
                prevBtn.Enabled = false;
                firstRecordBtn.Enabled = false;
            }
            DataTable dt = getDataTable();
            dt.Columns[0].ColumnMapping = MappingType.Hidden;
            dataGridView1.DataSource =dt ;
        }
        private void exportBtn_Click(object sender, EventArgs e)
        {

            // Writes every row of ds1, not only the visible page, to the chosen file.
            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "csv files (*.csv)|*.csv";
            
            DialogResult ret = fd.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string fileName = fd.FileName;
                try
                {
                    using (StreamWriter sw = new StreamWriter(fileName))
                    {
                    for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                    {
                        string line = null;
                        for (int j = 0; j < ds1.Tables[0].Columns.Count; j++)
                        {
                            // Each value is written in its ToString form followed by a comma,
                            // including the last, and no header row is written.
                            line = line + ds1.Tables[0].Rows[i][j] + ",";
                            
                        }
                        sw.WriteLine(line);
                    }
                    }
                
                    MessageBox.Show("File Saved Successfully!!\r\n Please Check " + fileName, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message , Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        
            
        
        #region added for all record thread issue
        /// <summary>
        /// Same 25-row copy, but starting at the first row sent on or after fromDate and limited by
        /// the toRowIndex that getRecordId sets; returns a column-less table when ds1 is null.
        /// </summary>
        public DataTable getDataTable(DateTime fromDate, DateTime toDate)
        {
            DataTable dt = new DataTable();
            if (ds1 != null)
            {
                for (int i = 0; i < ds1.Tables[0].Columns.Count; i++)
                {
                    DataColumn column = new DataColumn(ds1.Tables[0].Columns[i].ToString());
                    dt.Columns.Add(column);
                }

                // Also moves toRowIndex to one past the last row sent on or before toDate.
                RecordId = getRecordId(fromDate, toDate);
                if (RecordId >= 0)
                {
                    int end, i1;
                    // Without a Show Report run the page stops at the table end; otherwise at
                    // toRowIndex, so with RecordId 10 and toRowIndex 20 only rows 10 to 19 are
                    // copied.
                    if (showBtnClickFlag == 0)
                    {
                        if ((RecordId + 25) > ds1.Tables[0].Rows.Count)
                        {
                            end = ds1.Tables[0].Rows.Count;
                        }
                        else end = RecordId + 25;
                    }
                    else
                    {
                        end = RecordId + 25;
                        if (end >= toRowIndex)
                        {
                            end = toRowIndex;
                        }
                    }
                    for (i1 = RecordId; i1 < end; i1++)
                    {
                        DataRow dr = dt.NewRow();
                        for (int j = 0; j < ds1.Tables[0].Columns.Count; j++)
                        {
                            dr[j] = ds1.Tables[0].Rows[i1][j];
                        }
                        dt.Rows.Add(dr);
                    }
                }
            }
            return dt;
        }


        // for checking date greater or not 
        // return true  if date 1 greater than or equal to date 2
        // else false;
        public bool checkDateDiff(DateTime date1, DateTime date2)
        {
            // Compares full timestamps, so a row sent at 10:00 passes against a from-time of 09:00
            // on the same day.
            TimeSpan ts = date1 - date2;
            double val = ts.TotalDays;
            if (val >= 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the first row index whose SentDate is on or after fromDate, or -1 when none is,
        /// parsing each SentDate with Convert.ToDateTime.
        /// </summary>
        public int getRecordId(DateTime fromDate, DateTime toDate)
        {
            int i;
            int recordId = 0;
            int flag = 0;
            for ( i = 0; i < ds1.Tables[0].Rows.Count; i++)
            {
                string date = ds1.Tables[0].Rows[i]["SentDate"].ToString();
                DateTime dt = Convert.ToDateTime(date);

                if (checkDateDiff(dt, fromDate))
                {

                    recordId = i;
                    flag = 1;
                    break;
                }
            }
            // Scans backward only down to the start row; if no row is on or before toDate,
            // toRowIndex keeps its previous value.
            for (i = ds1.Tables[0].Rows.Count - 1; i >= recordId; i--)
            {
                string date = ds1.Tables[0].Rows[i]["SentDate"].ToString();
                DateTime dt = Convert.ToDateTime(date);
                if (checkDateDiff(toDate, dt))
                {
                    toRowIndex = i+1;
                    break;
                }
            }

            if (flag == 0)
                return -1;
            else 
                return recordId;
        }

        #endregion

        private void showBtn_Click(object sender, EventArgs e)
        {
            
            DateTime fromDate;
            fromDate =fromDtp.Value;
            // Invariant culture keeps the month/day order and slashes independent of the user's
            // locale.
            date = fromDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);


            backgroundProcessMsg = "";
            dataGridView1.DataSource = null;

            // kill the previously created thread.
            try
            {
                // thrd is null before the first click; the resulting exception is swallowed by the
                // empty catch.
                if (thrd.IsAlive)
                {
                    thrd.Abort();
                }
            }
            catch { }

            showBtnClickFlag = 1;
            processFlag = 1;
            // -1 makes the next backgroundProcess take the first-batch branch and replace ds1.
            RecordIndex = -1;
          
            // and for first time of processing initialize total no of records to zero
            totalRecordCount = 0;


            exportBtn.Visible = false;
            createService();
            thrd = new System.Threading.Thread(threadJob);
            // A background thread does not keep the process running after the form's application
            // exits.
            thrd.IsBackground = true;
            thrd.Start();
          
        }


        [DllImport("user32.dll", CharSet=CharSet.Auto)]

               private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
                private bool mFiltering;
                /// <summary>
                /// Takes message 522 and resends it to the grid's window, returning true so it is
                /// not dispatched further; other messages pass through.
                /// </summary>
                public bool PreFilterMessage(ref Message m)
                {
                    if ((m.Msg != 522) || mFiltering)
                        return false;
                    // The guard stops the resent message from being filtered again if it comes
                    // back through this filter.
                    mFiltering = true;
                    SendMessage(dataGridView1.Handle, m.Msg, m.WParam, m.LParam);
                    m.Result = IntPtr.Zero;
                    mFiltering = false;
                    return true;
                }
    }
}
