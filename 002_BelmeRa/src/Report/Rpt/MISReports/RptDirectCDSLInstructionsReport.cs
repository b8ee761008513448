/*
 * Configures and builds a landscape A4 DevExpress report of instruction rows, then either shows it
 * or writes it straight to a PDF file. The caller fills the report's named parameters first.
 * CreateDocument reads those parameters to decide three things: whether the logo or the header
 * text is shown, whether the page-footer date and time appear, and whether pages are built for
 * display or exported to a PDF. InitializeComponent lays out the grouped bands. Rows are grouped
 * by GroupField2 and GroupField1, sorted by SortField1 and SortField2, and show Field1 to Field9,
 * with counts and sums in the subtotal and total footers. Any failure during the build is rethrown
 * as a FaultException.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using System.Security;
using System.Security.Permissions;
using System.ServiceModel;

namespace BelmeRa.Report.Rpt.MISReports
{
    public class RptDirectCDSLInstructionsReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region *** Class Level Variables ***

        DevExpress.XtraReports.UI.XtraReport rpt;
        double dblVersion;        
        UserSC userobj;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRTableCell cellTotal4;
        private DevExpress.XtraReports.UI.XRControlStyle styleEven;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramTitle;
        private DevExpress.XtraReports.UI.XRLine lineHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter paramNumber1;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo1;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo1;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine1;
        private DevExpress.XtraReports.UI.XRControlStyle styleOdd;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo2;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine3;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail7;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail8;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail9;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader9;
        private DevExpress.XtraReports.UI.XRTableRow rowSubTotal;
        private DevExpress.XtraReports.UI.XRTableCell cellSubTotal1;
        private DevExpress.XtraReports.UI.XRTableCell cellSubTotal2;
        private DevExpress.XtraReports.UI.XRTableCell cellSubTotal3;
        private DevExpress.XtraReports.UI.XRTableCell cellSubTotal4;
        private DevExpress.XtraReports.UI.XRTableCell cellSubTotal5;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader5;
        private DevExpress.XtraReports.UI.XRLabel lblReportName;
        private DevExpress.XtraReports.Parameters.Parameter paramNumber2;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine6;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo3;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo3;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo6;
        private DevExpress.XtraReports.UI.XRTableCell cellTotal5;
        private DevExpress.XtraReports.UI.XRControlStyle styleNormal;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo5;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo5;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderExtra2;
        private DevExpress.XtraReports.UI.XRControlStyle styleTotal;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo3;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo2;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine2;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader7;
        private DevExpress.XtraReports.UI.XRTable tblTotal;
        private DevExpress.XtraReports.UI.XRTableRow rowTotal;
        private DevExpress.XtraReports.UI.XRTableCell cellTotal1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotal2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotal3;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderSub;
        private DevExpress.XtraReports.UI.XRLabel lblGroupValue2;
        private DevExpress.XtraReports.UI.XRLabel lblGroupValue1;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderLine4;
        private DevExpress.XtraReports.UI.XRControlStyle styleHighlight;
        private DevExpress.XtraReports.Parameters.Parameter paramPDFName;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader2;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader3;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader4;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader6;
        private DevExpress.XtraReports.Parameters.Parameter paramAddSignOrLogo;
        private DevExpress.XtraReports.Parameters.Parameter paramValue1;
        /// <summary>
        /// CreateDocument finds this parameter by its Name "objDirectCDSLParamSC", so renaming it
        /// breaks the lookup. It must hold a DIRECTCDSLParamSC, because the lookup casts it with
        /// "as".
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramDirectCDSL;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderColumns;
        private DevExpress.XtraReports.Parameters.Parameter paramIsShowFooterPageWise;
        private DevExpress.XtraReports.Parameters.Parameter paramHeaderExtra1;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterSubTotal;
        private DevExpress.XtraReports.UI.XRTable tblSubTotal;
        private DevExpress.XtraReports.UI.XRTableCell cellInfo4;
        private DevExpress.XtraReports.Parameters.Parameter paramValue2;
        private DevExpress.XtraReports.UI.XRLabel lblPageNo;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRControlStyle styleHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo2;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo4;
        private DevExpress.XtraReports.Parameters.Parameter paramValue3;
        private DevExpress.XtraReports.UI.XRControlStyle styleLight;
        private DevExpress.XtraReports.Parameters.Parameter paramImageHeight;
        private DevExpress.XtraReports.UI.XRControlStyle styleRow;
        private DevExpress.XtraReports.Parameters.Parameter paramValue4;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderInfo;
        private DevExpress.XtraReports.UI.XRLine lineInfo;
        private DevExpress.XtraReports.UI.XRTable tblInfo;
        private DevExpress.XtraReports.UI.XRTableRow rowInfo6;
        private DevExpress.XtraReports.UI.XRControlStyle styleGroupCaption;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterTotal;
        private DevExpress.XtraReports.UI.XRControlStyle styleDetail;
        private DevExpress.XtraReports.UI.XRControlStyle stylePadding;
        private DevExpress.XtraReports.Parameters.Parameter paramValue5;
        /// <summary>
        /// Combined with PDFName in CreateDocument to form the export path, so both must be set
        /// before a non-client-wise PDF run.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramFileCreatePath;

        #endregion

        #region *** Class Constructor ***

        public RptDirectCDSLInstructionsReport()
        {
            InitializeComponent();
        }

        #endregion

        #region *** Properties ***

        private UserSC CurrUserObj
        {
            get
            {
                return userobj;
            }
            set
            {
                userobj = value;
            }
        }

        #endregion

        #region *** Private/Protected Methods/Events ***

        /// <summary>
        /// Applies the parameter-driven visibility and header changes before any pages are built,
        /// because the base build renders whatever state the controls hold at that moment.
        /// </summary>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // If the parameter is empty or holds another type, "as" gives null. The first use
                // of REPORTOUTPUTTYPE below then throws, and that error reaches the caller as a
                // FaultException.
                BelmeRa.Model.MISReports.DIRECTCDSLParamSC objDirectCDSLParamSC = this.Parameters["objDirectCDSLParamSC"].Value as BelmeRa.Model.MISReports.DIRECTCDSLParamSC;
                rpt = this;

                // The match on "Logo" is exact and case-sensitive. A null value becomes an empty
                // string through Convert.ToString, so any other value, null included, goes to the
                // else branch.
                if (Convert.ToString(this.Parameters["AddSignOrLogo"].Value) == "Logo")
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Blanking these parameters empties the title label and the bound rows of the
                    // info table. The fifth info row shows fixed text and is not changed here.
                    paramHeaderLine1.Value = string.Empty;
                    paramHeaderLine2.Value = string.Empty;
                    paramHeaderLine3.Value = string.Empty;
                    paramHeaderLine4.Value = string.Empty;
                    paramTitle.Value = string.Empty;
                    paramHeaderLine6.Value = string.Empty;
                    paramHeaderExtra1.Value = string.Empty;
                    paramHeaderExtra2.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;

                    // For example, ImageHeight 120 makes the top margin band 120 high instead of
                    // the designed 85. A value of 0 or less keeps 85. A value that is not numeric
                    // throws a FormatException, which the catch below wraps.
                    if (Convert.ToInt32(this.Parameters["ImageHeight"].Value) > 0)
                        ((DevExpress.XtraReports.UI.XRControl)this.TopMargin).HeightF = Convert.ToInt32(this.Parameters["ImageHeight"].Value);
                }
                // The unboxing cast throws if the parameter value is null. Only the date, the time
                // and their two labels are hidden; the page-number label and page number stay
                // visible.
                if ((bool)this.Parameters["IsShowFooterPageWise"].Value == false)
                {
                    this.pageInfo1.Visible = false;
                    this.xrLabel9.Visible = this.pageInfo2.Visible = xrLabel3.Visible = false;
                }
                if (objDirectCDSLParamSC.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    // When client-wise PDFs are requested, nothing is exported here. Because the
                    // output type is PDF, no pages are built either.
                    if (!objDirectCDSLParamSC.ISCLIENTWISEPDF)
                    {
                        // For example, FileCreatePath "C:\Out" and PDFName "ABC" give
                        // "C:\Out\ABC_Instructions.pdf".
                        string path = string.Format(@"{0}\{1}_Instructions.pdf",
                                                     this.paramFileCreatePath.Value,
                                                     this.paramPDFName.Value);
                        // Passing false builds every page in the foreground, so the export on the
                        // next line works on the finished document rather than one still being
                        // built.
                        base.CreateDocument(false);
                        this.ExportToPdf(path);
                    }
                }
                // Every output type other than PDF builds the document here.
                if (objDirectCDSLParamSC.REPORTOUTPUTTYPE != BelmeRa.Model.Reports.ReportOutputType.PDF)
                {
                    // The caller's buildPagesInBackground choice is respected only on this non-PDF
                    // path.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                // This catch must stay ahead of the general catch, which would otherwise take
                // every exception first. Only the fault header text is carried into the new
                // message.
                throw new FaultException(@"Error in RptDirectCDSLInstructionsReport : " + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // ToString puts the exception type, message and stack trace into the fault
                // message.
                throw new FaultException(@"Error in RptDirectCDSLInstructionsReport : " + ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // components is null unless designer components were added, hence the check.
                    components.Dispose();
                }
            }
            // The base call runs for both disposing values, so the report's own bands and controls
            // are released after the container.
            base.Dispose(disposing);
        }

        #endregion

        #region *** Designer generated code ***

        /// <summary>
        /// groupHeaderInfo (level 2) and groupHeaderColumns (level 1) both group on GroupField2;
        /// the info block prints once per group, and the column headers repeat on every page.
        /// groupHeaderSub groups on GroupField1. Cell weights split a row's width, and row weights
        /// split a table's height; for example, six info rows of weight 0.8 in the 120-high info
        /// table get 20 each. The summaries with no Func set use the XRSummary default of Sum and
        /// reset for each group. The footers therefore show the count of Field3 and the sums of
        /// Field8 (two decimals) and Field9 (no decimals). Controls whose StylePriority flags are
        /// set to false keep their own font, color, padding or alignment over the table style. A
        /// 1130-wide table plus the 15 and 20 side margins fits within the 1169 page width. Every
        /// parameter Name set here must match the string CreateDocument looks up.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            this.cellTotal4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.paramNumber1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowInfo1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.styleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.paramHeaderLine3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeader9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.rowSubTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReportName = new DevExpress.XtraReports.UI.XRLabel();
            this.paramNumber2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramHeaderLine6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowInfo3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfo6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotal5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleNormal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.rowInfo5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.paramHeaderExtra2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleTotal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.cellHeader8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.cellInfo2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblTotal = new DevExpress.XtraReports.UI.XRTable();
            this.paramHeaderLine1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderSub = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.paramHeaderLine4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleHighlight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paramPDFName = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSubTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.paramAddSignOrLogo = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramValue1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramDirectCDSL = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSubTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellInfo3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.groupHeaderColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.paramIsShowFooterPageWise = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramHeaderExtra1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupFooterSubTotal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.cellInfo4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramValue2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblPageNo = new DevExpress.XtraReports.UI.XRLabel();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblSubTotal = new DevExpress.XtraReports.UI.XRTable();
            this.cellInfo1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.styleHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellSubTotal5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfo2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblGroupValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.rowInfo4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.paramValue3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblGroupValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.cellTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellInfo5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleLight = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramImageHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramValue4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderInfo = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.styleGroupCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSubTotal1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.paramHeaderLine2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.lineInfo = new DevExpress.XtraReports.UI.XRLine();
            this.groupFooterTotal = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.rowInfo6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.styleDetail = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.cellSubTotal4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblInfo = new DevExpress.XtraReports.UI.XRTable();
            this.stylePadding = new DevExpress.XtraReports.UI.XRControlStyle();
            this.lineHeader = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.paramValue5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramFileCreatePath = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // cellTotal4
            // 
            this.cellTotal4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field8")});
            this.cellTotal4.ForeColor = System.Drawing.Color.White;
            this.cellTotal4.Name = "cellTotal4";
            this.cellTotal4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.cellTotal4.StylePriority.UseForeColor = false;
            this.cellTotal4.StylePriority.UsePadding = false;
            this.cellTotal4.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotal4.Summary = xrSummary1;
            this.cellTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotal4.Weight = 0.34823699202788766D;
            // 
            // styleEven
            // 
            this.styleEven.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.styleEven.Name = "styleEven";
            this.styleEven.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTitle,
            this.lineHeader,
            this.xrPictureBox1});
            this.TopMargin.HeightF = 85F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // paramNumber1
            // 
            this.paramNumber1.Description = "Parameter1";
            this.paramNumber1.Name = "Number1";
            this.paramNumber1.Type = typeof(int);
            this.paramNumber1.ValueInfo = "0";
            this.paramNumber1.Visible = false;
            // 
            // rowInfo1
            // 
            this.rowInfo1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfo1});
            this.rowInfo1.Name = "rowInfo1";
            this.rowInfo1.Weight = 0.8D;
            // 
            // styleOdd
            // 
            this.styleOdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleOdd.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.styleOdd.Name = "styleOdd";
            this.styleOdd.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.styleOdd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pageInfo2
            // 
            this.pageInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.pageInfo2.Format = "{0:HH:mm:ss}";
            this.pageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(579.1654F, 0F);
            this.pageInfo2.Name = "pageInfo2";
            this.pageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.pageInfo2.StylePriority.UseFont = false;
            // 
            // paramHeaderLine3
            // 
            this.paramHeaderLine3.Description = "Parameter1";
            this.paramHeaderLine3.Name = "HeaderLine3";
            this.paramHeaderLine3.Visible = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail1,
            this.cellDetail2,
            this.cellDetail3,
            this.cellDetail4,
            this.cellDetail5,
            this.cellDetail6,
            this.cellDetail7,
            this.cellDetail8,
            this.cellDetail9});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellHeader9
            // 
            this.cellHeader9.Name = "cellHeader9";
            this.cellHeader9.StylePriority.UseTextAlignment = false;
            this.cellHeader9.Text = "Header 9";
            this.cellHeader9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader9.Weight = 0.570768192801938D;
            // 
            // lblTitle
            // 
            this.lblTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramTitle, "Text", "")});
            this.lblTitle.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12F);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblTitle.SizeF = new System.Drawing.SizeF(995.1352F, 20.00002F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseForeColor = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // rowSubTotal
            // 
            this.rowSubTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSubTotal1,
            this.cellSubTotal2,
            this.cellSubTotal3,
            this.cellSubTotal4,
            this.cellSubTotal5});
            this.rowSubTotal.Name = "rowSubTotal";
            this.rowSubTotal.Weight = 1D;
            // 
            // cellHeader5
            // 
            this.cellHeader5.Name = "cellHeader5";
            this.cellHeader5.Text = "Header 5";
            this.cellHeader5.Weight = 0.4779566877792199D;
            // 
            // lblReportName
            // 
            this.lblReportName.Font = new DevExpress.Drawing.DXFont("Segoe UI", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblReportName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblReportName.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportName.SizeF = new System.Drawing.SizeF(1130F, 32.70837F);
            this.lblReportName.StylePriority.UseFont = false;
            this.lblReportName.StylePriority.UseForeColor = false;
            this.lblReportName.StylePriority.UseTextAlignment = false;
            this.lblReportName.Text = "Report Caption";
            this.lblReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramNumber2
            // 
            this.paramNumber2.Description = "Parameter1";
            this.paramNumber2.Name = "Number2";
            this.paramNumber2.Type = typeof(int);
            this.paramNumber2.ValueInfo = "0";
            this.paramNumber2.Visible = false;
            // 
            // paramHeaderLine6
            // 
            this.paramHeaderLine6.Description = "Parameter1";
            this.paramHeaderLine6.Name = "HeaderLine6";
            this.paramHeaderLine6.Visible = false;
            // 
            // rowInfo3
            // 
            this.rowInfo3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfo3});
            this.rowInfo3.Name = "rowInfo3";
            this.rowInfo3.Weight = 0.7999999999999999D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 27F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("SortField1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("SortField2", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // cellDetail2
            // 
            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field2")});
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.Weight = 0.4519787329271988D;
            // 
            // cellInfo6
            // 
            this.cellInfo6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeaderLine6, "Text", "")});
            this.cellInfo6.Name = "cellInfo6";
            this.cellInfo6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo6.Text = "cellInfo6";
            this.cellInfo6.Weight = 3D;
            // 
            // cellTotal5
            // 
            this.cellTotal5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field9")});
            this.cellTotal5.ForeColor = System.Drawing.Color.White;
            this.cellTotal5.Name = "cellTotal5";
            this.cellTotal5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.cellTotal5.StylePriority.UseForeColor = false;
            this.cellTotal5.StylePriority.UsePadding = false;
            this.cellTotal5.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotal5.Summary = xrSummary2;
            this.cellTotal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotal5.Weight = 0.39390709846456823D;
            // 
            // styleNormal
            // 
            this.styleNormal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.styleNormal.Name = "styleNormal";
            this.styleNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowInfo5
            // 
            this.rowInfo5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfo5});
            this.rowInfo5.Name = "rowInfo5";
            this.rowInfo5.Weight = 0.8D;
            // 
            // paramHeaderExtra2
            // 
            this.paramHeaderExtra2.Description = "Parameter1";
            this.paramHeaderExtra2.Name = "HeaderExtra2";
            this.paramHeaderExtra2.Visible = false;
            // 
            // styleTotal
            // 
            this.styleTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.styleTotal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.styleTotal.Name = "styleTotal";
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = "styleEven";
            this.tblDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.OddStyleName = "styleOdd";
            this.tblDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(1130F, 25F);
            this.tblDetail.StyleName = "styleDetail";
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // cellDetail5
            // 
            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field5")});
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.StylePriority.UseTextAlignment = false;
            this.cellDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDetail5.Weight = 0.47372613728007124D;
            // 
            // pageInfo1
            // 
            this.pageInfo1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.pageInfo1.Format = "{0:dd/MM/yyyy}";
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.pageInfo1.StylePriority.UseFont = false;
            // 
            // pageInfo3
            // 
            this.pageInfo3.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.pageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(1057.333F, 0F);
            this.pageInfo3.Name = "pageInfo3";
            this.pageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageInfo3.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.pageInfo3.StylePriority.UseFont = false;
            // 
            // cellHeader8
            // 
            this.cellHeader8.Name = "cellHeader8";
            this.cellHeader8.StylePriority.UseTextAlignment = false;
            this.cellHeader8.Text = "Header 8";
            this.cellHeader8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader8.Weight = 0.5105191127326165D;
            // 
            // cellDetail9
            // 
            this.cellDetail9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field9", "{0:n0}")});
            this.cellDetail9.Name = "cellDetail9";
            this.cellDetail9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.cellDetail9.StylePriority.UsePadding = false;
            this.cellDetail9.StylePriority.UseTextAlignment = false;
            this.cellDetail9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail9.Weight = 0.5504104191780504D;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(519.1654F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Label 2";
            // 
            // cellInfo2
            // 
            this.cellInfo2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeaderLine2, "Text", "")});
            this.cellInfo2.Name = "cellInfo2";
            this.cellInfo2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo2.Text = "cellInfo2";
            this.cellInfo2.Weight = 3D;
            // 
            // cellHeader7
            // 
            this.cellHeader7.Name = "cellHeader7";
            this.cellHeader7.Text = "Header 7";
            this.cellHeader7.Weight = 0.3840183940882473D;
            // 
            // tblTotal
            // 
            this.tblTotal.LocationFloat = new DevExpress.Utils.PointFloat(4.042276F, 0F);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotal});
            this.tblTotal.SizeF = new System.Drawing.SizeF(1129.958F, 25F);
            this.tblTotal.StyleName = "styleTotal";
            this.tblTotal.StylePriority.UseTextAlignment = false;
            this.tblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // paramHeaderLine1
            // 
            this.paramHeaderLine1.Description = "Parameter1";
            this.paramHeaderLine1.Name = "HeaderLine1";
            this.paramHeaderLine1.Visible = false;
            // 
            // groupHeaderSub
            // 
            this.groupHeaderSub.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblGroupValue2,
            this.lblGroupValue1});
            this.groupHeaderSub.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupField1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderSub.HeightF = 23F;
            this.groupHeaderSub.Name = "groupHeaderSub";
            // 
            // paramHeaderLine4
            // 
            this.paramHeaderLine4.Description = "Parameter1";
            this.paramHeaderLine4.Name = "HeaderLine4";
            this.paramHeaderLine4.Visible = false;
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.styleHighlight.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.styleHighlight.Name = "styleHighlight";
            // 
            // paramPDFName
            // 
            this.paramPDFName.Description = "Parameter1";
            this.paramPDFName.Name = "PDFName";
            this.paramPDFName.Visible = false;
            // 
            // cellTotal2
            // 
            this.cellTotal2.ForeColor = System.Drawing.Color.White;
            this.cellTotal2.Name = "cellTotal2";
            this.cellTotal2.StylePriority.UseForeColor = false;
            this.cellTotal2.Text = "Footer Caption 2";
            this.cellTotal2.Weight = 0.4371965743430515D;
            // 
            // cellDetail7
            // 
            this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field7")});
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.StylePriority.UseTextAlignment = false;
            this.cellDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDetail7.Weight = 0.38061956075654224D;
            // 
            // cellTotal1
            // 
            this.cellTotal1.ForeColor = System.Drawing.Color.White;
            this.cellTotal1.Name = "cellTotal1";
            this.cellTotal1.StylePriority.UseForeColor = false;
            this.cellTotal1.StylePriority.UseTextAlignment = false;
            this.cellTotal1.Text = "Footer Caption 1";
            this.cellTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellTotal1.Weight = 0.8346339538305535D;
            // 
            // cellHeader2
            // 
            this.cellHeader2.Name = "cellHeader2";
            this.cellHeader2.Text = "Header 2";
            this.cellHeader2.Weight = 0.4560146031660807D;
            // 
            // cellSubTotal3
            // 
            this.cellSubTotal3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field3")});
            this.cellSubTotal3.ForeColor = System.Drawing.Color.White;
            this.cellSubTotal3.Name = "cellSubTotal3";
            this.cellSubTotal3.StylePriority.UseForeColor = false;
            this.cellSubTotal3.StylePriority.UseTextAlignment = false;
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellSubTotal3.Summary = xrSummary3;
            this.cellSubTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellSubTotal3.Weight = 0.9925943866356439D;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeader1,
            this.cellHeader2,
            this.cellHeader3,
            this.cellHeader4,
            this.cellHeader5,
            this.cellHeader6,
            this.cellHeader7,
            this.cellHeader8,
            this.cellHeader9});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            // 
            // paramAddSignOrLogo
            // 
            this.paramAddSignOrLogo.Description = "Parameter1";
            this.paramAddSignOrLogo.Name = "AddSignOrLogo";
            this.paramAddSignOrLogo.Visible = false;
            // 
            // cellHeader6
            // 
            this.cellHeader6.Name = "cellHeader6";
            this.cellHeader6.Text = "Header 6";
            this.cellHeader6.Weight = 0.5762897370477769D;
            // 
            // paramValue1
            // 
            this.paramValue1.Description = "Parameter1";
            this.paramValue1.Name = "Value1";
            this.paramValue1.Visible = false;
            // 
            // paramDirectCDSL
            // 
            this.paramDirectCDSL.Description = "Parameter1";
            this.paramDirectCDSL.Name = "objDirectCDSLParamSC";
            this.paramDirectCDSL.Visible = false;
            // 
            // cellDetail8
            // 
            this.cellDetail8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field8", "{0:n2}")});
            this.cellDetail8.Name = "cellDetail8";
            this.cellDetail8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 5, 0, 0, 100F);
            this.cellDetail8.StylePriority.UsePadding = false;
            this.cellDetail8.StylePriority.UseTextAlignment = false;
            this.cellDetail8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail8.Weight = 0.5060006045765386D;
            // 
            // cellSubTotal2
            // 
            this.cellSubTotal2.ForeColor = System.Drawing.Color.White;
            this.cellSubTotal2.Name = "cellSubTotal2";
            this.cellSubTotal2.StylePriority.UseForeColor = false;
            this.cellSubTotal2.Text = "Footer Caption 2";
            this.cellSubTotal2.Weight = 0.4371965751259777D;
            // 
            // cellInfo3
            // 
            this.cellInfo3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeaderLine3, "Text", "")});
            this.cellInfo3.Name = "cellInfo3";
            this.cellInfo3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo3.Text = "cellInfo3";
            this.cellInfo3.Weight = 3D;
            // 
            // tblHeader
            // 
            this.tblHeader.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8F);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000024F, 32.70836F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tblHeader.SizeF = new System.Drawing.SizeF(1130F, 25F);
            this.tblHeader.StyleName = "styleHeader";
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UsePadding = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // groupHeaderColumns
            // 
            this.groupHeaderColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.lblReportName});
            this.groupHeaderColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupField2", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderColumns.HeightF = 57.70836F;
            this.groupHeaderColumns.Level = 1;
            this.groupHeaderColumns.Name = "groupHeaderColumns";
            this.groupHeaderColumns.RepeatEveryPage = true;
            // 
            // paramIsShowFooterPageWise
            // 
            this.paramIsShowFooterPageWise.Description = "Parameter1";
            this.paramIsShowFooterPageWise.Name = "IsShowFooterPageWise";
            this.paramIsShowFooterPageWise.Type = typeof(bool);
            this.paramIsShowFooterPageWise.ValueInfo = "False";
            this.paramIsShowFooterPageWise.Visible = false;
            // 
            // paramHeaderExtra1
            // 
            this.paramHeaderExtra1.Description = "Parameter1";
            this.paramHeaderExtra1.Name = "HeaderExtra1";
            this.paramHeaderExtra1.Visible = false;
            // 
            // groupFooterSubTotal
            // 
            this.groupFooterSubTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblSubTotal});
            this.groupFooterSubTotal.HeightF = 31.25F;
            this.groupFooterSubTotal.Name = "groupFooterSubTotal";
            // 
            // cellInfo4
            // 
            this.cellInfo4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeaderLine4, "Text", "")});
            this.cellInfo4.Name = "cellInfo4";
            this.cellInfo4.Text = "cellInfo4";
            this.cellInfo4.Weight = 3D;
            // 
            // paramValue2
            // 
            this.paramValue2.Description = "Parameter1";
            this.paramValue2.Name = "Value2";
            this.paramValue2.Visible = false;
            // 
            // paramTitle
            // 
            this.paramTitle.Description = "Parameter1";
            this.paramTitle.Name = "Title";
            this.paramTitle.Visible = false;
            // 
            // lblPageNo
            // 
            this.lblPageNo.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.lblPageNo.LocationFloat = new DevExpress.Utils.PointFloat(988.9177F, 0F);
            this.lblPageNo.Name = "lblPageNo";
            this.lblPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageNo.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.lblPageNo.StylePriority.UseFont = false;
            this.lblPageNo.Text = "Label 3";
            // 
            // cellDetail3
            // 
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field3")});
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.Weight = 0.5409337499617917D;
            // 
            // tblSubTotal
            // 
            this.tblSubTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.tblSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblSubTotal.Name = "tblSubTotal";
            this.tblSubTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowSubTotal});
            this.tblSubTotal.SizeF = new System.Drawing.SizeF(1134F, 25F);
            this.tblSubTotal.StyleName = "styleHeader";
            this.tblSubTotal.StylePriority.UseTextAlignment = false;
            this.tblSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // cellInfo1
            // 
            this.cellInfo1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.paramHeaderLine1, "Text", "")});
            this.cellInfo1.Name = "cellInfo1";
            this.cellInfo1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo1.Text = "cellInfo1";
            this.cellInfo1.Weight = 3D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.pageInfo1,
            this.xrLabel3,
            this.pageInfo2,
            this.lblPageNo,
            this.pageInfo3});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // styleHeader
            // 
            this.styleHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleHeader.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.styleHeader.ForeColor = System.Drawing.Color.White;
            this.styleHeader.Name = "styleHeader";
            this.styleHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.styleHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellSubTotal5
            // 
            this.cellSubTotal5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field9")});
            this.cellSubTotal5.ForeColor = System.Drawing.Color.White;
            this.cellSubTotal5.Name = "cellSubTotal5";
            this.cellSubTotal5.StylePriority.UseForeColor = false;
            this.cellSubTotal5.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n0}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellSubTotal5.Summary = xrSummary4;
            this.cellSubTotal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSubTotal5.Weight = 0.39390645138711583D;
            // 
            // cellHeader3
            // 
            this.cellHeader3.Name = "cellHeader3";
            this.cellHeader3.Text = "Header 3";
            this.cellHeader3.Weight = 0.5457639086266357D;
            // 
            // rowInfo2
            // 
            this.rowInfo2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfo2});
            this.rowInfo2.Name = "rowInfo2";
            this.rowInfo2.Weight = 0.7999999999999999D;
            // 
            // cellDetail6
            // 
            this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field6")});
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.Weight = 0.571189363899486D;
            this.cellDetail6.WordWrap = false;
            // 
            // lblGroupValue1
            // 
            this.lblGroupValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GroupCaption1")});
            this.lblGroupValue1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGroupValue1.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGroupValue1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.lblGroupValue1.Name = "lblGroupValue1";
            this.lblGroupValue1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupValue1.SizeF = new System.Drawing.SizeF(242.7073F, 23F);
            this.lblGroupValue1.StylePriority.UseFont = false;
            this.lblGroupValue1.StylePriority.UseForeColor = false;
            // 
            // rowInfo4
            // 
            this.rowInfo4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfo4});
            this.rowInfo4.Name = "rowInfo4";
            this.rowInfo4.Weight = 0.8D;
            // 
            // paramValue3
            // 
            this.paramValue3.Description = "Parameter1";
            this.paramValue3.Name = "Value3";
            this.paramValue3.Visible = false;
            // 
            // lblGroupValue2
            // 
            this.lblGroupValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "GroupCaption2")});
            this.lblGroupValue2.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblGroupValue2.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGroupValue2.LocationFloat = new DevExpress.Utils.PointFloat(267.2917F, 0F);
            this.lblGroupValue2.Name = "lblGroupValue2";
            this.lblGroupValue2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupValue2.SizeF = new System.Drawing.SizeF(242.7073F, 23F);
            this.lblGroupValue2.StylePriority.UseFont = false;
            this.lblGroupValue2.StylePriority.UseForeColor = false;
            // 
            // cellTotal3
            // 
            this.cellTotal3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field3")});
            this.cellTotal3.ForeColor = System.Drawing.Color.White;
            this.cellTotal3.Name = "cellTotal3";
            this.cellTotal3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.cellTotal3.StylePriority.UseForeColor = false;
            this.cellTotal3.StylePriority.UsePadding = false;
            this.cellTotal3.StylePriority.UseTextAlignment = false;
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellTotal3.Summary = xrSummary5;
            this.cellTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellTotal3.Weight = 0.9966831361731071D;
            // 
            // rowTotal
            // 
            this.rowTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotal1,
            this.cellTotal2,
            this.cellTotal3,
            this.cellTotal4,
            this.cellTotal5});
            this.rowTotal.Name = "rowTotal";
            this.rowTotal.Weight = 1D;
            // 
            // cellInfo5
            // 
            this.cellInfo5.Name = "cellInfo5";
            this.cellInfo5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellInfo5.Text = "Info Caption";
            this.cellInfo5.Weight = 3D;
            // 
            // styleLight
            // 
            this.styleLight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.styleLight.Name = "styleLight";
            // 
            // cellHeader1
            // 
            this.cellHeader1.Name = "cellHeader1";
            this.cellHeader1.Text = "Header 1";
            this.cellHeader1.Weight = 0.37153898719047546D;
            // 
            // paramImageHeight
            // 
            this.paramImageHeight.Description = "Parameter1";
            this.paramImageHeight.Name = "ImageHeight";
            this.paramImageHeight.Type = typeof(int);
            this.paramImageHeight.ValueInfo = "0";
            this.paramImageHeight.Visible = false;
            // 
            // styleRow
            // 
            this.styleRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleRow.BorderColor = System.Drawing.Color.White;
            this.styleRow.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleRow.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.styleRow.BorderWidth = 1F;
            this.styleRow.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F);
            this.styleRow.Name = "styleRow";
            this.styleRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellDetail4
            // 
            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field4")});
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.Weight = 0.46556461694657203D;
            this.cellDetail4.WordWrap = false;
            // 
            // paramValue4
            // 
            this.paramValue4.Description = "Parameter1";
            this.paramValue4.Name = "Value4";
            this.paramValue4.Visible = false;
            // 
            // groupHeaderInfo
            // 
            this.groupHeaderInfo.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineInfo,
            this.tblInfo});
            this.groupHeaderInfo.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupField2", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderInfo.HeightF = 138.75F;
            this.groupHeaderInfo.KeepTogether = true;
            this.groupHeaderInfo.Level = 2;
            this.groupHeaderInfo.Name = "groupHeaderInfo";
            // 
            // styleGroupCaption
            // 
            this.styleGroupCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.styleGroupCaption.BorderColor = System.Drawing.Color.White;
            this.styleGroupCaption.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleGroupCaption.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.styleGroupCaption.BorderWidth = 1F;
            this.styleGroupCaption.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.styleGroupCaption.Name = "styleGroupCaption";
            this.styleGroupCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.styleGroupCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellHeader4
            // 
            this.cellHeader4.Name = "cellHeader4";
            this.cellHeader4.Text = "Header 4";
            this.cellHeader4.Weight = 0.4697216082554853D;
            // 
            // cellSubTotal1
            // 
            this.cellSubTotal1.ForeColor = System.Drawing.Color.White;
            this.cellSubTotal1.Name = "cellSubTotal1";
            this.cellSubTotal1.StylePriority.UseForeColor = false;
            this.cellSubTotal1.StylePriority.UseTextAlignment = false;
            this.cellSubTotal1.Text = "Footer Caption 3";
            this.cellSubTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellSubTotal1.Weight = 0.8454041611674661D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field1", "{0:dd/MM/yyyy}")});
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.Weight = 0.3835568942694746D;
            // 
            // paramHeaderLine2
            // 
            this.paramHeaderLine2.Description = "Parameter1";
            this.paramHeaderLine2.Name = "HeaderLine2";
            this.paramHeaderLine2.Visible = false;
            // 
            // lineInfo
            // 
            this.lineInfo.BackColor = System.Drawing.Color.Transparent;
            this.lineInfo.ForeColor = System.Drawing.Color.Gray;
            this.lineInfo.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.lineInfo.Name = "lineInfo";
            this.lineInfo.SizeF = new System.Drawing.SizeF(1130F, 10.00002F);
            this.lineInfo.StylePriority.UseBackColor = false;
            this.lineInfo.StylePriority.UseForeColor = false;
            // 
            // groupFooterTotal
            // 
            this.groupFooterTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblTotal});
            this.groupFooterTotal.HeightF = 25F;
            this.groupFooterTotal.Level = 1;
            this.groupFooterTotal.Name = "groupFooterTotal";
            // 
            // rowInfo6
            // 
            this.rowInfo6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellInfo6});
            this.rowInfo6.Name = "rowInfo6";
            this.rowInfo6.Weight = 0.8D;
            // 
            // styleDetail
            // 
            this.styleDetail.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.styleDetail.Name = "styleDetail";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(1064F, 10.00001F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // cellSubTotal4
            // 
            this.cellSubTotal4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Field8")});
            this.cellSubTotal4.ForeColor = System.Drawing.Color.White;
            this.cellSubTotal4.Name = "cellSubTotal4";
            this.cellSubTotal4.StylePriority.UseForeColor = false;
            this.cellSubTotal4.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n2}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellSubTotal4.Summary = xrSummary6;
            this.cellSubTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellSubTotal4.Weight = 0.35232581926480405D;
            // 
            // tblInfo
            // 
            this.tblInfo.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.tblInfo.Name = "tblInfo";
            this.tblInfo.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInfo1,
            this.rowInfo2,
            this.rowInfo3,
            this.rowInfo4,
            this.rowInfo5,
            this.rowInfo6});
            this.tblInfo.SizeF = new System.Drawing.SizeF(1130F, 120F);
            // 
            // stylePadding
            // 
            this.stylePadding.Name = "stylePadding";
            this.stylePadding.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // lineHeader
            // 
            this.lineHeader.BackColor = System.Drawing.Color.Transparent;
            this.lineHeader.ForeColor = System.Drawing.Color.Gray;
            this.lineHeader.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.lineHeader.Name = "lineHeader";
            this.lineHeader.SizeF = new System.Drawing.SizeF(1130F, 10F);
            this.lineHeader.StylePriority.UseBackColor = false;
            this.lineHeader.StylePriority.UseForeColor = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Label 1";
            // 
            // paramValue5
            // 
            this.paramValue5.Description = "Parameter1";
            this.paramValue5.Name = "Value5";
            this.paramValue5.Visible = false;
            // 
            // paramFileCreatePath
            // 
            this.paramFileCreatePath.Name = "FileCreatePath";
            this.paramFileCreatePath.Visible = false;
            // 
            // RptDirectCDSLInstructionsReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.groupHeaderColumns,
            this.groupHeaderInfo,
            this.PageFooter,
            this.groupHeaderSub,
            this.groupFooterSubTotal,
            this.groupFooterTotal});
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(15F, 20F, 85F, 0F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramPDFName,
            this.paramValue3,
            this.paramIsShowFooterPageWise,
            this.paramHeaderLine1,
            this.paramHeaderLine2,
            this.paramHeaderLine3,
            this.paramHeaderLine4,
            this.paramTitle,
            this.paramValue2,
            this.paramHeaderLine6,
            this.paramValue1,
            this.paramValue4,
            this.paramAddSignOrLogo,
            this.paramValue5,
            this.paramHeaderExtra1,
            this.paramHeaderExtra2,
            this.paramImageHeight,
            this.paramNumber1,
            this.paramNumber2,
            this.paramDirectCDSL,
            this.paramFileCreatePath});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleOdd,
            this.styleLight,
            this.styleHighlight,
            this.styleEven,
            this.styleRow,
            this.styleGroupCaption,
            this.styleTotal,
            this.styleHeader,
            this.stylePadding,
            this.styleNormal,
            this.styleDetail});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
