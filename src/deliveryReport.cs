/*
 * Fetches one day's delivery report from a SOAP web service in batches on a background thread,
 * merges the batches into one table sorted by id, and shows it 25 rows at a time with First, Prev,
 * Next and Last buttons and a CSV export. The Show button resets the shared state and starts
 * threadJob. threadJob calls backgroundProcess on the UI thread through Invoke. backgroundProcess
 * asks for the rows after RecordIndex, merges them into ds1 and sets processFlag to 2 to continue
 * or -1 to stop. The first batch is bound to the grid through UpdateStatus; later batches only
 * update the status label. The paging handlers cut pages out of ds1 through getDataTable, with
 * RecordId as the first row and toRowIndex as the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace PririZo
{
	public class deliveryReport : System.Windows.Forms.Form
	{
		/// <summary>
		/// Row index in ds1 of the first row on the current page; set to 0 by the first batch and
		/// moved in steps of 25 by the paging buttons.
		/// </summary>
		public static int RecordId = -1;
		/// <summary>
		/// Id of the last row received, sent to the service as the point to continue from; -1 means
		/// no batch has arrived yet for the current request.
		/// </summary>
		public static int RecordIndex = -1;
		/// <summary>
		/// Set to "success" after a batch is merged; otherwise it holds the error text or the final
		/// count message shown to the user.
		/// </summary>
		public String backgroundProcessMsg="";
		/// <summary>
		/// Static, so it is shared by every instance of this form; showBtn_Click aborts it before
		/// starting a new one.
		/// </summary>
		public static Thread thrd;
		
		private WebMethods.Service srv = new PririZo.WebMethods.Service();
		public int totalRecordCount = 0;
		/// <summary>
		/// Set to 1 by Show and cleared on failure; it decides whether getDataTable(from, to) ends
		/// its page at the row count or at toRowIndex.
		/// </summary>
		public static int showBtnClickFlag = 0;
		/// <summary>
		/// Exclusive end row for paging; set from the row count of ds1 after each batch, by Last,
		/// and by getRecordId.
		/// </summary>
		public static int toRowIndex = 0;

		/// <summary>
		/// ds1 holds every row received so far, sorted by id; ds holds only the latest service
		/// response.
		/// </summary>
		DataSet ds1 = null;
		DataSet ds = null;
		public string date = "";
		/// <summary>
		/// 1 means the first request is pending, 2 means more batches should be fetched, and -1
		/// means stop because there were no rows, an error row or an exception.
		/// </summary>
		public int processFlag=1;
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Guards PreFilterMessage so the message it forwards to the grid is not handled a second
        /// time.
        /// </summary>
        private bool mFiltering;


#region "UiComponents"
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button showBtn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker fromDtp;
        private System.Windows.Forms.Button exportBtn;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button lastRecordBtn;
        private System.Windows.Forms.Button firstRecordBtn;
        private System.Windows.Forms.Button prevBtn;
        private System.Windows.Forms.Button nextBtn;
        private System.Windows.Forms.Label label1;
        private Label label3;
		private Label label2;
        private System.ComponentModel.IContainer components = null;

#endregion

        public deliveryReport()
		{
			
			InitializeComponent();

		}

		private void deliveryReport_Load(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// The proxy is set only here, while backgroundProcess sets the Url again before every
		/// call.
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
		/// Copies rows RecordId up to min(RecordId+25, row count) into a new table with the same
		/// column names. For example, with 60 rows and RecordId 50 it copies rows 50 to 59. A
		/// negative RecordId is clamped to 0.
		/// </summary>
		public DataTable getDataTable()
		{
			DataTable dttemp = new DataTable();
			for (int i = 0; i < ds1.Tables[0].Columns.Count; i++)
			{
				DataColumn column = new DataColumn(ds1.Tables[0].Columns[i].ToString());
				dttemp.Columns.Add(column);
			}
			int end;
			if (RecordId < 0)
				RecordId = 0;
			if (RecordId + 25 > ds1.Tables[0].Rows.Count)
				end = ds1.Tables[0].Rows.Count;
			else
				end = RecordId + 25;

			for (int i = RecordId; i < end; i++)
			{
				DataRow row = dttemp.NewRow();
				for (int j = 0; j < ds1.Tables[0].Columns.Count; j++)
				{
					row[j] = ds1.Tables[0].Rows[i][j];
				}
				dttemp.Rows.Add(row);
			}
			return dttemp;
		}
		
		/// <summary>
		/// Runs on the worker thread and calls itself once per batch. Invoke is synchronous, so ds1
		/// is updated before the page is built. The first pass builds and shows page one. Later
		/// passes only fetch and report the running count until processFlag drops to -1.
		/// </summary>
		public void threadJob()
		{
			MethodInvoker m = new MethodInvoker(backgroundProcess);
			DataTable dt;
			if (processFlag == 1)
			{
				this.setStatus("Processing Your Request..Please Wait .....");
				Thread.Sleep(200);
				Invoke(m);
				dt = new DataTable();
				if (backgroundProcessMsg == "success")
					dt = getDataTable();
				else
					setStatus("Completed....." +  backgroundProcessMsg);
				UpdateStatus(dt);
				if (processFlag > 0)
					threadJob();
			}
			else
			{
				Invoke(m);
				if (processFlag > 1)
				{
					this.setStatus("Processing .....received:" + totalRecordCount);
					Thread.Sleep(200);
					threadJob();
				}
				else
					setStatus("Completed....." + backgroundProcessMsg);
			}
		}
		
		private delegate void setStatusDelegate(String str);

		private void setStatus(String val)
		{
			if (this.InvokeRequired)
			{
				setStatusDelegate s_d = new setStatusDelegate(setStatus);
				this.BeginInvoke(s_d, new object[] { val });

			}
			else
			{
				label3.Text = val;
				if (val.Contains("Completed") && RecordIndex != -1)
					this.exportBtn.Visible = true;
			}

		}
		private delegate void workerDelegate(DataTable dt);

		private void UpdateStatus(DataTable dt)
		{
			// BeginInvoke queues the update on the UI thread without blocking the worker.
			if (this.InvokeRequired)
			{
				workerDelegate s_d = new workerDelegate(UpdateStatus);
				this.BeginInvoke(s_d, new object[] { dt });

			}
			else
			{
				if (backgroundProcessMsg == "success")
				{
					// Hidden mapping keeps the first column out of the grid's bound columns.
					dt.Columns[0].ColumnMapping = MappingType.Hidden;
					dataGridView1.DataSource = dt;
					// With 25 rows or fewer everything fits on one page, so all paging buttons are
					// disabled.
					if (ds1.Tables[0].Rows.Count<=25)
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
					showBtnClickFlag = 0;
					dataGridView1.DataSource = null;
					// Ends the fetch loop in threadJob after a failure.
					processFlag = -1;
					MessageBox.Show(backgroundProcessMsg, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// A response with exactly one column is read as an error row that carries ErrorCode. An
		/// empty response ends the fetch, and the message depends on whether earlier batches
		/// arrived. Any exception ends it with a network message.
		/// </summary>
		public void backgroundProcess()
		{
			try
			{
				DataView dv;
				srv.Url = "http://" + Utility.serverIp + "/excelwebservices/Service.asmx";
				// Credentials are encrypted with Utility.key before they are sent.
				string userName = PririZo.RijndaelSimple.Encrypt(Utility.UserName, Utility.key);
				string pass = PririZo.RijndaelSimple.Encrypt(Utility.passwd, Utility.key);
				ds = srv.getDeliveryReport(userName, pass, date,RecordIndex.ToString());
				if (ds.Tables[0].Rows.Count > 0)
				{
					if (ds.Tables[0].Columns.Count != 1)
					{
						if (RecordIndex != -1)
						{
							for(int i=0;i<ds.Tables[0].Rows.Count;i++)
							{
								DataRow dr = ds.Tables[0].Rows[i];
								ds1.Tables[0].ImportRow(dr);
							}
							dv =ds1.Tables[0].DefaultView;
							dv.Sort="id";
							// ToTable on the sorted view returns a new table whose rows are in id
							// order, so getDataTable pages through ds1 in that order.
							ds1.Tables.Clear();
							ds1.Tables.Add(dv.ToTable());
							// Taken from the last row of the batch in the order the service
							// returned it, not from the sorted table.
							RecordIndex = int.Parse(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["id"].ToString());
						}
						else
						{
							ds1 = ds;
							RecordId = 0;
							dv = ds1.Tables[0].DefaultView;
							dv.Sort = "id";
							ds1.Tables.Clear();
							ds1.Tables.Add(dv.ToTable());
							RecordIndex = int.Parse(ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["id"].ToString());
						}
						processFlag = 2;
						totalRecordCount += ds.Tables[0].Rows.Count;
						// Lets Next reach the rows that have just arrived.
						toRowIndex = ds1.Tables[0].Rows.Count;
						backgroundProcessMsg = "success";
					}
					else
					{
						DataRow error = ds.Tables[0].Rows[0];
						processFlag = -1;
						backgroundProcessMsg = "Can Not Retrieve Data Service Error : " + error["ErrorCode"].ToString();
					}
				}
				else
				{
					processFlag = -1;
					if (RecordIndex == -1)
						backgroundProcessMsg = "No Data Present !!!";
					else
						backgroundProcessMsg = "Total No Of Records For the date " + this.date + " is " + this.totalRecordCount;
				}
			}
			catch (Exception)
			{
				processFlag = -1;
				backgroundProcessMsg = "Network Error!!! Problem In Connection.";
			}

		}

		/// <summary>
		/// Starts the last page at count-25, so with 60 rows it shows rows 35 to 59. With fewer
		/// than 25 rows the start goes negative and getDataTable clamps it to 0.
		/// </summary>
		private void lastRecordBtn_Click(object sender, System.EventArgs e)
		{
			firstRecordBtn.Enabled = true;
			lastRecordBtn.Enabled = false;
			toRowIndex = ds1.Tables[0].Rows.Count;
			RecordId = ds1.Tables[0].Rows.Count ;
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

		private void firstRecordBtn_Click(object sender, System.EventArgs e)
		{
			RecordId = 0;
			DataTable dt = getDataTable();
			dt.Columns[0].ColumnMapping = MappingType.Hidden;
			dataGridView1.DataSource = dt;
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
		/// For example, with toRowIndex 60, RecordId goes from 25 to 50, and 75 &gt;= 60 disables
		/// Next and Last.
		/// </summary>
		private void nextBtn_Click(object sender, System.EventArgs e)
		{
			prevBtn.Enabled = true;
			firstRecordBtn.Enabled = true;
			RecordId = RecordId + 25;
			if ((RecordId + 25) >= toRowIndex)
			{
				nextBtn.Enabled = false;
				lastRecordBtn.Enabled = false;
			}
			DataTable dt = getDataTable();
			dt.Columns[0].ColumnMapping = MappingType.Hidden;
			dataGridView1.DataSource = dt;
		}

		/// <summary>
		/// For example, RecordId 35 goes to 10, which is still above 0, so Prev and First stay
		/// enabled.
		/// </summary>
		private void prevBtn_Click(object sender, System.EventArgs e)
		{
			nextBtn.Enabled = true;
			lastRecordBtn.Enabled = true;
			RecordId = RecordId - 25;
			if (RecordId <= 0)
			{
				prevBtn.Enabled = false;
				firstRecordBtn.Enabled = false;
			}

			DataTable dt = getDataTable();
			dt.Columns[0].ColumnMapping = MappingType.Hidden;
			dataGridView1.DataSource = dt;

		}

		/// <summary>
		/// Writes every row of ds1, including the first column, with a comma after each value, so
		/// every line ends with a comma. No header line is written.
		/// </summary>
		private void exportBtn_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			saveFileDialog1.Filter ="csv files (*.csv)|*.csv";
			System.Windows.Forms.DialogResult result = saveFileDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				//get file name 
				string FilePath = saveFileDialog1.FileName;
				try
				{
					//create a stream writer
					using (System.IO.StreamWriter sw = new System.IO.StreamWriter(FilePath))
					{
					for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
					{
						string values = "";
						for (int j = 0; j < ds1.Tables[0].Columns.Count; j++)
						{
							values = values + ds1.Tables[0].Rows[i][j] + ",";
						}
						sw.WriteLine(values);
					}
					}
					System.Windows.Forms.MessageBox.Show("File Saved Successfully!!\r\n Please Check " + FilePath, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message, Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Starts the page at the first row on or after fromDate. It returns an empty table if ds1
		/// is null, and a table with columns but no rows if no row matches.
		/// </summary>
		public DataTable getDataTable(DateTime fromDate, DateTime toDate)
		{
			DataTable dttemp = new DataTable();
			if (ds1 != null)
			{
				for (int i = 0; i < ds1.Tables[0].Columns.Count; i++)
				{
					DataColumn column = new DataColumn(ds1.Tables[0].Columns[i].ToString());
					dttemp.Columns.Add(column);
				}
				int end;
				RecordId = getRecordId(fromDate, toDate);
				if (RecordId >= 0)
				{
					if (showBtnClickFlag == 0)
					{
						if (RecordId + 25 > ds1.Tables[0].Rows.Count)
							end = ds1.Tables[0].Rows.Count;
						else
							end = RecordId + 25;
					}
					else
					{
						end = RecordId + 25;
						if (end >= toRowIndex)
						{
							end = toRowIndex;
						}
					}
					for (int i = RecordId; i < end; i++)
					{
						DataRow row = dttemp.NewRow();
						for (int j = 0; j < ds1.Tables[0].Columns.Count; j++)
						{
							row[j] = ds1.Tables[0].Rows[i][j];
						}
						dttemp.Rows.Add(row);
					}
				}
			}
			return dttemp;
		}

		/// <summary>
		/// True when date1 is the same as or later than date2; the time of day counts.
		/// </summary>
		public bool checkDateDiff(DateTime date1, DateTime date2)
		{
			TimeSpan T1 = date1 - date2;
			double i1 = T1.TotalDays;

			if (i1 >= 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Scans forward for the first row whose SentDate is on or after fromDate. It then scans
		/// back from the end to that row for the last SentDate on or before toDate and sets
		/// toRowIndex to that row plus one. toRowIndex is left unchanged if the backward scan finds
		/// nothing. Returns -1 when no row is on or after fromDate.
		/// </summary>
		public int getRecordId(DateTime fromDate, DateTime toDate)
		{
			int index = 0, flag1 = 0;
			for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
			{
				string s1 = ds1.Tables[0].Rows[i]["SentDate"].ToString();
				DateTime d1 = Convert.ToDateTime(s1);
				if (checkDateDiff(d1, fromDate))
				{
					index = i;
					flag1 = 1;
					break;
				}
			}
			for (int i = ds1.Tables[0].Rows.Count - 1; i >=index; i--)
			{
				string s2 = ds1.Tables[0].Rows[i]["SentDate"].ToString();
				DateTime d2 = Convert.ToDateTime(s2);
				if (checkDateDiff(toDate,d2))
				{
					deliveryReport.toRowIndex = i + 1;
					break;
				}
			}
			if (flag1 == 0)
				return -1;
			return index;
		}

		private void showBtn_Click(object sender, System.EventArgs e)
		{
			DateTime fromDate = fromDtp.Value;
			// The invariant culture keeps the date in MM/dd/yyyy whatever the user's locale.
			date = fromDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
			backgroundProcessMsg = "";
			dataGridView1.DataSource = null;
			try{
				// On the first click thrd is null, and the empty catch absorbs the exception that
				// follows.
				if(thrd.IsAlive)
				{
					thrd.Abort();
				}
			}catch{}
			
			showBtnClickFlag = 1;
			// These resets must happen before the thread starts, because threadJob takes its
			// first-batch path only when processFlag is 1 and RecordIndex is -1.
			processFlag = 1;
			RecordIndex = -1;
			totalRecordCount = 0;
			this.exportBtn.Visible = false;
			createService();
			thrd = new Thread(new System.Threading.ThreadStart(threadJob));
			thrd.IsBackground = true;
			thrd.Start();
		}
        
        /// <summary>
        /// Sends each WM_MOUSEWHEEL message to the grid and marks it handled, so the wheel scrolls
        /// the grid.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x20A || mFiltering) return false; // WM_MOUSEWHEEL
            mFiltering = true;
            SendMessage(dataGridView1.Handle, m.Msg, m.WParam, m.LParam);
            m.Result = IntPtr.Zero;
            mFiltering = false;
            return true;
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(deliveryReport));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.showBtn = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.fromDtp = new System.Windows.Forms.DateTimePicker();
			this.exportBtn = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.lastRecordBtn = new System.Windows.Forms.Button();
			this.firstRecordBtn = new System.Windows.Forms.Button();
			this.prevBtn = new System.Windows.Forms.Button();
			this.nextBtn = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.showBtn);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.fromDtp);
			this.groupBox1.Controls.Add(this.exportBtn);
			this.groupBox1.Controls.Add(this.dataGridView1);
			this.groupBox1.Controls.Add(this.lastRecordBtn);
			this.groupBox1.Controls.Add(this.firstRecordBtn);
			this.groupBox1.Controls.Add(this.prevBtn);
			this.groupBox1.Controls.Add(this.nextBtn);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(592, 440);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Delivery  Report";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(84, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 13);
			this.label2.TabIndex = 39;
			this.label2.Text = "mm/dd/yyyy";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(29, 418);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(0, 13);
			this.label3.TabIndex = 38;
			// 
			// showBtn
			// 
			this.showBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.showBtn.Location = new System.Drawing.Point(201, 24);
			this.showBtn.Name = "showBtn";
			this.showBtn.Size = new System.Drawing.Size(80, 25);
			this.showBtn.TabIndex = 29;
			this.showBtn.Text = "Show Report";
			this.showBtn.UseVisualStyleBackColor = true;
			this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(18, 30);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(69, 13);
			this.label4.TabIndex = 36;
			this.label4.Text = "Select Date :";
			// 
			// fromDtp
			// 
			this.fromDtp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.fromDtp.Location = new System.Drawing.Point(87, 26);
			this.fromDtp.Name = "fromDtp";
			this.fromDtp.Size = new System.Drawing.Size(97, 20);
			this.fromDtp.TabIndex = 27;
			// 
			// exportBtn
			// 
			this.exportBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.exportBtn.Location = new System.Drawing.Point(461, 49);
			this.exportBtn.Name = "exportBtn";
			this.exportBtn.Size = new System.Drawing.Size(101, 25);
			this.exportBtn.TabIndex = 35;
			this.exportBtn.Text = "Export In CSV";
			this.exportBtn.UseVisualStyleBackColor = true;
			this.exportBtn.Visible = false;
			this.exportBtn.Click += new System.EventHandler(this.exportBtn_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new System.Drawing.Point(21, 85);
			this.dataGridView1.MaximumSize = new System.Drawing.Size(541, 300);
			this.dataGridView1.MinimumSize = new System.Drawing.Size(541, 300);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(541, 300);
			this.dataGridView1.TabIndex = 30;
			// 
			// lastRecordBtn
			// 
			this.lastRecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lastRecordBtn.Location = new System.Drawing.Point(499, 391);
			this.lastRecordBtn.Name = "lastRecordBtn";
			this.lastRecordBtn.Size = new System.Drawing.Size(43, 23);
			this.lastRecordBtn.TabIndex = 34;
			this.lastRecordBtn.Text = "Last";
			this.lastRecordBtn.UseVisualStyleBackColor = true;
			this.lastRecordBtn.Visible = false;
			this.lastRecordBtn.Click += new System.EventHandler(this.lastRecordBtn_Click);
			// 
			// firstRecordBtn
			// 
			this.firstRecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.firstRecordBtn.Location = new System.Drawing.Point(315, 391);
			this.firstRecordBtn.Name = "firstRecordBtn";
			this.firstRecordBtn.Size = new System.Drawing.Size(43, 23);
			this.firstRecordBtn.TabIndex = 31;
			this.firstRecordBtn.Text = "First";
			this.firstRecordBtn.UseVisualStyleBackColor = true;
			this.firstRecordBtn.Visible = false;
			this.firstRecordBtn.Click += new System.EventHandler(this.firstRecordBtn_Click);
			// 
			// prevBtn
			// 
			this.prevBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.prevBtn.Location = new System.Drawing.Point(373, 391);
			this.prevBtn.Name = "prevBtn";
			this.prevBtn.Size = new System.Drawing.Size(43, 23);
			this.prevBtn.TabIndex = 32;
			this.prevBtn.Text = "<<";
			this.prevBtn.UseVisualStyleBackColor = true;
			this.prevBtn.Visible = false;
			this.prevBtn.Click += new System.EventHandler(this.prevBtn_Click);
			// 
			// nextBtn
			// 
			this.nextBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.nextBtn.Location = new System.Drawing.Point(433, 391);
			this.nextBtn.Name = "nextBtn";
			this.nextBtn.Size = new System.Drawing.Size(43, 23);
			this.nextBtn.TabIndex = 33;
			this.nextBtn.Text = ">>";
			this.nextBtn.UseVisualStyleBackColor = true;
			this.nextBtn.Visible = false;
			this.nextBtn.Click += new System.EventHandler(this.nextBtn_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(456, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 13);
			this.label1.TabIndex = 28;
			this.label1.Text = "Delivery Report";
			// 
			// deliveryReport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(601, 526);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "deliveryReport";
			this.Text = "Delivery Report";
			this.Load += new System.EventHandler(this.deliveryReport_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
