// The designer part of RptClientDematSetupLetter (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDematSetupLetter
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private bool _isDefaultDigitalSign;
        private DevExpress.XtraReports.UI.XRPictureBox pcCompanyLogoDP;
        private DevExpress.XtraReports.UI.XRPictureBox pcSignatureDP;
        private DevExpress.XtraReports.Parameters.Parameter pdfPath;
        private DevExpress.XtraReports.Parameters.Parameter reportName;
        private DevExpress.XtraReports.Parameters.Parameter xrTableLabelATPaymentDate;
        private DevExpress.XtraReports.Parameters.Parameter xrTableLabelPANNOVALUE;
        private DevExpress.XtraReports.Parameters.Parameter xrTableLabelPT;
        private DevExpress.XtraReports.Parameters.Parameter xrTableLabelPanNo;
        private DevExpress.XtraReports.UI.XRLabel xrlDDChequePayableLabelDP;
        private DevExpress.XtraReports.UI.XRLabel xrlDetailsMsCDP;
        private DevExpress.XtraReports.UI.XRLabel xrlFooterMsgDP;
        private DevExpress.XtraReports.UI.XRLabel xrlPassbokkPaymentPassVoucherLabelDP;
        private DevExpress.XtraReports.UI.XRLabel xrlPassbookPaymentAmountVoucherLabelDP;
        private DevExpress.XtraReports.UI.XRLabel xrlPaymentModeVoucherText;
        private DevExpress.XtraReports.UI.XRLabel xrlScriptsValueDP;
        private DevExpress.XtraReports.UI.XRLabel xrlSignatureMsgLabelDP;
        private DevExpress.XtraReports.UI.XRLabel xrlTakeNoticeDP;
        private DevExpress.XtraReports.Parameters.Parameter xrxtblcCompanyTANNO;
        private DevExpress.XtraReports.Parameters.Parameter xrxtblcDpTANNO;
        private DevExpress.XtraReports.Parameters.Parameter xrxtblcPaymentAmountValue;
        private DevExpress.XtraReports.Parameters.Parameter xrxtblcPaymentModeValue;
        private void InitializeComponent()
        {
        }
    }
}
