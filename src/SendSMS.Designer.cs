namespace PririZo
{
    partial class SendSMS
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
            this.label1 = new System.Windows.Forms.Label();
            this.numbersTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.messageTxt = new System.Windows.Forms.TextBox();
            this.textRadio = new System.Windows.Forms.RadioButton();
            this.flashRadio = new System.Windows.Forms.RadioButton();
            this.unicodeRadio = new System.Windows.Forms.RadioButton();
            this.countLbl = new System.Windows.Forms.Label();
            this.unicodeBtn = new System.Windows.Forms.Button();
            this.sendBtn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numbersTxt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.messageTxt);
            this.groupBox1.Controls.Add(this.textRadio);
            this.groupBox1.Controls.Add(this.flashRadio);
            this.groupBox1.Controls.Add(this.unicodeRadio);
            this.groupBox1.Controls.Add(this.countLbl);
            this.groupBox1.Controls.Add(this.unicodeBtn);
            this.groupBox1.Controls.Add(this.sendBtn);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 360);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Send SMS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mobile Number(s) : separated by commas or lines";
            // 
            // numbersTxt
            // 
            this.numbersTxt.Location = new System.Drawing.Point(19, 42);
            this.numbersTxt.Multiline = true;
            this.numbersTxt.Name = "numbersTxt";
            this.numbersTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.numbersTxt.Size = new System.Drawing.Size(400, 70);
            this.numbersTxt.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Message :";
            // 
            // messageTxt
            // 
            this.messageTxt.Location = new System.Drawing.Point(19, 142);
            this.messageTxt.Multiline = true;
            this.messageTxt.Name = "messageTxt";
            this.messageTxt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageTxt.Size = new System.Drawing.Size(400, 110);
            this.messageTxt.TabIndex = 3;
            this.messageTxt.TextChanged += new System.EventHandler(this.messageTxt_TextChanged);
            // 
            // textRadio
            // 
            this.textRadio.AutoSize = true;
            this.textRadio.Checked = true;
            this.textRadio.Location = new System.Drawing.Point(19, 262);
            this.textRadio.Name = "textRadio";
            this.textRadio.Size = new System.Drawing.Size(46, 17);
            this.textRadio.TabIndex = 4;
            this.textRadio.TabStop = true;
            this.textRadio.Text = "Text";
            this.textRadio.UseVisualStyleBackColor = true;
            // 
            // flashRadio
            // 
            this.flashRadio.AutoSize = true;
            this.flashRadio.Location = new System.Drawing.Point(89, 262);
            this.flashRadio.Name = "flashRadio";
            this.flashRadio.Size = new System.Drawing.Size(50, 17);
            this.flashRadio.TabIndex = 5;
            this.flashRadio.Text = "Flash";
            this.flashRadio.UseVisualStyleBackColor = true;
            // 
            // unicodeRadio
            // 
            this.unicodeRadio.AutoSize = true;
            this.unicodeRadio.Location = new System.Drawing.Point(159, 262);
            this.unicodeRadio.Name = "unicodeRadio";
            this.unicodeRadio.Size = new System.Drawing.Size(65, 17);
            this.unicodeRadio.TabIndex = 6;
            this.unicodeRadio.Text = "Unicode";
            this.unicodeRadio.UseVisualStyleBackColor = true;
            this.unicodeRadio.CheckedChanged += new System.EventHandler(this.messageTxt_TextChanged);
            // 
            // countLbl
            // 
            this.countLbl.AutoSize = true;
            this.countLbl.Location = new System.Drawing.Point(16, 292);
            this.countLbl.Name = "countLbl";
            this.countLbl.Size = new System.Drawing.Size(200, 13);
            this.countLbl.TabIndex = 7;
            this.countLbl.Text = "No Of Characters :0   Message Count : 0";
            // 
            // unicodeBtn
            // 
            this.unicodeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.unicodeBtn.Location = new System.Drawing.Point(238, 320);
            this.unicodeBtn.Name = "unicodeBtn";
            this.unicodeBtn.Size = new System.Drawing.Size(85, 25);
            this.unicodeBtn.TabIndex = 8;
            this.unicodeBtn.Text = "Unicode";
            this.unicodeBtn.UseVisualStyleBackColor = true;
            this.unicodeBtn.Click += new System.EventHandler(this.unicodeBtn_Click);
            // 
            // sendBtn
            // 
            this.sendBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sendBtn.Location = new System.Drawing.Point(334, 320);
            this.sendBtn.Name = "sendBtn";
            this.sendBtn.Size = new System.Drawing.Size(85, 25);
            this.sendBtn.TabIndex = 9;
            this.sendBtn.Text = "Send";
            this.sendBtn.UseVisualStyleBackColor = true;
            this.sendBtn.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // SendSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 376);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "SendSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send SMS";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox numbersTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox messageTxt;
        private System.Windows.Forms.RadioButton textRadio;
        private System.Windows.Forms.RadioButton flashRadio;
        private System.Windows.Forms.RadioButton unicodeRadio;
        private System.Windows.Forms.Label countLbl;
        private System.Windows.Forms.Button unicodeBtn;
        private System.Windows.Forms.Button sendBtn;
    }
}
