// The designer part of RptClientTransactionSt (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptClientTransactionSt
    {
        private System.Collections.Generic.List<BelmeRa.Model.Reports.ReportTranSC> c2495883d6dd461e00e25936c6b95e9b8;
        private DevExpress.XtraReports.UI.XRLabel c2873b22f86c1601aa6a1d86c976751ad;
        private DevExpress.XtraReports.UI.XRLabel c2a4928ebaf871ade57dded5baa1c89e7;
        private DevExpress.XtraReports.UI.XRLabel c7cde281212eed5127417d462f02dbc14;
        private DevExpress.XtraReports.UI.XRLabel c8e344dfc2fb1a1e234a3f1f3b9a84ab6;
        private DevExpress.XtraReports.UI.XRLabel cd49eeeaefba6680ae9b74a5e570e75f3;
        private DevExpress.XtraReports.UI.XRLabel lblInterest;
        private DevExpress.XtraReports.UI.XtraReport cde4feb2fe15591f7a03289351d371a20;
        private DevExpress.XtraReports.UI.XRPictureBox c1fbed381df310f58e2ea3560f5fe74b9;
        private DevExpress.XtraReports.UI.XRLabel c7a3802da817e5b443b666608929a683a;
        private DevExpress.XtraReports.Parameters.Parameter c75d60162409d2509ad520435a244d0f4;
        private DevExpress.XtraReports.Parameters.Parameter ca4a01a21d685b24c51e8a01a1ffd9b26;
        private DevExpress.XtraReports.Parameters.Parameter cc0860c59e26b6de6db0b50496f8850b1;
        private DevExpress.XtraReports.Parameters.Parameter c3706920c80fb2f80e05e40f450056c3e;
        private DevExpress.XtraReports.Parameters.Parameter c19dceced3f2eecb0a326bd0b886b5ba5;
        private DevExpress.XtraReports.Parameters.Parameter caa2c2ccd4ef6a38ee59eafb76fb22eb3;
        private DevExpress.XtraReports.Parameters.Parameter cf074ad157f2b69571f15b656ab55d097;
        private DevExpress.XtraReports.Parameters.Parameter c3081972d2891c73ae0cbcfd85ea9a6fe;
        private DevExpress.XtraReports.UI.XRLine cda72e706aec99255c2e4920b3e363217;
        private DevExpress.XtraReports.UI.TopMarginBand c7957908eb7ab32b6ad9b385edf7b4f54;
        private DevExpress.XtraReports.UI.XRLabel c2ef3922a08d8fe6199373ada12f56d88;
        private DevExpress.XtraReports.UI.XRPageInfo c22907b56f05123b6b971dde6eb5f1f4d;
        private DevExpress.XtraReports.UI.XRLabel c547d46e47a6003aa39155bd49ead98ef;
        private DevExpress.XtraReports.UI.XRPageInfo c743758605404d0010052e612adf202de;
        private DevExpress.XtraReports.UI.XRTableCell c1bd4b1200037ac522b2645aef2718da9;
        private DevExpress.XtraReports.UI.XRTableCell c269800b4fdb067e2618a7957d2aae32d;
        private DevExpress.XtraReports.UI.XRTableCell c70bc8d0f1c3c6628495effb25d2db491;

        private void InitializeComponent()
        {
        }
    }
}
