using PririZo.SmppService;

namespace PririZo
{
    /// <summary>
    /// logReportSMPP's window over the SMPP plugin service's delivery report.
    /// </summary>
    public partial class deliveryReportSMPP : logReportSMPP
    {
        public deliveryReportSMPP()
        {
            InitializeComponent();
            reportName = "DeliveryReport";
        }

        protected override string getReport(SMPPPluginWSService smppService, string user, string pass, string date, ref string result)
        {
            return smppService.deliveryReport(user, pass, date, ref result);
        }
    }
}
