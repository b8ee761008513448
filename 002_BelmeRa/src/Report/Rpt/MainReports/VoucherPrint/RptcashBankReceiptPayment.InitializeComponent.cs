// The designer part of RptcashBankReceiptPayment (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.VoucherPrint
{
    public partial class RptcashBankReceiptPayment
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLblDate;
        private DevExpress.XtraReports.UI.XRLabel xrLblDtTm;
        private DevExpress.XtraReports.UI.XRLabel xrLblReportBy;
        private DevExpress.XtraReports.UI.XRLabel xrLblTime;
        private DevExpress.XtraReports.Parameters.Parameter xrParam10;
        private DevExpress.XtraReports.Parameters.Parameter xrParam11;
        private DevExpress.XtraReports.Parameters.Parameter xrParam12;
        private DevExpress.XtraReports.Parameters.Parameter xrParam13;
        private DevExpress.XtraReports.Parameters.Parameter xrParam14;
        private DevExpress.XtraReports.Parameters.Parameter xrParam15;
        private DevExpress.XtraReports.Parameters.Parameter xrParam16;
        private DevExpress.XtraReports.Parameters.Parameter xrParam17;
        private DevExpress.XtraReports.Parameters.Parameter xrParam18;
        private DevExpress.XtraReports.Parameters.Parameter xrParam19;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private void InitializeComponent()
        {
        }
    }
}
