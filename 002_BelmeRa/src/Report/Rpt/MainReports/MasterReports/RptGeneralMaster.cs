/*
 * Defines an A4 report that lists rows bound to Excel.* fields (CreatedOn, AssetCode,
 * AssetSerialNo, UserID, UpdatedOn) under nested header bands grouped by ReportTableName. Callers
 * pass their settings through hidden parameters, which must be set before CreateDocument runs.
 * CreateDocument reads them to choose between showing the logo and blanking the header data, to
 * hide footer details, and to either export a PDF or build pages normally. The Showhidelabel
 * parameter must hold a ReportGeneralMasterParamSC object, since CreateDocument reads the output
 * type from it.
 */
using ScreenNames = BelmeRa.Report.Type.MasterReports.GeneralMasterReport.AppConstants;
namespace BelmeRa.Report.Rpt.MainReports.MasterReports {
    public class RptGeneralMaster : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.XtraReport currentReport;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.XRLabel xrlblTitleName;
        /// <summary>
        /// Bound to the Text of xrlblTitleName, so its value becomes the report title;
        /// CreateDocument empties it outside the logo branch.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pnlreportgroupheaderdata1;
        private DevExpress.XtraReports.UI.XRControlStyle ReportInfoStyle;
        private DevExpress.XtraReports.UI.XRTableCell GridLabel2;
        private DevExpress.XtraReports.UI.XRTableCell getreportgroupbydata;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrlblparameter;
        /// <summary>
        /// Bound to the Text of xrlblparameter in the BranchLabel table.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter hdnpnlreportGroupHeaderLabel;
        private DevExpress.XtraReports.Parameters.Parameter pnlfieldname;
        private DevExpress.XtraReports.UI.XRTableCell xrlbldata;
        /// <summary>
        /// Bound to the Text of xrlbldata in the BranchLabel table.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter pnlfieldvalue;
        private DevExpress.XtraReports.UI.XRTableCell GridLabel1;
        private DevExpress.XtraReports.UI.XRControlStyle Row_EE;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrtbdetails;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell GridLabel3;
        private DevExpress.XtraReports.UI.XRTableCell ReportId;
        private DevExpress.XtraReports.UI.XRTableCell getreportgroupbydata1;
        private DevExpress.XtraReports.UI.XRTableCell updatedOn;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle Row_Total;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter pnlreportgroupheaderlabel;
        private DevExpress.XtraReports.UI.XRControlStyle Row_AE;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupheaderPN_RN_RM1;
        private DevExpress.XtraReports.UI.XRLabel xrldname;
        private DevExpress.XtraReports.Parameters.Parameter pnlreportgroupheaderdata;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell GridLabelree;
        private DevExpress.XtraReports.Parameters.Parameter pnlDivisionlabel;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell GridLabel4;
        private DevExpress.XtraReports.UI.XRTableCell GridLabel5;
        private DevExpress.XtraReports.UI.XRControlStyle GridTitleStyle;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupheaderRM;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRLabel lblReportPageNo;
        private DevExpress.XtraReports.Parameters.Parameter BranchCode;
        private DevExpress.XtraReports.UI.GroupHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrpicLogo;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRPageInfo xrlblreportpagecnt;
        private DevExpress.XtraReports.UI.XRControlStyle ReportFooterStyle;
        /// <summary>
        /// A value of exactly one space selects the logo branch in CreateDocument; any other value,
        /// including unset, clears the header data instead.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Showhidefooterlabel;
        private DevExpress.XtraReports.UI.XRLabel xrlblCreatedTime;
        private DevExpress.XtraReports.UI.PageFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPageInfo lblReportCreatedTime;
        private DevExpress.XtraReports.UI.XRLabel xrlblreportcreatedBy;
        private DevExpress.XtraReports.UI.XRPageInfo lblReportPageCnt;
        private DevExpress.XtraReports.UI.XRControlStyle ReportFooterInferiorStyle;
        private DevExpress.XtraReports.UI.XRControlStyle ReportGroupHeaderStyle;
        /// <summary>
        /// Holds the caller's parameter object rather than a display value; CreateDocument casts it
        /// to read REPORTOUTPUTTYPE.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter Showhidelabel;
        private DevExpress.XtraReports.UI.XRControlStyle ReportCaptionStyle;
        /// <summary>
        /// An int parameter that defaults to 85; outside the logo branch, a positive value replaces
        /// the top margin band height.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter hdnpnlreportgroupheaderlabel1;
        /// <summary>
        /// A bool parameter that defaults to True; when false, CreateDocument blanks the footer's
        /// page, date and creator items.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter checkreportparameter;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupheaderBranch;
        private DevExpress.XtraReports.UI.XRTable BranchLabel;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRControlStyle Row_OO;
        private DevExpress.XtraReports.UI.XRControlStyle ReportInferiorStyle;
        private DevExpress.XtraReports.UI.TopMarginBand pageheader;
        private DevExpress.XtraReports.UI.XRControlStyle ReportInferiorLowerStyle;
        private DevExpress.XtraReports.UI.FormattingRule GridLabel2Rule;
        private DevExpress.XtraReports.Parameters.Parameter hdnpnlreportgroupheaderlabel;

