// The designer part of RptClientTransactionSt (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptClientTransactionSt
    {
        /// <summary>
        /// Never assigned here, so it stays null until the report's code fills it.
        /// </summary>
        private System.Collections.Generic.List<BelmeRa.Model.Reports.ReportTranSC> reportTranList;
        private DevExpress.XtraReports.UI.XRLabel c2873b22f86c1601aa6a1d86c976751ad;
        /// <summary>
        /// The field name and the control's Name differ (its Name is
        /// c2a4928ebaf871ade57dded5baa1c89e7). The same holds for lblBreakdownBalance,
        /// lblSingleClient and the margin controls, so any lookup by control name must use the Name
        /// string.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblNominee;
        private DevExpress.XtraReports.UI.XRLabel lblBreakdownBalance;
        private DevExpress.XtraReports.UI.XRLabel c8e344dfc2fb1a1e234a3f1f3b9a84ab6;
        private DevExpress.XtraReports.UI.XRLabel lblSingleClient;
        private DevExpress.XtraReports.UI.XRLabel lblInterest;
        /// <summary>
        /// Not created here. ExportExcelMethod reads POutputPath and pFileName from this report's
        /// Parameters, so the field must hold a report with both set before XLSX output; for
        /// example, C:\Out and Stmt give C:\Out\Stmt_B.xlsx.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRLabel c7a3802da817e5b443b666608929a683a;
        private DevExpress.XtraReports.Parameters.Parameter c75d60162409d2509ad520435a244d0f4;
        private DevExpress.XtraReports.Parameters.Parameter ca4a01a21d685b24c51e8a01a1ffd9b26;
        private DevExpress.XtraReports.Parameters.Parameter cc0860c59e26b6de6db0b50496f8850b1;
        private DevExpress.XtraReports.Parameters.Parameter c3706920c80fb2f80e05e40f450056c3e;
        private DevExpress.XtraReports.Parameters.Parameter c19dceced3f2eecb0a326bd0b886b5ba5;
        private DevExpress.XtraReports.Parameters.Parameter caa2c2ccd4ef6a38ee59eafb76fb22eb3;
        private DevExpress.XtraReports.Parameters.Parameter cf074ad157f2b69571f15b656ab55d097;
        private DevExpress.XtraReports.Parameters.Parameter c3081972d2891c73ae0cbcfd85ea9a6fe;
        /// <summary>
        /// Only topMarginBand is added to Bands; the line, labels, page infos and cells are created
        /// but placed in no band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine topMarginLine;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.UI.XRLabel confirmLabel;
        private DevExpress.XtraReports.UI.XRPageInfo confirmPageInfo;
        private DevExpress.XtraReports.UI.XRLabel footerPageLabel;
        private DevExpress.XtraReports.UI.XRPageInfo footerPageNumberInfo;
        private DevExpress.XtraReports.UI.XRTableCell c1bd4b1200037ac522b2645aef2718da9;
        private DevExpress.XtraReports.UI.XRTableCell c269800b4fdb067e2618a7957d2aae32d;
        private DevExpress.XtraReports.UI.XRTableCell c70bc8d0f1c3c6628495effb25d2db491;

        /// <summary>
        /// The eight hidden parameter fields are added first, then the named loop adds the rest,
        /// including POutputPath and pFileName. The four empty-text defaults come after the loop
        /// because indexing Parameters by name needs those names to exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand { Name = "c7957908eb7ab32b6ad9b385edf7b4f54" };
            this.c2873b22f86c1601aa6a1d86c976751ad = new DevExpress.XtraReports.UI.XRLabel { Name = "c2873b22f86c1601aa6a1d86c976751ad" };
            this.lblNominee = new DevExpress.XtraReports.UI.XRLabel { Name = "c2a4928ebaf871ade57dded5baa1c89e7" };
            this.lblBreakdownBalance = new DevExpress.XtraReports.UI.XRLabel { Name = "c7cde281212eed5127417d462f02dbc14" };
            this.c8e344dfc2fb1a1e234a3f1f3b9a84ab6 = new DevExpress.XtraReports.UI.XRLabel { Name = "c8e344dfc2fb1a1e234a3f1f3b9a84ab6" };
            this.lblSingleClient = new DevExpress.XtraReports.UI.XRLabel { Name = "cd49eeeaefba6680ae9b74a5e570e75f3" };
            this.lblInterest = new DevExpress.XtraReports.UI.XRLabel { Name = "lblInterest" };
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox { Name = "c1fbed381df310f58e2ea3560f5fe74b9" };
            this.c7a3802da817e5b443b666608929a683a = new DevExpress.XtraReports.UI.XRLabel { Name = "c7a3802da817e5b443b666608929a683a" };
            this.topMarginLine = new DevExpress.XtraReports.UI.XRLine { Name = "cda72e706aec99255c2e4920b3e363217" };
            this.confirmLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c2ef3922a08d8fe6199373ada12f56d88" };
            this.confirmPageInfo = new DevExpress.XtraReports.UI.XRPageInfo { Name = "c22907b56f05123b6b971dde6eb5f1f4d" };
            this.footerPageLabel = new DevExpress.XtraReports.UI.XRLabel { Name = "c547d46e47a6003aa39155bd49ead98ef" };
            this.footerPageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo { Name = "c743758605404d0010052e612adf202de" };
            this.c1bd4b1200037ac522b2645aef2718da9 = new DevExpress.XtraReports.UI.XRTableCell { Name = "c1bd4b1200037ac522b2645aef2718da9" };
            this.c269800b4fdb067e2618a7957d2aae32d = new DevExpress.XtraReports.UI.XRTableCell { Name = "c269800b4fdb067e2618a7957d2aae32d" };
            this.c70bc8d0f1c3c6628495effb25d2db491 = new DevExpress.XtraReports.UI.XRTableCell { Name = "c70bc8d0f1c3c6628495effb25d2db491" };
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell10" };
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrTableCell13" };
            this.c75d60162409d2509ad520435a244d0f4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c75d60162409d2509ad520435a244d0f4", Visible = false };
            this.ca4a01a21d685b24c51e8a01a1ffd9b26 = new DevExpress.XtraReports.Parameters.Parameter { Name = "ca4a01a21d685b24c51e8a01a1ffd9b26", Visible = false };
            this.cc0860c59e26b6de6db0b50496f8850b1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "cc0860c59e26b6de6db0b50496f8850b1", Visible = false };
            this.c3706920c80fb2f80e05e40f450056c3e = new DevExpress.XtraReports.Parameters.Parameter { Name = "c3706920c80fb2f80e05e40f450056c3e", Visible = false };
            this.c19dceced3f2eecb0a326bd0b886b5ba5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "c19dceced3f2eecb0a326bd0b886b5ba5", Visible = false };
            this.caa2c2ccd4ef6a38ee59eafb76fb22eb3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "caa2c2ccd4ef6a38ee59eafb76fb22eb3", Visible = false };
            this.cf074ad157f2b69571f15b656ab55d097 = new DevExpress.XtraReports.Parameters.Parameter { Name = "cf074ad157f2b69571f15b656ab55d097", Visible = false };
            this.c3081972d2891c73ae0cbcfd85ea9a6fe = new DevExpress.XtraReports.Parameters.Parameter { Name = "c3081972d2891c73ae0cbcfd85ea9a6fe", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.topMarginBand });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.c75d60162409d2509ad520435a244d0f4, this.ca4a01a21d685b24c51e8a01a1ffd9b26, this.cc0860c59e26b6de6db0b50496f8850b1, this.c3706920c80fb2f80e05e40f450056c3e, this.c19dceced3f2eecb0a326bd0b886b5ba5, this.caa2c2ccd4ef6a38ee59eafb76fb22eb3, this.cf074ad157f2b69571f15b656ab55d097, this.c3081972d2891c73ae0cbcfd85ea9a6fe });
            foreach (string name in new[] { "pCompanyInformation", "pIsMulComMergPDF", "pTopMargin", "pIsNSDLHeader", "pIsClientwisePDF", "pOutputType", "pIsbifurcatedSummary", "pIsNorminee", "pIsSingleClient", "POutputPath", "pFileName", "pClientId", "pStatementMaster", RptParameterHelper.PARAM_EXPORT_PATH, RptParameterHelper.PARAM_ENCRIPT_PDF_DOCUMENT, RptParameterHelper.PARAM_NON_ELECTRONIC_STATEMENTS_EMAILS, RptParameterHelper.PARAM_SHOW_REPORT, "Address1", "Address2", "Address3", "CityStatePin", "ClientList", "CompanyName", "ContactDetails", "DigitalSignMessage", "FileName", "FilePath", "FromDate", "HtmlPassword", "IsUPC", "LedgerBalance", "PageSkip", "PanCin", "PrePrinted", "PrintBranchName", "PrintFamilyName", "PrintZero", "RegisteredDate", "ReportMessage", "ReportName", "RunDateTime", "ToDate", BelmeRa.Report.Type.Transaction.ReportParametersName.CCompanyAddress1, BelmeRa.Report.Type.Transaction.ReportParametersName.CCompanyAddress2, BelmeRa.Report.Type.Transaction.ReportParametersName.CCompanyAddress3, BelmeRa.Report.Type.Transaction.ReportParametersName.CCompanyAddressPinLandmarkCityStateCountry, BelmeRa.Report.Type.Transaction.ReportParametersName.CCompanyName, BelmeRa.Report.Type.Transaction.ReportParametersName.CCompanyTelFaxEmailWebSite, BelmeRa.Report.Type.Transaction.ReportParametersName.CITPANNo, BelmeRa.Report.Type.Transaction.ReportParametersName.CPrintZero, BelmeRa.Report.Type.Transaction.ReportParametersName.CRegday, BelmeRa.Report.Type.Transaction.ReportParametersName.DFromDate, BelmeRa.Report.Type.Transaction.ReportParametersName.DToDate, BelmeRa.Report.Type.Transaction.ReportParametersName.FileValue, BelmeRa.Report.Type.Transaction.ReportParametersName.HTMLPASSWORD, BelmeRa.Report.Type.Transaction.ReportParametersName.IsRunDate, BelmeRa.Report.Type.Transaction.ReportParametersName.Logopath, BelmeRa.Report.Type.Transaction.ReportParametersName.NClientList, BelmeRa.Report.Type.Transaction.ReportParametersName.NLedgerBalance, BelmeRa.Report.Type.Transaction.ReportParametersName.PageSkip, BelmeRa.Report.Type.Transaction.ReportParametersName.Parametersemailsc, BelmeRa.Report.Type.Transaction.ReportParametersName.PrintBranchName, BelmeRa.Report.Type.Transaction.ReportParametersName.PrintFamilyName, BelmeRa.Report.Type.Transaction.ReportParametersName.Printtop, BelmeRa.Report.Type.Transaction.ReportParametersName.ScripNameWithISIN })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            foreach (string name in new[] { "pIsClientwisePDF", "pOutputType", "pIsNorminee", "pIsSingleClient" }) this.Parameters[name].Value = string.Empty;
        }
    }
}
