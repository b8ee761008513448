// The designer part of RptClientModifyDPD1 (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientModifyDPD1
    {
        /// <summary>
        /// Not assigned in InitializeComponent, so it stays false until other code of the class
        /// sets it.
        /// </summary>
        private bool IsBOLogoDisplay;
        /// <summary>
        /// Left null by InitializeComponent until something assigns it.
        /// </summary>
        private System.Collections.Generic.List<BelmeRa.Model.Reports.RptInternalRejectionAndClientModifyLetterSC> dataSource;
        /// <summary>
        /// The labels and picture boxes are created under names equal to their field names, but
        /// none is added to a band, and this method adds no band at all.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel fmtSignName;
        private DevExpress.XtraReports.UI.XRPictureBox picDigitalSignature;
        private DevExpress.XtraReports.UI.XRPictureBox picLetter;
        private DevExpress.XtraReports.UI.XRLabel txtAffixedBy;
        private DevExpress.XtraReports.UI.XRLabel txtAuthoSignature;
        /// <summary>
        /// Each Parameter field is created hidden and added in one AddRange call, so it can be
        /// reached through the field or by its name.
        /// </summary>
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
        /// <summary>
        /// The loop must add "AUTH_SIG_NAME" before the indexer looks it up to set its empty
        /// default. "IsFooterRequired" is the only bool parameter, and it stays false until a
        /// caller sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.fmtSignName = new DevExpress.XtraReports.UI.XRLabel { Name = "fmtSignName" };
            this.picDigitalSignature = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picDigitalSignature" };
            this.picLetter = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picLetter" };
            this.txtAffixedBy = new DevExpress.XtraReports.UI.XRLabel { Name = "txtAffixedBy" };
            this.txtAuthoSignature = new DevExpress.XtraReports.UI.XRLabel { Name = "txtAuthoSignature" };
            this.txtSignName = new DevExpress.XtraReports.UI.XRLabel { Name = "txtSignName" };
            this.txtSignedBy = new DevExpress.XtraReports.UI.XRLabel { Name = "txtSignedBy" };
            this.txtSignedDate = new DevExpress.XtraReports.UI.XRLabel { Name = "txtSignedDate" };
            this.txtSinature = new DevExpress.XtraReports.UI.XRLabel { Name = "txtSinature" };
            this.xtrReportHeader = new DevExpress.XtraReports.UI.XRLabel { Name = "xtrReportHeader" };
            this.txtBOEmail = new DevExpress.XtraReports.Parameters.Parameter { Name = "txtBOEmail", Visible = false };
            this.txtBOEmailBCC = new DevExpress.XtraReports.Parameters.Parameter { Name = "txtBOEmailBCC", Visible = false };
            this.txtBOPhone = new DevExpress.XtraReports.Parameters.Parameter { Name = "txtBOPhone", Visible = false };
            this.txtBOProcess = new DevExpress.XtraReports.Parameters.Parameter { Name = "txtBOProcess", Visible = false };
            this.txtBOROId = new DevExpress.XtraReports.Parameters.Parameter { Name = "txtBOROId", Visible = false };
            this.txtBOSenderDesignation = new DevExpress.XtraReports.Parameters.Parameter { Name = "txtBOSenderDesignation", Visible = false };
            this.txtBOSenderName = new DevExpress.XtraReports.Parameters.Parameter { Name = "txtBOSenderName", Visible = false };
            this.txtBOSignatory = new DevExpress.XtraReports.Parameters.Parameter { Name = "txtBOSignatory", Visible = false };
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.txtBOEmail, this.txtBOEmailBCC, this.txtBOPhone, this.txtBOProcess, this.txtBOROId, this.txtBOSenderDesignation, this.txtBOSenderName, this.txtBOSignatory });
            foreach (string name in new[] { "SCReportParameters", "CDPCompanyType", "CPROCESS", "NHEIGHT", "AUTH_SIG_NAME", "KYC_AUTH_SIGN", "DownloadFolderPath", "CFileName", "PdfOpenPasswordType", "myCompanyResult_CAUTHORISEDSIGNATORY", "myCompanyResult_CPRINTSIGNATURE", "xrCOMMUNICATION", "xrCOMPADDRESS_1", "xrCOMPADDRESS_2", "xrCOMPADDRESS_3", "xrCOMPCODE", "xrCOMPHEADER", "xrCOMPNAME", "xrCOMPWEBSITE", "xrDPID", "xrFROMDATE", "xrHTMLPW", "xrITPAN", "xrIsPrePrinted", "xrMARGIN", "xrPANIN", "xrPrint", "xrRFmO", "xrRPTOPT", "xrRTO", "xrRegistrationDATE", "xrSORT", "xrTAXStatus", "xrTODATE" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["AUTH_SIG_NAME"].Value = string.Empty;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsFooterRequired", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
