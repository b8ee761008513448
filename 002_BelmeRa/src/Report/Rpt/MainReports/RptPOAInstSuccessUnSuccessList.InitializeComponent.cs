// The designer part of RptPOAInstSuccessUnSuccessList (its constructor and InitializeComponent) is not in the source. This is its plainest
// layout: the bands, controls and parameters that the report's code names and the parameters its callers set,
// each created under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptPOAInstSuccessUnSuccessList
    {
        /// <summary>
        /// Builds the report's bands, controls and parameters before any other member can use them.
        /// </summary>
        public RptPOAInstSuccessUnSuccessList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// IRemarksPrint is retyped to bool only after the loop has added it, because the indexer
        /// finds a parameter by its name.
        /// </summary>
        private void InitializeComponent()
        {
            this.c22848441f59fc54abd9d029ed73b7746 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c22848441f59fc54abd9d029ed73b7746" };
            this.successDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "c45d2055a8ee6c7e99162547921269f5d" };
            this.cab679ba4934e0d00e9c5e1f1d2fc177f = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cab679ba4934e0d00e9c5e1f1d2fc177f" };
            this.cb38ec4ebfbd15cb982cdc4e77ba74eb3 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cb38ec4ebfbd15cb982cdc4e77ba74eb3" };
            this.cd773dc7bfab2d96e436e25fe64f60713 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "cd773dc7bfab2d96e436e25fe64f60713" };
            this.unSuccessDetailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ce361798da5aefc3acfe82a0ea7927bc0" };
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox { Name = "c1fbed381df310f58e2ea3560f5fe74b9" };
            this.confirmPageInfo = new DevExpress.XtraReports.UI.XRLabel { Name = "c22907b56f05123b6b971dde6eb5f1f4d" };
            this.confirmLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c2ef3922a08d8fe6199373ada12f56d88" };
            this.footerPageLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c547d46e47a6003aa39155bd49ead98ef" };
            this.lblProductName = new DevExpress.XtraReports.UI.XRLabel { Name = "c5d3a66b2eca6fb51fb7e7df643bb46a9" };
            this.footerPageNumberInfo = new DevExpress.XtraReports.UI.XRLabel { Name = "c743758605404d0010052e612adf202de" };
            this.topMarginBand = new DevExpress.XtraReports.UI.XRLabel { Name = "c7957908eb7ab32b6ad9b385edf7b4f54" };
            this.lblReportName = new DevExpress.XtraReports.UI.XRLabel { Name = "cb03225081743dc8767baead63725e36c" };
            this.lblProductNameCaption = new DevExpress.XtraReports.UI.XRLabel { Name = "cd842047e117957b0c0e6b7e595916b49" };
            this.c19dceced3f2eecb0a326bd0b886b5ba5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c19dceced3f2eecb0a326bd0b886b5ba5", Visible = false };
            this.c3081972d2891c73ae0cbcfd85ea9a6fe = new DevExpress.XtraReports.Parameters.Parameter { Name = "c3081972d2891c73ae0cbcfd85ea9a6fe", Visible = false };
            this.c3706920c80fb2f80e05e40f450056c3e = new DevExpress.XtraReports.Parameters.Parameter { Name = "c3706920c80fb2f80e05e40f450056c3e", Visible = false };
            this.c67030158fab96d0df3b68786f85df762 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c67030158fab96d0df3b68786f85df762", Visible = false };
            this.paramFolderPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "c6fcc66f00697a7ca26be1697d5b6618a", Visible = false };
            this.c75d60162409d2509ad520435a244d0f4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c75d60162409d2509ad520435a244d0f4", Visible = false };
            this.ca4a01a21d685b24c51e8a01a1ffd9b26 = new DevExpress.XtraReports.Parameters.Parameter { Name = "ca4a01a21d685b24c51e8a01a1ffd9b26", Visible = false };
            this.cc0860c59e26b6de6db0b50496f8850b1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "cc0860c59e26b6de6db0b50496f8850b1", Visible = false };
            this.paramFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "cd47307e51133ca07b7f4759cf1e4654e", Visible = false };
            this.cf074ad157f2b69571f15b656ab55d097 = new DevExpress.XtraReports.Parameters.Parameter { Name = "cf074ad157f2b69571f15b656ab55d097", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.c22848441f59fc54abd9d029ed73b7746, this.successDetailReport, this.cab679ba4934e0d00e9c5e1f1d2fc177f, this.cb38ec4ebfbd15cb982cdc4e77ba74eb3, this.cd773dc7bfab2d96e436e25fe64f60713, this.unSuccessDetailReport });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.c19dceced3f2eecb0a326bd0b886b5ba5, this.c3081972d2891c73ae0cbcfd85ea9a6fe, this.c3706920c80fb2f80e05e40f450056c3e, this.c67030158fab96d0df3b68786f85df762, this.paramFolderPath, this.c75d60162409d2509ad520435a244d0f4, this.ca4a01a21d685b24c51e8a01a1ffd9b26, this.cc0860c59e26b6de6db0b50496f8850b1, this.paramFileName, this.cf074ad157f2b69571f15b656ab55d097 });
            foreach (string name in new[] { Resources.ReportOption, Resources.IPRODUCTNAME, Resources.ReportTitleIPRODUCTTYPE, Resources.ReportPOAPrintHeight, Resources.IRemarksPrint, "pCompany", "pCompanyAddress1", "pCompanyAddress2", "pCompanyAddress3", "pCompanyCity", "pCompanyName", "pFileName", "pFilePath", "pFromDate", "pPreprintedFormat", "pQtyInWords", "pReportData", "pReportHeader", "pReportOutput", "pReportTop", "pRunDateRunTime", "pSortOrder", "pTINNo", "pTelephone", "pToDate" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Cast to bool by the report: a bool parameter, false until a caller sets it.
            this.Parameters[Resources.IRemarksPrint].Type = typeof(bool);
        }
    }
}
