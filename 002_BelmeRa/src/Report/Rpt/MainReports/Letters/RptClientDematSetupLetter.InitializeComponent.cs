// The designer part of RptClientDematSetupLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientDematSetupLetter
    {
        /// <summary>
        /// This is the only band that this method adds to the report.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// It is not set here, so it stays false until other code of the class assigns it.
        /// </summary>
        private bool _isDefaultDigitalSign;
        private DevExpress.XtraReports.UI.XRPictureBox pcCompanyLogoDP;
        private DevExpress.XtraReports.UI.XRPictureBox pcSignatureDP;
        /// <summary>
        /// A hidden parameter named pdfPath. It is one of ten parameter fields that join the report
        /// in one AddRange, before the parameters added by name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pdfPath;
        private DevExpress.XtraReports.Parameters.Parameter reportName;
        private DevExpress.XtraReports.Parameters.Parameter xrTableLabelATPaymentDate;
        private DevExpress.XtraReports.Parameters.Parameter xrTableLabelPANNOVALUE;
        private DevExpress.XtraReports.Parameters.Parameter xrTableLabelPT;
        private DevExpress.XtraReports.Parameters.Parameter xrTableLabelPanNo;
        private DevExpress.XtraReports.UI.XRLabel xrlDDChequePayableLabelDP;
        private DevExpress.XtraReports.UI.XRLabel xrlDetailsMsCDP;
        private DevExpress.XtraReports.UI.XRLabel xrlFooterMsgDP;
        private DevExpress.XtraReports.UI.XRLabel xrlPassbokkPaymentPassVoucherLabelDP;
        private DevExpress.XtraReports.UI.XRLabel xrlPassbookPaymentAmountVoucherLabelDP;
        private DevExpress.XtraReports.UI.XRLabel xrlPaymentModeVoucherText;
        private DevExpress.XtraReports.UI.XRLabel xrlScriptsValueDP;
        private DevExpress.XtraReports.UI.XRLabel xrlSignatureMsgLabelDP;
        private DevExpress.XtraReports.UI.XRLabel xrlTakeNoticeDP;
        private DevExpress.XtraReports.Parameters.Parameter xrxtblcCompanyTANNO;
        private DevExpress.XtraReports.Parameters.Parameter xrxtblcDpTANNO;
        private DevExpress.XtraReports.Parameters.Parameter xrxtblcPaymentAmountValue;
        private DevExpress.XtraReports.Parameters.Parameter xrxtblcPaymentModeValue;
        /// <summary>
        /// Creates the controls, then 43 hidden parameters: ten from fields and 33 by name. Nine of
        /// the names come from BelmeRa.Model.Constants, so each name is whatever its constant
        /// holds, and code that reads these parameters must use the same constants. Types and
        /// values are assigned after the loop, because a name lookup finds a parameter only once it
        /// has been added.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMargin" };
            this.pcCompanyLogoDP = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pcCompanyLogoDP" };
            this.pcSignatureDP = new DevExpress.XtraReports.UI.XRPictureBox { Name = "pcSignatureDP" };
            this.xrlDDChequePayableLabelDP = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlDDChequePayableLabelDP" };
            this.xrlDetailsMsCDP = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlDetailsMsCDP" };
            this.xrlFooterMsgDP = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlFooterMsgDP" };
            this.xrlPassbokkPaymentPassVoucherLabelDP = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlPassbokkPaymentPassVoucherLabelDP" };
            this.xrlPassbookPaymentAmountVoucherLabelDP = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlPassbookPaymentAmountVoucherLabelDP" };
            this.xrlPaymentModeVoucherText = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlPaymentModeVoucherText" };
            this.xrlScriptsValueDP = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlScriptsValueDP" };
            this.xrlSignatureMsgLabelDP = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlSignatureMsgLabelDP" };
            this.xrlTakeNoticeDP = new DevExpress.XtraReports.UI.XRLabel { Name = "xrlTakeNoticeDP" };
            this.pdfPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "pdfPath", Visible = false };
            this.reportName = new DevExpress.XtraReports.Parameters.Parameter { Name = "reportName", Visible = false };
            this.xrTableLabelATPaymentDate = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrTableLabelATPaymentDate", Visible = false };
            this.xrTableLabelPANNOVALUE = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrTableLabelPANNOVALUE", Visible = false };
            this.xrTableLabelPT = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrTableLabelPT", Visible = false };
            this.xrTableLabelPanNo = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrTableLabelPanNo", Visible = false };
            this.xrxtblcCompanyTANNO = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrxtblcCompanyTANNO", Visible = false };
            this.xrxtblcDpTANNO = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrxtblcDpTANNO", Visible = false };
            this.xrxtblcPaymentAmountValue = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrxtblcPaymentAmountValue", Visible = false };
            this.xrxtblcPaymentModeValue = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrxtblcPaymentModeValue", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.pdfPath, this.reportName, this.xrTableLabelATPaymentDate, this.xrTableLabelPANNOVALUE, this.xrTableLabelPT, this.xrTableLabelPanNo, this.xrxtblcCompanyTANNO, this.xrxtblcDpTANNO, this.xrxtblcPaymentAmountValue, this.xrxtblcPaymentModeValue });
            foreach (string name in new[] { BelmeRa.Model.Constants.REPORT_PARAMETER, BelmeRa.Model.Constants.IS_FROM_BACK_DATE, BelmeRa.Model.Constants.PDF_ENCRYPTION_TYPE, BelmeRa.Model.Constants.PageHeightParameter, BelmeRa.Model.Constants.PassbookValuePassVoucher, BelmeRa.Model.Constants.COMPANY_FIRM_NAME, BelmeRa.Model.Constants.REPORT_PDF_FOLDER_PATH, BelmeRa.Model.Constants.EMAIL_ATTACHMENT_FILENAME, BelmeRa.Model.Constants.REPORT_PDF_FOLDER_NAME, "AuthorisedSignatory", "COMPANYADDRESS1", "COMPANYADDRESS2", "COMPANYADDRESS3", "COMPANYADDRESS4", "COMPANYADDRESS5", "COMPANYNAME", "CSORTORDER", "CompanyCIN", "CompanyPANNo", "DPID", "FromDate", "HO", "HTMLPASSWORD", "MachineName", "NFinancialYear", "NReportTop", "OutputType", "Parameters", "PrePrint", "PrintSignature", "ToDate", "UserName", "bRundDateRuntime" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Cast to bool by the report: a bool parameter, false until a caller sets it.
            this.Parameters[BelmeRa.Model.Constants.IS_FROM_BACK_DATE].Type = typeof(bool);
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            foreach (string name in new[] { BelmeRa.Model.Constants.PassbookValuePassVoucher, BelmeRa.Model.Constants.EMAIL_ATTACHMENT_FILENAME }) this.Parameters[name].Value = string.Empty;
        }
    }
}
