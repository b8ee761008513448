// The designer part of RptClientFinancialSt (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports
{
    public partial class RptClientFinancialSt
    {
        /// <summary>
        /// C# is case-sensitive, so this method is initializeComponent with a lowercase first
        /// letter, and only a call spelled that way runs it.
        /// </summary>
        private void initializeComponent()
        {
            // TopMargin and GroupHeader1 are the only bands the report holds after this method; no
            // control created below is attached to either band, so each control exists only as a
            // field.
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMargin" };
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand { Name = "GroupHeader1" };
            this.Rpt08 = new DevExpress.XtraReports.UI.XRLabel { Name = "Rpt08" };
            // XrPictureBox1 here and xrPictureBox1 further down differ only in the case of the
            // first letter; C# treats them as two separate fields, each holding its own picture
            // box.
            this.XrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "XrPictureBox1" };
            // For this label and the next three, Name differs from the field name: code that
            // reaches them through the field is unaffected, but any lookup by name must use the
            // Name string.
            this.xrCreditAmount = new DevExpress.XtraReports.UI.XRLabel { Name = "c45c251e1c699dc5220ed8980e7551f96" };
            this.xrBalanceSuffix = new DevExpress.XtraReports.UI.XRLabel { Name = "cd1c77aea2b05b5b8cd49b1fab10d7ad9" };
            this.xrBalance = new DevExpress.XtraReports.UI.XRLabel { Name = "ce3953be78cfa8c3289fa445f75929306" };
            this.xrDebitAmount = new DevExpress.XtraReports.UI.XRLabel { Name = "ceffe31d8acc536e00a7f8a69bc3bc44c" };
            this.lblFactSignatureNotApplicable = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFactSignatureNotApplicable" };
            this.lblNsdl_CdslSign = new DevExpress.XtraReports.UI.XRLabel { Name = "lblNsdl_CdslSign" };
            this.xrLabelAuthoSign = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabelAuthoSign" };
            this.xrLabelCompLogo = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabelCompLogo" };
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox1" };
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox2" };
            this.xrPictureBox3 = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBox3" };
            this.xrPictureBoxAuthoSign = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBoxAuthoSign" };
            this.xrPictureBoxCompLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureBoxCompLogo" };
            this.xrPictureDPLogo = new DevExpress.XtraReports.UI.XRPictureBox { Name = "xrPictureDPLogo" };
            this.top_label = new DevExpress.XtraReports.UI.XRLabel { Name = "top_label" };
            // Despite their label-style prefixes, this field and the nine after it are report
            // parameters, not controls; each is hidden, so the preview does not ask the user for a
            // value.
            this.location_xrLabel = new DevExpress.XtraReports.Parameters.Parameter { Name = "location_xrLabel", Visible = false };
            this.xLabel_Cdsl = new DevExpress.XtraReports.Parameters.Parameter { Name = "xLabel_Cdsl", Visible = false };
            this.xrAddressGaurdian1 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrAddressGaurdian1", Visible = false };
            this.xrAddressGaurdian2 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrAddressGaurdian2", Visible = false };
            this.xrAddressGaurdian3 = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrAddressGaurdian3", Visible = false };
            this.xrMOBNumGauardian = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrMOBNumGauardian", Visible = false };
            this.xrPINGauardian = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrPINGauardian", Visible = false };
            this.xrRMSGaurWithHdngFor = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrRMSGaurWithHdngFor", Visible = false };
            this.xrRelWithGau = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrRelWithGau", Visible = false };
            this.xrVoterIdGauardian = new DevExpress.XtraReports.Parameters.Parameter { Name = "xrVoterIdGauardian", Visible = false };
            // GroupHeader1 follows TopMargin in Bands because that is the order in this array.
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMargin, this.GroupHeader1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.location_xrLabel, this.xLabel_Cdsl, this.xrAddressGaurdian1, this.xrAddressGaurdian2, this.xrAddressGaurdian3, this.xrMOBNumGauardian, this.xrPINGauardian, this.xrRMSGaurWithHdngFor, this.xrRelWithGau, this.xrVoterIdGauardian });
            // The first eleven names come from crypt.Set applied to members of strings, and the
            // rest are literals; a caller that sets one of these parameters must use the same
            // resulting name. No Type is given, so each parameter keeps the Parameter default
            // type, String.
            foreach (string name in new[] { crypt.Set(strings.ReportParameter), crypt.Set(strings.RptType), crypt.Set(strings.AttachedImageHeight), crypt.Set(strings.PrintOnLetterHead), crypt.Set(strings.ReportType), crypt.Set(strings.IsShowBranchSign), crypt.Set(strings.IsShowAuthoPerson), crypt.Set(strings.GroupDocumentWiseORBoIDWise), crypt.Set(strings.EmailServerRoot), crypt.Set(strings.IsGeneratedEmail), crypt.Set(strings.PDFSecurityOption), "AddCon1", "AddCon2", "AddCon3", "AddCon4", "AddCon5", "AddCon6", "AddCons", "ClientPassword", "CompCostruption", "ConfigLogo", "DestinationFileName", "DigitalSignMessage", "FileName", "FromDate", "GroupSortorder", "PANNo", "PageSkip", "PreprintedImage", "PrnBranchName", "PrnFamilyName", "ReportTopSeperation", "RunTime", "SpecialNote", "ToDate", "UPC", "pCompemail", "ClFinancialReportRptSC", "ClSpecialNoteText", "IsPaintDateFlag", "Parameter1", "ParameterPageSkip", "Prepinted", "RegnDate", "cBranchName", "cClcompanypannumber", "cClientCompany", "cCompanyAdd1", "cCompanyAdd2", "cCompanyAdd3", "cCompanyAdd4", "cCompanyPanCin", "cCompanyTelephoneFax", "cFamilyName", "emailSC", "nClHTMLPassword", "nClSortOrderNo", "nReportTop" })
            {
                // These parameters are added one at a time after the AddRange above, so they
                // follow the ten field-backed parameters in the collection's order.
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
        }
    }
}
