// The designer part of RptTransactionStatusDetail (its constructor and InitializeComponent) is not in the source. This is its plainest
// layout: the bands, controls and parameters that the report's code names and the parameters its callers set,
// each created under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptTransactionStatusDetail
    {
        /// <summary>
        /// Runs InitializeComponent so the bands, controls and parameters exist before anything
        /// uses them.
        /// </summary>
        public RptTransactionStatusDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Here TopMargin is a parameter name, not a band; IsCompanyHeaderNeeded is the only
        /// parameter typed bool, and it starts false.
        /// </summary>
        private void InitializeComponent()
        {
            this.offMarketDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c8301562b5481c78d4e3f9b1e867a88f3" };
            this.onMarketDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c88c340ba46833e6c9112867c7972381c" };
            this.earlyPayinDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cb6f60a73fd9400a64aca52f75d53cd9f" };
            this.interDepositoryDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cd6d06ec3dd194b47481f223d808d3d5c" };
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox { Name = "c1fbed381df310f58e2ea3560f5fe74b9" };
            this.confirmPageInfo = new DevExpress.XtraReports.UI.XRLabel { Name = "c22907b56f05123b6b971dde6eb5f1f4d" };
            this.confirmLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c2ef3922a08d8fe6199373ada12f56d88" };
            this.footerPageLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c547d46e47a6003aa39155bd49ead98ef" };
            this.footerPageNumberInfo = new DevExpress.XtraReports.UI.XRLabel { Name = "c743758605404d0010052e612adf202de" };
            this.topMarginBand = new DevExpress.XtraReports.UI.XRLabel { Name = "c7957908eb7ab32b6ad9b385edf7b4f54" };
            this.c19dceced3f2eecb0a326bd0b886b5ba5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c19dceced3f2eecb0a326bd0b886b5ba5", Visible = false };
            this.c3081972d2891c73ae0cbcfd85ea9a6fe = new DevExpress.XtraReports.Parameters.Parameter { Name = "c3081972d2891c73ae0cbcfd85ea9a6fe", Visible = false };
            this.c3706920c80fb2f80e05e40f450056c3e = new DevExpress.XtraReports.Parameters.Parameter { Name = "c3706920c80fb2f80e05e40f450056c3e", Visible = false };
            this.paramFolderPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "c6fcc66f00697a7ca26be1697d5b6618a", Visible = false };
            this.c75d60162409d2509ad520435a244d0f4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c75d60162409d2509ad520435a244d0f4", Visible = false };
            this.ca4a01a21d685b24c51e8a01a1ffd9b26 = new DevExpress.XtraReports.Parameters.Parameter { Name = "ca4a01a21d685b24c51e8a01a1ffd9b26", Visible = false };
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "caa2c2ccd4ef6a38ee59eafb76fb22eb3", Visible = false };
            this.cc0860c59e26b6de6db0b50496f8850b1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "cc0860c59e26b6de6db0b50496f8850b1", Visible = false };
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "cd47307e51133ca07b7f4759cf1e4654e", Visible = false };
            this.cf074ad157f2b69571f15b656ab55d097 = new DevExpress.XtraReports.Parameters.Parameter { Name = "cf074ad157f2b69571f15b656ab55d097", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.offMarketDetailReport, this.onMarketDetailReport, this.earlyPayinDetailReport, this.interDepositoryDetailReport });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.c19dceced3f2eecb0a326bd0b886b5ba5, this.c3081972d2891c73ae0cbcfd85ea9a6fe, this.c3706920c80fb2f80e05e40f450056c3e, this.paramFolderPath, this.c75d60162409d2509ad520435a244d0f4, this.ca4a01a21d685b24c51e8a01a1ffd9b26, this.caa2c2ccd4ef6a38ee59eafb76fb22eb3, this.cc0860c59e26b6de6db0b50496f8850b1, this.paramFileName, this.cf074ad157f2b69571f15b656ab55d097 });
            foreach (string name in new[] { "ddlYesNo", "TopMargin", "CompanyName", "CompanyName1", "Parameter1", "Parameter2", "Parameter3", "Parameterrr1", "_OutPut", "_PreOrPrintIndicator", "_ReportLine1", "_ReportLine2", "_ReportLine3", "_ReportLine4", "_custodian", "_datarange", "_dr", "_isRunDateRunTime", "pReportData" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsCompanyHeaderNeeded", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
