// The designer part of RptcashBankReceiptPayment (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.VoucherPrint
{
    public partial class RptcashBankReceiptPayment
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLblDate;
        private DevExpress.XtraReports.UI.XRLabel xrLblDtTm;
        private DevExpress.XtraReports.UI.XRLabel xrLblReportBy;
        private DevExpress.XtraReports.UI.XRLabel xrLblTime;
        /// <summary>
        /// xrParam10 to xrParam19 are ten hidden parameters with fields of their own. The names
        /// registered in the loop below have no fields.
        /// </summary>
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
        /// <summary>
        /// Names each control after its field and adds only TopMargin to Bands. It then registers
        /// hidden parameters in this order: the ten xrParam fields, three literal names, and the
        /// nineteen CBJvVoucharPrintingReport_Resources constants that RptJournalVoucherReport also
        /// uses. Last comes IsPrintReportInfo, the only typed one, a bool starting false.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMargin" };
            this.xrLblDate = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLblDate" };
            this.xrLblDtTm = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLblDtTm" };
            this.xrLblReportBy = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLblReportBy" };
            this.xrLblTime = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLblTime" };
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox4" };
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell11" };
            this.xrParam10 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam10", Visible = false };
            this.xrParam11 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam11", Visible = false };
            this.xrParam12 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam12", Visible = false };
            this.xrParam13 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam13", Visible = false };
            this.xrParam14 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam14", Visible = false };
            this.xrParam15 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam15", Visible = false };
            this.xrParam16 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam16", Visible = false };
            this.xrParam17 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam17", Visible = false };
            this.xrParam18 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam18", Visible = false };
            this.xrParam19 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrParam19", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.xrParam10, this.xrParam11, this.xrParam12, this.xrParam13, this.xrParam14, this.xrParam15, this.xrParam16, this.xrParam17, this.xrParam18, this.xrParam19 });
            foreach (string name in new[] { "ReportClassParam", "AccReportModuleName", "HeaderSpace", BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.ISRUNDATETIME, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.LoginId, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.ReportType, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._nOrderBy, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._txtType, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcAddress, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcAddress11, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcAddress12, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcAddress13, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcCompanyName, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrcContactDetail, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrlAllBranch, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrlFromDate, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrlToDate, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources._xrlprePrinted, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.cCLIENTLIST, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.xrcCINandPAN, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.xrcCompanyName, BelmeRa.Report.Type.VoucharPrinting.CBJvVoucharPrintingReport_Resources.xrptVoucherFile })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsPrintReportInfo", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
