namespace BelmeRa.Report.Rpt.MISReports {
    /// <summary>
    /// Summary description for RptRestatRegister.
    /// </summary>
    public class RptRestatRegister : DevExpress.XtraReports.UI.XtraReport {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XtraReport MANAGEDREPORT;
        #region Constructor
        public RptRestatRegister() {
            InitializeComponent();
            foreach (string name in new[] { "CompanyParameterAddress1", "CompanyParameterAddress2", "CompanyParameterAddress3",
                "CompanyParameterCityStatePin", "CompanyParameterName", "CompanyParameterContactNo", "CompanyParameterEmail", "NDPID",
                "FromToDate", "PrePrintedType", "CWinType" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }
        #endregion
       
        #region Create Document
        public override void CreateDocument(bool buildPagesInBackground) {
            #region ExceptionHandling
            try {
                #endregion  
                BelmeRa.Model.MISReports.ReportDematRegParamSC objreportReportDematRegParam = this.Parameters[Model.Constants.RPTPARAM_GENERIC].Value as BelmeRa.Model.MISReports.ReportDematRegParamSC;
                MANAGEDREPORT = this;
                if (objreportReportDematRegParam.IsSetupDate) {
                    if (System.Convert.ToString(this.Parameters[Model.MISReports.ReportMISConstants.RPTPARAM_DATEPERIOD].Value).ToString().ToUpper() == Model.BSECOMMON.NSEDatePeriods.THISWEEK) {
                        Reportheader_detail.Visible = true;
                        reportTitleLabel.Text = Model.Constants.PERIOD_WEEKSFROM;
                        headerColumn1Cell.Text = Model.MISReports.ReportMISConstants.RESTAT_CATEGORY;
                        headerColumn2Cell.Text = Model.MISReports.ReportMISConstants.RESTAT_CATEGORY;
                        headerColumn6Cell.Text = Model.MISReports.ReportMISConstants.RESTATCOUNT_TEXT;
                    }
                } else if (System.Convert.ToString(this.Parameters[Model.MISReports.ReportMISConstants.RPTPARAM_DATEPERIOD].Value) == Model.MISReports.ReportMISConstants.TODAY) {
                    reportTitleLabel.Text = Model.MISReports.ReportMISConstants.COMPOSITIVE_POSITION_AS_ON;
                } else {
                    reportTitleLabel.Text = Model.MISReports.ReportMISConstants.COMPOSITIVE_POSITION_AS_ON_FROM;
                }
                if (System.Convert.ToString(this.Parameters[Model.MISReports.ReportMISConstants.RPTPARAM_COMPANYLOGO].Value) == Model.BSECOMMON.AppFlag.YES) {
                    companyLogoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;
                } else {
                    xrLblDisclaimer.Value = string.Empty;
                    reportPageHeader.Value = string.Empty;
                    xrLblexchange.Value = string.Empty;
                    noofcopies.Value = string.Empty;
                    footerPageHeader.Value = string.Empty;
                    xrLblnoofcopies.Value = string.Empty;
                    xrLblreportexchange.Value = string.Empty;
                    Line1.Visible = false;
                    companyLogoPictureBox.ImageUrl = null;
                    if (System.Convert.ToInt32(this.Parameters[Model.MISReports.ReportMISConstants.RPTPARAM_COMPANYLOGOSIZE].Value) > 0) {
                        topMarginBand.HeightF = System.Convert.ToInt32(this.Parameters[Model.MISReports.ReportMISConstants.RPTPARAM_COMPANYLOGOSIZE].Value);
                    }
                }
                if (!System.Convert.ToBoolean(this.Parameters[Model.Constants.RPTPARAM_SHOWPAGENUMBER].Value)) {
                    xrreportpageno.Text = string.Empty;
                    printDatePageInfo.Visible = false;
                    xrCompanyName.Text = string.Empty;
                    printTimePageInfo.Visible = false;
                }
                if (((BelmeRa.Model.Reports.ReportBaseSC)objreportReportDematRegParam).REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.FileOutput) {
                    string strFileFullPath = string.Format(Model.Constants.RFM_EXPORTFILEPATH, filePathParameter.Value, fileNameParameter.Value);
                    base.CreateDocument(false);
                    ExportToPdf(strFileFullPath);
                }
                if (((BelmeRa.Model.Reports.ReportBaseSC)objreportReportDematRegParam).REPORTOUTPUTTYPE != Model.Reports.ReportOutputType.FileOutput) {
                    base.CreateDocument(buildPagesInBackground);
                }
                #region ExceptionHandling
            } catch (BelmeRa.Model.CustomException mbe) {
                throw new BelmeRa.Model.CustomException(mbe);
            }
            #endregion  
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary groupTotalSummary = new DevExpress.XtraReports.UI.XRSummary();
            this.detailColumn5Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.companyHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblexchange = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyHeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.companyHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblDisclaimer = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailColumn1Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailColumn2Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailColumn3Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailColumn4Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailColumn6Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailColumn7Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailColumn8Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageNumberPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.headerColumn3Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.noofcopies = new DevExpress.XtraReports.Parameters.Parameter();
            this.Line1 = new DevExpress.XtraReports.UI.XRLine();
            this.companyLogoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.headerColumn1Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyHeaderRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.reportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerColumn6Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterBand = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.groupFooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.groupFooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.groupFooterCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupFooterBlankCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.printTimePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.companyHeaderRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportPageHeader = new DevExpress.XtraReports.Parameters.Parameter();
            this.bottomMarginBand = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lightRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.groupHeaderValue2Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.companyHeaderRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyHeaderRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyHeaderRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblnoofcopies = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyHeaderRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLblreportexchange = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyLogoParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.groupHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.groupHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.groupHeaderCaption1Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderValue1Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderCaption2Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.paddingStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.columnHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.columnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerColumn2Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerColumn4Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerColumn5Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerColumn7Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerColumn8Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.groupHeaderBand = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.footerPageHeader = new DevExpress.XtraReports.Parameters.Parameter();
            this.topMarginBand = new DevExpress.XtraReports.UI.TopMarginBand();
            this.fileNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrreportpageno = new DevExpress.XtraReports.UI.XRLabel();
            this.datePeriodParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportSubTitleParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.greyStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.showPageNumberParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyLogoSizeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportTitleGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.noticeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportSubTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportIntParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.yellowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.printDatePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.peachStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.companyHeaderGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.smallFontStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.companyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.companyNameGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.groupHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.genericParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.filePathParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.Reportheader_detail = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.detailColumn5Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column5")});
            this.detailColumn5Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.detailColumn5Cell.Name = "detailColumn5Cell";
            this.detailColumn5Cell.StylePriority.UseFont = false;
            this.detailColumn5Cell.Weight = 0.624245950757448D;
            this.groupFooterStyle.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.groupFooterStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.groupFooterStyle.Name = "groupFooterStyle";
            this.companyHeaderCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.xrLblexchange, "Text", "")});
            this.companyHeaderCell3.Name = "companyHeaderCell3";
            this.companyHeaderCell3.Weight = 1D;
            this.xrLblexchange.Name = "xrLblexchange";
            this.xrLblexchange.Visible = false;
            this.companyHeaderLine.BackColor = System.Drawing.Color.Transparent;
            this.companyHeaderLine.ForeColor = System.Drawing.Color.Gray;
            this.companyHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(8F, 111F);
            this.companyHeaderLine.Name = "companyHeaderLine";
            this.companyHeaderLine.SizeF = new System.Drawing.SizeF(828.9999F, 10.00001F);
            this.companyHeaderLine.StylePriority.UseBackColor = false;
            this.companyHeaderLine.StylePriority.UseForeColor = false;
            this.companyHeaderCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.xrLblDisclaimer, "Text", "")});
            this.companyHeaderCell1.Name = "companyHeaderCell1";
            this.companyHeaderCell1.Weight = 1D;
            this.xrLblDisclaimer.Name = "xrLblDisclaimer";
            this.xrLblDisclaimer.Visible = false;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.detailTable});
            this.Detail.HeightF = 25F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                new DevExpress.XtraReports.UI.GroupField("Column5", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                new DevExpress.XtraReports.UI.GroupField("Column3", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.detailTable.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.detailTable.Name = "detailTable";
            this.detailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.detailRow});
            this.detailTable.SizeF = new System.Drawing.SizeF(825.9999F, 25F);
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UsePadding = false;
            this.detailTable.StylePriority.UseTextAlignment = false;
            this.detailTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.detailColumn1Cell,
                this.detailColumn2Cell,
                this.detailColumn3Cell,
                this.detailColumn4Cell,
                this.detailColumn5Cell,
                this.detailColumn6Cell,
                this.detailColumn7Cell,
                this.detailColumn8Cell});
            this.detailRow.Name = "detailRow";
            this.detailRow.Weight = 1D;
            this.detailColumn1Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column1")});
            this.detailColumn1Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.detailColumn1Cell.Name = "detailColumn1Cell";
            this.detailColumn1Cell.StylePriority.UseFont = false;
            this.detailColumn1Cell.Weight = 0.26055532059341363D;
            this.detailColumn2Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column2")});
            this.detailColumn2Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.detailColumn2Cell.Name = "detailColumn2Cell";
            this.detailColumn2Cell.StylePriority.UseFont = false;
            this.detailColumn2Cell.StylePriority.UseTextAlignment = false;
            this.detailColumn2Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailColumn2Cell.Weight = 0.23522310872909044D;
            this.detailColumn3Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column3", "{0:dd/MM/yyyy}")});
            this.detailColumn3Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.detailColumn3Cell.Name = "detailColumn3Cell";
            this.detailColumn3Cell.StylePriority.UseFont = false;
            this.detailColumn3Cell.Weight = 0.19903487231760036D;
            this.detailColumn4Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column4")});
            this.detailColumn4Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.detailColumn4Cell.Name = "detailColumn4Cell";
            this.detailColumn4Cell.StylePriority.UseFont = false;
            this.detailColumn4Cell.Weight = 0.3166468372511411D;
            this.detailColumn6Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column6", "{0:n2}")});
            this.detailColumn6Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.detailColumn6Cell.Name = "detailColumn6Cell";
            this.detailColumn6Cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.detailColumn6Cell.StylePriority.UseFont = false;
            this.detailColumn6Cell.StylePriority.UsePadding = false;
            this.detailColumn6Cell.StylePriority.UseTextAlignment = false;
            this.detailColumn6Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailColumn6Cell.Weight = 0.2442703652779189D;
            this.detailColumn7Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column7")});
            this.detailColumn7Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.detailColumn7Cell.Name = "detailColumn7Cell";
            this.detailColumn7Cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.detailColumn7Cell.StylePriority.UseFont = false;
            this.detailColumn7Cell.StylePriority.UsePadding = false;
            this.detailColumn7Cell.StylePriority.UseTextAlignment = false;
            this.detailColumn7Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.detailColumn7Cell.Weight = 0.15681606146357047D;
            this.detailColumn8Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "Column8")});
            this.detailColumn8Cell.Font = new DevExpress.Drawing.DXFont("Tahoma", 7F);
            this.detailColumn8Cell.Name = "detailColumn8Cell";
            this.detailColumn8Cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.detailColumn8Cell.StylePriority.UseFont = false;
            this.detailColumn8Cell.StylePriority.UsePadding = false;
            this.detailColumn8Cell.Weight = 0.9523513060193362D;
            this.pageNumberPageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.pageNumberPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(740.0466F, 0F);
            this.pageNumberPageInfo.Name = "pageNumberPageInfo";
            this.pageNumberPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageNumberPageInfo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.pageNumberPageInfo.StylePriority.UseFont = false;
            this.headerColumn3Cell.Multiline = true;
            this.headerColumn3Cell.Name = "headerColumn3Cell";
            this.headerColumn3Cell.Text = "Column 3";
            this.headerColumn3Cell.Weight = 0.19903499280756892D;
            this.companyHeaderCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.noofcopies, "Text", "")});
            this.companyHeaderCell4.Name = "companyHeaderCell4";
            this.companyHeaderCell4.Weight = 1D;
            this.noofcopies.Name = "noofcopies";
            this.noofcopies.Visible = false;
            this.Line1.BackColor = System.Drawing.Color.Transparent;
            this.Line1.ForeColor = System.Drawing.Color.Gray;
            this.Line1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
            this.Line1.Name = "Line1";
            this.Line1.SizeF = new System.Drawing.SizeF(829F, 10F);
            this.Line1.StylePriority.UseBackColor = false;
            this.Line1.StylePriority.UseForeColor = false;
            this.companyLogoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(767F, 0F);
            this.companyLogoPictureBox.Name = "companyLogoPictureBox";
            this.companyLogoPictureBox.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.companyLogoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.headerColumn1Cell.Name = "headerColumn1Cell";
            this.headerColumn1Cell.Text = "Column 1";
            this.headerColumn1Cell.Weight = 0.26055530109920727D;
            this.companyHeaderRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.companyHeaderCell3});
            this.companyHeaderRow3.Name = "companyHeaderRow3";
            this.companyHeaderRow3.Weight = 1D;
            this.reportTitleLabel.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.reportTitleLabel.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.reportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.reportTitleLabel.Name = "reportTitleLabel";
            this.reportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportTitleLabel.SizeF = new System.Drawing.SizeF(637F, 29.25002F);
            this.reportTitleLabel.StylePriority.UseFont = false;
            this.reportTitleLabel.StylePriority.UseForeColor = false;
            this.reportTitleLabel.StylePriority.UseTextAlignment = false;
            this.reportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerColumn6Cell.Name = "headerColumn6Cell";
            this.headerColumn6Cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 1, 0, 0, 100F);
            this.headerColumn6Cell.StylePriority.UsePadding = false;
            this.headerColumn6Cell.StylePriority.UseTextAlignment = false;
            this.headerColumn6Cell.Text = "Column 6";
            this.headerColumn6Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.headerColumn6Cell.Weight = 0.2442701535492657D;
            this.groupFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.groupFooterTable});
            this.groupFooterBand.HeightF = 28.125F;
            this.groupFooterBand.Name = "groupFooterBand";
            this.groupFooterTable.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.groupFooterTable.Name = "groupFooterTable";
            this.groupFooterTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.groupFooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.groupFooterRow});
            this.groupFooterTable.SizeF = new System.Drawing.SizeF(825.9999F, 25F);
            this.groupFooterTable.StyleName = "groupFooterStyle";
            this.groupFooterTable.StylePriority.UsePadding = false;
            this.groupFooterTable.StylePriority.UseTextAlignment = false;
            this.groupFooterTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupFooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.groupFooterCaptionCell,
                this.groupFooterTotalCell,
                this.groupFooterBlankCell});
            this.groupFooterRow.Name = "groupFooterRow";
            this.groupFooterRow.Weight = 1D;
            this.groupFooterCaptionCell.Name = "groupFooterCaptionCell";
            this.groupFooterCaptionCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 0, 0, 0, 100F);
            this.groupFooterCaptionCell.StylePriority.UsePadding = false;
            this.groupFooterCaptionCell.Text = "Total";
            this.groupFooterCaptionCell.Weight = 1.6357058751741385D;
            this.groupFooterTotalCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalColumn")});
            this.groupFooterTotalCell.Font = new DevExpress.Drawing.DXFont("Tahoma", 8F);
            this.groupFooterTotalCell.Name = "groupFooterTotalCell";
            this.groupFooterTotalCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.groupFooterTotalCell.StylePriority.UseFont = false;
            this.groupFooterTotalCell.StylePriority.UsePadding = false;
            this.groupFooterTotalCell.StylePriority.UseTextAlignment = false;
            groupTotalSummary.FormatString = "{0:n0}";
            groupTotalSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.groupFooterTotalCell.Summary = groupTotalSummary;
            this.groupFooterTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.groupFooterTotalCell.Weight = 0.24427038744350277D;
            this.groupFooterBlankCell.Name = "groupFooterBlankCell";
            this.groupFooterBlankCell.Weight = 1.1091676409877063D;
            this.printTimePageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.printTimePageInfo.Format = "{0:HH:mm}";
            this.printTimePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.printTimePageInfo.Name = "printTimePageInfo";
            this.printTimePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printTimePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.printTimePageInfo.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.printTimePageInfo.StylePriority.UseFont = false;
            this.companyHeaderRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.companyHeaderCell2});
            this.companyHeaderRow2.Name = "companyHeaderRow2";
            this.companyHeaderRow2.Weight = 1D;
            this.companyHeaderCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.reportPageHeader, "Text", "")});
            this.companyHeaderCell2.Name = "companyHeaderCell2";
            this.companyHeaderCell2.Weight = 1D;
            this.reportPageHeader.Name = "reportPageHeader";
            this.reportPageHeader.Visible = false;
            this.bottomMarginBand.HeightF = 3F;
            this.bottomMarginBand.Name = "bottomMarginBand";
            this.bottomMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lightRowStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lightRowStyle.BorderColor = System.Drawing.Color.White;
            this.lightRowStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.lightRowStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.lightRowStyle.BorderWidth = 1F;
            this.lightRowStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.lightRowStyle.Name = "lightRowStyle";
            this.lightRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupHeaderValue2Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "GroupColumn1")});
            this.groupHeaderValue2Cell.Name = "groupHeaderValue2Cell";
            this.groupHeaderValue2Cell.Weight = 2.4635268804561377D;
            this.companyHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.companyHeaderTable.Name = "companyHeaderTable";
            this.companyHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.companyHeaderRow1,
                this.companyHeaderRow2,
                this.companyHeaderRow3,
                this.companyHeaderRow4,
                this.companyHeaderRow5,
                this.companyHeaderRow6});
            this.companyHeaderTable.SizeF = new System.Drawing.SizeF(829F, 108F);
            this.companyHeaderRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.companyHeaderCell1});
            this.companyHeaderRow1.Name = "companyHeaderRow1";
            this.companyHeaderRow1.Weight = 1D;
            this.companyHeaderRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.companyHeaderCell4});
            this.companyHeaderRow4.Name = "companyHeaderRow4";
            this.companyHeaderRow4.Weight = 1D;
            this.companyHeaderRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.companyHeaderCell5});
            this.companyHeaderRow5.Name = "companyHeaderRow5";
            this.companyHeaderRow5.Weight = 1D;
            this.companyHeaderCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.xrLblnoofcopies, "Text", "")});
            this.companyHeaderCell5.Name = "companyHeaderCell5";
            this.companyHeaderCell5.Weight = 1D;
            this.xrLblnoofcopies.Name = "xrLblnoofcopies";
            this.xrLblnoofcopies.Visible = false;
            this.companyHeaderRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.companyHeaderCell6});
            this.companyHeaderRow6.Name = "companyHeaderRow6";
            this.companyHeaderRow6.Weight = 1D;
            this.companyHeaderCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.xrLblreportexchange, "Text", "")});
            this.companyHeaderCell6.Name = "companyHeaderCell6";
            this.companyHeaderCell6.Weight = 1D;
            this.xrLblreportexchange.Name = "xrLblreportexchange";
            this.xrLblreportexchange.Visible = false;
            this.companyLogoParameter.Name = Model.MISReports.ReportMISConstants.RPTPARAM_COMPANYLOGO;
            this.companyLogoParameter.Visible = false;
            this.groupHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.groupHeaderTable.Name = "groupHeaderTable";
            this.groupHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.groupHeaderRow});
            this.groupHeaderTable.SizeF = new System.Drawing.SizeF(826F, 25F);
            this.groupHeaderTable.StyleName = "groupHeaderStyle";
            this.groupHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.groupHeaderCaption1Cell,
                this.groupHeaderValue1Cell,
                this.groupHeaderCaption2Cell,
                this.groupHeaderValue2Cell});
            this.groupHeaderRow.Name = "groupHeaderRow";
            this.groupHeaderRow.Weight = 1D;
            this.groupHeaderCaption1Cell.Name = "groupHeaderCaption1Cell";
            this.groupHeaderCaption1Cell.Text = "GroupColumn2 :";
            this.groupHeaderCaption1Cell.Weight = 0.4704463858469881D;
            this.groupHeaderValue1Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, "GroupColumn2")});
            this.groupHeaderValue1Cell.Name = "groupHeaderValue1Cell";
            this.groupHeaderValue1Cell.Weight = 0.9252118382844458D;
            this.groupHeaderCaption2Cell.Name = "groupHeaderCaption2Cell";
            this.groupHeaderCaption2Cell.Text = "GroupColumn1 :";
            this.groupHeaderCaption2Cell.Weight = 0.45846732049145617D;
            this.columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.columnHeaderStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.columnHeaderStyle.ForeColor = System.Drawing.Color.White;
            this.columnHeaderStyle.Name = "columnHeaderStyle";
            this.columnHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.paddingStyle.Name = "paddingStyle";
            this.paddingStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.columnHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.columnHeaderTable.Name = "columnHeaderTable";
            this.columnHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 0, 0, 0, 100F);
            this.columnHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.columnHeaderRow});
            this.columnHeaderTable.SizeF = new System.Drawing.SizeF(826F, 25F);
            this.columnHeaderTable.StyleName = "columnHeaderStyle";
            this.columnHeaderTable.StylePriority.UsePadding = false;
            this.columnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.headerColumn1Cell,
                this.headerColumn2Cell,
                this.headerColumn3Cell,
                this.headerColumn4Cell,
                this.headerColumn5Cell,
                this.headerColumn6Cell,
                this.headerColumn7Cell,
                this.headerColumn8Cell});
            this.columnHeaderRow.Name = "columnHeaderRow";
            this.columnHeaderRow.Weight = 1D;
            this.headerColumn2Cell.Multiline = true;
            this.headerColumn2Cell.Name = "headerColumn2Cell";
            this.headerColumn2Cell.Text = "Column 2";
            this.headerColumn2Cell.Weight = 0.23522317666462927D;
            this.headerColumn4Cell.Name = "headerColumn4Cell";
            this.headerColumn4Cell.Text = "Column 4";
            this.headerColumn4Cell.Weight = 0.3166466995421248D;
            this.headerColumn5Cell.Name = "headerColumn5Cell";
            this.headerColumn5Cell.Text = "Column 5";
            this.headerColumn5Cell.Weight = 0.6242458215939365D;
            this.headerColumn7Cell.Name = "headerColumn7Cell";
            this.headerColumn7Cell.StylePriority.UseTextAlignment = false;
            this.headerColumn7Cell.Text = "Column 7";
            this.headerColumn7Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.headerColumn7Cell.Weight = 0.1568160482660264D;
            this.headerColumn8Cell.Name = "headerColumn8Cell";
            this.headerColumn8Cell.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 1, 0, 0, 100F);
            this.headerColumn8Cell.StylePriority.UsePadding = false;
            this.headerColumn8Cell.StylePriority.UseTextAlignment = false;
            this.headerColumn8Cell.Text = "Column 8";
            this.headerColumn8Cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.headerColumn8Cell.Weight = 0.952351774519283D;
            this.groupHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.groupHeaderTable});
            this.groupHeaderBand.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                new DevExpress.XtraReports.UI.GroupField("GroupColumn1", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
                new DevExpress.XtraReports.UI.GroupField("GroupColumn2", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.groupHeaderBand.HeightF = 25F;
            this.groupHeaderBand.Name = "groupHeaderBand";
            this.groupHeaderBand.RepeatEveryPage = true;
            this.footerPageHeader.Description = "footerPageHeader";
            this.footerPageHeader.Name = "footerPageHeader";
            this.footerPageHeader.Visible = false;
            this.topMarginBand.HeightF = 10F;
            this.topMarginBand.Name = "topMarginBand";
            this.topMarginBand.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMarginBand.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.fileNameParameter.Name = "strFileName";
            this.fileNameParameter.Visible = false;
            this.xrCompanyName.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrCompanyName.Name = "xrCompanyName";
            this.xrCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrCompanyName.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrCompanyName.StylePriority.UseFont = false;
            this.xrCompanyName.Text = "Time";
            this.xrreportpageno.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.xrreportpageno.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrreportpageno.Name = "xrreportpageno";
            this.xrreportpageno.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrreportpageno.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrreportpageno.StylePriority.UseFont = false;
            this.xrreportpageno.Text = "Date";
            this.datePeriodParameter.Description = "Report parameter";
            this.datePeriodParameter.Name = Model.MISReports.ReportMISConstants.RPTPARAM_DATEPERIOD;
            this.datePeriodParameter.Visible = false;
            this.reportSubTitleParameter.Name = "reportSubTitleParameter";
            this.reportSubTitleParameter.Visible = false;
            this.detailStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.detailStyle.Name = "detailStyle";
            this.detailStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.greyStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.greyStyle.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            this.greyStyle.Name = "greyStyle";
            this.greyStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.greyStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.showPageNumberParameter.Name = Model.Constants.RPTPARAM_SHOWPAGENUMBER;
            this.showPageNumberParameter.Type = typeof(bool);
            this.showPageNumberParameter.ValueInfo = "True";
            this.showPageNumberParameter.Visible = false;
            this.companyLogoSizeParameter.Name = Model.MISReports.ReportMISConstants.RPTPARAM_COMPANYLOGOSIZE;
            this.companyLogoSizeParameter.Type = typeof(int);
            this.companyLogoSizeParameter.ValueInfo = "0";
            this.companyLogoSizeParameter.Visible = false;
            this.reportTitleGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.noticeLabel,
                this.reportSubTitleLabel,
                this.reportTitleLabel});
            this.reportTitleGroupHeader.HeightF = 60.58337F;
            this.reportTitleGroupHeader.Level = 2;
            this.reportTitleGroupHeader.Name = "reportTitleGroupHeader";
            this.reportTitleGroupHeader.RepeatEveryPage = true;
            this.noticeLabel.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.noticeLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.noticeLabel.LocationFloat = new DevExpress.Utils.PointFloat(654.6528F, 1.750024F);
            this.noticeLabel.Multiline = true;
            this.noticeLabel.Name = "noticeLabel";
            this.noticeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.noticeLabel.SizeF = new System.Drawing.SizeF(179.3472F, 27.49999F);
            this.noticeLabel.StylePriority.UseFont = false;
            this.noticeLabel.StylePriority.UseForeColor = false;
            this.noticeLabel.StylePriority.UseTextAlignment = false;
            this.noticeLabel.Text = "Notice";
            this.noticeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportSubTitleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.reportSubTitleParameter, "Text", "")});
            this.reportSubTitleLabel.Font = new DevExpress.Drawing.DXFont("Tahoma", 11.25F);
            this.reportSubTitleLabel.ForeColor = System.Drawing.Color.Black;
            this.reportSubTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 29.25002F);
            this.reportSubTitleLabel.Name = "reportSubTitleLabel";
            this.reportSubTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportSubTitleLabel.SizeF = new System.Drawing.SizeF(637F, 29.25002F);
            this.reportSubTitleLabel.StylePriority.UseFont = false;
            this.reportSubTitleLabel.StylePriority.UseForeColor = false;
            this.reportSubTitleLabel.StylePriority.UseTextAlignment = false;
            this.reportSubTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.reportIntParameter.Description = "Report parameter";
            this.reportIntParameter.Name = "reportIntParameter";
            this.reportIntParameter.Type = typeof(int);
            this.reportIntParameter.ValueInfo = "0";
            this.reportIntParameter.Visible = false;
            this.yellowStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.yellowStyle.Name = "yellowStyle";
            this.pageFooterBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.pageNumberPageInfo,
                this.pageLabel,
                this.printTimePageInfo,
                this.xrCompanyName,
                this.printDatePageInfo,
                this.xrreportpageno});
            this.pageFooterBand.HeightF = 18.75F;
            this.pageFooterBand.Name = "pageFooterBand";
            this.pageLabel.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.pageLabel.LocationFloat = new DevExpress.Utils.PointFloat(673.38F, 0F);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageLabel.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.pageLabel.StylePriority.UseFont = false;
            this.pageLabel.Text = "Page";
            this.printDatePageInfo.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            this.printDatePageInfo.Format = "{0:dd/MM/yyyy}";
            this.printDatePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.printDatePageInfo.Name = "printDatePageInfo";
            this.printDatePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDatePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.printDatePageInfo.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.printDatePageInfo.StylePriority.UseFont = false;
            this.peachStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.peachStyle.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            this.peachStyle.Name = "peachStyle";
            this.companyHeaderGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.companyHeaderLine,
                this.companyHeaderTable});
            this.companyHeaderGroupHeader.HeightF = 121F;
            this.companyHeaderGroupHeader.KeepTogether = true;
            this.companyHeaderGroupHeader.Level = 3;
            this.companyHeaderGroupHeader.Name = "companyHeaderGroupHeader";
            this.smallFontStyle.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            this.smallFontStyle.Name = "smallFontStyle";
            this.smallFontStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.companyNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding(this.footerPageHeader, "Text", "")});
            this.companyNameLabel.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.companyNameLabel.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.companyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 10F);
            this.companyNameLabel.Name = "companyNameLabel";
            this.companyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.companyNameLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.companyNameLabel.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.companyNameLabel.StylePriority.UseFont = false;
            this.companyNameLabel.StylePriority.UseForeColor = false;
            this.companyNameLabel.StylePriority.UseTextAlignment = false;
            this.companyNameLabel.Text = "companyNameLabel";
            this.companyNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.companyNameGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.Line1,
                this.companyLogoPictureBox,
                this.companyNameLabel});
            this.companyNameGroupHeader.HeightF = 60F;
            this.companyNameGroupHeader.Level = 4;
            this.companyNameGroupHeader.Name = "companyNameGroupHeader";
            this.companyNameGroupHeader.RepeatEveryPage = true;
            this.groupHeaderStyle.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.groupHeaderStyle.BorderColor = System.Drawing.Color.White;
            this.groupHeaderStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.groupHeaderStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.groupHeaderStyle.BorderWidth = 1F;
            this.groupHeaderStyle.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.groupHeaderStyle.Name = "groupHeaderStyle";
            this.groupHeaderStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.groupHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.genericParameter.Name = Model.Constants.RPTPARAM_GENERIC;
            this.genericParameter.Visible = false;
            this.filePathParameter.Name = "strFilePath";
            this.filePathParameter.Visible = false;
            this.Reportheader_detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.columnHeaderTable});
            this.Reportheader_detail.HeightF = 28.125F;
            this.Reportheader_detail.Level = 1;
            this.Reportheader_detail.Name = "Reportheader_detail";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail,
                this.topMarginBand,
                this.bottomMarginBand,
                this.companyNameGroupHeader,
                this.companyHeaderGroupHeader,
                this.reportTitleGroupHeader,
                this.pageFooterBand,
                this.groupHeaderBand,
                this.groupFooterBand,
                this.Reportheader_detail});
            this.Margins = new DevExpress.Drawing.DXMargins(2F, 4F, 10F, 3F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
                this.showPageNumberParameter,
                this.xrLblDisclaimer,
                this.reportPageHeader,
                this.xrLblexchange,
                this.noofcopies,
                this.xrLblreportexchange,
                this.footerPageHeader,
                this.fileNameParameter,
                this.xrLblnoofcopies,
                this.companyLogoParameter,
                this.companyLogoSizeParameter,
                this.genericParameter,
                this.reportSubTitleParameter,
                this.reportIntParameter,
                this.datePeriodParameter,
                this.filePathParameter});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                this.greyStyle,
                this.yellowStyle,
                this.peachStyle,
                this.smallFontStyle,
                this.lightRowStyle,
                this.groupHeaderStyle,
                this.groupFooterStyle,
                this.columnHeaderStyle,
                this.paddingStyle,
                this.detailStyle});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupFooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private DevExpress.XtraReports.UI.XRTableCell detailColumn5Cell;
        private DevExpress.XtraReports.UI.XRControlStyle groupFooterStyle;
        private DevExpress.XtraReports.UI.XRTableCell companyHeaderCell3;
        private DevExpress.XtraReports.Parameters.Parameter xrLblexchange;
        private DevExpress.XtraReports.UI.XRLine companyHeaderLine;
        private DevExpress.XtraReports.UI.XRTableCell companyHeaderCell1;
        private DevExpress.XtraReports.Parameters.Parameter xrLblDisclaimer;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable detailTable;
        private DevExpress.XtraReports.UI.XRTableRow detailRow;
        private DevExpress.XtraReports.UI.XRTableCell detailColumn1Cell;
        private DevExpress.XtraReports.UI.XRTableCell detailColumn2Cell;
        private DevExpress.XtraReports.UI.XRTableCell detailColumn3Cell;
        private DevExpress.XtraReports.UI.XRTableCell detailColumn4Cell;
        private DevExpress.XtraReports.UI.XRTableCell detailColumn7Cell;
        private DevExpress.XtraReports.UI.XRTableCell detailColumn8Cell;
        private DevExpress.XtraReports.UI.XRPageInfo pageNumberPageInfo;
        private DevExpress.XtraReports.UI.XRTableCell headerColumn3Cell;
        private DevExpress.XtraReports.UI.XRTableCell companyHeaderCell4;
        private DevExpress.XtraReports.Parameters.Parameter noofcopies;
        private DevExpress.XtraReports.UI.XRLine Line1;
        private DevExpress.XtraReports.UI.XRPictureBox companyLogoPictureBox;
        private DevExpress.XtraReports.UI.XRTableCell headerColumn1Cell;
        private DevExpress.XtraReports.UI.XRTableRow companyHeaderRow3;
        private DevExpress.XtraReports.UI.XRLabel reportTitleLabel;
        private DevExpress.XtraReports.UI.XRTableCell headerColumn6Cell;
        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand;
        private DevExpress.XtraReports.UI.XRTable groupFooterTable;
        private DevExpress.XtraReports.UI.XRTableRow groupFooterRow;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterBlankCell;
        private DevExpress.XtraReports.UI.XRPageInfo printTimePageInfo;
        private DevExpress.XtraReports.UI.XRTableRow companyHeaderRow2;
        private DevExpress.XtraReports.UI.XRTableCell companyHeaderCell2;
        private DevExpress.XtraReports.Parameters.Parameter reportPageHeader;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
        private DevExpress.XtraReports.UI.XRControlStyle lightRowStyle;
        private DevExpress.XtraReports.UI.XRTableCell groupHeaderValue2Cell;
        private DevExpress.XtraReports.UI.XRTable companyHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow companyHeaderRow1;
        private DevExpress.XtraReports.UI.XRTableRow companyHeaderRow4;
        private DevExpress.XtraReports.UI.XRTableRow companyHeaderRow5;
        private DevExpress.XtraReports.UI.XRTableCell companyHeaderCell5;
        private DevExpress.XtraReports.Parameters.Parameter xrLblnoofcopies;
        private DevExpress.XtraReports.UI.XRTableRow companyHeaderRow6;
        private DevExpress.XtraReports.UI.XRTableCell companyHeaderCell6;
        private DevExpress.XtraReports.Parameters.Parameter xrLblreportexchange;
        private DevExpress.XtraReports.Parameters.Parameter companyLogoParameter;
        private DevExpress.XtraReports.UI.XRTable groupHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow groupHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell groupHeaderCaption1Cell;
        private DevExpress.XtraReports.UI.XRTableCell groupHeaderValue1Cell;
        private DevExpress.XtraReports.UI.XRTableCell groupHeaderCaption2Cell;
        private DevExpress.XtraReports.UI.XRControlStyle columnHeaderStyle;
        private DevExpress.XtraReports.UI.XRControlStyle paddingStyle;
        private DevExpress.XtraReports.UI.XRTable columnHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow columnHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell headerColumn2Cell;
        private DevExpress.XtraReports.UI.XRTableCell headerColumn4Cell;
        private DevExpress.XtraReports.UI.XRTableCell headerColumn5Cell;
        private DevExpress.XtraReports.UI.XRTableCell headerColumn7Cell;
        private DevExpress.XtraReports.UI.XRTableCell headerColumn8Cell;
        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand;
        private DevExpress.XtraReports.Parameters.Parameter footerPageHeader;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
        private DevExpress.XtraReports.Parameters.Parameter fileNameParameter;
        private DevExpress.XtraReports.UI.XRLabel xrCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrreportpageno;
        private DevExpress.XtraReports.Parameters.Parameter datePeriodParameter;
        private DevExpress.XtraReports.Parameters.Parameter reportSubTitleParameter;
        private DevExpress.XtraReports.UI.XRControlStyle detailStyle;
        private DevExpress.XtraReports.UI.XRControlStyle greyStyle;
        private DevExpress.XtraReports.Parameters.Parameter showPageNumberParameter;
        private DevExpress.XtraReports.Parameters.Parameter companyLogoSizeParameter;
        private DevExpress.XtraReports.UI.GroupHeaderBand reportTitleGroupHeader;
        private DevExpress.XtraReports.UI.XRLabel noticeLabel;
        private DevExpress.XtraReports.UI.XRLabel reportSubTitleLabel;
        private DevExpress.XtraReports.Parameters.Parameter reportIntParameter;
        private DevExpress.XtraReports.UI.XRControlStyle yellowStyle;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
        private DevExpress.XtraReports.UI.XRLabel pageLabel;
        private DevExpress.XtraReports.UI.XRPageInfo printDatePageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle peachStyle;
        private DevExpress.XtraReports.UI.GroupHeaderBand companyHeaderGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle smallFontStyle;
        private DevExpress.XtraReports.UI.XRLabel companyNameLabel;
        private DevExpress.XtraReports.UI.GroupHeaderBand companyNameGroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle groupHeaderStyle;
        private DevExpress.XtraReports.Parameters.Parameter genericParameter;
        private DevExpress.XtraReports.Parameters.Parameter filePathParameter;
        private DevExpress.XtraReports.UI.XRTableCell detailColumn6Cell;
        private DevExpress.XtraReports.UI.XRTableCell groupFooterTotalCell;
        private DevExpress.XtraReports.UI.GroupHeaderBand Reportheader_detail;
    }
}
