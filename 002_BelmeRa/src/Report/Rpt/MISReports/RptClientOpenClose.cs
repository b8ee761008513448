/*
 * Defines a DevExpress report that lays out a grouped six-column table with per-group totals under
 * a company header block, and prepares it for output. InitializeComponent builds the bands, styles
 * and hidden parameters, and the constructor then adds defaults for four control parameters. A
 * caller sets the parameters and calls CreateDocument. That method reads ISPDF, HbHEIGHT and
 * SUBREPORT to shape the header and footer. It then either exports a PDF to a path built from
 * LoginDate and LOGID or builds the pages for other output types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using C = A.cfe94212e3317aeb84adbe9426c0e78b8;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.MISReports;
using DevExpress.XtraReports.UI;
using BelmeRa.Model.Reports;
using Ionic.Zip;
using System.ServiceModel;
using System.Drawing.Printing;

namespace BelmeRa.Report.Rpt.MISReports
{
    public class RptClientOpenClose : DevExpress.XtraReports.UI.XtraReport
    {
        XtraReport xtraReport1;

        private UserSC CurrUserObj { get; set; }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRControlStyle tableHeaderStyle;
        /// <summary>
        /// Outermost group header (level 2), kept together on one page and holding the company info
        /// table and a separator line. The title header is level 1 and the column header level 0,
        /// so detail rows nest inside all three.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand companyHeaderBand;
        private DevExpress.XtraReports.UI.XRLine headerLine;
        /// <summary>
        /// Six rows of equal weight 0.8 share a table 120 high, so each row is 20 high.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable companyInfoTable;
        private DevExpress.XtraReports.UI.XRTableRow sebiRegNoRow;
        private DevExpress.XtraReports.UI.XRTableCell sebiRegNoCell;
        private DevExpress.XtraReports.Parameters.Parameter SEBIRegNo;
        private DevExpress.XtraReports.UI.XRTableRow address1Row;
        private DevExpress.XtraReports.UI.XRTableCell address1Cell;
        private DevExpress.XtraReports.Parameters.Parameter companyAddress1;
        private DevExpress.XtraReports.UI.XRTableRow address2Row;
        private DevExpress.XtraReports.UI.XRTableCell address2Cell;
        private DevExpress.XtraReports.Parameters.Parameter companyAddress2;
        private DevExpress.XtraReports.UI.XRTableRow zipRow;
        private DevExpress.XtraReports.UI.XRTableCell zipCell;
        private DevExpress.XtraReports.Parameters.Parameter compZip;
        private DevExpress.XtraReports.UI.XRTableRow emailRow;
        private DevExpress.XtraReports.UI.XRTableCell emailCell;
        private DevExpress.XtraReports.Parameters.Parameter compEmail;
        private DevExpress.XtraReports.UI.XRTableRow websiteRow;
        private DevExpress.XtraReports.UI.XRTableCell websiteCell;
        private DevExpress.XtraReports.Parameters.Parameter compWebsite;
        private DevExpress.XtraReports.UI.XRTableRow columnHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell headerCell1;
        private DevExpress.XtraReports.UI.XRTableCell headerCell2;
        private DevExpress.XtraReports.UI.XRTableCell headerCell3;
        private DevExpress.XtraReports.UI.XRTableCell headerCell4;
        private DevExpress.XtraReports.UI.XRTableCell headerCell5;
        private DevExpress.XtraReports.UI.XRTableCell headerCell6;
        private DevExpress.XtraReports.UI.XRTableCell detailCell3;
        private DevExpress.XtraReports.UI.XRControlStyle evenRowStyle;
        private DevExpress.XtraReports.UI.XRControlStyle oddRowStyle;
        private DevExpress.XtraReports.UI.XRTableCell detailCell6;
        /// <summary>
        /// Carries the ClientStatusOpenCloseParam object. CreateDocument reads its REPORTOUTPUTTYPE
        /// and ISCLIENTWISEPDF to choose between export and page building.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter clientStatusOpenCloseParam;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLine topLine;
        private DevExpress.XtraReports.UI.XRControlStyle captionStyle;
        private DevExpress.XtraReports.UI.DetailBand detailBand;
        /// <summary>
        /// Alternates the even and odd row styles, and odd rows get a light grey background.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell detailCell1;
        private DevExpress.XtraReports.UI.XRTableCell detailCell2;
        private DevExpress.XtraReports.UI.XRTableCell detailCell4;
        private DevExpress.XtraReports.UI.XRTableCell detailCell5;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRControlStyle dataFieldStyle;
        private DevExpress.XtraReports.UI.XRTableCell totalCell3;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberInfo;
        private DevExpress.XtraReports.UI.XRTableRow totalRow;
        private DevExpress.XtraReports.UI.XRTableCell totalCell1;
        private DevExpress.XtraReports.UI.XRTableCell totalCell2;
        private DevExpress.XtraReports.UI.XRTableCell totalCell4;
        private DevExpress.XtraReports.UI.XRTableCell totalCell5;
        private DevExpress.XtraReports.UI.XRTableCell totalCell6;
        private DevExpress.XtraReports.UI.XRLabel headerLabel;
        private DevExpress.XtraReports.Parameters.Parameter compPhone;
        private DevExpress.XtraReports.UI.XRControlStyle highlightStyle;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRPageInfo lblToDate;
        private DevExpress.XtraReports.UI.XRTable columnHeaderTable;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.UI.XRControlStyle groupFooterStyle;
        private DevExpress.XtraReports.Parameters.Parameter LOGID;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        /// <summary>
        /// When false, CreateDocument hides the filter label and the two date items in the page
        /// footer, while the page label and page number stay.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter SUBREPORT;
        private DevExpress.XtraReports.Parameters.Parameter CMName1;
        private DevExpress.XtraReports.UI.XRControlStyle lightOrangeStyle;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.UI.XRControlStyle groupCaptionStyle;
        /// <summary>
        /// Integer height; when ISPDF is not "Y", a positive value replaces the 85-high top margin
        /// band.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter HbHEIGHT;
        /// <summary>
        /// Holds the totals table. Its cells 3 to 6 bind the same fields as detail cells 3 to 6,
        /// with summaries running per group, so each total restarts at a new group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;
        private DevExpress.XtraReports.UI.XRTable totalTable;
        /// <summary>
        /// Repeats on every page, as the title header does, so each page of rows starts with the
        /// column captions.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand columnHeaderBand;
        /// <summary>
        /// Only the exact string "Y" keeps the logo and the company header values. Any other value
        /// clears them.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter ISPDF;
        private DevExpress.XtraReports.UI.XRLabel lblReportFilter;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRLabel pageLabel;
        private DevExpress.XtraReports.UI.XRControlStyle groupDataStyle;
        private DevExpress.XtraReports.UI.XRControlStyle detailTableStyle;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRLabel titleLabel;
        /// <summary>
        /// Holds the phone-bound header label, the top line and the logo. Its height of 85 matches
        /// the 85 top margin set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand2;
        private DevExpress.XtraReports.UI.GroupHeaderBand titleHeaderBand;
        private DevExpress.XtraReports.Parameters.Parameter LoginDate;

        /// <summary>
        /// constructor
        /// </summary>
        public RptClientOpenClose()
        {
            // Designer setup runs first, so the parameters added below are appended after the
            // designer's own list.
            InitializeComponent();
            // These two get no type or value here and stay empty until a caller sets them.
            foreach (string name in new[] { "clientStatusOpenCloseParam", "ISPDF" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
            // A default of 0 fails the greater-than-zero test in CreateDocument, so the top margin
            // band keeps its designed height.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "HbHEIGHT", Type = typeof(int), Value = 0, Visible = false });
            // A default of false makes CreateDocument hide the footer's filter and date items
            // unless a caller sets true.
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "SUBREPORT", Type = typeof(bool), Value = false, Visible = false });
        }

        /// <summary>
        /// Create document.
        /// </summary>
        /// <param name="buildPagesInBackground">true if report pages should be built asynchronously in a background thread; otherwise, false.</param>
        public override void CreateDocument(bool buildPagesInBackground)
        {
            // What gets built depends on REPORTOUTPUTTYPE. A PDF that is not client-wise is
            // exported to a file, and any other type builds the document.
            // Every failure reaches the caller as a FaultException.
            try
            {

                // The as cast yields null when the value is missing or of another type. That null
                // then throws at the REPORTOUTPUTTYPE read below, after the header and footer
                // steps have run, and reaches the caller as a FaultException from the general
                // catch.
                var parameters = Parameters["clientStatusOpenCloseParam"].Value as ClientStatusOpenCloseParam;
                xtraReport1 = this;

                if (Convert.ToString(Parameters["ISPDF"].Value) == "Y")
                {
                    // The logo path comes from MainMDI.GetCompanyLogoFullName, and the company
                    // parameters keep whatever the caller set.
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {

                    // Any ISPDF value other than "Y" blanks every company header parameter and
                    // drops the logo.
                    SEBIRegNo.Value = string.Empty;
                    companyAddress1.Value = string.Empty;
                    companyAddress2.Value = string.Empty;
                    compZip.Value = string.Empty;
                    compPhone.Value = string.Empty;
                    compWebsite.Value = string.Empty;
                    CMName1.Value = string.Empty;
                    compEmail.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;

                    //to Set Header Height  EXCEL PDF Only
                    if (Convert.ToInt32(Parameters["HbHEIGHT"].Value) > 0)
                        this.topMarginBand2.HeightF = Convert.ToInt32(Parameters["HbHEIGHT"].Value);
                }

                //if Subreport is not true then hide below controls
                if (!Convert.ToBoolean(Parameters["SUBREPORT"].Value))
                {
                    // Only the page label and page number remain in the footer in this case.
                    this.lblReportFilter.Visible = false;
                    this.lblToDate.Visible = false;
                    this.xrLabel7.Visible = false;
                    this.xrPageInfo3.Visible = false;
                }

                if (parameters.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // A client-wise PDF falls through both branches, so this call builds and
                    // exports nothing for it.
                    if (!parameters.ISCLIENTWISEPDF)
                    {
                        // Null parameter values interpolate as empty text. For example, LoginDate
                        // "x" and LOGID "y" give x\y, a path relative to the working directory.
                        string fileName = $@"{LoginDate.Value}\{LOGID.Value}";
                        // Passing false builds the pages on this thread, so they exist before
                        // ExportToPdf runs.
                        base.CreateDocument(false);
                        ExportToPdf(fileName, null);
                    }
                }

                if (parameters.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    // Every output type other than PDF builds pages here. The PDF path builds them
                    // through the base method just before its export.
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException err)
            {
                // The custom exception's FaultDetail.Header is appended to a fixed message. The
                // general catch below does not catch this throw, since sibling handlers of one try
                // never catch each other's exceptions.
                throw new FaultException("Either Data not found or error occured.  " + err.FaultDetail.Header);
            }
            catch (Exception exc)
            {
                // Interpolating exc uses its ToString, so the fault text carries the exception
                // type, message and stack trace.
                throw new FaultException($@"{string.Empty}{exc}");
            }
        }

        /// <summary>
        /// dispose object
        /// </summary>
        /// <param name="disposing">Indicates whether to release both managed and unmanaged resources</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on a managed dispose, while base.Dispose
            // runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every band, control, style and parameter, wires them into the report, and pairs
        /// the opening BeginInit calls with EndInit calls at the end. The A4 page is 827 by 1169
        /// with side margins of 15 and 20, which leaves 792 of width. The tables start at x 4 and
        /// are about 784 wide, so they end near 788. Cell weights set the column proportions. Total
        /// cells 1 and 2 weigh about 0.845 each, about 1.691 together, which matches detail cells 1
        /// and 2 (about 0.381 plus 1.310), so the total caption spans the first two columns.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.tableHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.companyHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.columnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.evenRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.oddRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.detailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.zipRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.clientStatusOpenCloseParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.address2Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.headerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.topLine = new DevExpress.XtraReports.UI.XRLine();
            this.captionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.detailBand = new DevExpress.XtraReports.UI.DetailBand();
            this.headerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.websiteCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.dataFieldStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.totalCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.totalRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.zipCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.address2Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyAddress1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.highlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sebiRegNoRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblToDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.compEmail = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyAddress2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.columnHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.totalCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.headerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.emailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.LOGID = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.SUBREPORT = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.CMName1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.SEBIRegNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.lightOrangeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.compZip = new DevExpress.XtraReports.Parameters.Parameter();
            this.websiteRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.compPhone = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.address1Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.headerLine = new DevExpress.XtraReports.UI.XRLine();
            this.HbHEIGHT = new DevExpress.XtraReports.Parameters.Parameter();
            this.compWebsite = new DevExpress.XtraReports.Parameters.Parameter();
            this.totalCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sebiRegNoCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterBand1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.columnHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.totalTable = new DevExpress.XtraReports.UI.XRTable();
            this.headerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ISPDF = new DevExpress.XtraReports.Parameters.Parameter();
            this.emailCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReportFilter = new DevExpress.XtraReports.UI.XRLabel();
            this.address1Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.groupDataStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.detailTableStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand2 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.titleHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.headerCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.totalCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.LoginDate = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.companyInfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // tableHeaderStyle
            // 
            this.tableHeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.tableHeaderStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.tableHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.tableHeaderStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            this.tableHeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.tableHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // companyHeaderBand
            // 
            this.companyHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerLine,
            this.companyInfoTable});
            this.companyHeaderBand.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(C.c837270baa5ad10f2cf2d629f68f1d7ea(192334), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.companyHeaderBand.HeightF = 138.75F;
            this.companyHeaderBand.KeepTogether = true;
            this.companyHeaderBand.Level = 2;
            this.companyHeaderBand.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191158);
            // 
            // columnHeaderRow
            // 
            this.columnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerCell1,
            this.headerCell2,
            this.headerCell3,
            this.headerCell4,
            this.headerCell5,
            this.headerCell6});
            this.columnHeaderRow.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(190432);
            this.columnHeaderRow.Weight = 1D;
            // 
            // detailCell3
            // 
            this.detailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(193338))});
            this.detailCell3.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191019);
            this.detailCell3.Weight = 0.3466606472268032D;
            // 
            // evenRowStyle
            // 
            this.evenRowStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.2F);
            this.evenRowStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            this.evenRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // oddRowStyle
            // 
            this.oddRowStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.oddRowStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.2F);
            this.oddRowStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            this.oddRowStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.oddRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // detailCell6
            // 
            this.detailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(193351))});
            this.detailCell6.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191044);
            this.detailCell6.Weight = 0.3201126753194946D;
            // 
            // zipRow
            // 
            this.zipRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.zipCell});
            this.zipRow.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191333);
            this.zipRow.Weight = 0.8D;
            // 
            // clientStatusOpenCloseParam
            // 
            this.clientStatusOpenCloseParam.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.clientStatusOpenCloseParam.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114781);
            this.clientStatusOpenCloseParam.Visible = false;
            // 
            // parameter1
            // 
            this.parameter1.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.parameter1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(156692);
            this.parameter1.Type = typeof(int);
            this.parameter1.ValueInfo = C.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.parameter1.Visible = false;
            // 
            // address2Cell
            // 
            this.address2Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.companyAddress2, C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.address2Cell.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191306);
            this.address2Cell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.address2Cell.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(191306);
            this.address2Cell.Weight = 3D;
            // 
            // parameter2
            // 
            this.parameter2.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.parameter2.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114758);
            this.parameter2.Type = typeof(int);
            this.parameter2.ValueInfo = C.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.parameter2.Visible = false;
            // 
            // headerCell2
            // 
            this.headerCell2.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(192606);
            this.headerCell2.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(111392);
            this.headerCell2.Weight = 1.309812193696695D;
            // 
            // headerCell6
            // 
            this.headerCell6.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(190836);
            this.headerCell6.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(193368);
            this.headerCell6.Weight = 0.32011236096356577D;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188871);
            this.bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topLine
            // 
            this.topLine.BackColor = System.Drawing.Color.Transparent;
            this.topLine.ForeColor = System.Drawing.Color.Gray;
            this.topLine.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.topLine.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189974);
            this.topLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.topLine.StylePriority.UseBackColor = false;
            this.topLine.StylePriority.UseForeColor = false;
            // 
            // captionStyle
            // 
            this.captionStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.captionStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            this.captionStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // detailBand
            // 
            this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.detailBand.HeightF = 27F;
            this.detailBand.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188248);
            this.detailBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detailBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // headerCell3
            // 
            this.headerCell3.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(192090);
            this.headerCell3.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(193377);
            this.headerCell3.Weight = 0.34666076792117745D;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.xrPictureBox1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(190880);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // websiteCell
            // 
            this.websiteCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.compWebsite, C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.websiteCell.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191462);
            this.websiteCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.websiteCell.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(191462);
            this.websiteCell.Weight = 3D;
            // 
            // dataFieldStyle
            // 
            this.dataFieldStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191606);
            this.dataFieldStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // detailRow
            // 
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailCell1,
            this.detailCell2,
            this.detailCell3,
            this.detailCell4,
            this.detailCell5,
            this.detailCell6});
            this.detailRow.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188767);
            this.detailRow.Weight = 1D;
            // 
            // totalCell3
            // 
            this.totalCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(193338))});
            this.totalCell3.ForeColor = System.Drawing.Color.White;
            this.totalCell3.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            this.totalCell3.StylePriority.UseForeColor = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell3.Summary = xrSummary1;
            this.totalCell3.Weight = 0.346659771402974D;
            // 
            // companyInfoTable
            // 
            this.companyInfoTable.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.companyInfoTable.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191183);
            this.companyInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.sebiRegNoRow,
            this.address1Row,
            this.address2Row,
            this.zipRow,
            this.emailRow,
            this.websiteRow});
            this.companyInfoTable.SizeF = new System.Drawing.SizeF(783.9999F, 120F);
            // 
            // pageNumberInfo
            // 
            this.pageNumberInfo.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.pageNumberInfo.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191583);
            this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageNumberInfo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.pageNumberInfo.StylePriority.UseFont = false;
            // 
            // totalRow
            // 
            this.totalRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.totalCell1,
            this.totalCell2,
            this.totalCell3,
            this.totalCell4,
            this.totalCell5,
            this.totalCell6});
            this.totalRow.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188295);
            this.totalRow.Weight = 1D;
            // 
            // headerLabel
            // 
            this.headerLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.compPhone, C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.headerLabel.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F);
            this.headerLabel.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.headerLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.headerLabel.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            this.headerLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.headerLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.headerLabel.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.headerLabel.StylePriority.UseFont = false;
            this.headerLabel.StylePriority.UseForeColor = false;
            this.headerLabel.StylePriority.UseTextAlignment = false;
            this.headerLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // zipCell
            // 
            this.zipCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.compZip, C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.zipCell.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191358);
            this.zipCell.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(191358);
            this.zipCell.Weight = 3D;
            // 
            // address2Row
            // 
            this.address2Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.address2Cell});
            this.address2Row.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191281);
            this.address2Row.Weight = 0.7999999999999999D;
            // 
            // detailCell4
            // 
            this.detailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(193394))});
            this.detailCell4.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(190495);
            this.detailCell4.Weight = 0.306915615892162D;
            // 
            // companyAddress1
            // 
            this.companyAddress1.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.companyAddress1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114264);
            this.companyAddress1.Visible = false;
            // 
            // highlightStyle
            // 
            this.highlightStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.highlightStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189537);
            // 
            // detailCell1
            // 
            this.detailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(69251))});
            this.detailCell1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            this.detailCell1.Weight = 0.38099524766312687D;
            // 
            // sebiRegNoRow
            // 
            this.sebiRegNoRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.sebiRegNoCell});
            this.sebiRegNoRow.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188603);
            this.sebiRegNoRow.Weight = 0.8D;
            // 
            // parameter3
            // 
            this.parameter3.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.parameter3.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114708);
            this.parameter3.Visible = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel7.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189568);
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(189387);
            // 
            // lblToDate
            // 
            this.lblToDate.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.lblToDate.Format = C.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            this.lblToDate.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.lblToDate.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191514);
            this.lblToDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblToDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblToDate.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.lblToDate.StylePriority.UseFont = false;
            // 
            // compEmail
            // 
            this.compEmail.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.compEmail.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(118024);
            this.compEmail.Visible = false;
            // 
            // detailCell2
            // 
            this.detailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(69274))});
            this.detailCell2.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188940);
            this.detailCell2.Weight = 1.3098121988479765D;
            // 
            // companyAddress2
            // 
            this.companyAddress2.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.companyAddress2.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114293);
            this.companyAddress2.Visible = false;
            // 
            // columnHeaderTable
            // 
            this.columnHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.columnHeaderTable.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189989);
            this.columnHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.columnHeaderRow});
            this.columnHeaderTable.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.columnHeaderTable.StyleName = C.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            this.columnHeaderTable.StylePriority.UseTextAlignment = false;
            this.columnHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // parameter4
            // 
            this.parameter4.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.parameter4.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114601);
            this.parameter4.Visible = false;
            // 
            // totalCell2
            // 
            this.totalCell2.ForeColor = System.Drawing.Color.White;
            this.totalCell2.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            this.totalCell2.StylePriority.UseForeColor = false;
            this.totalCell2.StylePriority.UseTextAlignment = false;
            this.totalCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalCell2.Weight = 0.8454041611674661D;
            // 
            // totalCell6
            // 
            this.totalCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(193351))});
            this.totalCell6.ForeColor = System.Drawing.Color.White;
            this.totalCell6.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188742);
            this.totalCell6.StylePriority.UseForeColor = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell6.Summary = xrSummary2;
            this.totalCell6.Weight = 0.3201126753194946D;
            // 
            // groupFooterStyle
            // 
            this.groupFooterStyle.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.groupFooterStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.groupFooterStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189728);
            // 
            // headerCell4
            // 
            this.headerCell4.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(192445);
            this.headerCell4.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(193411);
            this.headerCell4.Weight = 0.306915301406457D;
            // 
            // emailRow
            // 
            this.emailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.emailCell});
            this.emailRow.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191385);
            this.emailRow.Weight = 0.8D;
            // 
            // detailCell5
            // 
            this.detailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(193420))});
            this.detailCell5.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(192265);
            this.detailCell5.Weight = 0.3355036150504368D;
            // 
            // totalCell1
            // 
            this.totalCell1.ForeColor = System.Drawing.Color.White;
            this.totalCell1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            this.totalCell1.StylePriority.UseForeColor = false;
            this.totalCell1.StylePriority.UseTextAlignment = false;
            this.totalCell1.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(192595);
            this.totalCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.totalCell1.Weight = 0.8454041611674661D;
            // 
            // LOGID
            // 
            this.LOGID.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.LOGID.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(28406);
            this.LOGID.Visible = false;
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.xrPageInfo3.Format = C.c837270baa5ad10f2cf2d629f68f1d7ea(189404);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo3.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191541);
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // SUBREPORT
            // 
            this.SUBREPORT.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.SUBREPORT.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114216);
            this.SUBREPORT.Type = typeof(bool);
            this.SUBREPORT.ValueInfo = C.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            this.SUBREPORT.Visible = false;
            // 
            // detailTable
            // 
            this.detailTable.EvenStyleName = C.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.detailTable.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189751);
            this.detailTable.OddStyleName = C.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.detailTable.StyleName = C.c837270baa5ad10f2cf2d629f68f1d7ea(97024);
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CMName1
            // 
            this.CMName1.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.CMName1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114638);
            this.CMName1.Visible = false;
            // 
            // SEBIRegNo
            // 
            this.SEBIRegNo.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.SEBIRegNo.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114235);
            this.SEBIRegNo.Visible = false;
            // 
            // lightOrangeStyle
            // 
            this.lightOrangeStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.lightOrangeStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.2F);
            this.lightOrangeStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189768);
            // 
            // compZip
            // 
            this.compZip.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.compZip.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114322);
            this.compZip.Visible = false;
            // 
            // websiteRow
            // 
            this.websiteRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.websiteCell});
            this.websiteRow.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191437);
            this.websiteRow.Weight = 0.8D;
            // 
            // compPhone
            // 
            this.compPhone.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.compPhone.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114365);
            this.compPhone.Visible = false;
            // 
            // parameter5
            // 
            this.parameter5.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.parameter5.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(119780);
            this.parameter5.Visible = false;
            // 
            // address1Cell
            // 
            this.address1Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.companyAddress1, C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.address1Cell.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191254);
            this.address1Cell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.address1Cell.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(191254);
            this.address1Cell.Weight = 3D;
            // 
            // groupCaptionStyle
            // 
            this.groupCaptionStyle.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.groupCaptionStyle.BorderColor = System.Drawing.Color.White;
            this.groupCaptionStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.groupCaptionStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.groupCaptionStyle.BorderWidth = 1F;
            this.groupCaptionStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.groupCaptionStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(190288);
            this.groupCaptionStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.groupCaptionStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // headerLine
            // 
            this.headerLine.BackColor = System.Drawing.Color.Transparent;
            this.headerLine.ForeColor = System.Drawing.Color.Gray;
            this.headerLine.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.headerLine.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189022);
            this.headerLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.headerLine.StylePriority.UseBackColor = false;
            this.headerLine.StylePriority.UseForeColor = false;
            // 
            // HbHEIGHT
            // 
            this.HbHEIGHT.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.HbHEIGHT.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114725);
            this.HbHEIGHT.Type = typeof(int);
            this.HbHEIGHT.ValueInfo = C.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.HbHEIGHT.Visible = false;
            // 
            // compWebsite
            // 
            this.compWebsite.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.compWebsite.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114392);
            this.compWebsite.Visible = false;
            // 
            // totalCell4
            // 
            this.totalCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(193394))});
            this.totalCell4.ForeColor = System.Drawing.Color.White;
            this.totalCell4.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            this.totalCell4.StylePriority.UseForeColor = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell4.Summary = xrSummary3;
            this.totalCell4.Weight = 0.306915615892162D;
            // 
            // sebiRegNoCell
            // 
            this.sebiRegNoCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.SEBIRegNo, C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.sebiRegNoCell.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191202);
            this.sebiRegNoCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.sebiRegNoCell.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(191202);
            this.sebiRegNoCell.Weight = 3D;
            // 
            // groupFooterBand1
            // 
            this.groupFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.totalTable});
            this.groupFooterBand1.HeightF = 25F;
            this.groupFooterBand1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(192570);
            this.groupFooterBand1.StylePriority.UseTextAlignment = false;
            this.groupFooterBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // columnHeaderBand
            // 
            this.columnHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.columnHeaderTable});
            this.columnHeaderBand.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(C.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.columnHeaderBand.HeightF = 25F;
            this.columnHeaderBand.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(190897);
            this.columnHeaderBand.RepeatEveryPage = true;
            // 
            // totalTable
            // 
            this.totalTable.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.totalTable.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188278);
            this.totalTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.totalRow});
            this.totalTable.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.totalTable.StyleName = C.c837270baa5ad10f2cf2d629f68f1d7ea(189728);
            this.totalTable.StylePriority.UseTextAlignment = false;
            this.totalTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // headerCell1
            // 
            this.headerCell1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(192497);
            this.headerCell1.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(111369);
            this.headerCell1.Weight = 0.3809953110585521D;
            // 
            // ISPDF
            // 
            this.ISPDF.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.ISPDF.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114576);
            this.ISPDF.Visible = false;
            // 
            // emailCell
            // 
            this.emailCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.compEmail, C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.emailCell.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            this.emailCell.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.emailCell.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            this.emailCell.Weight = 3D;
            // 
            // lblReportFilter
            // 
            this.lblReportFilter.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.lblReportFilter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblReportFilter.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191489);
            this.lblReportFilter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportFilter.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblReportFilter.StylePriority.UseFont = false;
            this.lblReportFilter.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(189487);
            // 
            // address1Row
            // 
            this.address1Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.address1Cell});
            this.address1Row.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191229);
            this.address1Row.Weight = 0.7999999999999999D;
            // 
            // pageFooterBand1
            // 
            this.pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblReportFilter,
            this.lblToDate,
            this.xrLabel7,
            this.xrPageInfo3,
            this.pageLabel,
            this.pageNumberInfo});
            this.pageFooterBand1.HeightF = 13.33333F;
            this.pageFooterBand1.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189235);
            // 
            // groupDataStyle
            // 
            this.groupDataStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.groupDataStyle.BorderColor = System.Drawing.Color.White;
            this.groupDataStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.groupDataStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.groupDataStyle.BorderWidth = 1F;
            this.groupDataStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.groupDataStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189585);
            this.groupDataStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // detailTableStyle
            // 
            this.detailTableStyle.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.detailTableStyle.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(97024);
            // 
            // parameter6
            // 
            this.parameter6.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.parameter6.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191660);
            this.parameter6.Visible = false;
            // 
            // pageLabel
            // 
            this.pageLabel.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.pageLabel.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.pageLabel.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(191564);
            this.pageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageLabel.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.pageLabel.StylePriority.UseFont = false;
            this.pageLabel.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(189314);
            // 
            // parameter7
            // 
            this.parameter7.Description = C.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.parameter7.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(114555);
            this.parameter7.Visible = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new DevExpress.Drawing.DXFont(C.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(83.7753F, 0F);
            this.titleLabel.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(190396);
            this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.titleLabel.SizeF = new System.Drawing.SizeF(586.6354F, 29.25002F);
            this.titleLabel.StylePriority.UseFont = false;
            this.titleLabel.StylePriority.UseForeColor = false;
            this.titleLabel.StylePriority.UseTextAlignment = false;
            this.titleLabel.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(193437);
            this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // topMarginBand2
            // 
            this.topMarginBand2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.headerLabel,
            this.topLine,
            this.xrPictureBox1});
            this.topMarginBand2.HeightF = 85F;
            this.topMarginBand2.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188852);
            this.topMarginBand2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // titleHeaderBand
            // 
            this.titleHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel});
            this.titleHeaderBand.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(C.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.titleHeaderBand.HeightF = 34.37503F;
            this.titleHeaderBand.Level = 1;
            this.titleHeaderBand.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(192672);
            this.titleHeaderBand.RepeatEveryPage = true;
            // 
            // headerCell5
            // 
            this.headerCell5.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(189208);
            this.headerCell5.Text = C.c837270baa5ad10f2cf2d629f68f1d7ea(193603);
            this.headerCell5.Weight = 0.3355040649535525D;
            // 
            // totalCell5
            // 
            this.totalCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(C.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, C.c837270baa5ad10f2cf2d629f68f1d7ea(193420))});
            this.totalCell5.ForeColor = System.Drawing.Color.White;
            this.totalCell5.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(188655);
            this.totalCell5.StylePriority.UseForeColor = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.totalCell5.Summary = xrSummary4;
            this.totalCell5.Weight = 0.3355036150504368D;
            // 
            // LoginDate
            // 
            this.LoginDate.Name = C.c837270baa5ad10f2cf2d629f68f1d7ea(28389);
            this.LoginDate.Visible = false;
            // 
            // RptClientOpenClose
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.topMarginBand2,
            this.bottomMarginBand1,
            this.columnHeaderBand,
            this.titleHeaderBand,
            this.companyHeaderBand,
            this.pageFooterBand1,
            this.groupFooterBand1});
            this.Margins = new DevExpress.Drawing.DXMargins(15F, 20F, 85F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.LOGID,
            this.parameter6,
            this.SUBREPORT,
            this.SEBIRegNo,
            this.companyAddress1,
            this.companyAddress2,
            this.compZip,
            this.compPhone,
            this.parameter5,
            this.compWebsite,
            this.parameter7,
            this.parameter3,
            this.ISPDF,
            this.parameter4,
            this.CMName1,
            this.compEmail,
            this.HbHEIGHT,
            this.parameter2,
            this.parameter1,
            this.clientStatusOpenCloseParam,
            this.LoginDate});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.oddRowStyle,
            this.highlightStyle,
            this.lightOrangeStyle,
            this.evenRowStyle,
            this.groupDataStyle,
            this.groupCaptionStyle,
            this.groupFooterStyle,
            this.tableHeaderStyle,
            this.dataFieldStyle,
            this.captionStyle,
            this.detailTableStyle});
            this.Version = C.c837270baa5ad10f2cf2d629f68f1d7ea(190334);
            ((System.ComponentModel.ISupportInitialize)(this.companyInfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
