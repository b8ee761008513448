// The designer part of RptEmailStatusFm (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MISReports
{
    public partial class RptEmailStatusFm
    {
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress;
        private DevExpress.XtraReports.Parameters.Parameter CompanyEmail;
        private DevExpress.XtraReports.Parameters.Parameter CompanyFax;
        private DevExpress.XtraReports.Parameters.Parameter CompanyId;
        private DevExpress.XtraReports.Parameters.Parameter CompanyName;
        private DevExpress.XtraReports.Parameters.Parameter CompanyPhone;
        private DevExpress.XtraReports.Parameters.Parameter CompanyTagline;
        private DevExpress.XtraReports.Parameters.Parameter CompanyWebsite;
        private DevExpress.XtraReports.UI.XRLabel TopMB;
        private DevExpress.XtraReports.UI.XRLabel footerCustom;
        private DevExpress.XtraReports.UI.XRLabel footerPageNo;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel xrlbl_Footer;
        private DevExpress.XtraReports.UI.XRLabel xrlbl_FooterCalc;
        private void InitializeComponent()
        {
        }
    }
}
