namespace PririZo
{
    partial class Login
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
            this.label1 = new System.Windows.Forms.Label();
            this.userTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.passwdTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.serverIpTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.serverCombo = new System.Windows.Forms.ComboBox();
            this.proxyChk = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.proxyIpTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.proxyPortTxt = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.Text = "User Name :";
            // 
            // userTxt
            // 
            this.userTxt.Location = new System.Drawing.Point(120, 24);
            this.userTxt.Name = "userTxt";
            this.userTxt.Size = new System.Drawing.Size(160, 20);
            this.userTxt.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.Text = "Password :";
            // 
            // passwdTxt
            // 
            this.passwdTxt.UseSystemPasswordChar = true;
            this.passwdTxt.Location = new System.Drawing.Point(120, 54);
            this.passwdTxt.Name = "passwdTxt";
            this.passwdTxt.Size = new System.Drawing.Size(160, 20);
            this.passwdTxt.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.Text = "Server IP :";
            // 
            // serverIpTxt
            // 
            this.serverIpTxt.Location = new System.Drawing.Point(120, 84);
            this.serverIpTxt.Name = "serverIpTxt";
            this.serverIpTxt.Size = new System.Drawing.Size(160, 20);
            this.serverIpTxt.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.Text = "Server Type :";
            // 
            // serverCombo
            // 
            this.serverCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverCombo.Items.AddRange(new object[] {
            "sms",
            "smpp"});
            this.serverCombo.Location = new System.Drawing.Point(120, 114);
            this.serverCombo.Name = "serverCombo";
            this.serverCombo.Size = new System.Drawing.Size(160, 20);
            this.serverCombo.TabIndex = 3;
            // 
            // proxyChk
            // 
            this.proxyChk.AutoSize = true;
            this.proxyChk.Location = new System.Drawing.Point(120, 144);
            this.proxyChk.Name = "proxyChk";
            this.proxyChk.Size = new System.Drawing.Size(74, 17);
            this.proxyChk.TabIndex = 4;
            this.proxyChk.Text = "Use Proxy";
            this.proxyChk.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.Text = "Proxy Address :";
            // 
            // proxyIpTxt
            // 
            this.proxyIpTxt.Location = new System.Drawing.Point(120, 174);
            this.proxyIpTxt.Name = "proxyIpTxt";
            this.proxyIpTxt.Size = new System.Drawing.Size(160, 20);
            this.proxyIpTxt.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 207);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.Text = "Proxy Port :";
            // 
            // proxyPortTxt
            // 
            this.proxyPortTxt.Location = new System.Drawing.Point(120, 204);
            this.proxyPortTxt.Name = "proxyPortTxt";
            this.proxyPortTxt.Size = new System.Drawing.Size(160, 20);
            this.proxyPortTxt.TabIndex = 6;
            // 
            // okBtn
            // 
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okBtn.Location = new System.Drawing.Point(120, 240);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 25);
            this.okBtn.TabIndex = 7;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBtn.Location = new System.Drawing.Point(205, 240);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 25);
            this.cancelBtn.TabIndex = 8;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // Login
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(304, 284);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.userTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.passwdTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.serverIpTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.serverCombo);
            this.Controls.Add(this.proxyChk);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.proxyIpTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.proxyPortTxt);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Login";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox userTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox passwdTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox serverIpTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox serverCombo;
        private System.Windows.Forms.CheckBox proxyChk;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox proxyIpTxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox proxyPortTxt;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
