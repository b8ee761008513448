// The designer part of RptTransactionHoldAccountClosed (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    public partial class RptTransactionHoldAccountClosed
    {
        /// <summary>
        /// Nominee name labels NM2 to NM10, each created below under a Name equal to its field name
        /// and kept here so code can reach it directly.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel NM10CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM2CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM3CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM4CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM5CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM6CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM7CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM8CNOMINEENM;
        private DevExpress.XtraReports.UI.XRLabel NM9CNOMINEENM;
        /// <summary>
        /// ONEWHO, detailReport, pgb_Page2 and the four bands declared further down are detail
        /// report bands, and all go into Bands below together with DetailReport1.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand ONEWHO;
        private DevExpress.XtraReports.UI.XRLabel TRXDEMAT;
        private DevExpress.XtraReports.UI.XRLabel TWOTHERANDMORENOM;
        private DevExpress.XtraReports.UI.DetailReportBand detailReport;
        private DevExpress.XtraReports.UI.XRLabel lblClientID5;
        private DevExpress.XtraReports.UI.XRLabel lblDPID5;
        /// <summary>
        /// Despite the lbl prefix these two are report parameters, not labels. They go into
        /// Parameters, hidden, under the names lblReportFileName and lblSourcePath.
        /// </summary>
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
        /// <summary>
        /// Five picture boxes are created with no image, so anything they show must be assigned
        /// after InitializeComponent runs.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox pic_CompLogo;
        private DevExpress.XtraReports.UI.XRPictureBox pic_CompLogoMain;
        private DevExpress.XtraReports.UI.XRPictureBox pic_DPWatermark;
        private DevExpress.XtraReports.UI.XRPictureBox pic_DP_CompLogo;
        private DevExpress.XtraReports.UI.XRPictureBox pic_Watermark;
        /// <summary>
        /// Eight hidden parameters, added in order from prm_CompanyInfo1 to prm_CompanyInfo8, with
        /// no type or value set.
        /// </summary>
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
        /// <summary>
        /// Typed as an XtraReport but not created in InitializeComponent, so it stays null until
        /// other code assigns it.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport tblRptTransactionList;
        /// <summary>
        /// Also not created here: the list is null, not empty, until assigned, so code that reads
        /// it first must allow for null.
        /// </summary>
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
        /// <summary>
        /// Bands and the field parameters are created first and added with one AddRange call each.
        /// The loop then adds each remaining name, from string literals and constants alike, as a
        /// hidden parameter with only a Name. The four text parameters get empty text only after
        /// the loop, because Parameters[name] can find a parameter only once it has been added, and
        /// placing that line above the loop would find none. The other loop parameters keep the
        /// Parameter default value.
        /// </summary>
        private void InitializeComponent()
        {
            this.ONEWHO = new DevExpress.XtraReports.UI.DetailReportBand { Name = "ONEWHO" };
            this.detailReport = new DevExpress.XtraReports.UI.DetailReportBand { Name = "detailReport" };
            this.pgb_Page2 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "pgb_Page2" };
            this.rtb_InstructionLetter = new DevExpress.XtraReports.UI.DetailReportBand { Name = "rtb_InstructionLetter" };
            this.subReportAccountClosing = new DevExpress.XtraReports.UI.DetailReportBand { Name = "subReportAccountClosing" };
            this.subReportNegativBalance = new DevExpress.XtraReports.UI.DetailReportBand { Name = "subReportNegativBalance" };
            this.subReportTransactionList = new DevExpress.XtraReports.UI.DetailReportBand { Name = "subReportTransactionList" };
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand { Name = "DetailReport1" };
            this.NM10CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM10CNOMINEENM" };
            this.NM2CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM2CNOMINEENM" };
            this.NM3CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM3CNOMINEENM" };
            this.NM4CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM4CNOMINEENM" };
            this.NM5CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM5CNOMINEENM" };
            this.NM6CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM6CNOMINEENM" };
            this.NM7CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM7CNOMINEENM" };
            this.NM8CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM8CNOMINEENM" };
            this.NM9CNOMINEENM = new DevExpress.XtraReports.UI.XRLabel { Name = "NM9CNOMINEENM" };
            this.TRXDEMAT = new DevExpress.XtraReports.UI.XRLabel { Name = "TRXDEMAT" };
            this.TWOTHERANDMORENOM = new DevExpress.XtraReports.UI.XRLabel { Name = "TWOTHERANDMORENOM" };
            this.lblClientID5 = new DevExpress.XtraReports.UI.XRLabel { Name = "lblClientID5" };
            this.lblDPID5 = new DevExpress.XtraReports.UI.XRLabel { Name = "lblDPID5" };
            this.lbl_ClientID = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_ClientID" };
            this.lbl_ClosingDPID_Client = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_ClosingDPID_Client" };
            this.lbl_ClosingText_6 = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_ClosingText_6" };
            this.lbl_ClosingText_7 = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_ClosingText_7" };
            this.lbl_CompFullName1 = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_CompFullName1" };
            this.lbl_CompanyHeader = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_CompanyHeader" };
            this.lbl_DPWatermark = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_DPWatermark" };
            this.lbl_Email = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_Email" };
            this.lbl_EmailId = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_EmailId" };
            this.lbl_FirstAccountHolderName = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_FirstAccountHolderName" };
            this.lbl_MobileNo = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_MobileNo" };
            this.lbl_Place = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_Place" };
            this.lbl_SecondAccountHolderName = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_SecondAccountHolderName" };
            this.lbl_TelephoneNo = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_TelephoneNo" };
            this.lbl_TollFreNo = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_TollFreNo" };
            this.lbl_TollFree = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_TollFree" };
            this.lbl_Watermark = new DevExpress.XtraReports.UI.XRLabel { Name = "lbl_Watermark" };
            this.pic_CompLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pic_CompLogo" };
            this.pic_CompLogoMain = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pic_CompLogoMain" };
            this.pic_DPWatermark = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pic_DPWatermark" };
            this.pic_DP_CompLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pic_DP_CompLogo" };
            this.pic_Watermark = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pic_Watermark" };
            this.xrAssetinDematAccount = new DevExpress.XtraReports.UI.XRLabel { Name = "xrAssetinDematAccount" };
            this.xrCloseFor1 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrCloseFor1" };
            this.xrCloseFor2 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrCloseFor2" };
            this.xrCloseFor3 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrCloseFor3" };
            this.xrCloseFor4 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrCloseFor4" };
            this.xrCloseFor5 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrCloseFor5" };
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel21" };
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel22" };
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel40" };
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel41" };
            this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel66" };
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel4" };
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel5" };
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel18" };
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel19" };
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel20" };
            this.lblReportFileName = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblReportFileName", Visible = false };
            this.lblSourcePath = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblSourcePath", Visible = false };
            this.prm_CompanyInfo1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "prm_CompanyInfo1", Visible = false };
            this.prm_CompanyInfo2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "prm_CompanyInfo2", Visible = false };
            this.prm_CompanyInfo3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "prm_CompanyInfo3", Visible = false };
            this.prm_CompanyInfo4 = new DevExpress.XtraReports.Parameters.Parameter { Name = "prm_CompanyInfo4", Visible = false };
            this.prm_CompanyInfo5 = new DevExpress.XtraReports.Parameters.Parameter { Name = "prm_CompanyInfo5", Visible = false };
            this.prm_CompanyInfo6 = new DevExpress.XtraReports.Parameters.Parameter { Name = "prm_CompanyInfo6", Visible = false };
            this.prm_CompanyInfo7 = new DevExpress.XtraReports.Parameters.Parameter { Name = "prm_CompanyInfo7", Visible = false };
            this.prm_CompanyInfo8 = new DevExpress.XtraReports.Parameters.Parameter { Name = "prm_CompanyInfo8", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.ONEWHO, this.detailReport, this.pgb_Page2, this.rtb_InstructionLetter, this.subReportAccountClosing, this.subReportNegativBalance, this.subReportTransactionList, this.DetailReport1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.lblReportFileName, this.lblSourcePath, this.prm_CompanyInfo1, this.prm_CompanyInfo2, this.prm_CompanyInfo3, this.prm_CompanyInfo4, this.prm_CompanyInfo5, this.prm_CompanyInfo6, this.prm_CompanyInfo7, this.prm_CompanyInfo8 });
            foreach (string name in new[] { "ReportParam", "ReportOnIformatImageLogo", "ImageBackgroundColor", "CompName", "ReportFormatImageLogo", "IsWaterMarkImg", "ReportPage", "ReportOnFirstHol", "ReportOnSecHol", "ReportOnTollFree", "ReportOnDPClientID", "ReportSaveFilePath", "MailListFileName", ReportParameterDeclaration.AccountClosingLetter.ReportOutputTypeFolder, ReportParameterDeclaration.AccountClosingLetter.UserPasswordPDF, ReportParameterDeclaration.AccountClosingLetter.HeaderSwitchOff, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_ANNEXUREMSG, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_ANNEXURESUBJECT, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_AUTHORISEDSIGNATORY, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_AUTORITYSIGN, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CDIGITASIGNMSG, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CFROMCLIENTNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS1, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS2, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS3, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS4, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYADDRESS5, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COMPANYPREPRINT, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CONSECIALMSG, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_COVERMSG, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_CTOCLIENTNAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_FDATE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_HMISIGNATURE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_HMISIGNATURE1, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_IS_WITH_NO_HOLDING, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_IS_WITH_NO_TRANS, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NHTMLPASSWORD, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NPAGE_TOP, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_NWITHLEDGERS, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_PRINTBRANCH_NAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_PRINTFAMILY_NAME, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_PRINTSIGNATURE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_REGISTERED_OFFICE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_REGISTERED_OFFICE2, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_SECIALMSG, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_TDATE, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.PARAM_WITHLEDGERS, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.ReportParam_LdcReportParam, BelmeRa.Report.Type.TransactionHoldingReport.AppConstants.ReportParam_NDPID })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            foreach (string name in new[] { "ReportPage", "ReportOnTollFree", "ReportOnDPClientID", "MailListFileName" }) this.Parameters[name].Value = string.Empty;
        }
    }
}
