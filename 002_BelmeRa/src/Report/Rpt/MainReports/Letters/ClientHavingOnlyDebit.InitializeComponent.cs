// The designer part of ClientHavingOnlyDebit (its InitializeComponent) is not in the source. This is its plainest layout: the
// bands, controls and parameters that the report's code names and the parameters its callers set, each created
// under its name, the bands and parameters added to the report, the print handlers named for its elements
// attached; nothing is placed, sized or styled.
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class ClientHavingOnlyDebit
    {
        /// <summary>
        /// Creates the controls and hidden parameters but adds only TopMarginBand1 as a band.
        /// LetterDate gets its empty default after the loop registers it, then
        /// xrCDetails_BeforePrint is attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand { Name = "TopMarginBand1" };
            this.crlLetterheadaddress = new DevExpress.XtraReports.UI.XRPageInfo { Name = "crlLetterheadaddress" };
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel { Name = "xrLabel3" };
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRPageInfo { Name = "xrLabel2" };
            this.crlLetterheadInsUsedFor = new DevExpress.XtraReports.UI.XRLabel { Name = "crlLetterheadInsUsedFor" };
            this.ImageCompany = new DevExpress.XtraReports.UI.XRPictureBox { Name = "ImageCompany" };
            this.crlLetterheaddate = new DevExpress.XtraReports.UI.XRTableCell { Name = "crlLetterheaddate" };
            this.lblAddressPrnt = new DevExpress.XtraReports.UI.XRTableCell { Name = "lblAddressPrnt" };
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrLabel9" };
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrLabel1" };
            this.xrCFooterMsg = new DevExpress.XtraReports.UI.XRLabel { Name = "xrCFooterMsg" };
            this.imgEclipseForMarginNPlege = new DevExpress.XtraReports.UI.XRPictureBox { Name = "imgEclipseForMarginNPlege" };
            this.lblFooterEmail = new DevExpress.XtraReports.UI.XRLabel { Name = "lblFooterEmail" };
            this.xrCDetails = new DevExpress.XtraReports.UI.XRLabel { Name = "xrCDetails" };
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRTableCell { Name = "xrLabel11" };
            this.blAddressPrnt = new DevExpress.XtraReports.Parameters.Parameter { Name = "blAddressPrnt", Visible = false };
            this.blImageSubDocNDPARecon = new DevExpress.XtraReports.Parameters.Parameter { Name = "blImageSubDocNDPARecon", Visible = false };
            this.blCDetailsMsgEmail = new DevExpress.XtraReports.Parameters.Parameter { Name = "blCDetailsMsgEmail", Visible = false };
            this.blCFooterMsgEmail = new DevExpress.XtraReports.Parameters.Parameter { Name = "blCFooterMsgEmail", Visible = false };
            this.blCFooterMsg = new DevExpress.XtraReports.Parameters.Parameter { Name = "blCFooterMsg", Visible = false };
            this.blLetterDate = new DevExpress.XtraReports.Parameters.Parameter { Name = "blLetterDate", Visible = false };
            this.blBOSummaryDataSource = new DevExpress.XtraReports.Parameters.Parameter { Name = "blBOSummaryDataSource", Visible = false };
            this.blCDetailsMsg = new DevExpress.XtraReports.Parameters.Parameter { Name = "blCDetailsMsg", Visible = false };
            this.blCFolderName = new DevExpress.XtraReports.Parameters.Parameter { Name = "blCFolderName", Visible = false };
            this.blCHostPath = new DevExpress.XtraReports.Parameters.Parameter { Name = "blCHostPath", Visible = false };
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.TopMarginBand1 });
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.blAddressPrnt, this.blImageSubDocNDPARecon, this.blCDetailsMsgEmail, this.blCFooterMsgEmail, this.blCFooterMsg, this.blLetterDate, this.blBOSummaryDataSource, this.blCDetailsMsg, this.blCFolderName, this.blCHostPath });
            foreach (string name in new[] { "RptDormantCommonDebitDISCloseNoteLetterParamSC", "cReportCase", "BOSummaryDataSource", "FooterTopMargin", "LetterDate", "CReportTitle", "CHostPath", "AddressHead", "CompanyFinancialYear", "CompanyNameAddressHead", "CompanyNameFotter", "CompanyNameHeading", "FromDate", "HeaderImagePath", "IncludeFinance", "Location", "PdfPassword", "PinCinNo", "ReportOutPutType", "RunDateRunTime", "Sign_AuthorisedSignatory", "Sign_PrintSignature", "SortOrder", "SpecialNote", "TPageHeaderTopGap", "ToDate" })
            {
                this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            }
            // Read as text (.Value.ToString()): empty text, the plainest value of a text parameter, until a caller sets one.
            this.Parameters["LetterDate"].Value = string.Empty;
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "LetterHeader", Type = typeof(bool), Value = false, Visible = false });
            this.xrCDetails.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrCDetails_BeforePrint);
        }
    }
}
