/*
 * Builds a DevExpress A4 letter report from a list of RptInternalRejectionAndClientModifyLetterSC
 * rows and, depending on the output type in objParam, either renders pages, exports one PDF,
 * exports one PDF per client, or (for EXCEL) writes a signed file and an email text block per
 * client. CreateDocument reads the parameters, sets up or clears the letterhead and footer
 * controls, then branches on REPORTOUTPUTTYPE. Both per-client paths group rows by CCLIENTBOID in
 * INDEX order and point DataSource at one client's rows at a time. CreateDocument first sets the
 * fields _listReportData, _xtraRpt and _financialYear, and CopySignatureWaterMarkExcelCDSL reads
 * them, so that method depends on running from CreateDocument.
 */
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.ServiceModel;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// PageWidth 827 and PageHeight 1169 are in hundredths of an inch, which is A4. The left and
    /// right margins of 28 and 9 leave 790 units for content, so the detail table at x 4 with width
    /// 782.99 ends near 787 and fits.
    /// </summary>
    public class RptInternalRejectionDestatLetter : DevExpress.XtraReports.UI.XtraReport
    {
        #region Variables

        /// <summary>
        /// Rows for the current run. It is re-read from DataSource at several points because the
        /// per-client loops replace DataSource with one client's rows while still iterating this
        /// full list.
        /// </summary>
        List<RptInternalRejectionAndClientModifyLetterSC> _listReportData;

        /// <summary>
        /// Set to this at the start of CreateDocument, so every export through it acts on this same
        /// report object.
        /// </summary>
        XtraReport _xtraRpt = null;
        /// <summary>
        /// Copied from objParam and printed as "Effective On Date" in each client's email text.
        /// </summary>
        string _financialYear = string.Empty;
        #endregion

        #region Properties
        Model.Authentication.UserSC CurrUserObj { get; set; }
        #endregion

        #region Constructor

        public RptInternalRejectionDestatLetter()
        {
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "xrRFmO", "xrRTO", "xrPrint", "xrCOMPADDRESS_1", "xrCOMPADDRESS_2", "xrCOMPADDRESS_3", "xrCOMPCODE", "xrCOMPHEADER", "xrCOMMUNICATION", "xrIsPrePrinted", "xrRPTOPT", "xrPANIN", "xrRegistrationDATE", "xrFROMDATE", "xrTODATE", "xrDPID", "xrSORT", "xrHTMLPW", "myCompanyResult_CAUTHORISEDSIGNATORY", "myCompanyResult_CPRINTSIGNATURE", "xrCOMPNAME" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
        }
        #endregion

        #region Methods

        #region Overrides

        /// <summary>
        /// Create Document
        /// </summary>
        /// <param name="buildPagesInBackground"></param>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The objParam parameter must hold a
                // RptInternalRejectionAndClientModifyLetterParamSC. With any other value, the
                // as-cast yields null, the next line throws, and the catch below turns that into a
                // FaultException.
                var _objParam = Parameters["objParam"].Value as RptInternalRejectionAndClientModifyLetterParamSC;
                _xtraRpt = this;
                _financialYear = _objParam.FinancialYear;
                _listReportData = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;

                // The value is compared as a string, so both the int 1 and the string "1" select
                // the letterhead layout.
                if (Convert.ToString(Parameters["letterHead"].Value) == "1")
                {
                    // For this NDPID the logo moves left and grows from 64 by 55 to 185.5 by 61,
                    // and zoom keeps its aspect ratio. Its right edge stays near the original:
                    // 595.15 + 185.5 = 780.65, against 718 + 64 = 782.
                    if (_objParam.NDPID == 48800)
                    {
                        picHorizonlogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        picHorizonlogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        picHorizonlogo.Sizing = ImageSizeMode.ZoomImage;
                    }

                    picHorizonlogo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    // The broker logo and registration label appear only for cdsCode "1204". For
                    // any other code both are cleared and hidden, so the letter footer shows
                    // neither.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["cdsCode"].Value))
                        && Convert.ToString(Parameters["cdsCode"].Value) == "1204")
                    {
                        picDbInfoLogo.ImageUrl = string.Format(@"{0}images/BrokerLogoDigital.jpg", AppDomain.CurrentDomain.BaseDirectory);
                        // The registration number is trimmed and followed by a fixed run of seven
                        // spaces, so regNo " R1 " yields "Regn No.: R1       NSDL".
                        lblDigilockerNSDL.Text = "Regn No.: " + Convert.ToString(Parameters["regNo"].Value).Trim() + "       NSDL";
                    }
                    else
                    {
                        lblDigilockerNSDL.Text = string.Empty;
                        picDbInfoLogo.ImageUrl = string.Empty;
                        picDbInfoLogo.Visible = false;
                        lblDigilockerNSDL.Visible = false;
                    }
                }
                else
                {
                    // Without a letterhead, the company text parameters are blanked. lblCity feeds
                    // lblHeaderTitle, while lblAddres2 and lblDpName feed the company table cells.
                    txtFax.Value = string.Empty;
                    txtEamil.Value = string.Empty;
                    txtPhoneNo.Value = string.Empty;
                    txtWebsite.Value = string.Empty;
                    lblCity.Value = string.Empty;
                    lblDpName.Value = string.Empty;
                    lblAddress.Value = string.Empty;
                    lblAddres2.Value = string.Empty;

                    picHorizonlogo.ImageUrl = null;
                    // Convert.ToInt32 turns a null value into 0, so the top band keeps its
                    // designed height of 85 unless a positive margin is passed.
                    if (Convert.ToInt32(Parameters["headerTopMargin"].Value) > 0)
                    {
                        Detail_Top_Margin.HeightF = Convert.ToInt32(Parameters["headerTopMargin"].Value);
                    }
                }


                // The cast needs a bool value. When the value is false, the four page-footer items
                // on the left are hidden, leaving only the page caption and page number.
                if (!(bool)Parameters["hideDpDetail"].Value)
                {
                    lblAuthorized.Visible = false;
                    lblthirdparty.Visible = false;
                    lblRaise.Visible = false;
                    lblOff.Visible = false;
                }

                if (_objParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    // A single PDF is named from the objMemberID value and the CbmReportType
                    // value, for example "M1_R1.pdf". Its pages are built synchronously just
                    // before the export.
                    if (!_objParam.ISCLIENTWISEPDF)
                    {
                        string fileName = string.Format("{0}_{1}.pdf", CmbNSDLCDSL.Value, this.CbmReportType.Value);
                        base.CreateDocument(false);
                        _xtraRpt.ExportToPdf(fileName);
                    }
                    else
                    {
                        _listReportData = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                        var memberId = Convert.ToString(Parameters["objMemberID"].Value);
                        // The CbmReportType value is reused here as the folder that
                        // WriteFileForDigital writes into.
                        var dateTimeFolder = Convert.ToString(CbmReportType.Value);

                        // Yields one representative row per BO ID. GroupBy keeps the order of
                        // first occurrence, so rows with INDEX 1 B, 2 A, 3 B give the order B,
                        // then A.
                        foreach (var _summary in _listReportData.OrderBy(x => x.INDEX).GroupBy(p => p.CCLIENTBOID).Select(g => g.First()).ToList())
                        {
                            // Where keeps the original list order inside a client, not the INDEX
                            // order.
                            var dataSource = _listReportData.Where(x => x.CCLIENTBOID == _summary.CCLIENTBOID).ToList();
                            if (dataSource != null)
                            {
                                if (dataSource.Count > 0)
                                {
                                    // Replacing DataSource makes the next export render only this
                                    // client's rows. Pages.Clear after the export empties the
                                    // built pages, so the following client's export builds fresh
                                    // pages instead of reusing the previous ones.
                                    DataSource = dataSource;
                                    // The path has no extension: member "M1" and BO ID "B1" give
                                    // "M1/B1".
                                    string filename = $@"{memberId}/{_summary.CCLIENTBOID}";
                                    _xtraRpt.ExportToPdf(filename);
                                    // The result of the write is not checked, so the loop goes on
                                    // to the next client either way.
                                    var _IsDone = ReportFileHelper.WriteFileForDigital(filename, dateTimeFolder, memberId + ".pdf", null);

                                    _xtraRpt.Pages.Clear();
                                }
                            }
                        }
                    }
                }
                else if (_objParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.EXCEL)
                {
                    // The EXCEL path only writes files through the helper method below; no pages
                    // are built for this report afterward.
                    CopySignatureWaterMarkExcelCDSL();
                }

                // DEFAULT builds pages through the base class here; the single PDF builds them above
                // before its export. The other branches only write files.
                if (_objParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.DEFAULT)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (BelmeRa.Model.CustomException _ex)
            {
                // Only the fault header of a CustomException reaches the caller, prefixed with
                // "Report Fault".
                throw new FaultException("Report Fault" + _ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other failure, including one rethrown by CopySignatureWaterMarkExcelCDSL, is
                // passed on with its full ToString text, stack trace included.
                throw new FaultException(ex.ToString());
            }
        }

        #endregion

        #region Export Option
        /// <summary>
        /// For each distinct client, in INDEX order, this signs a file through
        /// ReportHelper.CreateDigitalSignature and writes an HTML-style text block with the folio,
        /// names and addresses through ReportFileHelper.WriteFileForDigital. The file extension
        /// comes from ReportHelper.GetReportOutputType, lower-cased.
        /// </summary>
        private void CopySignatureWaterMarkExcelCDSL()
        {
            try
            {
                _listReportData = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;

                // Its first entry is a list-file path under the run folder, and one "BOID.ext"
                // name is added for each client.
                List<string> lstFileName = new List<string>();
                var memberId = Convert.ToString(Parameters["objMemberID"].Value);

                // The time is read once, so every client in this run writes into the same folder.
                var currentDateTime = DateTime.Now;
                string folderName = string.Format("CDSLEclectronic_{0}", currentDateTime);

                lstFileName.Add($@"{folderName}/OuputLSXFilesList.txt");
                foreach (var _summary in _listReportData.OrderBy(x => x.INDEX).GroupBy(p => p.CCLIENTBOID).Select(g => g.First()).ToList())
                {
                    var dataSource = _listReportData.Where(x => x.CCLIENTBOID == _summary.CCLIENTBOID).ToList();

                    if (dataSource != null)
                    {
                        if (dataSource.Count > 0)
                        {
                            string confidentialCode = string.Empty;
                            confidentialCode = $@"{memberId}";
                            // Member "M1", BO ID "B1" and an output type whose text is "Ext" give
                            // "M1/B1.ext".
                            string filename = $@"{memberId}/{_summary.CCLIENTBOID}.{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}";
                            lstFileName.Add($@"{_summary.CCLIENTBOID}.{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}");
                            confidentialCode = $@"{confidentialCode}/{_summary.CCLIENTBOID}.{Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()}";

                            // This is the report's own PDF options object. An open password set
                            // here stays on the report after the loop ends.
                            PdfExportOptions pdfOptions = this.ExportOptions.Pdf;
                            string password = string.Empty;
                            // securityPassword modes: 1 uses the BO ID as the open password, 3
                            // uses the PAN, and 2 passes no PDF options at all. Zero or any other
                            // value sets no password. Mode 2 leaves the options null, so they are
                            // not touched here.
                            if (Convert.ToInt32(Parameters["securityPassword"].Value) != 0)
                            {
                                if (Convert.ToInt32(Parameters["securityPassword"].Value) == 1)
                                {
                                    password = _summary.CCLIENTBOID;
                                }
                                else if (Convert.ToInt32(Parameters["securityPassword"].Value) == 2)
                                {
                                    pdfOptions = null;
                                }
                                else if (Convert.ToInt32(Parameters["securityPassword"].Value) == 3)
                                {
                                    password = _summary.CITPANNUMBER;
                                }
                                if (pdfOptions != null)
                                {
                                    pdfOptions.PasswordSecurityOptions.OpenPassword = password;
                                }
                            }

                            // Each call receives only this client's rows, with the per-client
                            // options (or null in mode 2).
                            ReportHelper.CreateDigitalSignature(this, filename, pdfOptions, dataSource);

                            string emailData = string.Empty;

                            // _financialYear is only set by CreateDocument, so calling this method
                            // on its own leaves the date field empty.
                            emailData = string.Format(@"Folio Number : {0}, Effective On Date: {1}, Account Holder : {2}", Convert.ToString(_summary.NFIRMNUMBER).Trim(), _financialYear, _summary.CCLIENTBOID);

                            // The date is today's date in day/month/year form, each part
                            // zero-padded, not a value from the data.
                            emailData = string.Format(@"{0}<br><br>Dear {1}<br>{2}", emailData, _summary.CCLIENTNAME.Trim(), DateTime.Now.ToString("dd/MM/yyyy"));

                            // The folder line shows memberId/BOID.ext; the {2} slot always
                            // receives an empty string. A null CC address formats as empty text.
                            emailData = string.Format(@"{0}<br><br>Folder Name: {1}{2}<br><br>Cc Emails: {3}", emailData, confidentialCode, string.Empty, _summary.CEMAILADDRESSCC == null ? null : _summary.CEMAILADDRESSCC.Trim());

                            emailData = string.Format(@"{0}<br><br>Bcc Emails: {1}<br><br>To Email: {2}<br><br>PAN NO.: {3}<br><br>BRANCH CODE: {4}<br>", emailData, _summary.CEMAILADDRESSBCC == null ? null : _summary.CEMAILADDRESSBCC.Trim(), _summary.CEMAILADDRESS == null ? null : _summary.CEMAILADDRESS.Trim(), _summary.CITPANNUMBER, _summary.CBRANCHCODE);

                            // The text block goes into the timestamped run folder, with memberId +
                            // ".pdf" as the file-name argument.
                            var _IsDone = ReportFileHelper.WriteFileForDigital(emailData, folderName, memberId + ".pdf", null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message survives this rethrow, and CreateDocument's general catch then
                // wraps it in a FaultException.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer container, if one was created, before the base report cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private DetailBand Detail;
        private TopMarginBand Detail_Top_Margin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Group header levels print from the outermost level inward: Client (5, zero height),
        /// Company (4), Title (3, repeated on each page), ClientDetails (2), Letter (1), then
        /// Columns (0, repeated on each page) just above the detail rows.
        /// </summary>
        private GroupHeaderBand GroupHeaderColumns;
        private GroupHeaderBand GroupHeaderLetter;
        private GroupHeaderBand GroupHeaderClientDetails;
        private GroupHeaderBand GroupHeaderTitle;
        private GroupHeaderBand GroupHeaderCompany;
        private GroupHeaderBand GroupHeaderClient;
        /// <summary>
        /// PageBreak.AfterBandExceptLastEntry ends every letter footer but the last with a new
        /// page.
        /// </summary>
        private GroupFooterBand GroupFooterLetter;
        private PageFooterBand PageFooter;

        private XRLabel lblHeaderTitle;
        private XRLine lineTopMargin;
        private XRPictureBox picHorizonlogo;

        private XRLine lineCompanyHeader;
        private XRTable tblCompany;
        private XRTableRow rowCompany1;
        private XRTableCell cellCompany1;
        private XRTableRow rowCompany2;
        private XRTableCell cellCompany2;
        private XRTableRow rowCompany3;
        private XRTableCell cellCompany3;

        private XRTable tblTitle;
        private XRTableRow rowTitle1;
        private XRTableCell cellTitleCaption;
        private XRTableCell cellTitleDateCaption;
        private XRTableCell cellTitleDate;
        private XRPageInfo pageInfoTitleDate;
        private XRTableRow rowTitle2;
        private XRTableCell cellTitleName;

        private XRLabel lblLetterBody;
        private XRLabel lblLetterSalutation;
        private XRLabel lblLetterSubject;
        private XRTable tblClient;
        private XRTableRow rowClient1;
        private XRTableCell cellClientCaption1;
        private XRTableCell cellClientValue1;
        private XRTableRow rowClient2;
        private XRTableCell cellClientCaption2;
        private XRTableCell cellClientValue2;
        private XRTableRow rowClient3;
        private XRTableCell cellClientCaption3;
        private XRTableCell cellClientValue3;

        private XRTable tblColumns;
        private XRTableRow rowColumns;
        private XRTableCell cellColumn1;
        private XRTableCell cellColumn2;
        private XRTableCell cellColumn3;
        private XRTableCell cellColumn4;
        private XRTableCell cellColumn5;

        private XRTable tblClientDetails;
        private XRTableRow rowClientDetails1;
        private XRTableCell cellClientDetails1;
        private XRTableRow rowClientDetails2;
        private XRTableCell cellClientDetails2;
        private XRTableRow rowClientDetails3;
        private XRTableCell cellClientDetails3;
        private XRTableRow rowClientDetails4;
        private XRTableCell cellClientDetails4;
        private XRTableRow rowClientDetails5;
        private XRTableCell cellClientDetails5;
        private XRTableRow rowClientDetails6;
        private XRTableCell cellClientDetails6;

        private XRTable tblDetail;
        private XRTableRow rowDetail1;
        private XRTableCell cellDetail1;
        private XRTableCell cellDetail2;
        private XRTableCell cellDetail3;
        private XRTableCell cellDetail4;
        private XRTableCell cellDetail5;
        private XRTableRow rowDetail2;
        private XRTableCell cellDetailRemarks;

        private XRLabel lblDigilockerNSDL;
        private XRPictureBox picDbInfoLogo;
        private XRLine lineFooter;
        private XRLabel lblFooterNote;
        private XRLabel lblFooterRegards;
        private XRLabel lblFooterSignatory;
        private XRLabel lblFooterCaption;

        private XRLabel lblAuthorized;
        private XRPageInfo lblthirdparty;
        private XRLabel lblRaise;
        private XRPageInfo lblOff;
        private XRLabel lblPageCaption;
        private XRPageInfo pageInfoPageNumber;

        private XRControlStyle styleHighlight;
        private XRControlStyle styleCaption;
        private XRControlStyle styleDetail;
        private XRControlStyle styleColumnHeader;
        private XRControlStyle styleOddRow;
        private XRControlStyle styleAlternate;
        private XRControlStyle styleSelected;
        private XRControlStyle styleEvenRow;
        private XRControlStyle styleValue;
        private XRControlStyle styleDefault;
        private XRControlStyle styleLabel;

        /// <summary>
        /// Its value becomes part of the single-PDF file name and the folder for per-client PDFs.
        /// </summary>
        private Parameter CbmReportType;
        private Parameter prmValue1;
        private Parameter hideDpDetail;
        private Parameter txtFax;
        private Parameter txtEamil;
        private Parameter txtPhoneNo;
        private Parameter txtWebsite;
        private Parameter lblCity;
        private Parameter prmValue2;
        private Parameter lblDpName;
        private Parameter prmValue3;
        private Parameter prmValue4;
        private Parameter letterHead;
        private Parameter prmValue5;
        private Parameter lblAddress;
        private Parameter lblAddres2;
        private Parameter headerTopMargin;
        private Parameter prmNumber1;
        private Parameter prmNumber2;
        /// <summary>
        /// The parameter behind this field is named "objMemberID", so Parameters["objMemberID"] and
        /// CmbNSDLCDSL.Value read the same value.
        /// </summary>
        private Parameter CmbNSDLCDSL;
        /// <summary>
        /// Holds the RptInternalRejectionAndClientModifyLetterParamSC that CreateDocument casts and
        /// reads first.
        /// </summary>
        private Parameter objParam;
        private Parameter regNo;
        private Parameter cdsCode;
        /// <summary>
        /// Read as an int by the EXCEL path to pick the PDF password mode.
        /// </summary>
        private Parameter securityPassword;

        /// <summary>
        /// Creates every band, control, style and parameter, then places each one. All sizes are in
        /// report units, and every font uses the system generic sans-serif family. The BeginInit
        /// and EndInit pairs bracket table setup, so row and cell weights are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            string fontFamily = FontFamily.GenericSansSerif.Name;

            this.Detail = new DetailBand();
            this.Detail_Top_Margin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupHeaderColumns = new GroupHeaderBand();
            this.GroupHeaderLetter = new GroupHeaderBand();
            this.GroupHeaderClientDetails = new GroupHeaderBand();
            this.GroupHeaderTitle = new GroupHeaderBand();
            this.GroupHeaderCompany = new GroupHeaderBand();
            this.GroupHeaderClient = new GroupHeaderBand();
            this.GroupFooterLetter = new GroupFooterBand();
            this.PageFooter = new PageFooterBand();
            this.lblHeaderTitle = new XRLabel();
            this.lineTopMargin = new XRLine();
            this.picHorizonlogo = new XRPictureBox();
            this.lineCompanyHeader = new XRLine();
            this.tblCompany = new XRTable();
            this.rowCompany1 = new XRTableRow();
            this.cellCompany1 = new XRTableCell();
            this.rowCompany2 = new XRTableRow();
            this.cellCompany2 = new XRTableCell();
            this.rowCompany3 = new XRTableRow();
            this.cellCompany3 = new XRTableCell();
            this.tblTitle = new XRTable();
            this.rowTitle1 = new XRTableRow();
            this.cellTitleCaption = new XRTableCell();
            this.cellTitleDateCaption = new XRTableCell();
            this.cellTitleDate = new XRTableCell();
            this.pageInfoTitleDate = new XRPageInfo();
            this.rowTitle2 = new XRTableRow();
            this.cellTitleName = new XRTableCell();
            this.lblLetterBody = new XRLabel();
            this.lblLetterSalutation = new XRLabel();
            this.lblLetterSubject = new XRLabel();
            this.tblClient = new XRTable();
            this.rowClient1 = new XRTableRow();
            this.cellClientCaption1 = new XRTableCell();
            this.cellClientValue1 = new XRTableCell();
            this.rowClient2 = new XRTableRow();
            this.cellClientCaption2 = new XRTableCell();
            this.cellClientValue2 = new XRTableCell();
            this.rowClient3 = new XRTableRow();
            this.cellClientCaption3 = new XRTableCell();
            this.cellClientValue3 = new XRTableCell();
            this.tblColumns = new XRTable();
            this.rowColumns = new XRTableRow();
            this.cellColumn1 = new XRTableCell();
            this.cellColumn2 = new XRTableCell();
            this.cellColumn3 = new XRTableCell();
            this.cellColumn4 = new XRTableCell();
            this.cellColumn5 = new XRTableCell();
            this.tblClientDetails = new XRTable();
            this.rowClientDetails1 = new XRTableRow();
            this.cellClientDetails1 = new XRTableCell();
            this.rowClientDetails2 = new XRTableRow();
            this.cellClientDetails2 = new XRTableCell();
            this.rowClientDetails3 = new XRTableRow();
            this.cellClientDetails3 = new XRTableCell();
            this.rowClientDetails4 = new XRTableRow();
            this.cellClientDetails4 = new XRTableCell();
            this.rowClientDetails5 = new XRTableRow();
            this.cellClientDetails5 = new XRTableCell();
            this.rowClientDetails6 = new XRTableRow();
            this.cellClientDetails6 = new XRTableCell();
            this.tblDetail = new XRTable();
            this.rowDetail1 = new XRTableRow();
            this.cellDetail1 = new XRTableCell();
            this.cellDetail2 = new XRTableCell();
            this.cellDetail3 = new XRTableCell();
            this.cellDetail4 = new XRTableCell();
            this.cellDetail5 = new XRTableCell();
            this.rowDetail2 = new XRTableRow();
            this.cellDetailRemarks = new XRTableCell();
            this.lblDigilockerNSDL = new XRLabel();
            this.picDbInfoLogo = new XRPictureBox();
            this.lineFooter = new XRLine();
            this.lblFooterNote = new XRLabel();
            this.lblFooterRegards = new XRLabel();
            this.lblFooterSignatory = new XRLabel();
            this.lblFooterCaption = new XRLabel();
            this.lblAuthorized = new XRLabel();
            this.lblthirdparty = new XRPageInfo();
            this.lblRaise = new XRLabel();
            this.lblOff = new XRPageInfo();
            this.lblPageCaption = new XRLabel();
            this.pageInfoPageNumber = new XRPageInfo();
            this.styleHighlight = new XRControlStyle();
            this.styleCaption = new XRControlStyle();
            this.styleDetail = new XRControlStyle();
            this.styleColumnHeader = new XRControlStyle();
            this.styleOddRow = new XRControlStyle();
            this.styleAlternate = new XRControlStyle();
            this.styleSelected = new XRControlStyle();
            this.styleEvenRow = new XRControlStyle();
            this.styleValue = new XRControlStyle();
            this.styleDefault = new XRControlStyle();
            this.styleLabel = new XRControlStyle();
            this.CbmReportType = new Parameter();
            this.prmValue1 = new Parameter();
            this.hideDpDetail = new Parameter();
            this.txtFax = new Parameter();
            this.txtEamil = new Parameter();
            this.txtPhoneNo = new Parameter();
            this.txtWebsite = new Parameter();
            this.lblCity = new Parameter();
            this.prmValue2 = new Parameter();
            this.lblDpName = new Parameter();
            this.prmValue3 = new Parameter();
            this.prmValue4 = new Parameter();
            this.letterHead = new Parameter();
            this.prmValue5 = new Parameter();
            this.lblAddress = new Parameter();
            this.lblAddres2 = new Parameter();
            this.headerTopMargin = new Parameter();
            this.prmNumber1 = new Parameter();
            this.prmNumber2 = new Parameter();
            this.CmbNSDLCDSL = new Parameter();
            this.objParam = new Parameter();
            this.regNo = new Parameter();
            this.cdsCode = new Parameter();
            this.securityPassword = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblClientDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.tblDetail });
            this.Detail.HeightF = 42.91668F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = "styleEvenRow";
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "styleOddRow";
            this.tblDetail.Rows.AddRange(new XRTableRow[] { this.rowDetail1, this.rowDetail2 });
            this.tblDetail.SizeF = new SizeF(782.9936F, 40F);
            this.tblDetail.StyleName = "styleDetail";
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowDetail1
            // 
            this.rowDetail1.Cells.AddRange(new XRTableCell[] { this.cellDetail1, this.cellDetail2, this.cellDetail3, this.cellDetail4, this.cellDetail5 });
            this.rowDetail1.Name = "rowDetail1";
            this.rowDetail1.Weight = 0.8D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail1.StylePriority.UsePadding = false;
            this.cellDetail1.Weight = 0.5586683437330602D;
            // 
            // cellDetail2
            // 
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail2.StylePriority.UsePadding = false;
            this.cellDetail2.Weight = 0.860795055504495D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            this.cellDetail3.StylePriority.UsePadding = false;
            this.cellDetail3.StylePriority.UseTextAlignment = false;
            this.cellDetail3.TextAlignment = TextAlignment.MiddleRight;
            this.cellDetail3.Weight = 0.31870240888898166D;
            // 
            // cellDetail4
            // 
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.Padding = new PaddingInfo(0, 5, 0, 0, 100F);
            this.cellDetail4.StylePriority.UsePadding = false;
            this.cellDetail4.StylePriority.UseTextAlignment = false;
            this.cellDetail4.TextAlignment = TextAlignment.MiddleRight;
            this.cellDetail4.Weight = 0.31870240888898166D;
            // 
            // cellDetail5
            // 
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail5.StylePriority.UsePadding = false;
            this.cellDetail5.Weight = 0.9623878596298309D;
            // 
            // rowDetail2
            // 
            this.rowDetail2.Cells.AddRange(new XRTableCell[] { this.cellDetailRemarks });
            this.rowDetail2.Name = "rowDetail2";
            this.rowDetail2.Weight = 0.8D;
            // 
            // cellDetailRemarks
            // 
            this.cellDetailRemarks.Name = "cellDetailRemarks";
            this.cellDetailRemarks.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetailRemarks.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellDetailRemarks.StylePriority.UsePadding = false;
            this.cellDetailRemarks.Weight = 2.7005536677563677D;
            // 
            // Detail_Top_Margin
            // 
            this.Detail_Top_Margin.Controls.AddRange(new XRControl[] { this.lblHeaderTitle, this.lineTopMargin, this.picHorizonlogo });
            this.Detail_Top_Margin.HeightF = 85F;
            this.Detail_Top_Margin.Name = "Detail_Top_Margin";
            this.Detail_Top_Margin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail_Top_Margin.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.lblCity, "Text", "") });
            this.lblHeaderTitle.Font = new DXFont(fontFamily, 12F);
            this.lblHeaderTitle.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblHeaderTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeaderTitle.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.lblHeaderTitle.SizeF = new SizeF(700.3435F, 20.00002F);
            this.lblHeaderTitle.StylePriority.UseFont = false;
            this.lblHeaderTitle.StylePriority.UseForeColor = false;
            this.lblHeaderTitle.StylePriority.UseTextAlignment = false;
            this.lblHeaderTitle.TextAlignment = TextAlignment.BottomLeft;
            // 
            // lineTopMargin
            // 
            this.lineTopMargin.BackColor = Color.Transparent;
            this.lineTopMargin.ForeColor = Color.Gray;
            this.lineTopMargin.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.lineTopMargin.Name = "lineTopMargin";
            this.lineTopMargin.SizeF = new SizeF(777.9999F, 10F);
            this.lineTopMargin.StylePriority.UseBackColor = false;
            this.lineTopMargin.StylePriority.UseForeColor = false;
            // 
            // picHorizonlogo
            // 
            this.picHorizonlogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.picHorizonlogo.Name = "picHorizonlogo";
            this.picHorizonlogo.SizeF = new SizeF(64.00024F, 54.99999F);
            this.picHorizonlogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 6.25F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // GroupHeaderClientDetails
            // 
            this.GroupHeaderClientDetails.Controls.AddRange(new XRControl[] { this.tblClientDetails });
            this.GroupHeaderClientDetails.HeightF = 120F;
            this.GroupHeaderClientDetails.Level = 2;
            this.GroupHeaderClientDetails.Name = "GroupHeaderClientDetails";
            // 
            // tblClientDetails
            // 
            this.tblClientDetails.BackColor = Color.FromArgb(238, 238, 238);
            this.tblClientDetails.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tblClientDetails.Name = "tblClientDetails";
            this.tblClientDetails.Rows.AddRange(new XRTableRow[] { this.rowClientDetails1, this.rowClientDetails2, this.rowClientDetails3, this.rowClientDetails4, this.rowClientDetails5, this.rowClientDetails6 });
            this.tblClientDetails.SizeF = new SizeF(777.9999F, 120F);
            this.tblClientDetails.StylePriority.UseBackColor = false;
            this.tblClientDetails.StylePriority.UseTextAlignment = false;
            this.tblClientDetails.TextAlignment = TextAlignment.TopLeft;
            // 
            // rowClientDetails1
            // 
            this.rowClientDetails1.Cells.AddRange(new XRTableCell[] { this.cellClientDetails1 });
            this.rowClientDetails1.Font = new DXFont(fontFamily, 9F);
            this.rowClientDetails1.Name = "rowClientDetails1";
            this.rowClientDetails1.StylePriority.UseFont = false;
            this.rowClientDetails1.StylePriority.UseTextAlignment = false;
            this.rowClientDetails1.TextAlignment = TextAlignment.MiddleLeft;
            this.rowClientDetails1.Weight = 0.9845746130850503D;
            // 
            // cellClientDetails1
            // 
            this.cellClientDetails1.Name = "cellClientDetails1";
            this.cellClientDetails1.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellClientDetails1.Weight = 3D;
            // 
            // rowClientDetails2
            // 
            this.rowClientDetails2.Cells.AddRange(new XRTableCell[] { this.cellClientDetails2 });
            this.rowClientDetails2.Font = new DXFont(fontFamily, 9F);
            this.rowClientDetails2.Name = "rowClientDetails2";
            this.rowClientDetails2.StylePriority.UseFont = false;
            this.rowClientDetails2.StylePriority.UseTextAlignment = false;
            this.rowClientDetails2.TextAlignment = TextAlignment.MiddleLeft;
            this.rowClientDetails2.Weight = 0.9845746130850503D;
            // 
            // cellClientDetails2
            // 
            this.cellClientDetails2.Name = "cellClientDetails2";
            this.cellClientDetails2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellClientDetails2.Weight = 3D;
            // 
            // rowClientDetails3
            // 
            this.rowClientDetails3.Cells.AddRange(new XRTableCell[] { this.cellClientDetails3 });
            this.rowClientDetails3.Font = new DXFont(fontFamily, 9F);
            this.rowClientDetails3.Name = "rowClientDetails3";
            this.rowClientDetails3.StylePriority.UseFont = false;
            this.rowClientDetails3.StylePriority.UseTextAlignment = false;
            this.rowClientDetails3.TextAlignment = TextAlignment.MiddleLeft;
            this.rowClientDetails3.Weight = 0.9845746130850503D;
            // 
            // cellClientDetails3
            // 
            this.cellClientDetails3.Name = "cellClientDetails3";
            this.cellClientDetails3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellClientDetails3.Weight = 3D;
            // 
            // rowClientDetails4
            // 
            this.rowClientDetails4.Cells.AddRange(new XRTableCell[] { this.cellClientDetails4 });
            this.rowClientDetails4.Font = new DXFont(fontFamily, 9F);
            this.rowClientDetails4.Name = "rowClientDetails4";
            this.rowClientDetails4.StylePriority.UseFont = false;
            this.rowClientDetails4.StylePriority.UseTextAlignment = false;
            this.rowClientDetails4.TextAlignment = TextAlignment.MiddleLeft;
            this.rowClientDetails4.Weight = 0.9845746130850503D;
            // 
            // cellClientDetails4
            // 
            this.cellClientDetails4.Name = "cellClientDetails4";
            this.cellClientDetails4.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellClientDetails4.Weight = 3D;
            // 
            // rowClientDetails5
            // 
            this.rowClientDetails5.Cells.AddRange(new XRTableCell[] { this.cellClientDetails5 });
            this.rowClientDetails5.Font = new DXFont(fontFamily, 9F);
            this.rowClientDetails5.Name = "rowClientDetails5";
            this.rowClientDetails5.StylePriority.UseFont = false;
            this.rowClientDetails5.StylePriority.UseTextAlignment = false;
            this.rowClientDetails5.TextAlignment = TextAlignment.MiddleLeft;
            this.rowClientDetails5.Weight = 0.9845746130850503D;
            // 
            // cellClientDetails5
            // 
            this.cellClientDetails5.Name = "cellClientDetails5";
            this.cellClientDetails5.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellClientDetails5.Weight = 3D;
            // 
            // rowClientDetails6
            // 
            this.rowClientDetails6.Cells.AddRange(new XRTableCell[] { this.cellClientDetails6 });
            this.rowClientDetails6.Name = "rowClientDetails6";
            this.rowClientDetails6.Weight = 0.9845746130850503D;
            // 
            // cellClientDetails6
            // 
            this.cellClientDetails6.Name = "cellClientDetails6";
            this.cellClientDetails6.Weight = 3D;
            // 
            // GroupHeaderClient
            // 
            this.GroupHeaderClient.HeightF = 0F;
            this.GroupHeaderClient.Level = 5;
            this.GroupHeaderClient.Name = "GroupHeaderClient";
            // 
            // GroupHeaderLetter
            // 
            this.GroupHeaderLetter.Controls.AddRange(new XRControl[] { this.lblLetterBody, this.tblClient, this.lblLetterSalutation, this.lblLetterSubject });
            this.GroupHeaderLetter.HeightF = 188.625F;
            this.GroupHeaderLetter.Level = 1;
            this.GroupHeaderLetter.Name = "GroupHeaderLetter";
            // 
            // lblLetterBody
            // 
            this.lblLetterBody.CanShrink = true;
            this.lblLetterBody.Font = new DXFont(fontFamily, 9F);
            this.lblLetterBody.LocationFloat = new DevExpress.Utils.PointFloat(4.000473F, 147F);
            this.lblLetterBody.Name = "lblLetterBody";
            this.lblLetterBody.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterBody.SizeF = new SizeF(777.9996F, 38.49995F);
            this.lblLetterBody.StylePriority.UseFont = false;
            this.lblLetterBody.StylePriority.UseTextAlignment = false;
            this.lblLetterBody.TextAlignment = TextAlignment.MiddleJustify;
            // 
            // lblLetterSalutation
            // 
            this.lblLetterSalutation.Font = new DXFont(fontFamily, 9F);
            this.lblLetterSalutation.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 43.49997F);
            this.lblLetterSalutation.Name = "lblLetterSalutation";
            this.lblLetterSalutation.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterSalutation.SizeF = new SizeF(149.125F, 20F);
            this.lblLetterSalutation.StylePriority.UseFont = false;
            this.lblLetterSalutation.StylePriority.UseTextAlignment = false;
            this.lblLetterSalutation.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblLetterSubject
            // 
            this.lblLetterSubject.Font = new DXFont(fontFamily, 9.75F, DXFontStyle.Bold);
            this.lblLetterSubject.LocationFloat = new DevExpress.Utils.PointFloat(60.00001F, 12.99998F);
            this.lblLetterSubject.Name = "lblLetterSubject";
            this.lblLetterSubject.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblLetterSubject.SizeF = new SizeF(661.3333F, 19.79166F);
            this.lblLetterSubject.StylePriority.UseFont = false;
            this.lblLetterSubject.StylePriority.UseTextAlignment = false;
            this.lblLetterSubject.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tblClient
            // 
            this.tblClient.LocationFloat = new DevExpress.Utils.PointFloat(4.000004F, 74.29167F);
            this.tblClient.Name = "tblClient";
            this.tblClient.Rows.AddRange(new XRTableRow[] { this.rowClient1, this.rowClient2, this.rowClient3 });
            this.tblClient.SizeF = new SizeF(778.0001F, 60F);
            // 
            // rowClient1
            // 
            this.rowClient1.Cells.AddRange(new XRTableCell[] { this.cellClientCaption1, this.cellClientValue1 });
            this.rowClient1.Name = "rowClient1";
            this.rowClient1.Weight = 0.8D;
            // 
            // cellClientCaption1
            // 
            this.cellClientCaption1.Name = "cellClientCaption1";
            this.cellClientCaption1.StyleName = "styleCaption";
            this.cellClientCaption1.Weight = 1.0850046571260181D;
            // 
            // cellClientValue1
            // 
            this.cellClientValue1.Name = "cellClientValue1";
            this.cellClientValue1.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.cellClientValue1.StyleName = "styleValue";
            this.cellClientValue1.StylePriority.UsePadding = false;
            this.cellClientValue1.Weight = 6.75499755859375D;
            // 
            // rowClient2
            // 
            this.rowClient2.Cells.AddRange(new XRTableCell[] { this.cellClientCaption2, this.cellClientValue2 });
            this.rowClient2.Name = "rowClient2";
            this.rowClient2.Weight = 0.7999999999999999D;
            // 
            // cellClientCaption2
            // 
            this.cellClientCaption2.Name = "cellClientCaption2";
            this.cellClientCaption2.StyleName = "styleCaption";
            this.cellClientCaption2.Weight = 1.0850046571260181D;
            // 
            // cellClientValue2
            // 
            this.cellClientValue2.Name = "cellClientValue2";
            this.cellClientValue2.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.cellClientValue2.StyleName = "styleValue";
            this.cellClientValue2.StylePriority.UsePadding = false;
            this.cellClientValue2.Weight = 6.75499755859375D;
            // 
            // rowClient3
            // 
            this.rowClient3.Cells.AddRange(new XRTableCell[] { this.cellClientCaption3, this.cellClientValue3 });
            this.rowClient3.Name = "rowClient3";
            this.rowClient3.Weight = 0.7999999999999999D;
            // 
            // cellClientCaption3
            // 
            this.cellClientCaption3.Name = "cellClientCaption3";
            this.cellClientCaption3.StyleName = "styleCaption";
            this.cellClientCaption3.Weight = 1.0850046571260181D;
            // 
            // cellClientValue3
            // 
            this.cellClientValue3.Name = "cellClientValue3";
            this.cellClientValue3.Padding = new PaddingInfo(5, 0, 0, 0, 100F);
            this.cellClientValue3.StyleName = "styleValue";
            this.cellClientValue3.StylePriority.UsePadding = false;
            this.cellClientValue3.Weight = 6.75499755859375D;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new XRControl[] { this.tblColumns });
            this.GroupHeaderColumns.HeightF = 20F;
            this.GroupHeaderColumns.Name = "GroupHeaderColumns";
            this.GroupHeaderColumns.RepeatEveryPage = true;
            // 
            // tblColumns
            // 
            this.tblColumns.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.tblColumns.Name = "tblColumns";
            this.tblColumns.Rows.AddRange(new XRTableRow[] { this.rowColumns });
            this.tblColumns.SizeF = new SizeF(759.6084F, 20F);
            this.tblColumns.StyleName = "styleColumnHeader";
            // 
            // rowColumns
            // 
            this.rowColumns.Cells.AddRange(new XRTableCell[] { this.cellColumn1, this.cellColumn2, this.cellColumn3, this.cellColumn4, this.cellColumn5 });
            this.rowColumns.Name = "rowColumns";
            this.rowColumns.Weight = 0.7999996948243352D;
            // 
            // cellColumn1
            // 
            this.cellColumn1.Name = "cellColumn1";
            this.cellColumn1.Weight = 0.5586683475068128D;
            // 
            // cellColumn2
            // 
            this.cellColumn2.Name = "cellColumn2";
            this.cellColumn2.Weight = 0.8607950526645981D;
            // 
            // cellColumn3
            // 
            this.cellColumn3.Name = "cellColumn3";
            this.cellColumn3.StylePriority.UseTextAlignment = false;
            this.cellColumn3.TextAlignment = TextAlignment.MiddleRight;
            this.cellColumn3.Weight = 0.3187025374064491D;
            // 
            // cellColumn4
            // 
            this.cellColumn4.Name = "cellColumn4";
            this.cellColumn4.StylePriority.UseTextAlignment = false;
            this.cellColumn4.TextAlignment = TextAlignment.MiddleRight;
            this.cellColumn4.Weight = 0.3187025374064491D;
            // 
            // cellColumn5
            // 
            this.cellColumn5.Name = "cellColumn5";
            this.cellColumn5.Weight = 0.8722131002160876D;
            // 
            // GroupHeaderTitle
            // 
            this.GroupHeaderTitle.Controls.AddRange(new XRControl[] { this.tblTitle });
            this.GroupHeaderTitle.HeightF = 87.125F;
            this.GroupHeaderTitle.Level = 3;
            this.GroupHeaderTitle.Name = "GroupHeaderTitle";
            this.GroupHeaderTitle.RepeatEveryPage = true;
            // 
            // tblTitle
            // 
            this.tblTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 47.12499F);
            this.tblTitle.Name = "tblTitle";
            this.tblTitle.Rows.AddRange(new XRTableRow[] { this.rowTitle1, this.rowTitle2 });
            this.tblTitle.SizeF = new SizeF(777.9999F, 40F);
            // 
            // rowTitle1
            // 
            this.rowTitle1.Cells.AddRange(new XRTableCell[] { this.cellTitleCaption, this.cellTitleDateCaption, this.cellTitleDate });
            this.rowTitle1.Font = new DXFont(fontFamily, 9F);
            this.rowTitle1.Name = "rowTitle1";
            this.rowTitle1.StylePriority.UseFont = false;
            this.rowTitle1.StylePriority.UseTextAlignment = false;
            this.rowTitle1.TextAlignment = TextAlignment.MiddleLeft;
            this.rowTitle1.Weight = 0.8000003051758977D;
            // 
            // cellTitleCaption
            // 
            this.cellTitleCaption.BackColor = Color.FromArgb(238, 238, 238);
            this.cellTitleCaption.Name = "cellTitleCaption";
            this.cellTitleCaption.StylePriority.UseBackColor = false;
            this.cellTitleCaption.Weight = 2.2631748877164766D;
            // 
            // cellTitleDateCaption
            // 
            this.cellTitleDateCaption.BackColor = Color.FromArgb(238, 238, 238);
            this.cellTitleDateCaption.Name = "cellTitleDateCaption";
            this.cellTitleDateCaption.StylePriority.UseBackColor = false;
            this.cellTitleDateCaption.StylePriority.UseTextAlignment = false;
            this.cellTitleDateCaption.TextAlignment = TextAlignment.MiddleRight;
            this.cellTitleDateCaption.Weight = 0.34832902504559976D;
            // 
            // cellTitleDate
            // 
            this.cellTitleDate.BackColor = Color.FromArgb(238, 238, 238);
            this.cellTitleDate.Controls.AddRange(new XRControl[] { this.pageInfoTitleDate });
            this.cellTitleDate.Name = "cellTitleDate";
            this.cellTitleDate.StylePriority.UseBackColor = false;
            this.cellTitleDate.Weight = 0.38849608723792345D;
            // 
            // pageInfoTitleDate
            // 
            this.pageInfoTitleDate.Font = new DXFont(fontFamily, 7.8F);
            this.pageInfoTitleDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999987F);
            this.pageInfoTitleDate.Name = "pageInfoTitleDate";
            this.pageInfoTitleDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoTitleDate.PageInfo = PageInfo.DateTime;
            this.pageInfoTitleDate.SizeF = new SizeF(66.67467F, 14.99999F);
            this.pageInfoTitleDate.StylePriority.UseFont = false;
            this.pageInfoTitleDate.StylePriority.UseTextAlignment = false;
            this.pageInfoTitleDate.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowTitle2
            // 
            this.rowTitle2.Cells.AddRange(new XRTableCell[] { this.cellTitleName });
            this.rowTitle2.Font = new DXFont(fontFamily, 9F);
            this.rowTitle2.Name = "rowTitle2";
            this.rowTitle2.StylePriority.UseFont = false;
            this.rowTitle2.StylePriority.UseTextAlignment = false;
            this.rowTitle2.TextAlignment = TextAlignment.MiddleLeft;
            this.rowTitle2.Weight = 0.8000003051758976D;
            // 
            // cellTitleName
            // 
            this.cellTitleName.BackColor = Color.FromArgb(238, 238, 238);
            this.cellTitleName.Font = new DXFont(fontFamily, 9.75F, DXFontStyle.Bold);
            this.cellTitleName.Name = "cellTitleName";
            this.cellTitleName.StylePriority.UseFont = false;
            this.cellTitleName.Weight = 3D;
            // 
            // GroupHeaderCompany
            // 
            this.GroupHeaderCompany.Controls.AddRange(new XRControl[] { this.lineCompanyHeader, this.tblCompany });
            this.GroupHeaderCompany.HeightF = 70.75F;
            this.GroupHeaderCompany.KeepTogether = true;
            this.GroupHeaderCompany.Level = 4;
            this.GroupHeaderCompany.Name = "GroupHeaderCompany";
            // 
            // lineCompanyHeader
            // 
            this.lineCompanyHeader.BackColor = Color.Transparent;
            this.lineCompanyHeader.ForeColor = Color.Gray;
            this.lineCompanyHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.lineCompanyHeader.Name = "lineCompanyHeader";
            this.lineCompanyHeader.SizeF = new SizeF(783.9998F, 10F);
            this.lineCompanyHeader.StylePriority.UseBackColor = false;
            this.lineCompanyHeader.StylePriority.UseForeColor = false;
            // 
            // tblCompany
            // 
            this.tblCompany.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.tblCompany.Name = "tblCompany";
            this.tblCompany.Rows.AddRange(new XRTableRow[] { this.rowCompany1, this.rowCompany2, this.rowCompany3 });
            this.tblCompany.SizeF = new SizeF(777.9999F, 60F);
            // 
            // rowCompany1
            // 
            this.rowCompany1.Cells.AddRange(new XRTableCell[] { this.cellCompany1 });
            this.rowCompany1.Name = "rowCompany1";
            this.rowCompany1.Weight = 0.8D;
            // 
            // cellCompany1
            // 
            this.cellCompany1.Name = "cellCompany1";
            this.cellCompany1.Weight = 3D;
            // 
            // rowCompany2
            // 
            this.rowCompany2.Cells.AddRange(new XRTableCell[] { this.cellCompany2 });
            this.rowCompany2.Name = "rowCompany2";
            this.rowCompany2.Weight = 0.8D;
            // 
            // cellCompany2
            // 
            this.cellCompany2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.lblAddres2, "Text", "") });
            this.cellCompany2.Name = "cellCompany2";
            this.cellCompany2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompany2.Weight = 3D;
            // 
            // rowCompany3
            // 
            this.rowCompany3.Cells.AddRange(new XRTableCell[] { this.cellCompany3 });
            this.rowCompany3.Name = "rowCompany3";
            this.rowCompany3.Weight = 0.8D;
            // 
            // cellCompany3
            // 
            this.cellCompany3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.lblDpName, "Text", "") });
            this.cellCompany3.Name = "cellCompany3";
            this.cellCompany3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompany3.Weight = 3D;
            // 
            // GroupFooterLetter
            // 
            this.GroupFooterLetter.Controls.AddRange(new XRControl[] { this.lblDigilockerNSDL, this.picDbInfoLogo, this.lineFooter, this.lblFooterNote, this.lblFooterRegards, this.lblFooterSignatory, this.lblFooterCaption });
            this.GroupFooterLetter.HeightF = 178.2503F;
            this.GroupFooterLetter.Level = 1;
            this.GroupFooterLetter.Name = "GroupFooterLetter";
            this.GroupFooterLetter.PageBreak = PageBreak.AfterBandExceptLastEntry;
            // 
            // lblDigilockerNSDL
            // 
            this.lblDigilockerNSDL.Font = new DXFont(fontFamily, 9F, DXFontStyle.Bold);
            this.lblDigilockerNSDL.LocationFloat = new DevExpress.Utils.PointFloat(207.5507F, 137.0836F);
            this.lblDigilockerNSDL.Name = "lblDigilockerNSDL";
            this.lblDigilockerNSDL.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDigilockerNSDL.SizeF = new SizeF(292.6F, 18F);
            this.lblDigilockerNSDL.StylePriority.UseFont = false;
            this.lblDigilockerNSDL.StylePriority.UseTextAlignment = false;
            this.lblDigilockerNSDL.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // picDbInfoLogo
            // 
            this.picDbInfoLogo.ImageAlignment = ImageAlignment.MiddleCenter;
            this.picDbInfoLogo.LocationFloat = new DevExpress.Utils.PointFloat(11.67009F, 114.0836F);
            this.picDbInfoLogo.Name = "picDbInfoLogo";
            this.picDbInfoLogo.SizeF = new SizeF(100F, 23F);
            this.picDbInfoLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // lineFooter
            // 
            this.lineFooter.BackColor = Color.Transparent;
            this.lineFooter.ForeColor = Color.Gray;
            this.lineFooter.LocationFloat = new DevExpress.Utils.PointFloat(4F, 0F);
            this.lineFooter.Name = "lineFooter";
            this.lineFooter.SizeF = new SizeF(783.9998F, 10F);
            this.lineFooter.StylePriority.UseBackColor = false;
            this.lineFooter.StylePriority.UseForeColor = false;
            // 
            // lblFooterNote
            // 
            this.lblFooterNote.Font = new DXFont(fontFamily, 9F);
            this.lblFooterNote.LocationFloat = new DevExpress.Utils.PointFloat(4.000203F, 17.00001F);
            this.lblFooterNote.Multiline = true;
            this.lblFooterNote.Name = "lblFooterNote";
            this.lblFooterNote.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterNote.SizeF = new SizeF(777.9999F, 20F);
            this.lblFooterNote.StylePriority.UseFont = false;
            this.lblFooterNote.StylePriority.UseTextAlignment = false;
            this.lblFooterNote.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lblFooterRegards
            // 
            this.lblFooterRegards.Font = new DXFont(fontFamily, 9F);
            this.lblFooterRegards.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 46.16663F);
            this.lblFooterRegards.Name = "lblFooterRegards";
            this.lblFooterRegards.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterRegards.SizeF = new SizeF(175.8333F, 20F);
            this.lblFooterRegards.StyleName = "styleLabel";
            this.lblFooterRegards.StylePriority.UseFont = false;
            // 
            // lblFooterSignatory
            // 
            this.lblFooterSignatory.Font = new DXFont(fontFamily, 9F, DXFontStyle.Bold);
            this.lblFooterSignatory.LocationFloat = new DevExpress.Utils.PointFloat(4.000282F, 75.83356F);
            this.lblFooterSignatory.Name = "lblFooterSignatory";
            this.lblFooterSignatory.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterSignatory.SizeF = new SizeF(624.0676F, 20F);
            this.lblFooterSignatory.StyleName = "styleLabel";
            this.lblFooterSignatory.StylePriority.UseFont = false;
            // 
            // lblFooterCaption
            // 
            this.lblFooterCaption.Font = new DXFont(fontFamily, 9F, DXFontStyle.Bold);
            this.lblFooterCaption.LocationFloat = new DevExpress.Utils.PointFloat(5.000457F, 137.0836F);
            this.lblFooterCaption.Name = "lblFooterCaption";
            this.lblFooterCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterCaption.SizeF = new SizeF(175.8331F, 19.16666F);
            this.lblFooterCaption.StyleName = "styleLabel";
            this.lblFooterCaption.StylePriority.UseFont = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.lblAuthorized, this.lblthirdparty, this.lblRaise, this.lblOff, this.lblPageCaption, this.pageInfoPageNumber });
            this.PageFooter.HeightF = 20.62499F;
            this.PageFooter.Name = "PageFooter";
            // 
            // lblAuthorized
            // 
            this.lblAuthorized.Font = new DXFont(fontFamily, 7.8F);
            this.lblAuthorized.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblAuthorized.Name = "lblAuthorized";
            this.lblAuthorized.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAuthorized.SizeF = new SizeF(60F, 13.33333F);
            this.lblAuthorized.StylePriority.UseFont = false;
            // 
            // lblthirdparty
            // 
            this.lblthirdparty.Font = new DXFont(fontFamily, 7.8F);
            this.lblthirdparty.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.lblthirdparty.Name = "lblthirdparty";
            this.lblthirdparty.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblthirdparty.PageInfo = PageInfo.DateTime;
            this.lblthirdparty.SizeF = new SizeF(71.66667F, 13.33333F);
            this.lblthirdparty.StylePriority.UseFont = false;
            // 
            // lblRaise
            // 
            this.lblRaise.Font = new DXFont(fontFamily, 7.8F);
            this.lblRaise.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.lblRaise.Name = "lblRaise";
            this.lblRaise.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblRaise.SizeF = new SizeF(60F, 13.33333F);
            this.lblRaise.StylePriority.UseFont = false;
            // 
            // lblOff
            // 
            this.lblOff.Font = new DXFont(fontFamily, 7.8F);
            this.lblOff.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.lblOff.Name = "lblOff";
            this.lblOff.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblOff.PageInfo = PageInfo.DateTime;
            this.lblOff.SizeF = new SizeF(57.5F, 13.33333F);
            this.lblOff.StylePriority.UseFont = false;
            // 
            // lblPageCaption
            // 
            this.lblPageCaption.Font = new DXFont(fontFamily, 7.8F);
            this.lblPageCaption.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.lblPageCaption.Name = "lblPageCaption";
            this.lblPageCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageCaption.SizeF = new SizeF(66.66663F, 13.33333F);
            this.lblPageCaption.StylePriority.UseFont = false;
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new DXFont(fontFamily, 7.8F);
            this.pageInfoPageNumber.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.PageInfo = PageInfo.Number;
            this.pageInfoPageNumber.SizeF = new SizeF(66.66656F, 13.33333F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = Color.FromArgb(255, 140, 0);
            this.styleHighlight.Font = new DXFont(fontFamily, 9F);
            this.styleHighlight.Name = "styleHighlight";
            // 
            // styleCaption
            // 
            this.styleCaption.BackColor = Color.FromArgb(212, 212, 212);
            this.styleCaption.BorderColor = Color.White;
            this.styleCaption.BorderDashStyle = BorderDashStyle.Solid;
            this.styleCaption.Borders = BorderSide.Right | BorderSide.Bottom;
            this.styleCaption.BorderWidth = 1F;
            this.styleCaption.Font = new DXFont(fontFamily, 9F, DXFontStyle.Bold);
            this.styleCaption.Name = "styleCaption";
            this.styleCaption.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.styleCaption.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleDetail
            // 
            this.styleDetail.Font = new DXFont(fontFamily, 7.8F);
            this.styleDetail.Name = "styleDetail";
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BackColor = Color.FromArgb(85, 101, 138);
            this.styleColumnHeader.BorderColor = Color.FromArgb(248, 248, 255);
            this.styleColumnHeader.Borders = BorderSide.All;
            this.styleColumnHeader.BorderWidth = 1F;
            this.styleColumnHeader.Font = new DXFont(fontFamily, 9F);
            this.styleColumnHeader.ForeColor = Color.White;
            this.styleColumnHeader.Name = "styleColumnHeader";
            this.styleColumnHeader.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.styleColumnHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleOddRow
            // 
            this.styleOddRow.BackColor = Color.FromArgb(238, 238, 238);
            this.styleOddRow.Font = new DXFont(fontFamily, 7.2F);
            this.styleOddRow.Name = "styleOddRow";
            this.styleOddRow.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.styleOddRow.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleAlternate
            // 
            this.styleAlternate.BackColor = Color.FromArgb(255, 224, 192);
            this.styleAlternate.Font = new DXFont(fontFamily, 7.2F);
            this.styleAlternate.Name = "styleAlternate";
            // 
            // styleSelected
            // 
            this.styleSelected.BackColor = Color.FromArgb(255, 255, 192);
            this.styleSelected.Name = "styleSelected";
            // 
            // styleEvenRow
            // 
            this.styleEvenRow.Font = new DXFont(fontFamily, 7.2F);
            this.styleEvenRow.Name = "styleEvenRow";
            this.styleEvenRow.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleValue
            // 
            this.styleValue.BackColor = Color.FromArgb(238, 238, 238);
            this.styleValue.BorderColor = Color.White;
            this.styleValue.BorderDashStyle = BorderDashStyle.Solid;
            this.styleValue.Borders = BorderSide.Right | BorderSide.Bottom;
            this.styleValue.BorderWidth = 1F;
            this.styleValue.Font = new DXFont(fontFamily, 9F);
            this.styleValue.Name = "styleValue";
            this.styleValue.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleDefault
            // 
            this.styleDefault.Name = "styleDefault";
            this.styleDefault.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // styleLabel
            // 
            this.styleLabel.Font = new DXFont(fontFamily, 9F);
            this.styleLabel.Name = "styleLabel";
            this.styleLabel.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // Parameters
            // 
            this.CbmReportType.Name = "CbmReportType";
            this.CbmReportType.Visible = false;
            this.prmValue1.Name = "prmValue1";
            this.prmValue1.Visible = false;
            this.hideDpDetail.Name = "hideDpDetail";
            this.hideDpDetail.Type = typeof(bool);
            this.hideDpDetail.Visible = false;
            this.txtFax.Name = "txtFax";
            this.txtFax.Visible = false;
            this.txtEamil.Name = "txtEamil";
            this.txtEamil.Visible = false;
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Visible = false;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Visible = false;
            this.lblCity.Name = "lblCity";
            this.lblCity.Visible = false;
            this.prmValue2.Name = "prmValue2";
            this.prmValue2.Visible = false;
            this.lblDpName.Name = "lblDpName";
            this.lblDpName.Visible = false;
            this.prmValue3.Name = "prmValue3";
            this.prmValue3.Visible = false;
            this.prmValue4.Name = "prmValue4";
            this.prmValue4.Visible = false;
            this.letterHead.Name = "letterHead";
            this.letterHead.Visible = false;
            this.prmValue5.Name = "prmValue5";
            this.prmValue5.Visible = false;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Visible = false;
            this.lblAddres2.Name = "lblAddres2";
            this.lblAddres2.Visible = false;
            this.headerTopMargin.Name = "headerTopMargin";
            this.headerTopMargin.Type = typeof(int);
            this.headerTopMargin.Visible = false;
            this.prmNumber1.Name = "prmNumber1";
            this.prmNumber1.Type = typeof(int);
            this.prmNumber1.Visible = false;
            this.prmNumber2.Name = "prmNumber2";
            this.prmNumber2.Type = typeof(int);
            this.prmNumber2.Visible = false;
            this.CmbNSDLCDSL.Name = "objMemberID";
            this.CmbNSDLCDSL.Visible = false;
            this.objParam.Name = "objParam";
            this.objParam.Visible = false;
            this.regNo.Name = "regNo";
            this.regNo.Visible = false;
            this.cdsCode.Name = "cdsCode";
            this.cdsCode.Visible = false;
            this.securityPassword.Description = "securityPassword";
            this.securityPassword.Name = "securityPassword";
            this.securityPassword.Type = typeof(int);
            this.securityPassword.Visible = false;
            // 
            // RptInternalRejectionDestatLetter
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.Detail_Top_Margin, this.BottomMargin, this.GroupHeaderClientDetails, this.GroupHeaderClient, this.GroupHeaderLetter, this.GroupHeaderColumns, this.GroupHeaderTitle, this.GroupHeaderCompany, this.GroupFooterLetter, this.PageFooter });
            this.Margins = new DXMargins(28F, 9F, 85F, 6F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] { this.CbmReportType, this.prmValue1, this.hideDpDetail, this.txtFax, this.txtEamil, this.txtPhoneNo, this.txtWebsite, this.lblCity, this.prmValue2, this.lblDpName, this.prmValue3, this.prmValue4, this.letterHead, this.prmValue5, this.lblAddress, this.lblAddres2, this.headerTopMargin, this.prmNumber1, this.prmNumber2, this.CmbNSDLCDSL, this.objParam, this.regNo, this.cdsCode, this.securityPassword });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.styleOddRow, this.styleSelected, this.styleAlternate, this.styleEvenRow, this.styleValue, this.styleCaption, this.styleHighlight, this.styleColumnHeader, this.styleDefault, this.styleLabel, this.styleDetail });
            ((System.ComponentModel.ISupportInitialize)(this.tblCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblClientDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
