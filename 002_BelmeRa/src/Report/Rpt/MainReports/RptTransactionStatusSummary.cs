/*
 * Prints one row per data item with a serial number, status and count, grouped by client and
 * transaction type, under a company header, a report title and column headers, with a footer
 * showing print date, time and page number. CreateDocument first reads the "Param" parameter as a
 * StatusofTransactionsParam, along with other named parameters. These set the logo, keep or blank
 * the company header lines, resize the top margin band and hide footer captions. It then either
 * builds the pages synchronously and writes a PDF file, or builds them with the caller's
 * background flag. Errors are rethrown as FaultException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;

namespace BelmeRa.Report.Rpt.MainReports
{
    public class RptTransactionStatusSummary
        : DevExpress.XtraReports.UI.XtraReport
    {
        // The Utility names this report reads; their values are not in the source, so each member holds its own name.
        internal static class Utility
        {
            internal const string ReportMsgExceptionHeader = nameof(ReportMsgExceptionHeader);
        }
        private List<StatusofTransactionSummaryEODSC> StatusSummaryData;
        private XtraReport xrPicDPLogo;
        private UserSC currUser;
        private System.ComponentModel.IContainer components = null;

        private XRTableCell cellHeaderCol1;
        private XRControlStyle styleTableHeader;
        private XRTableRow rowCompanyLine2;
        private XRTableCell cellCompanyLine2;
        private Parameter paramCompanyLine2;
        private Parameter paramCompanyLine5;
        private GroupHeaderBand groupHeaderColumns;
        private XRTable tableColumnHeader;
        private XRTableRow rowColumnHeader;
        private XRTableCell cellHeaderCol2;
        private XRTableCell cellHeaderCol3;
        private XRTableRow rowDetail;
        private XRTableCell cellDetailCol1;
        private XRTableCell cellDetailCol2;
        private XRTableCell cellDetailCol3;
        private XRTableCell cellCompanyLine4;
        private Parameter paramCompanyLine4;
        private BottomMarginBand bottomMarginBand;
        private XRControlStyle styleDefault;
        private Parameter paramCompanyLine6;
        private XRControlStyle styleLightBordered;
        private XRLine lineCompanyHeader;
        private XRLabel lblFooterCaption2;
        private Parameter paramExtra1;
        private Parameter paramHeaderHeight;
        private XRTableCell cellCompanyLine1;
        /// <summary>
        /// Field names differ from the Parameter.Name values (this one is HeaderLine1), and
        /// Parameters[...] lookups must use the Name, as CreateDocument does.
        /// </summary>
        private Parameter paramCompanyLine1;
        private Parameter paramExtra2;
        private XRLabel lblFooterCaption1;
        private Parameter paramExtraNumber;
        private XRLabel lblReportTitle;
        private XRControlStyle styleOddRow;
        private XRLine lineTopMargin;
        private XRPageInfo pageInfoPageNumber;
        private TopMarginBand headerPanel;
        private XRLabel lblCompanyTitle;
        private Parameter paramCompanyTitle;
        private XRPictureBox xrPictureBox1;
        private Parameter paramCurrStatementDate;
        private XRTable tableDetail;
        private XRLabel lblPageCaption;
        private XRTableRow rowCompanyLine5;
        private XRTableCell cellCompanyLine5;
        private Parameter paramExtra3;
        private XRControlStyle styleDetailTable;
        private XRControlStyle styleHighlight;
        private XRPageInfo pageInfoFooterDate;
        private Parameter paramShowReportHeader;
        private XRTableCell cellCompanyLine6;
        private Parameter paramReportParam;
        private Parameter paramReportCompanyHeaderHeightDefault;
        private XRControlStyle styleGroupHeader;
        private Parameter paramExtra4;
        private XRTableRow rowCompanyLine6;
        private XRControlStyle styleNormal;
        private XRControlStyle styleAlert;
        private DetailBand detailBand;
        private XRTableRow rowCompanyLine1;
        private Parameter paramCompanyLine3;
        private Parameter paramDPBrochureIndicator;
        private GroupHeaderBand groupHeaderTitle;
        private XRTableRow rowCompanyLine4;
        private GroupHeaderBand groupHeaderCompany;
        private XRTable tableCompanyHeader;
        private XRTableRow rowCompanyLine3;
        private XRTableCell cellCompanyLine3;
        private XRPageInfo pageInfoFooterTime;
        private Parameter paramExtra5;
        private XRControlStyle styleOrange;
        private PageFooterBand pageFooterBand;
        private Parameter paramExtra6;
        private XRControlStyle styleEvenRow;
        private Parameter paramCurrStatementId;

        public RptTransactionStatusSummary()
        {
            InitializeComponent();
            // Adds sixteen hidden parameters after the designer ones, so callers can assign
            // Parameters[name] for each of these names.
            foreach (string name in new[] { "_custodian", "_datarange", "_ReportLine1", "_ReportLine2", "_ReportLine3", "_ReportLine4",
                "CompanyName1", "CompanyName", "Parameterrr1", "Parameter1", "_PreOrPrintIndicator", "_OutPut", "Parameter3", "Parameter4",
                "Parameter2", "_dr" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }
        //Method for PDF
        public override void CreateDocument(bool buildPagesInBackground)
        {

            try
            {
                // The caller must have stored a StatusofTransactionsParam here; the as-cast gives
                // null for any other type.
                StatusofTransactionsParam rptParam = (Parameters["Param"].Value as StatusofTransactionsParam);
                xrPicDPLogo = this;
                StatusSummaryData = (DataSource as List<StatusofTransactionSummaryEODSC>);

                // Convert.ToString turns a null value into an empty string, so an unset indicator
                // takes the else branch; only this exact, case-sensitive value keeps the company
                // lines and loads the logo.
                if (Convert.ToString(Parameters["DPBrochureIndicator"].Value).Equals("RELI00DP"))//brochure-specific logo
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // All seven parameters bound to the company title and lines are emptied and
                    // the picture is cleared, so the company header prints nothing.
                    paramCompanyLine1.Value = string.Empty;
                    paramCompanyLine2.Value = string.Empty;
                    paramCompanyLine3.Value = string.Empty;
                    paramCompanyLine4.Value = string.Empty;
                    paramCompanyTitle.Value = string.Empty;
                    paramCompanyLine6.Value = string.Empty;
                    paramCompanyLine5.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;

                    // The top margin band is 85 by design; a positive value replaces it (60 gives
                    // a 60-unit band), while 0, the parameter's default, or a negative value
                    // leaves 85.
                    if (Convert.ToInt32(Parameters["ReportCompanyHeaderHeightDefault"].Value) > 0)
                    {
                        headerPanel.HeightF = Convert.ToInt32(Parameters["ReportCompanyHeaderHeightDefault"].Value);
                    }
                }
                // Hides the printed-on and time captions and their values, while the page caption
                // and number stay visible; the parameter defaults to True.
                if (!(Boolean)Parameters["ShowReportHeader"].Value)
                {
                    lblFooterCaption1.Visible = false;
                    pageInfoFooterDate.Visible = false;
                    lblFooterCaption2.Visible = false;
                    pageInfoFooterTime.Visible = false;
                }
                if (rptParam.REPORTOUTPUTTYPE == ReportOutputType.PDFFile)
                {
                    // When a client-wise PDF is requested, this method neither builds pages nor
                    // exports a file.
                    if (!rptParam.ISCLIENTWISEPDF)
                    {
                        // For example, statement id 12 and date value D give
                        // ReportSummary_12_D.pdf under Constants.Reports_Default_SavePath; the
                        // date part is formatted by string.Format with the current culture.
                        string strFile = string.Format(Constants.Reports_Default_SavePath + @"\ReportSummary_{0}_{1}.pdf",
                                                       Parameters["CurrStatementId"].Value,
                                                       Parameters["CurrStatementDate"].Value);
                        // Pages are built synchronously before ExportToPdf writes them, ignoring
                        // the caller's background flag.
                        base.CreateDocument(false);
                        ExportToPdf(strFile);
                    }
                }
                // Every output type other than PDFFile builds the pages here, and the PDF file
                // export above builds them before it exports.
                if (rptParam.REPORTOUTPUTTYPE != ReportOutputType.PDFFile)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (BelmeRa.Model.CustomException ex)
            {
                // Only the fault header of a CustomException is kept, prefixed by
                // Utility.ReportMsgExceptionHeader; this catch must stay ahead of the general one.
                throw new System.ServiceModel.FaultException(Utility.ReportMsgExceptionHeader + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                // Other exceptions pass on as their full ToString text, stack trace included.
                throw new System.ServiceModel.FaultException(string.Empty + ex);
            }
        }
        #region Property

        UserSC CurrUserObj { set { currUser = value; } get { return currUser; } }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The ClientId company group is the outermost (level 2) and is kept together. The title
        /// (level 1) and column header (level 0) groups both group by TransactionType and repeat on
        /// every page. Detail cells bind SrNo, Status and Count with the same weights as the header
        /// cells, so the columns line up. Rows alternate between styleOddRow and styleEvenRow on A4
        /// pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.cellHeaderCol1 = new XRTableCell();
            this.styleTableHeader = new XRControlStyle();
            this.rowCompanyLine2 = new XRTableRow();
            this.cellCompanyLine2 = new XRTableCell();
            this.paramCompanyLine2 = new Parameter();
            this.paramCompanyLine5 = new Parameter();
            this.groupHeaderColumns = new GroupHeaderBand();
            this.tableColumnHeader = new XRTable();
            this.rowColumnHeader = new XRTableRow();
            this.cellHeaderCol2 = new XRTableCell();
            this.cellHeaderCol3 = new XRTableCell();
            this.rowDetail = new XRTableRow();
            this.cellDetailCol1 = new XRTableCell();
            this.cellDetailCol2 = new XRTableCell();
            this.cellDetailCol3 = new XRTableCell();
            this.cellCompanyLine4 = new XRTableCell();
            this.paramCompanyLine4 = new Parameter();
            this.bottomMarginBand = new BottomMarginBand();
            this.styleDefault = new XRControlStyle();
            this.paramCompanyLine6 = new Parameter();
            this.styleLightBordered = new XRControlStyle();
            this.lineCompanyHeader = new XRLine();
            this.lblFooterCaption2 = new XRLabel();
            this.paramExtra1 = new Parameter();
            this.paramHeaderHeight = new Parameter();
            this.cellCompanyLine1 = new XRTableCell();
            this.paramCompanyLine1 = new Parameter();
            this.paramExtra2 = new Parameter();
            this.lblFooterCaption1 = new XRLabel();
            this.paramExtraNumber = new Parameter();
            this.lblReportTitle = new XRLabel();
            this.styleOddRow = new XRControlStyle();
            this.lineTopMargin = new XRLine();
            this.pageInfoPageNumber = new XRPageInfo();
            this.headerPanel = new TopMarginBand();
            this.lblCompanyTitle = new XRLabel();
            this.paramCompanyTitle = new Parameter();
            this.xrPictureBox1 = new XRPictureBox();
            this.paramCurrStatementDate = new Parameter();
            this.tableDetail = new XRTable();
            this.lblPageCaption = new XRLabel();
            this.rowCompanyLine5 = new XRTableRow();
            this.cellCompanyLine5 = new XRTableCell();
            this.paramExtra3 = new Parameter();
            this.styleDetailTable = new XRControlStyle();
            this.styleHighlight = new XRControlStyle();
            this.pageInfoFooterDate = new XRPageInfo();
            this.paramShowReportHeader = new Parameter();
            this.cellCompanyLine6 = new XRTableCell();
            this.paramReportParam = new Parameter();
            this.paramReportCompanyHeaderHeightDefault = new Parameter();
            this.styleGroupHeader = new XRControlStyle();
            this.paramExtra4 = new Parameter();
            this.rowCompanyLine6 = new XRTableRow();
            this.styleNormal = new XRControlStyle();
            this.styleAlert = new XRControlStyle();
            this.detailBand = new DetailBand();
            this.rowCompanyLine1 = new XRTableRow();
            this.paramCompanyLine3 = new Parameter();
            this.paramDPBrochureIndicator = new Parameter();
            this.groupHeaderTitle = new GroupHeaderBand();
            this.rowCompanyLine4 = new XRTableRow();
            this.groupHeaderCompany = new GroupHeaderBand();
            this.tableCompanyHeader = new XRTable();
            this.rowCompanyLine3 = new XRTableRow();
            this.cellCompanyLine3 = new XRTableCell();
            this.pageInfoFooterTime = new XRPageInfo();
            this.paramExtra5 = new Parameter();
            this.styleOrange = new XRControlStyle();
            this.pageFooterBand = new PageFooterBand();
            this.paramExtra6 = new Parameter();
            this.styleEvenRow = new XRControlStyle();
            this.paramCurrStatementId = new Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tableColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCompanyHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // cellHeaderCol1
            // 
            this.cellHeaderCol1.Name = "cellHeaderCol1";
            this.cellHeaderCol1.Text = "Sr. No.";
            this.cellHeaderCol1.Weight = 0.4885197646437428D;
            // 
            // styleTableHeader
            // 
            this.styleTableHeader.BackColor = Color.FromArgb(85, 101, 138);
            this.styleTableHeader.Font = new DXFont("Tahoma", 9F);
            this.styleTableHeader.ForeColor = Color.White;
            this.styleTableHeader.Name = "styleTableHeader";
            this.styleTableHeader.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.styleTableHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // rowCompanyLine2
            // 
            this.rowCompanyLine2.Cells.AddRange(new XRTableCell[] { this.cellCompanyLine2 });
            this.rowCompanyLine2.Name = "rowCompanyLine2";
            this.rowCompanyLine2.Weight = 0.7999999999999999D;
            // 
            // cellCompanyLine2
            // 
            this.cellCompanyLine2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramCompanyLine2, "Text", "") });
            this.cellCompanyLine2.Name = "cellCompanyLine2";
            this.cellCompanyLine2.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyLine2.Text = "cellCompanyLine2";
            this.cellCompanyLine2.Weight = 3D;
            // 
            // paramCompanyLine2
            // 
            this.paramCompanyLine2.Description = "Parameter";
            this.paramCompanyLine2.Name = "HeaderLine2";
            this.paramCompanyLine2.Visible = false;
            // 
            // paramCompanyLine5
            // 
            this.paramCompanyLine5.Description = "Parameter";
            this.paramCompanyLine5.Name = "HeaderLine5";
            this.paramCompanyLine5.Visible = false;
            // 
            // groupHeaderColumns
            // 
            this.groupHeaderColumns.Controls.AddRange(new XRControl[] { this.tableColumnHeader });
            this.groupHeaderColumns.GroupFields.AddRange(new GroupField[] { new GroupField("TransactionType", XRColumnSortOrder.Ascending) });
            this.groupHeaderColumns.HeightF = 25F;
            this.groupHeaderColumns.Name = "groupHeaderColumns";
            this.groupHeaderColumns.RepeatEveryPage = true;
            // 
            // tableColumnHeader
            // 
            this.tableColumnHeader.LocationFloat = new PointFloat(4.000258F, 0F);
            this.tableColumnHeader.Name = "tableColumnHeader";
            this.tableColumnHeader.Rows.AddRange(new XRTableRow[] { this.rowColumnHeader });
            this.tableColumnHeader.SizeF = new SizeF(783.9996F, 25F);
            this.tableColumnHeader.StyleName = "styleTableHeader";
            this.tableColumnHeader.StylePriority.UseTextAlignment = false;
            this.tableColumnHeader.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // rowColumnHeader
            // 
            this.rowColumnHeader.Cells.AddRange(new XRTableCell[] { this.cellHeaderCol1, this.cellHeaderCol2, this.cellHeaderCol3 });
            this.rowColumnHeader.Name = "rowColumnHeader";
            this.rowColumnHeader.Weight = 1D;
            // 
            // cellHeaderCol2
            // 
            this.cellHeaderCol2.Name = "cellHeaderCol2";
            this.cellHeaderCol2.Text = "Status";
            this.cellHeaderCol2.Weight = 1.5331233017352868D;
            // 
            // cellHeaderCol3
            // 
            this.cellHeaderCol3.Name = "cellHeaderCol3";
            this.cellHeaderCol3.Text = "Count";
            this.cellHeaderCol3.Weight = 0.9783569336209706D;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] { this.cellDetailCol1, this.cellDetailCol2, this.cellDetailCol3 });
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellDetailCol1
            // 
            this.cellDetailCol1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SrNo") });
            this.cellDetailCol1.Name = "cellDetailCol1";
            this.cellDetailCol1.Weight = 0.4885197304424451D;
            // 
            // cellDetailCol2
            // 
            this.cellDetailCol2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Status") });
            this.cellDetailCol2.Name = "cellDetailCol2";
            this.cellDetailCol2.Weight = 1.5331232776924404D;
            // 
            // cellDetailCol3
            // 
            this.cellDetailCol3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Count") });
            this.cellDetailCol3.Name = "cellDetailCol3";
            this.cellDetailCol3.Weight = 0.9783569918651147D;
            // 
            // cellCompanyLine4
            // 
            this.cellCompanyLine4.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramCompanyLine4, "Text", "") });
            this.cellCompanyLine4.Name = "cellCompanyLine4";
            this.cellCompanyLine4.Text = "cellCompanyLine4";
            this.cellCompanyLine4.Weight = 3D;
            // 
            // paramCompanyLine4
            // 
            this.paramCompanyLine4.Description = "Parameter";
            this.paramCompanyLine4.Name = "HeaderLine4";
            this.paramCompanyLine4.Visible = false;
            // 
            // bottomMarginBand
            // 
            this.bottomMarginBand.HeightF = 0F;
            this.bottomMarginBand.Name = "bottomMarginBand";
            this.bottomMarginBand.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = TextAlignment.TopLeft;
            // 
            // styleDefault
            // 
            this.styleDefault.Name = "styleDefault";
            this.styleDefault.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // paramCompanyLine6
            // 
            this.paramCompanyLine6.Description = "Parameter";
            this.paramCompanyLine6.Name = "HeaderLine6";
            this.paramCompanyLine6.Visible = false;
            // 
            // styleLightBordered
            // 
            this.styleLightBordered.BackColor = Color.FromArgb(238, 238, 238);
            this.styleLightBordered.BorderColor = Color.White;
            this.styleLightBordered.BorderDashStyle = BorderDashStyle.Solid;
            this.styleLightBordered.Borders = BorderSide.Right | BorderSide.Bottom;
            this.styleLightBordered.BorderWidth = 1F;
            this.styleLightBordered.Font = new DXFont("Tahoma", 9F);
            this.styleLightBordered.Name = "styleLightBordered";
            this.styleLightBordered.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lineCompanyHeader
            // 
            this.lineCompanyHeader.BackColor = Color.Transparent;
            this.lineCompanyHeader.ForeColor = Color.Gray;
            this.lineCompanyHeader.LocationFloat = new PointFloat(4.00002F, 128.75F);
            this.lineCompanyHeader.Name = "lineCompanyHeader";
            this.lineCompanyHeader.SizeF = new SizeF(783.9998F, 10F);
            this.lineCompanyHeader.StylePriority.UseBackColor = false;
            this.lineCompanyHeader.StylePriority.UseForeColor = false;
            // 
            // lblFooterCaption2
            // 
            this.lblFooterCaption2.Font = new DXFont("Arial", 7.8F);
            this.lblFooterCaption2.LocationFloat = new PointFloat(294.1977F, 0F);
            this.lblFooterCaption2.Name = "lblFooterCaption2";
            this.lblFooterCaption2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterCaption2.SizeF = new SizeF(60F, 13.33333F);
            this.lblFooterCaption2.StylePriority.UseFont = false;
            this.lblFooterCaption2.Text = "Time :";
            // 
            // paramExtra1
            // 
            this.paramExtra1.Description = "Parameter";
            this.paramExtra1.Name = "Extra1";
            this.paramExtra1.Visible = false;
            // 
            // paramHeaderHeight
            // 
            this.paramHeaderHeight.Description = "Parameter";
            this.paramHeaderHeight.Name = "HeaderHeight";
            this.paramHeaderHeight.Type = typeof(int);
            this.paramHeaderHeight.ValueInfo = "0";
            this.paramHeaderHeight.Visible = false;
            // 
            // cellCompanyLine1
            // 
            this.cellCompanyLine1.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramCompanyLine1, "Text", "") });
            this.cellCompanyLine1.Name = "cellCompanyLine1";
            this.cellCompanyLine1.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyLine1.Text = "cellCompanyLine1";
            this.cellCompanyLine1.Weight = 3D;
            // 
            // paramCompanyLine1
            // 
            this.paramCompanyLine1.Description = "Parameter";
            this.paramCompanyLine1.Name = "HeaderLine1";
            this.paramCompanyLine1.Visible = false;
            // 
            // paramExtra2
            // 
            this.paramExtra2.Description = "Parameter";
            this.paramExtra2.Name = "Extra2";
            this.paramExtra2.Visible = false;
            // 
            // lblFooterCaption1
            // 
            this.lblFooterCaption1.Font = new DXFont("Arial", 7.8F);
            this.lblFooterCaption1.LocationFloat = new PointFloat(0F, 0F);
            this.lblFooterCaption1.Name = "lblFooterCaption1";
            this.lblFooterCaption1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooterCaption1.SizeF = new SizeF(60F, 13.33333F);
            this.lblFooterCaption1.StylePriority.UseFont = false;
            this.lblFooterCaption1.Text = "Printed On :";
            // 
            // paramExtraNumber
            // 
            this.paramExtraNumber.Description = "Parameter";
            this.paramExtraNumber.Name = "ExtraNumber";
            this.paramExtraNumber.Type = typeof(int);
            this.paramExtraNumber.ValueInfo = "0";
            this.paramExtraNumber.Visible = false;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Font = new DXFont("Tahoma", 11F, DXFontStyle.Bold);
            this.lblReportTitle.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblReportTitle.LocationFloat = new PointFloat(33.95834F, 0F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.SizeF = new SizeF(730.2023F, 29.25002F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.Text = "Status of Transactions - Summary";
            this.lblReportTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // styleOddRow
            // 
            this.styleOddRow.BackColor = Color.FromArgb(238, 238, 238);
            this.styleOddRow.Font = new DXFont("Arial", 7.2F);
            this.styleOddRow.Name = "styleOddRow";
            this.styleOddRow.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.styleOddRow.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // lineTopMargin
            // 
            this.lineTopMargin.BackColor = Color.Transparent;
            this.lineTopMargin.ForeColor = Color.Gray;
            this.lineTopMargin.LocationFloat = new PointFloat(4.000267F, 75F);
            this.lineTopMargin.Name = "lineTopMargin";
            this.lineTopMargin.SizeF = new SizeF(783.9998F, 10F);
            this.lineTopMargin.StylePriority.UseBackColor = false;
            this.lineTopMargin.StylePriority.UseForeColor = false;
            // 
            // pageInfoPageNumber
            // 
            this.pageInfoPageNumber.Font = new DXFont("Arial", 7.8F);
            this.pageInfoPageNumber.LocationFloat = new PointFloat(721.3332F, 0F);
            this.pageInfoPageNumber.Name = "pageInfoPageNumber";
            this.pageInfoPageNumber.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoPageNumber.PageInfo = PageInfo.Number;
            this.pageInfoPageNumber.SizeF = new SizeF(66.66656F, 13.33333F);
            this.pageInfoPageNumber.StylePriority.UseFont = false;
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.AddRange(new XRControl[] { this.lblCompanyTitle, this.lineTopMargin, this.xrPictureBox1 });
            this.headerPanel.HeightF = 85F;
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.headerPanel.TextAlignment = TextAlignment.TopLeft;
            // 
            // lblCompanyTitle
            // 
            this.lblCompanyTitle.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramCompanyTitle, "Text", "") });
            this.lblCompanyTitle.Font = new DXFont("Tahoma", 12F);
            this.lblCompanyTitle.ForeColor = Color.FromArgb(85, 101, 138);
            this.lblCompanyTitle.LocationFloat = new PointFloat(4.000267F, 30.41665F);
            this.lblCompanyTitle.Name = "lblCompanyTitle";
            this.lblCompanyTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyTitle.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.lblCompanyTitle.SizeF = new SizeF(700.3435F, 20.00002F);
            this.lblCompanyTitle.StylePriority.UseFont = false;
            this.lblCompanyTitle.StylePriority.UseForeColor = false;
            this.lblCompanyTitle.StylePriority.UseTextAlignment = false;
            this.lblCompanyTitle.TextAlignment = TextAlignment.BottomLeft;
            // 
            // paramCompanyTitle
            // 
            this.paramCompanyTitle.Description = "Parameter";
            this.paramCompanyTitle.Name = "HeaderTitle";
            this.paramCompanyTitle.Visible = false;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new PointFloat(717.9998F, 10.00001F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(70F, 54.99999F);
            this.xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
            // 
            // paramCurrStatementDate
            // 
            this.paramCurrStatementDate.Description = "Parameter";
            this.paramCurrStatementDate.Name = "CurrStatementDate";
            this.paramCurrStatementDate.Visible = false;
            // 
            // tableDetail
            // 
            this.tableDetail.EvenStyleName = "styleEvenRow";
            this.tableDetail.LocationFloat = new PointFloat(4.000267F, 2F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.OddStyleName = "styleOddRow";
            this.tableDetail.Rows.AddRange(new XRTableRow[] { this.rowDetail });
            this.tableDetail.SizeF = new SizeF(783.9996F, 25F);
            this.tableDetail.StyleName = "styleDetailTable";
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // lblPageCaption
            // 
            this.lblPageCaption.Font = new DXFont("Arial", 7.8F);
            this.lblPageCaption.LocationFloat = new PointFloat(654.6666F, 0F);
            this.lblPageCaption.Name = "lblPageCaption";
            this.lblPageCaption.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPageCaption.SizeF = new SizeF(66.66663F, 13.33333F);
            this.lblPageCaption.StylePriority.UseFont = false;
            this.lblPageCaption.Text = "Page :";
            // 
            // rowCompanyLine5
            // 
            this.rowCompanyLine5.Cells.AddRange(new XRTableCell[] { this.cellCompanyLine5 });
            this.rowCompanyLine5.Name = "rowCompanyLine5";
            this.rowCompanyLine5.Weight = 0.8D;
            // 
            // cellCompanyLine5
            // 
            this.cellCompanyLine5.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramCompanyLine5, "Text", "") });
            this.cellCompanyLine5.Name = "cellCompanyLine5";
            this.cellCompanyLine5.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyLine5.Text = "cellCompanyLine5";
            this.cellCompanyLine5.Weight = 3D;
            // 
            // paramExtra3
            // 
            this.paramExtra3.Description = "Parameter";
            this.paramExtra3.Name = "Extra3";
            this.paramExtra3.Visible = false;
            // 
            // styleDetailTable
            // 
            this.styleDetailTable.Font = new DXFont("Arial", 7.8F);
            this.styleDetailTable.Name = "styleDetailTable";
            // 
            // styleHighlight
            // 
            this.styleHighlight.BackColor = Color.FromArgb(255, 255, 192);
            this.styleHighlight.Name = "styleHighlight";
            // 
            // pageInfoFooterDate
            // 
            this.pageInfoFooterDate.Font = new DXFont("Arial", 7.8F);
            this.pageInfoFooterDate.Format = "{0:dd/MM/yyyy}";
            this.pageInfoFooterDate.LocationFloat = new PointFloat(60F, 0F);
            this.pageInfoFooterDate.Name = "pageInfoFooterDate";
            this.pageInfoFooterDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoFooterDate.PageInfo = PageInfo.DateTime;
            this.pageInfoFooterDate.SizeF = new SizeF(71.66667F, 13.33333F);
            this.pageInfoFooterDate.StylePriority.UseFont = false;
            // 
            // paramShowReportHeader
            // 
            this.paramShowReportHeader.Description = "Parameter";
            this.paramShowReportHeader.Name = "ShowReportHeader";
            this.paramShowReportHeader.Type = typeof(bool);
            this.paramShowReportHeader.ValueInfo = "True";
            this.paramShowReportHeader.Visible = false;
            // 
            // cellCompanyLine6
            // 
            this.cellCompanyLine6.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramCompanyLine6, "Text", "") });
            this.cellCompanyLine6.Name = "cellCompanyLine6";
            this.cellCompanyLine6.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyLine6.Text = "cellCompanyLine6";
            this.cellCompanyLine6.Weight = 3D;
            // 
            // paramReportParam
            // 
            this.paramReportParam.Description = "Parameter";
            this.paramReportParam.Name = "Param";
            this.paramReportParam.Visible = false;
            // 
            // paramReportCompanyHeaderHeightDefault
            // 
            this.paramReportCompanyHeaderHeightDefault.Description = "Parameter";
            this.paramReportCompanyHeaderHeightDefault.Name = "ReportCompanyHeaderHeightDefault";
            this.paramReportCompanyHeaderHeightDefault.Type = typeof(int);
            this.paramReportCompanyHeaderHeightDefault.ValueInfo = "0";
            this.paramReportCompanyHeaderHeightDefault.Visible = false;
            // 
            // styleGroupHeader
            // 
            this.styleGroupHeader.BackColor = Color.FromArgb(212, 212, 212);
            this.styleGroupHeader.BorderColor = Color.White;
            this.styleGroupHeader.BorderDashStyle = BorderDashStyle.Solid;
            this.styleGroupHeader.Borders = BorderSide.Right | BorderSide.Bottom;
            this.styleGroupHeader.BorderWidth = 1F;
            this.styleGroupHeader.Font = new DXFont("Tahoma", 9F, DXFontStyle.Bold);
            this.styleGroupHeader.Name = "styleGroupHeader";
            this.styleGroupHeader.Padding = new PaddingInfo(8, 0, 0, 0, 100F);
            this.styleGroupHeader.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramExtra4
            // 
            this.paramExtra4.Description = "Parameter";
            this.paramExtra4.Name = "Extra4";
            this.paramExtra4.Visible = false;
            // 
            // rowCompanyLine6
            // 
            this.rowCompanyLine6.Cells.AddRange(new XRTableCell[] { this.cellCompanyLine6 });
            this.rowCompanyLine6.Name = "rowCompanyLine6";
            this.rowCompanyLine6.Weight = 0.8D;
            // 
            // styleNormal
            // 
            this.styleNormal.Font = new DXFont("Tahoma", 9F);
            this.styleNormal.Name = "styleNormal";
            this.styleNormal.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // styleAlert
            // 
            this.styleAlert.BackColor = Color.FromArgb(255, 224, 192);
            this.styleAlert.Font = new DXFont("Arial", 7.2F);
            this.styleAlert.Name = "styleAlert";
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new XRControl[] { this.tableDetail });
            this.detailBand.HeightF = 27F;
            this.detailBand.Name = "detailBand";
            this.detailBand.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = TextAlignment.TopLeft;
            // 
            // rowCompanyLine1
            // 
            this.rowCompanyLine1.Cells.AddRange(new XRTableCell[] { this.cellCompanyLine1 });
            this.rowCompanyLine1.Name = "rowCompanyLine1";
            this.rowCompanyLine1.Weight = 0.8D;
            // 
            // paramCompanyLine3
            // 
            this.paramCompanyLine3.Description = "Parameter";
            this.paramCompanyLine3.Name = "HeaderLine3";
            this.paramCompanyLine3.Visible = false;
            // 
            // paramDPBrochureIndicator
            // 
            this.paramDPBrochureIndicator.Description = "Parameter";
            this.paramDPBrochureIndicator.Name = "DPBrochureIndicator";
            this.paramDPBrochureIndicator.Visible = false;
            // 
            // groupHeaderTitle
            // 
            this.groupHeaderTitle.Controls.AddRange(new XRControl[] { this.lblReportTitle });
            this.groupHeaderTitle.GroupFields.AddRange(new GroupField[] { new GroupField("TransactionType", XRColumnSortOrder.Ascending) });
            this.groupHeaderTitle.HeightF = 29.25002F;
            this.groupHeaderTitle.Level = 1;
            this.groupHeaderTitle.Name = "groupHeaderTitle";
            this.groupHeaderTitle.RepeatEveryPage = true;
            // 
            // rowCompanyLine4
            // 
            this.rowCompanyLine4.Cells.AddRange(new XRTableCell[] { this.cellCompanyLine4 });
            this.rowCompanyLine4.Name = "rowCompanyLine4";
            this.rowCompanyLine4.Weight = 0.8D;
            // 
            // groupHeaderCompany
            // 
            this.groupHeaderCompany.Controls.AddRange(new XRControl[] { this.lineCompanyHeader, this.tableCompanyHeader });
            this.groupHeaderCompany.GroupFields.AddRange(new GroupField[] { new GroupField("ClientId", XRColumnSortOrder.Ascending) });
            this.groupHeaderCompany.HeightF = 138.75F;
            this.groupHeaderCompany.KeepTogether = true;
            this.groupHeaderCompany.Level = 2;
            this.groupHeaderCompany.Name = "groupHeaderCompany";
            // 
            // tableCompanyHeader
            // 
            this.tableCompanyHeader.LocationFloat = new PointFloat(4.00002F, 0F);
            this.tableCompanyHeader.Name = "tableCompanyHeader";
            this.tableCompanyHeader.Rows.AddRange(new XRTableRow[] { this.rowCompanyLine1, this.rowCompanyLine2, this.rowCompanyLine3, this.rowCompanyLine4, this.rowCompanyLine5, this.rowCompanyLine6 });
            this.tableCompanyHeader.SizeF = new SizeF(783.9999F, 120F);
            // 
            // rowCompanyLine3
            // 
            this.rowCompanyLine3.Cells.AddRange(new XRTableCell[] { this.cellCompanyLine3 });
            this.rowCompanyLine3.Name = "rowCompanyLine3";
            this.rowCompanyLine3.Weight = 0.7999999999999999D;
            // 
            // cellCompanyLine3
            // 
            this.cellCompanyLine3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.paramCompanyLine3, "Text", "") });
            this.cellCompanyLine3.Name = "cellCompanyLine3";
            this.cellCompanyLine3.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.cellCompanyLine3.Text = "cellCompanyLine3";
            this.cellCompanyLine3.Weight = 3D;
            // 
            // pageInfoFooterTime
            // 
            this.pageInfoFooterTime.Font = new DXFont("Arial", 7.8F);
            this.pageInfoFooterTime.Format = "{0:hh:mm tt}";
            this.pageInfoFooterTime.LocationFloat = new PointFloat(354.1977F, 0F);
            this.pageInfoFooterTime.Name = "pageInfoFooterTime";
            this.pageInfoFooterTime.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoFooterTime.PageInfo = PageInfo.DateTime;
            this.pageInfoFooterTime.SizeF = new SizeF(57.5F, 13.33333F);
            this.pageInfoFooterTime.StylePriority.UseFont = false;
            // 
            // paramExtra5
            // 
            this.paramExtra5.Description = "Parameter";
            this.paramExtra5.Name = "Extra5";
            this.paramExtra5.Visible = false;
            // 
            // styleOrange
            // 
            this.styleOrange.BackColor = Color.FromArgb(255, 140, 0);
            this.styleOrange.Font = new DXFont("Tahoma", 9F);
            this.styleOrange.Name = "styleOrange";
            // 
            // pageFooterBand
            // 
            this.pageFooterBand.Controls.AddRange(new XRControl[] { this.lblFooterCaption1, this.pageInfoFooterDate, this.lblFooterCaption2, this.pageInfoFooterTime, this.lblPageCaption, this.pageInfoPageNumber });
            this.pageFooterBand.HeightF = 13.33333F;
            this.pageFooterBand.Name = "pageFooterBand";
            // 
            // paramExtra6
            // 
            this.paramExtra6.Description = "Parameter";
            this.paramExtra6.Name = "Extra6";
            this.paramExtra6.Visible = false;
            // 
            // styleEvenRow
            // 
            this.styleEvenRow.Font = new DXFont("Arial", 7.2F);
            this.styleEvenRow.Name = "styleEvenRow";
            this.styleEvenRow.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // paramCurrStatementId
            // 
            this.paramCurrStatementId.Description = "Parameter";
            this.paramCurrStatementId.Name = "CurrStatementId";
            this.paramCurrStatementId.Visible = false;
            // 
            // RptTransactionStatusSummary
            // 
            this.Bands.AddRange(new Band[] {
                this.detailBand,
                this.headerPanel,
                this.bottomMarginBand,
                this.groupHeaderColumns,
                this.groupHeaderTitle,
                this.groupHeaderCompany,
                this.pageFooterBand});
            this.Margins = new DXMargins(15, 20, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DXPaperKind.A4;
            this.Parameters.AddRange(new Parameter[] {
                this.paramCurrStatementDate,
                this.paramExtra5,
                this.paramShowReportHeader,
                this.paramCompanyLine1,
                this.paramCompanyLine2,
                this.paramCompanyLine3,
                this.paramCompanyLine4,
                this.paramCompanyTitle,
                this.paramExtra4,
                this.paramCompanyLine6,
                this.paramExtra1,
                this.paramExtra2,
                this.paramDPBrochureIndicator,
                this.paramExtra6,
                this.paramCompanyLine5,
                this.paramExtra3,
                this.paramReportCompanyHeaderHeightDefault,
                this.paramHeaderHeight,
                this.paramExtraNumber,
                this.paramReportParam,
                this.paramCurrStatementId});
            this.StyleSheet.AddRange(new XRControlStyle[] {
                this.styleOddRow,
                this.styleHighlight,
                this.styleAlert,
                this.styleEvenRow,
                this.styleLightBordered,
                this.styleGroupHeader,
                this.styleOrange,
                this.styleTableHeader,
                this.styleDefault,
                this.styleNormal,
                this.styleDetailTable});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.tableColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableCompanyHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
