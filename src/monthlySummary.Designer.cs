namespace PririZo
{
    partial class monthlySummary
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
            this.unicode = new System.Windows.Forms.GroupBox();
            this.msgCntLbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.exportBtn = new System.Windows.Forms.Button();
            this.lastRecordBtn = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.firstRecordBtn = new System.Windows.Forms.Button();
            this.prevBtn = new System.Windows.Forms.Button();
            this.nextBtn = new System.Windows.Forms.Button();
            this.creditPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.creditUsedLbl = new System.Windows.Forms.Label();
            this.creditAllotedLbl = new System.Windows.Forms.Label();
            this.userLbl = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.creditLeft = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.summaylbl = new System.Windows.Forms.Label();
            this.refresh = new System.Windows.Forms.Button();
            this.unicode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.creditPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // unicode
            // 
            this.unicode.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.unicode.Controls.Add(this.msgCntLbl);
            this.unicode.Controls.Add(this.label2);
            this.unicode.Controls.Add(this.exportBtn);
            this.unicode.Controls.Add(this.lastRecordBtn);
            this.unicode.Controls.Add(this.dataGridView1);
            this.unicode.Controls.Add(this.firstRecordBtn);
            this.unicode.Controls.Add(this.prevBtn);
            this.unicode.Controls.Add(this.nextBtn);
            this.unicode.Controls.Add(this.creditPanel);
            this.unicode.Controls.Add(this.label3);
            this.unicode.Controls.Add(this.summaylbl);
            this.unicode.Controls.Add(this.refresh);
            this.unicode.Location = new System.Drawing.Point(8, 8);
            this.unicode.Name = "unicode";
            this.unicode.Size = new System.Drawing.Size(592, 440);
            this.unicode.TabIndex = 0;
            this.unicode.TabStop = false;
            this.unicode.Text = "Summary Report";
            // 
            // msgCntLbl
            // 
            this.msgCntLbl.AutoSize = true;
            this.msgCntLbl.Location = new System.Drawing.Point(48, 343);
            this.msgCntLbl.Name = "msgCntLbl";
            this.msgCntLbl.Size = new System.Drawing.Size(0, 13);
            this.msgCntLbl.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(46, 400);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Detail : ";
            this.label2.Visible = false;
            // 
            // exportBtn
            // 
            this.exportBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportBtn.Location = new System.Drawing.Point(332, 168);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Size = new System.Drawing.Size(101, 25);
            this.exportBtn.TabIndex = 6;
            this.exportBtn.Text = "Export In CSV";
            this.exportBtn.UseVisualStyleBackColor = true;
            this.exportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // lastRecordBtn
            // 
            this.lastRecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lastRecordBtn.Location = new System.Drawing.Point(488, 334);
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
            this.dataGridView1.Location = new System.Drawing.Point(95, 200);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(434, 116);
            this.dataGridView1.TabIndex = 7;
            // 
            // firstRecordBtn
            // 
            this.firstRecordBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firstRecordBtn.Location = new System.Drawing.Point(322, 334);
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
            this.prevBtn.Location = new System.Drawing.Point(381, 334);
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
            this.nextBtn.Location = new System.Drawing.Point(430, 334);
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
            this.creditPanel.Controls.Add(this.label8, 0, 3);
            this.creditPanel.Controls.Add(this.creditUsedLbl, 1, 2);
            this.creditPanel.Controls.Add(this.creditAllotedLbl, 1, 1);
            this.creditPanel.Controls.Add(this.userLbl, 1, 0);
            this.creditPanel.Controls.Add(this.label6, 0, 1);
            this.creditPanel.Controls.Add(this.label4, 0, 2);
            this.creditPanel.Controls.Add(this.label5, 0, 0);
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
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label8.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(32, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 18);
            this.label8.TabIndex = 11;
            this.label8.Text = "Credit Left";
            // 
            // creditUsedLbl
            // 
            this.creditUsedLbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.creditUsedLbl.AutoSize = true;
            this.creditUsedLbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditUsedLbl.Location = new System.Drawing.Point(264, 60);
            this.creditUsedLbl.Name = "creditUsedLbl";
            this.creditUsedLbl.Size = new System.Drawing.Size(0, 16);
            this.creditUsedLbl.TabIndex = 2;
            // 
            // creditAllotedLbl
            // 
            this.creditAllotedLbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.creditAllotedLbl.AutoSize = true;
            this.creditAllotedLbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditAllotedLbl.Location = new System.Drawing.Point(264, 35);
            this.creditAllotedLbl.Name = "creditAllotedLbl";
            this.creditAllotedLbl.Size = new System.Drawing.Size(0, 16);
            this.creditAllotedLbl.TabIndex = 1;
            // 
            // userLbl
            // 
            this.userLbl.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.userLbl.AutoSize = true;
            this.userLbl.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userLbl.Location = new System.Drawing.Point(264, 6);
            this.userLbl.Name = "userLbl";
            this.userLbl.Size = new System.Drawing.Size(0, 19);
            this.userLbl.TabIndex = 0;
            this.userLbl.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label6.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(26, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 18);
            this.label6.TabIndex = 9;
            this.label6.Text = "Credit allotted";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label4.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(32, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 18);
            this.label4.TabIndex = 9;
            this.label4.Text = "Credit Used";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label5.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(57, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "User ";
            // 
            // creditLeft
            // 
            this.creditLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.creditLeft.AutoSize = true;
            this.creditLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.creditLeft.Location = new System.Drawing.Point(264, 83);
            this.creditLeft.Name = "creditLeft";
            this.creditLeft.Size = new System.Drawing.Size(0, 13);
            this.creditLeft.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(46, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Credit Details";
            // 
            // summaylbl
            // 
            this.summaylbl.AutoSize = true;
            this.summaylbl.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.summaylbl.Location = new System.Drawing.Point(46, 174);
            this.summaylbl.Name = "summaylbl";
            this.summaylbl.Size = new System.Drawing.Size(116, 13);
            this.summaylbl.TabIndex = 15;
            this.summaylbl.Text = "Mothly Summary";
            // 
            // refresh
            // 
            this.refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.refresh.Location = new System.Drawing.Point(463, 166);
            this.refresh.Name = "refresh";
            this.refresh.Size = new System.Drawing.Size(66, 27);
            this.refresh.TabIndex = 1;
            this.refresh.Text = "Refresh";
            this.refresh.UseVisualStyleBackColor = false;
            this.refresh.Click += new System.EventHandler(this.refresh_Click);
            // 
            // monthlySummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 458);
            this.Controls.Add(this.unicode);
            this.MaximizeBox = false;
            this.Name = "monthlySummary";
            this.Text = "Summary Report";
            this.Load += new System.EventHandler(this.monthlySummary_Load);
            this.unicode.ResumeLayout(false);
            this.unicode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.creditPanel.ResumeLayout(false);
            this.creditPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox unicode;
        private System.Windows.Forms.Button refresh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button exportBtn;
        private System.Windows.Forms.Button lastRecordBtn;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button firstRecordBtn;
        private System.Windows.Forms.Button prevBtn;
        private System.Windows.Forms.Button nextBtn;
        private System.Windows.Forms.TableLayoutPanel creditPanel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label creditAllotedLbl;
        private System.Windows.Forms.Label userLbl;
        private System.Windows.Forms.Label creditUsedLbl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label creditLeft;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label summaylbl;
        private System.Windows.Forms.Label msgCntLbl;
    }
}
