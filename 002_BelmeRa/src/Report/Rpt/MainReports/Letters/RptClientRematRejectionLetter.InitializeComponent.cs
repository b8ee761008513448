// The designer part of RptClientRematRejectionLetter (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRematRejectionLetter
    {
        private bool _isESignEnable;
        private DevExpress.XtraReports.UI.XRPictureBox imageESignature;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPAddressLine1;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPAddressLine2;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPAddressLine3;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPDP;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPDepositoryAddress;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPDepositoryName;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPName;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPRD;
        private DevExpress.XtraReports.UI.XRLabel lblDetailsMsg;
        private DevExpress.XtraReports.UI.XRLabel lblFooterMessage;
        private DevExpress.XtraReports.Parameters.Parameter lblReportName;
        private DevExpress.XtraReports.Parameters.Parameter lblReportPath;
        private DevExpress.XtraReports.UI.XRLabel lbllineSeparator;
        private DevExpress.XtraReports.UI.XRLabel lbllineSeparatorl;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel richtextEsignDate;
        private DevExpress.XtraReports.UI.XRLabel richtextesign;
        private DevExpress.XtraReports.UI.XRLabel stampimunedown;
        private DevExpress.XtraReports.UI.XRLabel xrRematRejectionTextBox3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        private DevExpress.XtraReports.UI.XRRichText xrRichText6;
        private void InitializeComponent()
        {
        }
    }
}
