// The designer part of RptClientRestatRejection (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRestatRejection
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine1;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine2;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine3;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine4;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine5;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine6;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine7;
        private DevExpress.XtraReports.Parameters.Parameter pHeaderLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox3;
        private void InitializeComponent()
        {
        }
    }
}
