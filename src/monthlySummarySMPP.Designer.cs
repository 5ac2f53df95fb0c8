namespace PririZo
{
    partial class monthlySummarySMPP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupboxSummaryReport = new System.Windows.Forms.GroupBox();
            this.msgCntLbl = new System.Windows.Forms.Label();
            this.lblDetail = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.lastRecordBtn = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.firstRecordBtn = new System.Windows.Forms.Button();
            this.prevBtn = new System.Windows.Forms.Button();
            this.nextBtn = new System.Windows.Forms.Button();
            this.creditPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblCreditLeft = new System.Windows.Forms.Label();
            this.creditUsedLbl = new System.Windows.Forms.Label();
            this.creditAllotedLbl = new System.Windows.Forms.Label();
            this.userLbl = new System.Windows.Forms.Label();
            this.lblCreditAllotedLeft = new System.Windows.Forms.Label();
            this.lblCreditUsedLeft = new System.Windows.Forms.Label();
            this.lblUserLeft = new System.Windows.Forms.Label();
            this.creditLeft = new System.Windows.Forms.Label();
            this.lblCreditDetails = new System.Windows.Forms.Label();
            this.lblMonthlySummary = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.selectDate = new System.Windows.Forms.DateTimePicker();
            this.btnShowRpt = new System.Windows.Forms.Button();
            this.groupboxSummaryReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.creditPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupboxSummaryReport
            // 
            this.groupboxSummaryReport.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.groupboxSummaryReport.Controls.Add(this.btnShowRpt);
            this.groupboxSummaryReport.Controls.Add(this.selectDate);
            this.groupboxSummaryReport.Controls.Add(this.msgCntLbl);
            this.groupboxSummaryReport.Controls.Add(this.lblDetail);
            this.groupboxSummaryReport.Controls.Add(this.btnExport);
            this.groupboxSummaryReport.Controls.Add(this.lastRecordBtn);
            this.groupboxSummaryReport.Controls.Add(this.dataGridView1);
            this.groupboxSummaryReport.Controls.Add(this.firstRecordBtn);
            this.groupboxSummaryReport.Controls.Add(this.prevBtn);
            this.groupboxSummaryReport.Controls.Add(this.nextBtn);
            this.groupboxSummaryReport.Controls.Add(this.creditPanel);
            this.groupboxSummaryReport.Controls.Add(this.lblCreditDetails);
            this.groupboxSummaryReport.Controls.Add(this.lblMonthlySummary);
            this.groupboxSummaryReport.Controls.Add(this.btnRefresh);
            this.groupboxSummaryReport.Location = new System.Drawing.Point(5, 13);
            this.groupboxSummaryReport.Name = "groupboxSummaryReport";
            this.groupboxSummaryReport.Size = new System.Drawing.Size(592, 440);
            this.groupboxSummaryReport.TabIndex = 1;
            this.groupboxSummaryReport.TabStop = false;
            this.groupboxSummaryReport.Text = "Summary Report";
            // 
            // msgCntLbl
            // 
            this.msgCntLbl.AutoSize = true;
            this.msgCntLbl.Location = new System.Drawing.Point(48, 343);
            this.msgCntLbl.Name = "msgCntLbl";
            this.msgCntLbl.Size = new System.Drawing.Size(0, 13);
            this.msgCntLbl.TabIndex = 25;
            // 
            // lblDetail
            // 
            this.lblDetail.AutoSize = true;
            this.lblDetail.ForeColor = System.Drawing.Color.Red;
            this.lblDetail.Location = new System.Drawing.Point(46, 400);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(43, 13);
            this.lblDetail.TabIndex = 24;
            this.lblDetail.Text = "Detail : ";
            this.lblDetail.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Location = new System.Drawing.Point(333, 168);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(101, 25);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "Export In CSV";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lastRecordBtn
            // 
            this.lastRecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lastRecordBtn.Location = new System.Drawing.Point(469, 343);
            this.lastRecordBtn.Name = "lastRecordBtn";
            this.lastRecordBtn.Size = new System.Drawing.Size(43, 23);
            this.lastRecordBtn.TabIndex = 5;
            this.lastRecordBtn.Text = "Last";
            this.lastRecordBtn.UseVisualStyleBackColor = true;
            this.lastRecordBtn.Click += new System.EventHandler(this.lastRecordBtn_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(95, 221);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(434, 116);
            this.dataGridView1.TabIndex = 7;
            // 
            // firstRecordBtn
            // 
            this.firstRecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firstRecordBtn.Location = new System.Drawing.Point(322, 343);
            this.firstRecordBtn.Name = "firstRecordBtn";
            this.firstRecordBtn.Size = new System.Drawing.Size(43, 23);
            this.firstRecordBtn.TabIndex = 2;
            this.firstRecordBtn.Text = "First";
            this.firstRecordBtn.UseVisualStyleBackColor = true;
            this.firstRecordBtn.Click += new System.EventHandler(this.firstRecordBtn_Click);
            // 
            // prevBtn
            // 
            this.prevBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prevBtn.Location = new System.Drawing.Point(371, 343);
            this.prevBtn.Name = "prevBtn";
            this.prevBtn.Size = new System.Drawing.Size(43, 23);
            this.prevBtn.TabIndex = 3;
            this.prevBtn.Text = "<<";
            this.prevBtn.UseVisualStyleBackColor = true;
            this.prevBtn.Click += new System.EventHandler(this.prevBtn_Click);
            // 
            // nextBtn
            // 
            this.nextBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextBtn.Location = new System.Drawing.Point(420, 343);
            this.nextBtn.Name = "nextBtn";
            this.nextBtn.Size = new System.Drawing.Size(43, 23);
            this.nextBtn.TabIndex = 4;
            this.nextBtn.Text = ">>";
            this.nextBtn.UseVisualStyleBackColor = true;
            this.nextBtn.Click += new System.EventHandler(this.nextBtn_Click);
            // 
            // creditPanel
            // 
            this.creditPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.creditPanel.ColumnCount = 2;
            this.creditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.00529F));
            this.creditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.99471F));
            this.creditPanel.Controls.Add(this.lblCreditLeft, 0, 3);
            this.creditPanel.Controls.Add(this.creditUsedLbl, 1, 2);
            this.creditPanel.Controls.Add(this.creditAllotedLbl, 1, 1);
            this.creditPanel.Controls.Add(this.userLbl, 1, 0);
            this.creditPanel.Controls.Add(this.lblCreditAllotedLeft, 0, 1);
            this.creditPanel.Controls.Add(this.lblCreditUsedLeft, 0, 2);
            this.creditPanel.Controls.Add(this.lblUserLeft, 0, 0);
            this.creditPanel.Controls.Add(this.creditLeft, 1, 3);
            this.creditPanel.Location = new System.Drawing.Point(125, 44);
            this.creditPanel.Name = "creditPanel";
            this.creditPanel.Padding = new System.Windows.Forms.Padding(3);
            this.creditPanel.RowCount = 4;
            this.creditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.creditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54F));
            this.creditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.creditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.creditPanel.Size = new System.Drawing.Size(378, 107);
            this.creditPanel.TabIndex = 17;
            // 
            // lblCreditLeft
            // 
            this.lblCreditLeft.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblCreditLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditLeft.Location = new System.Drawing.Point(32, 83);
            this.lblCreditLeft.Name = "lblCreditLeft";
            this.lblCreditLeft.Size = new System.Drawing.Size(95, 18);
            this.lblCreditLeft.TabIndex = 11;
            this.lblCreditLeft.Text = "Credit Left";
            // 
            // creditUsedLbl
            // 
            this.creditUsedLbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.creditUsedLbl.AutoSize = true;
            this.creditUsedLbl.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditUsedLbl.Location = new System.Drawing.Point(264, 63);
            this.creditUsedLbl.Name = "creditUsedLbl";
            this.creditUsedLbl.Size = new System.Drawing.Size(0, 13);
            this.creditUsedLbl.TabIndex = 2;
            // 
            // creditAllotedLbl
            // 
            this.creditAllotedLbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.creditAllotedLbl.AutoSize = true;
            this.creditAllotedLbl.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditAllotedLbl.Location = new System.Drawing.Point(264, 38);
            this.creditAllotedLbl.Name = "creditAllotedLbl";
            this.creditAllotedLbl.Size = new System.Drawing.Size(0, 13);
            this.creditAllotedLbl.TabIndex = 1;
            // 
            // userLbl
            // 
            this.userLbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.userLbl.AutoSize = true;
            this.userLbl.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userLbl.Location = new System.Drawing.Point(264, 9);
            this.userLbl.Name = "userLbl";
            this.userLbl.Size = new System.Drawing.Size(0, 16);
            this.userLbl.TabIndex = 0;
            this.userLbl.UseCompatibleTextRendering = true;
            // 
            // lblCreditAllotedLeft
            // 
            this.lblCreditAllotedLeft.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblCreditAllotedLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditAllotedLeft.Location = new System.Drawing.Point(26, 33);
            this.lblCreditAllotedLeft.Name = "lblCreditAllotedLeft";
            this.lblCreditAllotedLeft.Size = new System.Drawing.Size(107, 18);
            this.lblCreditAllotedLeft.TabIndex = 9;
            this.lblCreditAllotedLeft.Text = "Credit allotted";
            // 
            // lblCreditUsedLeft
            // 
            this.lblCreditUsedLeft.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblCreditUsedLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditUsedLeft.Location = new System.Drawing.Point(32, 58);
            this.lblCreditUsedLeft.Name = "lblCreditUsedLeft";
            this.lblCreditUsedLeft.Size = new System.Drawing.Size(95, 18);
            this.lblCreditUsedLeft.TabIndex = 9;
            this.lblCreditUsedLeft.Text = "Credit Used";
            // 
            // lblUserLeft
            // 
            this.lblUserLeft.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblUserLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblUserLeft.Location = new System.Drawing.Point(57, 11);
            this.lblUserLeft.Name = "lblUserLeft";
            this.lblUserLeft.Size = new System.Drawing.Size(46, 14);
            this.lblUserLeft.TabIndex = 8;
            this.lblUserLeft.Text = "User ";
            // 
            // creditLeft
            // 
            this.creditLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.creditLeft.AutoSize = true;
            this.creditLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditLeft.Location = new System.Drawing.Point(264, 83);
            this.creditLeft.Name = "creditLeft";
            this.creditLeft.Size = new System.Drawing.Size(0, 13);
            this.creditLeft.TabIndex = 10;
            // 
            // lblCreditDetails
            // 
            this.lblCreditDetails.AutoSize = true;
            this.lblCreditDetails.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditDetails.Location = new System.Drawing.Point(46, 28);
            this.lblCreditDetails.Name = "lblCreditDetails";
            this.lblCreditDetails.Size = new System.Drawing.Size(95, 13);
            this.lblCreditDetails.TabIndex = 16;
            this.lblCreditDetails.Text = "Credit Details";
            // 
            // lblMonthlySummary
            // 
            this.lblMonthlySummary.AutoSize = true;
            this.lblMonthlySummary.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblMonthlySummary.Location = new System.Drawing.Point(46, 166);
            this.lblMonthlySummary.Name = "lblMonthlySummary";
            this.lblMonthlySummary.Size = new System.Drawing.Size(116, 13);
            this.lblMonthlySummary.TabIndex = 15;
            this.lblMonthlySummary.Text = "Mothly Summary";
            // 
            // btnRefresh
            // 
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Location = new System.Drawing.Point(463, 166);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(66, 27);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // selectDate
            // 
            this.selectDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.selectDate.Location = new System.Drawing.Point(185, 166);
            this.selectDate.Name = "selectDate";
            this.selectDate.Size = new System.Drawing.Size(97, 20);
            this.selectDate.TabIndex = 26;
            // 
            // btnShowRpt
            // 
            this.btnShowRpt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowRpt.Location = new System.Drawing.Point(185, 192);
            this.btnShowRpt.Name = "btnShowRpt";
            this.btnShowRpt.Size = new System.Drawing.Size(97, 23);
            this.btnShowRpt.TabIndex = 28;
            this.btnShowRpt.Text = "Show Report";
            this.btnShowRpt.UseVisualStyleBackColor = true;
            this.btnShowRpt.Click += new System.EventHandler(this.btnShowRpt_Click);
            // 
            // monthlySummarySMPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 466);
            this.Controls.Add(this.groupboxSummaryReport);
            this.Name = "monthlySummarySMPP";
            this.Text = "Summary Report";
            this.Load += new System.EventHandler(this.monthlySummarySMPP_Load);
            this.groupboxSummaryReport.ResumeLayout(false);
            this.groupboxSummaryReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.creditPanel.ResumeLayout(false);
            this.creditPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupboxSummaryReport;
        private System.Windows.Forms.Label msgCntLbl;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button lastRecordBtn;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button firstRecordBtn;
        private System.Windows.Forms.Button prevBtn;
        private System.Windows.Forms.Button nextBtn;
        private System.Windows.Forms.TableLayoutPanel creditPanel;
        private System.Windows.Forms.Label lblCreditLeft;
        private System.Windows.Forms.Label creditUsedLbl;
        private System.Windows.Forms.Label creditAllotedLbl;
        private System.Windows.Forms.Label userLbl;
        private System.Windows.Forms.Label lblCreditAllotedLeft;
        private System.Windows.Forms.Label lblCreditUsedLeft;
        private System.Windows.Forms.Label lblUserLeft;
        private System.Windows.Forms.Label creditLeft;
        private System.Windows.Forms.Label lblCreditDetails;
        private System.Windows.Forms.Label lblMonthlySummary;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DateTimePicker selectDate;
        private System.Windows.Forms.Button btnShowRpt;
    }
}
