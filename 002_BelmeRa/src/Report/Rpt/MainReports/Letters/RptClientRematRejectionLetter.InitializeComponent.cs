// The designer part of RptClientRematRejectionLetter (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RptClientRematRejectionLetter
    {
        /// <summary>
        /// Not set here, so it is false until other code assigns it.
        /// </summary>
        private bool _isESignEnable;
        /// <summary>
        /// Every control field is created with a Name equal to its field name, yet none is added to
        /// a band, and this method adds no band at all.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox imageESignature;
        /// <summary>
        /// These Parameter fields share the lbl prefix of the labels but are hidden report
        /// parameters. All ten go in through one AddRange, before the name-list parameters.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter lblCMPAddressLine1;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPAddressLine2;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPAddressLine3;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPDP;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPDepositoryAddress;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPDepositoryName;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPName;
        private DevExpress.XtraReports.Parameters.Parameter lblCMPRD;
        private DevExpress.XtraReports.UI.XRLabel lblDetailsMsg;
        private DevExpress.XtraReports.UI.XRLabel lblFooterMessage;
        private DevExpress.XtraReports.Parameters.Parameter lblReportName;
        private DevExpress.XtraReports.Parameters.Parameter lblReportPath;
        private DevExpress.XtraReports.UI.XRLabel lbllineSeparator;
        private DevExpress.XtraReports.UI.XRLabel lbllineSeparatorl;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel richtextEsignDate;
        private DevExpress.XtraReports.UI.XRLabel richtextesign;
        private DevExpress.XtraReports.UI.XRLabel stampimunedown;
        private DevExpress.XtraReports.UI.XRLabel xrRematRejectionTextBox3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        private DevExpress.XtraReports.UI.XRRichText xrRichText6;
        /// <summary>
        /// Unlike the sibling letters, no text parameter gets an empty default here, so each keeps
        /// no set Value until a caller fills it. "IsEmailperiodically" is the only one given a
        /// Type: a bool that is false by default.
        /// </summary>
        private void InitializeComponent()
        {
            this.imageESignature = new DevExpress.XtraReports.UI.XRPictureBox { Name = "imageESignature" };
            this.lblDetailsMsg = new DevExpress.XtraReports.UI.XRLabel { Name = "lblDetailsMsg" };
            this.lblFooterMessage = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFooterMessage" };
            this.lbllineSeparator = new DevExpress.XtraReports.UI.XRLabel { Name = "lbllineSeparator" };
            this.lbllineSeparatorl = new DevExpress.XtraReports.UI.XRLabel { Name = "lbllineSeparatorl" };
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "picLogo" };
            this.richtextEsignDate = new DevExpress.XtraReports.UI.XRLabel { Name = "richtextEsignDate" };
            this.richtextesign = new DevExpress.XtraReports.UI.XRLabel { Name = "richtextesign" };
            this.stampimunedown = new DevExpress.XtraReports.UI.XRLabel { Name = "stampimunedown" };
            this.xrRematRejectionTextBox3 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrRematRejectionTextBox3" };
            this.xrRichText2 = new DevExpress.XtraReports.UI.XRRichText { Name = "xrRichText2" };
            this.xrRichText5 = new DevExpress.XtraReports.UI.XRRichText { Name = "xrRichText5" };
            this.xrRichText6 = new DevExpress.XtraReports.UI.XRRichText { Name = "xrRichText6" };
            this.lblCMPAddressLine1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblCMPAddressLine1", Visible = false };
            this.lblCMPAddressLine2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblCMPAddressLine2", Visible = false };
            this.lblCMPAddressLine3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblCMPAddressLine3", Visible = false };
            this.lblCMPDP = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblCMPDP", Visible = false };
            this.lblCMPDepositoryAddress = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblCMPDepositoryAddress", Visible = false };
            this.lblCMPDepositoryName = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblCMPDepositoryName", Visible = false };
            this.lblCMPName = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblCMPName", Visible = false };
            this.lblCMPRD = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblCMPRD", Visible = false };
            this.lblReportName = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblReportName", Visible = false };
            this.lblReportPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "lblReportPath", Visible = false };
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.lblCMPAddressLine1, this.lblCMPAddressLine2, this.lblCMPAddressLine3, this.lblCMPDP, this.lblCMPDepositoryAddress, this.lblCMPDepositoryName, this.lblCMPName, this.lblCMPRD, this.lblReportName, this.lblReportPath });
            foreach (string name in new[] { "paragrmReportBaseSC", "paragrmIsESignRemat", "paragrmStampimunebottom", "ReportSignature", "paragrmESigner", "paragrmReportPath", "paragrmIsProtect", "AuthorisedSignatory", "Cin", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3", "CompanyCityStatePin", "CompanyName", "ExportFilePath", "FileName", "Financialyear", "FromDate", "HTMLPASSWORD", "NDPID", "NReportTop", "NSortOrder", "PANIN", "Phone", "PrePrinted", "PrintSignature", "ToDate", "bRunDateRunTime", "cCompanyName", "sReportOutputType" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "IsEmailperiodically", Type = typeof(bool), Value = false, Visible = false });
        }
    }
}
