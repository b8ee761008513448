// The designer part of RptOnlineOfflineTrading (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MISReports
{
    public partial class RptOnlineOfflineTrading
    {
        private double exeTradeQty;
        private double amount;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRPictureBox ControlLogo;
        private DevExpress.XtraReports.UI.XRLabel ControlOnMarketReceiptTotAmount;
        private DevExpress.XtraReports.UI.XRLabel ControlOnMarketReceiptTotQty;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        private System.Collections.Generic.List<BelmeRa.Model.MISReports.ReportOnLineOffLineSC> outReportList;
        private DevExpress.XtraReports.UI.XRLabel pagenumber;
        private DevExpress.XtraReports.UI.XRLabel pagenumber2;
        private DevExpress.XtraReports.Parameters.Parameter strFileName;
        private DevExpress.XtraReports.Parameters.Parameter strOutputPath;
        private DevExpress.XtraReports.UI.XtraReport thisMRGTReport;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter ucCompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter ucCompanyEmailid;
        private DevExpress.XtraReports.Parameters.Parameter ucCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter ucCompanyPhoneNo;
        private DevExpress.XtraReports.Parameters.Parameter ucDPID;
        private DevExpress.XtraReports.Parameters.Parameter ucFooter;
        private DevExpress.XtraReports.Parameters.Parameter ucHead;
        private DevExpress.XtraReports.Parameters.Parameter ucREPORTNAME;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private void InitializeComponent()
        {
        }
    }
}
