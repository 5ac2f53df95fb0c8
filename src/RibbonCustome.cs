/*
 * Builds an Excel workbook ribbon tab with a Menu group and a Command Buttons group. Its buttons
 * open modal dialogs for sending SMS, logs, delivery reports, monthly summaries, credit details,
 * login, help and about. Handlers read shared static state from Utility. UserName decides whether
 * Send SMS shows the login form instead, and serverComboFlag picks the "sms" or "smpp" variant of
 * each report. Before some reports open, handlers abort a static background thread held by another
 * report form if it is still alive.
 */
namespace PririZo
{
    using Excel = Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Tools.Ribbon;
    
    
    public class RibbonCustome : OfficeRibbon
    {
        internal RibbonTab tab2;
        internal RibbonGroup group2;
        internal RibbonGroup group3;
        internal RibbonButton button1;
        internal RibbonButton button3;
        internal RibbonButton button2;
        internal RibbonMenu menu1;
        internal RibbonButton button4;
        internal RibbonButton button5;
        internal RibbonButton button6;
        internal RibbonButtonGroup buttonGroup1;
        internal RibbonButton btnSummary;
        internal RibbonButton btndelivery;
        internal RibbonButton btncredit;
        internal RibbonButton btnLogin;
        internal RibbonButton btnhelp;

        /// <summary>
        /// The InitializeComponent shown here never assigns this container, so the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RibbonCustome()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the tab, groups and ribbon before the control tree is filled,
        /// then resumed and performed after, so the layout is done once.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab2 = new RibbonTab();
            this.group2 = new RibbonGroup();
            this.menu1 = new RibbonMenu();
            this.button4 = new RibbonButton();
            this.button5 = new RibbonButton();
            this.button6 = new RibbonButton();
            this.group3 = new RibbonGroup();
            this.buttonGroup1 = new RibbonButtonGroup();
            this.button3 = new RibbonButton();
            this.button1 = new RibbonButton();
            this.btnSummary = new RibbonButton();
            this.btndelivery = new RibbonButton();
            this.btncredit = new RibbonButton();
            this.btnLogin = new RibbonButton();
            this.btnhelp = new RibbonButton();
            this.button2 = new RibbonButton();
            this.tab2.SuspendLayout();
            this.group2.SuspendLayout();
            this.group3.SuspendLayout();
            this.buttonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab2
            // 
            this.tab2.Groups.Add(this.group2);
            this.tab2.Groups.Add(this.group3);
            this.tab2.Label = "Brimebex";
            this.tab2.Name = "tab2";
            // 
            // group2
            // 
            this.group2.Items.Add(this.menu1);
            this.group2.Label = "Menu";
            this.group2.Name = "group2";
            // 
            // menu1
            // 
            this.menu1.Items.Add(this.button4);
            this.menu1.Items.Add(this.button5);
            this.menu1.Items.Add(this.button6);
            this.menu1.Label = "Menu";
            this.menu1.Name = "menu1";
            // 
            // button4
            // 
            this.button4.Image = global::PririZo.Properties.Resources.MOBIL01E;
            this.button4.Label = "Send SMS";
            this.button4.Name = "button4";
            this.button4.ShowImage = true;
            this.button4.Click += new System.EventHandler<RibbonControlEventArgs>(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Image = global::PririZo.Properties.Resources.log;
            this.button5.Label = "Log";
            this.button5.Name = "button5";
            this.button5.ShowImage = true;
            this.button5.Click += new System.EventHandler<RibbonControlEventArgs>(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Image = global::PririZo.Properties.Resources.PHONE01C;
            this.button6.Label = "About";
            this.button6.Name = "button6";
            this.button6.ShowImage = true;
            this.button6.Click += new System.EventHandler<RibbonControlEventArgs>(this.button6_Click);
            // 
            // group3
            // 
            this.group3.Items.Add(this.buttonGroup1);
            this.group3.Label = "Command Buttons";
            this.group3.Name = "group3";
            // 
            // buttonGroup1
            // 
            this.buttonGroup1.Items.Add(this.button3);
            this.buttonGroup1.Items.Add(this.button1);
            this.buttonGroup1.Items.Add(this.btnSummary);
            this.buttonGroup1.Items.Add(this.btndelivery);
            this.buttonGroup1.Items.Add(this.btncredit);
            this.buttonGroup1.Items.Add(this.btnLogin);
            this.buttonGroup1.Items.Add(this.btnhelp);
            this.buttonGroup1.Items.Add(this.button2);
            this.buttonGroup1.Name = "buttonGroup1";
            // 
            // button3
            // 
            this.button3.Image = global::PririZo.Properties.Resources.MOBIL01E;
            this.button3.Label = "Send SMS";
            this.button3.Name = "button3";
            this.button3.ShowImage = true;
            this.button3.Click += new System.EventHandler<RibbonControlEventArgs>(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Image = global::PririZo.Properties.Resources.log;
            this.button1.Label = "Log";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.Click += new System.EventHandler<RibbonControlEventArgs>(this.button1_Click);
            // 
            // btnSummary
            // 
            this.btnSummary.Image = global::PririZo.Properties.Resources.summary;
            this.btnSummary.Label = "Summary";
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.ShowImage = true;
            this.btnSummary.Click += new System.EventHandler<RibbonControlEventArgs>(this.btnSummary_Click);
            // 
            // btndelivery
            // 
            this.btndelivery.Image = global::PririZo.Properties.Resources.delivery;
            this.btndelivery.Label = "Delivery Report";
            this.btndelivery.Name = "btndelivery";
            this.btndelivery.ShowImage = true;
            this.btndelivery.Click += new System.EventHandler<RibbonControlEventArgs>(this.btndelivery_Click);
            // 
            // btncredit
            // 
            this.btncredit.Image = global::PririZo.Properties.Resources.round;
            this.btncredit.Label = "Credit Details";
            this.btncredit.Name = "btncredit";
            this.btncredit.ShowImage = true;
            this.btncredit.Click += new System.EventHandler<RibbonControlEventArgs>(this.btncredit_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Image = global::PririZo.Properties.Resources.login;
            this.btnLogin.Label = "UserLogin";
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.ShowImage = true;
            this.btnLogin.Click += new System.EventHandler<RibbonControlEventArgs>(this.btnLogin_Click);
            // 
            // btnhelp
            // 
            this.btnhelp.Image = global::PririZo.Properties.Resources.help_link;
            this.btnhelp.Label = "Help";
            this.btnhelp.Name = "btnhelp";
            this.btnhelp.ShowImage = true;
            this.btnhelp.Click += new System.EventHandler<RibbonControlEventArgs>(this.btnhelp_Click);
            // 
            // button2
            // 
            this.button2.Image = global::PririZo.Properties.Resources.PHONE01C;
            this.button2.Label = "About";
            this.button2.Name = "button2";
            this.button2.ShowImage = true;
            this.button2.Click += new System.EventHandler<RibbonControlEventArgs>(this.button2_Click);
            // 
            // RibbonCustome
            // 
            this.Name = "RibbonCustome";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab2);
            this.Load += new System.EventHandler<RibbonUIEventArgs>(this.RibbonCustome_Load);
            this.tab2.ResumeLayout(false);
            this.tab2.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.buttonGroup1.ResumeLayout(false);
            this.buttonGroup1.PerformLayout();
            this.ResumeLayout(false);
        }
        
        private void RibbonCustome_Load(object sender, RibbonUIEventArgs e)
        {

        }

        private void button2_Click(object sender, RibbonControlEventArgs e)
        {
            About f = new About();
            f.ShowDialog();
        }

        private void button4_Click(object sender, RibbonControlEventArgs e)
        {
            // Forwards to the command-group handler, so both Send SMS entries follow the same
            // login check.
            button3_Click(sender, e);
        }

        private void button6_Click(object sender, RibbonControlEventArgs e)
        {
            About f = new About();
            f.ShowDialog();
        }
        
        private void button1_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Any exception from the liveness check or the abort is ignored, so the log dialog
                // still opens.
                if (deliveryReport.thrd.IsAlive)
                    deliveryReport.thrd.Abort();
            }
            catch
            {
            }

            // Any flag value other than "sms" or "smpp" opens no dialog.
            if (Utility.serverComboFlag == "sms")
            {
                logReport m = new logReport();
                m.ShowDialog();
            }
            else if (Utility.serverComboFlag == "smpp")
            {
                logReportSMPP f2 = new logReportSMPP();
                f2.ShowDialog();
            }
        }

