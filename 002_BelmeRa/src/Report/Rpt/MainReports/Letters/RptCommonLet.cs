/*
 * Builds a DevExpress letter report from a list of RptCommonLetterSC rows, then either builds
 * pages for preview, writes PDF files or sends the report by email. CreateDocument reads the
 * hidden parameters and adjusts the company header and logo. It binds one hidden cell for each
 * placeholder token found in the LetterLine parameter, then picks the output path from the output
 * type in settingParameter. ViewLetterLine_BeforePrint later swaps those tokens in the letter cell
 * for the bound cells' text, so the bindings must exist before any page is built. The layout nests
 * two group headers keyed on client BOID and client name, and each BOID starts a new page.
 */
#pragma warning disable RCS1018
#pragma warning disable IDE0060
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using BelmeRa.Model;
    using BelmeRa.Model.Authentication;
    using BelmeRa.Model.Reports;
    using ReportHelper = BelmeRa.Report.ReportHelper;
    using BelmeRa.Report.Helper;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.ServiceModel;

    /// <summary>
    /// The fields below are the bands, controls, styles and parameters that InitializeComponent
    /// creates and places. CreateDocument and ViewLetterLine_BeforePrint change some of them at run
    /// time.
    /// </summary>
    public class RptCommonLet : XtraReport
    {
        private XtraReport XRDocumentResult;
        private IContainer components;
        private Parameter reportParam1;
        private XRTableRow rowAddress5;
        private XRTableCell cellAddress5;
        private XRTableRow rowClientBoid;
        private XRTableCell cellClientBoid;
        private Parameter CompanySortName;
        private XRTableRow rowCompanyHeader2;
        private XRTableCell cellCompanyHeader2;
        private Parameter compNDPIDValue;
        private XRControlStyle oddStyle;
        private XRTableCell cellLetterDate;
        private XRControlStyle tableHeaderStyle;
        private Parameter reportParam2;
        private Parameter reportParam3;
        /// <summary>
        /// The printed letter text cell. It is bound to the LetterLine parameter, and
        /// ViewLetterLine_BeforePrint rewrites its text on every print.
        /// </summary>
        private XRTableCell xrLblRptLetter;
        private Parameter rptSaveName;
        private XRControlStyle headerStyle;
        private XRTable tableLetterBody;
        /// <summary>
        /// Holds the hidden cells that carry each row's token values into
        /// ViewLetterLine_BeforePrint. These cells are never printed themselves.
        /// </summary>
        private XRTableRow rowPlaceholders;
        private XRTableCell lblMAINCLIENTID;
        private XRTableRow rowLetterText;
        private XRTableRow rowSignature;
        private XRTableCell cellSignatureCaption;
        private XRTableCell cellSignatureValue;
        private Parameter compCompEmail;
        private XRTableRow rowAddress4;
        private XRTableCell cellAddress4;
        private XRTableRow rowRefDate;
        private XRTableCell cellCompanyHeader3;
        private Parameter compCompWeb;
        private XRTableRow rowAddress1;
        private XRTableCell cellAddress1;
        private PageFooterBand pageFooterBand;
        /// <summary>
        /// A page-info control in the footer that prints the current time as hh:mm tt.
        /// </summary>
        private XRPageInfo lblCompanyShortName;
        private XRLabel lblCompWeb;
        private XRPageInfo lblCompEmail;
        private XRLabel lblCompAdd2;
        private XRLabel lblPageCaption;
        private XRPageInfo pageInfoPageNumber;
        private Parameter compCompanyShortName;
        /// <summary>
        /// Holds the RptDormantCommonDebitDISCloseNoteLetterParamSC object that supplies NDPID,
        /// REPORTOUTPUTTYPE and ISCLIENTWISEPDF to CreateDocument.
        /// </summary>
        private Parameter settingParameter;
        private XRTableRow rowAddress2;
        private XRTableCell cellAddress2;
        private XRControlStyle evenStyle;
        private XRTableRow rowAddress3;
        private XRTableCell cellAddress3;
        private DetailBand detailBand;
        private XRLine lineTopMargin;
        private XRTable tableAddress;
        private Parameter compCompAdd2;
        private XRPictureBox pbCompanyLogo;
        private Parameter HideHeader;
        private Parameter compCompanyName;
        private XRControlStyle tableStyle;
        private Parameter reportParam4;
        private GroupHeaderBand groupHeaderCompany;
        private XRLine lineCompanyHeader;
        private XRTable tableCompanyHeader;
        private XRTableRow rowCompanyHeader1;
        private XRTableCell cellCompanyHeader1;
        private Parameter compCompAdd1;
        private XRTableRow rowCompanyHeader3;
        private Parameter reportParam5;
        private Parameter reportParam6;
        private GroupHeaderBand groupHeaderClient;
        private Parameter reportParam7;
        private Parameter reportParam8;
        private BottomMarginBand bottomMarginBand;
        private TopMarginBand topMarginBand;
        private XRLabel lblReportCompanyName;
        private Parameter LetterLine;
        private XRControlStyle groupStyle;
        private Parameter TopMarginInc;
        private Parameter inPath;
        private Parameter reportParam9;
        private XRControlStyle highlightStyle;
        private Parameter compCompMob;
        private Parameter reportParam10;
        private XRTableCell lblCLIENTNAME;
        private XRTableCell lblCLIENTBOID;
        private XRTableCell lblUIMAGEIPADDRESS;
        private XRTableCell lblCLIENTUSRCODE;
        private XRTableCell lblFATHERNAME;
        private XRTableCell lblHUSBANDNAME;
        private XRTableCell lblUIMAGEPHONENO;
        private XRTableCell lblUIMAGEADDRESS;
        private XRLabel lblAddressCaption;
        private XRPictureBox pbELLERIXCompanyLogo;
        private XRLabel lblELLERIXAddress1;
        private Parameter Address1;
        private Parameter companyReportHeader;
        private XRTableRow rowClientName;
        private XRTableCell cellClientName;
        private XRTableCell cellClientNameCaption;
        private XRTableCell cellRefCaption;
        private XRTableCell cellDateCaption;
        private XRPageInfo pageInfoLetterDate;
        private XRTableCell lblEXTRAFIELD1;
        private XRTableCell lblMAINBOID;
        private XRTableCell lblEXTRAFIELD2;
        private XRTableCell cellPlaceholderSpare;

        /// <summary>
        /// Holds the letter template copied from LetterLine in CreateDocument and read by
        /// ViewLetterLine_BeforePrint. It stays empty until CreateDocument runs, and while it is
        /// empty no token is replaced.
        /// </summary>
        private string ALetterLine = string.Empty;
        private UserSC CurrUserObj { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public RptCommonLet()
        {
            // InitializeComponent creates the designed parameters first, and the loop below then
            // adds the extra names. Every parameter name that CreateDocument reads comes from one
            // of these two lists.
            InitializeComponent();
            // Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
            foreach (string name in new[] { "reportName", "_WorkFolderPath", "_RptWindowTempDefaultPath", "bIntFinal", "bRunDateRunTime", "_CompanyAddress", "_CompanyName", "_CompanyTel", "_FromDate", "CPrePrinted", "REPORTOUTPUTTYPE", "CSpecialNote", "_CompanyPAN", "_ToDate", "NSORTORDER", "CAUTHORISEDSIGNATORY", "CPRINTSIGNATURE" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
        }

        /// <summary>
        /// Page Print
        /// </summary>
        /// <param name="buildPagesInBackground">background page build</param>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {

                // This is null when DataSource is not a List<RptCommonLetterSC>. Only the
                // client-wise PDF branch uses it, and a null there ends in the catch below as a
                // FaultException.
                List<RptCommonLetterSC> _tempLetter = DataSource as List<RptCommonLetterSC>;

                // This is null when settingParameter holds another type. Reading NDPID or
                // REPORTOUTPUTTYPE then throws, and the catch turns that into a FaultException.
                var _CompanyInfo = this.Parameters["settingParameter"].Value as RptDormantCommonDebitDISCloseNoteLetterParamSC;

                XRDocumentResult = this;
                // Only the exact, case-sensitive value "MELRARIX" keeps the company parameters and
                // the logo. Any other value, null included, takes the else branch that blanks
                // them.
                if (Convert.ToString(Parameters["CompanySortName"].Value) == "MELRARIX")
                {
                    // For this NDPID the logo moves left and grows from the designed 70 by 50 to
                    // about 185.5 by 61, and it is zoomed rather than squeezed.
                    if (_CompanyInfo.NDPID == 48800)
                    {
                        pbCompanyLogo.LocationFloat = new PointFloat(595.1456F, 0F);
                        pbCompanyLogo.SizeF = new SizeF(185.4995F, 61F);
                        pbCompanyLogo.Sizing = ImageSizeMode.ZoomImage;
                    }

                    pbCompanyLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    bool isEllerixHeader = false;
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters["companyReportHeader"].Value)))
                    {
                        // Only the value "I" shows the footer image, loaded from
                        // Images\EllerixFooter.bmp under the application base directory, and the
                        // registered-office line. Any other value, including empty or whitespace,
                        // hides both.
                        if (Convert.ToString(Parameters["companyReportHeader"].Value) == "I")  // If Ellerix selected then Compnay Header Display
                        {
                            pbELLERIXCompanyLogo.ImageUrl = string.Format("{0}\\Images\\EllerixFooter.bmp", AppDomain.CurrentDomain.BaseDirectory);
                            // Address1 is trimmed before it is joined, so " Road 1 " gives
                            // "Registered Office: Road 1 Tel: ..." followed by the fixed numbers.
                            lblELLERIXAddress1.Text = @"Registered Office: " + Convert.ToString(Parameters["Address1"].Value).Trim() + " Tel: 01-0000000 Hot line: 01-0000001 Fax: 01-0000002";
                            isEllerixHeader = true;
                        }
                    }
                    // Outside the "MELRARIX" branch these two controls are left as designed, so
                    // they stay visible with no image or text.
                    if (!isEllerixHeader)
                    {
                        // Blank Company Logo Ellerix
                        lblELLERIXAddress1.Text = string.Empty;
                        pbELLERIXCompanyLogo.ImageUrl = string.Empty;
                        pbELLERIXCompanyLogo.Visible = false;
                        lblELLERIXAddress1.Visible = false;
                    }
                }
                else
                {
                    // Blanks every company parameter that the header cells, the signature cell and
                    // the top-margin label are bound to, and drops the logo, so all of these print
                    // empty.
                    compCompanyName.Value = string.Empty;
                    compCompAdd1.Value = string.Empty;
                    compCompAdd2.Value = string.Empty;
                    compCompanyShortName.Value = string.Empty;
                    compCompEmail.Value = string.Empty;
                    compCompWeb.Value = string.Empty;
                    compCompMob.Value = string.Empty;
                    compNDPIDValue.Value = string.Empty;
                    pbCompanyLogo.ImageUrl = null;
                    // A positive TopMarginInc replaces the top margin band's designed height of
                    // 70, so 120 gives a height of 120. Zero or a negative value keeps 70.
                    // Convert.ToInt32 throws on a non-numeric string.
                    if (Convert.ToInt32(Parameters["TopMarginInc"].Value) > 0)
                    {
                        topMarginBand.HeightF = Convert.ToInt32(Parameters["TopMarginInc"].Value);
                    }
                }
                // When HideHeader is false, its designed default, the four footer controls for
                // print date and print time are hidden and only the page number remains. A value
                // that is not a bool makes the cast throw.
                if (!(bool)Parameters["HideHeader"].Value)
                {
                    lblCompAdd2.Visible = false;
                    lblCompEmail.Visible = false;
                    lblCompWeb.Visible = false;
                    lblCompanyShortName.Visible = false;
                }
                // ToString is called on the parameter value, so this throws when LetterLine has no
                // value.
                ALetterLine = Parameters["LetterLine"].Value.ToString();

                // For each token found in the template, the matching hidden cell is bound to a
                // data column, so at print time its text holds the current row's value. Tokens
                // missing from the template leave their cells unbound. Each column name is the
                // token with a C prefix, except {FATHERNAME}, which reads CFATHERSNAME.
                if (ALetterLine.Contains("{CLIENTNAME}"))
                {
                    lblCLIENTNAME.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CCLIENTNAME")});
                }
                if (ALetterLine.Contains("{CLIENTBOID}"))
                {
                    lblCLIENTBOID.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CCLIENTBOID")});
                }
                if (ALetterLine.Contains("{CLIENTUSRCODE}"))
                {
                    lblCLIENTUSRCODE.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CCLIENTUSRCODE")});
                }
                if (ALetterLine.Contains("{FATHERNAME}"))
                {
                    lblFATHERNAME.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CFATHERSNAME")});
                }
                if (ALetterLine.Contains("{HUSBANDNAME}"))
                {
                    lblHUSBANDNAME.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CHUSBANDNAME")});
                }
                if (ALetterLine.Contains("{UIMAGEIPADDRESS}"))
                {
                    lblUIMAGEIPADDRESS.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CUIMAGEIPADDRESS")});
                }
                if (ALetterLine.Contains("{UIMAGEPHONENO}"))
                {
                    lblUIMAGEPHONENO.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CUIMAGEPHONENO")});
                }
                if (ALetterLine.Contains("{UIMAGEADDRESS}"))
                {
                    lblUIMAGEADDRESS.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CUIMAGEADDRESS")});
                }
                if (ALetterLine.Contains("{EXTRAFIELD2}"))
                {
                    lblEXTRAFIELD2.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CEXTRAFIELD2")});
                }
                if (ALetterLine.Contains("{MAINCLIENTID}"))
                {
                    lblMAINCLIENTID.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CMAINCLIENTID")});
                }
                if (ALetterLine.Contains("{EXTRAFIELD1}"))
                {
                    lblEXTRAFIELD1.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CEXTRAFIELD1")});
                }
                if (ALetterLine.Contains("{MAINBOID}"))
                {
                    lblMAINBOID.DataBindings.AddRange(new XRBinding[] {
                      new XRBinding("Text", null,"CMAINBOID")});
                }


                // HARDCOPY only writes PDF files to the folder named by inPath. It never reaches
                // the preview build in the final else branch.
                if (_CompanyInfo.REPORTOUTPUTTYPE == ReportOutputType.HARDCOPY)
                {
                    if (_CompanyInfo.ISCLIENTWISEPDF == false)
                    {
                        // Single-file export builds the pages with base.CreateDocument, then writes
                        // the PDF. For example, inPath "out" and rptSaveName "Letters"
                        // give "out\Letters.pdf".
                        var pdfPath = string.Format(@"{0}\{1}.pdf", Parameters["inPath"].Value, Parameters["rptSaveName"].Value);
                        // Pages are built synchronously, with false, so they are complete before
                        // ExportToPdf writes them, even when the caller asked for a background
                        // build.
                        base.CreateDocument(false);
                        this.ExportToPdf(pdfPath);
                    }
                    else
                    {
                        _tempLetter = DataSource as List<RptCommonLetterSC>;
                        string savePath = Convert.ToString(Parameters["inPath"].Value);
                        string fileName = Convert.ToString(Parameters["rptSaveName"].Value);

                        // Writes one PDF per client BOID. Rows are ordered by INDEX, grouped by
                        // CCLIENTBOID, and the first row of each group is taken, so clients follow
                        // the order of their lowest INDEX. For example, rows INDEX 1 BOID A, INDEX
                        // 2 BOID B and INDEX 3 BOID A give A.pdf and then B.pdf, and A.pdf holds
                        // rows 1 and 3.
                        foreach (var item in _tempLetter
                            .OrderBy(x => x.INDEX)
                            .GroupBy(x => x.CCLIENTBOID)
                            .Select(x => x.First())
                            .ToList())
                        {
                            var filter = _tempLetter.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList();
                            if (filter != null && filter.Count > 0)
                            {
                                // The report's DataSource is swapped to this client's rows before
                                // each export. After the loop it is left holding the last client's
                                // rows.
                                this.DataSource = filter;
                                // The BOID itself is the file name, so savePath "out" and BOID
                                // "123" give "out\123.pdf". Grouping by BOID means each file name
                                // is written at most once per run.
                                var fullPath = string.Format(@"{0}\{1}", savePath, item.CCLIENTBOID + ".pdf");
                                this.ExportToPdf(@fullPath);
                                bool _isWrite = ReportFileHelper.WriteFileForDigital(@fullPath, fileName, savePath + ".pdf", null);
                                // Drops the pages built for this client before the next client's
                                // rows are set.
                                this.Pages.Clear();
                            }
                        }
                    }
                }
                else if (_CompanyInfo.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    // Passes the report itself and the reportName parameter, which stays empty
                    // unless the screen sets it, to ReportHelper.SendEmail.
                    string message = ReportHelper.SendEmail(this, this.Parameters["reportName"].Value.ToString());
                }

                // Every output type other than HARDCOPY and EMAIL builds pages for preview or
                // printing. HARDCOPY and EMAIL return after their own output.
                else
                { base.CreateDocument(buildPagesInBackground); }

            }
            catch (CustomException cEx)
            {
                // A CustomException is rethrown as a FaultException that carries only its fault
                // header text.
                throw new FaultException("" + cEx.FaultDetail.Header);
            }
            catch (Exception Ex)
            {
                // Any other exception becomes a FaultException whose message is the exception's
                // full ToString text, stack trace included.
                throw new FaultException("" + Ex);
            }
        }

        /// <summary>
        /// Runs each time the letter cell prints. It resets the cell to the raw template, then
        /// replaces each token found with the text of its hidden bound cell. The replacements are
        /// applied in turn to the growing result. For example, "Dear {CLIENTNAME}, ID {CLIENTBOID}"
        /// with name "A" and BOID "12" becomes "Dear A, ID 12".
        /// </summary>
        private void ViewLetterLine_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string RptBankFaildValidateNote = ALetterLine;
            // Restarting from ALetterLine means every print begins from the raw tokens and not
            // from text filled in for an earlier client.
            this.xrLblRptLetter.Text = ALetterLine;
            // Each of the twelve tokens bound in CreateDocument is replaced in this method, and
            // any other brace text stays as written. Replace swaps every occurrence, so a token
            // used twice is filled twice.
            if (ALetterLine.Contains("{CLIENTNAME}"))
            {
                RptBankFaildValidateNote = lblCLIENTNAME.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{CLIENTNAME}", RptBankFaildValidateNote);
            }

            if (ALetterLine.Contains("{CLIENTBOID}"))
            {
                RptBankFaildValidateNote = lblCLIENTBOID.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{CLIENTBOID}", RptBankFaildValidateNote);
            }

            if (ALetterLine.Contains("{CLIENTUSRCODE}"))
            {
                RptBankFaildValidateNote = this.lblCLIENTUSRCODE.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{CLIENTUSRCODE}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{FATHERNAME}"))
            {
                RptBankFaildValidateNote = this.lblFATHERNAME.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{FATHERNAME}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{HUSBANDNAME}"))
            {
                RptBankFaildValidateNote = this.lblHUSBANDNAME.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{HUSBANDNAME}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{UIMAGEIPADDRESS}"))
            {
                RptBankFaildValidateNote = this.lblUIMAGEIPADDRESS.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{UIMAGEIPADDRESS}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{UIMAGEPHONENO}"))
            {
                RptBankFaildValidateNote = this.lblUIMAGEPHONENO.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{UIMAGEPHONENO}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{UIMAGEADDRESS}"))
            {
                RptBankFaildValidateNote = this.lblUIMAGEADDRESS.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{UIMAGEADDRESS}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{MAINCLIENTID}"))
            {
                RptBankFaildValidateNote = this.lblMAINCLIENTID.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{MAINCLIENTID}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{MAINBOID}"))
            {
                RptBankFaildValidateNote = this.lblMAINBOID.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{MAINBOID}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{EXTRAFIELD1}"))
            {
                RptBankFaildValidateNote = this.lblEXTRAFIELD1.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{EXTRAFIELD1}", RptBankFaildValidateNote);
            }
            if (ALetterLine.Contains("{EXTRAFIELD2}"))
            {
                RptBankFaildValidateNote = this.lblEXTRAFIELD2.Text;
                this.xrLblRptLetter.Text = this.xrLblRptLetter.Text.Replace("{EXTRAFIELD2}", RptBankFaildValidateNote);
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and the container exists,
        /// then lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every band, control, style and parameter. Sizes are in hundredths of
        /// an inch on an A4 page of 827 by 1169, and cells in a row share its width in proportion
        /// to their Weight. The detail band has zero height, so all content sits in the group
        /// headers. The outer header groups by CCLIENTBOID with a page break before each group. The
        /// inner header groups by CCLIENTNAME and holds the address table, the letter table and the
        /// hidden placeholder cells. Address and company cells suppress and shrink on null values.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportParam1 = new Parameter();
            this.rowAddress5 = new XRTableRow();
            this.cellAddress5 = new XRTableCell();
            this.rowClientBoid = new XRTableRow();
            this.cellClientBoid = new XRTableCell();
            this.CompanySortName = new Parameter();
            this.rowCompanyHeader2 = new XRTableRow();
            this.cellCompanyHeader2 = new XRTableCell();
            this.compNDPIDValue = new Parameter();
            this.oddStyle = new XRControlStyle();
            this.cellLetterDate = new XRTableCell();
            this.pageInfoLetterDate = new XRPageInfo();
            this.tableHeaderStyle = new XRControlStyle();
            this.reportParam2 = new Parameter();
            this.reportParam3 = new Parameter();
            this.xrLblRptLetter = new XRTableCell();
            this.LetterLine = new Parameter();
            this.rptSaveName = new Parameter();
            this.headerStyle = new XRControlStyle();
            this.tableLetterBody = new XRTable();
            this.rowPlaceholders = new XRTableRow();
            this.lblCLIENTNAME = new XRTableCell();
            this.lblCLIENTBOID = new XRTableCell();
            this.lblCLIENTUSRCODE = new XRTableCell();
            this.lblFATHERNAME = new XRTableCell();
            this.lblHUSBANDNAME = new XRTableCell();
            this.lblUIMAGEPHONENO = new XRTableCell();
            this.lblUIMAGEADDRESS = new XRTableCell();
            this.lblUIMAGEIPADDRESS = new XRTableCell();
            this.lblEXTRAFIELD1 = new XRTableCell();
            this.lblMAINBOID = new XRTableCell();
            this.lblEXTRAFIELD2 = new XRTableCell();
            this.cellPlaceholderSpare = new XRTableCell();
            this.lblMAINCLIENTID = new XRTableCell();
            this.rowLetterText = new XRTableRow();
            this.rowSignature = new XRTableRow();
            this.cellSignatureCaption = new XRTableCell();
            this.cellSignatureValue = new XRTableCell();
            this.compCompEmail = new Parameter();
            this.rowAddress4 = new XRTableRow();
            this.cellAddress4 = new XRTableCell();
            this.rowRefDate = new XRTableRow();
            this.cellRefCaption = new XRTableCell();
            this.cellDateCaption = new XRTableCell();
            this.cellCompanyHeader3 = new XRTableCell();
            this.compCompWeb = new Parameter();
            this.rowAddress1 = new XRTableRow();
            this.cellAddress1 = new XRTableCell();
            this.pageFooterBand = new PageFooterBand();
            this.lblCompanyShortName = new XRPageInfo();
            this.lblCompWeb = new XRLabel();
            this.lblCompEmail = new XRPageInfo();
            this.lblCompAdd2 = new XRLabel();
            this.lblPageCaption = new XRLabel();
            this.pageInfoPageNumber = new XRPageInfo();
            this.compCompanyShortName = new Parameter();
            this.settingParameter = new Parameter();
            this.rowAddress2 = new XRTableRow();
            this.cellAddress2 = new XRTableCell();
            this.evenStyle = new XRControlStyle();
            this.rowAddress3 = new XRTableRow();
            this.cellAddress3 = new XRTableCell();
            this.detailBand = new DetailBand();
            this.lineTopMargin = new XRLine();
            this.tableAddress = new XRTable();
            this.rowClientName = new XRTableRow();
            this.cellClientNameCaption = new XRTableCell();
            this.cellClientName = new XRTableCell();
            this.compCompAdd2 = new Parameter();
            this.pbCompanyLogo = new XRPictureBox();
            this.HideHeader = new Parameter();
            this.compCompanyName = new Parameter();
            this.tableStyle = new XRControlStyle();
            this.reportParam4 = new Parameter();
            this.groupHeaderCompany = new GroupHeaderBand();
            this.lineCompanyHeader = new XRLine();
            this.tableCompanyHeader = new XRTable();
            this.rowCompanyHeader1 = new XRTableRow();
            this.cellCompanyHeader1 = new XRTableCell();
            this.rowCompanyHeader3 = new XRTableRow();
            this.compCompAdd1 = new Parameter();
            this.reportParam5 = new Parameter();
            this.reportParam6 = new Parameter();
            this.groupHeaderClient = new GroupHeaderBand();
            this.lblELLERIXAddress1 = new XRLabel();
            this.pbELLERIXCompanyLogo = new XRPictureBox();
            this.lblAddressCaption = new XRLabel();
            this.reportParam7 = new Parameter();
            this.reportParam8 = new Parameter();
            this.bottomMarginBand = new BottomMarginBand();
            this.topMarginBand = new TopMarginBand();
            this.lblReportCompanyName = new XRLabel();
            this.groupStyle = new XRControlStyle();
            this.TopMarginInc = new Parameter();
            this.inPath = new Parameter();
            this.reportParam9 = new Parameter();
            this.highlightStyle = new XRControlStyle();
            this.compCompMob = new Parameter();
            this.reportParam10 = new Parameter();
            this.Address1 = new Parameter();
            this.companyReportHeader = new Parameter();
            ((ISupportInitialize)this.tableLetterBody).BeginInit();
            ((ISupportInitialize)this.tableAddress).BeginInit();
            ((ISupportInitialize)this.tableCompanyHeader).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // reportParam1
            // 
            this.reportParam1.Name = "reportParam1";
            this.reportParam1.Visible = false;
            // 
            // rowAddress5
            // 
            this.rowAddress5.Cells.AddRange(new XRTableCell[] { this.cellAddress5 });
            this.rowAddress5.Name = "rowAddress5";
            this.rowAddress5.Weight = 1D;
            // 
            // cellAddress5
            // 
            this.cellAddress5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CADDRESS5") });
            this.cellAddress5.Name = "cellAddress5";
            this.cellAddress5.Text = "cellAddress5";
            this.cellAddress5.Weight = 3.018867924528302D;
            // 
            // rowClientBoid
            // 
            this.rowClientBoid.Cells.AddRange(new XRTableCell[] { this.cellClientBoid });
            this.rowClientBoid.Name = "rowClientBoid";
            this.rowClientBoid.Weight = 1D;
            // 
            // cellClientBoid
            // 
            this.cellClientBoid.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CCLIENTBOID") });
            this.cellClientBoid.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.cellClientBoid.Name = "cellClientBoid";
            this.cellClientBoid.StylePriority.UseFont = false;
            this.cellClientBoid.Weight = 3.018867924528302D;
            // 
            // CompanySortName
            // 
            this.CompanySortName.Description = "Parameter";
            this.CompanySortName.Name = "CompanySortName";
            this.CompanySortName.Visible = false;
            // 
            // rowCompanyHeader2
            // 
            this.rowCompanyHeader2.Cells.AddRange(new XRTableCell[] { this.cellCompanyHeader2 });
            this.rowCompanyHeader2.Name = "rowCompanyHeader2";
            this.rowCompanyHeader2.Weight = 0.7199999999999998D;
            // 
            // cellCompanyHeader2
            // 
            this.cellCompanyHeader2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.compNDPIDValue, "Text", "") });
            this.cellCompanyHeader2.Name = "cellCompanyHeader2";
            this.cellCompanyHeader2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyHeader2.Text = "cellCompanyHeader2";
            this.cellCompanyHeader2.Weight = 3.0000000000000004D;
            // 
            // compNDPIDValue
            // 
            this.compNDPIDValue.Description = "Parameter";
            this.compNDPIDValue.Name = "compNDPIDValue";
            this.compNDPIDValue.Visible = false;
            // 
            // oddStyle
            // 
            this.oddStyle.BackColor = Color.FromArgb(238, 238, 238);
            this.oddStyle.Font = new Font("Times New Roman", 7.2F);
            this.oddStyle.Name = "oddStyle";
            this.oddStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // cellLetterDate
            // 
            this.cellLetterDate.Controls.AddRange(new XRControl[] { this.pageInfoLetterDate });
            this.cellLetterDate.Name = "cellLetterDate";
            this.cellLetterDate.Text = "cellRefCaption";
            this.cellLetterDate.Weight = 0.39465447191922176D;
            // 
            // pageInfoLetterDate
            // 
            this.pageInfoLetterDate.Font = new Font("Times New Roman", 7.8F);
            this.pageInfoLetterDate.LocationFloat = new PointFloat(0F, 2.813339F);
            this.pageInfoLetterDate.Name = "pageInfoLetterDate";
            this.pageInfoLetterDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoLetterDate.PageInfo = PageInfo.DateTime;
            this.pageInfoLetterDate.SizeF = new SizeF(66.67467F, 17.49999F);
            this.pageInfoLetterDate.StylePriority.UseFont = false;
            this.pageInfoLetterDate.StylePriority.UseTextAlignment = false;
            this.pageInfoLetterDate.TextAlignment = TextAlignment.MiddleLeft;
            this.pageInfoLetterDate.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // tableHeaderStyle
            // 
            this.tableHeaderStyle.BackColor = Color.FromArgb(212, 212, 212);
            this.tableHeaderStyle.BorderColor = Color.White;
            this.tableHeaderStyle.BorderDashStyle = BorderDashStyle.Solid;
            this.tableHeaderStyle.Borders = BorderSide.Right | BorderSide.Bottom;
            this.tableHeaderStyle.BorderWidth = 1F;
            this.tableHeaderStyle.Font = new Font("Tahoma", 9F);
            this.tableHeaderStyle.Name = "tableHeaderStyle";
            this.tableHeaderStyle.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            // 
            // reportParam2
            // 
            this.reportParam2.Description = "Parameter";
            this.reportParam2.Name = "reportParam2";
            this.reportParam2.Visible = false;
            // 
            // reportParam3
            // 
            this.reportParam3.Description = "Parameter";
            this.reportParam3.Name = "reportParam3";
            this.reportParam3.Visible = false;
            // 
            // xrLblRptLetter
            // 
            this.xrLblRptLetter.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.LetterLine, "Text", "") });
            this.xrLblRptLetter.Multiline = true;
            this.xrLblRptLetter.Name = "xrLblRptLetter";
            this.xrLblRptLetter.StylePriority.UseTextAlignment = false;
            this.xrLblRptLetter.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLblRptLetter.Weight = 8.60756386088121D;
            this.xrLblRptLetter.BeforePrint += new BeforePrintEventHandler(this.ViewLetterLine_BeforePrint);
            // 
            // LetterLine
            // 
            this.LetterLine.Description = "Parameter";
            this.LetterLine.Name = "LetterLine";
            this.LetterLine.Visible = false;
            // 
            // rptSaveName
            // 
            this.rptSaveName.Description = "Parameter";
            this.rptSaveName.Name = "rptSaveName";
            this.rptSaveName.Visible = false;
            // 
            // headerStyle
            // 
            this.headerStyle.BackColor = Color.FromArgb(85, 101, 138);
            this.headerStyle.Font = new Font("Tahoma", 7.8F);
            this.headerStyle.ForeColor = Color.White;
            this.headerStyle.Name = "headerStyle";
            this.headerStyle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tableLetterBody
            // 
            this.tableLetterBody.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLetterBody.LocationFloat = new PointFloat(0F, 166.795F);
            this.tableLetterBody.Name = "tableLetterBody";
            this.tableLetterBody.Rows.AddRange(new XRTableRow[] { this.rowPlaceholders, this.rowLetterText, this.rowSignature });
            this.tableLetterBody.SizeF = new SizeF(800F, 75.87895F);
            this.tableLetterBody.StylePriority.UseFont = false;
            // 
            // rowPlaceholders
            // 
            this.rowPlaceholders.Cells.AddRange(new XRTableCell[] {
                this.lblCLIENTNAME,
                this.lblCLIENTBOID,
                this.lblCLIENTUSRCODE,
                this.lblFATHERNAME,
                this.lblHUSBANDNAME,
                this.lblUIMAGEPHONENO,
                this.lblUIMAGEADDRESS,
                this.lblUIMAGEIPADDRESS,
                this.lblEXTRAFIELD1,
                this.lblMAINBOID,
                this.lblEXTRAFIELD2,
                this.cellPlaceholderSpare,
                this.lblMAINCLIENTID});
            this.rowPlaceholders.Name = "rowPlaceholders";
            this.rowPlaceholders.Weight = 1.0863682112205009D;
            // 
            // lblCLIENTNAME
            // 
            this.lblCLIENTNAME.Name = "lblCLIENTNAME";
            this.lblCLIENTNAME.Text = "lblCLIENTNAME";
            this.lblCLIENTNAME.Visible = false;
            this.lblCLIENTNAME.Weight = 0.4487183221124167D;
            // 
            // lblCLIENTBOID
            // 
            this.lblCLIENTBOID.Name = "lblCLIENTBOID";
            this.lblCLIENTBOID.Text = "lblCLIENTBOID";
            this.lblCLIENTBOID.Visible = false;
            this.lblCLIENTBOID.Weight = 0.7079234000459991D;
            // 
            // lblCLIENTUSRCODE
            // 
            this.lblCLIENTUSRCODE.Name = "lblCLIENTUSRCODE";
            this.lblCLIENTUSRCODE.Text = "lblCLIENTUSRCODE";
            this.lblCLIENTUSRCODE.Visible = false;
            this.lblCLIENTUSRCODE.Weight = 0.8484272421202905D;
            // 
            // lblFATHERNAME
            // 
            this.lblFATHERNAME.Name = "lblFATHERNAME";
            this.lblFATHERNAME.Text = "lblFATHERNAME";
            this.lblFATHERNAME.Visible = false;
            this.lblFATHERNAME.Weight = 0.7380317649185288D;
            // 
            // lblHUSBANDNAME
            // 
            this.lblHUSBANDNAME.Name = "lblHUSBANDNAME";
            this.lblHUSBANDNAME.Text = "lblHUSBANDNAME";
            this.lblHUSBANDNAME.Visible = false;
            this.lblHUSBANDNAME.Weight = 0.8397417848368294D;
            // 
            // lblUIMAGEPHONENO
            // 
            this.lblUIMAGEPHONENO.Name = "lblUIMAGEPHONENO";
            this.lblUIMAGEPHONENO.Text = "lblUIMAGEPHONENO";
            this.lblUIMAGEPHONENO.Visible = false;
            this.lblUIMAGEPHONENO.Weight = 0.6047983655370277D;
            // 
            // lblUIMAGEADDRESS
            // 
            this.lblUIMAGEADDRESS.Name = "lblUIMAGEADDRESS";
            this.lblUIMAGEADDRESS.Text = "lblUIMAGEADDRESS";
            this.lblUIMAGEADDRESS.Visible = false;
            this.lblUIMAGEADDRESS.Weight = 0.8020561421182484D;
            // 
            // lblUIMAGEIPADDRESS
            // 
            this.lblUIMAGEIPADDRESS.Name = "lblUIMAGEIPADDRESS";
            this.lblUIMAGEIPADDRESS.Text = "lblUIMAGEIPADDRESS";
            this.lblUIMAGEIPADDRESS.Visible = false;
            this.lblUIMAGEIPADDRESS.Weight = 0.7217798654216252D;
            // 
            // lblEXTRAFIELD1
            // 
            this.lblEXTRAFIELD1.Name = "lblEXTRAFIELD1";
            this.lblEXTRAFIELD1.Text = "lblEXTRAFIELD1";
            this.lblEXTRAFIELD1.Visible = false;
            this.lblEXTRAFIELD1.Weight = 0.7240217434425609D;
            // 
            // lblMAINBOID
            // 
            this.lblMAINBOID.Name = "lblMAINBOID";
            this.lblMAINBOID.Text = "lblMAINBOID";
            this.lblMAINBOID.Visible = false;
            this.lblMAINBOID.Weight = 0.8439448405324945D;
            // 
            // lblEXTRAFIELD2
            // 
            this.lblEXTRAFIELD2.Name = "lblEXTRAFIELD2";
            this.lblEXTRAFIELD2.Text = "lblEXTRAFIELD2";
            this.lblEXTRAFIELD2.Visible = false;
            this.lblEXTRAFIELD2.Weight = 0.48268011909177516D;
            // 
            // cellPlaceholderSpare
            // 
            this.cellPlaceholderSpare.Name = "cellPlaceholderSpare";
            this.cellPlaceholderSpare.Text = "cellPlaceholderSpare";
            this.cellPlaceholderSpare.Visible = false;
            this.cellPlaceholderSpare.Weight = 0.4375625150318597D;
            // 
            // lblMAINCLIENTID
            // 
            this.lblMAINCLIENTID.Name = "lblMAINCLIENTID";
            this.lblMAINCLIENTID.Visible = false;
            this.lblMAINCLIENTID.Weight = 0.40787775567155315D;
            // 
            // rowLetterText
            // 
            this.rowLetterText.Cells.AddRange(new XRTableCell[] { this.xrLblRptLetter });
            this.rowLetterText.Name = "rowLetterText";
            this.rowLetterText.Weight = 1.7818322476855633D;
            // 
            // rowSignature
            // 
            this.rowSignature.Cells.AddRange(new XRTableCell[] { this.cellSignatureCaption, this.cellSignatureValue });
            this.rowSignature.Name = "rowSignature";
            this.rowSignature.Weight = 1.2704776459095326D;
            // 
            // cellSignatureCaption
            // 
            this.cellSignatureCaption.Name = "cellSignatureCaption";
            this.cellSignatureCaption.Text = "Regards,";
            this.cellSignatureCaption.Weight = 0.44871840420054276D;
            // 
            // cellSignatureValue
            // 
            this.cellSignatureValue.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.compCompEmail, "Text", "") });
            this.cellSignatureValue.Name = "cellSignatureValue";
            this.cellSignatureValue.Weight = 8.158845456680668D;
            // 
            // compCompEmail
            // 
            this.compCompEmail.Description = "Parameter";
            this.compCompEmail.Name = "compCompEmail";
            this.compCompEmail.Visible = false;
            // 
            // rowAddress4
            // 
            this.rowAddress4.Cells.AddRange(new XRTableCell[] { this.cellAddress4 });
            this.rowAddress4.Name = "rowAddress4";
            this.rowAddress4.Weight = 1D;
            // 
            // cellAddress4
            // 
            this.cellAddress4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CADDRESS4") });
            this.cellAddress4.Name = "cellAddress4";
            this.cellAddress4.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellAddress4.Text = "cellRefCaption";
            this.cellAddress4.Weight = 3.018867924528302D;
            // 
            // rowRefDate
            // 
            this.rowRefDate.Cells.AddRange(new XRTableCell[] { this.cellRefCaption, this.cellDateCaption, this.cellLetterDate });
            this.rowRefDate.Name = "rowRefDate";
            this.rowRefDate.Weight = 1D;
            // 
            // cellRefCaption
            // 
            this.cellRefCaption.Name = "cellRefCaption";
            this.cellRefCaption.Text = "Ref:";
            this.cellRefCaption.Weight = 2.4393340488649766D;
            // 
            // cellDateCaption
            // 
            this.cellDateCaption.Name = "cellDateCaption";
            this.cellDateCaption.StylePriority.UseTextAlignment = false;
            this.cellDateCaption.Text = "Date:";
            this.cellDateCaption.TextAlignment = TextAlignment.MiddleRight;
            this.cellDateCaption.Weight = 0.18487940374410383D;
            // 
            // cellCompanyHeader3
            // 
            this.cellCompanyHeader3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.compCompWeb, "Text", "") });
            this.cellCompanyHeader3.Name = "cellCompanyHeader3";
            this.cellCompanyHeader3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyHeader3.Text = "cellCompanyHeader3";
            this.cellCompanyHeader3.Weight = 3D;
            // 
            // compCompWeb
            // 
            this.compCompWeb.Description = "Parameter";
            this.compCompWeb.Name = "compCompWeb";
            this.compCompWeb.Visible = false;
            // 
            // rowAddress1
            // 
            this.rowAddress1.Cells.AddRange(new XRTableCell[] { this.cellAddress1 });
            this.rowAddress1.Name = "rowAddress1";
            this.rowAddress1.Weight = 1D;
            // 
            // cellAddress1
            // 
            this.cellAddress1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CADDRESS1") });
            this.cellAddress1.Name = "cellAddress1";
            this.cellAddress1.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellAddress1.Text = "cellDateCaption";
            this.cellAddress1.Weight = 3.018867924528302D;
            // 
            // pageFooterBand
            // 
            this.pageFooterBand.Controls.AddRange(new XRControl[] {
                this.lblCompanyShortName,
                this.lblCompWeb,
                this.lblCompEmail,
                this.lblCompAdd2,
                this.lblPageCaption,
                this.pageInfoPageNumber});
            this.pageFooterBand.Expanded = false;
            this.pageFooterBand.HeightF = 29.16667F;
            this.pageFooterBand.Name = "pageFooterBand";
            // 
            // lblCompanyShortName
            // 
            this.lblCompanyShortName.Font = new Font("Times New Roman", 7.8F);
            this.lblCompanyShortName.LocationFloat = new PointFloat(406.25F, 6.35417F);
            this.lblCompanyShortName.Name = "lblCompanyShortName";
            this.lblCompanyShortName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyShortName.PageInfo = PageInfo.DateTime;
            this.lblCompanyShortName.SizeF = new SizeF(57.5F, 13.33333F);
            this.lblCompanyShortName.StylePriority.UseFont = false;
            this.lblCompanyShortName.TextFormatString = "{0:hh:mm tt}";
            // 
            // lblCompWeb
            // 
            this.lblCompWeb.Font = new Font("Times New Roman", 7.8F);
            this.lblCompWeb.LocationFloat = new PointFloat(346.25F, 6.35417F);
            this.lblCompWeb.Name = "lblCompWeb";
            this.lblCompWeb.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompWeb.SizeF = new SizeF(60F, 13.33333F);
            this.lblCompWeb.StylePriority.UseFont = false;
            this.lblCompWeb.Text = "Print Time:";
            // 
            // lblCompEmail
            // 
            this.lblCompEmail.Font = new Font("Times New Roman", 7.8F);
            this.lblCompEmail.LocationFloat = new PointFloat(60.00006F, 6.35417F);
            this.lblCompEmail.Name = "lblCompEmail";
            this.lblCompEmail.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompEmail.PageInfo = PageInfo.DateTime;
            this.lblCompEmail.SizeF = new SizeF(71.66667F, 13.33333F);
            this.lblCompEmail.StylePriority.UseFont = false;
            this.lblCompEmail.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // lblCompAdd2
            // 
            this.lblCompAdd2.Font = new Font("Times New Roman", 7.8F);
            this.lblCompAdd2.LocationFloat = new PointFloat(6.357829E-05F, 6.35417F);
            this.lblCompAdd2.Name = "lblCompAdd2";
            this.lblCompAdd2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompAdd2.SizeF = new SizeF(60F, 13.33333F);
            this.lblCompAdd2.StylePriority.UseFont = false;
            this.lblCompAdd2.Text = "Print Date:";
            // 
            // lblPageCaption
            // 
            this.lblPageCaption.Font = new Font("Times New Roman", 7.8F);
            this.lblPageCaption.LocationFloat = new PointFloat(646.4235F, 6.00001F);
            this.lblPageCaption.Name = "lblPageCaption";
            this.lblPageCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageCaption.SizeF = new SizeF(66.66663F, 13.33333F);
            this.lblPageCaption.StylePriority.UseFont = false;
            this.lblPageCaption.Text = "Page No:";
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new Font("Times New Roman", 7.8F);
            this.pageInfoPageNumber.LocationFloat = new PointFloat(721.4235F, 6.00001F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.PageInfo = PageInfo.Number;
            this.pageInfoPageNumber.SizeF = new SizeF(66.66656F, 13.33333F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // compCompanyShortName
            // 
            this.compCompanyShortName.Name = "compCompanyShortName";
            this.compCompanyShortName.Visible = false;
            // 
            // settingParameter
            // 
            this.settingParameter.Description = "Parameter";
            this.settingParameter.Name = "settingParameter";
            this.settingParameter.Visible = false;
            // 
            // rowAddress2
            // 
            this.rowAddress2.Cells.AddRange(new XRTableCell[] { this.cellAddress2 });
            this.rowAddress2.Name = "rowAddress2";
            this.rowAddress2.Weight = 1D;
            // 
            // cellAddress2
            // 
            this.cellAddress2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CADDRESS2") });
            this.cellAddress2.Name = "cellAddress2";
            this.cellAddress2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellAddress2.Text = "cellPlaceholderSpare";
            this.cellAddress2.Weight = 3.018867924528302D;
            // 
            // evenStyle
            // 
            this.evenStyle.Font = new Font("Times New Roman", 7.2F);
            this.evenStyle.Name = "evenStyle";
            this.evenStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowAddress3
            // 
            this.rowAddress3.Cells.AddRange(new XRTableCell[] { this.cellAddress3 });
            this.rowAddress3.Name = "rowAddress3";
            this.rowAddress3.Weight = 1D;
            // 
            // cellAddress3
            // 
            this.cellAddress3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CADDRESS3") });
            this.cellAddress3.Name = "cellAddress3";
            this.cellAddress3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellAddress3.Text = "cellClientNameCaption";
            this.cellAddress3.Weight = 3.018867924528302D;
            // 
            // detailBand
            // 
            this.detailBand.EvenStyleName = "evenStyle";
            this.detailBand.HeightF = 0F;
            this.detailBand.KeepTogether = true;
            this.detailBand.Name = "detailBand";
            this.detailBand.OddStyleName = "oddStyle";
            this.detailBand.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = TextAlignment.TopLeft;
            // 
            // lineTopMargin
            // 
            this.lineTopMargin.BorderColor = Color.FromArgb(169, 169, 169);
            this.lineTopMargin.ForeColor = Color.FromArgb(169, 169, 169);
            this.lineTopMargin.LocationFloat = new PointFloat(6.103516E-05F, 60F);
            this.lineTopMargin.Name = "lineTopMargin";
            this.lineTopMargin.SizeF = new SizeF(794.1634F, 10F);
            this.lineTopMargin.StylePriority.UseBackColor = false;
            this.lineTopMargin.StylePriority.UseBorderColor = false;
            this.lineTopMargin.StylePriority.UseForeColor = false;
            // 
            // tableAddress
            // 
            this.tableAddress.BackColor = Color.FromArgb(238, 238, 238);
            this.tableAddress.Font = new Font("Tahoma", 9F);
            this.tableAddress.LocationFloat = new PointFloat(0F, 0F);
            this.tableAddress.Name = "tableAddress";
            this.tableAddress.Rows.AddRange(new XRTableRow[] {
                this.rowRefDate,
                this.rowClientName,
                this.rowClientBoid,
                this.rowAddress1,
                this.rowAddress2,
                this.rowAddress3,
                this.rowAddress4,
                this.rowAddress5});
            this.tableAddress.SizeF = new SizeF(800F, 162.5066F);
            this.tableAddress.StylePriority.UseBackColor = false;
            this.tableAddress.StylePriority.UseFont = false;
            this.tableAddress.StylePriority.UseTextAlignment = false;
            this.tableAddress.TextAlignment = TextAlignment.TopLeft;
            // 
            // rowClientName
            // 
            this.rowClientName.Cells.AddRange(new XRTableCell[] { this.cellClientNameCaption, this.cellClientName });
            this.rowClientName.Name = "rowClientName";
            this.rowClientName.Weight = 1D;
            // 
            // cellClientNameCaption
            // 
            this.cellClientNameCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.cellClientNameCaption.Name = "cellClientNameCaption";
            this.cellClientNameCaption.StylePriority.UseFont = false;
            this.cellClientNameCaption.Text = "To,";
            this.cellClientNameCaption.Weight = 0.22641535345113503D;
            // 
            // cellClientName
            // 
            this.cellClientName.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "CCLIENTNAME") });
            this.cellClientName.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.cellClientName.Name = "cellClientName";
            this.cellClientName.StylePriority.UseFont = false;
            this.cellClientName.Text = "cellClientName";
            this.cellClientName.Weight = 2.7924525710771673D;
            // 
            // compCompAdd2
            // 
            this.compCompAdd2.Description = "Parameter";
            this.compCompAdd2.Name = "compCompAdd2";
            this.compCompAdd2.Visible = false;
            // 
            // pbCompanyLogo
            // 
            this.pbCompanyLogo.LocationFloat = new PointFloat(724.1634F, 0F);
            this.pbCompanyLogo.Name = "pbCompanyLogo";
            this.pbCompanyLogo.SizeF = new SizeF(70F, 50F);
            this.pbCompanyLogo.Sizing = ImageSizeMode.Squeeze;
            // 
            // HideHeader
            // 
            this.HideHeader.Description = "Parameter";
            this.HideHeader.Name = "HideHeader";
            this.HideHeader.Type = typeof(bool);
            this.HideHeader.ValueInfo = "False";
            this.HideHeader.Visible = false;
            // 
            // compCompanyName
            // 
            this.compCompanyName.Description = "Parameter";
            this.compCompanyName.Name = "compCompanyName";
            this.compCompanyName.Visible = false;
            // 
            // tableStyle
            // 
            this.tableStyle.BackColor = Color.FromArgb(238, 238, 238);
            this.tableStyle.BorderColor = Color.White;
            this.tableStyle.BorderDashStyle = BorderDashStyle.Solid;
            this.tableStyle.Borders = BorderSide.Right | BorderSide.Bottom;
            this.tableStyle.BorderWidth = 1F;
            this.tableStyle.Font = new Font("Tahoma", 9F);
            this.tableStyle.Name = "tableStyle";
            // 
            // reportParam4
            // 
            this.reportParam4.Description = "Parameter";
            this.reportParam4.Name = "reportParam4";
            this.reportParam4.Visible = false;
            // 
            // groupHeaderCompany
            // 
            this.groupHeaderCompany.Controls.AddRange(new XRControl[] { this.lineCompanyHeader, this.tableCompanyHeader });
            this.groupHeaderCompany.GroupFields.AddRange(new GroupField[] { new GroupField("CCLIENTBOID", XRColumnSortOrder.Ascending) });
            this.groupHeaderCompany.HeightF = 64.87497F;
            this.groupHeaderCompany.Level = 1;
            this.groupHeaderCompany.Name = "groupHeaderCompany";
            this.groupHeaderCompany.PageBreak = PageBreak.BeforeBand;
            // 
            // lineCompanyHeader
            // 
            this.lineCompanyHeader.BorderColor = Color.FromArgb(169, 169, 169);
            this.lineCompanyHeader.ForeColor = Color.FromArgb(169, 169, 169);
            this.lineCompanyHeader.LocationFloat = new PointFloat(6.357829E-05F, 54F);
            this.lineCompanyHeader.Name = "lineCompanyHeader";
            this.lineCompanyHeader.SizeF = new SizeF(789.9999F, 10F);
            this.lineCompanyHeader.StylePriority.UseBackColor = false;
            this.lineCompanyHeader.StylePriority.UseBorderColor = false;
            this.lineCompanyHeader.StylePriority.UseForeColor = false;
            // 
            // tableCompanyHeader
            // 
            this.tableCompanyHeader.Font = new Font("Tahoma", 9F);
            this.tableCompanyHeader.LocationFloat = new PointFloat(0F, 0F);
            this.tableCompanyHeader.Name = "tableCompanyHeader";
            this.tableCompanyHeader.Rows.AddRange(new XRTableRow[] { this.rowCompanyHeader1, this.rowCompanyHeader2, this.rowCompanyHeader3 });
            this.tableCompanyHeader.SizeF = new SizeF(795F, 54F);
            this.tableCompanyHeader.StylePriority.UseFont = false;
            // 
            // rowCompanyHeader1
            // 
            this.rowCompanyHeader1.Cells.AddRange(new XRTableCell[] { this.cellCompanyHeader1 });
            this.rowCompanyHeader1.Name = "rowCompanyHeader1";
            this.rowCompanyHeader1.Weight = 0.72D;
            // 
            // cellCompanyHeader1
            // 
            this.cellCompanyHeader1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.compCompanyName, "Text", "") });
            this.cellCompanyHeader1.Name = "cellCompanyHeader1";
            this.cellCompanyHeader1.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyHeader1.StylePriority.UseTextAlignment = false;
            this.cellCompanyHeader1.Text = "cellCompanyHeader1";
            this.cellCompanyHeader1.TextAlignment = TextAlignment.MiddleLeft;
            this.cellCompanyHeader1.Weight = 3D;
            // 
            // rowCompanyHeader3
            // 
            this.rowCompanyHeader3.Cells.AddRange(new XRTableCell[] { this.cellCompanyHeader3 });
            this.rowCompanyHeader3.Name = "rowCompanyHeader3";
            this.rowCompanyHeader3.Weight = 0.7199999999999998D;
            // 
            // compCompAdd1
            // 
            this.compCompAdd1.Description = "Parameter";
            this.compCompAdd1.Name = "compCompAdd1";
            this.compCompAdd1.Visible = false;
            // 
            // reportParam5
            // 
            this.reportParam5.Description = "Parameter";
            this.reportParam5.Name = "reportParam5";
            this.reportParam5.Type = typeof(bool);
            this.reportParam5.ValueInfo = "False";
            this.reportParam5.Visible = false;
            // 
            // reportParam6
            // 
            this.reportParam6.Description = "Parameter";
            this.reportParam6.Name = "reportParam6";
            this.reportParam6.Visible = false;
            // 
            // groupHeaderClient
            // 
            this.groupHeaderClient.Controls.AddRange(new XRControl[] {
                this.lblELLERIXAddress1,
                this.pbELLERIXCompanyLogo,
                this.lblAddressCaption,
                this.tableAddress,
                this.tableLetterBody});
            this.groupHeaderClient.GroupFields.AddRange(new GroupField[] { new GroupField("CCLIENTNAME", XRColumnSortOrder.Ascending) });
            this.groupHeaderClient.HeightF = 390.4665F;
            this.groupHeaderClient.Name = "groupHeaderClient";
            this.groupHeaderClient.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            // 
            // lblELLERIXAddress1
            // 
            this.lblELLERIXAddress1.Font = new Font("Times New Roman", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblELLERIXAddress1.LocationFloat = new PointFloat(149.802F, 319.5F);
            this.lblELLERIXAddress1.Name = "lblELLERIXAddress1";
            this.lblELLERIXAddress1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblELLERIXAddress1.SizeF = new SizeF(456.1417F, 18F);
            this.lblELLERIXAddress1.StylePriority.UseFont = false;
            this.lblELLERIXAddress1.StylePriority.UseTextAlignment = false;
            this.lblELLERIXAddress1.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // pbELLERIXCompanyLogo
            // 
            this.pbELLERIXCompanyLogo.ImageAlignment = ImageAlignment.MiddleCenter;
            this.pbELLERIXCompanyLogo.LocationFloat = new PointFloat(10.52105F, 282.8334F);
            this.pbELLERIXCompanyLogo.Name = "pbELLERIXCompanyLogo";
            this.pbELLERIXCompanyLogo.SizeF = new SizeF(100F, 23F);
            this.pbELLERIXCompanyLogo.Sizing = ImageSizeMode.StretchImage;
            // 
            // lblAddressCaption
            // 
            this.lblAddressCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblAddressCaption.LocationFloat = new PointFloat(10.52105F, 318.3334F);
            this.lblAddressCaption.Name = "lblAddressCaption";
            this.lblAddressCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAddressCaption.SizeF = new SizeF(136.2498F, 19.16666F);
            this.lblAddressCaption.StylePriority.UseFont = false;
            this.lblAddressCaption.Text = "Address:";
            // 
            // reportParam7
            // 
            this.reportParam7.Description = "Parameter";
            this.reportParam7.Name = "reportParam7";
            this.reportParam7.Visible = false;
            // 
            // reportParam8
            // 
            this.reportParam8.Description = "Parameter";
            this.reportParam8.Name = "reportParam8";
            this.reportParam8.Type = typeof(int);
            this.reportParam8.ValueInfo = "0";
            this.reportParam8.Visible = false;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 5F;
            this.bottomMarginBand.Name = "bottomMarginBand";
            this.bottomMarginBand.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = TextAlignment.TopLeft;
            // 
            // topMarginBand
            // 
            this.topMarginBand.Controls.AddRange(new XRControl[] { this.lineTopMargin, this.pbCompanyLogo, this.lblReportCompanyName });
            this.topMarginBand.HeightF = 70F;
            this.topMarginBand.Name = "topMarginBand";
            this.topMarginBand.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblReportCompanyName
            // 
            this.lblReportCompanyName.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.compCompEmail, "Text", "") });
            this.lblReportCompanyName.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.lblReportCompanyName.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblReportCompanyName.LocationFloat = new PointFloat(0F, 12.99999F);
            this.lblReportCompanyName.Name = "lblReportCompanyName";
            this.lblReportCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportCompanyName.SizeF = new SizeF(713.0901F, 19.99999F);
            this.lblReportCompanyName.StylePriority.UseFont = false;
            this.lblReportCompanyName.StylePriority.UseForeColor = false;
            this.lblReportCompanyName.Text = "lblReportCompanyName";
            // 
            // groupStyle
            // 
            this.groupStyle.BackColor = Color.FromArgb(255, 224, 192);
            this.groupStyle.Font = new Font("Times New Roman", 7.2F);
            this.groupStyle.Name = "groupStyle";
            // 
            // TopMarginInc
            // 
            this.TopMarginInc.Description = "Parameter";
            this.TopMarginInc.Name = "TopMarginInc";
            this.TopMarginInc.Type = typeof(int);
            this.TopMarginInc.ValueInfo = "0";
            this.TopMarginInc.Visible = false;
            // 
            // inPath
            // 
            this.inPath.Description = "Parameter";
            this.inPath.Name = "inPath";
            this.inPath.Visible = false;
            // 
            // reportParam9
            // 
            this.reportParam9.Description = "Parameter";
            this.reportParam9.Name = "reportParam9";
            this.reportParam9.Type = typeof(int);
            this.reportParam9.ValueInfo = "0";
            this.reportParam9.Visible = false;
            // 
            // highlightStyle
            // 
            this.highlightStyle.BackColor = Color.FromArgb(255, 140, 0);
            this.highlightStyle.Font = new Font("Tahoma", 9F);
            this.highlightStyle.Name = "highlightStyle";
            this.highlightStyle.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // compCompMob
            // 
            this.compCompMob.Description = "Parameter";
            this.compCompMob.Name = "compCompMob";
            this.compCompMob.Visible = false;
            // 
            // reportParam10
            // 
            this.reportParam10.Description = "Parameter";
            this.reportParam10.Name = "reportParam10";
            this.reportParam10.Type = typeof(bool);
            this.reportParam10.ValueInfo = "False";
            this.reportParam10.Visible = false;
            // 
            // Address1
            // 
            this.Address1.Name = "Address1";
            this.Address1.Visible = false;
            // 
            // companyReportHeader
            // 
            this.companyReportHeader.Name = "companyReportHeader";
            this.companyReportHeader.Visible = false;
            // 
            // RptCommonLet
            // 
            this.Bands.AddRange(new Band[] {
                this.detailBand,
                this.topMarginBand,
                this.bottomMarginBand,
                this.groupHeaderCompany,
                this.pageFooterBand,
                this.groupHeaderClient});
            this.BorderColor = Color.White;
            this.Margins = new System.Drawing.Printing.Margins(27, 0, 70, 5);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
                this.compCompanyName,
                this.compCompAdd1,
                this.compCompAdd2,
                this.compNDPIDValue,
                this.compCompMob,
                this.reportParam10,
                this.reportParam4,
                this.reportParam7,
                this.LetterLine,
                this.reportParam2,
                this.compCompEmail,
                this.CompanySortName,
                this.TopMarginInc,
                this.rptSaveName,
                this.compCompanyShortName,
                this.compCompWeb,
                this.reportParam9,
                this.reportParam1,
                this.reportParam3,
                this.reportParam8,
                this.HideHeader,
                this.reportParam6,
                this.reportParam5,
                this.inPath,
                this.settingParameter,
                this.Address1,
                this.companyReportHeader});
            this.StyleSheet.AddRange(new XRControlStyle[] {
                this.oddStyle,
                this.tableStyle,
                this.tableHeaderStyle,
                this.evenStyle,
                this.highlightStyle,
                this.groupStyle,
                this.headerStyle});
            this.Version = "23.2";
            ((ISupportInitialize)this.tableLetterBody).EndInit();
            ((ISupportInitialize)this.tableAddress).EndInit();
            ((ISupportInitialize)this.tableCompanyHeader).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
#pragma warning restore RCS1018
#pragma warning restore IDE0060
