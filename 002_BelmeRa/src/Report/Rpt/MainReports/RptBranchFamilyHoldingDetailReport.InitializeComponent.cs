// The designer part of RptBranchFamilyHoldingDetailReport (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptBranchFamilyHoldingDetailReport
    {
        /// <summary>
        /// Callers find parameters by name, so each name here must match their spelling exactly;
        /// ACNoTotalVisibility is the only parameter given a type, bool, and it starts false.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMarginBand1" };
            this.xrHeaderTotalText = new DevExpress.XtraReports.UI.XRLabel { Name = "xrHeaderTotalText" };
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox1" };
            this.ESHR_NoneValueLabel = new DevExpress.XtraReports.UI.XRTableCell { Name = "ESHR_NoneValueLabel" };
            this.xrSubTotalPageInfo = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrSubTotalPageInfo" };
            this.xrSubTotalText = new DevExpress.XtraReports.UI.XRLabel { Name = "xrSubTotalText" };
            this.xrSubTotalValue = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrSubTotalValue" };
            this.xrNoticeType = new DevExpress.XtraReports.UI.XRLabel { Name = "xrNoticeType" };
            this.xrCompanyEmail = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrCompanyEmail", Visible = false };
            this.xrCompanyName = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrCompanyName", Visible = false };
            this.xrCompanyWebsite = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrCompanyWebsite", Visible = false };
            this.PViewFileNameReport = new DevExpress.XtraReports.Parameters.Parameter { Name = "PViewFileNameReport", Visible = false };
            this.xrCompanyTel = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrCompanyTel", Visible = false };
            this.xrCompanyRegistrationNo = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrCompanyRegistrationNo", Visible = false };
            this.xrCompanyFax = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrCompanyFax", Visible = false };
            this.xrCompanyBin = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrCompanyBin", Visible = false };
            this.xrCompanyAddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrCompanyAddress", Visible = false };
            this.PViewFilePath = new DevExpress.XtraReports.Parameters.Parameter { Name = "PViewFilePath", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMarginBand1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.xrCompanyEmail, this.xrCompanyName, this.xrCompanyWebsite, this.PViewFileNameReport, this.xrCompanyTel, this.xrCompanyRegistrationNo, this.xrCompanyFax, this.xrCompanyBin, this.xrCompanyAddress, this.PViewFilePath });
            foreach (string name in new[] { "ReportParameterBean", "CompProfCode", "CompanyReportLogoHeight", "UserID", "AccountTypeCodes", "CADDRESS1", "CADDRESS2", "CADDRESS3", "CADDRESSCITYPIN", "CCOMPANYNAME", "CHEAD", "CHEADER", "CPREPRINTED", "CTELIO", "REPORTOUTPUTTYPE", "REPORTTITLE", "bAllSelected", "bAlphabetical", "bRunDateRunTime", "nSortOrder", "ncriteria", "strFileName", "BranchFamilyName", "CCOMPANYADDRESS1", "CCOMPANYADDRESS2", "CCOMPANYADDRESS3", "CCOMPANYCITYSTATEPIN", "CCOMPANYCONTACTDETAILS", "CDIGITALSIGNMSG", "ComplianceDetails", "NDPID", "NReportTop", "NSORTORDER", "PrePrinted", "Prefix", "ProductType", "ReportName", "ReportOutputType", "RunDate" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["UserID"].Value = string.Empty;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "ACNoTotalVisibility", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
