// The designer part of RptAllTransHoldingReport (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptAllTransHoldingReport
    {
        private DevExpress.XtraReports.UI.XRLabel XRLabel1;
        private DevExpress.XtraReports.UI.XRLabel XRLabel2;
        private DevExpress.XtraReports.UI.DetailReportBand XrHoldingReport;
        private DevExpress.XtraReports.UI.DetailReportBand XrTransactionReport;
        private DevExpress.XtraReports.UI.XRLabel lblAnnexueThreeDate;
        private DevExpress.XtraReports.UI.XRLabel lblClientIdreport;
        private DevExpress.XtraReports.Parameters.Parameter lblEmailTo;
        private DevExpress.XtraReports.UI.XRLabel lblUnSuppTransSeqNo;
        private DevExpress.XtraReports.UI.XRLabel lblannexuethreeseqno;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchaddress;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchcincorgstno;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchcity;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchemail;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchname;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchpanorgstno;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchphoneno;
        private DevExpress.XtraReports.Parameters.Parameter lblbranchpin;
        private DevExpress.XtraReports.UI.XRLabel lblclientid;
        private DevExpress.XtraReports.UI.XRLabel lbldaterange;
        private DevExpress.XtraReports.UI.XRLabel lbldpid;
        private DevExpress.XtraReports.UI.XRLabel lbldpidreport;
        private DevExpress.XtraReports.UI.XRLabel lblrequesteddate;
        private DevExpress.XtraReports.UI.XRLabel lblrequesteddatereport;
        private DevExpress.XtraReports.Parameters.Parameter ldptNSDLHoldingTransVoilation;
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel xrDpId;
        private DevExpress.XtraReports.UI.XRTable xrTableHoldingTitleRow;
        private DevExpress.XtraReports.UI.XRLabel xrlabelClientId;
        private DevExpress.XtraReports.UI.XRLabel xrlbldaterangetrans;
        private void InitializeComponent()
        {
        }
    }
}
