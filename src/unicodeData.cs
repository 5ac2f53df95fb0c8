/*
 * Lets the user type a message in left-to-right or right-to-left mode and turns it into a string
 * of four-digit hexadecimal UTF-16 codes. Each edit clears the earlier conversion, updates the
 * character and message-count labels, and stores the count in the shared
 * Utility.UnicodeMessageCount. Convert must be clicked before Set As Message, which copies the hex
 * string into Utility.UnicodeMessage and closes the form. Load and Reset clear both shared values.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;



namespace PririZo
{
    public class unicodeData : Form
    {
        private GroupBox unicode;
        private Button resetbtn;
        private RichTextBox unicodetxtBox;
        private Button convertbtn;
        private Label charIndicator;
        private Label label3;
        private Label label1;
        private Button setUnicodeMessage;
        private Label MsgIndicator;
        private Label unicodeLen;
        private RadioButton arabicMsgRadioBtn;
        private RadioButton defaultMsgRadioBtn;
        private TextBox arabicMsgtxtBox;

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
            this.unicode = new GroupBox();
            this.arabicMsgtxtBox = new TextBox();
            this.arabicMsgRadioBtn = new RadioButton();
            this.defaultMsgRadioBtn = new RadioButton();
            this.unicodeLen = new Label();
            this.MsgIndicator = new Label();
            this.setUnicodeMessage = new Button();
            this.resetbtn = new Button();
            this.unicodetxtBox = new RichTextBox();
            this.convertbtn = new Button();
            this.charIndicator = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.unicode.SuspendLayout();
            this.SuspendLayout();
            // 
            // unicode
            // 
            this.unicode.AccessibleRole = AccessibleRole.None;
            this.unicode.Controls.Add(this.arabicMsgtxtBox);
            this.unicode.Controls.Add(this.arabicMsgRadioBtn);
            this.unicode.Controls.Add(this.defaultMsgRadioBtn);
            this.unicode.Controls.Add(this.unicodeLen);
            this.unicode.Controls.Add(this.MsgIndicator);
            this.unicode.Controls.Add(this.setUnicodeMessage);
            this.unicode.Controls.Add(this.resetbtn);
            this.unicode.Controls.Add(this.unicodetxtBox);
            this.unicode.Controls.Add(this.convertbtn);
            this.unicode.Controls.Add(this.charIndicator);
            this.unicode.Controls.Add(this.label3);
            this.unicode.Controls.Add(this.label1);
            this.unicode.Location = new Point(11, 4);
            this.unicode.Name = "unicode";
            this.unicode.Size = new Size(492, 417);
            this.unicode.TabIndex = 0;
            this.unicode.TabStop = false;
            this.unicode.Text = "Unicode Converter";
            // 
            // arabicMsgtxtBox
            // 
            this.arabicMsgtxtBox.Location = new Point(24, 71);
            this.arabicMsgtxtBox.MaxLength = 250;
            this.arabicMsgtxtBox.Multiline = true;
            this.arabicMsgtxtBox.Name = "arabicMsgtxtBox";
            this.arabicMsgtxtBox.RightToLeft = RightToLeft.Yes;
            this.arabicMsgtxtBox.Size = new Size(388, 96);
            this.arabicMsgtxtBox.TabIndex = 3;
            this.arabicMsgtxtBox.TextChanged += new EventHandler(this.arabicMsgtxtBox_TextChanged);
            // 
            // arabicMsgRadioBtn
            // 
            this.arabicMsgRadioBtn.AutoSize = true;
            this.arabicMsgRadioBtn.Location = new Point(292, 29);
            this.arabicMsgRadioBtn.Name = "arabicMsgRadioBtn";
            this.arabicMsgRadioBtn.Size = new Size(106, 17);
            this.arabicMsgRadioBtn.TabIndex = 2;
            this.arabicMsgRadioBtn.Text = "Arabic Messsage";
            this.arabicMsgRadioBtn.UseVisualStyleBackColor = true;
            this.arabicMsgRadioBtn.CheckedChanged += new EventHandler(this.arabicMsgRadioBtn_CheckedChanged);
            // 
            // defaultMsgRadioBtn
            // 
            this.defaultMsgRadioBtn.AutoSize = true;
            this.defaultMsgRadioBtn.Checked = true;
            this.defaultMsgRadioBtn.Location = new Point(177, 29);
            this.defaultMsgRadioBtn.Name = "defaultMsgRadioBtn";
            this.defaultMsgRadioBtn.Size = new Size(104, 17);
            this.defaultMsgRadioBtn.TabIndex = 1;
            this.defaultMsgRadioBtn.TabStop = true;
            this.defaultMsgRadioBtn.Text = "Normal Message";
            this.defaultMsgRadioBtn.UseVisualStyleBackColor = true;
            this.defaultMsgRadioBtn.CheckedChanged += new EventHandler(this.defaultMsgRadioBtn_CheckedChanged);
            // 
            // unicodeLen
            // 
            this.unicodeLen.AutoSize = true;
            this.unicodeLen.Location = new Point(21, 353);
            this.unicodeLen.Name = "unicodeLen";
            this.unicodeLen.Size = new Size(135, 13);
            this.unicodeLen.TabIndex = 6;
            this.unicodeLen.Text = "Unicode Message Length :";
            // 
            // MsgIndicator
            // 
            this.MsgIndicator.AutoSize = true;
            this.MsgIndicator.Location = new Point(21, 181);
            this.MsgIndicator.Name = "MsgIndicator";
            this.MsgIndicator.Size = new Size(113, 13);
            this.MsgIndicator.TabIndex = 5;
            this.MsgIndicator.Text = "Number  Of Message :";
            this.MsgIndicator.Visible = false;
            // 
            // setUnicodeMessage
            // 
            this.setUnicodeMessage.BackColor = Color.FromArgb(166, 194, 205);
            this.setUnicodeMessage.FlatAppearance.BorderColor = Color.FromArgb(72, 111, 140);
            this.setUnicodeMessage.FlatAppearance.BorderSize = 2;
            this.setUnicodeMessage.FlatStyle = FlatStyle.Flat;
            this.setUnicodeMessage.Location = new Point(359, 384);
            this.setUnicodeMessage.Name = "setUnicodeMessage";
            this.setUnicodeMessage.Size = new Size(111, 27);
            this.setUnicodeMessage.TabIndex = 7;
            this.setUnicodeMessage.Text = "Set As Message";
            this.setUnicodeMessage.UseVisualStyleBackColor = false;
            this.setUnicodeMessage.Click += new EventHandler(this.setUnicodeMessage_Click);
            // 
            // resetbtn
            // 
            this.resetbtn.BackColor = Color.FromArgb(166, 194, 205);
            this.resetbtn.FlatAppearance.BorderColor = Color.FromArgb(72, 111, 140);
            this.resetbtn.FlatAppearance.BorderSize = 2;
            this.resetbtn.FlatStyle = FlatStyle.Flat;
            this.resetbtn.Location = new Point(265, 384);
            this.resetbtn.Name = "resetbtn";
            this.resetbtn.Size = new Size(79, 27);
            this.resetbtn.TabIndex = 6;
            this.resetbtn.Text = "Reset";
            this.resetbtn.UseVisualStyleBackColor = false;
            this.resetbtn.Click += new EventHandler(this.resetbtn_Click);
            // 
            // unicodetxtBox
            // 
            this.unicodetxtBox.Location = new Point(24, 245);
            this.unicodetxtBox.Name = "unicodetxtBox";
            this.unicodetxtBox.ReadOnly = true;
            this.unicodetxtBox.Size = new Size(388, 96);
            this.unicodetxtBox.TabIndex = 4;
            this.unicodetxtBox.Text = "";
            // 
            // convertbtn
            // 
            this.convertbtn.BackColor = Color.FromArgb(166, 194, 205);
            this.convertbtn.FlatAppearance.BorderColor = Color.FromArgb(72, 111, 140);
            this.convertbtn.FlatAppearance.BorderSize = 2;
            this.convertbtn.FlatStyle = FlatStyle.Flat;
            this.convertbtn.Location = new Point(177, 384);
            this.convertbtn.Name = "convertbtn";
            this.convertbtn.Size = new Size(71, 27);
            this.convertbtn.TabIndex = 5;
            this.convertbtn.Text = "Convert";
            this.convertbtn.UseVisualStyleBackColor = false;
            this.convertbtn.Click += new EventHandler(this.convertbtn_Click);
            // 
            // charIndicator
            // 
            this.charIndicator.AutoSize = true;
            this.charIndicator.Location = new Point(275, 181);
            this.charIndicator.Name = "charIndicator";
            this.charIndicator.Size = new Size(127, 13);
            this.charIndicator.TabIndex = 3;
            this.charIndicator.Text = "Number Of Characters : 0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(21, 219);
            this.label3.Name = "label3";
            this.label3.Size = new Size(93, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Unicode Message";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(21, 46);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Type Arabic Message";
            // 
            // unicodeData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(517, 436);
            this.Controls.Add(this.unicode);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(525, 470);
            this.MinimumSize = new Size(525, 470);
            this.Name = "unicodeData";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Unicode Message";
            this.Load += new EventHandler(this.unicodeData_Load);
            this.unicode.ResumeLayout(false);
            this.unicode.PerformLayout();
            this.ResumeLayout(false);
        }

        // Constructor
        public unicodeData()
        {
            InitializeComponent();
        } // end constructor

       

        private void arabicMsgtxtBox_TextChanged(object sender, EventArgs e)
        {
            MsgIndicator.Visible = true;
            // An edit makes the earlier conversion stale, so it must be converted again.
            unicodetxtBox.Text = "";
            this.unicodeLen.Text = "Unicode Message Length :";

            int len = 0;
            if (arabicMsgRadioBtn.Checked == false)
            {
                len = Utility.charCount(arabicMsgtxtBox.Text);
                if (len >= 250 && arabicMsgtxtBox.Text.Length <= 250)
                {
                    // When Utility.charCount reports at least 250, the text is cut so the count
                    // lands near 250. For example, 240 characters counted as 260 are cut to
                    // Substring(0, 250 - 20), which is 230. Setting Text here raises TextChanged
                    // again, so the nested call recomputes every label.
                    arabicMsgtxtBox.Text = arabicMsgtxtBox.Text.Substring(0, (250) - ((len) - arabicMsgtxtBox.Text.Length));
                }
                len = Utility.charCount(arabicMsgtxtBox.Text);
            }

            else
            {
                // Right-to-left mode counts plain characters and never trims, so only the 250
                // MaxLength applies.
                len = arabicMsgtxtBox.Text.Length;
            }

            charIndicator.Text = "No Of Characters :" + len;
            // ConvertToUnicode turns each character into four hex digits, so 70 characters give
            // 280, whatever charCount counted.
            int unicodeLen = arabicMsgtxtBox.Text.Length * 4;
            // Empty text gives 0, which fails this test. The else branch then yields 0 parts, so
            // the count is 0 rather than 1.
            if (unicodeLen <= 280 && unicodeLen!=0)
            {
                Utility.UnicodeMessageCount = 1;
                MsgIndicator.Text = "Message Count : 1";
            }
            else
            {
                int parts;
                int remainder;
                // Longer text is split into chunks of 268 hex digits, rounded up. For example, 80
                // characters give 320 digits, which is 1 remainder 52, so 2 messages.
                remainder = unicodeLen % 268;
                parts = unicodeLen / 268;
                if (remainder != 0)
                {
                    parts = parts + 1;
                }
                MsgIndicator.Text = "Message Count : " + parts;
                Utility.UnicodeMessageCount = parts;
            }
        }

        private void unicodeData_Load(object sender, EventArgs e)
        {
            Utility.UnicodeMessageCount = 0;
            Utility.UnicodeMessage = "";
            // The designer sets right-to-left, but the form opens in Normal mode, so the direction
            // is reset to match the checked radio button.
            arabicMsgtxtBox.RightToLeft = RightToLeft.No;
        }

        private void convertbtn_Click(object sender, EventArgs e)
        {
            if (arabicMsgtxtBox.Text == "")
            {
                MessageBox.Show("Please Enter Message.", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                unicodetxtBox.Text = ConvertToUnicode(arabicMsgtxtBox.Text);
                unicodeLen.Text = "Unicode Message Length :" + unicodetxtBox.Text.Length;
            }
        }

        /// <summary>
        /// Each char is one UTF-16 code unit, at most FFFF, so the padding makes every code exactly
        /// four digits. For example, 'A' (65) becomes "0041", and an empty string returns "".
        /// Callers rely on this fixed width when they multiply the length by 4.
        /// </summary>
        public string ConvertToUnicode(string unicodeString)
        {

            StringBuilder s = new StringBuilder();

            char[] chars = unicodeString.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                var temp = Convert.ToInt32(chars[i]);
                var code = temp.ToString("X");
                if (code.Length == 1)
                    code = "000" + code;
                else if (code.Length == 2)
                    code = "00" + code;
                else if (code.Length == 3)
                    code = "0" + code;
                s.Append(code);
            }

            return s.ToString();

        }

        private void setUnicodeMessage_Click(object sender, EventArgs e)
        {
            // The shared message is cleared first, so a failed attempt never leaves an older
            // message in place. The form closes only after a successful copy.
            Utility.UnicodeMessage = "";
            if (unicodetxtBox.Text != "")
            {
                Utility.UnicodeMessage = unicodetxtBox.Text;
                this.Close();
            }
            else
            {
                MessageBox.Show("Please Enter Message And Click Convert Button To Convert It Into Unicode Message.", Utility.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void resetbtn_Click(object sender, EventArgs e)
        {
            // This clears the shared state as well as the controls. The caller then sees no
            // message and a count of 0.
            Utility.UnicodeMessageCount = 0;
            Utility.UnicodeMessage = "";
            arabicMsgtxtBox.Text = "";
            unicodetxtBox.Text = "";
            unicodeLen.Text = "Unicode Message Length :";
            MsgIndicator.Visible = false;
            charIndicator.Text = "Number Of Characters : 0";
        }

        private void defaultMsgRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (defaultMsgRadioBtn.Checked)
            {
                // Clearing the text raises TextChanged, which makes the count label visible again.
                // Switching mode therefore always starts from empty input and empty output.
                arabicMsgtxtBox.Text = "";
                arabicMsgtxtBox.ScrollBars = ScrollBars.None;
                unicodetxtBox.Text = "";
                unicodeLen.Text = "Unicode Message Length :";
                arabicMsgtxtBox.RightToLeft = RightToLeft.No;
                arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
            }
        }

        private void arabicMsgRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (arabicMsgRadioBtn.Checked)
            {
                // As in Normal mode, the input and output are emptied before the text direction
                // flips. Any earlier hex string therefore never survives a change of mode.
                arabicMsgtxtBox.Text = "";
                unicodetxtBox.Text = "";
                arabicMsgtxtBox.ScrollBars = ScrollBars.None;
                unicodeLen.Text = "Unicode Message Length :";
                arabicMsgtxtBox.RightToLeft = RightToLeft.Yes;
                arabicMsgtxtBox.ScrollBars = ScrollBars.Vertical;
            }
        }

     
    }
}
