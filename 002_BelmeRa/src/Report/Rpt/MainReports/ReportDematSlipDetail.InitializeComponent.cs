// The designer part of ReportDematSlipDetail (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class ReportDematSlipDetail
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOAddress;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOBalDate;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOContactPerson;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOId;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOName;
        private DevExpress.XtraReports.Parameters.Parameter ParamBOPhNo;
        private DevExpress.XtraReports.Parameters.Parameter ParamBrokerId;
        private DevExpress.XtraReports.Parameters.Parameter ParamClientAdd;
        private DevExpress.XtraReports.Parameters.Parameter ParamClientName;
        private DevExpress.XtraReports.Parameters.Parameter ParamClientNo;
        private DevExpress.XtraReports.UI.TopMarginBand TopMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel lblBOBalDetails;
        private DevExpress.XtraReports.UI.XRLabel pageInfoBOBalDate;
        private DevExpress.XtraReports.UI.XRPictureBox pictureBoxCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private void InitializeComponent()
        {
        }
    }
}
