// The designer part of RptEmailStatusFm (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MISReports
{
    public partial class RptEmailStatusFm
    {
        /// <summary>
        /// The eight Company parameters are hidden (Visible = false), so they never show in a
        /// parameter prompt; the report only gets their values when something sets them by name or
        /// through these fields.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter CompanyEmail;
        private DevExpress.XtraReports.Parameters.Parameter CompanyFax;
        private DevExpress.XtraReports.Parameters.Parameter CompanyId;
        private DevExpress.XtraReports.Parameters.Parameter CompanyName;
        private DevExpress.XtraReports.Parameters.Parameter CompanyPhone;
        private DevExpress.XtraReports.Parameters.Parameter CompanyTagline;
        private DevExpress.XtraReports.Parameters.Parameter CompanyWebsite;
        /// <summary>
        /// These labels and the picture box get only a Name; InitializeComponent adds them to no
        /// band, so they have no position and print nothing until other code places them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel TopMB;
        private DevExpress.XtraReports.UI.XRLabel footerCustom;
        private DevExpress.XtraReports.UI.XRLabel footerPageNo;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel xrlbl_Footer;
        private DevExpress.XtraReports.UI.XRLabel xrlbl_FooterCalc;
        /// <summary>
        /// Parameters ends up holding the eight field-backed parameters followed by the twenty-two
        /// listed by name, all hidden, so a lookup through Parameters[name] works for either kind,
        /// while only the first eight can also be reached as fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMB = new DevExpress.XtraReports.UI.XRLabel { Name = "TopMB" };
            this.footerCustom = new DevExpress.XtraReports.UI.XRLabel { Name = "footerCustom" };
            this.footerPageNo = new DevExpress.XtraReports.UI.XRLabel { Name = "footerPageNo" };
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picLogo" };
            this.xrlbl_Footer = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlbl_Footer" };
            this.xrlbl_FooterCalc = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlbl_FooterCalc" };
            this.CompanyAddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyAddress", Visible = false };
            this.CompanyEmail = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyEmail", Visible = false };
            this.CompanyFax = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyFax", Visible = false };
            this.CompanyId = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyId", Visible = false };
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyName", Visible = false };
            this.CompanyPhone = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyPhone", Visible = false };
            this.CompanyTagline = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyTagline", Visible = false };
            this.CompanyWebsite = new DevExpress.XtraReports.Parameters.Parameter { Name = "CompanyWebsite", Visible = false };
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.CompanyAddress, this.CompanyEmail, this.CompanyFax, this.CompanyId, this.CompanyName, this.CompanyPhone, this.CompanyTagline, this.CompanyWebsite });
            foreach (string name in new[] { "reportParam", "ReportForClientMail", "ReportHeaderHeight", "showFooterLogoText", "reportFileDir", "Param_EmailDate", "BranchCodeName", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3", "CompanyCityStatePin", "CompanyContactDetails", "FileName", "NSORTORDER", "ReportPath", "ReportType", "bRunDateRunTime", "nReportTop", "sPrePrinted", "strCompanyDetails", "strfromDate", "strtoDate" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
        }
    }
}