        /// <summary>
        /// InitializeComponent must run first because it creates the designer parameters; the extra
        /// hidden parameters are then appended after them, each with no value for the caller to
        /// fill.
        /// </summary>
        public RptGeneralMaster() {
            InitializeComponent();
            foreach (string name in new[] { "WorkingDirectory",
                ScreenNames.REPORT_GENERALMASTER_PARA_CADDRESS, ScreenNames.REPORT_GENERALMASTER_PARA_CADDRESS1,
                ScreenNames.REPORT_GENERALMASTER_PARA_CADDRESS2, ScreenNames.REPORT_GENERALMASTER_PARA_CADDRESS3,
                ScreenNames.REPORT_GENERALMASTER_PARA_CCOMPANYCITYSTATEPIN, ScreenNames.REPORT_GENERALMASTER_PARA_CCOMPANYNAME,
                ScreenNames.REPORT_GENERALMASTER_PARA_CFISCALYEAR, ScreenNames.REPORT_GENERALMASTER_PARA_CPAN,
                ScreenNames.REPORT_GENERALMASTER_PARA_PREPRINTEDFLAG })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground) {
            try {
                // If the parameter does not hold a ReportGeneralMasterParamSC, `as` yields null,
                // and reading REPORTOUTPUTTYPE below throws, which the catch wraps.
                BelmeRa.Model.Reports.ReportBaseSC proParam = (BelmeRa.Model.Reports.ReportBaseSC)(Parameters["Showhidelabel"].Value as BelmeRa.Model.Reports.ReportGeneralMasterParamSC);

                currentReport = this;

                // Convert.ToString returns an empty string for null, so an unset parameter takes
                // the else branch, not the logo branch.
                if (System.Convert.ToString(Parameters["Showhidefooterlabel"].Value) == " ") {
                    xrpicLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                } else {
                    // Emptying these parameters blanks the cells bound to them: the title,
                    // xrlblparameter and xrlbldata.
                    pnlreportgroupheaderdata.Value = string.Empty;
                    BranchCode.Value = string.Empty;
                    pnlfieldname.Value = string.Empty;
                    pnlreportgroupheaderlabel.Value = string.Empty;
                    pnlreportgroupheaderdata1.Value = string.Empty;
                    hdnpnlreportGroupHeaderLabel.Value = string.Empty;
                    pnlfieldvalue.Value = string.Empty;
                    xrLine3.Visible = false;
                    xrpicLogo.ImageUrl = null;
                    // Convert.ToInt32 of null gives 0, so an unset value keeps the designed 39.5
                    // height. With the default 85, the band becomes 85 high.
                    if (System.Convert.ToInt32(Parameters["hdnpnlreportgroupheaderlabel1"].Value) > 0) {
                        pageheader.HeightF = System.Convert.ToInt32(Parameters["hdnpnlreportgroupheaderlabel1"].Value);
                    }
                }
                // Convert.ToBoolean of null is false, so a cleared value hides the footer items
                // just as an explicit false does.
                if (!System.Convert.ToBoolean(Parameters["checkreportparameter"].Value)) {
                    lblReportPageNo.Text = string.Empty;
                    lblReportCreatedTime.Visible = false;
                    xrlblreportcreatedBy.Text = string.Empty;
                    lblReportPageCnt.Visible = false;
                }
                /// Added below code to export to pdf format if REPORTOUTPUTTYPE is 4
                if (proParam.REPORTOUTPUTTYPE == BelmeRa.Model.Reports.ReportOutputType.ExportPDF) {
                    // For example, values "Master" and "North" give ExportPDFs\Master-North.pdf, a
                    // path relative to the process's current directory.
                    string fileName = string.Format(@"ExportPDFs\{0}-{1}.pdf", hdnpnlreportgroupheaderlabel.Value, pnlDivisionlabel.Value);
                    // Pages are built synchronously here so that ExportToPdf sees the finished
                    // document.
                    base.CreateDocument(false);
                    base.ExportToPdf(fileName);
                } else {
                    // Pages are built here for every output type other than ExportPDF, which
                    // builds them above.
                    base.CreateDocument(buildPagesInBackground);
                }
            } catch (System.Exception ex) {
                // Every failure, including a missing parameter object, reaches callers as
                // CustomException wrapping the original exception.
                throw new BelmeRa.Model.CustomException(ex);
            }
        }
        // Dispose Method
        protected override void Dispose(bool disposing) {
            // Only a disposing call releases the component container; the base class disposes the
            // report itself in both cases.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the band layout. ReportHeader (level 3) repeats the title, logo and rule on every
        /// page. groupheaderBranch (level 2) keeps the three-row BranchLabel table together.
        /// groupheaderPN_RN_RM1 (level 1) shows xrldname. groupheaderRM (level 0) repeats the
        /// column captions on every page. All three group bands sort ascending on ReportTableName.
        /// Detail rows use Row_AE for odd rows, and the page footer holds the page number and date
        /// items that CreateDocument may hide.
        /// </summary>
        private void InitializeComponent() {
            this.xrlblTitleName = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportInfoStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GridLabel2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.getreportgroupbydata = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.pnlfieldname = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlbldata = new DevExpress.XtraReports.UI.XRTableCell();
            this.GridLabel1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Row_EE = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrlblparameter = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.getreportgroupbydata1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Row_Total = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.pnlreportgroupheaderlabel = new DevExpress.XtraReports.Parameters.Parameter();
            this.Row_AE = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupheaderPN_RN_RM1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.pnlreportgroupheaderdata = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.GridLabelree = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrtbdetails = new DevExpress.XtraReports.UI.XRTable();
            this.pnlDivisionlabel = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.GridTitleStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportId = new DevExpress.XtraReports.UI.XRTableCell();
            this.GridLabel4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.updatedOn = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupheaderRM = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblReportPageNo = new DevExpress.XtraReports.UI.XRLabel();
            this.BranchCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrlblreportpagecnt = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Showhidefooterlabel = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrlblCreatedTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ReportFooterInferiorStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GridLabel3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReportPageCnt = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportGroupHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Showhidelabel = new DevExpress.XtraReports.Parameters.Parameter();
            this.pnlreportgroupheaderdata1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.hdnpnlreportGroupHeaderLabel = new DevExpress.XtraReports.Parameters.Parameter();
            this.lblReportCreatedTime = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrpicLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.ReportCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.hdnpnlreportgroupheaderlabel1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.checkreportparameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupheaderBranch = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrldname = new DevExpress.XtraReports.UI.XRLabel();
            this.pnlfieldvalue = new DevExpress.XtraReports.Parameters.Parameter();
            this.Row_OO = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.BranchLabel = new DevExpress.XtraReports.UI.XRTable();
            this.ReportInferiorStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GridLabel5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageheader = new DevExpress.XtraReports.UI.TopMarginBand();
            this.ReportInferiorLowerStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrlblreportcreatedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.GridLabel2Rule = new DevExpress.XtraReports.UI.FormattingRule();
            this.hdnpnlreportgroupheaderlabel = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrtbdetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrlblTitleName
            // 
            this.xrlblTitleName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pnlreportgroupheaderdata1, "Text", "")});
            this.xrlblTitleName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrlblTitleName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrlblTitleName.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 10.00001F);
            this.xrlblTitleName.Name = "xrlblTitleName";
            this.xrlblTitleName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblTitleName.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrlblTitleName.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.xrlblTitleName.StylePriority.UseFont = false;
            this.xrlblTitleName.StylePriority.UseForeColor = false;
            this.xrlblTitleName.StylePriority.UseTextAlignment = false;
            this.xrlblTitleName.Text = "xrlblTitleName";
            this.xrlblTitleName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // ReportInfoStyle
            // 
            this.ReportInfoStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ReportInfoStyle.BorderColor = System.Drawing.Color.White;
            this.ReportInfoStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ReportInfoStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ReportInfoStyle.BorderWidth = 1F;
            this.ReportInfoStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.ReportInfoStyle.Name = "ReportInfoStyle";
            this.ReportInfoStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GridLabel2
            // 
            this.GridLabel2.Name = "GridLabel2";
            this.GridLabel2.Text = "Last Modified";
            this.GridLabel2.Weight = 0.5597473254207085D;
            // 
            // getreportgroupbydata
            // 
            this.getreportgroupbydata.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Excel.UserID")});
            this.getreportgroupbydata.Name = "getreportgroupbydata";
            this.getreportgroupbydata.StylePriority.UseTextAlignment = false;
            this.getreportgroupbydata.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.getreportgroupbydata.Weight = 0.7057168743907574D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "xrlabelHeader";
            this.xrTableCell10.Weight = 3D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlblparameter});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.72000000000000008D;
            // 
            // pnlfieldname
            // 
            this.pnlfieldname.Description = "Parameter1";
            this.pnlfieldname.Name = "pnlfieldname";
            this.pnlfieldname.Visible = false;
            // 
            // xrlbldata
            // 
            this.xrlbldata.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.pnlfieldvalue, "Text", "")});
            this.xrlbldata.Name = "xrlbldata";
            this.xrlbldata.Text = "xrlbldata";
            this.xrlbldata.Weight = 3D;
            // 
            // GridLabel1
            // 
            this.GridLabel1.Name = "GridLabel1";
            this.GridLabel1.Text = "Sl.No";
            this.GridLabel1.Weight = 0.5016098267395455D;
            // 
            // Row_EE
            // 
            this.Row_EE.Font = new System.Drawing.Font("Arial", 9F);
            this.Row_EE.Name = "Row_EE";
            this.Row_EE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrtbdetails});
            this.Detail.HeightF = 20.625F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblparameter
            // 
            this.xrlblparameter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.hdnpnlreportGroupHeaderLabel, "Text", "")});
            this.xrlblparameter.Name = "xrlblparameter";
            this.xrlblparameter.Weight = 3D;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // getreportgroupbydata1
            // 
            this.getreportgroupbydata1.CanShrink = true;
            this.getreportgroupbydata1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Excel.AssetSerialNo")});
            this.getreportgroupbydata1.Multiline = true;
            this.getreportgroupbydata1.Name = "getreportgroupbydata1";
            this.getreportgroupbydata1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.getreportgroupbydata1.StylePriority.UsePadding = false;
            this.getreportgroupbydata1.StylePriority.UseTextAlignment = false;
            this.getreportgroupbydata1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.getreportgroupbydata1.Weight = 0.44168783028732306D;
            // 
            // Row_Total
            // 
            this.Row_Total.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.Row_Total.Font = new System.Drawing.Font("Book Antiqua", 7.2F);
            this.Row_Total.Name = "Row_Total";
            // 
            // xrLine1
            // 
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 54F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(791F, 10F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // pnlreportgroupheaderlabel
            // 
            this.pnlreportgroupheaderlabel.Description = "Parameter1";
            this.pnlreportgroupheaderlabel.Name = "pnlreportgroupheaderlabel";
            this.pnlreportgroupheaderlabel.Visible = false;
            // 
            // Row_AE
            // 
            this.Row_AE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Row_AE.Name = "Row_AE";
            // 
            // groupheaderPN_RN_RM1
            // 
            this.groupheaderPN_RN_RM1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrldname});
            this.groupheaderPN_RN_RM1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ReportTableName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupheaderPN_RN_RM1.HeightF = 29.25002F;
            this.groupheaderPN_RN_RM1.Level = 1;
            this.groupheaderPN_RN_RM1.Name = "groupheaderPN_RN_RM1";
            this.groupheaderPN_RN_RM1.RepeatEveryPage = true;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.GridLabel3,
            this.ReportId,
            this.getreportgroupbydata1,
            this.getreportgroupbydata,
            this.updatedOn});
            this.xrTableRow1.Font = new System.Drawing.Font("Book Antiqua", 8F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseFont = false;
            this.xrTableRow1.Weight = 1D;
            // 
            // pnlreportgroupheaderdata
            // 
            this.pnlreportgroupheaderdata.Description = "Parameter1";
            this.pnlreportgroupheaderdata.Name = "pnlreportgroupheaderdata";
            this.pnlreportgroupheaderdata.Visible = false;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 0.72000000000000008D;
            // 
            // GridLabelree
            // 
            this.GridLabelree.Name = "GridLabelree";
            this.GridLabelree.Text = "Updated By";
            this.GridLabelree.Weight = 0.7050844938162986D;
            // 
            // xrtbdetails
            // 
            this.xrtbdetails.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrtbdetails.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrtbdetails.Name = "xrtbdetails";
            this.xrtbdetails.OddStyleName = "Row_AE";
            this.xrtbdetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrtbdetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrtbdetails.SizeF = new System.Drawing.SizeF(790.9997F, 20.625F);
            this.xrtbdetails.StylePriority.UseBorders = false;
            this.xrtbdetails.StylePriority.UsePadding = false;
            this.xrtbdetails.StylePriority.UseTextAlignment = false;
            // 
            // pnlDivisionlabel
            // 
            this.pnlDivisionlabel.Description = "Parameter1";
            this.pnlDivisionlabel.Name = "pnlDivisionlabel";
            this.pnlDivisionlabel.Visible = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.GridLabel1,
            this.GridLabel4,
            this.GridLabel5,
            this.GridLabelree,
            this.GridLabel2});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // GridTitleStyle
            // 
            this.GridTitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.GridTitleStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.GridTitleStyle.Name = "GridTitleStyle";
            // 
            // ReportId
            // 
            this.ReportId.CanShrink = true;
            this.ReportId.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Excel.AssetCode")});
            this.ReportId.Name = "ReportId";
            this.ReportId.StylePriority.UseTextAlignment = false;
            this.ReportId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ReportId.Weight = 0.7929774858891836D;
            // 
            // GridLabel4
            // 
            this.GridLabel4.Name = "GridLabel4";
            this.GridLabel4.Text = "Parameter";
            this.GridLabel4.Weight = 0.7922664901357878D;
            // 
            // updatedOn
            // 
            this.updatedOn.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Excel.UpdatedOn")});
            this.updatedOn.Name = "updatedOn";
            this.updatedOn.StylePriority.UseTextAlignment = false;
            this.updatedOn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.updatedOn.Weight = 0.5602497087325602D;
            // 
            // groupheaderRM
            // 
            this.groupheaderRM.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.groupheaderRM.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ReportTableName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupheaderRM.HeightF = 25F;
            this.groupheaderRM.Name = "groupheaderRM";
            this.groupheaderRM.RepeatEveryPage = true;
            // 
            // lblReportPageNo
            // 
            this.lblReportPageNo.Font = new System.Drawing.Font("Book Antiqua", 7.8F);
            this.lblReportPageNo.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.lblReportPageNo.Name = "lblReportPageNo";
            this.lblReportPageNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportPageNo.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblReportPageNo.StylePriority.UseFont = false;
            this.lblReportPageNo.Text = "Page No:";
            // 
            // BranchCode
            // 
            this.BranchCode.Description = "Parameter1";
            this.BranchCode.Name = "BranchCode";
            this.BranchCode.Visible = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblTitleName,
            this.xrpicLogo,
            this.xrLine3});
            this.ReportHeader.HeightF = 60F;
            this.ReportHeader.Level = 3;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.RepeatEveryPage = true;
            // 
            // xrlblreportpagecnt
            // 
            this.xrlblreportpagecnt.Font = new System.Drawing.Font("Book Antiqua", 7.8F);
            this.xrlblreportpagecnt.LocationFloat = new DevExpress.Utils.PointFloat(740.0432F, 0F);
            this.xrlblreportpagecnt.Name = "xrlblreportpagecnt";
            this.xrlblreportpagecnt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblreportpagecnt.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrlblreportpagecnt.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrlblreportpagecnt.StylePriority.UseFont = false;
            // 
            // ReportFooterStyle
            // 
            this.ReportFooterStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ReportFooterStyle.Name = "ReportFooterStyle";
            // 
            // Showhidefooterlabel
            // 
            this.Showhidefooterlabel.Description = "Parameter1";
            this.Showhidefooterlabel.Name = "Showhidefooterlabel";
            this.Showhidefooterlabel.Visible = false;
            // 
            // xrlblCreatedTime
            // 
            this.xrlblCreatedTime.Font = new System.Drawing.Font("Book Antiqua", 7.8F);
            this.xrlblCreatedTime.LocationFloat = new DevExpress.Utils.PointFloat(673.3765F, 0F);
            this.xrlblCreatedTime.Name = "xrlblCreatedTime";
            this.xrlblCreatedTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblCreatedTime.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrlblCreatedTime.StylePriority.UseFont = false;
            this.xrlblCreatedTime.Text = "Created On:";
            // 
            // xrLine3
            // 
            this.xrLine3.BackColor = System.Drawing.Color.Transparent;
            this.xrLine3.ForeColor = System.Drawing.Color.Gray;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 50F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(790.9997F, 10F);
            this.xrLine3.StylePriority.UseBackColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblReportPageNo,
            this.lblReportCreatedTime,
            this.xrlblreportcreatedBy,
            this.lblReportPageCnt,
            this.xrlblCreatedTime,
            this.xrlblreportpagecnt});
            this.ReportFooter.HeightF = 13.33333F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // ReportFooterInferiorStyle
            // 
            this.ReportFooterInferiorStyle.Name = "ReportFooterInferiorStyle";
            this.ReportFooterInferiorStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // GridLabel3
            // 
            this.GridLabel3.CanShrink = true;
            this.GridLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Excel.CreatedOn")});
            this.GridLabel3.Name = "GridLabel3";
            this.GridLabel3.StylePriority.UseTextAlignment = false;
            this.GridLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.GridLabel3.Weight = 0.4993681007001761D;
            // 
            // lblReportPageCnt
            // 
            this.lblReportPageCnt.Font = new System.Drawing.Font("Book Antiqua", 7.8F);
            this.lblReportPageCnt.Format = "{0}";
            this.lblReportPageCnt.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.lblReportPageCnt.Name = "lblReportPageCnt";
            this.lblReportPageCnt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportPageCnt.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblReportPageCnt.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.lblReportPageCnt.StylePriority.UseFont = false;
            // 
            // ReportGroupHeaderStyle
            // 
            this.ReportGroupHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.ReportGroupHeaderStyle.BorderColor = System.Drawing.Color.White;
            this.ReportGroupHeaderStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ReportGroupHeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ReportGroupHeaderStyle.BorderWidth = 1F;
            this.ReportGroupHeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ReportGroupHeaderStyle.Name = "ReportGroupHeaderStyle";
            this.ReportGroupHeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.ReportGroupHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Showhidelabel
            // 
            this.Showhidelabel.Description = "Parameter1";
            this.Showhidelabel.Name = "Showhidelabel";
            this.Showhidelabel.Visible = false;
            // 
            // pnlreportgroupheaderdata1
            // 
            this.pnlreportgroupheaderdata1.Description = "pnlreportgroupheaderdata1";
            this.pnlreportgroupheaderdata1.Name = "pnlreportgroupheaderdata1";
            this.pnlreportgroupheaderdata1.Visible = false;
            // 
            // hdnpnlreportGroupHeaderLabel
            // 
            this.hdnpnlreportGroupHeaderLabel.Description = "Parameter1";
            this.hdnpnlreportGroupHeaderLabel.Name = "hdnpnlreportGroupHeaderLabel";
            this.hdnpnlreportGroupHeaderLabel.Visible = false;
            // 
            // lblReportCreatedTime
            // 
            this.lblReportCreatedTime.Font = new System.Drawing.Font("Book Antiqua", 7.8F);
            this.lblReportCreatedTime.Format = "{0:dd/MM/yyyy hh:mm:ss tt}";
            this.lblReportCreatedTime.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.lblReportCreatedTime.Name = "lblReportCreatedTime";
            this.lblReportCreatedTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportCreatedTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.lblReportCreatedTime.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.lblReportCreatedTime.StylePriority.UseFont = false;
            // 
            // xrpicLogo
            // 
            this.xrpicLogo.LocationFloat = new DevExpress.Utils.PointFloat(736.7097F, 0F);
            this.xrpicLogo.Name = "xrpicLogo";
            this.xrpicLogo.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.xrpicLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // ReportCaptionStyle
            // 
            this.ReportCaptionStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.ReportCaptionStyle.Font = new System.Drawing.Font("Arial", 9F);
            this.ReportCaptionStyle.ForeColor = System.Drawing.Color.White;
            this.ReportCaptionStyle.Name = "ReportCaptionStyle";
            this.ReportCaptionStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.ReportCaptionStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // hdnpnlreportgroupheaderlabel1
            // 
            this.hdnpnlreportgroupheaderlabel1.Description = "Parameter1";
            this.hdnpnlreportgroupheaderlabel1.Name = "hdnpnlreportgroupheaderlabel1";
            this.hdnpnlreportgroupheaderlabel1.Type = typeof(int);
            this.hdnpnlreportgroupheaderlabel1.ValueInfo = "85";
            this.hdnpnlreportgroupheaderlabel1.Visible = false;
            // 
            // checkreportparameter
            // 
            this.checkreportparameter.Description = "Parameter1";
            this.checkreportparameter.Name = "checkreportparameter";
            this.checkreportparameter.Type = typeof(bool);
            this.checkreportparameter.ValueInfo = "True";
            this.checkreportparameter.Visible = false;
            // 
            // groupheaderRM
            // 
            this.groupheaderBranch.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.BranchLabel});
            this.groupheaderBranch.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ReportTableName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupheaderBranch.HeightF = 64F;
            this.groupheaderBranch.KeepTogether = true;
            this.groupheaderBranch.Level = 2;
            this.groupheaderBranch.Name = "groupheaderRM";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrTable2.BorderColor = System.Drawing.Color.White;
            this.xrTable2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrTable2.ForeColor = System.Drawing.Color.White;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(15.00029F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable2.SizeF = new System.Drawing.SizeF(791.7094F, 25F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseForeColor = false;
            this.xrTable2.StylePriority.UsePadding = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrldname
            // 
            this.xrldname.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.xrldname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrldname.LocationFloat = new DevExpress.Utils.PointFloat(300F, 0F);
            this.xrldname.Name = "xrldname";
            this.xrldname.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrldname.SizeF = new System.Drawing.SizeF(237.4999F, 29.25002F);
            this.xrldname.StylePriority.UseFont = false;
            this.xrldname.StylePriority.UseForeColor = false;
            this.xrldname.StylePriority.UseTextAlignment = false;
            this.xrldname.Text = "xldname";
            this.xrldname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pnlfieldvalue
            // 
            this.pnlfieldvalue.Description = "Parameter1";
            this.pnlfieldvalue.Name = "pnlfieldvalue";
            this.pnlfieldvalue.Visible = false;
            // 
            // Row_OO
            // 
            this.Row_OO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.Row_OO.Font = new System.Drawing.Font("Book Antiqua", 7.2F);
            this.Row_OO.Name = "Row_OO";
            this.Row_OO.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Row_OO.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrlbldata});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.72000000000000008D;
            // 
            // BranchLabel
            // 
            this.BranchLabel.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11,
            this.xrTableRow10,
            this.xrTableRow2});
            this.BranchLabel.SizeF = new System.Drawing.SizeF(790.9997F, 54F);
            // 
            // ReportInferiorStyle
            // 
            this.ReportInferiorStyle.Font = new System.Drawing.Font("Book Antiqua", 7.2F);
            this.ReportInferiorStyle.Name = "ReportInferiorStyle";
            this.ReportInferiorStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GridLabel5
            // 
            this.GridLabel5.Name = "GridLabel5";
            this.GridLabel5.Text = "ReferenceNo";
            this.GridLabel5.Weight = 0.4412918638876596D;
            // 
            // pageheader
            // 
            this.pageheader.HeightF = 39.5F;
            this.pageheader.Name = "pageheader";
            this.pageheader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.pageheader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportInferiorLowerStyle
            // 
            this.ReportInferiorLowerStyle.Font = new System.Drawing.Font("Book Antiqua", 7.8F);
            this.ReportInferiorLowerStyle.Name = "ReportInferiorLowerStyle";
            // 
            // xrlblreportcreatedBy
            // 
            this.xrlblreportcreatedBy.Font = new System.Drawing.Font("Book Antiqua", 7.8F);
            this.xrlblreportcreatedBy.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrlblreportcreatedBy.Name = "xrlblreportcreatedBy";
            this.xrlblreportcreatedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblreportcreatedBy.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrlblreportcreatedBy.StylePriority.UseFont = false;
            this.xrlblreportcreatedBy.Text = "Created By:";
            // 
            // GridLabel2Rule
            // 
            this.GridLabel2Rule.Name = "GridLabel2Rule";
            // 
            // hdnpnlreportgroupheaderlabel
            // 
            this.hdnpnlreportgroupheaderlabel.Name = "hdnpnlreportgroupheaderlabel";
            this.hdnpnlreportgroupheaderlabel.Visible = false;
            // 
            // RptGeneralMaster
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.pageheader,
            this.BottomMargin,
            this.groupheaderBranch,
            this.ReportHeader,
            this.groupheaderPN_RN_RM1,
            this.groupheaderRM,
            this.ReportFooter});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.GridLabel2Rule});
            this.Margins = new System.Drawing.Printing.Margins(2, 9, 40, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.Showhidelabel,
            this.pnlreportgroupheaderdata,
            this.BranchCode,
            this.pnlfieldname,
            this.pnlreportgroupheaderlabel,
            this.pnlfieldvalue,
            this.pnlreportgroupheaderdata1,
            this.pnlDivisionlabel,
            this.hdnpnlreportGroupHeaderLabel,
            this.checkreportparameter,
            this.Showhidefooterlabel,
            this.hdnpnlreportgroupheaderlabel1,
            this.hdnpnlreportgroupheaderlabel});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Row_AE,
            this.Row_OO,
            this.ReportFooterStyle,
            this.Row_Total,
            this.ReportInferiorStyle,
            this.ReportInfoStyle,
            this.ReportGroupHeaderStyle,
            this.GridTitleStyle,
            this.ReportCaptionStyle,
            this.ReportFooterInferiorStyle,
            this.Row_EE,
            this.ReportInferiorLowerStyle});
            this.Version = "23.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrtbdetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BranchLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
