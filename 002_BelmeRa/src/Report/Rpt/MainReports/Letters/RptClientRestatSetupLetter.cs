/*
 * Builds a DevExpress client letter report with one letter per CCLIENTBOID group: a company block,
 * an address, a subject, a detail table of amount and date rows, and a signature footer that
 * starts a new page for the next client. CreateDocument first reads the object stored under
 * "Parameter" and the REPORTNAME, SCROLLLOGOPATH, RPTFOROOB and TOPMARGINHEIGHT parameters. From
 * these it sets the header logo, the footer branding and the page-footer stamps before any pages
 * are built. It then picks an output path from that object's output type: one combined PDF, one
 * PDF per client by swapping the data source in a loop, an email handed to ReportHelper, or a
 * normal build. Any failure leaves CreateDocument as a FaultException.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeRa.Report.Rpt.MainReports.Letters {
	
	
	/// <summary>
	/// InitializeComponent supplies the band layout and the named parameters, and the constructor
	/// appends more hidden ones. All runtime choices about logo, margins and output are made in
	/// CreateDocument.
	/// </summary>
	public class RptClientRestatSetupLetter : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Full list of letter rows taken from DataSource. The per-client PDF branch keeps reading
        /// from it while DataSource is replaced by one client's rows at a time, so after that loop
        /// DataSource holds only the last client's rows.
        /// </summary>
        private List<BelmeRa.Model.Reports.Letters.RptClientRestatLettersSC> _lstRptClientRestatLettersSC;
        private DevExpress.XtraReports.UI.XtraReport _oReportHeader;
        private BelmeRa.Model.Authentication.UserSC _CurrUserObj;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLine xrLineDetail;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrRowDetail;
        /// <summary>
        /// Of the eight detail cells only the sixth (NAMOUNT as {0:n2}, so 1234.5 prints as
        /// 1,234.50 in an en-US culture) and the eighth (DDATE as dd/MM/yyyy) are data-bound; the
        /// others print fixed text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetail5;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetail6;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetail7;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetail8;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLblTopMarginText;
        private DevExpress.XtraReports.UI.XRLine xrLineTopMargin;
        /// <summary>
        /// Designed at x 718, 70 by 55 and stretched; CreateDocument may move and resize it, and
        /// sets or clears its ImageUrl depending on REPORTNAME.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrPicLogo;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderAddress;
        private DevExpress.XtraReports.UI.XRTable xrTableAddress;
        private DevExpress.XtraReports.UI.XRTableRow xrRowAddress1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAddress1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowAddress2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAddress2;
        private DevExpress.XtraReports.UI.XRTableRow xrRowAddress3;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAddress3;
        private DevExpress.XtraReports.UI.XRTableRow xrRowAddress4;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAddress4;
        private DevExpress.XtraReports.UI.XRTableRow xrRowAddress5;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAddress5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderColumns;
        private DevExpress.XtraReports.UI.XRTable xrTableColumns;
        private DevExpress.XtraReports.UI.XRTableRow xrRowColumns;
        private DevExpress.XtraReports.UI.XRTableCell xrCellColumn1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellColumn2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellColumn3;
        private DevExpress.XtraReports.UI.XRTableCell xrCellColumn4;
        private DevExpress.XtraReports.UI.XRTableCell xrCellColumn5;
        private DevExpress.XtraReports.UI.XRTableCell xrCellColumn6;
        /// <summary>
        /// This last header cell's weight 0.7036 equals detail cells seven and eight together
        /// (0.3449 + 0.3587), so one heading spans both detail columns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCellColumn7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderCompany;
        private DevExpress.XtraReports.UI.XRLine xrLineCompany;
        private DevExpress.XtraReports.UI.XRTable xrTableCompany;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCompany1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCompany1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCompany2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCompany2;
        private DevExpress.XtraReports.UI.XRTableRow xrRowCompany3;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCompany3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderClient;
        private DevExpress.XtraReports.UI.XRTable xrTableClient;
        private DevExpress.XtraReports.UI.XRTableRow xrRowClientName;
        private DevExpress.XtraReports.UI.XRTableCell xrCellClientName;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter;
        /// <summary>
        /// Text and visibility of this label and of the picture below are set only in
        /// CreateDocument's RPTREPLY branch; other report names leave them as designed.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLblAttendedBy;
        private DevExpress.XtraReports.UI.XRPictureBox xrPicScrollLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLblFooterNote;
        private DevExpress.XtraReports.UI.XRLabel xrLblFooterText;
        private DevExpress.XtraReports.UI.XRLabel xrLblFooterCompany;
        private DevExpress.XtraReports.UI.XRLabel xrLblSignatory;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLblDate;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoDate;
        private DevExpress.XtraReports.UI.XRLabel xrLblTime;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoTime;
        private DevExpress.XtraReports.UI.XRLabel xrLblPage;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoPage;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderSubject;
        private DevExpress.XtraReports.UI.XRTable xrTableSubject;
        private DevExpress.XtraReports.UI.XRTableRow xrRowSubject1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellSubject1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowSubject2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellSubject2;
        private DevExpress.XtraReports.UI.XRLabel xrLblSubjectInfo4;
        private DevExpress.XtraReports.UI.XRLabel xrLblSubjectInfo3;
        private DevExpress.XtraReports.UI.XRLabel xrLblSubjectInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLblSubjectInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLblSubjectTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLblSalutation;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderBlank;
        private DevExpress.XtraReports.UI.XRControlStyle OddStyle;
        private DevExpress.XtraReports.UI.XRControlStyle HighlightStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddHighlightStyle;
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRControlStyle DataRowStyle;
        private DevExpress.XtraReports.UI.XRControlStyle GroupRowStyle;
        private DevExpress.XtraReports.UI.XRControlStyle AccentStyle;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle PaddingStyle;
        private DevExpress.XtraReports.UI.XRControlStyle LabelStyle;
        private DevExpress.XtraReports.UI.XRControlStyle SmallTextStyle;
        private DevExpress.XtraReports.UI.XRControlStyle BlankStyle;
        private DevExpress.XtraReports.Parameters.Parameter cCurrUserName;
        private DevExpress.XtraReports.Parameters.Parameter cExtraParam1;
        /// <summary>
        /// Boolean defaulting to False. CreateDocument casts its value straight to bool, and False
        /// hides the date and time stamps in the page footer.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cRptForOob;
        private DevExpress.XtraReports.Parameters.Parameter cHeaderText;
        private DevExpress.XtraReports.Parameters.Parameter cCmpName;
        private DevExpress.XtraReports.Parameters.Parameter cCmpAdd;
        private DevExpress.XtraReports.Parameters.Parameter cCmpMobNo;
        /// <summary>
        /// Bound to both the top-margin label and the footer company label, so clearing it in the
        /// non-RPTREPLY branch blanks both.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cCmpEmail;
        private DevExpress.XtraReports.Parameters.Parameter cExtraParam2;
        private DevExpress.XtraReports.Parameters.Parameter cCmpRegNo;
        private DevExpress.XtraReports.Parameters.Parameter cExtraParam3;
        private DevExpress.XtraReports.Parameters.Parameter cExtraParam4;
        private DevExpress.XtraReports.Parameters.Parameter cReportName;
        private DevExpress.XtraReports.Parameters.Parameter cExtraParam5;
        private DevExpress.XtraReports.Parameters.Parameter cCmpLst;
        private DevExpress.XtraReports.Parameters.Parameter cBannerPath;
        /// <summary>
        /// Integer defaulting to 0; only a positive value replaces the designed 71-unit top margin
        /// band height.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cTopMarginHeight;
        private DevExpress.XtraReports.Parameters.Parameter cIntParam1;
        private DevExpress.XtraReports.Parameters.Parameter cIntParam2;
        /// <summary>
        /// Prefix for output file names. It is joined with no separator added, so it must carry its
        /// own trailing separator.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cClientFilePath;
        private DevExpress.XtraReports.Parameters.Parameter cSendSmtp;
        /// <summary>
        /// Named "Parameter"; CreateDocument expects it to hold the letters parameter object that
        /// carries NDPID, the output type and the per-client PDF flag.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter cParameter;
        private DevExpress.XtraReports.Parameters.Parameter cCurrUser;
        private DevExpress.XtraReports.Parameters.Parameter cScrollLogoPath;
        private DevExpress.XtraReports.UI.XRTableRow xrRowClientInfo;
        private DevExpress.XtraReports.UI.XRTableCell xrCellClientInfo1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellClientInfo2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellClientInfo3;
        /// <summary>
        /// Prints the generation date as dd/MM/yyyy inside the third client-info cell, next to the
        /// "Date :" cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoClientDate;


        #region Constructor

        public RptClientRestatSetupLetter() {
			InitializeComponent();
			// Names the screen sets or this report reads that no declaration gives (a missing name reads as null).
			foreach (string name in new[] { "fileName", "title", "bRunDateRunTime", "CAddress", "CAddress2", "CAddress3", "CCompanyCityStatePin", "CCompanyName", "CCompanyLabelName", "CPhoneFaxEmail", "DDate", "CPrintsingle", "ReportOutputType", "btnPanList", "NDSTREGNO", "DToDate", "ndpid", "NSORTORDER", "CAuthorisedSignatory", "CAuthorisedPrintSignature" }) Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Value = string.Empty, Visible = false });
		}
        #endregion

        #region Properties
        private BelmeRa.Model.Authentication.UserSC CurrUserObj { get { return _CurrUserObj; } set { _CurrUserObj = value; } }
        #endregion 

        /// <summary>
        /// The setup runs before any base build, because band heights, visibility and ImageUrl must
        /// be set before pages exist to show up in them. The buildPagesInBackground argument
        /// reaches the base class only in the final else; the single PDF forces false.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                #region Logo file
                // The as-cast yields null when the value is unset or of another type. Reading its
                // members below then throws, and the general catch turns that into a
                // FaultException.
                BelmeRa.Model.Reports.Letters.RptClientRestatLettersParamSC oRptClientRestatParamSC = this.Parameters["Parameter"].Value as BelmeRa.Model.Reports.Letters.RptClientRestatLettersParamSC;

                _oReportHeader=this;
                _lstRptClientRestatLettersSC = this.DataSource as List<BelmeRa.Model.Reports.Letters.RptClientRestatLettersSC>;

                // Exact, case-sensitive match. Any other value, including an unset one
                // (Convert.ToString(null) gives an empty string), takes the else branch that
                // strips company branding.
                if (Convert.ToString(this.Parameters["REPORTNAME"].Value) == "RPTREPLY")
                {
                    // For this NDPID the logo is widened and moved left: x 595.1 plus width 185.5
                    // ends at about 780.6, close to the designed right edge (718 + 70 = 788).
                    // ZoomImage keeps the aspect ratio instead of stretching.
                    if (oRptClientRestatParamSC.NDPID == 48800)
                    {
                        this.xrPicLogo.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0);
                        this.xrPicLogo.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        this.xrPicLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    // Every RPTREPLY letter takes its logo path from
                    // MainMDI.GetCompanyLogoFullName, whatever its NDPID.
                    this.xrPicLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(this.Parameters["SCROLLLOGOPATH"].Value)))
                    {
                        // Only the exact value "A" shows the partner logo and the attended-by
                        // line. Any other non-blank value hides them just like the blank case
                        // below.
                        if (Convert.ToString(this.Parameters["SCROLLLOGOPATH"].Value) == "A")
                        {
                            // The partner logo path is resolved under the ReportLogo folder of the
                            // application base directory.
                            this.xrPicScrollLogo.ImageUrl = string.Format("{0}ReportLogo\\partnerlogo.png", AppDomain.CurrentDomain.BaseDirectory);
                            // CURRUSER is trimmed so the caller's padding does not widen the gap
                            // before the dash; a null value yields an empty name.
                            this.xrLblAttendedBy.Text = "Attended By  " + Convert.ToString(this.Parameters["CURRUSER"].Value).Trim() + "  -  ( NORTHWIND HOLDINGS CO.)";
                        }
                        else
                        {
                            this.xrLblAttendedBy.Text = string.Empty;
                            this.xrPicScrollLogo.ImageUrl = string.Empty;
                            this.xrPicScrollLogo.Visible = false;
                            this.xrLblAttendedBy.Visible = false;
                        }
                    }
                    else
                    {
                        this.xrLblAttendedBy.Text = string.Empty;
                        this.xrPicScrollLogo.ImageUrl = string.Empty;
                        this.xrPicScrollLogo.Visible = false;
                        this.xrLblAttendedBy.Visible = false;
                    }
                }
                else
                {
                    // Blanks every company parameter. Those bound to controls (CMPEMAIL, CMPREGNO,
                    // BANNERPATH) then print empty in the company block, the top margin and the
                    // footer.
                    this.cHeaderText.Value = string.Empty;
                    this.cCmpName.Value = string.Empty;
                    this.cCmpAdd.Value = string.Empty;
                    this.cCmpMobNo.Value = string.Empty;
                    this.cCmpEmail.Value = string.Empty;
                    this.cCmpRegNo.Value = string.Empty;
                    this.cCmpLst.Value = string.Empty;
                    this.cBannerPath.Value = string.Empty;
                    xrPicLogo.ImageUrl = null;
                    #region Blank Header
                    // Convert.ToInt32 turns a null value into 0, so an unset parameter keeps the
                    // designed 71; a value of 120 makes the top margin band 120 units tall.
                    if (Convert.ToInt32(this.Parameters["TOPMARGINHEIGHT"].Value) > 0)
                    {
                        this.TopMargin.HeightF = Convert.ToInt32(this.Parameters["TOPMARGINHEIGHT"].Value);
                    }
                    #endregion
                }
                #endregion Logo file

                // The page number stays visible either way; only the date and time captions and
                // values are hidden.
                if (!(bool)this.Parameters["RPTFOROOB"].Value){
                    this.xrLblDate.Visible = false;
                    this.xrPageInfoDate.Visible = false;
                    this.xrLblTime.Visible = false;
                    this.xrPageInfoTime.Visible = false;
                }


                // The output type is read from the parameter object, not from the ReportOutputType
                // parameter that the constructor adds.
                if (oRptClientRestatParamSC.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    // False writes all clients into one PDF; true writes one file per client.
                    if (!oRptClientRestatParamSC.ISCLIENTWISEPDF)
                    {
                        // Plain concatenation: a path of D:\Out\ and a user name of ADMIN give
                        // D:\Out\ADMINRPTCLIENTRESTAT.pdf.
                        string fileName = string.Format(@"{0}{1}RPTCLIENTRESTAT.pdf", this.cClientFilePath.Value, this.cCurrUserName.Value);
                        // Built synchronously (false) so that every page exists before ExportToPdf
                        // writes the file.
                        base.CreateDocument(false);
                        this.ExportToPdf(fileName);
                    }
                    else
                    {

                        _lstRptClientRestatLettersSC = this.DataSource as List<BelmeRa.Model.Reports.Letters.RptClientRestatLettersSC>;
                        string clientfilePath = Convert.ToString(this.Parameters["CLIENTFILEPATH"].Value);
                        string currUserName = Convert.ToString(this.cCurrUserName.Value);

                        // Yields one representative row per client, in order of each client's
                        // lowest INDEX. For example, rows INDEX 1 (client B), 2 (A) and 3 (B) give
                        // the order B, then A.
                        var groupedClients = _lstRptClientRestatLettersSC
                            .OrderBy(x => x.INDEX)
                            .GroupBy(x => x.CCLIENTBOID)
                            .Select(g => g.First())
                            .ToList();

                        #region loop clients
                        foreach (var item in groupedClients)
                        {
                            #region Pdf c
                            // This client's rows keep their order from the full list; the report's
                            // CCLIENTBOID groups then produce exactly one letter in the file.
                            var filteredList = _lstRptClientRestatLettersSC.Where(x => x.CCLIENTBOID == item.CCLIENTBOID).ToList();

                            if (filteredList  != null)
                            {
                                if (filteredList.Count > 0)
                                {
                                    // Replacing DataSource limits the export to this client's
                                    // rows.
                                    this.DataSource = filteredList;
                                    // A path of D:\Out\ and client C001 give D:\Out\C001SET.pdf.
                                    // Grouping leaves one entry per ID, so each name is written
                                    // once per run.
                                    var fileName = string.Format(@"{0}{1}SET.pdf", clientfilePath, item.CCLIENTBOID);
                                    this.ExportToPdf(fileName);

                                    // Hands the helper the new PDF path, the current user name,
                                    // and the client file path with ".gpg" appended.
                                    bool blnIsCDSL = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(fileName, currUserName, clientfilePath + ".gpg", null);

                                    // Drops the pages built for this client before the loop sets
                                    // the next client's rows.
                                    this.Pages.Clear();
                                }
                            }
                            #endregion Pdf 
                        }
                        #endregion
                    }
                }
                else if (oRptClientRestatParamSC.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.EMAIL)
                {
                    // The report itself and the SENDSMTP text go to ReportHelper.SendEmail; a null
                    // SENDSMTP value makes ToString throw, and the general catch wraps that.
                    string status = ReportHelper.SendEmail(this, this.Parameters["SENDSMTP"].Value.ToString());
                }
                else
                {
                    // Every other type (PRINT, and the TabbedWindow its screen shows) builds the
                    // document through the base class here. The single PDF builds it above before
                    // its export; EMAIL produces its output without calling it.
                    base.CreateDocument(buildPagesInBackground);
                }            
            }
            catch (BelmeRa.Model.CustomException ex)
            {
                // This catch must stay ahead of the general one. Only FaultDetail.Header reaches
                // the caller, prefixed with the method name.
                throw new System.ServiceModel.FaultException("Error - CreateDocument() : " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Any other failure, including a cast, format or null error from the setup above,
                // returns the full exception text with its stack trace.
                throw new System.ServiceModel.FaultException(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal, then lets the base report
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Group headers nest by Level, with the highest outermost: Company (5, repeated on every
        /// page), Client (4), Address (3), Blank (2), Subject (1) and Columns (0). All of them
        /// except Blank group on CCLIENTBOID ascending. The group footer ends its page for every
        /// entry except the last.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLineDetail = new DevExpress.XtraReports.UI.XRLine();
            this.xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLblTopMarginText = new DevExpress.XtraReports.UI.XRLabel();
            this.cCmpEmail = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLineTopMargin = new DevExpress.XtraReports.UI.XRLine();
            this.xrPicLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeaderAddress = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableAddress = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowAddress1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellAddress1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowAddress2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellAddress2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowAddress3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellAddress3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowAddress4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellAddress4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowAddress5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellAddress5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableColumns = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowColumns = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellColumn1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellColumn2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellColumn3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellColumn4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellColumn5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellColumn6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellColumn7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderCompany = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLineCompany = new DevExpress.XtraReports.UI.XRLine();
            this.xrTableCompany = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowCompany1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellCompany1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowCompany2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellCompany2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cCmpRegNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrRowCompany3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellCompany3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cBannerPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeaderClient = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableClient = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowClientName = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellClientName = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLblAttendedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPicScrollLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLblFooterNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblFooterText = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblFooterCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSignatory = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLblTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLblPage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoPage = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeaderSubject = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableSubject = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowSubject1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellSubject1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowSubject2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellSubject2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblSubjectInfo4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSubjectInfo3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSubjectInfo2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSubjectInfo1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSubjectTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSalutation = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderBlank = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.OddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HighlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddHighlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DataRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.AccentStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PaddingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.LabelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SmallTextStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BlankStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cCurrUserName = new DevExpress.XtraReports.Parameters.Parameter();
            this.cExtraParam1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cRptForOob = new DevExpress.XtraReports.Parameters.Parameter();
            this.cHeaderText = new DevExpress.XtraReports.Parameters.Parameter();
            this.cCmpName = new DevExpress.XtraReports.Parameters.Parameter();
            this.cCmpAdd = new DevExpress.XtraReports.Parameters.Parameter();
            this.cCmpMobNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.cExtraParam2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cExtraParam3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cExtraParam4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cReportName = new DevExpress.XtraReports.Parameters.Parameter();
            this.cExtraParam5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cCmpLst = new DevExpress.XtraReports.Parameters.Parameter();
            this.cTopMarginHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.cIntParam1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cIntParam2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.cClientFilePath = new DevExpress.XtraReports.Parameters.Parameter();
            this.cSendSmtp = new DevExpress.XtraReports.Parameters.Parameter();
            this.cParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.cCurrUser = new DevExpress.XtraReports.Parameters.Parameter();
            this.cScrollLogoPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrCellClientInfo3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowClientInfo = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellClientInfo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellClientInfo1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfoClientDate = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineDetail,
            this.xrTableDetail});
            this.Detail.HeightF = 35.5F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLineDetail
            // 
            this.xrLineDetail.BackColor = System.Drawing.Color.Transparent;
            this.xrLineDetail.ForeColor = System.Drawing.Color.Gray;
            this.xrLineDetail.LocationFloat = new DevExpress.Utils.PointFloat(6F, 25.5F);
            this.xrLineDetail.Name = "xrLineDetail";
            this.xrLineDetail.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLineDetail.StylePriority.UseBackColor = false;
            this.xrLineDetail.StylePriority.UseForeColor = false;
            // 
            // xrTableDetail
            // 
            this.xrTableDetail.EvenStyleName = "EvenStyle";
            this.xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 0F);
            this.xrTableDetail.Name = "xrTableDetail";
            this.xrTableDetail.OddStyleName = "OddStyle";
            this.xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowDetail});
            this.xrTableDetail.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.xrTableDetail.StyleName = "SmallTextStyle";
            this.xrTableDetail.StylePriority.UseTextAlignment = false;
            this.xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrRowDetail
            // 
            this.xrRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellDetail1,
            this.xrCellDetail2,
            this.xrCellDetail3,
            this.xrCellDetail4,
            this.xrCellDetail5,
            this.xrCellDetail6,
            this.xrCellDetail7,
            this.xrCellDetail8});
            this.xrRowDetail.Name = "xrRowDetail";
            this.xrRowDetail.Weight = 1D;
            // 
            // xrCellDetail1
            // 
            this.xrCellDetail1.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellDetail1.Name = "xrCellDetail1";
            this.xrCellDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrCellDetail1.StylePriority.UseFont = false;
            this.xrCellDetail1.StylePriority.UsePadding = false;
            this.xrCellDetail1.StylePriority.UseTextAlignment = false;
            this.xrCellDetail1.Text = "Detail 1";
            this.xrCellDetail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellDetail1.Weight = 0.3849770347314362D;
            // 
            // xrCellDetail2
            // 
            this.xrCellDetail2.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellDetail2.Name = "xrCellDetail2";
            this.xrCellDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrCellDetail2.StylePriority.UseFont = false;
            this.xrCellDetail2.StylePriority.UsePadding = false;
            this.xrCellDetail2.Text = "Detail 2";
            this.xrCellDetail2.Weight = 0.21913770531354154D;
            // 
            // xrCellDetail3
            // 
            this.xrCellDetail3.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellDetail3.Name = "xrCellDetail3";
            this.xrCellDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrCellDetail3.StylePriority.UseFont = false;
            this.xrCellDetail3.StylePriority.UsePadding = false;
            this.xrCellDetail3.Text = "Detail 3";
            this.xrCellDetail3.Weight = 0.3777504517499311D;
            // 
            // xrCellDetail4
            // 
            this.xrCellDetail4.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellDetail4.Name = "xrCellDetail4";
            this.xrCellDetail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrCellDetail4.StylePriority.UseFont = false;
            this.xrCellDetail4.StylePriority.UsePadding = false;
            this.xrCellDetail4.Text = "Detail 4";
            this.xrCellDetail4.Weight = 0.31022182165284085D;
            // 
            // xrCellDetail5
            // 
            this.xrCellDetail5.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellDetail5.Name = "xrCellDetail5";
            this.xrCellDetail5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrCellDetail5.StylePriority.UseFont = false;
            this.xrCellDetail5.StylePriority.UsePadding = false;
            this.xrCellDetail5.Text = "Detail 5";
            this.xrCellDetail5.Weight = 0.6496103576560899D;
            this.xrCellDetail5.WordWrap = false;
            // 
            // xrCellDetail6
            // 
            this.xrCellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NAMOUNT", "{0:n2}")});
            this.xrCellDetail6.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellDetail6.Name = "xrCellDetail6";
            this.xrCellDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrCellDetail6.StylePriority.UseFont = false;
            this.xrCellDetail6.StylePriority.UsePadding = false;
            this.xrCellDetail6.StylePriority.UseTextAlignment = false;
            this.xrCellDetail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellDetail6.Weight = 0.3546972942648954D;
            // 
            // xrCellDetail7
            // 
            this.xrCellDetail7.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellDetail7.Name = "xrCellDetail7";
            this.xrCellDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrCellDetail7.StylePriority.UseFont = false;
            this.xrCellDetail7.StylePriority.UsePadding = false;
            this.xrCellDetail7.StylePriority.UseTextAlignment = false;
            this.xrCellDetail7.Text = "Detail 7";
            this.xrCellDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrCellDetail7.Weight = 0.34486789423691566D;
            // 
            // xrCellDetail8
            // 
            this.xrCellDetail8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DDATE", "{0:dd/MM/yyyy}")});
            this.xrCellDetail8.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellDetail8.Name = "xrCellDetail8";
            this.xrCellDetail8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrCellDetail8.StylePriority.UseFont = false;
            this.xrCellDetail8.StylePriority.UsePadding = false;
            this.xrCellDetail8.Weight = 0.35873744039434957D;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblTopMarginText,
            this.xrLineTopMargin,
            this.xrPicLogo});
            this.TopMargin.HeightF = 71F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblTopMarginText
            // 
            this.xrLblTopMarginText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cCmpEmail, "Text", "")});
            this.xrLblTopMarginText.Font = new DevExpress.Drawing.DXFont("Calibri", 12F);
            this.xrLblTopMarginText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLblTopMarginText.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLblTopMarginText.Name = "xrLblTopMarginText";
            this.xrLblTopMarginText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTopMarginText.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.xrLblTopMarginText.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.xrLblTopMarginText.StylePriority.UseFont = false;
            this.xrLblTopMarginText.StylePriority.UseForeColor = false;
            this.xrLblTopMarginText.StylePriority.UseTextAlignment = false;
            this.xrLblTopMarginText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // cCmpEmail
            // 
            this.cCmpEmail.Name = "CMPEMAIL";
            this.cCmpEmail.Visible = false;
            // 
            // xrLineTopMargin
            // 
            this.xrLineTopMargin.BackColor = System.Drawing.Color.Transparent;
            this.xrLineTopMargin.ForeColor = System.Drawing.Color.Gray;
            this.xrLineTopMargin.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 61F);
            this.xrLineTopMargin.Name = "xrLineTopMargin";
            this.xrLineTopMargin.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLineTopMargin.StylePriority.UseBackColor = false;
            this.xrLineTopMargin.StylePriority.UseForeColor = false;
            // 
            // xrPicLogo
            // 
            this.xrPicLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 4.00001F);
            this.xrPicLogo.Name = "xrPicLogo";
            this.xrPicLogo.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.xrPicLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5.208333F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeaderAddress
            // 
            this.GroupHeaderAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableAddress});
            this.GroupHeaderAddress.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CCLIENTBOID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderAddress.HeightF = 101.5667F;
            this.GroupHeaderAddress.Level = 3;
            this.GroupHeaderAddress.Name = "GroupHeaderAddress";
            // 
            // xrTableAddress
            // 
            this.xrTableAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableAddress.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 0F);
            this.xrTableAddress.Name = "xrTableAddress";
            this.xrTableAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowAddress1,
            this.xrRowAddress2,
            this.xrRowAddress3,
            this.xrRowAddress4,
            this.xrRowAddress5});
            this.xrTableAddress.SizeF = new System.Drawing.SizeF(783.9997F, 100F);
            this.xrTableAddress.StylePriority.UseBackColor = false;
            this.xrTableAddress.StylePriority.UseTextAlignment = false;
            this.xrTableAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrRowAddress1
            // 
            this.xrRowAddress1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellAddress1});
            this.xrRowAddress1.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrRowAddress1.Name = "xrRowAddress1";
            this.xrRowAddress1.StylePriority.UseFont = false;
            this.xrRowAddress1.StylePriority.UseTextAlignment = false;
            this.xrRowAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowAddress1.Weight = 0.9845746130850503D;
            // 
            // xrCellAddress1
            // 
            this.xrCellAddress1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS1")});
            this.xrCellAddress1.Name = "xrCellAddress1";
            this.xrCellAddress1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.xrCellAddress1.Text = "xrCellAddress1";
            this.xrCellAddress1.Weight = 3D;
            // 
            // xrRowAddress2
            // 
            this.xrRowAddress2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellAddress2});
            this.xrRowAddress2.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrRowAddress2.Name = "xrRowAddress2";
            this.xrRowAddress2.StylePriority.UseFont = false;
            this.xrRowAddress2.StylePriority.UseTextAlignment = false;
            this.xrRowAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowAddress2.Weight = 0.9845746130850503D;
            // 
            // xrCellAddress2
            // 
            this.xrCellAddress2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS2")});
            this.xrCellAddress2.Name = "xrCellAddress2";
            this.xrCellAddress2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.xrCellAddress2.Text = "xrCellAddress2";
            this.xrCellAddress2.Weight = 3D;
            // 
            // xrRowAddress3
            // 
            this.xrRowAddress3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellAddress3});
            this.xrRowAddress3.Name = "xrRowAddress3";
            this.xrRowAddress3.StylePriority.UseTextAlignment = false;
            this.xrRowAddress3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowAddress3.Weight = 0.9845746130850503D;
            // 
            // xrCellAddress3
            // 
            this.xrCellAddress3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS3")});
            this.xrCellAddress3.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrCellAddress3.Name = "xrCellAddress3";
            this.xrCellAddress3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.xrCellAddress3.StylePriority.UseFont = false;
            this.xrCellAddress3.StylePriority.UseTextAlignment = false;
            this.xrCellAddress3.Text = "xrCellAddress3";
            this.xrCellAddress3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrCellAddress3.Weight = 3D;
            // 
            // xrRowAddress4
            // 
            this.xrRowAddress4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellAddress4});
            this.xrRowAddress4.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrRowAddress4.Name = "xrRowAddress4";
            this.xrRowAddress4.StylePriority.UseFont = false;
            this.xrRowAddress4.StylePriority.UseTextAlignment = false;
            this.xrRowAddress4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowAddress4.Weight = 0.9845746130850503D;
            // 
            // xrCellAddress4
            // 
            this.xrCellAddress4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS4")});
            this.xrCellAddress4.Name = "xrCellAddress4";
            this.xrCellAddress4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.Suppress;
            this.xrCellAddress4.Text = "xrCellAddress4";
            this.xrCellAddress4.Weight = 3D;
            // 
            // xrRowAddress5
            // 
            this.xrRowAddress5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellAddress5});
            this.xrRowAddress5.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrRowAddress5.Name = "xrRowAddress5";
            this.xrRowAddress5.StylePriority.UseFont = false;
            this.xrRowAddress5.StylePriority.UseTextAlignment = false;
            this.xrRowAddress5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowAddress5.Weight = 0.9845747069814043D;
            // 
            // xrCellAddress5
            // 
            this.xrCellAddress5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CADDRESS5")});
            this.xrCellAddress5.Name = "xrCellAddress5";
            this.xrCellAddress5.Weight = 3D;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableColumns});
            this.GroupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CCLIENTBOID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderColumns.HeightF = 27.49999F;
            this.GroupHeaderColumns.KeepTogether = true;
            this.GroupHeaderColumns.Name = "GroupHeaderColumns";
            // 
            // xrTableColumns
            // 
            this.xrTableColumns.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 1F);
            this.xrTableColumns.Name = "xrTableColumns";
            this.xrTableColumns.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowColumns});
            this.xrTableColumns.SizeF = new System.Drawing.SizeF(783.9996F, 25.00001F);
            this.xrTableColumns.StyleName = "HeaderStyle";
            // 
            // xrRowColumns
            // 
            this.xrRowColumns.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellColumn1,
            this.xrCellColumn2,
            this.xrCellColumn3,
            this.xrCellColumn4,
            this.xrCellColumn5,
            this.xrCellColumn6,
            this.xrCellColumn7});
            this.xrRowColumns.Name = "xrRowColumns";
            this.xrRowColumns.Weight = 1D;
            // 
            // xrCellColumn1
            // 
            this.xrCellColumn1.Name = "xrCellColumn1";
            this.xrCellColumn1.Text = "Column 1";
            this.xrCellColumn1.Weight = 0.38497706893273376D;
            // 
            // xrCellColumn2
            // 
            this.xrCellColumn2.Name = "xrCellColumn2";
            this.xrCellColumn2.Text = "Column 2";
            this.xrCellColumn2.Weight = 0.21913346701375302D;
            // 
            // xrCellColumn3
            // 
            this.xrCellColumn3.Name = "xrCellColumn3";
            this.xrCellColumn3.Text = "Column 3";
            this.xrCellColumn3.Weight = 0.37775039727953974D;
            // 
            // xrCellColumn4
            // 
            this.xrCellColumn4.Name = "xrCellColumn4";
            this.xrCellColumn4.Text = "Column 4";
            this.xrCellColumn4.Weight = 0.31022182830253964D;
            // 
            // xrCellColumn5
            // 
            this.xrCellColumn5.Name = "xrCellColumn5";
            this.xrCellColumn5.Text = "Column 5";
            this.xrCellColumn5.Weight = 0.6496104572296737D;
            // 
            // xrCellColumn6
            // 
            this.xrCellColumn6.Name = "xrCellColumn6";
            this.xrCellColumn6.StylePriority.UseTextAlignment = false;
            this.xrCellColumn6.Text = "Column 6";
            this.xrCellColumn6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrCellColumn6.Weight = 0.35469732945462334D;
            // 
            // xrCellColumn7
            // 
            this.xrCellColumn7.Name = "xrCellColumn7";
            this.xrCellColumn7.Text = "Column 7";
            this.xrCellColumn7.Weight = 0.7036094517871367D;
            // 
            // GroupHeaderCompany
            // 
            this.GroupHeaderCompany.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineCompany,
            this.xrTableCompany});
            this.GroupHeaderCompany.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CCLIENTBOID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderCompany.HeightF = 70.5F;
            this.GroupHeaderCompany.Level = 5;
            this.GroupHeaderCompany.Name = "GroupHeaderCompany";
            this.GroupHeaderCompany.RepeatEveryPage = true;
            // 
            // xrLineCompany
            // 
            this.xrLineCompany.BackColor = System.Drawing.Color.Transparent;
            this.xrLineCompany.ForeColor = System.Drawing.Color.Gray;
            this.xrLineCompany.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 60.5F);
            this.xrLineCompany.Name = "xrLineCompany";
            this.xrLineCompany.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLineCompany.StylePriority.UseBackColor = false;
            this.xrLineCompany.StylePriority.UseForeColor = false;
            // 
            // xrTableCompany
            // 
            this.xrTableCompany.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 0F);
            this.xrTableCompany.Name = "xrTableCompany";
            this.xrTableCompany.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowCompany1,
            this.xrRowCompany2,
            this.xrRowCompany3});
            this.xrTableCompany.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            // 
            // xrRowCompany1
            // 
            this.xrRowCompany1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCompany1});
            this.xrRowCompany1.Name = "xrRowCompany1";
            this.xrRowCompany1.Weight = 0.7999999999999999D;
            // 
            // xrCellCompany1
            // 
            this.xrCellCompany1.Name = "xrCellCompany1";
            this.xrCellCompany1.StylePriority.UseFont = false;
            this.xrCellCompany1.Text = "Company";
            this.xrCellCompany1.Weight = 3D;
            // 
            // xrRowCompany2
            // 
            this.xrRowCompany2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCompany2});
            this.xrRowCompany2.Name = "xrRowCompany2";
            this.xrRowCompany2.Weight = 0.7999999999999999D;
            // 
            // xrCellCompany2
            // 
            this.xrCellCompany2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cCmpRegNo, "Text", "")});
            this.xrCellCompany2.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrCellCompany2.Name = "xrCellCompany2";
            this.xrCellCompany2.StylePriority.UseFont = false;
            this.xrCellCompany2.Weight = 3D;
            // 
            // cCmpRegNo
            // 
            this.cCmpRegNo.Name = "CMPREGNO";
            this.cCmpRegNo.Visible = false;
            // 
            // xrRowCompany3
            // 
            this.xrRowCompany3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCompany3});
            this.xrRowCompany3.Name = "xrRowCompany3";
            this.xrRowCompany3.Weight = 0.7999999999999999D;
            // 
            // xrCellCompany3
            // 
            this.xrCellCompany3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cBannerPath, "Text", "")});
            this.xrCellCompany3.Name = "xrCellCompany3";
            this.xrCellCompany3.Weight = 3D;
            // 
            // cBannerPath
            // 
            this.cBannerPath.Name = "BANNERPATH";
            this.cBannerPath.Visible = false;
            // 
            // GroupHeaderClient
            // 
            this.GroupHeaderClient.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableClient});
            this.GroupHeaderClient.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CCLIENTBOID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderClient.HeightF = 40F;
            this.GroupHeaderClient.KeepTogether = true;
            this.GroupHeaderClient.Level = 4;
            this.GroupHeaderClient.Name = "GroupHeaderClient";
            // 
            // xrTableClient
            // 
            this.xrTableClient.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 0F);
            this.xrTableClient.Name = "xrTableClient";
            this.xrTableClient.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowClientInfo,
            this.xrRowClientName});
            this.xrTableClient.SizeF = new System.Drawing.SizeF(784F, 40F);
            // 
            // xrRowClientName
            // 
            this.xrRowClientName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellClientName});
            this.xrRowClientName.Name = "xrRowClientName";
            this.xrRowClientName.StylePriority.UseTextAlignment = false;
            this.xrRowClientName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowClientName.Weight = 0.8000003051758976D;
            // 
            // xrCellClientName
            // 
            this.xrCellClientName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrCellClientName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CCLIENTNAME")});
            this.xrCellClientName.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrCellClientName.Name = "xrCellClientName";
            this.xrCellClientName.StylePriority.UseFont = false;
            this.xrCellClientName.Text = "xrCellClientName";
            this.xrCellClientName.Weight = 3D;
            // 
            // GroupFooter
            // 
            this.GroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblAttendedBy,
            this.xrPicScrollLogo,
            this.xrLblFooterNote,
            this.xrLblFooterText,
            this.xrLblFooterCompany,
            this.xrLblSignatory});
            this.GroupFooter.HeightF = 201.9585F;
            this.GroupFooter.Name = "GroupFooter";
            this.GroupFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // xrLblAttendedBy
            // 
            this.xrLblAttendedBy.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLblAttendedBy.LocationFloat = new DevExpress.Utils.PointFloat(204.4257F, 140.1044F);
            this.xrLblAttendedBy.Name = "xrLblAttendedBy";
            this.xrLblAttendedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblAttendedBy.SizeF = new System.Drawing.SizeF(292.6F, 18F);
            this.xrLblAttendedBy.StylePriority.UseFont = false;
            this.xrLblAttendedBy.StylePriority.UseTextAlignment = false;
            this.xrLblAttendedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPicScrollLogo
            // 
            this.xrPicScrollLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPicScrollLogo.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 117.1044F);
            this.xrPicScrollLogo.Name = "xrPicScrollLogo";
            this.xrPicScrollLogo.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrPicScrollLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLblFooterNote
            // 
            this.xrLblFooterNote.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrLblFooterNote.LocationFloat = new DevExpress.Utils.PointFloat(3.999947F, 50.43772F);
            this.xrLblFooterNote.Name = "xrLblFooterNote";
            this.xrLblFooterNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFooterNote.SizeF = new System.Drawing.SizeF(780.0002F, 20F);
            this.xrLblFooterNote.StylePriority.UseFont = false;
            this.xrLblFooterNote.StylePriority.UseTextAlignment = false;
            this.xrLblFooterNote.Text = "Footer note";
            this.xrLblFooterNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblFooterText
            // 
            this.xrLblFooterText.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrLblFooterText.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 8.00001F);
            this.xrLblFooterText.Name = "xrLblFooterText";
            this.xrLblFooterText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFooterText.SizeF = new System.Drawing.SizeF(781.9999F, 33.75F);
            this.xrLblFooterText.StylePriority.UseFont = false;
            this.xrLblFooterText.StylePriority.UseTextAlignment = false;
            this.xrLblFooterText.Text = "Footer text";
            this.xrLblFooterText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblFooterCompany
            // 
            this.xrLblFooterCompany.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.cCmpEmail, "Text", "")});
            this.xrLblFooterCompany.Font = new DevExpress.Drawing.DXFont("Calibri", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLblFooterCompany.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 85.10443F);
            this.xrLblFooterCompany.Name = "xrLblFooterCompany";
            this.xrLblFooterCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFooterCompany.SizeF = new System.Drawing.SizeF(783.9995F, 20.00001F);
            this.xrLblFooterCompany.StyleName = "LabelStyle";
            this.xrLblFooterCompany.StylePriority.UseFont = false;
            // 
            // xrLblSignatory
            // 
            this.xrLblSignatory.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLblSignatory.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 140.1044F);
            this.xrLblSignatory.Name = "xrLblSignatory";
            this.xrLblSignatory.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSignatory.SizeF = new System.Drawing.SizeF(175.8331F, 19.16666F);
            this.xrLblSignatory.StyleName = "LabelStyle";
            this.xrLblSignatory.StylePriority.UseFont = false;
            this.xrLblSignatory.Text = "Authorised Signatory";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblDate,
            this.xrPageInfoDate,
            this.xrLblTime,
            this.xrPageInfoTime,
            this.xrLblPage,
            this.xrPageInfoPage});
            this.PageFooter.HeightF = 19.58332F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLblDate
            // 
            this.xrLblDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLblDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLblDate.Name = "xrLblDate";
            this.xrLblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDate.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLblDate.StylePriority.UseFont = false;
            this.xrLblDate.Text = "Date :";
            // 
            // xrPageInfoDate
            // 
            this.xrPageInfoDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfoDate.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfoDate.Name = "xrPageInfoDate";
            this.xrPageInfoDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoDate.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfoDate.StylePriority.UseFont = false;
            this.xrPageInfoDate.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // xrLblTime
            // 
            this.xrLblTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLblTime.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLblTime.Name = "xrLblTime";
            this.xrLblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTime.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLblTime.StylePriority.UseFont = false;
            this.xrLblTime.Text = "Time :";
            // 
            // xrPageInfoTime
            // 
            this.xrPageInfoTime.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfoTime.Name = "xrPageInfoTime";
            this.xrPageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoTime.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfoTime.StylePriority.UseFont = false;
            this.xrPageInfoTime.TextFormatString = "{0:hh:mm tt}";
            // 
            // xrLblPage
            // 
            this.xrLblPage.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLblPage.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLblPage.Name = "xrLblPage";
            this.xrLblPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblPage.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLblPage.StylePriority.UseFont = false;
            this.xrLblPage.Text = "Page No :";
            // 
            // xrPageInfoPage
            // 
            this.xrPageInfoPage.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfoPage.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfoPage.Name = "xrPageInfoPage";
            this.xrPageInfoPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoPage.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfoPage.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfoPage.StylePriority.UseFont = false;
            // 
            // GroupHeaderSubject
            // 
            this.GroupHeaderSubject.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableSubject,
            this.xrLblSubjectInfo4,
            this.xrLblSubjectInfo3,
            this.xrLblSubjectInfo2,
            this.xrLblSubjectInfo1,
            this.xrLblSubjectTitle,
            this.xrLblSalutation});
            this.GroupHeaderSubject.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CCLIENTBOID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderSubject.HeightF = 148.9583F;
            this.GroupHeaderSubject.Level = 1;
            this.GroupHeaderSubject.Name = "GroupHeaderSubject";
            // 
            // xrTableSubject
            // 
            this.xrTableSubject.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 99.2083F);
            this.xrTableSubject.Name = "xrTableSubject";
            this.xrTableSubject.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowSubject1,
            this.xrRowSubject2});
            this.xrTableSubject.SizeF = new System.Drawing.SizeF(780.0002F, 40F);
            // 
            // xrRowSubject1
            // 
            this.xrRowSubject1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellSubject1});
            this.xrRowSubject1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrRowSubject1.Name = "xrRowSubject1";
            this.xrRowSubject1.StylePriority.UseFont = false;
            this.xrRowSubject1.StylePriority.UseTextAlignment = false;
            this.xrRowSubject1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowSubject1.Weight = 0.8D;
            // 
            // xrCellSubject1
            // 
            this.xrCellSubject1.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellSubject1.Name = "xrCellSubject1";
            this.xrCellSubject1.StylePriority.UseFont = false;
            this.xrCellSubject1.Text = "Subject line 1";
            this.xrCellSubject1.Weight = 7.800002136230469D;
            // 
            // xrRowSubject2
            // 
            this.xrRowSubject2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellSubject2});
            this.xrRowSubject2.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.xrRowSubject2.Name = "xrRowSubject2";
            this.xrRowSubject2.StylePriority.UseFont = false;
            this.xrRowSubject2.StylePriority.UseTextAlignment = false;
            this.xrRowSubject2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowSubject2.Weight = 0.8D;
            // 
            // xrCellSubject2
            // 
            this.xrCellSubject2.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrCellSubject2.Name = "xrCellSubject2";
            this.xrCellSubject2.StylePriority.UseFont = false;
            this.xrCellSubject2.Text = "Subject line 2";
            this.xrCellSubject2.Weight = 7.800002136230469D;
            // 
            // xrLblSubjectInfo4
            // 
            this.xrLblSubjectInfo4.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLblSubjectInfo4.ForeColor = System.Drawing.Color.Maroon;
            this.xrLblSubjectInfo4.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 66.00003F);
            this.xrLblSubjectInfo4.Multiline = true;
            this.xrLblSubjectInfo4.Name = "xrLblSubjectInfo4";
            this.xrLblSubjectInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSubjectInfo4.SizeF = new System.Drawing.SizeF(165.6153F, 20.54169F);
            this.xrLblSubjectInfo4.StyleName = "SmallTextStyle";
            this.xrLblSubjectInfo4.StylePriority.UseFont = false;
            this.xrLblSubjectInfo4.StylePriority.UseForeColor = false;
            this.xrLblSubjectInfo4.StylePriority.UseTextAlignment = false;
            this.xrLblSubjectInfo4.Text = "Info 4";
            this.xrLblSubjectInfo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSubjectInfo3
            // 
            this.xrLblSubjectInfo3.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLblSubjectInfo3.ForeColor = System.Drawing.Color.Maroon;
            this.xrLblSubjectInfo3.LocationFloat = new DevExpress.Utils.PointFloat(270.8643F, 66F);
            this.xrLblSubjectInfo3.Multiline = true;
            this.xrLblSubjectInfo3.Name = "xrLblSubjectInfo3";
            this.xrLblSubjectInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSubjectInfo3.SizeF = new System.Drawing.SizeF(83.33334F, 20.54169F);
            this.xrLblSubjectInfo3.StyleName = "SmallTextStyle";
            this.xrLblSubjectInfo3.StylePriority.UseFont = false;
            this.xrLblSubjectInfo3.StylePriority.UseForeColor = false;
            this.xrLblSubjectInfo3.StylePriority.UseTextAlignment = false;
            this.xrLblSubjectInfo3.Text = "Info 3";
            this.xrLblSubjectInfo3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSubjectInfo2
            // 
            this.xrLblSubjectInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLblSubjectInfo2.ForeColor = System.Drawing.Color.Maroon;
            this.xrLblSubjectInfo2.LocationFloat = new DevExpress.Utils.PointFloat(72.79129F, 67F);
            this.xrLblSubjectInfo2.Name = "xrLblSubjectInfo2";
            this.xrLblSubjectInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSubjectInfo2.SizeF = new System.Drawing.SizeF(109.0418F, 20.54169F);
            this.xrLblSubjectInfo2.StyleName = "SmallTextStyle";
            this.xrLblSubjectInfo2.StylePriority.UseFont = false;
            this.xrLblSubjectInfo2.StylePriority.UseForeColor = false;
            this.xrLblSubjectInfo2.StylePriority.UseTextAlignment = false;
            this.xrLblSubjectInfo2.Text = "Info 2";
            this.xrLblSubjectInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSubjectInfo1
            // 
            this.xrLblSubjectInfo1.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLblSubjectInfo1.ForeColor = System.Drawing.Color.Maroon;
            this.xrLblSubjectInfo1.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 67.00003F);
            this.xrLblSubjectInfo1.Name = "xrLblSubjectInfo1";
            this.xrLblSubjectInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSubjectInfo1.SizeF = new System.Drawing.SizeF(66.79134F, 20.54167F);
            this.xrLblSubjectInfo1.StyleName = "SmallTextStyle";
            this.xrLblSubjectInfo1.StylePriority.UseFont = false;
            this.xrLblSubjectInfo1.StylePriority.UseForeColor = false;
            this.xrLblSubjectInfo1.StylePriority.UseTextAlignment = false;
            this.xrLblSubjectInfo1.Text = "Info 1";
            this.xrLblSubjectInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblSubjectTitle
            // 
            this.xrLblSubjectTitle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLblSubjectTitle.LocationFloat = new DevExpress.Utils.PointFloat(231.5104F, 9F);
            this.xrLblSubjectTitle.Name = "xrLblSubjectTitle";
            this.xrLblSubjectTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSubjectTitle.SizeF = new System.Drawing.SizeF(470.8333F, 19.79166F);
            this.xrLblSubjectTitle.StylePriority.UseFont = false;
            this.xrLblSubjectTitle.Text = "Subject";
            // 
            // xrLblSalutation
            // 
            this.xrLblSalutation.Font = new DevExpress.Drawing.DXFont("Calibri", 8.25F);
            this.xrLblSalutation.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 32.875F);
            this.xrLblSalutation.Name = "xrLblSalutation";
            this.xrLblSalutation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSalutation.SizeF = new System.Drawing.SizeF(125.6665F, 20.83334F);
            this.xrLblSalutation.StylePriority.UseFont = false;
            this.xrLblSalutation.StylePriority.UseTextAlignment = false;
            this.xrLblSalutation.Text = "Dear Sir / Madam,";
            this.xrLblSalutation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeaderBlank
            // 
            this.GroupHeaderBlank.HeightF = 0F;
            this.GroupHeaderBlank.Level = 2;
            this.GroupHeaderBlank.Name = "GroupHeaderBlank";
            this.GroupHeaderBlank.RepeatEveryPage = true;
            // 
            // OddStyle
            // 
            this.OddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.OddStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.OddStyle.Name = "OddStyle";
            this.OddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.OddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.HighlightStyle.Name = "HighlightStyle";
            // 
            // OddHighlightStyle
            // 
            this.OddHighlightStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.OddHighlightStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.OddHighlightStyle.Name = "OddHighlightStyle";
            // 
            // EvenStyle
            // 
            this.EvenStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.EvenStyle.Name = "EvenStyle";
            this.EvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DataRowStyle
            // 
            this.DataRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.DataRowStyle.BorderColor = System.Drawing.Color.White;
            this.DataRowStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.DataRowStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.DataRowStyle.BorderWidth = 1F;
            this.DataRowStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.DataRowStyle.Name = "DataRowStyle";
            this.DataRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupRowStyle
            // 
            this.GroupRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.GroupRowStyle.BorderColor = System.Drawing.Color.White;
            this.GroupRowStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.GroupRowStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.GroupRowStyle.BorderWidth = 1F;
            this.GroupRowStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.GroupRowStyle.Name = "GroupRowStyle";
            this.GroupRowStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.GroupRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // AccentStyle
            // 
            this.AccentStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.AccentStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.AccentStyle.Name = "AccentStyle";
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.HeaderStyle.BorderColor = System.Drawing.Color.Snow;
            this.HeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.HeaderStyle.BorderWidth = 1F;
            this.HeaderStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.HeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PaddingStyle
            // 
            this.PaddingStyle.Name = "PaddingStyle";
            this.PaddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // LabelStyle
            // 
            this.LabelStyle.Font = new DevExpress.Drawing.DXFont("Calibri", 9F);
            this.LabelStyle.Name = "LabelStyle";
            this.LabelStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SmallTextStyle
            // 
            this.SmallTextStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.SmallTextStyle.Name = "SmallTextStyle";
            // 
            // BlankStyle
            // 
            this.BlankStyle.Name = "BlankStyle";
            // 
            // cCurrUserName
            // 
            this.cCurrUserName.Name = "CurrUserName";
            this.cCurrUserName.Visible = false;
            // 
            // cExtraParam1
            // 
            this.cExtraParam1.Name = "EXTRAPARAM1";
            this.cExtraParam1.Visible = false;
            // 
            // cRptForOob
            // 
            this.cRptForOob.Name = "RPTFOROOB";
            this.cRptForOob.Type = typeof(bool);
            this.cRptForOob.ValueInfo = "False";
            this.cRptForOob.Visible = false;
            // 
            // cHeaderText
            // 
            this.cHeaderText.Name = "HEADERTEXT";
            this.cHeaderText.Visible = false;
            // 
            // cCmpName
            // 
            this.cCmpName.Name = "CMPNAME";
            this.cCmpName.Visible = false;
            // 
            // cCmpAdd
            // 
            this.cCmpAdd.Name = "CMPADD";
            this.cCmpAdd.Visible = false;
            // 
            // cCmpMobNo
            // 
            this.cCmpMobNo.Name = "CMPMOBNO";
            this.cCmpMobNo.Visible = false;
            // 
            // cExtraParam2
            // 
            this.cExtraParam2.Name = "EXTRAPARAM2";
            this.cExtraParam2.Visible = false;
            // 
            // cExtraParam3
            // 
            this.cExtraParam3.Name = "EXTRAPARAM3";
            this.cExtraParam3.Visible = false;
            // 
            // cExtraParam4
            // 
            this.cExtraParam4.Name = "EXTRAPARAM4";
            this.cExtraParam4.Visible = false;
            // 
            // cReportName
            // 
            this.cReportName.Name = "REPORTNAME";
            this.cReportName.Visible = false;
            // 
            // cExtraParam5
            // 
            this.cExtraParam5.Name = "EXTRAPARAM5";
            this.cExtraParam5.Visible = false;
            // 
            // cCmpLst
            // 
            this.cCmpLst.Name = "CMPLST";
            this.cCmpLst.Visible = false;
            // 
            // cTopMarginHeight
            // 
            this.cTopMarginHeight.Name = "TOPMARGINHEIGHT";
            this.cTopMarginHeight.Type = typeof(int);
            this.cTopMarginHeight.ValueInfo = "0";
            this.cTopMarginHeight.Visible = false;
            // 
            // cIntParam1
            // 
            this.cIntParam1.Name = "INTPARAM1";
            this.cIntParam1.Type = typeof(int);
            this.cIntParam1.ValueInfo = "0";
            this.cIntParam1.Visible = false;
            // 
            // cIntParam2
            // 
            this.cIntParam2.Name = "INTPARAM2";
            this.cIntParam2.Type = typeof(int);
            this.cIntParam2.ValueInfo = "0";
            this.cIntParam2.Visible = false;
            // 
            // cClientFilePath
            // 
            this.cClientFilePath.Name = "CLIENTFILEPATH";
            this.cClientFilePath.Visible = false;
            // 
            // cSendSmtp
            // 
            this.cSendSmtp.Name = "SENDSMTP";
            this.cSendSmtp.Visible = false;
            // 
            // cParameter
            // 
            this.cParameter.Name = "Parameter";
            this.cParameter.Visible = false;
            // 
            // cCurrUser
            // 
            this.cCurrUser.Name = "CURRUSER";
            this.cCurrUser.Visible = false;
            // 
            // cScrollLogoPath
            // 
            this.cScrollLogoPath.Name = "SCROLLLOGOPATH";
            this.cScrollLogoPath.Visible = false;
            // 
            // xrCellClientInfo3
            // 
            this.xrCellClientInfo3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrCellClientInfo3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfoClientDate});
            this.xrCellClientInfo3.Name = "xrCellClientInfo3";
            this.xrCellClientInfo3.StylePriority.UseBackColor = false;
            this.xrCellClientInfo3.Text = "Date";
            this.xrCellClientInfo3.Weight = 0.3690366939622528D;
            // 
            // xrRowClientInfo
            // 
            this.xrRowClientInfo.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellClientInfo1,
            this.xrCellClientInfo2,
            this.xrCellClientInfo3});
            this.xrRowClientInfo.Name = "xrRowClientInfo";
            this.xrRowClientInfo.StylePriority.UseTextAlignment = false;
            this.xrRowClientInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrRowClientInfo.Weight = 0.8000003051758977D;
            // 
            // xrCellClientInfo2
            // 
            this.xrCellClientInfo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrCellClientInfo2.Name = "xrCellClientInfo2";
            this.xrCellClientInfo2.StylePriority.UseBackColor = false;
            this.xrCellClientInfo2.Text = "Date :";
            this.xrCellClientInfo2.Weight = 0.14882060459681917D;
            // 
            // xrCellClientInfo1
            // 
            this.xrCellClientInfo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrCellClientInfo1.Name = "xrCellClientInfo1";
            this.xrCellClientInfo1.StylePriority.UseBackColor = false;
            this.xrCellClientInfo1.Text = "To,";
            this.xrCellClientInfo1.Weight = 2.482142701440928D;
            // 
            // xrPageInfoClientDate
            // 
            this.xrPageInfoClientDate.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfoClientDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.500026F);
            this.xrPageInfoClientDate.Name = "xrPageInfoClientDate";
            this.xrPageInfoClientDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfoClientDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfoClientDate.SizeF = new System.Drawing.SizeF(66.67467F, 17.49999F);
            this.xrPageInfoClientDate.StylePriority.UseFont = false;
            this.xrPageInfoClientDate.StylePriority.UseTextAlignment = false;
            this.xrPageInfoClientDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfoClientDate.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // RptClientRestatSetupLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeaderAddress,
            this.GroupHeaderColumns,
            this.GroupHeaderCompany,
            this.GroupHeaderClient,
            this.GroupFooter,
            this.PageFooter,
            this.GroupHeaderSubject,
            this.GroupHeaderBlank});
            this.Margins = new DevExpress.Drawing.DXMargins(24F, 10F, 71F, 5F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.cCurrUserName,
            this.cExtraParam1,
            this.cRptForOob,
            this.cHeaderText,
            this.cCmpName,
            this.cCmpAdd,
            this.cCmpMobNo,
            this.cCmpEmail,
            this.cExtraParam2,
            this.cCmpRegNo,
            this.cExtraParam3,
            this.cExtraParam4,
            this.cReportName,
            this.cExtraParam5,
            this.cCmpLst,
            this.cBannerPath,
            this.cTopMarginHeight,
            this.cIntParam1,
            this.cIntParam2,
            this.cClientFilePath,
            this.cSendSmtp,
            this.cParameter,
            this.cCurrUser,
            this.cScrollLogoPath});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddStyle,
            this.HighlightStyle,
            this.OddHighlightStyle,
            this.EvenStyle,
            this.DataRowStyle,
            this.GroupRowStyle,
            this.AccentStyle,
            this.HeaderStyle,
            this.PaddingStyle,
            this.LabelStyle,
            this.SmallTextStyle,
            this.BlankStyle});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
#pragma warning restore 1591
