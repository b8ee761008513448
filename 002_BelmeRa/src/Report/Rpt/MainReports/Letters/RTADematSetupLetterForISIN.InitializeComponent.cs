// The designer part of RTADematSetupLetterForISIN (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADematSetupLetterForISIN
    {
        private DevExpress.XtraReports.UI.DetailBand DetailBand1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private bool bisRTAAddress;
        private DevExpress.XtraReports.Parameters.Parameter dpClientIdParameter;
        private DevExpress.XtraReports.Parameters.Parameter dpIdParameter;
        private DevExpress.XtraReports.UI.XRLabel lblStaticTextBOReferenceNumber;
        private DevExpress.XtraReports.UI.XRPictureBox picReportHeader;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextCOMPADD1;
        private DevExpress.XtraReports.UI.XRRichText xrRichTextCOMPADD2;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
        private DevExpress.XtraReports.Parameters.Parameter xrlblDpAccountNumber;
        private DevExpress.XtraReports.Parameters.Parameter xrlblDpBank;
        private DevExpress.XtraReports.Parameters.Parameter xrlblEmailAddress;
        private DevExpress.XtraReports.Parameters.Parameter xrlblMobileNumber;
        private DevExpress.XtraReports.UI.XRLabel xrlbldpclientid;
        private DevExpress.XtraReports.UI.XRLabel xrlbldpclientidcaption;
        private DevExpress.XtraReports.UI.XRLabel xrlbldpid;
        private DevExpress.XtraReports.Parameters.Parameter xrlblprimaryholderpanno;
        private DevExpress.XtraReports.Parameters.Parameter xrlblsecurityname;
        private DevExpress.XtraReports.Parameters.Parameter xrlbltransactiondate;
        private DevExpress.XtraReports.Parameters.Parameter xrlbltransactiontime;
        private DevExpress.XtraReports.UI.XRLine xrlineheaderblock;
        private DevExpress.XtraReports.UI.XRLine xrlinepageblock;
        private DevExpress.XtraReports.UI.XRLine xrlinesign;
        private DevExpress.XtraReports.UI.XRPanel xrpanelheaderblock;
        private DevExpress.XtraReports.UI.XRLabel xrsbbottomsign;
        private void InitializeComponent()
        {
        }
    }
}
