// The designer part of RptTrialBalanceReport (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptTrialBalanceReport
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand;
        private DevExpress.XtraReports.UI.XRLabel GroupDetailRow;
        private DevExpress.XtraReports.UI.XRLabel GroupOprandDetailRow;
        private DevExpress.XtraReports.UI.XRLabel GroupOprandHeaderName;
        private DevExpress.XtraReports.UI.XRLabel lbOraganisationName;
        private DevExpress.XtraReports.UI.XRLabel lblBranch;
        private DevExpress.XtraReports.UI.XRLabel lblGroupHeaderName;
        private DevExpress.XtraReports.UI.XRPictureBox picCompany;
        private DevExpress.XtraReports.Parameters.Parameter prmChkOr;
        private DevExpress.XtraReports.Parameters.Parameter prmExportFileName;
        private DevExpress.XtraReports.Parameters.Parameter prmExportPath;
        private DevExpress.XtraReports.Parameters.Parameter prmType;
        private DevExpress.XtraReports.Parameters.Parameter prmdCondition;
        private DevExpress.XtraReports.Parameters.Parameter prmdOprAcOptions;
        private DevExpress.XtraReports.Parameters.Parameter prmgroupCode;
        private DevExpress.XtraReports.Parameters.Parameter prmgroupName;
        private DevExpress.XtraReports.Parameters.Parameter prmshwitem;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelBranchCode;
        private DevExpress.XtraReports.UI.XRLabel xrOrganisationName;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private void InitializeComponent()
        {
        }
    }
}
