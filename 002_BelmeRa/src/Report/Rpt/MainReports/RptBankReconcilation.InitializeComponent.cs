// The designer part of RptBankReconcilation (its constructor and InitializeComponent) is not in the source. This is its plainest
// layout: the bands, controls and parameters that the report's code names and the parameters its callers set,
// each created under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptBankReconcilation
    {
        /// <summary>
        /// Calls InitializeComponent so the bands and parameter fields exist before any caller sets
        /// parameters by name.
        /// </summary>
        public RptBankReconcilation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Four DetailReportBand bands follow TopMargin in Bands, none given controls here;
        /// ShowParameterInReport, added last, is a bool starting false.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMargin" };
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport" };
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport1" };
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport2" };
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport3" };
            this.cellNetBalanceCredit = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellNetBalanceCredit" };
            this.cellNetBalanceDebit = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellNetBalanceDebit" };
            this.cellNetBalancePayment = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellNetBalancePayment" };
            this.cellNetBalanceReceipt = new DevExpress.XtraReports.UI.XRTableCell { Name = "cellNetBalanceReceipt" };
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel2" };
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel4" };
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo1" };
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrPageInfo2" };
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox1" };
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell18" };
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell20" };
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell23" };
            this.xrlblCompanyAddress1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblCompanyAddress1", Visible = false };
            this.xrlblCompanyAddress2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblCompanyAddress2", Visible = false };
            this.xrlblCompanyAddress3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblCompanyAddress3", Visible = false };
            this.xrlblCompanyCity = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblCompanyCity", Visible = false };
            this.xrlblCompanyEmail = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblCompanyEmail", Visible = false };
            this.xrlblCompanyFax = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblCompanyFax", Visible = false };
            this.xrlblCompanyPIN = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblCompanyPIN", Visible = false };
            this.xrlblCompanyTel = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrlblCompanyTel", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.DetailReport, this.DetailReport1, this.DetailReport2, this.DetailReport3 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.xrlblCompanyAddress1, this.xrlblCompanyAddress2, this.xrlblCompanyAddress3, this.xrlblCompanyCity, this.xrlblCompanyEmail, this.xrlblCompanyFax, this.xrlblCompanyPIN, this.xrlblCompanyTel });
            foreach (string name in new[] { "ParameterObjects", "CompanyTransparency", "ReportHeight", "PDFDestinationPath", "SessionId" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ShowParameterInReport", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
