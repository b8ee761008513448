/*
 * Builds a per-client failed-instructions letter with DevExpress XtraReports and, depending on the
 * output type in the request object, builds it for printing, exports it to PDF, or passes each
 * client's rows to digital-signature and mail helpers. Every group header groups on NCLIENTID, so
 * each client's rows form one letter with its own address, subject, instruction table and
 * signature footer. CreateDocument reads the request object from
 * pRptInternalRejectionClientModParam and the rows from DataSource, sets logo, signature and
 * header height for ClientWise versus other modes, and then dispatches on REPORTOUTPUTTYPE. The
 * per-client PDF and email paths take one row per CCLIENTBOID and loop over them, and the PDF loop
 * swaps DataSource to that client's rows and clears Pages after each export. Failures reach the
 * caller as FaultException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.ServiceModel;
using DevExpress.Drawing.Printing;
using DevExpress.Office;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// Parameters are looked up by name in Parameters, so renaming a designer parameter breaks the
    /// lookups in CreateDocument and ClientWiseOnlyEmail without a compile error.
    /// </summary>
    public class RptFailedInstructionsLetter : DevExpress.XtraReports.UI.XtraReport
    {
        // The file-name and mail-body patterns this letter formats; they are not in the source, so each holds its own name.
        private const string PartAcknowledgeDatewise = nameof(PartAcknowledgeDatewise);
        private const string singlePDFFilePath = nameof(singlePDFFilePath);
        private const string EmailSucessClientDetail = nameof(EmailSucessClientDetail);
        private const string SendEmailBodyDigiOne = nameof(SendEmailBodyDigiOne);
        private const string SendEmailBodyDigiTwo = nameof(SendEmailBodyDigiTwo);
        private const string SendEmailBodyDigiDownloadLink = nameof(SendEmailBodyDigiDownloadLink);
        private const string SendEmailBodyDigiBCCandToFooter = nameof(SendEmailBodyDigiBCCandToFooter);
        private const string DatePickFormat = nameof(DatePickFormat);
        /// <summary>
        /// Rows of the current request, read from DataSource with as; when DataSource is another
        /// type this is null, the per-client loops throw on Select, and the error comes back as a
        /// FaultException.
        /// </summary>
        private List<RptInternalRejectionAndClientModifyLetterSC> _rptDetailSC;
        /// <summary>
        /// Copied from the request object at the start of CreateDocument and later placed into each
        /// client's email body.
        /// </summary>
        private string FinancialYear = string.Empty;
        /// <summary>
        /// Assigned to this at the start of CreateDocument.
        /// </summary>
        XtraReport _report;
        private UserSC CurrUserObj { get; set; }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hidden parameter compared with "ClientWise" to choose between the branded letter with
        /// logo and signature and the blanked layout used for every other value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pGenericDataOVAsString;
        private DevExpress.XtraReports.Parameters.Parameter pLetterTitle4;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress2;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress2;
        private DevExpress.XtraReports.UI.XRTableRow rowParaMsgSubject;
        private DevExpress.XtraReports.UI.XRTableCell cellParaMsgSubject;
        private DevExpress.XtraReports.Parameters.Parameter pParaMsg1Subject;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderTitle;
        private DevExpress.XtraReports.UI.XRTable tblTitle;
        private DevExpress.XtraReports.UI.XRTableRow rowTitle;
        private DevExpress.XtraReports.UI.XRTableCell cellDate;
        private DevExpress.XtraReports.UI.XRTableRow rowClientName;
        private DevExpress.XtraReports.UI.XRTableCell cellClientName;
        private DevExpress.XtraReports.UI.XRTableCell cellHdrValue;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPageNumber;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderAddress;
        private DevExpress.XtraReports.UI.XRTable tblAddress;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress1;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress1;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress3;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress3;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress4;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress4;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress5;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress5;
        private DevExpress.XtraReports.UI.XRControlStyle CaptionStyle;
        private DevExpress.XtraReports.UI.XRTableCell cellSecurity;
        private DevExpress.XtraReports.UI.XRLabel lblAuthorisedSignatory;
        private DevExpress.XtraReports.UI.XRTableCell cellHdrInstructionNo;
        private DevExpress.XtraReports.UI.XRLabel lblLetterBody;
        private DevExpress.XtraReports.UI.XRLabel lblLetterTitle;
        private DevExpress.XtraReports.Parameters.Parameter pLetterTitle;
        private DevExpress.XtraReports.UI.XRLabel lblSubject;
        private DevExpress.XtraReports.UI.XRLine lineHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellQuantity;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblPrintDate;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPrintDate;
        private DevExpress.XtraReports.UI.XRLabel lblPrintTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPrintTime;
        private DevExpress.XtraReports.UI.XRLabel lblPage;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderClient;
        private DevExpress.XtraReports.UI.XRTableCell cellHdrSecurity;
        private DevExpress.XtraReports.UI.XRControlStyle DetailTableStyle;
        private DevExpress.XtraReports.UI.XRControlStyle TableHeaderStyle;
        private DevExpress.XtraReports.UI.XRTableCell cellSubject;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderSubject;
        private DevExpress.XtraReports.UI.XRLine lineSubject;
        private DevExpress.XtraReports.UI.XRTable tblSubject;
        private DevExpress.XtraReports.UI.XRTableRow rowSubject;
        private DevExpress.XtraReports.UI.XRTableRow rowParaMsg1;
        private DevExpress.XtraReports.UI.XRTableCell cellParaMsg1;
        private DevExpress.XtraReports.Parameters.Parameter pParaMsg1;
        private DevExpress.XtraReports.UI.XRLabel lblForCompany;
        private DevExpress.XtraReports.UI.XRLabel lblYoursFaithfully;
        private DevExpress.XtraReports.UI.XRControlStyle HighlightStyle;
        /// <summary>
        /// Defaults to False, which hides the print date and time in the page footer.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pIsShowForClientSummary;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterSignature;
        private DevExpress.XtraReports.UI.XRLine lineFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowBoId;
        private DevExpress.XtraReports.UI.XRTableCell cellBoIdCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellBoId;
        private DevExpress.XtraReports.UI.XRControlStyle GroupFooterStyle;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.Parameters.Parameter pReportSubType;
        private DevExpress.XtraReports.UI.XRTable tblBoId;
        private DevExpress.XtraReports.Parameters.Parameter pLetterTitle2;
        private DevExpress.XtraReports.Parameters.Parameter pFileName;
        private DevExpress.XtraReports.Parameters.Parameter pLetterTitle3;
        private DevExpress.XtraReports.Parameters.Parameter pReportName;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrHeaderLogo;
        private DevExpress.XtraReports.UI.XRControlStyle DataFieldStyle;
        private DevExpress.XtraReports.Parameters.Parameter pToAddress;
        private DevExpress.XtraReports.Parameters.Parameter pGenericDataOV;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellHdrDate;
        private DevExpress.XtraReports.Parameters.Parameter pLetterAddress;
        private DevExpress.XtraReports.UI.XRControlStyle TotalStyle;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfoStyle;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRLabel lblDear;
        private DevExpress.XtraReports.Parameters.Parameter pCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter pFromDate;
        private DevExpress.XtraReports.UI.XRControlStyle LabelStyle;
        /// <summary>
        /// Integer top margin height; zero or less keeps the designer's 85.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pHeaderHeight;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderColumns;
        private DevExpress.XtraReports.UI.XRTable tblColumnHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderClientDetails;
        private DevExpress.XtraReports.Parameters.Parameter pToDate;
        private DevExpress.XtraReports.Parameters.Parameter pReportId;
        private DevExpress.XtraReports.Parameters.Parameter pFolderName;
        /// <summary>
        /// Must hold a RptInternalRejectionAndClientModifyLetterParamSC; any other value makes
        /// rptParam null, and the first member access in CreateDocument throws.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pRptInternalRejectionClientModParam;
        private DevExpress.XtraReports.UI.XRTableCell cellInstructionNo;
        private DevExpress.XtraReports.UI.XRTableRow rowRemarks;
        private DevExpress.XtraReports.UI.XRTableCell cellRemarks;
        private DevExpress.XtraReports.UI.XRLabel lblApprovedBy;
        private DevExpress.XtraReports.UI.XRPictureBox pcApprovalFromImage;
        private DevExpress.XtraReports.Parameters.Parameter pCreatedBy;
        private DevExpress.XtraReports.Parameters.Parameter pCompanyLogoId;
        private DevExpress.XtraReports.UI.XRTableCell cellValue;
        private DevExpress.XtraReports.UI.XRTableCell cellHdrQuantity;
        private DevExpress.XtraReports.UI.XRTableCell cellTitle;
        private DevExpress.XtraReports.UI.XRTableCell cellDateCaption;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoDate;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress6;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress6;
        private DevExpress.XtraReports.UI.XRTable tblPan;
        private DevExpress.XtraReports.UI.XRTableRow rowPan;
        private DevExpress.XtraReports.UI.XRTableCell cellPanCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellPan;
        private DevExpress.XtraReports.UI.XRTableCell cellExecutionDate;
        private DevExpress.XtraReports.UI.XRTableCell cellRemarksCaption;
        /// <summary>
        /// Integer code read per client in ClientWiseOnlyEmail: 0 leaves the PDF options alone, 1
        /// uses the BO ID as open password, 2 passes null options, 3 uses the PAN, and any other
        /// nonzero code sets an empty password.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pPdfPassowrd;

        public RptFailedInstructionsLetter()
        {
            // Runs first so the designer parameters exist before the extra hidden ones are
            // appended.
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "xrRFmO", "xrRTO", "xrPrint", "xrCOMPADDRESS_1", "xrCOMPADDRESS_2", "xrCOMPADDRESS_3", "xrCOMPCODE", "xrCOMPHEADER", "xrCOMMUNICATION", "xrIsPrePrinted", "xrRPTOPT", "xrPANIN", "xrRegistrationDATE", "xrFROMDATE", "xrTODATE", "xrDPID", "xrSORT", "xrHTMLPW", "myCompanyResult_CAUTHORISEDSIGNATORY", "myCompanyResult_CPRINTSIGNATURE", "xrCOMPNAME" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
        }
        /// <summary>
        /// All setup below has to finish before any export, because control visibility, image URLs
        /// and margins are read when the pages are built.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                #region For Every Report
                // A null rptParam makes the next line throw NullReferenceException, which the
                // general handler turns into a FaultException.
                RptInternalRejectionAndClientModifyLetterParamSC rptParam = Parameters["pRptInternalRejectionClientModParam"].Value as RptInternalRejectionAndClientModifyLetterParamSC;
                FinancialYear = rptParam.FinancialYear;
                this._report = this;
                _rptDetailSC = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                // Exact, case-sensitive match; a null parameter becomes an empty string through
                // Convert.ToString and takes the else branch.
                if (Convert.ToString(Parameters["pGenericDataOVAsString"].Value) == "ClientWise")
                {
                    #region ClientWise
                    // Only for NDPID 48800 is the logo moved to x 595 and enlarged to 185.5 by 61
                    // with zoom sizing, which keeps its proportions; other ids keep the designer's
                    // stretched 64 by 55 box at x 718.
                    if (rptParam.NDPID == 48800)
                    {
                        this.xrHeaderLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        this.xrHeaderLogo.SizeF = new SizeF(185.4995F, 61F);
                        this.xrHeaderLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

                    }
                    // Both branches of the check above take the logo URL from
                    // MainMDI.GetCompanyLogoFullName.
                    xrHeaderLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // A blank or missing logo id, like any id other than CL034, hides the approval
                    // image and its label, so the signature footer shows only its static text.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["pCompanyLogoId"].Value)))
                    {

                        if (Convert.ToString(Parameters["pCompanyLogoId"].Value) == "CL034")
                        {

                            // The format adds no path separator after BaseDirectory, so the image
                            // path relies on that directory string ending with one.
                            this.pcApprovalFromImage.ImageUrl = string.Format(@"{0}Images\ApprovedSignatureImgCL034.png", AppDomain.CurrentDomain.BaseDirectory);
                            // Convert.ToString of a null parameter gives an empty string, so a
                            // missing creator yields "Name: " with nothing after it; " Ops " gives
                            // "Name: Ops", then a new line with the position text.
                            lblApprovedBy.Text = "Name: " + Convert.ToString(Parameters["pCreatedBy"].Value).Trim() + "\nPosition: Authorised Signatory";

                        }
                        else
                        {
                            lblApprovedBy.Text = string.Empty;
                            this.pcApprovalFromImage.ImageUrl = string.Empty;
                            this.pcApprovalFromImage.Visible = false;
                            this.lblApprovedBy.Visible = false;
                        }
                    }
                    else
                    {
                        lblApprovedBy.Text = string.Empty;
                        this.pcApprovalFromImage.ImageUrl = string.Empty;
                        this.pcApprovalFromImage.Visible = false;
                        this.lblApprovedBy.Visible = false;
                    }
                    #endregion
                }
                else
                {
                    #region GroupWISE Or GeneratorWise
                    // Other modes clear every letter text parameter, so the title, subject and
                    // paragraph bindings render nothing, and the logo is removed.
                    pLetterTitle2.Value = string.Empty;
                    pLetterTitle3.Value = string.Empty;
                    pLetterTitle4.Value = string.Empty;
                    pLetterAddress.Value = string.Empty;
                    pLetterTitle.Value = string.Empty;
                    pParaMsg1.Value = string.Empty;
                    pToAddress.Value = string.Empty;
                    pParaMsg1Subject.Value = string.Empty;

                    xrHeaderLogo.ImageUrl = null;
                    // Convert.ToInt32 reads a null parameter as 0, so only a positive value
                    // overrides the margin; for example, 120 makes the top margin 120 instead of
                    // 85.
                    int headerHeight = Convert.ToInt32(Parameters["pHeaderHeight"].Value);
                    if (headerHeight > 0)
                    {
                        this.TopMargin.HeightF = Convert.ToInt32(Parameters["pHeaderHeight"].Value);
                    }

                    #endregion
                }

                #region For Every Report
                // Convert.ToBoolean reads null as false, so print date and time show only when the
                // caller passes true; the page number stays in either case.
                if (!Convert.ToBoolean(Parameters["pIsShowForClientSummary"].Value))
                {
                    lblPrintDate.Visible = false;
                    pageInfoPrintDate.Visible = false;
                    lblPrintTime.Visible = false;
                    pageInfoPrintTime.Visible = false;
                }

                #endregion

                #region Export report by ReportType
                if (rptParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Pdf)
                {
                    // ISCLIENTWISEPDF false writes one file holding every client's letter, and
                    // true writes one file per BO ID.
                    if (!rptParam.ISCLIENTWISEPDF)
                    {
                        #region For Client Wise Report is Export in Single PDF File
                        // Relative path, for example Export\F1\Letters.pdf for folder F1 and file
                        // name Letters, resolved against the process working directory.
                        string _fileName = string.Format(@"Export\{0}\{1}.pdf", pFolderName.Value, pFileName.Value);
                        // Built synchronously before the export so ExportToPdf writes the pages of
                        // all clients.
                        base.CreateDocument(false);
                        ExportToPdf(_fileName);
                        #endregion
                    }
                    else
                    {
                        #region For Client Wise Report Pdf File
                        _rptDetailSC = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                        string _folderName = Convert.ToString(Parameters["pFolderName"].Value);
                        string emailPath = Convert.ToString(pFileName.Value);

                        // One representative row per BO ID, in order of each BO ID's smallest
                        // INDEX: rows A(INDEX 2), B(1), A(3) sort to B, A, A and group to B then
                        // A, since GroupBy keeps first-appearance order.
                        var records = _rptDetailSC.Select(c => c).OrderBy(s => s.INDEX).GroupBy(c => c.CCLIENTBOID).Select(grp => grp.First()).ToList();
                        foreach (var rec in records)
                        {
                            // Every row with that BO ID, kept in DataSource order.
                            var rptDetail = _rptDetailSC.Where(c => c.CCLIENTBOID == rec.CCLIENTBOID).ToList();
                            if (rptDetail != null)
                            {
                                if (rptDetail.Count > 0)
                                {
                                    // DataSource now holds only this client's rows, so the
                                    // exported file contains one letter; after the loop it stays
                                    // at the last client's rows.
                                    DataSource = rptDetail;
                                    // Each client file is named by BO ID inside the requested
                                    // folder, for example Export\F1\1201.pdf.
                                    string fileNamewithPath = string.Format(@"Export\{0}\{1}.pdf", _folderName, rec.CCLIENTBOID);
                                    ExportToPdf(fileNamewithPath);

                                    #region WriteFileForDigital

                                    // Passes the exported path, the pFileName text and a file name
                                    // made from the folder name plus .pdf to the helper.
                                    bool isSaveSingleFileData = ReportFileHelper.WriteFileForDigital(fileNamewithPath, emailPath, _folderName + ".pdf", null);

                                    #endregion

                                    // Clears this client's pages so the next iteration's export
                                    // starts from no pages.
                                    Pages.Clear();
                                }
                            }
                        }

                        #endregion
                    }
                }
                #region Email for client wise report
                else if (rptParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Email)
                {
                    // Email mode builds no document here; ClientWiseOnlyEmail handles each client,
                    // and its rethrown errors reach the general handler below.
                    ClientWiseOnlyEmail();
                }
                #endregion
                #endregion
                // Print builds the document through the base class here; the single Pdf builds it
                // above before its export. Email produces its output itself.
                if (rptParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.Print)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
                #endregion
            }
            catch (CustomException ex)
            {
                // Only the fault detail header reaches the caller, prefixed with "ERROR IN
                // REPORT:".
                throw new FaultException("ERROR IN REPORT:" + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenation calls ToString on the exception, so the fault text carries its
                // type, message and stack trace.
                throw new FaultException(string.Empty + ex);
            }
        }

        /// <summary>
        /// Walks the same one-row-per-BO-ID list as the PDF loop, but instead of swapping
        /// DataSource it hands each client's rows, target path and PDF options to
        /// ReportHelper.CreateDigitalSignature, then builds that client's body text for
        /// WriteFileForDigital.
        /// </summary>
        private void ClientWiseOnlyEmail()
        {
            try
            {
                List<string> EmailsucessList = new List<string>();
                #region For Client Wise Report Pdf File
                _rptDetailSC = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                string _folderName = Convert.ToString(Parameters["pFolderName"].Value);
                var records = _rptDetailSC.Select(c => c).OrderBy(s => s.INDEX).GroupBy(c => c.CCLIENTBOID).Select(grp => grp.First()).ToList();

                // Formatted once with the current time before the loop, so every client's entry
                // shares the same acknowledgement text.
                string partAcknowlege = string.Format(PartAcknowledgeDatewise, DateTime.Now);
                EmailsucessList.Add(partAcknowlege + "\n");
                foreach (var rec in records)
                {
                    var rptDetail = _rptDetailSC.Where(c => c.CCLIENTBOID == rec.CCLIENTBOID).ToList();
                    if (rptDetail != null)
                    {
                        if (rptDetail.Count > 0)
                        {
                            string singlePDF = string.Empty;
                            string singleDPPDF = string.Empty;
                            singlePDF = string.Format(singlePDFFilePath, _folderName);

                            // Target path formed from the folder, the BO ID and the lower-cased
                            // output type name returned by ReportHelper.GetReportOutputType.
                            string filePath = string.Format(singlePDFFilePath, _folderName, rec.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());

                            EmailsucessList.Add(string.Format(EmailSucessClientDetail, rec.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));

                            // Built by nesting: the folder-only result singlePDF goes in as the
                            // first argument, followed by the BO ID and the output type.
                            singleDPPDF = string.Format(singlePDFFilePath, singlePDF, rec.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());


                            // Starts from the report's own PDF export options; code 0 leaves them
                            // as they are.
                            PdfExportOptions pdfOption = ExportOptions.Pdf;
                            string password = string.Empty;
                            // Convert.ToInt32 reads a null code as 0 and throws FormatException on
                            // non-numeric text, which ends the whole run through the catch below.
                            if (Convert.ToInt32(Parameters["pPdfPassowrd"].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters["pPdfPassowrd"].Value) == 1)//Client BOID
                                {
                                    password = rec.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters["pPdfPassowrd"].Value) == 2)//None
                                {
                                    // For option 2 the options are null, so the password
                                    // assignment below is skipped.
                                    pdfOption = null;
                                }
                                else if (Convert.ToInt32(Parameters["pPdfPassowrd"].Value) == 3)//PAN
                                {
                                    password = rec.CITPANNUMBER;
                                }
                                if (pdfOption != null)
                                {
                                    // A null PAN or BO ID becomes an empty open password instead
                                    // of null; a code other than 1, 2 or 3 also reaches this line
                                    // with an empty password.
                                    pdfOption.PasswordSecurityOptions.OpenPassword = password ?? string.Empty;
                                }
                            }

                            // Receives the client's rows as an argument, since DataSource is not
                            // changed in this path; pdfOption is null for code 2.
                            ReportHelper.CreateDigitalSignature(this, filePath, pdfOption, rptDetail);

                            string SendEmailBody = string.Empty;
                            // The body is built in four steps, each result fed in as argument 0 of
                            // the next pattern; Convert.ToString turns a null firm number into an
                            // empty string before Trim.
                            SendEmailBody = string.Format(SendEmailBodyDigiOne, System.Convert.ToString(rec.NFIRMNUMBER).Trim(), FinancialYear, rec.CCLIENTBOID);
                            // CCLIENTNAME is trimmed without a null check, so a client with no
                            // name throws and stops the whole run; the CC, BCC and To addresses
                            // below are null-checked before trimming.
                            SendEmailBody = string.Format(SendEmailBodyDigiTwo, SendEmailBody, rec.CCLIENTNAME.Trim(), DateTime.Now.ToString(DatePickFormat));
                            SendEmailBody = string.Format(SendEmailBodyDigiDownloadLink, SendEmailBody, singleDPPDF, string.Empty, rec.CEMAILADDRESSCC == null ? null : rec.CEMAILADDRESSCC.Trim());
                            SendEmailBody = string.Format(SendEmailBodyDigiBCCandToFooter, SendEmailBody, rec.CEMAILADDRESSBCC == null ? null : rec.CEMAILADDRESSBCC.Trim(), rec.CEMAILADDRESS == null ? null : rec.CEMAILADDRESS.Trim(), rec.CITPANNUMBER, rec.CBRANCHCODE);
                            // Hands the finished body and the shared acknowledgement text to the
                            // helper, with a file name made from the folder name plus .pdf.
                            bool isSaveSingleFileData = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(SendEmailBody, partAcknowlege, _folderName + ".pdf", null);

                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Only the message survives; the original type and stack are dropped before
                // CreateDocument's general handler wraps it again.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose and only when one exists,
        /// then calls the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every group header groups on NCLIENTID, so each client gets its own letter: title,
        /// address, subject, details and column header, with instructions sorted by CINSTRUCTIONNO.
        /// A new page follows the signature footer except for the last entry. Quantity is shown
        /// with three decimals and value with two, so 1234.5 prints as "1,234.500" and "1,234.50".
        /// </summary>
        private void InitializeComponent()
        {
            this.pGenericDataOVAsString = new DevExpress.XtraReports.Parameters.Parameter();
            this.pLetterTitle4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowAddress2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowParaMsgSubject = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellParaMsgSubject = new DevExpress.XtraReports.UI.XRTableCell();
            this.pParaMsg1Subject = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblTitle = new DevExpress.XtraReports.UI.XRTable();
            this.rowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDateCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.rowClientName = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellClientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHdrValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageInfoPageNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeaderAddress = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblAddress = new DevExpress.XtraReports.UI.XRTable();
            this.rowAddress1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellSecurity = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblAuthorisedSignatory = new DevExpress.XtraReports.UI.XRLabel();
            this.cellHdrInstructionNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblLetterBody = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLetterTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.pLetterTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblSubject = new DevExpress.XtraReports.UI.XRLabel();
            this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellInstructionNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellExecutionDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPrintDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPrintTime = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoPrintTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowRemarks = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRemarksCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRemarks = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderClient = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cellHdrSecurity = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailTableStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellSubject = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderSubject = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineSubject = new DevExpress.XtraReports.UI.XRLine();
            this.tblSubject = new DevExpress.XtraReports.UI.XRTable();
            this.rowSubject = new DevExpress.XtraReports.UI.XRTableRow();
            this.rowParaMsg1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellParaMsg1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pParaMsg1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblForCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.lblYoursFaithfully = new DevExpress.XtraReports.UI.XRLabel();
            this.HighlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pIsShowForClientSummary = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooterSignature = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lblApprovedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.pcApprovalFromImage = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lineFooter = new DevExpress.XtraReports.UI.XRLine();
            this.rowBoId = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellBoIdCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBoId = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pReportSubType = new DevExpress.XtraReports.Parameters.Parameter();
            this.tblBoId = new DevExpress.XtraReports.UI.XRTable();
            this.pLetterTitle2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pFileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.pLetterTitle3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrHeaderLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.DataFieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pToAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.pGenericDataOV = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowColumnHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHdrDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHdrQuantity = new DevExpress.XtraReports.UI.XRTableCell();
            this.pLetterAddress = new DevExpress.XtraReports.Parameters.Parameter();
            this.TotalStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfoStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.lblDear = new DevExpress.XtraReports.UI.XRLabel();
            this.pCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.pFromDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.LabelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pHeaderHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.GroupHeaderClientDetails = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblPan = new DevExpress.XtraReports.UI.XRTable();
            this.rowPan = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPanCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPan = new DevExpress.XtraReports.UI.XRTableCell();
            this.pToDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.pReportId = new DevExpress.XtraReports.Parameters.Parameter();
            this.pFolderName = new DevExpress.XtraReports.Parameters.Parameter();
            this.pRptInternalRejectionClientModParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.pCreatedBy = new DevExpress.XtraReports.Parameters.Parameter();
            this.pCompanyLogoId = new DevExpress.XtraReports.Parameters.Parameter();
            this.pPdfPassowrd = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBoId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pGenericDataOVAsString
            // 
            this.pGenericDataOVAsString.Description = "Parameter1";
            this.pGenericDataOVAsString.Name = "pGenericDataOVAsString";
            this.pGenericDataOVAsString.Visible = false;
            // 
            // pLetterTitle4
            // 
            this.pLetterTitle4.Description = "Parameter1";
            this.pLetterTitle4.Name = "pLetterTitle4";
            this.pLetterTitle4.Visible = false;
            // 
            // rowAddress2
            // 
            this.rowAddress2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress2});
            this.rowAddress2.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.rowAddress2.Name = "rowAddress2";
            this.rowAddress2.StylePriority.UseFont = false;
            this.rowAddress2.StylePriority.UseTextAlignment = false;
            this.rowAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress2.Weight = 0.9845746130850503D;
            // 
            // cellAddress2
            // 
            this.cellAddress2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS2")});
            this.cellAddress2.Name = "cellAddress2";
            this.cellAddress2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress2.Text = "cellAddress2";
            this.cellAddress2.Weight = 3D;
            // 
            // rowParaMsgSubject
            // 
            this.rowParaMsgSubject.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellParaMsgSubject});
            this.rowParaMsgSubject.Name = "rowParaMsgSubject";
            this.rowParaMsgSubject.Weight = 0.8D;
            // 
            // cellParaMsgSubject
            // 
            this.cellParaMsgSubject.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pParaMsg1Subject, "Text", "")});
            this.cellParaMsgSubject.Name = "cellParaMsgSubject";
            this.cellParaMsgSubject.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellParaMsgSubject.Text = "cellParaMsgSubject";
            this.cellParaMsgSubject.Weight = 3D;
            // 
            // pParaMsg1Subject
            // 
            this.pParaMsg1Subject.Description = "Parameter1";
            this.pParaMsg1Subject.Name = "pParaMsg1Subject";
            this.pParaMsg1Subject.Visible = false;
            // 
            // GroupHeaderTitle
            // 
            this.GroupHeaderTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblTitle});
            this.GroupHeaderTitle.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NCLIENTID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderTitle.HeightF = 87.125F;
            this.GroupHeaderTitle.Level = 3;
            this.GroupHeaderTitle.Name = "GroupHeaderTitle";
            this.GroupHeaderTitle.RepeatEveryPage = true;
            // 
            // tblTitle
            // 
            this.tblTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 47.12499F);
            this.tblTitle.Name = "tblTitle";
            this.tblTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTitle,
            this.rowClientName});
            this.tblTitle.SizeF = new System.Drawing.SizeF(777.9999F, 40F);
            // 
            // rowTitle
            // 
            this.rowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTitle,
            this.cellDateCaption,
            this.cellDate});
            this.rowTitle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.rowTitle.Name = "rowTitle";
            this.rowTitle.StylePriority.UseFont = false;
            this.rowTitle.StylePriority.UseTextAlignment = false;
            this.rowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowTitle.Weight = 0.8000003051758977D;
            // 
            // cellTitle
            // 
            this.cellTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellTitle.Name = "cellTitle";
            this.cellTitle.StylePriority.UseBackColor = false;
            this.cellTitle.Text = "Failed Instructions";
            this.cellTitle.Weight = 2.311375409418087D;
            // 
            // cellDateCaption
            // 
            this.cellDateCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellDateCaption.Name = "cellDateCaption";
            this.cellDateCaption.StylePriority.UseBackColor = false;
            this.cellDateCaption.StylePriority.UseTextAlignment = false;
            this.cellDateCaption.Text = "Date :";
            this.cellDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDateCaption.Weight = 0.28406158432541634D;
            // 
            // cellDate
            // 
            this.cellDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfoDate});
            this.cellDate.Name = "cellDate";
            this.cellDate.StylePriority.UseBackColor = false;
            this.cellDate.Text = "cellDate";
            this.cellDate.Weight = 0.40456300625649677D;
            // 
            // pageInfoDate
            // 
            this.pageInfoDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.pageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.500026F);
            this.pageInfoDate.Name = "pageInfoDate";
            this.pageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoDate.SizeF = new System.Drawing.SizeF(66.67467F, 17.49999F);
            this.pageInfoDate.StylePriority.UseFont = false;
            this.pageInfoDate.StylePriority.UseTextAlignment = false;
            this.pageInfoDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.pageInfoDate.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // rowClientName
            // 
            this.rowClientName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellClientName});
            this.rowClientName.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.rowClientName.Name = "rowClientName";
            this.rowClientName.StylePriority.UseFont = false;
            this.rowClientName.StylePriority.UseTextAlignment = false;
            this.rowClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowClientName.Weight = 0.8000003051758976D;
            // 
            // cellClientName
            // 
            this.cellClientName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellClientName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTNAME")});
            this.cellClientName.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellClientName.Name = "cellClientName";
            this.cellClientName.StylePriority.UseFont = false;
            this.cellClientName.Text = "cellClientName";
            this.cellClientName.Weight = 3D;
            // 
            // cellHdrValue
            // 
            this.cellHdrValue.Name = "cellHdrValue";
            this.cellHdrValue.StylePriority.UseTextAlignment = false;
            this.cellHdrValue.Text = "Value";
            this.cellHdrValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHdrValue.Weight = 0.9712494274676714D;
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageInfoPageNumber.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // GroupHeaderAddress
            // 
            this.GroupHeaderAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblAddress});
            this.GroupHeaderAddress.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NCLIENTID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderAddress.HeightF = 120F;
            this.GroupHeaderAddress.Level = 2;
            this.GroupHeaderAddress.Name = "GroupHeaderAddress";
            // 
            // tblAddress
            // 
            this.tblAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tblAddress.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tblAddress.Name = "tblAddress";
            this.tblAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAddress1,
            this.rowAddress2,
            this.rowAddress3,
            this.rowAddress4,
            this.rowAddress5,
            this.rowAddress6});
            this.tblAddress.SizeF = new System.Drawing.SizeF(777.9999F, 120F);
            this.tblAddress.StylePriority.UseBackColor = false;
            this.tblAddress.StylePriority.UseTextAlignment = false;
            this.tblAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // rowAddress1
            // 
            this.rowAddress1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress1});
            this.rowAddress1.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.rowAddress1.Name = "rowAddress1";
            this.rowAddress1.StylePriority.UseFont = false;
            this.rowAddress1.StylePriority.UseTextAlignment = false;
            this.rowAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress1.Weight = 0.9845746130850503D;
            // 
            // cellAddress1
            // 
            this.cellAddress1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS1")});
            this.cellAddress1.Name = "cellAddress1";
            this.cellAddress1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress1.Text = "cellAddress1";
            this.cellAddress1.Weight = 3D;
            // 
            // rowAddress3
            // 
            this.rowAddress3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress3});
            this.rowAddress3.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.rowAddress3.Name = "rowAddress3";
            this.rowAddress3.StylePriority.UseFont = false;
            this.rowAddress3.StylePriority.UseTextAlignment = false;
            this.rowAddress3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress3.Weight = 0.9845746130850503D;
            // 
            // cellAddress3
            // 
            this.cellAddress3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS3")});
            this.cellAddress3.Name = "cellAddress3";
            this.cellAddress3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress3.Text = "cellAddress3";
            this.cellAddress3.Weight = 3D;
            // 
            // rowAddress4
            // 
            this.rowAddress4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress4});
            this.rowAddress4.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.rowAddress4.Name = "rowAddress4";
            this.rowAddress4.StylePriority.UseFont = false;
            this.rowAddress4.StylePriority.UseTextAlignment = false;
            this.rowAddress4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress4.Weight = 0.9845746130850503D;
            // 
            // cellAddress4
            // 
            this.cellAddress4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCITYNAME")});
            this.cellAddress4.Name = "cellAddress4";
            this.cellAddress4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress4.Text = "cellAddress4";
            this.cellAddress4.Weight = 3D;
            // 
            // rowAddress5
            // 
            this.rowAddress5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress5});
            this.rowAddress5.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.rowAddress5.Name = "rowAddress5";
            this.rowAddress5.StylePriority.UseFont = false;
            this.rowAddress5.StylePriority.UseTextAlignment = false;
            this.rowAddress5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress5.Weight = 0.9845746130850503D;
            // 
            // cellAddress5
            // 
            this.cellAddress5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS4")});
            this.cellAddress5.Name = "cellAddress5";
            this.cellAddress5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress5.Text = "cellAddress5";
            this.cellAddress5.Weight = 3D;
            // 
            // rowAddress6
            // 
            this.rowAddress6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress6});
            this.rowAddress6.Name = "rowAddress6";
            this.rowAddress6.Weight = 0.9845746130850503D;
            // 
            // cellAddress6
            // 
            this.cellAddress6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CPINCODE")});
            this.cellAddress6.Name = "cellAddress6";
            this.cellAddress6.StylePriority.UseTextAlignment = false;
            this.cellAddress6.Text = "cellAddress6";
            this.cellAddress6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellAddress6.Weight = 3D;
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.CaptionStyle.BorderColor = System.Drawing.Color.White;
            this.CaptionStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.CaptionStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CaptionStyle.BorderWidth = 1F;
            this.CaptionStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionStyle.Name = "CaptionStyle";
            this.CaptionStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.CaptionStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellSecurity
            // 
            this.cellSecurity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CISINNAME")});
            this.cellSecurity.Name = "cellSecurity";
            this.cellSecurity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellSecurity.StylePriority.UsePadding = false;
            this.cellSecurity.Weight = 2.9841917060281093D;
            // 
            // lblAuthorisedSignatory
            // 
            this.lblAuthorisedSignatory.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblAuthorisedSignatory.LocationFloat = new DevExpress.Utils.PointFloat(5.000456F, 120.417F);
            this.lblAuthorisedSignatory.Name = "lblAuthorisedSignatory";
            this.lblAuthorisedSignatory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAuthorisedSignatory.SizeF = new System.Drawing.SizeF(175.8331F, 19.16666F);
            this.lblAuthorisedSignatory.StyleName = "LabelStyle";
            this.lblAuthorisedSignatory.StylePriority.UseFont = false;
            this.lblAuthorisedSignatory.Text = "Authorised Signatory";
            // 
            // cellHdrInstructionNo
            // 
            this.cellHdrInstructionNo.Name = "cellHdrInstructionNo";
            this.cellHdrInstructionNo.Text = "Instr. No.";
            this.cellHdrInstructionNo.Weight = 0.294264368699239D;
            // 
            // lblLetterBody
            // 
            this.lblLetterBody.CanShrink = true;
            this.lblLetterBody.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.lblLetterBody.LocationFloat = new DevExpress.Utils.PointFloat(5.000456F, 63.49996F);
            this.lblLetterBody.Name = "lblLetterBody";
            this.lblLetterBody.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterBody.SizeF = new System.Drawing.SizeF(777.9996F, 38.49995F);
            this.lblLetterBody.StylePriority.UseFont = false;
            this.lblLetterBody.StylePriority.UseTextAlignment = false;
            this.lblLetterBody.Text = "We regret to inform you that the following instructions could not be executed.";
            this.lblLetterBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // lblLetterTitle
            // 
            this.lblLetterTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pLetterTitle, "Text", "")});
            this.lblLetterTitle.Font = new DevExpress.Drawing.DXFont("Calibri", 12F);
            this.lblLetterTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblLetterTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblLetterTitle.Name = "lblLetterTitle";
            this.lblLetterTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterTitle.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblLetterTitle.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.lblLetterTitle.StylePriority.UseFont = false;
            this.lblLetterTitle.StylePriority.UseForeColor = false;
            this.lblLetterTitle.StylePriority.UseTextAlignment = false;
            this.lblLetterTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // pLetterTitle
            // 
            this.pLetterTitle.Description = "Parameter1";
            this.pLetterTitle.Name = "pLetterTitle";
            this.pLetterTitle.Visible = false;
            // 
            // lblSubject
            // 
            this.lblSubject.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSubject.LocationFloat = new DevExpress.Utils.PointFloat(60.00001F, 12.99998F);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubject.SizeF = new System.Drawing.SizeF(661.3333F, 19.79166F);
            this.lblSubject.StylePriority.UseFont = false;
            this.lblSubject.StylePriority.UseTextAlignment = false;
            this.lblSubject.Text = "Sub : Intimation of failed instructions";
            this.lblSubject.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lineHeader
            // 
            this.lineHeader.BackColor = System.Drawing.Color.Transparent;
            this.lineHeader.ForeColor = System.Drawing.Color.Gray;
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.SizeF = new System.Drawing.SizeF(777.9999F, 10F);
            this.lineHeader.StylePriority.UseBackColor = false;
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInstructionNo,
            this.cellExecutionDate,
            this.cellSecurity,
            this.cellQuantity,
            this.cellValue});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 0.8D;
            // 
            // cellInstructionNo
            // 
            this.cellInstructionNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CINSTRUCTIONNO")});
            this.cellInstructionNo.Name = "cellInstructionNo";
            this.cellInstructionNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellInstructionNo.StylePriority.UsePadding = false;
            this.cellInstructionNo.Text = "cellInstructionNo";
            this.cellInstructionNo.Weight = 0.6742539351282195D;
            // 
            // cellExecutionDate
            // 
            this.cellExecutionDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEXECUTIONDATE")});
            this.cellExecutionDate.Name = "cellExecutionDate";
            this.cellExecutionDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellExecutionDate.StylePriority.UsePadding = false;
            this.cellExecutionDate.Text = "cellExecutionDate";
            this.cellExecutionDate.Weight = 1.611525344880321D;
            // 
            // cellQuantity
            // 
            this.cellQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NQUANTITY", "{0:n3}")});
            this.cellQuantity.Name = "cellQuantity";
            this.cellQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellQuantity.StylePriority.UsePadding = false;
            this.cellQuantity.StylePriority.UseTextAlignment = false;
            this.cellQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellQuantity.Weight = 1.7082023352402416D;
            // 
            // cellValue
            // 
            this.cellValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NVALUE", "{0:n2}")});
            this.cellValue.Name = "cellValue";
            this.cellValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellValue.StylePriority.UsePadding = false;
            this.cellValue.StylePriority.UseTextAlignment = false;
            this.cellValue.Text = "cellValue";
            this.cellValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellValue.Weight = 2.4012231840862683D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPrintDate,
            this.pageInfoPrintDate,
            this.lblPrintTime,
            this.pageInfoPrintTime,
            this.lblPage,
            this.pageInfoPageNumber});
            this.PageFooter.HeightF = 20.62499F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblPrintDate
            // 
            this.lblPrintDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.lblPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrintDate.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblPrintDate.StylePriority.UseFont = false;
            this.lblPrintDate.Text = "Print Date :";
            // 
            // pageInfoPrintDate
            // 
            this.pageInfoPrintDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.pageInfoPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.pageInfoPrintDate.Name = "pageInfoPrintDate";
            this.pageInfoPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPrintDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoPrintDate.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.pageInfoPrintDate.StylePriority.UseFont = false;
            this.pageInfoPrintDate.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // lblPrintTime
            // 
            this.lblPrintTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.lblPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.lblPrintTime.Name = "lblPrintTime";
            this.lblPrintTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPrintTime.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblPrintTime.StylePriority.UseFont = false;
            this.lblPrintTime.Text = "Print Time :";
            // 
            // pageInfoPrintTime
            // 
            this.pageInfoPrintTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.pageInfoPrintTime.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.pageInfoPrintTime.Name = "pageInfoPrintTime";
            this.pageInfoPrintTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPrintTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoPrintTime.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.pageInfoPrintTime.StylePriority.UseFont = false;
            this.pageInfoPrintTime.TextFormatString = "{0:HH:mm:ss}";
            // 
            // lblPage
            // 
            this.lblPage.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.lblPage.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.lblPage.Name = "lblPage";
            this.lblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPage.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.lblPage.StylePriority.UseFont = false;
            this.lblPage.Text = "Page No. :";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 42.91668F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CINSTRUCTIONNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = "EvenStyle";
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "OddStyle";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail,
            this.rowRemarks});
            this.tblDetail.SizeF = new System.Drawing.SizeF(778.9998F, 40F);
            this.tblDetail.StyleName = "DetailTableStyle";
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowRemarks
            // 
            this.rowRemarks.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRemarksCaption,
            this.cellRemarks});
            this.rowRemarks.Name = "rowRemarks";
            this.rowRemarks.Weight = 0.8D;
            // 
            // cellRemarksCaption
            // 
            this.cellRemarksCaption.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellRemarksCaption.Name = "cellRemarksCaption";
            this.cellRemarksCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellRemarksCaption.StylePriority.UseFont = false;
            this.cellRemarksCaption.StylePriority.UsePadding = false;
            this.cellRemarksCaption.Text = "Reason :";
            this.cellRemarksCaption.Weight = 0.571721812201347D;
            // 
            // cellRemarks
            // 
            this.cellRemarks.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CREJECTIONREASON")});
            this.cellRemarks.Name = "cellRemarks";
            this.cellRemarks.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellRemarks.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellRemarks.StylePriority.UsePadding = false;
            this.cellRemarks.Text = "cellRemarks";
            this.cellRemarks.Weight = 3.390071427536901D;
            // 
            // GroupHeaderClient
            // 
            this.GroupHeaderClient.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NCLIENTID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderClient.HeightF = 0F;
            this.GroupHeaderClient.Level = 5;
            this.GroupHeaderClient.Name = "GroupHeaderClient";
            // 
            // cellHdrSecurity
            // 
            this.cellHdrSecurity.Name = "cellHdrSecurity";
            this.cellHdrSecurity.StylePriority.UseTextAlignment = false;
            this.cellHdrSecurity.Text = "Security";
            this.cellHdrSecurity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellHdrSecurity.Weight = 1.2131322981129493D;
            // 
            // DetailTableStyle
            // 
            this.DetailTableStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.DetailTableStyle.Name = "DetailTableStyle";
            // 
            // TableHeaderStyle
            // 
            this.TableHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.TableHeaderStyle.BorderColor = System.Drawing.Color.GhostWhite;
            this.TableHeaderStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Right)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.TableHeaderStyle.BorderWidth = 1F;
            this.TableHeaderStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.TableHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.TableHeaderStyle.Name = "TableHeaderStyle";
            this.TableHeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.TableHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellSubject
            // 
            this.cellSubject.Name = "cellSubject";
            this.cellSubject.Text = "Subject";
            this.cellSubject.Weight = 3D;
            // 
            // GroupHeaderSubject
            // 
            this.GroupHeaderSubject.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineSubject,
            this.tblSubject});
            this.GroupHeaderSubject.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NCLIENTID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderSubject.HeightF = 70.75F;
            this.GroupHeaderSubject.KeepTogether = true;
            this.GroupHeaderSubject.Level = 4;
            this.GroupHeaderSubject.Name = "GroupHeaderSubject";
            // 
            // lineSubject
            // 
            this.lineSubject.BackColor = System.Drawing.Color.Transparent;
            this.lineSubject.ForeColor = System.Drawing.Color.Gray;
            this.lineSubject.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.lineSubject.Name = "lineSubject";
            this.lineSubject.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.lineSubject.StylePriority.UseBackColor = false;
            this.lineSubject.StylePriority.UseForeColor = false;
            // 
            // tblSubject
            // 
            this.tblSubject.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tblSubject.Name = "tblSubject";
            this.tblSubject.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowSubject,
            this.rowParaMsgSubject,
            this.rowParaMsg1});
            this.tblSubject.SizeF = new System.Drawing.SizeF(777.9999F, 60F);
            // 
            // rowSubject
            // 
            this.rowSubject.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSubject});
            this.rowSubject.Name = "rowSubject";
            this.rowSubject.Weight = 0.8D;
            // 
            // rowParaMsg1
            // 
            this.rowParaMsg1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellParaMsg1});
            this.rowParaMsg1.Name = "rowParaMsg1";
            this.rowParaMsg1.Weight = 0.8D;
            // 
            // cellParaMsg1
            // 
            this.cellParaMsg1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pParaMsg1, "Text", "")});
            this.cellParaMsg1.Name = "cellParaMsg1";
            this.cellParaMsg1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellParaMsg1.Text = "cellParaMsg1";
            this.cellParaMsg1.Weight = 3D;
            // 
            // pParaMsg1
            // 
            this.pParaMsg1.Description = "Parameter1";
            this.pParaMsg1.Name = "pParaMsg1";
            this.pParaMsg1.Visible = false;
            // 
            // lblForCompany
            // 
            this.lblForCompany.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblForCompany.LocationFloat = new DevExpress.Utils.PointFloat(4.000004F, 55.54193F);
            this.lblForCompany.Name = "lblForCompany";
            this.lblForCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblForCompany.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.lblForCompany.StyleName = "LabelStyle";
            this.lblForCompany.StylePriority.UseFont = false;
            this.lblForCompany.Text = "For the Depository Participant";
            // 
            // lblYoursFaithfully
            // 
            this.lblYoursFaithfully.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.lblYoursFaithfully.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 21.45831F);
            this.lblYoursFaithfully.Name = "lblYoursFaithfully";
            this.lblYoursFaithfully.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblYoursFaithfully.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.lblYoursFaithfully.StyleName = "LabelStyle";
            this.lblYoursFaithfully.StylePriority.UseFont = false;
            this.lblYoursFaithfully.Text = "Yours faithfully,";
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HighlightStyle.Name = "HighlightStyle";
            // 
            // pIsShowForClientSummary
            // 
            this.pIsShowForClientSummary.Description = "Parameter1";
            this.pIsShowForClientSummary.Name = "pIsShowForClientSummary";
            this.pIsShowForClientSummary.Type = typeof(bool);
            this.pIsShowForClientSummary.ValueInfo = "False";
            this.pIsShowForClientSummary.Visible = false;
            // 
            // GroupFooterSignature
            // 
            this.GroupFooterSignature.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblApprovedBy,
            this.pcApprovalFromImage,
            this.lineFooter,
            this.lblYoursFaithfully,
            this.lblForCompany,
            this.lblAuthorisedSignatory});
            this.GroupFooterSignature.HeightF = 145.9586F;
            this.GroupFooterSignature.Level = 1;
            this.GroupFooterSignature.Name = "GroupFooterSignature";
            this.GroupFooterSignature.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // lblApprovedBy
            // 
            this.lblApprovedBy.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblApprovedBy.LocationFloat = new DevExpress.Utils.PointFloat(208.5923F, 121.5836F);
            this.lblApprovedBy.Name = "lblApprovedBy";
            this.lblApprovedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblApprovedBy.SizeF = new System.Drawing.SizeF(292.6F, 18F);
            this.lblApprovedBy.StylePriority.UseFont = false;
            this.lblApprovedBy.StylePriority.UseTextAlignment = false;
            this.lblApprovedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pcApprovalFromImage
            // 
            this.pcApprovalFromImage.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.pcApprovalFromImage.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 97.41694F);
            this.pcApprovalFromImage.Name = "pcApprovalFromImage";
            this.pcApprovalFromImage.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.pcApprovalFromImage.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // lineFooter
            // 
            this.lineFooter.BackColor = System.Drawing.Color.Transparent;
            this.lineFooter.ForeColor = System.Drawing.Color.Gray;
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(4F, 0F);
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.lineFooter.StylePriority.UseBackColor = false;
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // rowBoId
            // 
            this.rowBoId.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellBoIdCaption,
            this.cellBoId});
            this.rowBoId.Name = "rowBoId";
            this.rowBoId.Weight = 0.8D;
            // 
            // cellBoIdCaption
            // 
            this.cellBoIdCaption.Name = "cellBoIdCaption";
            this.cellBoIdCaption.StyleName = "CaptionStyle";
            this.cellBoIdCaption.Text = "BO ID :";
            this.cellBoIdCaption.Weight = 1.286512578744549D;
            // 
            // cellBoId
            // 
            this.cellBoId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTBOID")});
            this.cellBoId.Name = "cellBoId";
            this.cellBoId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellBoId.StyleName = "DataFieldStyle";
            this.cellBoId.StylePriority.UsePadding = false;
            this.cellBoId.Weight = 2.242472327765779D;
            // 
            // GroupFooterStyle
            // 
            this.GroupFooterStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.GroupFooterStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.GroupFooterStyle.Name = "GroupFooterStyle";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 6F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.OddStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.OddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pReportSubType
            // 
            this.pReportSubType.Description = "Parameter1";
            this.pReportSubType.Name = "pReportSubType";
            this.pReportSubType.Type = typeof(int);
            this.pReportSubType.ValueInfo = "0";
            this.pReportSubType.Visible = false;
            // 
            // tblBoId
            // 
            this.tblBoId.LocationFloat = new DevExpress.Utils.PointFloat(5.000456F, 105.5417F);
            this.tblBoId.Name = "tblBoId";
            this.tblBoId.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowBoId});
            this.tblBoId.SizeF = new System.Drawing.SizeF(350.1977F, 20F);
            // 
            // pLetterTitle2
            // 
            this.pLetterTitle2.Description = "Parameter1";
            this.pLetterTitle2.Name = "pLetterTitle2";
            this.pLetterTitle2.Visible = false;
            // 
            // pFileName
            // 
            this.pFileName.Description = "Parameter1";
            this.pFileName.Name = "pFileName";
            this.pFileName.Visible = false;
            // 
            // pLetterTitle3
            // 
            this.pLetterTitle3.Description = "Parameter1";
            this.pLetterTitle3.Name = "pLetterTitle3";
            this.pLetterTitle3.Visible = false;
            // 
            // pReportName
            // 
            this.pReportName.Description = "Parameter1";
            this.pReportName.Name = "pReportName";
            this.pReportName.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblLetterTitle,
            this.lineHeader,
            this.xrHeaderLogo});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrHeaderLogo
            // 
            this.xrHeaderLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.xrHeaderLogo.Name = "xrHeaderLogo";
            this.xrHeaderLogo.SizeF = new System.Drawing.SizeF(64.00024F, 54.99999F);
            this.xrHeaderLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // DataFieldStyle
            // 
            this.DataFieldStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.DataFieldStyle.BorderColor = System.Drawing.Color.White;
            this.DataFieldStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.DataFieldStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DataFieldStyle.BorderWidth = 1F;
            this.DataFieldStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.DataFieldStyle.Name = "DataFieldStyle";
            this.DataFieldStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pToAddress
            // 
            this.pToAddress.Description = "Parameter1";
            this.pToAddress.Name = "pToAddress";
            this.pToAddress.Visible = false;
            // 
            // pGenericDataOV
            // 
            this.pGenericDataOV.Description = "Parameter1";
            this.pGenericDataOV.Name = "pGenericDataOV";
            this.pGenericDataOV.Visible = false;
            // 
            // rowColumnHeader
            // 
            this.rowColumnHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHdrInstructionNo,
            this.cellHdrDate,
            this.cellHdrSecurity,
            this.cellHdrQuantity,
            this.cellHdrValue});
            this.rowColumnHeader.Name = "rowColumnHeader";
            this.rowColumnHeader.Weight = 0.7999996948243352D;
            // 
            // cellHdrDate
            // 
            this.cellHdrDate.Name = "cellHdrDate";
            this.cellHdrDate.Text = "Date";
            this.cellHdrDate.Weight = 0.6349495393658283D;
            // 
            // cellHdrQuantity
            // 
            this.cellHdrQuantity.Name = "cellHdrQuantity";
            this.cellHdrQuantity.StylePriority.UseTextAlignment = false;
            this.cellHdrQuantity.Text = "Quantity";
            this.cellHdrQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellHdrQuantity.Weight = 0.6944179034863704D;
            // 
            // pLetterAddress
            // 
            this.pLetterAddress.Description = "Parameter1";
            this.pLetterAddress.Name = "pLetterAddress";
            this.pLetterAddress.Visible = false;
            // 
            // TotalStyle
            // 
            this.TotalStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.TotalStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.TotalStyle.Name = "TotalStyle";
            // 
            // PageInfoStyle
            // 
            this.PageInfoStyle.Name = "PageInfoStyle";
            this.PageInfoStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // EvenStyle
            // 
            this.EvenStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblDear
            // 
            this.lblDear.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.lblDear.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 43.49997F);
            this.lblDear.Name = "lblDear";
            this.lblDear.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDear.SizeF = new System.Drawing.SizeF(149.125F, 20F);
            this.lblDear.StylePriority.UseFont = false;
            this.lblDear.StylePriority.UseTextAlignment = false;
            this.lblDear.Text = "Dear Sir / Madam,";
            this.lblDear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pCompanyName
            // 
            this.pCompanyName.Description = "Parameter1";
            this.pCompanyName.Name = "pCompanyName";
            this.pCompanyName.Visible = false;
            // 
            // pFromDate
            // 
            this.pFromDate.Description = "Parameter1";
            this.pFromDate.Name = "pFromDate";
            this.pFromDate.Visible = false;
            // 
            // LabelStyle
            // 
            this.LabelStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.LabelStyle.Name = "LabelStyle";
            this.LabelStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pHeaderHeight
            // 
            this.pHeaderHeight.Description = "Parameter1";
            this.pHeaderHeight.Name = "pHeaderHeight";
            this.pHeaderHeight.Type = typeof(int);
            this.pHeaderHeight.ValueInfo = "0";
            this.pHeaderHeight.Visible = false;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblColumnHeader});
            this.GroupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NCLIENTID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderColumns.HeightF = 20F;
            this.GroupHeaderColumns.Name = "GroupHeaderColumns";
            this.GroupHeaderColumns.RepeatEveryPage = true;
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowColumnHeader});
            this.tblColumnHeader.SizeF = new System.Drawing.SizeF(777.9999F, 20F);
            this.tblColumnHeader.StyleName = "TableHeaderStyle";
            // 
            // GroupHeaderClientDetails
            // 
            this.GroupHeaderClientDetails.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblPan,
            this.lblLetterBody,
            this.tblBoId,
            this.lblDear,
            this.lblSubject});
            this.GroupHeaderClientDetails.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NCLIENTID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderClientDetails.HeightF = 132.375F;
            this.GroupHeaderClientDetails.Level = 1;
            this.GroupHeaderClientDetails.Name = "GroupHeaderClientDetails";
            // 
            // tblPan
            // 
            this.tblPan.LocationFloat = new DevExpress.Utils.PointFloat(393.5605F, 105.5417F);
            this.tblPan.Name = "tblPan";
            this.tblPan.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowPan});
            this.tblPan.SizeF = new System.Drawing.SizeF(350.1978F, 19.99999F);
            // 
            // rowPan
            // 
            this.rowPan.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPanCaption,
            this.cellPan});
            this.rowPan.Name = "rowPan";
            this.rowPan.Weight = 0.7999999999999999D;
            // 
            // cellPanCaption
            // 
            this.cellPanCaption.Name = "cellPanCaption";
            this.cellPanCaption.StyleName = "CaptionStyle";
            this.cellPanCaption.Text = "PAN :";
            this.cellPanCaption.Weight = 1.286512578744549D;
            // 
            // cellPan
            // 
            this.cellPan.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CITPANNUMBER")});
            this.cellPan.Name = "cellPan";
            this.cellPan.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellPan.StyleName = "DataFieldStyle";
            this.cellPan.StylePriority.UsePadding = false;
            this.cellPan.Weight = 2.242472327765779D;
            // 
            // pToDate
            // 
            this.pToDate.Description = "Parameter1";
            this.pToDate.Name = "pToDate";
            this.pToDate.Visible = false;
            // 
            // pReportId
            // 
            this.pReportId.Description = "Parameter1";
            this.pReportId.Name = "pReportId";
            this.pReportId.Type = typeof(int);
            this.pReportId.ValueInfo = "0";
            this.pReportId.Visible = false;
            // 
            // pFolderName
            // 
            this.pFolderName.Description = "Parameter1";
            this.pFolderName.Name = "pFolderName";
            this.pFolderName.Visible = false;
            // 
            // pRptInternalRejectionClientModParam
            // 
            this.pRptInternalRejectionClientModParam.Description = "Parameter1";
            this.pRptInternalRejectionClientModParam.Name = "pRptInternalRejectionClientModParam";
            this.pRptInternalRejectionClientModParam.Visible = false;
            // 
            // pCreatedBy
            // 
            this.pCreatedBy.Name = "pCreatedBy";
            this.pCreatedBy.Visible = false;
            // 
            // pCompanyLogoId
            // 
            this.pCompanyLogoId.Name = "pCompanyLogoId";
            this.pCompanyLogoId.Visible = false;
            // 
            // pPdfPassowrd
            // 
            this.pPdfPassowrd.Name = "pPdfPassowrd";
            this.pPdfPassowrd.Visible = false;
            // 
            // RptFailedInstructionsLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeaderAddress,
            this.GroupHeaderClient,
            this.GroupHeaderClientDetails,
            this.GroupHeaderColumns,
            this.GroupHeaderTitle,
            this.GroupHeaderSubject,
            this.GroupFooterSignature,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(28F, 0F, 85F, 6F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.pFileName,
            this.pCompanyName,
            this.pIsShowForClientSummary,
            this.pLetterTitle2,
            this.pLetterTitle3,
            this.pLetterTitle4,
            this.pLetterAddress,
            this.pLetterTitle,
            this.pReportName,
            this.pParaMsg1,
            this.pFromDate,
            this.pToDate,
            this.pGenericDataOVAsString,
            this.pGenericDataOV,
            this.pToAddress,
            this.pParaMsg1Subject,
            this.pHeaderHeight,
            this.pReportId,
            this.pReportSubType,
            this.pFolderName,
            this.pRptInternalRejectionClientModParam,
            this.pCreatedBy,
            this.pCompanyLogoId,
            this.pPdfPassowrd});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddStyle,
            this.HighlightStyle,
            this.GroupFooterStyle,
            this.EvenStyle,
            this.DataFieldStyle,
            this.CaptionStyle,
            this.TotalStyle,
            this.TableHeaderStyle,
            this.PageInfoStyle,
            this.LabelStyle,
            this.DetailTableStyle});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBoId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