        private void button3_Click(object sender, RibbonControlEventArgs e)
        {
            // A null UserName opens only the Login form, so after logging in the user must click
            // again to reach SendSMS.
            if (Utility.UserName == null)
            {
                Login f = new Login();
                f.ShowDialog();
            }
            else
            {
                SendSMS f = new SendSMS();
                f.ShowDialog();
            }
      
        }

        private void btnSummary_Click(object sender, RibbonControlEventArgs e)
        {
            // The flag is compared case-sensitively; a flag such as "SMS" matches neither branch.
            if (Utility.serverComboFlag == "sms")
            {
                monthlySummary f = new monthlySummary();
                f.ShowDialog();
            }
            else if (Utility.serverComboFlag == "smpp")
            {
                monthlySummarySMPP f = new monthlySummarySMPP();
                f.ShowDialog();
            }
        }

        private void btndelivery_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Stops a live log-report thread before the delivery report opens, ignoring any
                // exception it throws.
                if (logReport.thrd.IsAlive)
                    logReport.thrd.Abort();
            }
            catch
            {
            }

            if (Utility.serverComboFlag == "sms")
            {
                deliveryReport f2 = new deliveryReport();
                f2.ShowDialog();
            }
            else if (Utility.serverComboFlag == "smpp")
            {
                deliveryReportSMPP f2 = new deliveryReportSMPP();
                f2.ShowDialog();
            }
        }
    
        private void btncredit_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                if (logReport.thrd.IsAlive)
                    logReport.thrd.Abort();
            }
            catch
            {
            }

            // A separate try block, so a failure while stopping the log thread does not skip
            // stopping the delivery thread.
            try
            {
                if (deliveryReport.thrd.IsAlive)
                    deliveryReport.thrd.Abort();
            }
            catch
            {
            }

            creditDetails f3 = new creditDetails();
            f3.ShowDialog();
        }

        private void btnLogin_Click(object sender, RibbonControlEventArgs e)
        {
            Login f = new Login();
            f.ShowDialog();
        }

        private void btnhelp_Click(object sender, RibbonControlEventArgs e)
        {
            // The dialog caption comes from Utility.CompanyName.
            System.Windows.Forms.MessageBox.Show("1. Click UserLogin and log in with your user name, password, server IP and server type (sms or smpp).\r\n" +
                "2. Send SMS sends a text, flash or Unicode message to one or more mobile numbers.\r\n" +
                "3. Log, Delivery Report and Summary show the messages you sent, their delivery and the month's summary.\r\n" +
                "4. Credit Details shows the credit allotted, used and left.", Utility.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void button5_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                if (deliveryReport.thrd.IsAlive)
                    deliveryReport.thrd.Abort();
            }
            catch
            {
            }

            // Opens the sms-variant logReport without checking serverComboFlag, unlike
            // button1_Click.
            logReport m = new logReport();
            m.ShowDialog();
        }
    }
}
