// The designer part of RptWelcomeLetter (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptWelcomeLetter
    {
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress1;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress2;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress3;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddress4;
        private DevExpress.XtraReports.Parameters.Parameter CompanyDetailList;
        private DevExpress.XtraReports.Parameters.Parameter CompanyName;
        private DevExpress.XtraReports.Parameters.Parameter PicLogo;
        private DevExpress.XtraReports.Parameters.Parameter PrintedBy;
        private DevExpress.XtraReports.Parameters.Parameter cclientboid;
        private DevExpress.XtraReports.UI.XRTableCell cellPgNo;
        private DevExpress.XtraReports.Parameters.Parameter cpdffilepath;
        private DevExpress.XtraReports.UI.XRLabel lblNoteHeader;
        private DevExpress.XtraReports.UI.XRLabel lblPageNo;
        private DevExpress.XtraReports.UI.XRLabel lblPageNoLabel;
        private DevExpress.XtraReports.UI.XRLabel lblSignatory;
        private DevExpress.XtraReports.UI.XRPictureBox picChargesignature;
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private void InitializeComponent()
        {
        }
    }
}
