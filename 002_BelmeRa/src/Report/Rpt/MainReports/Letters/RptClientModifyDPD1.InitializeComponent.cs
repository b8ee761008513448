// The designer part of RptClientModifyDPD1 (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientModifyDPD1
    {
        private bool IsBOLogoDisplay;
        private System.Collections.Generic.List<BelmeRa.Model.Reports.RptInternalRejectionAndClientModifyLetterSC> dataSource;
        private DevExpress.XtraReports.UI.XRLabel fmtSignName;
        private DevExpress.XtraReports.UI.XRPictureBox picDigitalSignature;
        private DevExpress.XtraReports.UI.XRPictureBox picLetter;
        private DevExpress.XtraReports.UI.XRLabel txtAffixedBy;
        private DevExpress.XtraReports.UI.XRLabel txtAuthoSignature;
        private DevExpress.XtraReports.Parameters.Parameter txtBOEmail;
        private DevExpress.XtraReports.Parameters.Parameter txtBOEmailBCC;
        private DevExpress.XtraReports.Parameters.Parameter txtBOPhone;
        private DevExpress.XtraReports.Parameters.Parameter txtBOProcess;
        private DevExpress.XtraReports.Parameters.Parameter txtBOROId;
        private DevExpress.XtraReports.Parameters.Parameter txtBOSenderDesignation;
        private DevExpress.XtraReports.Parameters.Parameter txtBOSenderName;
        private DevExpress.XtraReports.Parameters.Parameter txtBOSignatory;
        private DevExpress.XtraReports.UI.XRLabel txtSignName;
        private DevExpress.XtraReports.UI.XRLabel txtSignedBy;
        private DevExpress.XtraReports.UI.XRLabel txtSignedDate;
        private DevExpress.XtraReports.UI.XRLabel txtSinature;
        private DevExpress.XtraReports.UI.XRLabel xtrReportHeader;
        private void InitializeComponent()
        {
        }
    }
}
