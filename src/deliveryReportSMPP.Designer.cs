namespace PririZo
{
    partial class deliveryReportSMPP
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1.Text = "Delivery  Report";
            this.Name = "deliveryReportSMPP";
            this.Text = "Delivery Report";
        }

        #endregion
    }
}
