namespace PririZo
{
    partial class creditDetails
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.creditPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lblUserLeft = new System.Windows.Forms.Label();
            this.userLbl = new System.Windows.Forms.Label();
            this.lblCreditAllotedLeft = new System.Windows.Forms.Label();
            this.creditAllotedLbl = new System.Windows.Forms.Label();
            this.lblCreditUsedLeft = new System.Windows.Forms.Label();
            this.creditUsedLbl = new System.Windows.Forms.Label();
            this.lblCreditLeft = new System.Windows.Forms.Label();
            this.creditLeft = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.creditPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.creditPanel);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Credit Details";
            // 
            // creditPanel
            // 
            this.creditPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.creditPanel.ColumnCount = 2;
            this.creditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41F));
            this.creditPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59F));
            this.creditPanel.Controls.Add(this.lblUserLeft, 0, 0);
            this.creditPanel.Controls.Add(this.userLbl, 1, 0);
            this.creditPanel.Controls.Add(this.lblCreditAllotedLeft, 0, 1);
            this.creditPanel.Controls.Add(this.creditAllotedLbl, 1, 1);
            this.creditPanel.Controls.Add(this.lblCreditUsedLeft, 0, 2);
            this.creditPanel.Controls.Add(this.creditUsedLbl, 1, 2);
            this.creditPanel.Controls.Add(this.lblCreditLeft, 0, 3);
            this.creditPanel.Controls.Add(this.creditLeft, 1, 3);
            this.creditPanel.Location = new System.Drawing.Point(20, 24);
            this.creditPanel.Name = "creditPanel";
            this.creditPanel.Padding = new System.Windows.Forms.Padding(3);
            this.creditPanel.RowCount = 4;
            this.creditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.creditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.creditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.creditPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.creditPanel.Size = new System.Drawing.Size(378, 107);
            this.creditPanel.TabIndex = 0;
            // 
            // lblUserLeft
            // 
            this.lblUserLeft.AutoSize = true;
            this.lblUserLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblUserLeft.Name = "lblUserLeft";
            this.lblUserLeft.TabIndex = 0;
            this.lblUserLeft.Text = "User ";
            // 
            // userLbl
            // 
            this.userLbl.AutoSize = true;
            this.userLbl.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.userLbl.Name = "userLbl";
            this.userLbl.TabIndex = 1;
            // 
            // lblCreditAllotedLeft
            // 
            this.lblCreditAllotedLeft.AutoSize = true;
            this.lblCreditAllotedLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditAllotedLeft.Name = "lblCreditAllotedLeft";
            this.lblCreditAllotedLeft.TabIndex = 2;
            this.lblCreditAllotedLeft.Text = "Credit allotted";
            // 
            // creditAllotedLbl
            // 
            this.creditAllotedLbl.AutoSize = true;
            this.creditAllotedLbl.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.creditAllotedLbl.Name = "creditAllotedLbl";
            this.creditAllotedLbl.TabIndex = 3;
            // 
            // lblCreditUsedLeft
            // 
            this.lblCreditUsedLeft.AutoSize = true;
            this.lblCreditUsedLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditUsedLeft.Name = "lblCreditUsedLeft";
            this.lblCreditUsedLeft.TabIndex = 4;
            this.lblCreditUsedLeft.Text = "Credit Used";
            // 
            // creditUsedLbl
            // 
            this.creditUsedLbl.AutoSize = true;
            this.creditUsedLbl.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.creditUsedLbl.Name = "creditUsedLbl";
            this.creditUsedLbl.TabIndex = 5;
            // 
            // lblCreditLeft
            // 
            this.lblCreditLeft.AutoSize = true;
            this.lblCreditLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblCreditLeft.Name = "lblCreditLeft";
            this.lblCreditLeft.TabIndex = 6;
            this.lblCreditLeft.Text = "Credit Left";
            // 
            // creditLeft
            // 
            this.creditLeft.AutoSize = true;
            this.creditLeft.Font = new System.Drawing.Font("Verdana", 7.75F, System.Drawing.FontStyle.Bold);
            this.creditLeft.Name = "creditLeft";
            this.creditLeft.TabIndex = 7;
            // 
            // creditDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 166);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "creditDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Credit Details";
            this.Load += new System.EventHandler(this.creditDetails_Load);
            this.groupBox1.ResumeLayout(false);
            this.creditPanel.ResumeLayout(false);
            this.creditPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel creditPanel;
        private System.Windows.Forms.Label lblUserLeft;
        private System.Windows.Forms.Label userLbl;
        private System.Windows.Forms.Label lblCreditAllotedLeft;
        private System.Windows.Forms.Label creditAllotedLbl;
        private System.Windows.Forms.Label lblCreditUsedLeft;
        private System.Windows.Forms.Label creditUsedLbl;
        private System.Windows.Forms.Label lblCreditLeft;
        private System.Windows.Forms.Label creditLeft;
    }
}
