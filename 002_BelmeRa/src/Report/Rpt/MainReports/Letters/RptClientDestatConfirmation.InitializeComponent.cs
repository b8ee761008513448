// The designer part of RptClientDestatConfirmation (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDestatConfirmation
    {
        private bool isAllowAlignToBottom;
        private DevExpress.XtraReports.UI.XRLabel label26;
        private DevExpress.XtraReports.UI.XRLabel label32;
        private DevExpress.XtraReports.UI.XRLabel label33;
        private DevExpress.XtraReports.UI.XRLabel label34;
        private DevExpress.XtraReports.UI.XRLabel label35;
        private DevExpress.XtraReports.UI.XRLabel label36;
        private DevExpress.XtraReports.Parameters.Parameter parameterfootercompanyaddress;
        private DevExpress.XtraReports.Parameters.Parameter parameterfootercompanyemail;
        private DevExpress.XtraReports.Parameters.Parameter parameterfootercompanyphone;
        private DevExpress.XtraReports.Parameters.Parameter parameterfootercompanyregnumberdp;
        private DevExpress.XtraReports.Parameters.Parameter parameterfooterpannumber;
        private DevExpress.XtraReports.Parameters.Parameter parameterlastbackdontshowhere;
        private DevExpress.XtraReports.Parameters.Parameter parameterpagebody;
        private DevExpress.XtraReports.Parameters.Parameter parameterpagemiddle;
        private DevExpress.XtraReports.Parameters.Parameter parameterpdffilelocation;
        private DevExpress.XtraReports.Parameters.Parameter parameterpdffilename;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private void InitializeComponent()
        {
        }
    }
}
