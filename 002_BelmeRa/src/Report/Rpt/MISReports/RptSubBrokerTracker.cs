/*
 * Builds a grouped A4 transaction report from bound data records, then either shows it on screen
 * or writes it to a PDF file. The constructor lays out the bands and parameters, then adds
 * fourteen more hidden parameters by name. CreateDocument reads the parameters and adjusts the
 * logo, header values, top margin and footer labels before it asks the base report to build pages.
 * Any exception raised inside CreateDocument leaves as a FaultException.
 */
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Documents;
using System.ServiceModel;
using System.Windows;
using DevExpress.Xpf.Core.ConditionalFormatting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;

namespace BelmeRa.Report.Rpt.MISReports
{
    public class RptSubBrokerTracker: DevExpress.XtraReports.UI.XtraReport
    {        
        List<ReportSubbrokertrackerSC> objList;
        XtraReport objReport;
        private double TempHeight;
        private UserSC _mCurrUserObj = null;
        private System.ComponentModel.IContainer components = null;

        public RptSubBrokerTracker()
        {
            InitializeComponent();
            // None of these names clash with those InitializeComponent registers, so each lookup
            // by name finds one parameter; no type or value is set here.
            foreach (string name in new[] { "CCOMPANYADDRESS1", "CCOMPANYADDRESS2", "CCOMPANYADDRESS3", "CCOMPANYADDRESS4", "CCOMPANYPAD",
                "CCOMPANY", "CCOMPANYCONTACTDETAILS", "CREPORTTITLE", "CREPORTSUBTITLE", "CREPORTDETAILS", "CCOMPANYFOOTER", "CPRN",
                "CTODATE", "NSORTORDER" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        UserSC CurrUserObj 
        {
            get 
            {
                return this._mCurrUserObj;
            }
            set 
            {
                this._mCurrUserObj = value;
            }
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                // Any value that is not a ReportSubbrokertrackerParam makes the as-cast yield
                // null. The later REPORTOUTPUTTYPE read then throws, and the general catch wraps
                // that in a FaultException.
                ReportSubbrokertrackerParam strReportDisplayParamObj = Parameters[BelmeRa.BLL.Constants.CommonConstants.ReportDisplayParam].Value as ReportSubbrokertrackerParam;

                objReport = this;

                // Convert.ToString turns a null ExcelExport value into an empty string, so only an
                // explicit "N" keeps the logo; a missing value takes the export branch.
                if (Convert.ToString(Parameters["ExcelExport"].Value) == "N")
                {
                    xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    // Blanking these values empties the header cells of xrtRevisit and the title
                    // label xrLabel17, because those controls are bound to these parameters.
                    DpId.Value = string.Empty;
                    ClientId.Value = string.Empty;
                    BOTYPE.Value = string.Empty;
                    BOSTATUS.Value = string.Empty;
                    TRASTATUS.Value = string.Empty;
                    BOACTIVEDATE.Value = string.Empty;
                    BOSTATUSDATE.Value = string.Empty;
                    TABLENAME.Value = string.Empty;
                    xrPictureBox1.ImageUrl = null;
                    // Convert.ToInt32 gives 0 for null, and 0 is the declared default, so the
                    // designed 85-unit band stays; a value of 120 resizes the band to 120.
                    if (Convert.ToInt32(Parameters["CompanyTopHeight"].Value) > 0)
                    {
                        TopMarginBand1.HeightF = Convert.ToInt32(Parameters["CompanyTopHeight"].Value);
                    }
                    
                }
                // The direct bool unbox needs a non-null boolean. The default is True, which
                // leaves the footer's printed-on and printed-by labels and date stamps visible.
                if (!(bool)Parameters["ShowPrintUserDate"].Value)
                {
                    xrLabel1.Visible = false;
                    xrPageInfo1.Visible = false;
                    xrLabel3.Visible = false;
                    xrPageInfo2.Visible = false;
                }

                // Pages are built synchronously so the whole document exists before export. For
                // example, DpIdCodeParam "D1" and ClientCodeParam "C9" give the file D1\C9.pdf.
                if (strReportDisplayParamObj.REPORTOUTPUTTYPE == ReportOutputType.PdfExport && !strReportDisplayParamObj.ISCLIENTWISEPDF)
                {
                    string outputFilename = string.Format(@"{0}\{1}.pdf", DpIdCodeParam.Value, ClientCodeParam.Value);
                    base.CreateDocument(false);
                    this.ExportToPdf(outputFilename);
                }
                // The caller's background flag passes straight through. Any other output type, or
                // a client-wise PDF, builds no pages in this method.
                if (strReportDisplayParamObj.REPORTOUTPUTTYPE == ReportOutputType.ScreenView)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException e)
            {
                // CustomException is caught first so that its fault header reaches the caller;
                // every other exception is wrapped with its full ToString text, including the
                // stack trace.
                throw new FaultException("Custom Error in report class ->" + e.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new FaultException(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Designer generated code

        /// <summary>
        /// Group nesting follows Level. GroupHeader2_Donut (level 2, grouped by ClName,
        /// KeepTogether) is the outermost group, GroupHeader1_OverAllSum (level 1, grouped by
        /// ClientName) sits inside it, and GroupHeaderBoname (level 0, also ClientName, repeated on
        /// every page) holds the column titles just above the Detail rows. The group footer shows
        /// BOMASTERID and BOSTATUSDATE as group-running summaries in white text.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BODPID = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrtRevisit_footer = new DevExpress.XtraReports.UI.XRTable();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.BOACTIVEDATE = new DevExpress.XtraReports.Parameters.Parameter();
            this.ClientCodeParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter3_DonutReportWolf = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderText = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrtMainContainer = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.even = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TableHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BOSTATUSDATE = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ClientSegmentcode = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.ShowPrintUserDateParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrtRevisit = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BOTYPE = new DevExpress.XtraReports.Parameters.Parameter();
            this.footerText = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Field = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyLogoParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyShortNameParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrShape1 = new DevExpress.XtraReports.UI.XRLine();
            this.OddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TotalPages = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PrintUserNameParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.CompanyPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader2_Donut = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeaderBoname = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ClientId = new DevExpress.XtraReports.Parameters.Parameter();
            this.DpId = new DevExpress.XtraReports.Parameters.Parameter();
            this.ClientSegmentIDParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrShape3 = new DevExpress.XtraReports.UI.XRLine();
            this.TitleChart = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Subtitle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.GroupHeader1_OverAllSum = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.BOSTATUS = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportDisplayParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.TABLENAME = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.EvenRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.TRASTATUS = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyTopHeightParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ExcelExportParam = new DevExpress.XtraReports.Parameters.Parameter();
            this.DpIdCodeParam = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrtRevisit_footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtMainContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtRevisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.ForeColor = System.Drawing.Color.White;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseForeColor = false;
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "P";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell26.Weight = 0.3052625276088865D;
            // 
            // BODPID
            // 
            this.BODPID.Description = "pDpId";
            this.BODPID.Name = "BODPID";
            this.BODPID.Visible = false;
            // 
            // xrtRevisit_footer
            // 
            this.xrtRevisit_footer.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrtRevisit_footer.Name = "xrtRevisit_footer";
            this.xrtRevisit_footer.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrtRevisit_footer.SizeF = new System.Drawing.SizeF(788.0001F, 25F);
            this.xrtRevisit_footer.StyleName = "Field";
            this.xrtRevisit_footer.StylePriority.UseTextAlignment = false;
            this.xrtRevisit_footer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfo2.Format = "On : {0:dd/MM/yyyy hh:mm tt}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // BOACTIVEDATE
            // 
            this.BOACTIVEDATE.Description = "pDpId";
            this.BOACTIVEDATE.Name = "BOACTIVEDATE";
            this.BOACTIVEDATE.Visible = false;
            // 
            // ClientCodeParam
            // 
            this.ClientCodeParam.Description = "pDpId";
            this.ClientCodeParam.Name = "ClientCodeParam";
            this.ClientCodeParam.Visible = false;
            // 
            // GroupFooter3_DonutReportWolf
            // 
            this.GroupFooter3_DonutReportWolf.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtRevisit_footer});
            this.GroupFooter3_DonutReportWolf.HeightF = 25F;
            this.GroupFooter3_DonutReportWolf.Name = "GroupFooter3_DonutReportWolf";
            this.GroupFooter3_DonutReportWolf.StylePriority.UseTextAlignment = false;
            this.GroupFooter3_DonutReportWolf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.Title.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.Title.Name = "Title";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "LOGO";
            this.xrTableCell31.Weight = 0.30526162244681865D;
            // 
            // HeaderText
            // 
            this.HeaderText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.HeaderText.BorderColor = System.Drawing.Color.White;
            this.HeaderText.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.HeaderText.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.HeaderText.BorderWidth = 1F;
            this.HeaderText.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.HeaderText.Name = "HeaderText";
            this.HeaderText.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.HeaderText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrtMainContainer
            // 
            this.xrtMainContainer.EvenStyleName = "EvenRow";
            this.xrtMainContainer.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 2F);
            this.xrtMainContainer.Name = "xrtMainContainer";
            this.xrtMainContainer.OddStyleName = "OddRow";
            this.xrtMainContainer.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrtMainContainer.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.xrtMainContainer.StyleName = "Subtitle";
            this.xrtMainContainer.StylePriority.UseTextAlignment = false;
            this.xrtMainContainer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRNTYPE")});
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Weight = 0.6280927966876577D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.7999999999999999D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.TABLENAME, "Text", "")});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 3D;
            // 
            // even
            // 
            this.even.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.even.BorderColor = System.Drawing.Color.White;
            this.even.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.even.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.even.BorderWidth = 1F;
            this.even.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.even.Name = "even";
            this.even.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TableHeader
            // 
            this.TableHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.TableHeader.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.TableHeader.ForeColor = System.Drawing.Color.White;
            this.TableHeader.Name = "TableHeader";
            this.TableHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.TableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRNDESC")});
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Weight = 1.0084460070958077D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.8D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "DOC";
            this.xrTableCell6.Weight = 0.6280928589937766D;
            // 
            // BOSTATUSDATE
            // 
            this.BOSTATUSDATE.Description = "pDpId";
            this.BOSTATUSDATE.Name = "BOSTATUSDATE";
            this.BOSTATUSDATE.Visible = false;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.DpId, "Text", "")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 3D;
            // 
            // ClientSegmentcode
            // 
            this.ClientSegmentcode.Description = "pDpId";
            this.ClientSegmentcode.Name = "ClientSegmentcode";
            this.ClientSegmentcode.Type = typeof(int);
            this.ClientSegmentcode.ValueInfo = "0";
            this.ClientSegmentcode.Visible = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.8D;
            // 
            // ShowPrintUserDateParam
            // 
            this.ShowPrintUserDateParam.Description = "pDpId";
            this.ShowPrintUserDateParam.Name = "ShowPrintUserDate";
            this.ShowPrintUserDateParam.Type = typeof(bool);
            this.ShowPrintUserDateParam.ValueInfo = "True";
            this.ShowPrintUserDateParam.Visible = false;
            // 
            // xrtRevisit
            // 
            this.xrtRevisit.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.xrtRevisit.Name = "xrtRevisit";
            this.xrtRevisit.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow7,
            this.xrTableRow8});
            this.xrtRevisit.SizeF = new System.Drawing.SizeF(783.9999F, 120F);
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.8D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.ClientId, "Text", "")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 3D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BOMASTERID")});
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Weight = 0.5468434083046314D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BOMASTERID")});
            this.xrTableCell21.ForeColor = System.Drawing.Color.White;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseForeColor = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell21.Summary = xrSummary1;
            this.xrTableCell21.Weight = 0.5479955413397504D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrPageInfo1,
            this.xrLabel3,
            this.xrPageInfo2,
            this.xrLabel4,
            this.footerText});
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = "PageFooter";
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel17,
            this.xrShape1,
            this.xrPictureBox1});
            this.TopMarginBand1.HeightF = 85F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BOTYPE
            // 
            this.BOTYPE.Description = "pDpId";
            this.BOTYPE.Name = "BOTYPE";
            this.BOTYPE.Visible = false;
            // 
            // footerText
            // 
            this.footerText.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.footerText.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.footerText.Name = "footerText";
            this.footerText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.footerText.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.footerText.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.footerText.StylePriority.UseFont = false;
            // 
            // Field
            // 
            this.Field.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.Field.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.Field.Name = "Field";
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BOACTIVEDATE, "Text", "")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.Weight = 3D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "SIP";
            this.xrTableCell12.Weight = 0.5102040842415385D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BOSTATUSDATE")});
            this.xrTableCell14.ForeColor = System.Drawing.Color.White;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseForeColor = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell14.Summary = xrSummary2;
            this.xrTableCell14.Weight = 0.525511248778537D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.ForeColor = System.Drawing.Color.White;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.StylePriority.UseForeColor = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell24.Weight = 1.6365386814871534D;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrTableCell6,
            this.xrTableCell22,
            this.xrTableCell13,
            this.xrTableCell12});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DOCNO")});
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Weight = 0.30526162259093015D;
            // 
            // CompanyLogoParam
            // 
            this.CompanyLogoParam.Description = "pDpId";
            this.CompanyLogoParam.Name = "CompanyLogoParam";
            this.CompanyLogoParam.Visible = false;
            // 
            // CompanyShortNameParam
            // 
            this.CompanyShortNameParam.Description = "pDpId";
            this.CompanyShortNameParam.Name = "CompanyShortNameParam";
            this.CompanyShortNameParam.Visible = false;
            // 
            // xrShape1
            // 
            this.xrShape1.BackColor = System.Drawing.Color.Transparent;
            this.xrShape1.ForeColor = System.Drawing.Color.Gray;
            this.xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.xrShape1.Name = "xrShape1";
            this.xrShape1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrShape1.StylePriority.UseBackColor = false;
            this.xrShape1.StylePriority.UseForeColor = false;
            // 
            // OddRow
            // 
            this.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.OddRow.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.OddRow.Name = "OddRow";
            this.OddRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.OddRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "Remarks";
            this.xrTableCell13.Weight = 0.5479954497664868D;
            // 
            // TotalPages
            // 
            this.TotalPages.Name = "TotalPages";
            this.TotalPages.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // PrintUserNameParam
            // 
            this.PrintUserNameParam.Description = "pDpId";
            this.PrintUserNameParam.Name = "PrintUserNameParam";
            this.PrintUserNameParam.Visible = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Printed On::";
            // 
            // CompanyPath
            // 
            this.CompanyPath.Description = "pDpId";
            this.CompanyPath.Name = "CompanyPath";
            this.CompanyPath.Visible = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.7999999999999999D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtMainContainer});
            this.Detail.HeightF = 27F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader2_Donut
            // 
            this.GroupHeader2_Donut.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrShape3,
            this.xrtRevisit});
            this.GroupHeader2_Donut.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ClName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2_Donut.HeightF = 138.75F;
            this.GroupHeader2_Donut.KeepTogether = true;
            this.GroupHeader2_Donut.Level = 2;
            this.GroupHeader2_Donut.Name = "GroupHeader2_Donut";
            // 
            // GroupHeaderBoname
            // 
            this.GroupHeaderBoname.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.GroupHeaderBoname.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ClientName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeaderBoname.HeightF = 25F;
            this.GroupHeaderBoname.Name = "GroupHeaderBoname";
            this.GroupHeaderBoname.RepeatEveryPage = true;
            // 
            // ClientId
            // 
            this.ClientId.Description = "pDpId";
            this.ClientId.Name = "ClientId";
            this.ClientId.Visible = false;
            // 
            // DpId
            // 
            this.DpId.Description = "pDpId";
            this.DpId.Name = "DpId";
            this.DpId.Visible = false;
            // 
            // ClientSegmentIDParam
            // 
            this.ClientSegmentIDParam.Description = "pDpId";
            this.ClientSegmentIDParam.Name = "ClientSegmentIDParam";
            this.ClientSegmentIDParam.Type = typeof(int);
            this.ClientSegmentIDParam.ValueInfo = "0";
            this.ClientSegmentIDParam.Visible = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.TRASTATUS, "Text", "")});
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F);
            this.xrLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel17.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseForeColor = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BOSTATUS, "Text", "")});
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 3D;
            // 
            // xrShape3
            // 
            this.xrShape3.BackColor = System.Drawing.Color.Transparent;
            this.xrShape3.ForeColor = System.Drawing.Color.Gray;
            this.xrShape3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 128.75F);
            this.xrShape3.Name = "xrShape3";
            this.xrShape3.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrShape3.StylePriority.UseBackColor = false;
            this.xrShape3.StylePriority.UseForeColor = false;
            // 
            // TitleChart
            // 
            this.TitleChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TitleChart.Name = "TitleChart";
            // 
            // Subtitle
            // 
            this.Subtitle.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.Subtitle.Name = "Subtitle";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfo1.Format = "{0:dd/MM/yyyy : hh:mm tt}";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BOTYPE, "Text", "")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 3D;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Printed By :";
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrTableCell24,
            this.xrTableCell21,
            this.xrTableCell14});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // GroupHeader1_OverAllSum
            // 
            this.GroupHeader1_OverAllSum.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6});
            this.GroupHeader1_OverAllSum.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ClientName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1_OverAllSum.HeightF = 34.37503F;
            this.GroupHeader1_OverAllSum.Level = 1;
            this.GroupHeader1_OverAllSum.Name = "GroupHeader1_OverAllSum";
            this.GroupHeader1_OverAllSum.RepeatEveryPage = true;
            // 
            // BOSTATUS
            // 
            this.BOSTATUS.Description = "pDpId";
            this.BOSTATUS.Name = "BOSTATUS";
            this.BOSTATUS.Visible = false;
            // 
            // ReportDisplayParam
            // 
            this.ReportDisplayParam.Description = "pDpId";
            this.ReportDisplayParam.Name = BelmeRa.BLL.Constants.CommonConstants.ReportDisplayParam;
            this.ReportDisplayParam.Visible = false;
            // 
            // TABLENAME
            // 
            this.TABLENAME.Description = "pDpId";
            this.TABLENAME.Name = "TABLENAME";
            this.TABLENAME.Visible = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell33});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // EvenRow
            // 
            this.EvenRow.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.EvenRow.Name = "EvenRow";
            this.EvenRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable4.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.xrTable4.StyleName = "TableHeader";
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BOSTATUSDATE")});
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Weight = 0.511356165320973D;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Page :[X of N]";
            // 
            // TRASTATUS
            // 
            this.TRASTATUS.Description = "pDpId";
            this.TRASTATUS.Name = "TRASTATUS";
            this.TRASTATUS.Visible = false;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "TRNDESC";
            this.xrTableCell22.Weight = 1.0084459845513796D;
            // 
            // CompanyTopHeightParam
            // 
            this.CompanyTopHeightParam.Description = "pDpId";
            this.CompanyTopHeightParam.Name = "CompanyTopHeight";
            this.CompanyTopHeightParam.Type = typeof(int);
            this.CompanyTopHeightParam.ValueInfo = "0";
            this.CompanyTopHeightParam.Visible = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(83.7753F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(586.6354F, 29.25002F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "DpId:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8D;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ExcelExportParam
            // 
            this.ExcelExportParam.Description = "pDpId";
            this.ExcelExportParam.Name = "ExcelExport";
            this.ExcelExportParam.Visible = false;
            // 
            // DpIdCodeParam
            // 
            this.DpIdCodeParam.Name = "DpIdCodeParam";
            this.DpIdCodeParam.Visible = false;
            // 
            // RptSubBrokerTracker
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMarginBand1,
            this.BottomMargin,
            this.GroupHeaderBoname,
            this.GroupHeader1_OverAllSum,
            this.GroupHeader2_Donut,
            this.PageFooter,
            this.GroupFooter3_DonutReportWolf});
            this.Margins = new DevExpress.Drawing.DXMargins(15F, 20F, 85F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ClientCodeParam,
            this.BODPID,
            this.ShowPrintUserDateParam,
            this.DpId,
            this.ClientId,
            this.BOTYPE,
            this.BOSTATUS,
            this.TRASTATUS,
            this.CompanyLogoParam,
            this.BOACTIVEDATE,
            this.CompanyPath,
            this.CompanyShortNameParam,
            this.ExcelExportParam,
            this.PrintUserNameParam,
            this.BOSTATUSDATE,
            this.TABLENAME,
            this.CompanyTopHeightParam,
            this.ClientSegmentcode,
            this.ClientSegmentIDParam,
            this.ReportDisplayParam,
            this.DpIdCodeParam});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddRow,
            this.TitleChart,
            this.Title,
            this.EvenRow,
            this.even,
            this.HeaderText,
            this.Field,
            this.TableHeader,
            this.TotalPages,
            this.HeaderStyle,
            this.Subtitle});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrtRevisit_footer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtMainContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrtRevisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        #endregion

        private XRTableCell xrTableCell26;
        private Parameter BODPID;
        private XRTable xrtRevisit_footer;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell14;
        private XRPageInfo xrPageInfo2;
        private Parameter BOACTIVEDATE;
        private Parameter ClientCodeParam;
        private GroupFooterBand GroupFooter3_DonutReportWolf;
        private XRControlStyle Title;
        private BottomMarginBand BottomMargin;
        private XRTableCell xrTableCell31;
        private XRControlStyle HeaderText;
        private XRTable xrtMainContainer;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell33;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private Parameter ClientId;
        private XRTableCell xrTableCell20;
        private Parameter TABLENAME;
        private XRControlStyle even;
        private XRControlStyle TableHeader;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell6;
        private Parameter BOSTATUSDATE;
        private XRTableCell xrTableCell1;
        private Parameter DpId;
        private Parameter ClientSegmentcode;
        private XRTableRow xrTableRow7;
        /// <summary>
        /// Registered as "ShowPrintUserDate", the key CreateDocument reads; ExcelExportParam and
        /// CompanyTopHeightParam are likewise looked up by names that differ from their fields.
        /// </summary>
        private Parameter ShowPrintUserDateParam;
        /// <summary>
        /// Its six single-cell rows are bound to DpId, ClientId, BOTYPE, BOSTATUS, TABLENAME and
        /// BOACTIVEDATE, in that order.
        /// </summary>
        private XRTable xrtRevisit;
        private XRTableRow xrTableRow1;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell3;
        private Parameter BOTYPE;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell5;
        private Parameter BOSTATUS;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel1;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRPageInfo footerText;
        private TopMarginBand TopMarginBand1;
        /// <summary>
        /// Bound to TRASTATUS, so the title text in the top margin comes from that parameter.
        /// </summary>
        private XRLabel xrLabel17;
        private Parameter TRASTATUS;
        private XRLine xrShape1;
        private XRPictureBox xrPictureBox1;
        private XRControlStyle Field;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell13;
        private Parameter CompanyLogoParam;
        private Parameter CompanyShortNameParam;
        private XRControlStyle OddRow;
        private XRControlStyle TotalPages;
        private Parameter PrintUserNameParam;
        private Parameter CompanyPath;
        private DetailBand Detail;
        private GroupHeaderBand GroupHeader2_Donut;
        private XRLine xrShape3;
        private GroupHeaderBand GroupHeaderBoname;
        private XRTable xrTable4;
        private Parameter ClientSegmentIDParam;
        private XRControlStyle TitleChart;
        private XRControlStyle Subtitle;
        private GroupHeaderBand GroupHeader1_OverAllSum;
        private XRLabel xrLabel6;
        /// <summary>
        /// Named from a shared constant, so CreateDocument's lookup by that constant resolves to
        /// this parameter.
        /// </summary>
        private Parameter ReportDisplayParam;
        private XRControlStyle EvenRow;
        private Parameter CompanyTopHeightParam;
        private XRControlStyle HeaderStyle;
        private Parameter ExcelExportParam;
        /// <summary>
        /// Supplies the folder part of the PDF file name.
        /// </summary>
        private Parameter DpIdCodeParam;
    }
}
