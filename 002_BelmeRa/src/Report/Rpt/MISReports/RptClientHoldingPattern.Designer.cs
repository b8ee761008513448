namespace BelmeRa.Report.Rpt.MISReports
{
    using BelmeRa.Model;
    using BelmeRa.Model.Authentication;
    using BelmeRa.Model.MISReports;
    using BelmeRa.Model.Reports;
    using System;
    using System.Drawing;
    using System.ServiceModel;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;


    public class RptClientHoldingPattern : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.XtraReport MainReport;
        private UserSC CurrUserObj { get; set; }
        /// <summary>
        /// Variable for the components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptClientHoldingPattern()
        {
            InitializeComponent();
            foreach (string name in new[] { "TestReportName", "FolderName", "bRunDateRunTime", "CompanyAddress1", "CompanyAddress2",
                "CompanyAddress3", "CompanyCity", "CompanyName", "CompanyPhoneNo", "DateParam", "pPrePrinted", "ReportOutPut",
                "SubCompanyName", "ToDate", "Top", "SortOrder", "ReportParameters" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {
            try
            {
                ReportHoldingPatternParamSC ArgObj = base.Parameters[StringTable.Get(114781)].Value as ReportHoldingPatternParamSC;
                this.MainReport = this;

                if (Convert.ToString(base.Parameters[StringTable.Get(114576)].Value) == StringTable.Get(10297))
                {
                    this.picLogo.ImageUrl = MainMDI.GetCompanyLogoFullName;
                }
                else
                {
                    this.prmHeaderLine1.Value = string.Empty;
                    this.prmHeaderLine2.Value = string.Empty;
                    this.prmHeaderLine3.Value = string.Empty;
                    this.prmHeaderLine4.Value = string.Empty;
                    this.prmReportTitle.Value = string.Empty;
                    this.prmHeaderLine6.Value = string.Empty;
                    this.prmHeaderLine7.Value = string.Empty;
                    this.prmHeaderLine5.Value = string.Empty;

                    this.picLogo.ImageUrl = null;

                    if (Convert.ToInt32(base.Parameters[StringTable.Get(114725)].Value) > 0)
                    {
                        this.bandTopMargin.HeightF = Convert.ToInt32(base.Parameters[StringTable.Get(114725)].Value);
                    }
                }

                if (!(bool)base.Parameters[StringTable.Get(114216)].Value)
                {
                    this.lblFooter1.Visible = false;
                    this.pageInfoFooter1.Visible = false;
                    this.lblFooter2.Visible = false;
                    this.pageInfoFooter2.Visible = false;
                }

                if (ArgObj.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    if (!ArgObj.ISCLIENTWISEPDF)
                    {
                        string uri = string.Format(StringTable.Get(188210), this.prmFileNamePart1.Value, this.prmFileNamePart2.Value);
                        base.CreateDocument(false);
                        base.ExportToPdf(uri);
                    }
                }

                if (ArgObj.REPORTOUTPUTTYPE != ReportOutputType.PDF)
                {
                    base.CreateDocument(buildPagesInBackground);
                }
            }
            catch (CustomException ex)
            {
                throw new FaultException(StringTable.Get(188233) + ex.FaultDetail.Header);
            }
            catch (Exception ex)
            {
                throw new FaultException(string.Empty + ex.ToString());
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region " Designer generated code "

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmShowHeader = new DevExpress.XtraReports.Parameters.Parameter();
            this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmNumber1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleLightYellow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmText1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.bandDetail = new DevExpress.XtraReports.UI.DetailBand();
            this.prmNumber2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmText2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleGrayCell = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmHeaderLine6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmShowFooter = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowHeaderLine3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderLine3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmHeaderLine3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleTable = new DevExpress.XtraReports.UI.XRControlStyle();
            this.cellColumnHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bandTopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.prmReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            this.lineTop = new DevExpress.XtraReports.UI.XRLine();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.prmHeaderLine5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowHeaderLine6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderLine6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bandGroupFilters = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineFilters = new DevExpress.XtraReports.UI.XRLine();
            this.tblFilters = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeaderLine1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderLine1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmHeaderLine1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowHeaderLine2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderLine2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmHeaderLine2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowHeaderLine4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderLine4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmHeaderLine4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.rowHeaderLine5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellHeaderLine5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.styleOddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.lblGroupCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.prmGroupCaption = new DevExpress.XtraReports.Parameters.Parameter();
            this.pageInfoFooter1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.cellColumnHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.prmHeaderLine7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmTopMarginHeight = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleNoPadding = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bandPageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblFooter1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblFooter2 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoFooter2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblFooter3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoFooter3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.bandGroupTop = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblGroupValue = new DevExpress.XtraReports.UI.XRLabel();
            this.prmText3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmText4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmArguments = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleBoldGrayCell = new DevExpress.XtraReports.UI.XRControlStyle();
            this.bandGroupColumns = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tblColumnHeaders = new DevExpress.XtraReports.UI.XRTable();
            this.rowColumnHeaders = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellColumnHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellColumnHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblGroupTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.bandBottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.styleEvenRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleNormal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.styleLightOrange = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmText5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleColumnHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmText6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.styleDarkOrange = new DevExpress.XtraReports.UI.XRControlStyle();
            this.prmFileNamePart2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.prmFileNamePart1 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFilters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // prmShowHeader
            // 
            this.prmShowHeader.Description = StringTable.Get(188896);
            this.prmShowHeader.Name = StringTable.Get(114576);
            this.prmShowHeader.Visible = false;
            // 
            // cellDetail4
            // 
            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(193159), StringTable.Get(34404))});
            this.cellDetail4.Name = StringTable.Get(190708);
            this.cellDetail4.StylePriority.UseTextAlignment = false;
            this.cellDetail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail4.Weight = 0.4961144847696894D;
            this.cellDetail4.WordWrap = false;
            // 
            // cellDetail5
            // 
            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(193168), StringTable.Get(193177))});
            this.cellDetail5.Name = StringTable.Get(190735);
            this.cellDetail5.StylePriority.UseTextAlignment = false;
            this.cellDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail5.Weight = 0.49255465530347436D;
            this.cellDetail5.WordWrap = false;
            // 
            // tblDetail
            // 
            this.tblDetail.EvenStyleName = StringTable.Get(189622);
            this.tblDetail.Font = new System.Drawing.Font(StringTable.Get(189256), 7F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 0F);
            this.tblDetail.Name = StringTable.Get(190562);
            this.tblDetail.OddStyleName = StringTable.Get(189942);
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tblDetail.SizeF = new System.Drawing.SizeF(809.9998F, 24.99999F);
            this.tblDetail.StyleName = StringTable.Get(190579);
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDetail1,
            this.cellDetail2,
            this.cellDetail3,
            this.cellDetail4,
            this.cellDetail5});
            this.rowDetail.Name = StringTable.Get(188445);
            this.rowDetail.Weight = 1D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(30457))});
            this.cellDetail1.Name = StringTable.Get(190602);
            this.cellDetail1.Weight = 0.4728385857622721D;
            // 
            // cellDetail2
            // 
            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(22134))});
            this.cellDetail2.Name = StringTable.Get(190629);
            this.cellDetail2.Weight = 1.037152337317377D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(193218), StringTable.Get(185176))});
            this.cellDetail3.Name = StringTable.Get(192606);
            this.cellDetail3.StylePriority.UseTextAlignment = false;
            this.cellDetail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDetail3.Weight = 0.5013399368471869D;
            this.cellDetail3.WordWrap = false;
            // 
            // prmNumber1
            // 
            this.prmNumber1.Description = StringTable.Get(188896);
            this.prmNumber1.Name = StringTable.Get(114758);
            this.prmNumber1.Type = typeof(int);
            this.prmNumber1.ValueInfo = StringTable.Get(8237);
            this.prmNumber1.Visible = false;
            // 
            // styleLightYellow
            // 
            this.styleLightYellow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.styleLightYellow.Name = StringTable.Get(189537);
            // 
            // prmText1
            // 
            this.prmText1.Description = StringTable.Get(188896);
            this.prmText1.Name = StringTable.Get(114601);
            this.prmText1.Visible = false;
            // 
            // bandDetail
            // 
            this.bandDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.bandDetail.HeightF = 24.99999F;
            this.bandDetail.Name = StringTable.Get(188248);
            this.bandDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bandDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // prmNumber2
            // 
            this.prmNumber2.Description = StringTable.Get(188896);
            this.prmNumber2.Name = StringTable.Get(156692);
            this.prmNumber2.Type = typeof(int);
            this.prmNumber2.ValueInfo = StringTable.Get(8237);
            this.prmNumber2.Visible = false;
            // 
            // prmText2
            // 
            this.prmText2.Description = StringTable.Get(188896);
            this.prmText2.Name = StringTable.Get(191660);
            this.prmText2.Visible = false;
            // 
            // styleGrayCell
            // 
            this.styleGrayCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleGrayCell.BorderColor = System.Drawing.Color.White;
            this.styleGrayCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleGrayCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleGrayCell.BorderWidth = 1F;
            this.styleGrayCell.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
            this.styleGrayCell.Name = StringTable.Get(189585);
            this.styleGrayCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmHeaderLine6
            // 
            this.prmHeaderLine6.Description = StringTable.Get(188896);
            this.prmHeaderLine6.Name = StringTable.Get(114392);
            this.prmHeaderLine6.Visible = false;
            // 
            // prmShowFooter
            // 
            this.prmShowFooter.Description = StringTable.Get(188896);
            this.prmShowFooter.Name = StringTable.Get(114216);
            this.prmShowFooter.Type = typeof(bool);
            this.prmShowFooter.ValueInfo = StringTable.Get(190323);
            this.prmShowFooter.Visible = false;
            // 
            // rowHeaderLine3
            // 
            this.rowHeaderLine3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderLine3});
            this.rowHeaderLine3.Name = StringTable.Get(191281);
            this.rowHeaderLine3.Weight = 0.7999999999999999D;
            // 
            // cellHeaderLine3
            // 
            this.cellHeaderLine3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine3, StringTable.Get(3501), "")});
            this.cellHeaderLine3.Name = StringTable.Get(191306);
            this.cellHeaderLine3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellHeaderLine3.Text = StringTable.Get(191306);
            this.cellHeaderLine3.Weight = 3D;
            // 
            // prmHeaderLine3
            // 
            this.prmHeaderLine3.Description = StringTable.Get(188896);
            this.prmHeaderLine3.Name = StringTable.Get(114293);
            this.prmHeaderLine3.Visible = false;
            // 
            // styleTable
            // 
            this.styleTable.Font = new System.Drawing.Font(StringTable.Get(189256), 9F);
            this.styleTable.Name = StringTable.Get(190579);
            this.styleTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.styleTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // cellColumnHeader1
            // 
            this.cellColumnHeader1.Name = StringTable.Get(188827);
            this.cellColumnHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.cellColumnHeader1.StylePriority.UsePadding = false;
            this.cellColumnHeader1.Text = StringTable.Get(191924);
            this.cellColumnHeader1.Weight = 0.4572493080550889D;
            // 
            // bandTopMargin
            // 
            this.bandTopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblReportTitle,
            this.lineTop,
            this.picLogo});
            this.bandTopMargin.HeightF = 85F;
            this.bandTopMargin.Name = StringTable.Get(188852);
            this.bandTopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bandTopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmReportTitle, StringTable.Get(3501), "")});
            this.lblReportTitle.Font = new System.Drawing.Font(StringTable.Get(189037), 12F);
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.lblReportTitle.Name = StringTable.Get(190863);
            this.lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportTitle.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.StylePriority.UseTextAlignment = false;
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // prmReportTitle
            // 
            this.prmReportTitle.Description = StringTable.Get(188896);
            this.prmReportTitle.Name = StringTable.Get(114365);
            this.prmReportTitle.Visible = false;
            // 
            // lineTop
            // 
            this.lineTop.BackColor = System.Drawing.Color.Transparent;
            this.lineTop.ForeColor = System.Drawing.Color.Gray;
            this.lineTop.LocationFloat = new DevExpress.Utils.PointFloat(4.00027F, 74.99999F);
            this.lineTop.Name = StringTable.Get(189974);
            this.lineTop.SizeF = new System.Drawing.SizeF(809.9998F, 10F);
            this.lineTop.StylePriority.UseBackColor = false;
            this.lineTop.StylePriority.UseForeColor = false;
            // 
            // picLogo
            // 
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9999F, 14.99999F);
            this.picLogo.Name = StringTable.Get(190880);
            this.picLogo.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // prmHeaderLine5
            // 
            this.prmHeaderLine5.Description = StringTable.Get(188896);
            this.prmHeaderLine5.Name = StringTable.Get(118024);
            this.prmHeaderLine5.Visible = false;
            // 
            // rowHeaderLine6
            // 
            this.rowHeaderLine6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderLine6});
            this.rowHeaderLine6.Name = StringTable.Get(191437);
            this.rowHeaderLine6.Weight = 0.8;
            // 
            // cellHeaderLine6
            // 
            this.cellHeaderLine6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine6, StringTable.Get(3501), "")});
            this.cellHeaderLine6.Name = StringTable.Get(191462);
            this.cellHeaderLine6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellHeaderLine6.Text = StringTable.Get(191462);
            this.cellHeaderLine6.Weight = 3D;
            // 
            // bandGroupFilters
            // 
            this.bandGroupFilters.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineFilters,
            this.tblFilters});
            this.bandGroupFilters.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(StringTable.Get(75464), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.bandGroupFilters.HeightF = 138.75F;
            this.bandGroupFilters.KeepTogether = true;
            this.bandGroupFilters.Level = 2;
            this.bandGroupFilters.Name = StringTable.Get(191158);
            // 
            // lineFilters
            // 
            this.lineFilters.BackColor = System.Drawing.Color.Transparent;
            this.lineFilters.ForeColor = System.Drawing.Color.Gray;
            this.lineFilters.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 128.75F);
            this.lineFilters.Name = StringTable.Get(189022);
            this.lineFilters.SizeF = new System.Drawing.SizeF(810.0001F, 10F);
            this.lineFilters.StylePriority.UseBackColor = false;
            this.lineFilters.StylePriority.UseForeColor = false;
            // 
            // tblFilters
            // 
            this.tblFilters.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 0F);
            this.tblFilters.Name = StringTable.Get(191183);
            this.tblFilters.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeaderLine1,
            this.rowHeaderLine2,
            this.rowHeaderLine3,
            this.rowHeaderLine4,
            this.rowHeaderLine5,
            this.rowHeaderLine6});
            this.tblFilters.SizeF = new System.Drawing.SizeF(810.0001F, 120F);
            // 
            // rowHeaderLine1
            // 
            this.rowHeaderLine1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderLine1});
            this.rowHeaderLine1.Name = StringTable.Get(188603);
            this.rowHeaderLine1.Weight = 0.8D;
            // 
            // cellHeaderLine1
            // 
            this.cellHeaderLine1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine1, StringTable.Get(3501), "")});
            this.cellHeaderLine1.Name = StringTable.Get(191202);
            this.cellHeaderLine1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellHeaderLine1.Text = StringTable.Get(191202);
            this.cellHeaderLine1.Weight = 3D;
            // 
            // prmHeaderLine1
            // 
            this.prmHeaderLine1.Description = StringTable.Get(188896);
            this.prmHeaderLine1.Name = StringTable.Get(114235);
            this.prmHeaderLine1.Visible = false;
            // 
            // rowHeaderLine2
            // 
            this.rowHeaderLine2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderLine2});
            this.rowHeaderLine2.Name = StringTable.Get(191229);
            this.rowHeaderLine2.Weight = 0.7999999999999999D;
            // 
            // cellHeaderLine2
            // 
            this.cellHeaderLine2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine2, StringTable.Get(3501), "")});
            this.cellHeaderLine2.Name = StringTable.Get(191254);
            this.cellHeaderLine2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellHeaderLine2.Text = StringTable.Get(191254);
            this.cellHeaderLine2.Weight = 3D;
            // 
            // prmHeaderLine2
            // 
            this.prmHeaderLine2.Description = StringTable.Get(188896);
            this.prmHeaderLine2.Name = StringTable.Get(114264);
            this.prmHeaderLine2.Visible = false;
            // 
            // rowHeaderLine4
            // 
            this.rowHeaderLine4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderLine4});
            this.rowHeaderLine4.Name = StringTable.Get(191333);
            this.rowHeaderLine4.Weight = 0.8D;
            // 
            // cellHeaderLine4
            // 
            this.cellHeaderLine4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine4, StringTable.Get(3501), "")});
            this.cellHeaderLine4.Name = StringTable.Get(191358);
            this.cellHeaderLine4.Text = StringTable.Get(191358);
            this.cellHeaderLine4.Weight = 3D;
            // 
            // prmHeaderLine4
            // 
            this.prmHeaderLine4.Description = StringTable.Get(188896);
            this.prmHeaderLine4.Name = StringTable.Get(114322);
            this.prmHeaderLine4.Visible = false;
            // 
            // rowHeaderLine5
            // 
            this.rowHeaderLine5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellHeaderLine5});
            this.rowHeaderLine5.Name = StringTable.Get(191385);
            this.rowHeaderLine5.Weight = 0.8D;
            // 
            // cellHeaderLine5
            // 
            this.cellHeaderLine5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmHeaderLine5, StringTable.Get(3501), "")});
            this.cellHeaderLine5.Name = StringTable.Get(191410);
            this.cellHeaderLine5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellHeaderLine5.Text = StringTable.Get(191410);
            this.cellHeaderLine5.Weight = 3D;
            // 
            // styleOddRow
            // 
            this.styleOddRow.Font = new System.Drawing.Font(StringTable.Get(189256), 7.2F);
            this.styleOddRow.Name = StringTable.Get(189942);
            this.styleOddRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGroupCaption
            // 
            this.lblGroupCaption.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.prmGroupCaption, StringTable.Get(3501), "")});
            this.lblGroupCaption.Font = new System.Drawing.Font(StringTable.Get(189256), 9F, System.Drawing.FontStyle.Bold);
            this.lblGroupCaption.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGroupCaption.LocationFloat = new DevExpress.Utils.PointFloat(197.3227F, 0F);
            this.lblGroupCaption.Multiline = true;
            this.lblGroupCaption.Name = StringTable.Get(191141);
            this.lblGroupCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupCaption.SizeF = new System.Drawing.SizeF(399.4626F, 17.5F);
            this.lblGroupCaption.StylePriority.UseFont = false;
            this.lblGroupCaption.StylePriority.UseForeColor = false;
            this.lblGroupCaption.StylePriority.UseTextAlignment = false;
            this.lblGroupCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmGroupCaption
            // 
            this.prmGroupCaption.Description = StringTable.Get(188896);
            this.prmGroupCaption.Name = StringTable.Get(116826);
            this.prmGroupCaption.Visible = false;
            // 
            // pageInfoFooter1
            // 
            this.pageInfoFooter1.Font = new System.Drawing.Font(StringTable.Get(189256), 7.8F);
            this.pageInfoFooter1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.pageInfoFooter1.Name = StringTable.Get(191514);
            this.pageInfoFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoFooter1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoFooter1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.pageInfoFooter1.StylePriority.UseFont = false;
            this.pageInfoFooter1.TextFormatString = StringTable.Get(103606);
            // 
            // cellColumnHeader5
            // 
            this.cellColumnHeader5.Name = StringTable.Get(188499);
            this.cellColumnHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.cellColumnHeader5.StylePriority.UsePadding = false;
            this.cellColumnHeader5.StylePriority.UseTextAlignment = false;
            this.cellColumnHeader5.Text = StringTable.Get(193235);
            this.cellColumnHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumnHeader5.Weight = 0.4763146000701681D;
            // 
            // cellColumnHeader3
            // 
            this.cellColumnHeader3.Name = StringTable.Get(188341);
            this.cellColumnHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.cellColumnHeader3.StylePriority.UsePadding = false;
            this.cellColumnHeader3.StylePriority.UseTextAlignment = false;
            this.cellColumnHeader3.Text = StringTable.Get(74226);
            this.cellColumnHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumnHeader3.Weight = 0.48481029454362456D;
            // 
            // prmHeaderLine7
            // 
            this.prmHeaderLine7.Description = StringTable.Get(188896);
            this.prmHeaderLine7.Name = StringTable.Get(114638);
            this.prmHeaderLine7.Visible = false;
            // 
            // prmTopMarginHeight
            // 
            this.prmTopMarginHeight.Description = StringTable.Get(188896);
            this.prmTopMarginHeight.Name = StringTable.Get(114725);
            this.prmTopMarginHeight.Type = typeof(int);
            this.prmTopMarginHeight.ValueInfo = StringTable.Get(8237);
            this.prmTopMarginHeight.Visible = false;
            // 
            // styleNoPadding
            // 
            this.styleNoPadding.Name = StringTable.Get(191606);
            this.styleNoPadding.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // bandPageFooter
            // 
            this.bandPageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFooter1,
            this.pageInfoFooter1,
            this.lblFooter2,
            this.pageInfoFooter2,
            this.lblFooter3,
            this.pageInfoFooter3});
            this.bandPageFooter.HeightF = 13.33333F;
            this.bandPageFooter.Name = StringTable.Get(189235);
            // 
            // lblFooter1
            // 
            this.lblFooter1.Font = new System.Drawing.Font(StringTable.Get(189256), 7.8F);
            this.lblFooter1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblFooter1.Name = StringTable.Get(191489);
            this.lblFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooter1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblFooter1.StylePriority.UseFont = false;
            this.lblFooter1.Text = StringTable.Get(189487);
            // 
            // lblFooter2
            // 
            this.lblFooter2.Font = new System.Drawing.Font(StringTable.Get(189256), 7.8F);
            this.lblFooter2.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.lblFooter2.Name = StringTable.Get(189568);
            this.lblFooter2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooter2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblFooter2.StylePriority.UseFont = false;
            this.lblFooter2.Text = StringTable.Get(189387);
            // 
            // pageInfoFooter2
            // 
            this.pageInfoFooter2.Font = new System.Drawing.Font(StringTable.Get(189256), 7.8F);
            this.pageInfoFooter2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.pageInfoFooter2.Name = StringTable.Get(191541);
            this.pageInfoFooter2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoFooter2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.pageInfoFooter2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.pageInfoFooter2.StylePriority.UseFont = false;
            this.pageInfoFooter2.TextFormatString = StringTable.Get(189404);
            // 
            // lblFooter3
            // 
            this.lblFooter3.Font = new System.Drawing.Font(StringTable.Get(189256), 7.8F);
            this.lblFooter3.LocationFloat = new DevExpress.Utils.PointFloat(680.6668F, 0F);
            this.lblFooter3.Name = StringTable.Get(191564);
            this.lblFooter3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooter3.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.lblFooter3.StylePriority.UseFont = false;
            this.lblFooter3.Text = StringTable.Get(189314);
            // 
            // pageInfoFooter3
            // 
            this.pageInfoFooter3.Font = new System.Drawing.Font(StringTable.Get(189256), 7.8F);
            this.pageInfoFooter3.LocationFloat = new DevExpress.Utils.PointFloat(747.3334F, 0F);
            this.pageInfoFooter3.Name = StringTable.Get(191583);
            this.pageInfoFooter3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfoFooter3.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageInfoFooter3.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.pageInfoFooter3.StylePriority.UseFont = false;
            // 
            // bandGroupTop
            // 
            this.bandGroupTop.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblGroupValue});
            this.bandGroupTop.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(StringTable.Get(126523), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.bandGroupTop.HeightF = 21.875F;
            this.bandGroupTop.Name = StringTable.Get(193254);
            this.bandGroupTop.RepeatEveryPage = true;
            // 
            // lblGroupValue
            // 
            this.lblGroupValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(126523))});
            this.lblGroupValue.Font = new System.Drawing.Font(StringTable.Get(189256), 9F, System.Drawing.FontStyle.Bold);
            this.lblGroupValue.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGroupValue.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 1.875006F);
            this.lblGroupValue.Multiline = true;
            this.lblGroupValue.Name = StringTable.Get(191907);
            this.lblGroupValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupValue.SizeF = new System.Drawing.SizeF(494.531F, 17.5F);
            this.lblGroupValue.StylePriority.UseFont = false;
            this.lblGroupValue.StylePriority.UseForeColor = false;
            this.lblGroupValue.StylePriority.UseTextAlignment = false;
            this.lblGroupValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmText3
            // 
            this.prmText3.Description = StringTable.Get(188896);
            this.prmText3.Name = StringTable.Get(116847);
            this.prmText3.Visible = false;
            // 
            // prmText4
            // 
            this.prmText4.Description = StringTable.Get(188896);
            this.prmText4.Name = StringTable.Get(116772);
            this.prmText4.Visible = false;
            // 
            // prmArguments
            // 
            this.prmArguments.Description = StringTable.Get(188896);
            this.prmArguments.Name = StringTable.Get(114781);
            this.prmArguments.Visible = false;
            // 
            // styleBoldGrayCell
            // 
            this.styleBoldGrayCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.styleBoldGrayCell.BorderColor = System.Drawing.Color.White;
            this.styleBoldGrayCell.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.styleBoldGrayCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.styleBoldGrayCell.BorderWidth = 1F;
            this.styleBoldGrayCell.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Bold);
            this.styleBoldGrayCell.Name = StringTable.Get(190288);
            this.styleBoldGrayCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.styleBoldGrayCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bandGroupColumns
            // 
            this.bandGroupColumns.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblColumnHeaders,
            this.lblGroupTitle,
            this.lblGroupCaption});
            this.bandGroupColumns.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(StringTable.Get(75464), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.bandGroupColumns.HeightF = 50F;
            this.bandGroupColumns.Level = 1;
            this.bandGroupColumns.Name = StringTable.Get(190897);
            this.bandGroupColumns.RepeatEveryPage = true;
            // 
            // tblColumnHeaders
            // 
            this.tblColumnHeaders.Font = new System.Drawing.Font(StringTable.Get(189037), 8F);
            this.tblColumnHeaders.LocationFloat = new DevExpress.Utils.PointFloat(4.000021F, 28.12501F);
            this.tblColumnHeaders.Name = StringTable.Get(189751);
            this.tblColumnHeaders.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.tblColumnHeaders.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowColumnHeaders});
            this.tblColumnHeaders.SizeF = new System.Drawing.SizeF(810.0001F, 21.87499F);
            this.tblColumnHeaders.StyleName = StringTable.Get(189919);
            this.tblColumnHeaders.StylePriority.UseFont = false;
            this.tblColumnHeaders.StylePriority.UsePadding = false;
            // 
            // rowColumnHeaders
            // 
            this.rowColumnHeaders.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellColumnHeader1,
            this.cellColumnHeader2,
            this.cellColumnHeader3,
            this.cellColumnHeader4,
            this.cellColumnHeader5});
            this.rowColumnHeaders.Name = StringTable.Get(188767);
            this.rowColumnHeaders.Weight = 0.5833333333333333D;
            // 
            // cellColumnHeader2
            // 
            this.cellColumnHeader2.Name = StringTable.Get(188940);
            this.cellColumnHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.cellColumnHeader2.StylePriority.UsePadding = false;
            this.cellColumnHeader2.Text = StringTable.Get(28320);
            this.cellColumnHeader2.Weight = 1.0029557308880945D;
            // 
            // cellColumnHeader4
            // 
            this.cellColumnHeader4.Name = StringTable.Get(188578);
            this.cellColumnHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.cellColumnHeader4.StylePriority.UsePadding = false;
            this.cellColumnHeader4.StylePriority.UseTextAlignment = false;
            this.cellColumnHeader4.Text = StringTable.Get(3490);
            this.cellColumnHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellColumnHeader4.Weight = 0.47975665596507583D;
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.Font = new System.Drawing.Font(StringTable.Get(189256), 9F, System.Drawing.FontStyle.Bold);
            this.lblGroupTitle.ForeColor = System.Drawing.Color.DarkRed;
            this.lblGroupTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblGroupTitle.Multiline = true;
            this.lblGroupTitle.Name = StringTable.Get(190396);
            this.lblGroupTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblGroupTitle.SizeF = new System.Drawing.SizeF(193.3224F, 17.5F);
            this.lblGroupTitle.StylePriority.UseFont = false;
            this.lblGroupTitle.StylePriority.UseForeColor = false;
            this.lblGroupTitle.StylePriority.UseTextAlignment = false;
            this.lblGroupTitle.Text = StringTable.Get(193279);
            this.lblGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bandBottomMargin
            // 
            this.bandBottomMargin.HeightF = 0F;
            this.bandBottomMargin.Name = StringTable.Get(188871);
            this.bandBottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bandBottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // styleEvenRow
            // 
            this.styleEvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.styleEvenRow.Font = new System.Drawing.Font(StringTable.Get(189256), 7.2F);
            this.styleEvenRow.Name = StringTable.Get(189622);
            this.styleEvenRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.styleEvenRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleNormal
            // 
            this.styleNormal.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
            this.styleNormal.Name = StringTable.Get(191637);
            this.styleNormal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // styleLightOrange
            // 
            this.styleLightOrange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.styleLightOrange.Font = new System.Drawing.Font(StringTable.Get(189256), 7.2F);
            this.styleLightOrange.Name = StringTable.Get(189768);
            // 
            // prmText5
            // 
            this.prmText5.Description = StringTable.Get(188896);
            this.prmText5.Name = StringTable.Get(97171);
            this.prmText5.Visible = false;
            // 
            // styleColumnHeader
            // 
            this.styleColumnHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.styleColumnHeader.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
            this.styleColumnHeader.ForeColor = System.Drawing.Color.White;
            this.styleColumnHeader.Name = StringTable.Get(189919);
            this.styleColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // prmText6
            // 
            this.prmText6.Description = StringTable.Get(188896);
            this.prmText6.Name = StringTable.Get(119780);
            this.prmText6.Visible = false;
            // 
            // styleDarkOrange
            // 
            this.styleDarkOrange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.styleDarkOrange.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
            this.styleDarkOrange.Name = StringTable.Get(189728);
            // 
            // prmFileNamePart2
            // 
            this.prmFileNamePart2.Name = StringTable.Get(28406);
            this.prmFileNamePart2.Visible = false;
            // 
            // prmFileNamePart1
            // 
            this.prmFileNamePart1.Name = StringTable.Get(28389);
            this.prmFileNamePart1.Visible = false;
            // 
            // RptClientHoldingPattern
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.bandDetail,
            this.bandTopMargin,
            this.bandBottomMargin,
            this.bandGroupTop,
            this.bandGroupColumns,
            this.bandGroupFilters,
            this.bandPageFooter
            });
            this.Margins = new System.Drawing.Printing.Margins(6, 7, 85, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.prmFileNamePart2,
            this.prmText2,
            this.prmShowFooter,
            this.prmHeaderLine1,
            this.prmHeaderLine2,
            this.prmHeaderLine3,
            this.prmHeaderLine4,
            this.prmReportTitle,
            this.prmText6,
            this.prmHeaderLine6,
            this.prmGroupCaption,
            this.prmText3,
            this.prmShowHeader,
            this.prmText1,
            this.prmHeaderLine7,
            this.prmHeaderLine5,
            this.prmTopMarginHeight,
            this.prmNumber1,
            this.prmNumber2,
            this.prmText4,
            this.prmText5,
            this.prmArguments,
            this.prmFileNamePart1});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.styleEvenRow,
            this.styleLightYellow,
            this.styleLightOrange,
            this.styleOddRow,
            this.styleGrayCell,
            this.styleBoldGrayCell,
            this.styleDarkOrange,
            this.styleColumnHeader,
            this.styleNoPadding,
            this.styleNormal,
            this.styleTable});
            this.Version = StringTable.Get(188965);
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFilters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Common properties

        private DevExpress.XtraReports.Parameters.Parameter prmShowHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.Parameters.Parameter prmNumber1;
        private DevExpress.XtraReports.UI.XRControlStyle styleLightYellow;
        private DevExpress.XtraReports.Parameters.Parameter prmText1;
        private DevExpress.XtraReports.UI.DetailBand bandDetail;
        private DevExpress.XtraReports.Parameters.Parameter prmNumber2;
        private DevExpress.XtraReports.Parameters.Parameter prmText2;
        private DevExpress.XtraReports.UI.XRControlStyle styleGrayCell;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine6;
        private DevExpress.XtraReports.Parameters.Parameter prmShowFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowHeaderLine3;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderLine3;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine3;
        private DevExpress.XtraReports.UI.XRControlStyle styleTable;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader1;
        private DevExpress.XtraReports.UI.TopMarginBand bandTopMargin;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.Parameters.Parameter prmReportTitle;
        private DevExpress.XtraReports.UI.XRLine lineTop;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine5;
        private DevExpress.XtraReports.UI.XRTableRow rowHeaderLine6;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderLine6;
        private DevExpress.XtraReports.UI.GroupHeaderBand bandGroupFilters;
        private DevExpress.XtraReports.UI.XRLine lineFilters;
        private DevExpress.XtraReports.UI.XRTable tblFilters;
        private DevExpress.XtraReports.UI.XRTableRow rowHeaderLine1;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderLine1;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine1;
        private DevExpress.XtraReports.UI.XRTableRow rowHeaderLine2;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderLine2;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine2;
        private DevExpress.XtraReports.UI.XRTableRow rowHeaderLine4;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderLine4;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine4;
        private DevExpress.XtraReports.UI.XRTableRow rowHeaderLine5;
        private DevExpress.XtraReports.UI.XRTableCell cellHeaderLine5;
        private DevExpress.XtraReports.UI.XRControlStyle styleOddRow;
        private DevExpress.XtraReports.UI.XRLabel lblGroupCaption;
        private DevExpress.XtraReports.Parameters.Parameter prmGroupCaption;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoFooter1;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader5;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader3;
        private DevExpress.XtraReports.Parameters.Parameter prmHeaderLine7;
        private DevExpress.XtraReports.Parameters.Parameter prmTopMarginHeight;
        private DevExpress.XtraReports.UI.XRControlStyle styleNoPadding;
        private DevExpress.XtraReports.UI.PageFooterBand bandPageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblFooter1;
        private DevExpress.XtraReports.UI.XRLabel lblFooter2;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoFooter2;
        private DevExpress.XtraReports.UI.XRLabel lblFooter3;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoFooter3;
        private DevExpress.XtraReports.UI.GroupHeaderBand bandGroupTop;
        private DevExpress.XtraReports.UI.XRLabel lblGroupValue;
        private DevExpress.XtraReports.Parameters.Parameter prmText3;
        private DevExpress.XtraReports.Parameters.Parameter prmText4;
        private DevExpress.XtraReports.Parameters.Parameter prmArguments;
        private DevExpress.XtraReports.UI.XRControlStyle styleBoldGrayCell;
        private DevExpress.XtraReports.UI.GroupHeaderBand bandGroupColumns;
        private DevExpress.XtraReports.UI.XRTable tblColumnHeaders;
        private DevExpress.XtraReports.UI.XRTableRow rowColumnHeaders;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellColumnHeader4;
        private DevExpress.XtraReports.UI.XRLabel lblGroupTitle;
        private DevExpress.XtraReports.UI.BottomMarginBand bandBottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle styleEvenRow;
        private DevExpress.XtraReports.UI.XRControlStyle styleNormal;
        private DevExpress.XtraReports.UI.XRControlStyle styleLightOrange;
        private DevExpress.XtraReports.Parameters.Parameter prmText5;
        private DevExpress.XtraReports.UI.XRControlStyle styleColumnHeader;
        private DevExpress.XtraReports.Parameters.Parameter prmText6;
        private DevExpress.XtraReports.UI.XRControlStyle styleDarkOrange;
        private DevExpress.XtraReports.Parameters.Parameter prmFileNamePart2;
        private DevExpress.XtraReports.Parameters.Parameter prmFileNamePart1;

        #endregion

    }
}
