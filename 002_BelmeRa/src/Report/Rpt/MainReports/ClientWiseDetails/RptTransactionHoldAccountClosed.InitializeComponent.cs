// The designer part of RptTransactionHoldAccountClosed (its InitializeComponent, which lays out the bands and controls) is not in
// the source. This is the plainest InitializeComponent that the constructor can call: it builds nothing.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptTransactionHoldAccountClosed
    {
        private DevExpress.XtraReports.UI.XRLabel NM10CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM2CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM3CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM4CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM5CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM6CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM7CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM8CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM9CNOMINEENM;
        private DevExpress.XtraReports.UI.DetailReportBand ONEWHO;
        private DevExpress.XtraReports.UI.XRLabel TRXDEMAT;
        private DevExpress.XtraReports.UI.XRLabel TWOTHERANDMORENOM;
        private DevExpress.XtraReports.UI.DetailReportBand detailReport;
        private DevExpress.XtraReports.UI.XRLabel lblClientID5;
        private DevExpress.XtraReports.UI.XRLabel lblDPID5;
        private DevExpress.XtraReports.Parameters.Parameter lblReportFileName;
        private DevExpress.XtraReports.Parameters.Parameter lblSourcePath;
        private DevExpress.XtraReports.UI.XRLabel lbl_ClientID;
        private DevExpress.XtraReports.UI.XRLabel lbl_ClosingDPID_Client;
        private DevExpress.XtraReports.UI.XRLabel lbl_ClosingText_6;
        private DevExpress.XtraReports.UI.XRLabel lbl_ClosingText_7;
        private DevExpress.XtraReports.UI.XRLabel lbl_CompFullName1;
        private DevExpress.XtraReports.UI.XRLabel lbl_CompanyHeader;
        private DevExpress.XtraReports.UI.XRLabel lbl_DPWatermark;
        private DevExpress.XtraReports.UI.XRLabel lbl_Email;
        private DevExpress.XtraReports.UI.XRLabel lbl_EmailId;
        private DevExpress.XtraReports.UI.XRLabel lbl_FirstAccountHolderName;
        private DevExpress.XtraReports.UI.XRLabel lbl_MobileNo;
        private DevExpress.XtraReports.UI.XRLabel lbl_Place;
        private DevExpress.XtraReports.UI.XRLabel lbl_SecondAccountHolderName;
        private DevExpress.XtraReports.UI.XRLabel lbl_TelephoneNo;
        private DevExpress.XtraReports.UI.XRLabel lbl_TollFreNo;
        private DevExpress.XtraReports.UI.XRLabel lbl_TollFree;
        private DevExpress.XtraReports.UI.XRLabel lbl_Watermark;
        private DevExpress.XtraReports.UI.DetailReportBand pgb_Page2;
        private DevExpress.XtraReports.UI.XRPictureBox pic_CompLogo;
        private DevExpress.XtraReports.UI.XRPictureBox pic_CompLogoMain;
        private DevExpress.XtraReports.UI.XRPictureBox pic_DPWatermark;
        private DevExpress.XtraReports.UI.XRPictureBox pic_DP_CompLogo;
        private DevExpress.XtraReports.UI.XRPictureBox pic_Watermark;
        private DevExpress.XtraReports.Parameters.Parameter prm_CompanyInfo1;
        private DevExpress.XtraReports.Parameters.Parameter prm_CompanyInfo2;
        private DevExpress.XtraReports.Parameters.Parameter prm_CompanyInfo3;
        private DevExpress.XtraReports.Parameters.Parameter prm_CompanyInfo4;
        private DevExpress.XtraReports.Parameters.Parameter prm_CompanyInfo5;
        private DevExpress.XtraReports.Parameters.Parameter prm_CompanyInfo6;
        private DevExpress.XtraReports.Parameters.Parameter prm_CompanyInfo7;
        private DevExpress.XtraReports.Parameters.Parameter prm_CompanyInfo8;
        private DevExpress.XtraReports.UI.DetailReportBand rtb_InstructionLetter;
        private DevExpress.XtraReports.UI.DetailReportBand subReportAccountClosing;
        private DevExpress.XtraReports.UI.DetailReportBand subReportNegativBalance;
        private DevExpress.XtraReports.UI.DetailReportBand subReportTransactionList;
        private DevExpress.XtraReports.UI.XtraReport tblRptTransactionList;
        private System.Collections.Generic.List<BelmeRa.Model.Reports.TranMainSC> tranMainSCDataModelList;
        private DevExpress.XtraReports.UI.XRLabel xrAssetinDematAccount;
        private DevExpress.XtraReports.UI.XRLabel xrCloseFor1;
        private DevExpress.XtraReports.UI.XRLabel xrCloseFor2;
        private DevExpress.XtraReports.UI.XRLabel xrCloseFor3;
        private DevExpress.XtraReports.UI.XRLabel xrCloseFor4;
        private DevExpress.XtraReports.UI.XRLabel xrCloseFor5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel66;
        private void InitializeComponent()
        {
        }
    }
}
