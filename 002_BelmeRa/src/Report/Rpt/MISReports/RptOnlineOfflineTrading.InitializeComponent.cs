// The designer part of RptOnlineOfflineTrading (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report, the print handlers named for its elements
// attached; nothing is placed, sized or styled.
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
        /// <summary>
        /// The five detail bands go into Bands after topMarginBand1, in this order. Only
        /// DetailReport1 and DetailReport2 get BeforePrint handlers, so only those two run code
        /// before they print.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport4;
        /// <summary>
        /// InitializeComponent does not set outReportList, so it stays null until other code of the
        /// class assigns it.
        /// </summary>
        private System.Collections.Generic.List<BelmeRa.Model.MISReports.ReportOnLineOffLineSC> outReportList;
        private DevExpress.XtraReports.UI.XRLabel pagenumber;
        private DevExpress.XtraReports.UI.XRLabel pagenumber2;
        /// <summary>
        /// These ten parameters are both fields and members of Parameters. The twenty listed later
        /// exist only in Parameters and must be reached as Parameters[name].
        /// </summary>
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
        /// <summary>
        /// InitializeComponent creates the bands and controls, then the ten field parameters, then
        /// twenty hidden parameters from the list (three literal names and seventeen Const names).
        /// Next it adds reportpageNumber, the only parameter here with a type and a starting value:
        /// bool, false. Reading it before any caller sets it therefore gives false rather than
        /// null. The two BeforePrint handlers are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "topMarginBand1" };
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport" };
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport1" };
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport2" };
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport3" };
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport4" };
            this.ControlLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "ControlLogo" };
            this.ControlOnMarketReceiptTotAmount = new DevExpress.XtraReports.UI.XRLabel { Name = "ControlOnMarketReceiptTotAmount" };
            this.ControlOnMarketReceiptTotQty = new DevExpress.XtraReports.UI.XRLabel { Name = "ControlOnMarketReceiptTotQty" };
            this.pagenumber = new DevExpress.XtraReports.UI.XRLabel { Name = "pagenumber" };
            this.pagenumber2 = new DevExpress.XtraReports.UI.XRLabel { Name = "pagenumber2" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo1" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo2" };
            this.strFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "strFileName", Visible = false };
            this.strOutputPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "strOutputPath", Visible = false };
            this.ucCompanyAddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "ucCompanyAddress", Visible = false };
            this.ucCompanyEmailid = new DevExpress.XtraReports.Parameters.Parameter { Name = "ucCompanyEmailid", Visible = false };
            this.ucCompanyName = new DevExpress.XtraReports.Parameters.Parameter { Name = "ucCompanyName", Visible = false };
            this.ucCompanyPhoneNo = new DevExpress.XtraReports.Parameters.Parameter { Name = "ucCompanyPhoneNo", Visible = false };
            this.ucDPID = new DevExpress.XtraReports.Parameters.Parameter { Name = "ucDPID", Visible = false };
            this.ucFooter = new DevExpress.XtraReports.Parameters.Parameter { Name = "ucFooter", Visible = false };
            this.ucHead = new DevExpress.XtraReports.Parameters.Parameter { Name = "ucHead", Visible = false };
            this.ucREPORTNAME = new DevExpress.XtraReports.Parameters.Parameter { Name = "ucREPORTNAME", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand1, this.DetailReport, this.DetailReport1, this.DetailReport2, this.DetailReport3, this.DetailReport4 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.strFileName, this.strOutputPath, this.ucCompanyAddress, this.ucCompanyEmailid, this.ucCompanyName, this.ucCompanyPhoneNo, this.ucDPID, this.ucFooter, this.ucHead, this.ucREPORTNAME });
            foreach (string name in new[] { "extraValues", "parameter8", "parameter3", BelmeRa.MISReports.Const.Address1, BelmeRa.MISReports.Const.Address2, BelmeRa.MISReports.Const.Address3, BelmeRa.MISReports.Const.CityStatePincode, BelmeRa.MISReports.Const.Company, BelmeRa.MISReports.Const.Companywithwot, BelmeRa.MISReports.Const.Contact, BelmeRa.MISReports.Const.Criteria, BelmeRa.MISReports.Const.DownloadLocation, BelmeRa.MISReports.Const.FileName, BelmeRa.MISReports.Const.FromDate, BelmeRa.MISReports.Const.NDPId, BelmeRa.MISReports.Const.NReportTop, BelmeRa.MISReports.Const.PreprintedString, BelmeRa.MISReports.Const.ReportOutputType, BelmeRa.MISReports.Const.RunDateRunTime, BelmeRa.MISReports.Const.ToDate })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "reportpageNumber", Type = typeof(bool), Value = false, Visible = false });
            this.DetailReport1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DetailReport1_BeforePrint);
            this.DetailReport2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.DetailReport2_BeforePrint);
        }
    }
}
