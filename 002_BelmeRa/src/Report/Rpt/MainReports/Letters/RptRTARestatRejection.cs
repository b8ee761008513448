/*
 * Builds a letter report and, when its document is requested, turns it into on-screen pages, one
 * PDF, one PDF per client, or an email. The constructor runs InitializeComponent, which creates
 * the bands, controls, styles and hidden parameters. CreateDocument then reads those parameters by
 * the names held in the nested name class. It adjusts the top-margin logo or clears the company
 * fields, hides or keeps the footer, and branches on the output type carried by the RptParams
 * object. The report's own DataSource and Parameters are the shared state every branch works on,
 * and the per-client branch swaps DataSource one client at a time.
 */
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports.Letters;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using DevExpress.XtraPrinting;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Reports;
using DevExpress.XtraReports.Parameters;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>
    /// The designer layout is built in the constructor, so callers set DataSource and the hidden
    /// parameters afterwards and before asking for the document.
    /// </summary>
    public class RptRTARestatRejection : DevExpress.XtraReports.UI.XtraReport
    {
        // The PDF path patterns of the bank-file settings; they are not in the source, so each returns its own name.
        internal static class MstBankFileSettings
        {
            /// <summary>
            /// The returned text is used as a composite format string with the process ID as
            /// argument 0 and the terminal number as argument 1.
            /// </summary>
            internal static string ReportPDFPath()
            {
                return nameof(ReportPDFPath);
            }
            /// <summary>
            /// Formatted with the process ID as argument 0 and the client boid as argument 1,
            /// giving one path per client.
            /// </summary>
            internal static string ReportIndividualPDFPath()
            {
                return nameof(ReportIndividualPDFPath);
            }
        }
        // The RptRTARestatParamNames names this report reads; their values are not in the source, so each member holds its own name.
        internal static class RptRTARestatParamNames
        {
            /// <summary>
            /// Each constant is also assigned as the Name of a designer parameter in
            /// InitializeComponent, so Parameters[...] lookups by these keys find those parameters;
            /// renaming only one side makes the lookup fail.
            /// </summary>
            internal const string RptParams = nameof(RptParams);
            internal const string CUserBoid = nameof(CUserBoid);
            internal const string CompanyLogoHeight = nameof(CompanyLogoHeight);
            internal const string ShowFooter = nameof(ShowFooter);
            internal const string ProcessID = nameof(ProcessID);
            internal const string cPEmail = nameof(cPEmail);
        }
        #region Properties

        /// <summary>
        /// Holds the full letter list while the per-client PDF branch replaces DataSource with one
        /// client's slice at a time.
        /// </summary>
        private List<RptRTARestatLettersSC> lstIndividualLetter;
        private DevExpress.XtraReports.UI.XtraReport rptRTARestatRejection;
        private UserSC CurrUserObj { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// Only builds the layout; no data or parameter values are read until CreateDocument.
        /// </summary>
        public RptRTARestatRejection()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Every failure is rethrown as a WCF FaultException, so a caller across the service
        /// boundary gets a fault rather than an unhandled exception. The VIEW output and the single
        /// PDF call the base CreateDocument; EMAIL relies on the send call to build the pages.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If this parameter is unset or holds another type, oRptParams is null and the
                // first member access throws, which the general catch turns into a fault.
                RptRTARestatLettersParamSC oRptParams = this.Parameters[RptRTARestatParamNames.RptParams].Value as RptRTARestatLettersParamSC;
                rptRTARestatRejection = this;
                // Convert.ToString returns an empty string for a null value, so a missing user
                // boid takes the else branch.
                if (Convert.ToString(Parameters[RptRTARestatParamNames.CUserBoid].Value) == "DEVELOPERS")
                {
                    #region Set Logo Variable
                    // For this NDPID the logo moves to x 595.1 and grows to 185.5 by 61, ending at
                    // 780.6, inside the 790 usable width. ZoomImage keeps the image's aspect ratio
                    // instead of stretching it into the box.
                    if (oRptParams.NDPID == 48800)
                    {
                        picComanyLogoV.LocationFloat = new DevExpress.Utils.PointFloat(595.1456F, 0F);
                        picComanyLogoV.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        picComanyLogoV.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    picComanyLogoV.ImageUrl = MainMDI.GetCompanyLogoFullName;
                    #endregion

                }
                else
                {

                    #region Nullify Custom Setting
                    // Blanking these parameters empties the header label and the company rows
                    // bound to them, and the logo URL is cleared too.
                    paramHeaderNarration.Value = string.Empty;
                    paramInsCompany.Value = string.Empty;
                    paramCompanyCarnumber.Value = string.Empty;
                    paramCompanyContactNo.Value = string.Empty;
                    paramCompanyContractPerson.Value = string.Empty;
                    paramCompanyFaxNumber.Value = string.Empty;
                    paramCompanyWebsite.Value = string.Empty;
                    paramCompanyEmail.Value = string.Empty;
                    picComanyLogoV.ImageUrl = null;
                    // Convert.ToInt32 gives 0 for a null value, so a missing or non-positive
                    // height keeps the designer's 85, which matches the 85 top margin.
                    if (Convert.ToInt32(Parameters[RptRTARestatParamNames.CompanyLogoHeight].Value) > 0)
                    {
                        BottomInsuranceName.HeightF = Convert.ToInt32(Parameters[RptRTARestatParamNames.CompanyLogoHeight].Value);
                    }
                    #endregion
                }

                // The value must be a boxed bool; null or any other type makes the cast throw and
                // surfaces as a fault. Only the page number stays visible when the footer is off.
                if (!(Boolean)Parameters[RptRTARestatParamNames.ShowFooter].Value)
                {
                    lblFooter.Visible = false;
                    piFooterDate.Visible = false;
                    lblCUserBoidF.Visible = false;
                    piFooterTime.Visible = false;
                }

                if (oRptParams.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (oRptParams.ISCLIENTWISEPDF == false)
                    {
                        // paramTerminalNo is registered under the name TERMINALNO, so this lookup
                        // and paramTerminalNo.Value in the per-client branch read the same
                        // parameter.
                        string fullpath = string.Format(MstBankFileSettings.ReportPDFPath(), paramProcessID.Value, Parameters["TERMINALNO"].Value);
                        // Passing false builds every page before the export, so the PDF contains
                        // the whole document.
                        base.CreateDocument(false);
                        this.ExportToPdf(fullpath);
                    }
                    else
                    {
                        // If DataSource is not a List of RptRTARestatLettersSC this is null, and
                        // the OrderBy below throws, reported as a fault.
                        lstIndividualLetter = this.DataSource as List<RptRTARestatLettersSC>;
                        string strProcessID = Convert.ToString(Parameters[RptRTARestatParamNames.ProcessID].Value);
                        string coutputfolderpath = Convert.ToString(paramTerminalNo.Value);
                        // This keeps one representative entry per client, in order of that
                        // client's lowest INDEX. Example: entries (INDEX 1, A), (2, B), (3, A)
                        // give [A, B].
                        var grouped = lstIndividualLetter.OrderBy(x => x.INDEX).GroupBy(x => x.CCLIENTBOID).Select(x => x.First()).ToList();
                        foreach (var pvtbk in grouped)
                        {
                            // The filter runs over the unsorted list, so a client's letters keep
                            // their original list order, not INDEX order.
                            var rptList = (from pv in lstIndividualLetter
                                           where pv.CCLIENTBOID == pvtbk.CCLIENTBOID
                                           select pv).ToList();
                            if (rptList != null)
                            {
                                if (rptList.Count > 0)
                                {
                                    // After the loop, DataSource is left holding the last client's
                                    // entries.
                                    this.DataSource = rptList;

                                    string fullpath = string.Format(MstBankFileSettings.ReportIndividualPDFPath(), strProcessID,
                                        pvtbk.CCLIENTBOID);
                                    // Exporting builds the pages from the current DataSource, so
                                    // each client gets a file containing only its own letters.
                                    this.ExportToPdf(fullpath);
                                    // Copies the exported file into the folder named by the
                                    // terminal-number parameter, under the name process ID +
                                    // ".pdf".
                                    bool isWritten = BelmeRa.Report.Helper.ReportFileHelper.WriteFileForDigital(fullpath, coutputfolderpath,
                                        strProcessID + ".pdf", null);

                                    // Dropping the built pages makes the next client's export
                                    // render from its own DataSource rather than reuse this
                                    // client's pages.
                                    this.Pages.Clear();
                                }
                            }

                        }

                    }

                }
                else if (oRptParams.REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                {
                    // The recipient is the cPEmail parameter; a null value makes ToString throw,
                    // and that is reported as a fault.
                    String result = ReportHelper.SendEmail(this, this.Parameters[RptRTARestatParamNames.cPEmail].Value.ToString());
                }

                // This is a separate check rather than part of the chain above, so only VIEW
                // reaches it; any other output type produces nothing here.
                if (oRptParams.REPORTOUTPUTTYPE == ReportOutputType.VIEW)
                {
                    base.CreateDocument(buildPagesInBackground);
                }

            }
            catch (CustomException cusEx)
            {
                // The header text is appended directly after the prefix, with no separator.
                throw new FaultException("Create Document Error" + cusEx.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Concatenating the exception gives its full ToString text as the fault reason:
                // type, message and stack trace.
                throw new FaultException(string.Empty + ex);
            }
        }

        /// <summary>
        /// When disposing from code, releases the designer container if one exists, then the base
        /// report's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Web Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLine lineDetail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail11;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail12;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail13;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail14;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail15;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail16;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail21;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail22;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail23;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail24;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail25;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail26;
        /// <summary>
        /// Despite its name this is the top margin band holding the header label, rule and logo;
        /// CreateDocument may override its 85 height.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand BottomInsuranceName;
        private DevExpress.XtraReports.UI.XRLabel lblHeader;
        private DevExpress.XtraReports.UI.XRLine lineHeader;
        /// <summary>
        /// Default box is 70 by 55 at x 718 with StretchImage; CreateDocument can move, resize and
        /// rezoom it, or clear its URL.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox picComanyLogoV;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderAddress;
        private DevExpress.XtraReports.UI.XRTable tblAddress;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress1;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress1;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress2;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress2;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress3;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress3;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress4;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress4;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress5;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress5;
        private DevExpress.XtraReports.UI.XRTableRow rowAddress6;
        private DevExpress.XtraReports.UI.XRTableCell cellAddress6;
        /// <summary>
        /// Groups only, with zero height, so a new client starts a new outermost group without
        /// printing anything.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderClient;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderSubject;
        private DevExpress.XtraReports.UI.XRTable tblReference;
        private DevExpress.XtraReports.UI.XRTableRow rowReference;
        private DevExpress.XtraReports.UI.XRTableCell cellReferenceCaption;
        private DevExpress.XtraReports.UI.XRTableCell cellReferenceValue;
        private DevExpress.XtraReports.UI.XRLabel lblReferenceNo;
        private DevExpress.XtraReports.UI.XRLabel lblReferenceNoCaption;
        private DevExpress.XtraReports.UI.XRLabel lblIntro;
        private DevExpress.XtraReports.UI.XRLabel lblSubject;
        private DevExpress.XtraReports.UI.XRLabel lblBody;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderColumns;
        private DevExpress.XtraReports.UI.XRTable tblColumnHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader11;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader12;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader13;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader14;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader15;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader16;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader21;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader22;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader23;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader24;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader25;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader26;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderTitle;
        private DevExpress.XtraReports.UI.XRTable tblTitle;
        private DevExpress.XtraReports.UI.XRTableRow rowTitle1;
        private DevExpress.XtraReports.UI.XRTableRow rowTitle2;
        private DevExpress.XtraReports.UI.XRTableCell cellTitleBound;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderCompany;
        private DevExpress.XtraReports.UI.XRLine lineCompany;
        private DevExpress.XtraReports.UI.XRTable tblCompany;
        private DevExpress.XtraReports.UI.XRTableRow rowCompany1;
        private DevExpress.XtraReports.UI.XRTableCell cellCompany1;
        private DevExpress.XtraReports.UI.XRTableRow rowCompany2;
        private DevExpress.XtraReports.UI.XRTableCell cellCompany2;
        private DevExpress.XtraReports.UI.XRTableRow rowCompany3;
        private DevExpress.XtraReports.UI.XRTableCell cellCompany3;
        /// <summary>
        /// Closes each level-1 group and forces a page break after it, except after the last entry.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterSignature;
        private DevExpress.XtraReports.UI.XRLabel lblSignature1;
        private DevExpress.XtraReports.UI.XRLabel lblSignature2;
        private DevExpress.XtraReports.UI.XRLabel lblSignature3;
        /// <summary>
        /// Its date, user and time controls are hidden when ShowFooter is false.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand pfbFooterBand;
        private DevExpress.XtraReports.UI.XRLabel lblFooter;
        private DevExpress.XtraReports.UI.XRPageInfo piFooterDate;
        private DevExpress.XtraReports.UI.XRLabel lblCUserBoidF;
        private DevExpress.XtraReports.UI.XRPageInfo piFooterTime;
        private DevExpress.XtraReports.UI.XRLabel lblPageNoF;
        private DevExpress.XtraReports.UI.XRPageInfo piPageNo;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleOdd;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleHighlight;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleSelected;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleEven;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleGroupRow;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleAlert;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleTableHeader;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleDefault;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleLetterText;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleTable;
        /// <summary>
        /// Named TERMINALNO rather than by the constant class, so CreateDocument reaches it both
        /// through this field and by that literal name.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramTerminalNo;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra1;
        private DevExpress.XtraReports.Parameters.Parameter paramShowFooter;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderNarration;
        private DevExpress.XtraReports.Parameters.Parameter paramInsCompany;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyCarnumber;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyContactNo;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyContractPerson;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra2;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyFaxNumber;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra3;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra4;
        private DevExpress.XtraReports.Parameters.Parameter paramCUserBoid;
        private DevExpress.XtraReports.Parameters.Parameter paramExtra5;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyWebsite;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyEmail;
        private DevExpress.XtraReports.Parameters.Parameter paramCompanyLogoHeight;
        private DevExpress.XtraReports.Parameters.Parameter paramExtraNumber1;
        private DevExpress.XtraReports.Parameters.Parameter paramExtraNumber2;
        private DevExpress.XtraReports.Parameters.Parameter paramProcessID;
        /// <summary>
        /// Carries the RptRTARestatLettersParamSC object whose NDPID, output type and client-wise
        /// flag drive CreateDocument.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramRptParams;
        private DevExpress.XtraReports.Parameters.Parameter paramEmail;
        private DevExpress.XtraReports.UI.XRTableCell cellPrintDate;
        private DevExpress.XtraReports.UI.XRTableCell cellTitleLeft;
        private DevExpress.XtraReports.UI.XRTableCell cellTitleMiddle;
        private DevExpress.XtraReports.UI.XRPageInfo piLetterDate;

        /// <summary>
        /// Group levels nest from outer to inner: Client 5 (zero height, grouping only), Company 4,
        /// Title 3 (repeated every page), Address 2, Subject 1, Columns 0 (repeated every page).
        /// The level 1 signature footer ends its page for every entry except the last. On
        /// A4 the page is 827 wide, and 827 - 25 - 12 = 790 is usable, so the 784-wide tables
        /// placed at x 4 end at 788 and fit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRTARestatRejection));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lineDetail = new DevExpress.XtraReports.UI.XRLine();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDetail2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomInsuranceName = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.paramCompanyContractPerson = new DevExpress.XtraReports.Parameters.Parameter();
            this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.picComanyLogoV = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeaderAddress = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblAddress = new DevExpress.XtraReports.UI.XRTable();
            this.rowAddress1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAddress6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAddress6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderClient = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeaderSubject = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblReference = new DevExpress.XtraReports.UI.XRTable();
            this.rowReference = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellReferenceCaption = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellReferenceValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReferenceNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReferenceNoCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.lblIntro = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSubject = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBody = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblColumnHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeader1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellColumnHeader11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowColumnHeader2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellColumnHeader21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblTitle = new DevExpress.XtraReports.UI.XRTable();
            this.rowTitle1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPrintDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTitleBound = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeaderCompany = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineCompany = new DevExpress.XtraReports.UI.XRLine();
            this.tblCompany = new DevExpress.XtraReports.UI.XRTable();
            this.rowCompany1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCompany1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowCompany2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCompany2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramCompanyEmail = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowCompany3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellCompany3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramCompanyFaxNumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooterSignature = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lblSignature1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignature2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignature3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pfbFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.piFooterDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblCUserBoidF = new DevExpress.XtraReports.UI.XRLabel();
            this.piFooterTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblPageNoF = new DevExpress.XtraReports.UI.XRLabel();
            this.piPageNo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrStyleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleHighlight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleSelected = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleGroupRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleGroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleAlert = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleTableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleDefault = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleLetterText = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleTable = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramTerminalNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExtra1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramShowFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramHeaderNarration = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramInsCompany = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramCompanyCarnumber = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramCompanyContactNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExtra2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExtra3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExtra4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramCUserBoid = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExtra5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramCompanyWebsite = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramCompanyLogoHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExtraNumber1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramExtraNumber2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramProcessID = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramRptParams = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramEmail = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellTitleLeft = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTitleMiddle = new DevExpress.XtraReports.UI.XRTableCell();
            this.piLetterDate = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineDetail,
            this.tblDetail});
            this.Detail.HeightF = 50F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lineDetail
            // 
            this.lineDetail.BackColor = System.Drawing.Color.Transparent;
            this.lineDetail.ForeColor = System.Drawing.Color.Gray;
            this.lineDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.000489F, 40F);
            this.lineDetail.Name = "lineDetail";
            this.lineDetail.SizeF = new System.Drawing.SizeF(779.9993F, 10F);
            this.lineDetail.StylePriority.UseBackColor = false;
            this.lineDetail.StylePriority.UseForeColor = false;
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = "xrStyleEven";
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.000488F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "xrStyleOdd";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail1,
            this.rowDetail2});
            this.tblDetail.SizeF = new System.Drawing.SizeF(783.9996F, 40F);
            this.tblDetail.StyleName = "xrStyleTable";
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowDetail1
            // 
            this.rowDetail1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail11,
            this.cellDetail12,
            this.cellDetail13,
            this.cellDetail14,
            this.cellDetail15,
            this.cellDetail16});
            this.rowDetail1.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowDetail1.Name = "rowDetail1";
            this.rowDetail1.StylePriority.UseFont = false;
            this.rowDetail1.Weight = 0.8D;
            // 
            // cellDetail11
            // 
            this.cellDetail11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail11.Name = "cellDetail11";
            this.cellDetail11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail11.StylePriority.UsePadding = false;
            this.cellDetail11.Weight = 0.1856826801517067D;
            // 
            // cellDetail12
            // 
            this.cellDetail12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail12.Name = "cellDetail12";
            this.cellDetail12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail12.StylePriority.UsePadding = false;
            this.cellDetail12.Weight = 0.414444142058158D;
            // 
            // cellDetail13
            // 
            this.cellDetail13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.cellDetail13.Name = "cellDetail13";
            this.cellDetail13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail13.StylePriority.UsePadding = false;
            this.cellDetail13.Weight = 0.4569112119580081D;
            // 
            // cellDetail14
            // 
            this.cellDetail14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail14.Name = "cellDetail14";
            this.cellDetail14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail14.StylePriority.UsePadding = false;
            this.cellDetail14.Text = "cellPrintDate";
            this.cellDetail14.Weight = 0.7900578975019868D;
            // 
            // cellDetail15
            // 
            this.cellDetail15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.cellDetail15.Name = "cellDetail15";
            this.cellDetail15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.cellDetail15.StylePriority.UsePadding = false;
            this.cellDetail15.StylePriority.UseTextAlignment = false;
            this.cellDetail15.Text = "cellReferenceValue";
            this.cellDetail15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail15.Weight = 0.3851252533174455D;
            // 
            // cellDetail16
            // 
            this.cellDetail16.Name = "cellDetail16";
            this.cellDetail16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail16.StylePriority.UsePadding = false;
            this.cellDetail16.Text = "";
            this.cellDetail16.Weight = 0.7677788150126947D;
            // 
            // rowDetail2
            // 
            this.rowDetail2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail21,
            this.cellDetail22,
            this.cellDetail23,
            this.cellDetail24,
            this.cellDetail25,
            this.cellDetail26});
            this.rowDetail2.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowDetail2.Name = "rowDetail2";
            this.rowDetail2.StylePriority.UseFont = false;
            this.rowDetail2.Weight = 0.7999999999999999D;
            // 
            // cellDetail21
            // 
            this.cellDetail21.Name = "cellDetail21";
            this.cellDetail21.Weight = 0.18568265095757908D;
            // 
            // cellDetail22
            // 
            this.cellDetail22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail22.Name = "cellDetail22";
            this.cellDetail22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail22.StylePriority.UsePadding = false;
            this.cellDetail22.Weight = 0.4144442734317323D;
            // 
            // cellDetail23
            // 
            this.cellDetail23.Name = "cellDetail23";
            this.cellDetail23.Weight = 0.45691121925654D;
            // 
            // cellDetail24
            // 
            this.cellDetail24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellDetail24.Name = "cellDetail24";
            this.cellDetail24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail24.StylePriority.UsePadding = false;
            this.cellDetail24.Text = "cellTitleLeft";
            this.cellDetail24.Weight = 0.7900577004416255D;
            // 
            // cellDetail25
            // 
            this.cellDetail25.Name = "cellDetail25";
            this.cellDetail25.Weight = 0.3851254430792752D;
            // 
            // cellDetail26
            // 
            this.cellDetail26.Name = "cellDetail26";
            this.cellDetail26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellDetail26.StylePriority.UsePadding = false;
            this.cellDetail26.Text = "";
            this.cellDetail26.Weight = 0.7677787128332481D;
            // 
            // BottomInsuranceName
            // 
            this.BottomInsuranceName.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblHeader,
            this.lineHeader,
            this.picComanyLogoV});
            this.BottomInsuranceName.HeightF = 85F;
            this.BottomInsuranceName.Name = "BottomInsuranceName";
            this.BottomInsuranceName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomInsuranceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblHeader
            // 
            this.lblHeader.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyContractPerson, "Text", "")});
            this.lblHeader.Font = new DevExpress.Drawing.DXFont("", 12F);
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeader.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblHeader.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.lblHeader.StylePriority.UseFont = false;
            this.lblHeader.StylePriority.UseForeColor = false;
            this.lblHeader.StylePriority.UseTextAlignment = false;
            this.lblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // paramCompanyContractPerson
            // 
            this.paramCompanyContractPerson.Description = "";
            this.paramCompanyContractPerson.Name = "paramCompanyContractPerson";
            this.paramCompanyContractPerson.Visible = false;
            // 
            // lineHeader
            // 
            this.lineHeader.BackColor = System.Drawing.Color.Transparent;
            this.lineHeader.ForeColor = System.Drawing.Color.Gray;
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.lineHeader.StylePriority.UseBackColor = false;
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // picComanyLogoV
            // 
            this.picComanyLogoV.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.picComanyLogoV.Name = "picComanyLogoV";
            this.picComanyLogoV.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.picComanyLogoV.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 8.333333F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeaderAddress
            // 
            this.GroupHeaderAddress.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblAddress});
            this.GroupHeaderAddress.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderAddress.HeightF = 120F;
            this.GroupHeaderAddress.Level = 2;
            this.GroupHeaderAddress.Name = "GroupHeaderAddress";
            // 
            // tblAddress
            // 
            this.tblAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tblAddress.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 0F);
            this.tblAddress.Name = "tblAddress";
            this.tblAddress.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAddress1,
            this.rowAddress2,
            this.rowAddress3,
            this.rowAddress4,
            this.rowAddress5,
            this.rowAddress6});
            this.tblAddress.SizeF = new System.Drawing.SizeF(783.9997F, 120F);
            this.tblAddress.StylePriority.UseBackColor = false;
            this.tblAddress.StylePriority.UseTextAlignment = false;
            this.tblAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // rowAddress1
            // 
            this.rowAddress1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress1});
            this.rowAddress1.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowAddress1.Name = "rowAddress1";
            this.rowAddress1.StylePriority.UseFont = false;
            this.rowAddress1.StylePriority.UseTextAlignment = false;
            this.rowAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress1.Weight = 0.9845749826839407D;
            // 
            // cellAddress1
            // 
            this.cellAddress1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellAddress1.Name = "cellAddress1";
            this.cellAddress1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress1.Text = "cellAddress1";
            this.cellAddress1.Weight = 3D;
            // 
            // rowAddress2
            // 
            this.rowAddress2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress2});
            this.rowAddress2.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowAddress2.Name = "rowAddress2";
            this.rowAddress2.StylePriority.UseFont = false;
            this.rowAddress2.StylePriority.UseTextAlignment = false;
            this.rowAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress2.Weight = 0.9845749826839406D;
            // 
            // cellAddress2
            // 
            this.cellAddress2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellAddress2.Name = "cellAddress2";
            this.cellAddress2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress2.Text = "cellAddress2";
            this.cellAddress2.Weight = 3D;
            // 
            // rowAddress3
            // 
            this.rowAddress3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress3});
            this.rowAddress3.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowAddress3.Name = "rowAddress3";
            this.rowAddress3.StylePriority.UseFont = false;
            this.rowAddress3.StylePriority.UseTextAlignment = false;
            this.rowAddress3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress3.Weight = 0.9845749826839406D;
            // 
            // cellAddress3
            // 
            this.cellAddress3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellAddress3.Name = "cellAddress3";
            this.cellAddress3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress3.Text = "cellAddress3";
            this.cellAddress3.Weight = 3D;
            // 
            // rowAddress4
            // 
            this.rowAddress4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress4});
            this.rowAddress4.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowAddress4.Name = "rowAddress4";
            this.rowAddress4.StylePriority.UseFont = false;
            this.rowAddress4.StylePriority.UseTextAlignment = false;
            this.rowAddress4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress4.Weight = 0.9845749826839407D;
            // 
            // cellAddress4
            // 
            this.cellAddress4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellAddress4.Name = "cellAddress4";
            this.cellAddress4.Weight = 3D;
            // 
            // rowAddress5
            // 
            this.rowAddress5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress5});
            this.rowAddress5.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowAddress5.Name = "rowAddress5";
            this.rowAddress5.StylePriority.UseFont = false;
            this.rowAddress5.StylePriority.UseTextAlignment = false;
            this.rowAddress5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress5.Weight = 0.9845749826839407D;
            // 
            // cellAddress5
            // 
            this.cellAddress5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellAddress5.Name = "cellAddress5";
            this.cellAddress5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress5.Text = "cellAddress5";
            this.cellAddress5.Weight = 3D;
            // 
            // rowAddress6
            // 
            this.rowAddress6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAddress6});
            this.rowAddress6.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowAddress6.Name = "rowAddress6";
            this.rowAddress6.StylePriority.UseFont = false;
            this.rowAddress6.StylePriority.UseTextAlignment = false;
            this.rowAddress6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowAddress6.Weight = 0.9845751704767214D;
            // 
            // cellAddress6
            // 
            this.cellAddress6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellAddress6.Name = "cellAddress6";
            this.cellAddress6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAddress6.Text = "cellAddress6";
            this.cellAddress6.Weight = 3D;
            // 
            // GroupHeaderClient
            // 
            this.GroupHeaderClient.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderClient.HeightF = 0F;
            this.GroupHeaderClient.Level = 5;
            this.GroupHeaderClient.Name = "GroupHeaderClient";
            // 
            // GroupHeaderSubject
            // 
            this.GroupHeaderSubject.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblReference,
            this.lblReferenceNo,
            this.lblReferenceNoCaption,
            this.lblIntro,
            this.lblSubject,
            this.lblBody});
            this.GroupHeaderSubject.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderSubject.HeightF = 180.1667F;
            this.GroupHeaderSubject.Level = 1;
            this.GroupHeaderSubject.Name = "GroupHeaderSubject";
            // 
            // tblReference
            // 
            this.tblReference.LocationFloat = new DevExpress.Utils.PointFloat(280.2389F, 62.33336F);
            this.tblReference.Name = "tblReference";
            this.tblReference.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowReference});
            this.tblReference.SizeF = new System.Drawing.SizeF(300F, 25F);
            // 
            // rowReference
            // 
            this.rowReference.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellReferenceCaption,
            this.cellReferenceValue});
            this.rowReference.Name = "rowReference";
            this.rowReference.Weight = 1D;
            // 
            // cellReferenceCaption
            // 
            this.cellReferenceCaption.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellReferenceCaption.ForeColor = System.Drawing.Color.Maroon;
            this.cellReferenceCaption.Name = "cellReferenceCaption";
            this.cellReferenceCaption.StylePriority.UseFont = false;
            this.cellReferenceCaption.StylePriority.UseForeColor = false;
            this.cellReferenceCaption.StylePriority.UseTextAlignment = false;
            this.cellReferenceCaption.Text = "";
            this.cellReferenceCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellReferenceCaption.Weight = 0.875D;
            // 
            // cellReferenceValue
            // 
            this.cellReferenceValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellReferenceValue.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellReferenceValue.ForeColor = System.Drawing.Color.Maroon;
            this.cellReferenceValue.Name = "cellReferenceValue";
            this.cellReferenceValue.StylePriority.UseFont = false;
            this.cellReferenceValue.StylePriority.UseForeColor = false;
            this.cellReferenceValue.StylePriority.UseTextAlignment = false;
            this.cellReferenceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellReferenceValue.Weight = 2.125D;
            // 
            // lblReferenceNo
            // 
            this.lblReferenceNo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.lblReferenceNo.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReferenceNo.ForeColor = System.Drawing.Color.Maroon;
            this.lblReferenceNo.LocationFloat = new DevExpress.Utils.PointFloat(109.3755F, 64.33337F);
            this.lblReferenceNo.Name = "lblReferenceNo";
            this.lblReferenceNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReferenceNo.SizeF = new System.Drawing.SizeF(101.0417F, 23.00001F);
            this.lblReferenceNo.StylePriority.UseFont = false;
            this.lblReferenceNo.StylePriority.UseForeColor = false;
            this.lblReferenceNo.StylePriority.UseTextAlignment = false;
            this.lblReferenceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblReferenceNoCaption
            // 
            this.lblReferenceNoCaption.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReferenceNoCaption.ForeColor = System.Drawing.Color.Maroon;
            this.lblReferenceNoCaption.LocationFloat = new DevExpress.Utils.PointFloat(4.000488F, 64.33337F);
            this.lblReferenceNoCaption.Name = "lblReferenceNoCaption";
            this.lblReferenceNoCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReferenceNoCaption.SizeF = new System.Drawing.SizeF(105.375F, 23F);
            this.lblReferenceNoCaption.StylePriority.UseFont = false;
            this.lblReferenceNoCaption.StylePriority.UseForeColor = false;
            this.lblReferenceNoCaption.StylePriority.UseTextAlignment = false;
            this.lblReferenceNoCaption.Text = "";
            this.lblReferenceNoCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblIntro
            // 
            this.lblIntro.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.lblIntro.LocationFloat = new DevExpress.Utils.PointFloat(4.000489F, 35.50004F);
            this.lblIntro.Name = "lblIntro";
            this.lblIntro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblIntro.SizeF = new System.Drawing.SizeF(127.6662F, 20F);
            this.lblIntro.StylePriority.UseFont = false;
            this.lblIntro.StylePriority.UseTextAlignment = false;
            this.lblIntro.Text = "";
            this.lblIntro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblSubject
            // 
            this.lblSubject.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSubject.LocationFloat = new DevExpress.Utils.PointFloat(194.9687F, 10.00001F);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSubject.SizeF = new System.Drawing.SizeF(470.8333F, 20F);
            this.lblSubject.StylePriority.UseFont = false;
            this.lblSubject.Text = "";
            // 
            // lblBody
            // 
            this.lblBody.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.lblBody.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 98.3334F);
            this.lblBody.Multiline = true;
            this.lblBody.Name = "lblBody";
            this.lblBody.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblBody.SizeF = new System.Drawing.SizeF(783.9998F, 70.62495F);
            this.lblBody.StylePriority.UseFont = false;
            this.lblBody.StylePriority.UseTextAlignment = false;
            this.lblBody.Text = resources.GetString("lblBody.Text");
            this.lblBody.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblColumnHeader});
            this.GroupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderColumns.HeightF = 40F;
            this.GroupHeaderColumns.Name = "GroupHeaderColumns";
            this.GroupHeaderColumns.RepeatEveryPage = true;
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 0F);
            this.tblColumnHeader.Name = "tblColumnHeader";
            this.tblColumnHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowColumnHeader1,
            this.rowColumnHeader2});
            this.tblColumnHeader.SizeF = new System.Drawing.SizeF(783.9996F, 40F);
            this.tblColumnHeader.StyleName = "xrStyleTableHeader";
            // 
            // rowColumnHeader1
            // 
            this.rowColumnHeader1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellColumnHeader11,
            this.cellColumnHeader12,
            this.cellColumnHeader13,
            this.cellColumnHeader14,
            this.cellColumnHeader15,
            this.cellColumnHeader16});
            this.rowColumnHeader1.Name = "rowColumnHeader1";
            this.rowColumnHeader1.Weight = 0.7999996948243352D;
            // 
            // cellColumnHeader11
            // 
            this.cellColumnHeader11.Name = "cellColumnHeader11";
            this.cellColumnHeader11.Text = "";
            this.cellColumnHeader11.Weight = 0.18568265596474898D;
            // 
            // cellColumnHeader12
            // 
            this.cellColumnHeader12.Name = "cellColumnHeader12";
            this.cellColumnHeader12.Text = "";
            this.cellColumnHeader12.Weight = 0.41444422448925994D;
            // 
            // cellColumnHeader13
            // 
            this.cellColumnHeader13.Name = "cellColumnHeader13";
            this.cellColumnHeader13.Text = "";
            this.cellColumnHeader13.Weight = 0.45691127230519535D;
            // 
            // cellColumnHeader14
            // 
            this.cellColumnHeader14.Name = "cellColumnHeader14";
            this.cellColumnHeader14.Text = "";
            this.cellColumnHeader14.Weight = 0.7900576666908213D;
            // 
            // cellColumnHeader15
            // 
            this.cellColumnHeader15.Name = "cellColumnHeader15";
            this.cellColumnHeader15.Text = "";
            this.cellColumnHeader15.Weight = 0.3851256889510218D;
            // 
            // cellColumnHeader16
            // 
            this.cellColumnHeader16.Name = "cellColumnHeader16";
            this.cellColumnHeader16.Text = "";
            this.cellColumnHeader16.Weight = 0.7677784915989527D;
            // 
            // rowColumnHeader2
            // 
            this.rowColumnHeader2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellColumnHeader21,
            this.cellColumnHeader22,
            this.cellColumnHeader23,
            this.cellColumnHeader24,
            this.cellColumnHeader25,
            this.cellColumnHeader26});
            this.rowColumnHeader2.Name = "rowColumnHeader2";
            this.rowColumnHeader2.Weight = 0.7999996948243353D;
            // 
            // cellColumnHeader21
            // 
            this.cellColumnHeader21.Name = "cellColumnHeader21";
            this.cellColumnHeader21.Weight = 0.18568265596474898D;
            // 
            // cellColumnHeader22
            // 
            this.cellColumnHeader22.Name = "cellColumnHeader22";
            this.cellColumnHeader22.Text = "";
            this.cellColumnHeader22.Weight = 0.41444422448930773D;
            // 
            // cellColumnHeader23
            // 
            this.cellColumnHeader23.Name = "cellColumnHeader23";
            this.cellColumnHeader23.Weight = 0.45691128501535877D;
            // 
            // cellColumnHeader24
            // 
            this.cellColumnHeader24.Name = "cellColumnHeader24";
            this.cellColumnHeader24.Text = "";
            this.cellColumnHeader24.Weight = 0.7900578209034177D;
            // 
            // cellColumnHeader25
            // 
            this.cellColumnHeader25.Name = "cellColumnHeader25";
            this.cellColumnHeader25.Weight = 0.38512543032485214D;
            // 
            // cellColumnHeader26
            // 
            this.cellColumnHeader26.Name = "cellColumnHeader26";
            this.cellColumnHeader26.Text = "";
            this.cellColumnHeader26.Weight = 0.7677785833023145D;
            // 
            // GroupHeaderTitle
            // 
            this.GroupHeaderTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblTitle,
            this.lblTitle});
            this.GroupHeaderTitle.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderTitle.HeightF = 83.12502F;
            this.GroupHeaderTitle.Level = 3;
            this.GroupHeaderTitle.Name = "GroupHeaderTitle";
            this.GroupHeaderTitle.RepeatEveryPage = true;
            // 
            // tblTitle
            // 
            this.tblTitle.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 43.12502F);
            this.tblTitle.Name = "tblTitle";
            this.tblTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTitle1,
            this.rowTitle2});
            this.tblTitle.SizeF = new System.Drawing.SizeF(784F, 40F);
            // 
            // rowTitle1
            // 
            this.rowTitle1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTitleLeft,
            this.cellTitleMiddle,
            this.cellPrintDate});
            this.rowTitle1.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowTitle1.Name = "rowTitle1";
            this.rowTitle1.StylePriority.UseFont = false;
            this.rowTitle1.StylePriority.UseTextAlignment = false;
            this.rowTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowTitle1.Weight = 0.8000003051758977D;
            // 
            // cellPrintDate
            // 
            this.cellPrintDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellPrintDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.piLetterDate});
            this.cellPrintDate.Name = "cellPrintDate";
            this.cellPrintDate.StylePriority.UseBackColor = false;
            this.cellPrintDate.Weight = 0.42932813994738517D;
            // 
            // rowTitle2
            // 
            this.rowTitle2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTitleBound});
            this.rowTitle2.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.rowTitle2.Name = "rowTitle2";
            this.rowTitle2.StylePriority.UseFont = false;
            this.rowTitle2.StylePriority.UseTextAlignment = false;
            this.rowTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowTitle2.Weight = 0.8000003051758976D;
            // 
            // cellTitleBound
            // 
            this.cellTitleBound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellTitleBound.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.cellTitleBound.Font = new DevExpress.Drawing.DXFont("", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.cellTitleBound.Name = "cellTitleBound";
            this.cellTitleBound.StylePriority.UseFont = false;
            this.cellTitleBound.Text = "cellTitleBound";
            this.cellTitleBound.Weight = 3D;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("", 12F, ((DevExpress.Drawing.DXFontStyle)((DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline))));
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 7.000001F);
            this.lblTitle.Multiline = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(301.0417F, 17.5F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeaderCompany
            // 
            this.GroupHeaderCompany.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineCompany,
            this.tblCompany});
            this.GroupHeaderCompany.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderCompany.HeightF = 70.75F;
            this.GroupHeaderCompany.KeepTogether = true;
            this.GroupHeaderCompany.Level = 4;
            this.GroupHeaderCompany.Name = "GroupHeaderCompany";
            // 
            // lineCompany
            // 
            this.lineCompany.BackColor = System.Drawing.Color.Transparent;
            this.lineCompany.ForeColor = System.Drawing.Color.Gray;
            this.lineCompany.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.lineCompany.Name = "lineCompany";
            this.lineCompany.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.lineCompany.StylePriority.UseBackColor = false;
            this.lineCompany.StylePriority.UseForeColor = false;
            // 
            // tblCompany
            // 
            this.tblCompany.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.tblCompany.Name = "tblCompany";
            this.tblCompany.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowCompany1,
            this.rowCompany2,
            this.rowCompany3});
            this.tblCompany.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            // 
            // rowCompany1
            // 
            this.rowCompany1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCompany1});
            this.rowCompany1.Name = "rowCompany1";
            this.rowCompany1.Weight = 0.8D;
            // 
            // cellCompany1
            // 
            this.cellCompany1.Name = "cellCompany1";
            this.cellCompany1.Text = "";
            this.cellCompany1.Weight = 3D;
            // 
            // rowCompany2
            // 
            this.rowCompany2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCompany2});
            this.rowCompany2.Name = "rowCompany2";
            this.rowCompany2.Weight = 0.8D;
            // 
            // cellCompany2
            // 
            this.cellCompany2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyEmail, "Text", "")});
            this.cellCompany2.Name = "cellCompany2";
            this.cellCompany2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellCompany2.Text = "cellCompany2";
            this.cellCompany2.Weight = 3D;
            // 
            // paramCompanyEmail
            // 
            this.paramCompanyEmail.Description = "";
            this.paramCompanyEmail.Name = "paramCompanyEmail";
            this.paramCompanyEmail.Visible = false;
            // 
            // rowCompany3
            // 
            this.rowCompany3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellCompany3});
            this.rowCompany3.Name = "rowCompany3";
            this.rowCompany3.Weight = 0.8D;
            // 
            // cellCompany3
            // 
            this.cellCompany3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramCompanyFaxNumber, "Text", "")});
            this.cellCompany3.Name = "cellCompany3";
            this.cellCompany3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellCompany3.Text = "cellCompany3";
            this.cellCompany3.Weight = 3D;
            // 
            // paramCompanyFaxNumber
            // 
            this.paramCompanyFaxNumber.Description = "";
            this.paramCompanyFaxNumber.Name = "paramCompanyFaxNumber";
            this.paramCompanyFaxNumber.Visible = false;
            // 
            // GroupFooterSignature
            // 
            this.GroupFooterSignature.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSignature1,
            this.lblSignature2,
            this.lblSignature3});
            this.GroupFooterSignature.HeightF = 142.5835F;
            this.GroupFooterSignature.Level = 1;
            this.GroupFooterSignature.Name = "GroupFooterSignature";
            this.GroupFooterSignature.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // lblSignature1
            // 
            this.lblSignature1.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.lblSignature1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 7.374981F);
            this.lblSignature1.Name = "lblSignature1";
            this.lblSignature1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignature1.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.lblSignature1.StyleName = "xrStyleLetterText";
            this.lblSignature1.StylePriority.UseFont = false;
            this.lblSignature1.Text = "";
            // 
            // lblSignature2
            // 
            this.lblSignature2.Font = new DevExpress.Drawing.DXFont("", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSignature2.LocationFloat = new DevExpress.Utils.PointFloat(5.000235F, 34.91666F);
            this.lblSignature2.Name = "lblSignature2";
            this.lblSignature2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignature2.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.lblSignature2.StyleName = "xrStyleLetterText";
            this.lblSignature2.StylePriority.UseFont = false;
            this.lblSignature2.Text = "";
            // 
            // lblSignature3
            // 
            this.lblSignature3.Font = new DevExpress.Drawing.DXFont("", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSignature3.LocationFloat = new DevExpress.Utils.PointFloat(3.999756F, 93.41684F);
            this.lblSignature3.Name = "lblSignature3";
            this.lblSignature3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSignature3.SizeF = new System.Drawing.SizeF(175.8331F, 19.16666F);
            this.lblSignature3.StyleName = "xrStyleLetterText";
            this.lblSignature3.StylePriority.UseFont = false;
            this.lblSignature3.Text = "";
            // 
            // pfbFooterBand
            // 
            this.pfbFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFooter,
            this.piFooterDate,
            this.lblCUserBoidF,
            this.piFooterTime,
            this.lblPageNoF,
            this.piPageNo});
            this.pfbFooterBand.HeightF = 20.62499F;
            this.pfbFooterBand.Name = "pfbFooterBand";
            // 
            // lblFooter
            // 
            this.lblFooter.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.lblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooter.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblFooter.StylePriority.UseFont = false;
            this.lblFooter.Text = "";
            // 
            // piFooterDate
            // 
            this.piFooterDate.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.piFooterDate.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.piFooterDate.Name = "piFooterDate";
            this.piFooterDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.piFooterDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.piFooterDate.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.piFooterDate.StylePriority.UseFont = false;
            this.piFooterDate.TextFormatString = "";
            // 
            // lblCUserBoidF
            // 
            this.lblCUserBoidF.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.lblCUserBoidF.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.lblCUserBoidF.Name = "lblCUserBoidF";
            this.lblCUserBoidF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCUserBoidF.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblCUserBoidF.StylePriority.UseFont = false;
            this.lblCUserBoidF.Text = "";
            // 
            // piFooterTime
            // 
            this.piFooterTime.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.piFooterTime.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.piFooterTime.Name = "piFooterTime";
            this.piFooterTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.piFooterTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.piFooterTime.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.piFooterTime.StylePriority.UseFont = false;
            this.piFooterTime.TextFormatString = "";
            // 
            // lblPageNoF
            // 
            this.lblPageNoF.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.lblPageNoF.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.lblPageNoF.Name = "lblPageNoF";
            this.lblPageNoF.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageNoF.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.lblPageNoF.StylePriority.UseFont = false;
            this.lblPageNoF.Text = "";
            // 
            // piPageNo
            // 
            this.piPageNo.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.piPageNo.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.piPageNo.Name = "piPageNo";
            this.piPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.piPageNo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.piPageNo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.piPageNo.StylePriority.UseFont = false;
            // 
            // xrStyleOdd
            // 
            this.xrStyleOdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrStyleOdd.Font = new DevExpress.Drawing.DXFont("", 7.2F);
            this.xrStyleOdd.Name = "xrStyleOdd";
            this.xrStyleOdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrStyleOdd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrStyleHighlight
            // 
            this.xrStyleHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrStyleHighlight.Name = "xrStyleHighlight";
            // 
            // xrStyleSelected
            // 
            this.xrStyleSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.xrStyleSelected.Font = new DevExpress.Drawing.DXFont("", 7.2F);
            this.xrStyleSelected.Name = "xrStyleSelected";
            // 
            // xrStyleEven
            // 
            this.xrStyleEven.Font = new DevExpress.Drawing.DXFont("", 7.2F);
            this.xrStyleEven.Name = "xrStyleEven";
            this.xrStyleEven.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrStyleGroupRow
            // 
            this.xrStyleGroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrStyleGroupRow.BorderColor = System.Drawing.Color.White;
            this.xrStyleGroupRow.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrStyleGroupRow.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrStyleGroupRow.BorderWidth = 1F;
            this.xrStyleGroupRow.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.xrStyleGroupRow.Name = "xrStyleGroupRow";
            this.xrStyleGroupRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrStyleGroupHeader
            // 
            this.xrStyleGroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.xrStyleGroupHeader.BorderColor = System.Drawing.Color.White;
            this.xrStyleGroupHeader.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrStyleGroupHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrStyleGroupHeader.BorderWidth = 1F;
            this.xrStyleGroupHeader.Font = new DevExpress.Drawing.DXFont("", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrStyleGroupHeader.Name = "xrStyleGroupHeader";
            this.xrStyleGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrStyleGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrStyleAlert
            // 
            this.xrStyleAlert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.xrStyleAlert.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.xrStyleAlert.Name = "xrStyleAlert";
            // 
            // xrStyleTableHeader
            // 
            this.xrStyleTableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrStyleTableHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.xrStyleTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrStyleTableHeader.BorderWidth = 1F;
            this.xrStyleTableHeader.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.xrStyleTableHeader.ForeColor = System.Drawing.Color.White;
            this.xrStyleTableHeader.Name = "xrStyleTableHeader";
            this.xrStyleTableHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrStyleTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrStyleDefault
            // 
            this.xrStyleDefault.Name = "xrStyleDefault";
            this.xrStyleDefault.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrStyleLetterText
            // 
            this.xrStyleLetterText.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.xrStyleLetterText.Name = "xrStyleLetterText";
            this.xrStyleLetterText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrStyleTable
            // 
            this.xrStyleTable.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.xrStyleTable.Name = "xrStyleTable";
            // 
            // paramTerminalNo
            // 
            this.paramTerminalNo.Description = "";
            this.paramTerminalNo.Name = "TERMINALNO";
            this.paramTerminalNo.Visible = false;
            // 
            // paramExtra1
            // 
            this.paramExtra1.Description = "";
            this.paramExtra1.Name = "paramExtra1";
            this.paramExtra1.Visible = false;
            // 
            // paramShowFooter
            // 
            this.paramShowFooter.Description = "";
            this.paramShowFooter.Name = RptRTARestatParamNames.ShowFooter;
            this.paramShowFooter.Type = typeof(bool);
            this.paramShowFooter.ValueInfo = "";
            this.paramShowFooter.Visible = false;
            // 
            // paramHeaderNarration
            // 
            this.paramHeaderNarration.Description = "";
            this.paramHeaderNarration.Name = "paramHeaderNarration";
            this.paramHeaderNarration.Visible = false;
            // 
            // paramInsCompany
            // 
            this.paramInsCompany.Description = "";
            this.paramInsCompany.Name = "paramInsCompany";
            this.paramInsCompany.Visible = false;
            // 
            // paramCompanyCarnumber
            // 
            this.paramCompanyCarnumber.Description = "";
            this.paramCompanyCarnumber.Name = "paramCompanyCarnumber";
            this.paramCompanyCarnumber.Visible = false;
            // 
            // paramCompanyContactNo
            // 
            this.paramCompanyContactNo.Description = "";
            this.paramCompanyContactNo.Name = "paramCompanyContactNo";
            this.paramCompanyContactNo.Visible = false;
            // 
            // paramExtra2
            // 
            this.paramExtra2.Description = "";
            this.paramExtra2.Name = "paramExtra2";
            this.paramExtra2.Visible = false;
            // 
            // paramExtra3
            // 
            this.paramExtra3.Description = "";
            this.paramExtra3.Name = "paramExtra3";
            this.paramExtra3.Visible = false;
            // 
            // paramExtra4
            // 
            this.paramExtra4.Description = "";
            this.paramExtra4.Name = "paramExtra4";
            this.paramExtra4.Visible = false;
            // 
            // paramCUserBoid
            // 
            this.paramCUserBoid.Description = "";
            this.paramCUserBoid.Name = RptRTARestatParamNames.CUserBoid;
            this.paramCUserBoid.Visible = false;
            // 
            // paramExtra5
            // 
            this.paramExtra5.Description = "";
            this.paramExtra5.Name = "paramExtra5";
            this.paramExtra5.Visible = false;
            // 
            // paramCompanyWebsite
            // 
            this.paramCompanyWebsite.Description = "";
            this.paramCompanyWebsite.Name = "paramCompanyWebsite";
            this.paramCompanyWebsite.Visible = false;
            // 
            // paramCompanyLogoHeight
            // 
            this.paramCompanyLogoHeight.Description = "";
            this.paramCompanyLogoHeight.Name = RptRTARestatParamNames.CompanyLogoHeight;
            this.paramCompanyLogoHeight.Type = typeof(int);
            this.paramCompanyLogoHeight.ValueInfo = "";
            this.paramCompanyLogoHeight.Visible = false;
            // 
            // paramExtraNumber1
            // 
            this.paramExtraNumber1.Description = "";
            this.paramExtraNumber1.Name = "paramExtraNumber1";
            this.paramExtraNumber1.Type = typeof(int);
            this.paramExtraNumber1.ValueInfo = "";
            this.paramExtraNumber1.Visible = false;
            // 
            // paramExtraNumber2
            // 
            this.paramExtraNumber2.Description = "";
            this.paramExtraNumber2.Name = "paramExtraNumber2";
            this.paramExtraNumber2.Type = typeof(int);
            this.paramExtraNumber2.ValueInfo = "";
            this.paramExtraNumber2.Visible = false;
            // 
            // paramProcessID
            // 
            this.paramProcessID.Description = "";
            this.paramProcessID.Name = RptRTARestatParamNames.ProcessID;
            this.paramProcessID.Visible = false;
            // 
            // paramRptParams
            // 
            this.paramRptParams.Description = "";
            this.paramRptParams.Name = RptRTARestatParamNames.RptParams;
            this.paramRptParams.Visible = false;
            // 
            // paramEmail
            // 
            this.paramEmail.Description = "";
            this.paramEmail.Name = RptRTARestatParamNames.cPEmail;
            this.paramEmail.Visible = false;
            // 
            // cellTitleLeft
            // 
            this.cellTitleLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellTitleLeft.Name = "cellTitleLeft";
            this.cellTitleLeft.StylePriority.UseBackColor = false;
            this.cellTitleLeft.Text = "";
            this.cellTitleLeft.Weight = 1.5D;
            // 
            // cellTitleMiddle
            // 
            this.cellTitleMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.cellTitleMiddle.Name = "cellTitleMiddle";
            this.cellTitleMiddle.StylePriority.UseBackColor = false;
            this.cellTitleMiddle.StylePriority.UseTextAlignment = false;
            this.cellTitleMiddle.Text = "";
            this.cellTitleMiddle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTitleMiddle.Weight = 1.0706718600526148D;
            // 
            // piLetterDate
            // 
            this.piLetterDate.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.piLetterDate.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 2.499994F);
            this.piLetterDate.Name = "piLetterDate";
            this.piLetterDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.piLetterDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.piLetterDate.SizeF = new System.Drawing.SizeF(66.67467F, 17.49999F);
            this.piLetterDate.StylePriority.UseFont = false;
            this.piLetterDate.StylePriority.UseTextAlignment = false;
            this.piLetterDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.piLetterDate.TextFormatString = "";
            // 
            // RptRTARestatRejection
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.BottomInsuranceName,
            this.BottomMargin,
            this.GroupHeaderAddress,
            this.GroupHeaderClient,
            this.GroupHeaderSubject,
            this.GroupHeaderColumns,
            this.GroupHeaderTitle,
            this.GroupHeaderCompany,
            this.GroupFooterSignature,
            this.pfbFooterBand});
            this.Margins = new DevExpress.Drawing.DXMargins(25F, 12F, 85F, 8F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramTerminalNo,
            this.paramExtra1,
            this.paramShowFooter,
            this.paramHeaderNarration,
            this.paramInsCompany,
            this.paramCompanyCarnumber,
            this.paramCompanyContactNo,
            this.paramCompanyContractPerson,
            this.paramExtra2,
            this.paramCompanyFaxNumber,
            this.paramExtra3,
            this.paramExtra4,
            this.paramCUserBoid,
            this.paramExtra5,
            this.paramCompanyWebsite,
            this.paramCompanyEmail,
            this.paramCompanyLogoHeight,
            this.paramExtraNumber1,
            this.paramExtraNumber2,
            this.paramProcessID,
            this.paramRptParams,
            this.paramEmail});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrStyleOdd,
            this.xrStyleHighlight,
            this.xrStyleSelected,
            this.xrStyleEven,
            this.xrStyleGroupRow,
            this.xrStyleGroupHeader,
            this.xrStyleAlert,
            this.xrStyleTableHeader,
            this.xrStyleDefault,
            this.xrStyleLetterText,
            this.xrStyleTable});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
