/*
 * Builds a fee scheme letter for each client and, depending on the output type in the company
 * parameter object, shows it as a preview, exports it to PDF as one file or one file per client,
 * or passes each client's rows to a digital signature helper and writes a delimited log line per
 * client. InitializeComponent and the constructor define the bands, styles and named parameters.
 * CreateDocument reads those parameters by name, adjusts the logo, signature and footer controls,
 * and then picks the output path. Client-wise output swaps DataSource to one client's rows at a
 * time, so DataSource is left holding the last client's rows.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Authentication;
using System.Data;
using System.ServiceModel;
using System.Drawing.Printing;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public class RptClientFeesSchemeLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Financial year copied from the company object in CreateDocument;
        /// CreateDigitalSignaturewiseExcel writes it into each client's log line.
        /// </summary>
        string FY = string.Empty;
        /// <summary>
        /// The full row list taken from DataSource; each per-client loop filters it by CCLIENTBOID.
        /// </summary>
        List<RptInternalRejectionAndClientModifyLetterSC> _rptClientFeesSchemeLetterSc;
        XtraReport _XtraReport;
        UserSC CurrUserObj { get; set; }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.Parameters.Parameter ShowLogoParam;
        private DevExpress.XtraReports.Parameters.Parameter CompanyCINParam;
        private XRTableRow AddressRow2;
        private XRTableCell AddressCell2;
        private XRTableRow SenderRow2;
        private XRTableCell SenderCell2;
        private DevExpress.XtraReports.Parameters.Parameter SignatoryParam;
        private GroupHeaderBand TitleGroupHeader;
        private XRTable TitleTable;
        private XRTableRow TitleRow1;
        private XRTableCell DateCell;
        private XRTableRow TitleRow2;
        private XRTableCell ClientNameCell;
        private XRTableCell ColumnHeaderCell4;
        private XRPageInfo PageNoInfo;
        private GroupHeaderBand AddressGroupHeader;
        private XRTable AddressTable;
        private XRTableRow AddressRow1;
        private XRTableCell AddressCell1;
        private XRTableRow AddressRow3;
        private XRTableCell AddressCell3;
        private XRTableRow AddressRow4;
        private XRTableCell AddressCell4;
        private XRTableRow AddressRow5;
        private XRTableCell AddressCell5;
        private XRControlStyle CaptionCellStyle;
        private XRTableCell DetailCell2;
        private XRLabel SignatoryLabel;
        private XRLabel IntroTextLabel;
        private XRLabel CompanyNameLabel;
        private DevExpress.XtraReports.Parameters.Parameter AuthNameParam;
        private XRLabel SubjectLabel;
        private XRLine TopLine;
        private XRTableRow DetailRow;
        private XRTableCell DetailCell3;
        private PageFooterBand PageFooter;
        private XRLabel XRLabel2;
        private XRPageInfo XRPageInfo1;
        private XRLabel xrLabel6;
        private XRPageInfo xrPageInfo2;
        private XRLabel PageNoLabel;
        private DetailBand Detail;
        private XRTable DetailTable;
        private GroupHeaderBand ClientGroupHeader;
        private XRTableCell ColumnHeaderCell2;
        private XRControlStyle DetailTableStyle;
        private XRControlStyle ColumnHeaderStyle;
        private XRTableCell SenderCell1;
        private GroupHeaderBand SenderGroupHeader;
        private XRLine SenderLine;
        private XRTable SenderTable;
        private XRTableRow SenderRow1;
        private XRTableRow SenderRow3;
        private XRTableCell SenderCell3;
        private DevExpress.XtraReports.Parameters.Parameter DesignationParam;
        private XRLabel ForCompanyLabel;
        private XRLabel RegardsLabel;
        private XRControlStyle HighlightStyle;
        private DevExpress.XtraReports.Parameters.Parameter ShowPageNoParam;
        private GroupFooterBand SignatureGroupFooter;
        private XRLine FooterLine;
        private XRTableRow ClientIdRow;
        private XRTableCell ClientIdCaptionCell;
        private XRTableCell ClientIdCell;
        private XRControlStyle AlternateStyle;
        private BottomMarginBand BottomMargin;
        private XRControlStyle OddStyle;
        private DevExpress.XtraReports.Parameters.Parameter SAlignParam;
        private XRTable ClientIdTable;
        private DevExpress.XtraReports.Parameters.Parameter CompanyParam;
        private DevExpress.XtraReports.Parameters.Parameter FilePathParam;
        private DevExpress.XtraReports.Parameters.Parameter CompanyAddressParam;
        private DevExpress.XtraReports.Parameters.Parameter LetterDateParam;
        private TopMarginBand TopMargin;
        private XRPictureBox xrPictureBox1;
        private XRControlStyle ValueCellStyle;
        private DevExpress.XtraReports.Parameters.Parameter PrintDateParam;
        private DevExpress.XtraReports.Parameters.Parameter ShowHeaderParam;
        private XRTableRow ColumnHeaderRow;
        private XRTableCell ColumnHeaderCell1;
        private DevExpress.XtraReports.Parameters.Parameter UserNameParam;
        private XRControlStyle WarningStyle;
        private XRControlStyle NoPaddingStyle;
        private XRControlStyle EvenStyle;
        private XRLabel GreetingLabel;
        private DevExpress.XtraReports.Parameters.Parameter FinancialYearParam;
        private DevExpress.XtraReports.Parameters.Parameter EmailFolderParam;
        private XRControlStyle TextStyle;
        private DevExpress.XtraReports.Parameters.Parameter TopMarginParam;
        private GroupHeaderBand ColumnGroupHeader;
        private XRTable ColumnHeaderTable;
        private GroupHeaderBand IntroGroupHeader;
        private DevExpress.XtraReports.Parameters.Parameter EmailSendDateParam;
        private DevExpress.XtraReports.Parameters.Parameter BottomMarginParam;
        private DevExpress.XtraReports.Parameters.Parameter FileNameParam;
        private DevExpress.XtraReports.Parameters.Parameter CompanyObjParam;
        private XRLabel XRLabel1;
        private XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.Parameters.Parameter CompanyNameParam;
        private DevExpress.XtraReports.Parameters.Parameter IsDigitalSignParam;
        private XRTableCell DetailCell4;
        private XRTableCell ColumnHeaderCell3;
        private XRTableCell TitleCell;
        private XRTableCell DateCaptionCell;
        private XRPageInfo TitleDateInfo;
        private XRTableRow AddressRow6;
        private XRTableCell AddressCell6;
        private XRTable PanTable;
        private XRTableRow PanRow;
        private XRTableCell PanCaptionCell;
        private XRTableCell PanCell;
        private XRTableCell DetailCell1;
        private DevExpress.XtraReports.Parameters.Parameter PdfPasswordTypeParam;

        public RptClientFeesSchemeLetter()
        {
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "xrRFmO", "xrRTO", "xrPrint", "xrCOMPADDRESS_1", "xrCOMPADDRESS_2", "xrCOMPADDRESS_3", "xrCOMPCODE", "xrCOMPHEADER", "xrCOMMUNICATION", "xrIsPrePrinted", "xrRPTOPT", "xrPANIN", "xrRegistrationDATE", "xrFROMDATE", "xrTODATE", "xrDPID", "xrSORT", "xrHTMLPW", "myCompanyResult_CAUTHORISEDSIGNATORY", "myCompanyResult_CPRINTSIGNATURE" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });

        }
        #region Methods
        /// <summary>
        /// Dispatches on REPORTOUTPUTTYPE. Pdf writes one file or one per client, DigitalSignature
        /// writes a signed PDF and a log line per client, and only Preview builds for display.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // The name "CompanyParam" belongs to the CompanyObjParam field, not the
                // CompanyParam field (named "CompanyHeaderParam"). If the value is not this type,
                // the cast gives null, the next line throws, and the catch below rethrows it as a
                // FaultException.
                var CurrCmpObj = Parameters["CompanyParam"].Value as RptInternalRejectionAndClientModifyLetterParamSC;
                FY = CurrCmpObj.FinancialYear;
                _XtraReport = this;
                // Null if DataSource is not this exact list type; the client-wise branches would
                // then throw when grouping.
                _rptClientFeesSchemeLetterSc = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                // Only the exact string "Y" turns on the logo and signature handling; any other
                // value, or null, takes the else branch.
                if (Convert.ToString(Parameters["ShowLogo"].Value) == "Y")
                {
                    // For this one NDPID value the logo moves left and grows to a wider zoomed
                    // box; every other company keeps the designer's 64 by 55 stretched box.
                    if (CurrCmpObj.NDPID == 48800)
                    {
                        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    // A digital-sign value of exactly "Y" shows the signature image from the
                    // application's Content\Images folder and fills XRLabel1. Otherwise both
                    // controls are hidden, so the signature footer shows only the regards, company
                    // and signatory labels.
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["IsDigitalSign"].Value)) && Convert.ToString(Parameters["IsDigitalSign"].Value) == "Y")
                    {
                        xrPictureBox2.ImageUrl = string.Format("{0}\\Content\\Images\\DigitalSignatureNSDL.png", AppDomain.CurrentDomain.BaseDirectory);
                        this.XRLabel1.Text = "Digitally Signed" + " " + Convert.ToString(Parameters["CompanyName"].Value).Trim() + " " + "on :";
                    }
                    else
                    {
                        this.XRLabel1.Text = string.Empty;
                        xrPictureBox2.ImageUrl = string.Empty;
                        xrPictureBox2.Visible = false;
                        XRLabel1.Visible = false;
                    }
                }
                else
                {
                    // Blanks the values bound to header and sender controls, such as AuthNameParam
                    // in CompanyNameLabel and SignatoryParam and DesignationParam in the sender
                    // rows. This sets the "CompanyHeaderParam" parameter, not the object read
                    // above.
                    CompanyParam.Value = string.Empty;
                    CompanyAddressParam.Value = string.Empty;
                    CompanyCINParam.Value = string.Empty;
                    UserNameParam.Value = string.Empty;
                    AuthNameParam.Value = string.Empty;
                    DesignationParam.Value = string.Empty;
                    PrintDateParam.Value = string.Empty;
                    SignatoryParam.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;
                    // TopMarginPara is an int parameter that defaults to 0, so only a positive
                    // value replaces the designer's 85.
                    if (Convert.ToInt32(Parameters["TopMarginPara"].Value) > 0)
                    {
                        this.TopMargin.HeightF = Convert.ToInt32(Parameters["TopMarginPara"].Value);
                    }
                }
                // The direct cast needs a bool value, and ShowPageNo defaults to True. When it is
                // false, the print date and print time controls are hidden; PageNoLabel and
                // PageNoInfo are left as they are.
                if (!(bool)Parameters["ShowPageNo"].Value)
                {
                    this.XRLabel2.Visible = false;
                    this.XRPageInfo1.Visible = false;
                    this.xrLabel6.Visible = false;
                    this.xrPageInfo2.Visible = false;
                }
                if (CurrCmpObj.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
                {
                    if (!CurrCmpObj.ISCLIENTWISEPDF)
                    {
                        // Here FileName is the folder and FilePath the file name; FileName "Out"
                        // and FilePath "Letters" give Out\Letters.pdf.
                        string paths = string.Format("{0}\\{1}.pdf", FileNameParam.Value, FilePathParam.Value);
                        // Builds every page synchronously so that the export below has a complete
                        // document.
                        base.CreateDocument(false);
                        ExportToPdf(paths);
                    }
                    else
                    {
                        _rptClientFeesSchemeLetterSc = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                        // In this branch FileName is the output folder, and FileName plus ".txt"
                        // names the text file each PDF path is written to.
                        var ZipName = Convert.ToString(Parameters["FileName"].Value);
                        var FilePath = Convert.ToString(FilePathParam.Value);
                        // Takes the first row of each CCLIENTBOID in INDEX order, so rows for
                        // clients A, A, B give two PDFs, Out\A.pdf then Out\B.pdf.
                        foreach (var item in _rptClientFeesSchemeLetterSc.OrderBy(p => p.INDEX).GroupBy(p => p.CCLIENTBOID).Select(g => g.First()).ToList())
                        {
                            var _ClsLetterSc = _rptClientFeesSchemeLetterSc.Where(p => p.CCLIENTBOID == item.CCLIENTBOID).ToList();
                            if (_ClsLetterSc != null)
                            {
                                if (_ClsLetterSc.Count > 0)
                                {
                                    // Rebinds the report to just this client's rows before the
                                    // export.
                                    this.DataSource = _ClsLetterSc;
                                    string paths = string.Format("{0}\\{1}.pdf", ZipName, item.CCLIENTBOID);
                                    ExportToPdf(paths);
                                    ReportFileHelper.WriteFileForDigital(paths, FilePath, ZipName + ".txt");
                                    // Drops this client's pages so the next client's export does
                                    // not carry them.
                                    this.Pages.Clear();
                                }
                            }
                        }
                    }
                }
                else if (CurrCmpObj.REPORTOUTPUTTYPE == ReportOutputType.DigitalSignature)
                {
                    CreateDigitalSignaturewiseExcel();
                }

                // This is a separate check rather than an else-if, so Pdf and DigitalSignature
                // runs never reach it, and any other output type builds nothing.
                if (CurrCmpObj.REPORTOUTPUTTYPE == ReportOutputType.Preview)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // For a CustomException, only its FaultDetail.Header text reaches the caller.
                throw new FaultException("Report Exception : " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating the exception calls its ToString, so the fault text carries the
                // exception type, message and stack trace.
                throw new FaultException("" + ex);
            }
        }
        /// <summary>
        /// For each distinct client, passes that client's rows, a per-client PDF path and password
        /// options to ReportHelper.CreateDigitalSignature, then appends one "||"-delimited line for
        /// that client under a folder named from the start time.
        /// </summary>
        private void CreateDigitalSignaturewiseExcel()
        {
            try
            {
                _rptClientFeesSchemeLetterSc = DataSource as List<RptInternalRejectionAndClientModifyLetterSC>;
                List<string> emaillist = new List<string>();
                var ZipName = Convert.ToString(Parameters["FileName"].Value);
                // Same client selection as the client-wise PDF branch: one entry per CCLIENTBOID,
                // taken in INDEX order.
                var clients = _rptClientFeesSchemeLetterSc.OrderBy(p => p.INDEX).GroupBy(p => p.CCLIENTBOID).Select(g => g.First()).ToList();
                // Fourteen digits of day, month, year, hour, minute and second taken once, so
                // every client in this run shares one log folder.
                string LogFolder = string.Format("{0:ddMMyyyyHHmmss}", DateTime.Now);
                emaillist.Add(LogFolder + "||");
                foreach (var item in clients)
                {
                    var _ClsEmailSc = _rptClientFeesSchemeLetterSc.Where(p => p.CCLIENTBOID == item.CCLIENTBOID).ToList();
                    if (_ClsEmailSc != null)
                    {
                        if (_ClsEmailSc.Count > 0)
                        {
                            #region PDF path....
                            string FilePath = string.Empty;
                            FilePath = string.Format("{0}", ZipName);
                            // Path shape is FileName\output type in lower
                            // case\PDF\CCLIENTBOID.pdf; the format arguments are used in the order
                            // 0, 2, 1.
                            string PdfPath = string.Format("{0}\\{2}\\PDF\\{1}.pdf", ZipName, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            emaillist.Add(string.Format("{1}\\PDF\\{0}.pdf", item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant()));
                            // Rebuilt to the same value as PdfPath; this copy goes into the log
                            // line.
                            FilePath = string.Format("{0}\\{2}\\PDF\\{1}.pdf", FilePath, item.CCLIENTBOID, Convert.ToString(ReportHelper.GetReportOutputType()).ToLowerInvariant());
                            // This is the report's own PDF export options object, reused on every
                            // loop pass, so a password set for one client stays until it is
                            // overwritten.
                            DevExpress.XtraPrinting.PdfExportOptions options = ExportOptions.Pdf;
                            string PWD = string.Empty;
                            // PDFPsdType 1 protects the file with the client's CCLIENTBOID, 3 with
                            // the PAN, and 2 passes no options at all. Any other value leaves PWD
                            // empty.
                            if (Convert.ToInt32(Parameters["PDFPsdType"].Value) == 1)
                            {
                                PWD = item.CCLIENTBOID;
                            }
                            else if (Convert.ToInt32(Parameters["PDFPsdType"].Value) == 2)
                            {
                                options = null;
                            }
                            else if (Convert.ToInt32(Parameters["PDFPsdType"].Value) == 3)
                            {
                                PWD = item.CITPANNUMBER;
                            }
                            // An empty PWD, including a type 3 client with no PAN, clears the open
                            // password so the previous client's password is not reused.
                            if (!string.IsNullOrEmpty(PWD))
                            {
                                options.PasswordSecurityOptions.OpenPassword = PWD;
                            }
                            else if (options != null)
                            {
                                options.PasswordSecurityOptions.OpenPassword = string.Empty;
                            }
                            // Receives the report, the target path, the options (null for type 2)
                            // and only this client's rows.
                            ReportHelper.CreateDigitalSignature(this, PdfPath, options, _ClsEmailSc);
                            #endregion
                            #region code for generating PDF
                            string strText = string.Empty;
                            // Fields are trimmed firm number, financial year and client id, each
                            // followed by "||".
                            strText = string.Format("{0}||{1}||{2}||", System.Convert.ToString(item.NFIRMNUMBER).Trim(), FY, item.CCLIENTBOID);
                            string Emailformat_TrueorFalse = "sendinteractiveEmail||{1}||";
                            // From here the line begins with the sendinteractiveEmail marker and
                            // the trimmed client name; a null CCLIENTNAME throws and ends the
                            // whole run through the catch below.
                            strText = string.Format(Emailformat_TrueorFalse, strText, item.CCLIENTNAME.Trim(), DateTime.Now.ToString(Constants.DDMMMyyyy));
                            // Adds the PDF path, an empty field, and the trimmed CC address; a
                            // null address becomes an empty segment because string.Format writes
                            // null arguments as empty text.
                            strText = string.Format("{0}||{1}||{2}||{3}||", strText, FilePath, string.Empty, item.CEMAILADDRESSCC == null ? null : item.CEMAILADDRESSCC.Trim());
                            // Adds BCC, the main address, PAN and branch code, each ended by "||",
                            // so the line ends with a separator.
                            strText = string.Format("{0}||{1}||{2}||{3}||{4}||", strText, item.CEMAILADDRESSBCC == null ? null : item.CEMAILADDRESSBCC.Trim(), item.CEMAILADDRESS == null ? null : item.CEMAILADDRESS.Trim(), item.CITPANNUMBER, item.CBRANCHCODE);
                            // Written with the shared timestamp folder and FileName plus ".txt",
                            // one call per client.
                            ReportFileHelper.WriteFileForDigital(strText, LogFolder, ZipName + ".txt");
                            #endregion
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Keeps only the message, so the original type and stack trace are lost before
                // CreateDocument wraps it in a FaultException.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base report release its
        /// bands and controls.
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
        /// Every group header groups on INDEX ascending, so each INDEX value forms one letter.
        /// Bands nest from ClientGroupHeader (level 5, zero height) through sender, title, address
        /// and intro to the column header. The title and column headers repeat on every page,
        /// detail rows sort by NSERIALNO, and the signature footer breaks the page after each
        /// letter except the last. Code looks parameters up by Name, and several names differ from
        /// their fields: TopMarginParam is "TopMarginPara" and CompanyObjParam is "CompanyParam".
        /// </summary>
        private void InitializeComponent()
        {
            this.ShowLogoParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyCINParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.AddressRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.AddressCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SenderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SenderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SignatoryParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.TitleTable = new DevExpress.XtraReports.UI.XRTable();
            this.TitleRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TitleCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.DateCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.TitleDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.TitleRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ClientNameCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ColumnHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageNoInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.AddressGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.AddressTable = new DevExpress.XtraReports.UI.XRTable();
            this.AddressRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.AddressCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AddressRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.AddressCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AddressRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.AddressCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AddressRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.AddressCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.AddressRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.AddressCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CaptionCellStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SignatoryLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.IntroTextLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.AuthNameParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.SubjectLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TopLine = new DevExpress.XtraReports.UI.XRLine();
            this.DetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.DetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.XRLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.XRPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageNoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailTable = new DevExpress.XtraReports.UI.XRTable();
            this.ClientGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ColumnHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailTableStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ColumnHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SenderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.SenderGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.SenderLine = new DevExpress.XtraReports.UI.XRLine();
            this.SenderTable = new DevExpress.XtraReports.UI.XRTable();
            this.SenderRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SenderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.SenderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DesignationParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.ForCompanyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.RegardsLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.HighlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ShowPageNoParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.SignatureGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.XRLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.FooterLine = new DevExpress.XtraReports.UI.XRLine();
            this.ClientIdRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.ClientIdCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.ClientIdCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.AlternateStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SAlignParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.ClientIdTable = new DevExpress.XtraReports.UI.XRTable();
            this.CompanyParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.FilePathParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyAddressParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.LetterDateParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ValueCellStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PrintDateParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.ShowHeaderParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.ColumnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.ColumnHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ColumnHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.UserNameParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.WarningStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.NoPaddingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GreetingLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FinancialYearParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.EmailFolderParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.TextStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TopMarginParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.ColumnGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ColumnHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.IntroGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.PanTable = new DevExpress.XtraReports.UI.XRTable();
            this.PanRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.PanCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.PanCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.EmailSendDateParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMarginParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.FileNameParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyObjParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyNameParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.IsDigitalSignParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.PdfPasswordTypeParam = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientIdTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ShowLogoParam
            // 
            this.ShowLogoParam.Description = "Parameter1";
            this.ShowLogoParam.Name = "ShowLogo";
            this.ShowLogoParam.Visible = false;
            // 
            // CompanyCINParam
            // 
            this.CompanyCINParam.Description = "Parameter1";
            this.CompanyCINParam.Name = "CompanyCINParam";
            this.CompanyCINParam.Visible = false;
            // 
            // AddressRow2
            // 
            this.AddressRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.AddressCell2});
            this.AddressRow2.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.AddressRow2.Name = "AddressRow2";
            this.AddressRow2.StylePriority.UseFont = false;
            this.AddressRow2.StylePriority.UseTextAlignment = false;
            this.AddressRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AddressRow2.Weight = 0.9845746130850503D;
            // 
            // AddressCell2
            // 
            this.AddressCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTADDRESS2")});
            this.AddressCell2.Name = "AddressCell2";
            this.AddressCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.AddressCell2.Text = "AddressCell2";
            this.AddressCell2.Weight = 3D;
            // 
            // SenderRow2
            // 
            this.SenderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SenderCell2});
            this.SenderRow2.Name = "SenderRow2";
            this.SenderRow2.Weight = 0.8D;
            // 
            // SenderCell2
            // 
            this.SenderCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.SignatoryParam, "Text", "")});
            this.SenderCell2.Name = "SenderCell2";
            this.SenderCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.SenderCell2.Text = "SenderCell2";
            this.SenderCell2.Weight = 3D;
            // 
            // SignatoryParam
            // 
            this.SignatoryParam.Description = "Parameter1";
            this.SignatoryParam.Name = "SignatoryParam";
            this.SignatoryParam.Visible = false;
            // 
            // TitleGroupHeader
            // 
            this.TitleGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TitleTable});
            this.TitleGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("INDEX", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.TitleGroupHeader.HeightF = 87.125F;
            this.TitleGroupHeader.Level = 3;
            this.TitleGroupHeader.Name = "TitleGroupHeader";
            this.TitleGroupHeader.RepeatEveryPage = true;
            // 
            // TitleTable
            // 
            this.TitleTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 47.12499F);
            this.TitleTable.Name = "TitleTable";
            this.TitleTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TitleRow1,
            this.TitleRow2});
            this.TitleTable.SizeF = new System.Drawing.SizeF(777.9999F, 40F);
            // 
            // TitleRow1
            // 
            this.TitleRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TitleCell,
            this.DateCaptionCell,
            this.DateCell});
            this.TitleRow1.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.TitleRow1.Name = "TitleRow1";
            this.TitleRow1.StylePriority.UseFont = false;
            this.TitleRow1.StylePriority.UseTextAlignment = false;
            this.TitleRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TitleRow1.Weight = 0.8000003051758977D;
            // 
            // TitleCell
            // 
            this.TitleCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.TitleCell.Name = "TitleCell";
            this.TitleCell.StylePriority.UseBackColor = false;
            this.TitleCell.Text = "Fee Scheme Details";
            this.TitleCell.Weight = 2.311375409418087D;
            // 
            // DateCaptionCell
            // 
            this.DateCaptionCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.DateCaptionCell.Name = "DateCaptionCell";
            this.DateCaptionCell.StylePriority.UseBackColor = false;
            this.DateCaptionCell.StylePriority.UseTextAlignment = false;
            this.DateCaptionCell.Text = "Date :";
            this.DateCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DateCaptionCell.Weight = 0.28406158432541634D;
            // 
            // DateCell
            // 
            this.DateCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.DateCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TitleDateInfo});
            this.DateCell.Name = "DateCell";
            this.DateCell.StylePriority.UseBackColor = false;
            this.DateCell.Text = "DateCell";
            this.DateCell.Weight = 0.40456300625649677D;
            // 
            // TitleDateInfo
            // 
            this.TitleDateInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.TitleDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.500026F);
            this.TitleDateInfo.Name = "TitleDateInfo";
            this.TitleDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.TitleDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.TitleDateInfo.SizeF = new System.Drawing.SizeF(66.67467F, 17.49999F);
            this.TitleDateInfo.StylePriority.UseFont = false;
            this.TitleDateInfo.StylePriority.UseTextAlignment = false;
            this.TitleDateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TitleDateInfo.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // TitleRow2
            // 
            this.TitleRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ClientNameCell});
            this.TitleRow2.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.TitleRow2.Name = "TitleRow2";
            this.TitleRow2.StylePriority.UseFont = false;
            this.TitleRow2.StylePriority.UseTextAlignment = false;
            this.TitleRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TitleRow2.Weight = 0.8000003051758976D;
            // 
            // ClientNameCell
            // 
            this.ClientNameCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ClientNameCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTNAME")});
            this.ClientNameCell.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.ClientNameCell.Name = "ClientNameCell";
            this.ClientNameCell.StylePriority.UseFont = false;
            this.ClientNameCell.Text = "ClientNameCell";
            this.ClientNameCell.Weight = 3D;
            // 
            // ColumnHeaderCell4
            // 
            this.ColumnHeaderCell4.Name = "ColumnHeaderCell4";
            this.ColumnHeaderCell4.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell4.Text = "Minimum Charges";
            this.ColumnHeaderCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ColumnHeaderCell4.Weight = 0.9712494274676714D;
            // 
            // PageNoInfo
            // 
            this.PageNoInfo.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.PageNoInfo.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.PageNoInfo.Name = "PageNoInfo";
            this.PageNoInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNoInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.PageNoInfo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.PageNoInfo.StylePriority.UseFont = false;
            // 
            // AddressGroupHeader
            // 
            this.AddressGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.AddressTable});
            this.AddressGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("INDEX", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.AddressGroupHeader.HeightF = 120F;
            this.AddressGroupHeader.Level = 2;
            this.AddressGroupHeader.Name = "AddressGroupHeader";
            // 
            // AddressTable
            // 
            this.AddressTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.AddressTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.AddressTable.Name = "AddressTable";
            this.AddressTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.AddressRow1,
            this.AddressRow2,
            this.AddressRow3,
            this.AddressRow4,
            this.AddressRow5,
            this.AddressRow6});
            this.AddressTable.SizeF = new System.Drawing.SizeF(777.9999F, 120F);
            this.AddressTable.StylePriority.UseBackColor = false;
            this.AddressTable.StylePriority.UseTextAlignment = false;
            this.AddressTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // AddressRow1
            // 
            this.AddressRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.AddressCell1});
            this.AddressRow1.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.AddressRow1.Name = "AddressRow1";
            this.AddressRow1.StylePriority.UseFont = false;
            this.AddressRow1.StylePriority.UseTextAlignment = false;
            this.AddressRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AddressRow1.Weight = 0.9845746130850503D;
            // 
            // AddressCell1
            // 
            this.AddressCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTADDRESS1")});
            this.AddressCell1.Name = "AddressCell1";
            this.AddressCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.AddressCell1.Text = "AddressCell1";
            this.AddressCell1.Weight = 3D;
            // 
            // AddressRow3
            // 
            this.AddressRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.AddressCell3});
            this.AddressRow3.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.AddressRow3.Name = "AddressRow3";
            this.AddressRow3.StylePriority.UseFont = false;
            this.AddressRow3.StylePriority.UseTextAlignment = false;
            this.AddressRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AddressRow3.Weight = 0.9845746130850503D;
            // 
            // AddressCell3
            // 
            this.AddressCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTADDRESS3")});
            this.AddressCell3.Name = "AddressCell3";
            this.AddressCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.AddressCell3.Text = "AddressCell3";
            this.AddressCell3.Weight = 3D;
            // 
            // AddressRow4
            // 
            this.AddressRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.AddressCell4});
            this.AddressRow4.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.AddressRow4.Name = "AddressRow4";
            this.AddressRow4.StylePriority.UseFont = false;
            this.AddressRow4.StylePriority.UseTextAlignment = false;
            this.AddressRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AddressRow4.Weight = 0.9845746130850503D;
            // 
            // AddressCell4
            // 
            this.AddressCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTCITY")});
            this.AddressCell4.Name = "AddressCell4";
            this.AddressCell4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.AddressCell4.Text = "AddressCell4";
            this.AddressCell4.Weight = 3D;
            // 
            // AddressRow5
            // 
            this.AddressRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.AddressCell5});
            this.AddressRow5.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.AddressRow5.Name = "AddressRow5";
            this.AddressRow5.StylePriority.UseFont = false;
            this.AddressRow5.StylePriority.UseTextAlignment = false;
            this.AddressRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AddressRow5.Weight = 0.9845746130850503D;
            // 
            // AddressCell5
            // 
            this.AddressCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTSTATE")});
            this.AddressCell5.Name = "AddressCell5";
            this.AddressCell5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.AddressCell5.Text = "AddressCell5";
            this.AddressCell5.Weight = 3D;
            // 
            // AddressRow6
            // 
            this.AddressRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.AddressCell6});
            this.AddressRow6.Name = "AddressRow6";
            this.AddressRow6.Weight = 0.9845746130850503D;
            // 
            // AddressCell6
            // 
            this.AddressCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTPINCODE")});
            this.AddressCell6.Name = "AddressCell6";
            this.AddressCell6.StylePriority.UseTextAlignment = false;
            this.AddressCell6.Text = "AddressCell6";
            this.AddressCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.AddressCell6.Weight = 3D;
            // 
            // CaptionCellStyle
            // 
            this.CaptionCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.CaptionCellStyle.BorderColor = System.Drawing.Color.White;
            this.CaptionCellStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.CaptionCellStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CaptionCellStyle.BorderWidth = 1F;
            this.CaptionCellStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionCellStyle.Name = "CaptionCellStyle";
            this.CaptionCellStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.CaptionCellStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailCell2
            // 
            this.DetailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCHARGETYPE")});
            this.DetailCell2.Name = "DetailCell2";
            this.DetailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.DetailCell2.StylePriority.UsePadding = false;
            this.DetailCell2.Weight = 2.9841917060281093D;
            // 
            // SignatoryLabel
            // 
            this.SignatoryLabel.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.SignatoryLabel.LocationFloat = new DevExpress.Utils.PointFloat(5.000456F, 120.417F);
            this.SignatoryLabel.Name = "SignatoryLabel";
            this.SignatoryLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SignatoryLabel.SizeF = new System.Drawing.SizeF(175.8331F, 19.16666F);
            this.SignatoryLabel.StyleName = "TextStyle";
            this.SignatoryLabel.StylePriority.UseFont = false;
            this.SignatoryLabel.Text = "Authorised Signatory";
            // 
            // IntroTextLabel
            // 
            this.IntroTextLabel.CanShrink = true;
            this.IntroTextLabel.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.IntroTextLabel.LocationFloat = new DevExpress.Utils.PointFloat(5.000456F, 63.49996F);
            this.IntroTextLabel.Name = "IntroTextLabel";
            this.IntroTextLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.IntroTextLabel.SizeF = new System.Drawing.SizeF(777.9996F, 38.49995F);
            this.IntroTextLabel.StylePriority.UseFont = false;
            this.IntroTextLabel.StylePriority.UseTextAlignment = false;
            this.IntroTextLabel.Text = "Please find below the fee scheme applicable to your account.";
            this.IntroTextLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // CompanyNameLabel
            // 
            this.CompanyNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.AuthNameParam, "Text", "")});
            this.CompanyNameLabel.Font = new DevExpress.Drawing.DXFont("Calibri", 12F);
            this.CompanyNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.CompanyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.CompanyNameLabel.Name = "CompanyNameLabel";
            this.CompanyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.CompanyNameLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.CompanyNameLabel.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.CompanyNameLabel.StylePriority.UseFont = false;
            this.CompanyNameLabel.StylePriority.UseForeColor = false;
            this.CompanyNameLabel.StylePriority.UseTextAlignment = false;
            this.CompanyNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // AuthNameParam
            // 
            this.AuthNameParam.Description = "Parameter1";
            this.AuthNameParam.Name = "AuthNameParam";
            this.AuthNameParam.Visible = false;
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.SubjectLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000004F, 12.99998F);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.SubjectLabel.SizeF = new System.Drawing.SizeF(778.0002F, 19.79166F);
            this.SubjectLabel.StylePriority.UseFont = false;
            this.SubjectLabel.StylePriority.UseTextAlignment = false;
            this.SubjectLabel.Text = "Sub : Fee Scheme applicable to your account";
            this.SubjectLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopLine
            // 
            this.TopLine.BackColor = System.Drawing.Color.Transparent;
            this.TopLine.ForeColor = System.Drawing.Color.Gray;
            this.TopLine.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.TopLine.Name = "TopLine";
            this.TopLine.SizeF = new System.Drawing.SizeF(777.9999F, 10F);
            this.TopLine.StylePriority.UseBackColor = false;
            this.TopLine.StylePriority.UseForeColor = false;
            // 
            // DetailRow
            // 
            this.DetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.DetailCell1,
            this.DetailCell2,
            this.DetailCell3,
            this.DetailCell4});
            this.DetailRow.Name = "DetailRow";
            this.DetailRow.Weight = 0.8D;
            // 
            // DetailCell1
            // 
            this.DetailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CFEEDESCRIPTION")});
            this.DetailCell1.Name = "DetailCell1";
            this.DetailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.DetailCell1.StylePriority.UsePadding = false;
            this.DetailCell1.Text = "DetailCell1";
            this.DetailCell1.Weight = 2.2737365249865418D;
            // 
            // DetailCell3
            // 
            this.DetailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NCHARGERATE", "{0:0.00}")});
            this.DetailCell3.Name = "DetailCell3";
            this.DetailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.DetailCell3.StylePriority.UsePadding = false;
            this.DetailCell3.StylePriority.UseTextAlignment = false;
            this.DetailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailCell3.Weight = 1.7082023352402416D;
            // 
            // DetailCell4
            // 
            this.DetailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NMINIMUMCHARGE", "{0:0.00}")});
            this.DetailCell4.Name = "DetailCell4";
            this.DetailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.DetailCell4.StylePriority.UsePadding = false;
            this.DetailCell4.StylePriority.UseTextAlignment = false;
            this.DetailCell4.Text = "DetailCell4";
            this.DetailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailCell4.Weight = 2.4012231840862683D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XRLabel2,
            this.XRPageInfo1,
            this.xrLabel6,
            this.xrPageInfo2,
            this.PageNoLabel,
            this.PageNoInfo});
            this.PageFooter.HeightF = 20.62499F;
            this.PageFooter.Name = "PageFooter";
            // 
            // XRLabel2
            // 
            this.XRLabel2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.XRLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XRLabel2.Name = "XRLabel2";
            this.XRLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.XRLabel2.StylePriority.UseFont = false;
            this.XRLabel2.Text = "Print Date :";
            // 
            // XRPageInfo1
            // 
            this.XRPageInfo1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.XRPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.XRPageInfo1.Name = "XRPageInfo1";
            this.XRPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XRPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.XRPageInfo1.StylePriority.UseFont = false;
            this.XRPageInfo1.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Print Time :";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.TextFormatString = "{0:HH:mm:ss}";
            // 
            // PageNoLabel
            // 
            this.PageNoLabel.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.PageNoLabel.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.PageNoLabel.Name = "PageNoLabel";
            this.PageNoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNoLabel.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.PageNoLabel.StylePriority.UseFont = false;
            this.PageNoLabel.Text = "Page No :";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DetailTable});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("NSERIALNO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailTable
            // 
            this.DetailTable.EvenStyleName = "EvenStyle";
            this.DetailTable.LocationFloat = new DevExpress.Utils.PointFloat(5.000473F, 0F);
            this.DetailTable.Name = "DetailTable";
            this.DetailTable.OddStyleName = "OddStyle";
            this.DetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.DetailRow});
            this.DetailTable.SizeF = new System.Drawing.SizeF(777.9996F, 20F);
            this.DetailTable.StyleName = "DetailTableStyle";
            this.DetailTable.StylePriority.UseTextAlignment = false;
            this.DetailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ClientGroupHeader
            // 
            this.ClientGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("INDEX", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ClientGroupHeader.HeightF = 0F;
            this.ClientGroupHeader.Level = 5;
            this.ClientGroupHeader.Name = "ClientGroupHeader";
            // 
            // ColumnHeaderCell2
            // 
            this.ColumnHeaderCell2.Name = "ColumnHeaderCell2";
            this.ColumnHeaderCell2.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell2.Text = "Charge Type";
            this.ColumnHeaderCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ColumnHeaderCell2.Weight = 1.2131322981129493D;
            // 
            // DetailTableStyle
            // 
            this.DetailTableStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.DetailTableStyle.Name = "DetailTableStyle";
            // 
            // ColumnHeaderStyle
            // 
            this.ColumnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.ColumnHeaderStyle.BorderColor = System.Drawing.Color.GhostWhite;
            this.ColumnHeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ColumnHeaderStyle.BorderWidth = 1F;
            this.ColumnHeaderStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.ColumnHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.ColumnHeaderStyle.Name = "ColumnHeaderStyle";
            this.ColumnHeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.ColumnHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SenderCell1
            // 
            this.SenderCell1.Name = "SenderCell1";
            this.SenderCell1.Text = "From :";
            this.SenderCell1.Weight = 3D;
            // 
            // SenderGroupHeader
            // 
            this.SenderGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.SenderLine,
            this.SenderTable});
            this.SenderGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("INDEX", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.SenderGroupHeader.HeightF = 70.75F;
            this.SenderGroupHeader.KeepTogether = true;
            this.SenderGroupHeader.Level = 4;
            this.SenderGroupHeader.Name = "SenderGroupHeader";
            // 
            // SenderLine
            // 
            this.SenderLine.BackColor = System.Drawing.Color.Transparent;
            this.SenderLine.ForeColor = System.Drawing.Color.Gray;
            this.SenderLine.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.SenderLine.Name = "SenderLine";
            this.SenderLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.SenderLine.StylePriority.UseBackColor = false;
            this.SenderLine.StylePriority.UseForeColor = false;
            // 
            // SenderTable
            // 
            this.SenderTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.SenderTable.Name = "SenderTable";
            this.SenderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.SenderRow1,
            this.SenderRow2,
            this.SenderRow3});
            this.SenderTable.SizeF = new System.Drawing.SizeF(777.9999F, 60F);
            // 
            // SenderRow1
            // 
            this.SenderRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SenderCell1});
            this.SenderRow1.Name = "SenderRow1";
            this.SenderRow1.Weight = 0.8D;
            // 
            // SenderRow3
            // 
            this.SenderRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.SenderCell3});
            this.SenderRow3.Name = "SenderRow3";
            this.SenderRow3.Weight = 0.8D;
            // 
            // SenderCell3
            // 
            this.SenderCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DesignationParam, "Text", "")});
            this.SenderCell3.Name = "SenderCell3";
            this.SenderCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.SenderCell3.Text = "SenderCell3";
            this.SenderCell3.Weight = 3D;
            // 
            // DesignationParam
            // 
            this.DesignationParam.Description = "Parameter1";
            this.DesignationParam.Name = "DesignationParam";
            this.DesignationParam.Visible = false;
            // 
            // ForCompanyLabel
            // 
            this.ForCompanyLabel.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.ForCompanyLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000004F, 55.54193F);
            this.ForCompanyLabel.Name = "ForCompanyLabel";
            this.ForCompanyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.ForCompanyLabel.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.ForCompanyLabel.StyleName = "TextStyle";
            this.ForCompanyLabel.StylePriority.UseFont = false;
            this.ForCompanyLabel.Text = "For and on behalf of the Depository Participant";
            // 
            // RegardsLabel
            // 
            this.RegardsLabel.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.RegardsLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 21.45831F);
            this.RegardsLabel.Name = "RegardsLabel";
            this.RegardsLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.RegardsLabel.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.RegardsLabel.StyleName = "TextStyle";
            this.RegardsLabel.StylePriority.UseFont = false;
            this.RegardsLabel.Text = "Yours faithfully,";
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HighlightStyle.Name = "HighlightStyle";
            // 
            // ShowPageNoParam
            // 
            this.ShowPageNoParam.Description = "Parameter1";
            this.ShowPageNoParam.Name = "ShowPageNo";
            this.ShowPageNoParam.Type = typeof(bool);
            this.ShowPageNoParam.ValueInfo = "True";
            this.ShowPageNoParam.Visible = false;
            // 
            // SignatureGroupFooter
            // 
            this.SignatureGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XRLabel1,
            this.xrPictureBox2,
            this.FooterLine,
            this.RegardsLabel,
            this.ForCompanyLabel,
            this.SignatoryLabel});
            this.SignatureGroupFooter.HeightF = 145.9586F;
            this.SignatureGroupFooter.Level = 1;
            this.SignatureGroupFooter.Name = "SignatureGroupFooter";
            this.SignatureGroupFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // XRLabel1
            // 
            this.XRLabel1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.XRLabel1.LocationFloat = new DevExpress.Utils.PointFloat(208.5923F, 121.5836F);
            this.XRLabel1.Name = "XRLabel1";
            this.XRLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XRLabel1.SizeF = new System.Drawing.SizeF(292.6F, 18F);
            this.XRLabel1.StylePriority.UseFont = false;
            this.XRLabel1.StylePriority.UseTextAlignment = false;
            this.XRLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 97.41694F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // FooterLine
            // 
            this.FooterLine.BackColor = System.Drawing.Color.Transparent;
            this.FooterLine.ForeColor = System.Drawing.Color.Gray;
            this.FooterLine.LocationFloat = new DevExpress.Utils.PointFloat(4F, 0F);
            this.FooterLine.Name = "FooterLine";
            this.FooterLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.FooterLine.StylePriority.UseBackColor = false;
            this.FooterLine.StylePriority.UseForeColor = false;
            // 
            // ClientIdRow
            // 
            this.ClientIdRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ClientIdCaptionCell,
            this.ClientIdCell});
            this.ClientIdRow.Name = "ClientIdRow";
            this.ClientIdRow.Weight = 0.8D;
            // 
            // ClientIdCaptionCell
            // 
            this.ClientIdCaptionCell.Name = "ClientIdCaptionCell";
            this.ClientIdCaptionCell.StyleName = "CaptionCellStyle";
            this.ClientIdCaptionCell.Text = "Client ID :";
            this.ClientIdCaptionCell.Weight = 1.286512578744549D;
            // 
            // ClientIdCell
            // 
            this.ClientIdCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTBOID")});
            this.ClientIdCell.Name = "ClientIdCell";
            this.ClientIdCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.ClientIdCell.StyleName = "ValueCellStyle";
            this.ClientIdCell.StylePriority.UsePadding = false;
            this.ClientIdCell.Weight = 2.242472327765779D;
            // 
            // AlternateStyle
            // 
            this.AlternateStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.AlternateStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.AlternateStyle.Name = "AlternateStyle";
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
            // SAlignParam
            // 
            this.SAlignParam.Description = "Parameter1";
            this.SAlignParam.Name = "SAlign";
            this.SAlignParam.Type = typeof(int);
            this.SAlignParam.ValueInfo = "0";
            this.SAlignParam.Visible = false;
            // 
            // ClientIdTable
            // 
            this.ClientIdTable.LocationFloat = new DevExpress.Utils.PointFloat(5.000456F, 105.5417F);
            this.ClientIdTable.Name = "ClientIdTable";
            this.ClientIdTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ClientIdRow});
            this.ClientIdTable.SizeF = new System.Drawing.SizeF(350.1977F, 20F);
            // 
            // CompanyParam
            // 
            this.CompanyParam.Description = "Parameter1";
            this.CompanyParam.Name = "CompanyHeaderParam";
            this.CompanyParam.Visible = false;
            // 
            // FilePathParam
            // 
            this.FilePathParam.Description = "Parameter1";
            this.FilePathParam.Name = "FilePath";
            this.FilePathParam.Visible = false;
            // 
            // CompanyAddressParam
            // 
            this.CompanyAddressParam.Description = "Parameter1";
            this.CompanyAddressParam.Name = "CompanyAddressParam";
            this.CompanyAddressParam.Visible = false;
            // 
            // LetterDateParam
            // 
            this.LetterDateParam.Description = "Parameter1";
            this.LetterDateParam.Name = "LetterDate";
            this.LetterDateParam.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.CompanyNameLabel,
            this.TopLine,
            this.xrPictureBox1});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(64.00024F, 54.99999F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ValueCellStyle
            // 
            this.ValueCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ValueCellStyle.BorderColor = System.Drawing.Color.White;
            this.ValueCellStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ValueCellStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ValueCellStyle.BorderWidth = 1F;
            this.ValueCellStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.ValueCellStyle.Name = "ValueCellStyle";
            this.ValueCellStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PrintDateParam
            // 
            this.PrintDateParam.Description = "Parameter1";
            this.PrintDateParam.Name = "PrintDateParam";
            this.PrintDateParam.Visible = false;
            // 
            // ShowHeaderParam
            // 
            this.ShowHeaderParam.Description = "Parameter1";
            this.ShowHeaderParam.Name = "ShowHeader";
            this.ShowHeaderParam.Visible = false;
            // 
            // ColumnHeaderRow
            // 
            this.ColumnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ColumnHeaderCell1,
            this.ColumnHeaderCell2,
            this.ColumnHeaderCell3,
            this.ColumnHeaderCell4});
            this.ColumnHeaderRow.Name = "ColumnHeaderRow";
            this.ColumnHeaderRow.Weight = 0.7999996948243352D;
            // 
            // ColumnHeaderCell1
            // 
            this.ColumnHeaderCell1.Name = "ColumnHeaderCell1";
            this.ColumnHeaderCell1.Text = "Particulars";
            this.ColumnHeaderCell1.Weight = 0.9243181749688281D;
            // 
            // ColumnHeaderCell3
            // 
            this.ColumnHeaderCell3.Name = "ColumnHeaderCell3";
            this.ColumnHeaderCell3.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell3.Text = "Rate";
            this.ColumnHeaderCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ColumnHeaderCell3.Weight = 0.6944179034863704D;
            // 
            // UserNameParam
            // 
            this.UserNameParam.Description = "Parameter1";
            this.UserNameParam.Name = "UserNameParam";
            this.UserNameParam.Visible = false;
            // 
            // WarningStyle
            // 
            this.WarningStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.WarningStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.WarningStyle.Name = "WarningStyle";
            // 
            // NoPaddingStyle
            // 
            this.NoPaddingStyle.Name = "NoPaddingStyle";
            this.NoPaddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // EvenStyle
            // 
            this.EvenStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GreetingLabel
            // 
            this.GreetingLabel.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.GreetingLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 43.49997F);
            this.GreetingLabel.Name = "GreetingLabel";
            this.GreetingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.GreetingLabel.SizeF = new System.Drawing.SizeF(149.125F, 20F);
            this.GreetingLabel.StylePriority.UseFont = false;
            this.GreetingLabel.StylePriority.UseTextAlignment = false;
            this.GreetingLabel.Text = "Dear Sir / Madam,";
            this.GreetingLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FinancialYearParam
            // 
            this.FinancialYearParam.Description = "Parameter1";
            this.FinancialYearParam.Name = "FinancialYear";
            this.FinancialYearParam.Visible = false;
            // 
            // EmailFolderParam
            // 
            this.EmailFolderParam.Description = "Parameter1";
            this.EmailFolderParam.Name = "EmailFolder";
            this.EmailFolderParam.Visible = false;
            // 
            // TextStyle
            // 
            this.TextStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.TextStyle.Name = "TextStyle";
            this.TextStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMarginParam
            // 
            this.TopMarginParam.Description = "Parameter1";
            this.TopMarginParam.Name = "TopMarginPara";
            this.TopMarginParam.Type = typeof(int);
            this.TopMarginParam.ValueInfo = "0";
            this.TopMarginParam.Visible = false;
            // 
            // ColumnGroupHeader
            // 
            this.ColumnGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ColumnHeaderTable});
            this.ColumnGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("INDEX", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.ColumnGroupHeader.HeightF = 20F;
            this.ColumnGroupHeader.Name = "ColumnGroupHeader";
            this.ColumnGroupHeader.RepeatEveryPage = true;
            // 
            // ColumnHeaderTable
            // 
            this.ColumnHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(5.000488F, 0F);
            this.ColumnHeaderTable.Name = "ColumnHeaderTable";
            this.ColumnHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ColumnHeaderRow});
            this.ColumnHeaderTable.SizeF = new System.Drawing.SizeF(776.9996F, 20F);
            this.ColumnHeaderTable.StyleName = "ColumnHeaderStyle";
            // 
            // IntroGroupHeader
            // 
            this.IntroGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.PanTable,
            this.IntroTextLabel,
            this.ClientIdTable,
            this.GreetingLabel,
            this.SubjectLabel});
            this.IntroGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("INDEX", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.IntroGroupHeader.HeightF = 132.375F;
            this.IntroGroupHeader.Level = 1;
            this.IntroGroupHeader.Name = "IntroGroupHeader";
            // 
            // PanTable
            // 
            this.PanTable.LocationFloat = new DevExpress.Utils.PointFloat(393.5605F, 105.5417F);
            this.PanTable.Name = "PanTable";
            this.PanTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.PanRow});
            this.PanTable.SizeF = new System.Drawing.SizeF(350.1978F, 19.99999F);
            // 
            // PanRow
            // 
            this.PanRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.PanCaptionCell,
            this.PanCell});
            this.PanRow.Name = "PanRow";
            this.PanRow.Weight = 0.7999999999999999D;
            // 
            // PanCaptionCell
            // 
            this.PanCaptionCell.Name = "PanCaptionCell";
            this.PanCaptionCell.StyleName = "CaptionCellStyle";
            this.PanCaptionCell.Text = "PAN :";
            this.PanCaptionCell.Weight = 1.286512578744549D;
            // 
            // PanCell
            // 
            this.PanCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CITPANNUMBER")});
            this.PanCell.Name = "PanCell";
            this.PanCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.PanCell.StyleName = "ValueCellStyle";
            this.PanCell.StylePriority.UsePadding = false;
            this.PanCell.Weight = 2.242472327765779D;
            // 
            // EmailSendDateParam
            // 
            this.EmailSendDateParam.Description = "Parameter1";
            this.EmailSendDateParam.Name = "EmailSendDate";
            this.EmailSendDateParam.Visible = false;
            // 
            // BottomMarginParam
            // 
            this.BottomMarginParam.Description = "Parameter1";
            this.BottomMarginParam.Name = "BottomMarginPara";
            this.BottomMarginParam.Type = typeof(int);
            this.BottomMarginParam.ValueInfo = "0";
            this.BottomMarginParam.Visible = false;
            // 
            // FileNameParam
            // 
            this.FileNameParam.Description = "Parameter1";
            this.FileNameParam.Name = "FileName";
            this.FileNameParam.Visible = false;
            // 
            // CompanyObjParam
            // 
            this.CompanyObjParam.Description = "Parameter1";
            this.CompanyObjParam.Name = "CompanyParam";
            this.CompanyObjParam.Visible = false;
            // 
            // CompanyNameParam
            // 
            this.CompanyNameParam.Name = "CompanyName";
            this.CompanyNameParam.Visible = false;
            // 
            // IsDigitalSignParam
            // 
            this.IsDigitalSignParam.Name = "IsDigitalSign";
            this.IsDigitalSignParam.Visible = false;
            // 
            // PdfPasswordTypeParam
            // 
            this.PdfPasswordTypeParam.Name = "PDFPsdType";
            this.PdfPasswordTypeParam.Visible = false;
            // 
            // RptClientFeesSchemeLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.AddressGroupHeader,
            this.ClientGroupHeader,
            this.IntroGroupHeader,
            this.ColumnGroupHeader,
            this.TitleGroupHeader,
            this.SenderGroupHeader,
            this.SignatureGroupFooter,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(28F, 0F, 85F, 6F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.FilePathParam,
            this.FinancialYearParam,
            this.ShowPageNoParam,
            this.CompanyParam,
            this.CompanyAddressParam,
            this.CompanyCINParam,
            this.UserNameParam,
            this.AuthNameParam,
            this.LetterDateParam,
            this.DesignationParam,
            this.EmailFolderParam,
            this.EmailSendDateParam,
            this.ShowLogoParam,
            this.ShowHeaderParam,
            this.PrintDateParam,
            this.SignatoryParam,
            this.TopMarginParam,
            this.BottomMarginParam,
            this.SAlignParam,
            this.FileNameParam,
            this.CompanyObjParam,
            this.CompanyNameParam,
            this.IsDigitalSignParam,
            this.PdfPasswordTypeParam});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddStyle,
            this.HighlightStyle,
            this.AlternateStyle,
            this.EvenStyle,
            this.ValueCellStyle,
            this.CaptionCellStyle,
            this.WarningStyle,
            this.ColumnHeaderStyle,
            this.NoPaddingStyle,
            this.TextStyle,
            this.DetailTableStyle});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.TitleTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SenderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientIdTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
