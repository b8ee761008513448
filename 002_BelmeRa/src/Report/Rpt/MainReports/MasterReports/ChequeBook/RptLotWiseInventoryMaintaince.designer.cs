using DevExpress.XtraReports.UI;
namespace BelmeRa.Report.Rpt.MainReports.MasterReports.ChequeBook {
    public class RptLotWiseInventoryMaintaince : DevExpress.XtraReports.UI.XtraReport {
        private XtraReport currentReport;
        private System.ComponentModel.IContainer components;
        private XRTable tblGroupFooter;
        private XRTableRow rowGroupFooter;
        private XRTableCell cellFooterCaption;
        private XRTableCell cellFooterCount;
        private XRTableCell cellFooterTotal;
        private XRTableCell cellFooterBlank;
        private GroupHeaderBand GroupHeaderColumns;
        private XRTable tblColumnHeader;
        private XRTableRow rowColumnHeader;
        private XRTableCell hdrCell1;
        private XRTableCell hdrCell2;
        private XRTableCell hdrCell3;
        private XRTableCell hdrCell4;
        private XRTableCell hdrCell5;
        private XRTableCell hdrCell6;
        private XRTableCell hdrCell7;
        private XRTableCell hdrCell8;
        private DevExpress.XtraReports.Parameters.Parameter xrLblBank11;
        private XRTableCell cellCompany2;
        private DevExpress.XtraReports.Parameters.Parameter xrLblDPIn;
        private XRTable tblGroup;
        private XRTableRow rowGroup;
        private XRTableCell cellGroupCaption;
        private XRTableCell cellGroupValue;
        private XRTableCell detCell4;
        private XRTableCell cellCompany1;
        private XRTableRow rowCompany2;
        private DevExpress.XtraReports.Parameters.Parameter paramTopMargin;
        private GroupHeaderBand GroupHeaderGroup;
        private XRLabel xrLabel4;
        private GroupHeaderBand GroupHeaderTitle;
        private XRLabel lblTitle;
        private DevExpress.XtraReports.Parameters.Parameter paramIntValue1;
        private DetailBand Detail;
        private XRTable tblDetail;
        private XRTableRow rowDetail;
        private XRTableCell detCell1;
        private XRTableCell detCell2;
        private XRTableCell detCell3;
        private XRTableCell detCell5;
        private XRTableCell detCell6;
        private XRTableCell detCell7;
        private XRTableCell detCell8;
        private XRControlStyle styleHeader;
        private DevExpress.XtraReports.Parameters.Parameter xrLblCompanyName;
        private XRTableRow rowCompany1;
        private GroupHeaderBand GroupHeaderCompany;
        private XRLabel lblCompanyName;
        private XRPictureBox xrPictureBox1;
        private XRLine lineCompany;
        private TopMarginBand TopMarginBand1;
        private XRPageInfo xrPageInfo13;
        private BottomMarginBand BottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter paramText2;
        private DevExpress.XtraReports.Parameters.Parameter paramIntValue2;
        private DevExpress.XtraReports.Parameters.Parameter xrLblCompanyAdd;
        private XRTable tblCompanyInfo;
        private XRTableRow rowCompany3;
        private XRTableCell cellCompany3;
        private DevExpress.XtraReports.Parameters.Parameter xrLblDPID;
        private XRLine lineInfo;
        private DevExpress.XtraReports.Parameters.Parameter fdate;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel2;
        private XRPageInfo xrPageInfo21;
        private XRLabel xrLabel5;
        private XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.Parameters.Parameter xrLblBranch;
        private GroupFooterBand GroupFooter;
        private GroupHeaderBand GroupHeaderInfo;
        private FormattingRule formattingRule1;
        private DevExpress.XtraReports.Parameters.Parameter xrLblCompanyPinCode;
        private DevExpress.XtraReports.Parameters.Parameter paramText1;
        private XRControlStyle styleOddRow;
        private DevExpress.XtraReports.Parameters.Parameter paramPrintHeader;
        private DevExpress.XtraReports.Parameters.Parameter paramReportBase;
        private DevExpress.XtraReports.Parameters.Parameter paramShowPageInfo;
        private DevExpress.XtraReports.Parameters.Parameter reportName;

        public RptLotWiseInventoryMaintaince() {
            InitializeComponent();
            foreach (string name in new[] { global::BelmeRa.Report.Type.ReportParameterField.params_object, "bRunDateRunTime",
                "CFROMBRANCHID", "CTOBRANCHID", "CCOMPANYNAME", "CAddressLine1", "CAddressLine2", "CAddressLine3", "CAddressLine4",
                "CCompanyDetails", "CCompanyRegistration", "CPreprintedPaper", "NReportTop", "NSORTORDER", "CPageSize", "PATH",
                "FILENAME" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }
        public override void CreateDocument(bool buildPagesInBackground) {
            #region ReportBaseSC
            var reportParam = (BelmeRa.Model.Reports.ReportBaseSC)(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(121492)].Value as BelmeRa.Model.Reports.RCheqbookIssueInfoSC);


            #endregion
            #region Report Code
            this.currentReport = this;
            if (System.Convert.ToString(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576)].Value) == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297)) {
                xrPictureBox1.ImageUrl = MainMDI.GetCompanyLogoFullName;
            } else {
                xrLblBank11.Value = string.Empty;
                xrLblBranch.Value = string.Empty;
                xrLblCompanyAdd.Value = string.Empty;
                xrLblCompanyName.Value = string.Empty;
                xrLblCompanyPinCode.Value = string.Empty;
                xrLblDPID.Value = string.Empty;
                xrLblDPIn.Value = string.Empty;
                xrPictureBox1.ImageUrl = null;
                if (System.Convert.ToInt32(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value) > 0) {
                    TopMarginBand1.HeightF = System.Convert.ToInt32(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value);
                }
            }
            if (!((bool)Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216)].Value)) {
                xrLabel2.Visible = false;
                xrPageInfo21.Visible = false;
                xrLabel4.Visible = false;
                xrPageInfo13.Visible = false;
            }
            base.CreateDocument(buildPagesInBackground);
            if ((reportParam.REPORTOUTPUTTYPE) == BelmeRa.Model.Reports.ReportOutputType.PDF) {
                var sunggeststr = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188210), reportName.Value, fdate.Value);
                ExportToPdf(sunggeststr, null);
            }
            #endregion
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            this.tblGroupFooter = new XRTable();
            this.rowGroupFooter = new XRTableRow();
            this.cellFooterCaption = new XRTableCell();
            this.cellFooterCount = new XRTableCell();
            this.cellFooterTotal = new XRTableCell();
            this.cellFooterBlank = new XRTableCell();
            this.GroupHeaderColumns = new GroupHeaderBand();
            this.tblColumnHeader = new XRTable();
            this.rowColumnHeader = new XRTableRow();
            this.hdrCell1 = new XRTableCell();
            this.hdrCell2 = new XRTableCell();
            this.hdrCell3 = new XRTableCell();
            this.hdrCell4 = new XRTableCell();
            this.hdrCell5 = new XRTableCell();
            this.hdrCell6 = new XRTableCell();
            this.hdrCell7 = new XRTableCell();
            this.hdrCell8 = new XRTableCell();
            this.tblGroup = new XRTable();
            this.rowGroup = new XRTableRow();
            this.cellGroupCaption = new XRTableCell();
            this.cellGroupValue = new XRTableCell();
            this.GroupHeaderGroup = new GroupHeaderBand();
            this.GroupHeaderTitle = new GroupHeaderBand();
            this.lblTitle = new XRLabel();
            this.Detail = new DetailBand();
            this.tblDetail = new XRTable();
            this.rowDetail = new XRTableRow();
            this.detCell1 = new XRTableCell();
            this.detCell2 = new XRTableCell();
            this.detCell3 = new XRTableCell();
            this.detCell4 = new XRTableCell();
            this.detCell5 = new XRTableCell();
            this.detCell6 = new XRTableCell();
            this.detCell7 = new XRTableCell();
            this.detCell8 = new XRTableCell();
            this.GroupHeaderCompany = new GroupHeaderBand();
            this.lblCompanyName = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            this.lineCompany = new XRLine();
            this.GroupHeaderInfo = new GroupHeaderBand();
            this.tblCompanyInfo = new XRTable();
            this.rowCompany1 = new XRTableRow();
            this.rowCompany2 = new XRTableRow();
            this.rowCompany3 = new XRTableRow();
            this.cellCompany1 = new XRTableCell();
            this.cellCompany2 = new XRTableCell();
            this.cellCompany3 = new XRTableCell();
            this.lineInfo = new XRLine();
            this.TopMarginBand1 = new TopMarginBand();
            this.BottomMarginBand1 = new BottomMarginBand();
            this.PageFooter = new PageFooterBand();
            this.xrLabel2 = new XRLabel();
            this.xrPageInfo21 = new XRPageInfo();
            this.xrLabel4 = new XRLabel();
            this.xrPageInfo13 = new XRPageInfo();
            this.xrLabel5 = new XRLabel();
            this.xrPageInfo3 = new XRPageInfo();
            this.GroupFooter = new GroupFooterBand();
            this.styleHeader = new XRControlStyle();
            this.styleOddRow = new XRControlStyle();
            this.formattingRule1 = new FormattingRule();
            this.paramReportBase = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLblBank11 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLblBranch = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLblCompanyAdd = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLblCompanyPinCode = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLblDPID = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLblCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.fdate = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLblDPIn = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramShowPageInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramPrintHeader = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramTopMargin = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramIntValue2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramIntValue1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramText1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramText2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.reportName = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCompanyInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.tblDetail });
            this.Detail.HeightF = 20.625F;
            this.Detail.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188248);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.tblDetail.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189957);
            this.tblDetail.OddStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(283515);
            this.tblDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tblDetail.Rows.AddRange(new XRTableRow[] { this.rowDetail });
            this.tblDetail.SizeF = new System.Drawing.SizeF(790.9997F, 20.625F);
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new XRTableCell[] { this.detCell1, this.detCell2, this.detCell3, this.detCell4, this.detCell5, this.detCell6, this.detCell7, this.detCell8 });
            this.rowDetail.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 8F);
            this.rowDetail.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188680);
            this.rowDetail.StylePriority.UseFont = false;
            this.rowDetail.Weight = 1D;
            // 
            // detCell1
            // 
            this.detCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150159), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606)) });
            this.detCell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192445);
            this.detCell1.Weight = 0.33790418638060543D;
            // 
            // detCell2
            // 
            this.detCell2.CanShrink = true;
            this.detCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(149988)) });
            this.detCell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191019);
            this.detCell2.StylePriority.UseTextAlignment = false;
            this.detCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detCell2.Weight = 0.2946749882462911D;
            // 
            // detCell3
            // 
            this.detCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150182)) });
            this.detCell3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497);
            this.detCell3.Weight = 0.5002400800664276D;
            // 
            // detCell4
            // 
            this.detCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150203)) });
            this.detCell4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190495);
            this.detCell4.Weight = 0.4858539107153318D;
            // 
            // detCell5
            // 
            this.detCell5.CanShrink = true;
            this.detCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150226)) });
            this.detCell5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191044);
            this.detCell5.StylePriority.UseTextAlignment = false;
            this.detCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detCell5.Weight = 0.4276077434892789D;
            // 
            // detCell6
            // 
            this.detCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150261)) });
            this.detCell6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191880);
            this.detCell6.Weight = 0.35716436881946456D;
            // 
            // detCell7
            // 
            this.detCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150007)) });
            this.detCell7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192265);
            this.detCell7.Weight = 0.34371039416766036D;
            // 
            // detCell8
            // 
            this.detCell8.CanShrink = true;
            this.detCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150142)) });
            this.detCell8.Multiline = true;
            this.detCell8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189208);
            this.detCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detCell8.StylePriority.UsePadding = false;
            this.detCell8.Weight = 0.2528443281149412D;
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.HeightF = 39.5F;
            this.TopMarginBand1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188852);
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.HeightF = 0F;
            this.BottomMarginBand1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188871);
            this.BottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeaderCompany
            // 
            this.GroupHeaderCompany.Controls.AddRange(new XRControl[] { this.lblCompanyName, this.xrPictureBox1, this.lineCompany });
            this.GroupHeaderCompany.HeightF = 60F;
            this.GroupHeaderCompany.Level = 4;
            this.GroupHeaderCompany.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195455);
            this.GroupHeaderCompany.RepeatEveryPage = true;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.xrLblCompanyName, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "") });
            this.lblCompanyName.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.lblCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 10.00001F);
            this.lblCompanyName.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            this.lblCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblCompanyName.ProcessNullValues = ValueSuppressType.SuppressAndShrink;
            this.lblCompanyName.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.lblCompanyName.StylePriority.UseFont = false;
            this.lblCompanyName.StylePriority.UseForeColor = false;
            this.lblCompanyName.StylePriority.UseTextAlignment = false;
            this.lblCompanyName.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            this.lblCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(736.7097F, 0F);
            this.xrPictureBox1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190880);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // lineCompany
            // 
            this.lineCompany.BackColor = System.Drawing.Color.Transparent;
            this.lineCompany.ForeColor = System.Drawing.Color.Gray;
            this.lineCompany.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 50F);
            this.lineCompany.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189974);
            this.lineCompany.SizeF = new System.Drawing.SizeF(790.9997F, 10F);
            this.lineCompany.StylePriority.UseBackColor = false;
            this.lineCompany.StylePriority.UseForeColor = false;
            // 
            // GroupHeaderInfo
            // 
            this.GroupHeaderInfo.Controls.AddRange(new XRControl[] { this.tblCompanyInfo, this.lineInfo });
            this.GroupHeaderInfo.HeightF = 64F;
            this.GroupHeaderInfo.Level = 3;
            this.GroupHeaderInfo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207796);
            // 
            // tblCompanyInfo
            // 
            this.tblCompanyInfo.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.tblCompanyInfo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(208147);
            this.tblCompanyInfo.Rows.AddRange(new XRTableRow[] { this.rowCompany1, this.rowCompany2, this.rowCompany3 });
            this.tblCompanyInfo.SizeF = new System.Drawing.SizeF(790.9997F, 54F);
            // 
            // rowCompany1
            // 
            this.rowCompany1.Cells.AddRange(new XRTableCell[] { this.cellCompany1 });
            this.rowCompany1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188366);
            this.rowCompany1.Weight = 0.7200000000000001D;
            // 
            // cellCompany1
            // 
            this.cellCompany1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            this.cellCompany1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(288961);
            this.cellCompany1.Weight = 3D;
            // 
            // rowCompany2
            // 
            this.rowCompany2.Cells.AddRange(new XRTableCell[] { this.cellCompany2 });
            this.rowCompany2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188767);
            this.rowCompany2.Weight = 0.7200000000000001D;
            // 
            // cellCompany2
            // 
            this.cellCompany2.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.xrLblDPIn, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "") });
            this.cellCompany2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188940);
            this.cellCompany2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188940);
            this.cellCompany2.Weight = 3D;
            // 
            // rowCompany3
            // 
            this.rowCompany3.Cells.AddRange(new XRTableCell[] { this.cellCompany3 });
            this.rowCompany3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188603);
            this.rowCompany3.Weight = 0.7200000000000001D;
            // 
            // cellCompany3
            // 
            this.cellCompany3.DataBindings.AddRange(new XRBinding[] { new XRBinding(this.xrLblDPID, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "") });
            this.cellCompany3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            this.cellCompany3.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            this.cellCompany3.Weight = 3D;
            // 
            // lineInfo
            // 
            this.lineInfo.BackColor = System.Drawing.Color.Transparent;
            this.lineInfo.ForeColor = System.Drawing.Color.Gray;
            this.lineInfo.LocationFloat = new DevExpress.Utils.PointFloat(15.70972F, 54F);
            this.lineInfo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189022);
            this.lineInfo.SizeF = new System.Drawing.SizeF(791F, 10F);
            this.lineInfo.StylePriority.UseBackColor = false;
            this.lineInfo.StylePriority.UseForeColor = false;
            // 
            // GroupHeaderTitle
            // 
            this.GroupHeaderTitle.Controls.AddRange(new XRControl[] { this.lblTitle });
            this.GroupHeaderTitle.HeightF = 29.25002F;
            this.GroupHeaderTitle.Level = 2;
            this.GroupHeaderTitle.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189894);
            this.GroupHeaderTitle.RepeatEveryPage = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 11F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(178.8438F, 0F);
            this.lblTitle.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190396);
            this.lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTitle.SizeF = new System.Drawing.SizeF(627.1562F, 29.25002F);
            this.lblTitle.StylePriority.UseFont = false;
            this.lblTitle.StylePriority.UseForeColor = false;
            this.lblTitle.StylePriority.UseTextAlignment = false;
            this.lblTitle.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(289568);
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // GroupHeaderColumns
            // 
            this.GroupHeaderColumns.Controls.AddRange(new XRControl[] { this.tblColumnHeader });
            this.GroupHeaderColumns.GroupFields.AddRange(new GroupField[] { new GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285400), XRColumnSortOrder.Ascending) });
            this.GroupHeaderColumns.HeightF = 25F;
            this.GroupHeaderColumns.Level = 1;
            this.GroupHeaderColumns.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(284290);
            this.GroupHeaderColumns.RepeatEveryPage = true;
            // 
            // tblColumnHeader
            // 
            this.tblColumnHeader.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.tblColumnHeader.BorderColor = System.Drawing.Color.White;
            this.tblColumnHeader.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            this.tblColumnHeader.ForeColor = System.Drawing.Color.White;
            this.tblColumnHeader.LocationFloat = new DevExpress.Utils.PointFloat(15.00029F, 0F);
            this.tblColumnHeader.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188278);
            this.tblColumnHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tblColumnHeader.Rows.AddRange(new XRTableRow[] { this.rowColumnHeader });
            this.tblColumnHeader.SizeF = new System.Drawing.SizeF(791.7094F, 25F);
            this.tblColumnHeader.StylePriority.UseBackColor = false;
            this.tblColumnHeader.StylePriority.UseBorderColor = false;
            this.tblColumnHeader.StylePriority.UseFont = false;
            this.tblColumnHeader.StylePriority.UseForeColor = false;
            this.tblColumnHeader.StylePriority.UsePadding = false;
            this.tblColumnHeader.StylePriority.UseTextAlignment = false;
            this.tblColumnHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowColumnHeader
            // 
            this.rowColumnHeader.Cells.AddRange(new XRTableCell[] { this.hdrCell1, this.hdrCell2, this.hdrCell3, this.hdrCell4, this.hdrCell5, this.hdrCell6, this.hdrCell7, this.hdrCell8 });
            this.rowColumnHeader.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188295);
            this.rowColumnHeader.Weight = 1D;
            // 
            // hdrCell1
            // 
            this.hdrCell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            this.hdrCell1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104244);
            this.hdrCell1.Weight = 0.3402905822065676D;
            // 
            // hdrCell2
            // 
            this.hdrCell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            this.hdrCell2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(212945);
            this.hdrCell2.Weight = 0.29441084778136206D;
            // 
            // hdrCell3
            // 
            this.hdrCell3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            this.hdrCell3.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(289531);
            this.hdrCell3.Weight = 0.4997916831434097D;
            // 
            // hdrCell4
            // 
            this.hdrCell4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190029);
            this.hdrCell4.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(289450);
            this.hdrCell4.Weight = 0.48541824738290407D;
            // 
            // hdrCell5
            // 
            this.hdrCell5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190358);
            this.hdrCell5.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(289479);
            this.hdrCell5.Weight = 0.42722483433320635D;
            // 
            // hdrCell6
            // 
            this.hdrCell6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190836);
            this.hdrCell6.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(289777);
            this.hdrCell6.Weight = 0.35684396708728616D;
            // 
            // hdrCell7
            // 
            this.hdrCell7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190468);
            this.hdrCell7.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(289750);
            this.hdrCell7.Weight = 0.3434022820734742D;
            // 
            // hdrCell8
            // 
            this.hdrCell8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188995);
            this.hdrCell8.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(104348);
            this.hdrCell8.Weight = 0.2526175559917898D;
            // 
            // GroupHeaderGroup
            // 
            this.GroupHeaderGroup.Controls.AddRange(new XRControl[] { this.tblGroup });
            this.GroupHeaderGroup.GroupFields.AddRange(new GroupField[] { new GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(149988), XRColumnSortOrder.Ascending) });
            this.GroupHeaderGroup.HeightF = 25F;
            this.GroupHeaderGroup.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193254);
            // 
            // tblGroup
            // 
            this.tblGroup.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.tblGroup.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 9.75F);
            this.tblGroup.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.tblGroup.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206112);
            this.tblGroup.Rows.AddRange(new XRTableRow[] { this.rowGroup });
            this.tblGroup.SizeF = new System.Drawing.SizeF(791.0001F, 25F);
            this.tblGroup.StylePriority.UseFont = false;
            // 
            // rowGroup
            // 
            this.rowGroup.Cells.AddRange(new XRTableCell[] { this.cellGroupCaption, this.cellGroupValue });
            this.rowGroup.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195121);
            this.rowGroup.Weight = 1.3888888888888888D;
            // 
            // cellGroupCaption
            // 
            this.cellGroupCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellGroupCaption.ForeColor = System.Drawing.Color.White;
            this.cellGroupCaption.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192167);
            this.cellGroupCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.cellGroupCaption.StylePriority.UseBorders = false;
            this.cellGroupCaption.StylePriority.UseForeColor = false;
            this.cellGroupCaption.StylePriority.UsePadding = false;
            this.cellGroupCaption.StylePriority.UseTextAlignment = false;
            this.cellGroupCaption.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(289800);
            this.cellGroupCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellGroupCaption.Weight = 0.9092729406565878D;
            // 
            // cellGroupValue
            // 
            this.cellGroupValue.ForeColor = System.Drawing.Color.White;
            this.cellGroupValue.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192090);
            this.cellGroupValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellGroupValue.StylePriority.UseForeColor = false;
            this.cellGroupValue.StylePriority.UsePadding = false;
            this.cellGroupValue.StylePriority.UseTextAlignment = false;
            this.cellGroupValue.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(289508);
            this.cellGroupValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellGroupValue.Weight = 7.163490747074865D;
            // 
            // GroupFooter
            // 
            this.GroupFooter.Controls.AddRange(new XRControl[] { this.tblGroupFooter });
            this.GroupFooter.HeightF = 25F;
            this.GroupFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192570);
            // 
            // tblGroupFooter
            // 
            this.tblGroupFooter.BackColor = System.Drawing.Color.FromArgb(176, 196, 222);
            this.tblGroupFooter.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tblGroupFooter.ForeColor = System.Drawing.Color.Black;
            this.tblGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.tblGroupFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189751);
            this.tblGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tblGroupFooter.Rows.AddRange(new XRTableRow[] { this.rowGroupFooter });
            this.tblGroupFooter.SizeF = new System.Drawing.SizeF(791.0002F, 25F);
            this.tblGroupFooter.StylePriority.UseBackColor = false;
            this.tblGroupFooter.StylePriority.UseBorders = false;
            this.tblGroupFooter.StylePriority.UseForeColor = false;
            this.tblGroupFooter.StylePriority.UsePadding = false;
            this.tblGroupFooter.StylePriority.UseTextAlignment = false;
            this.tblGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowGroupFooter
            // 
            this.rowGroupFooter.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.rowGroupFooter.Cells.AddRange(new XRTableCell[] { this.cellFooterCaption, this.cellFooterCount, this.cellFooterTotal, this.cellFooterBlank });
            this.rowGroupFooter.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 9.75F);
            this.rowGroupFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188917);
            this.rowGroupFooter.StylePriority.UseBorders = false;
            this.rowGroupFooter.StylePriority.UseFont = false;
            this.rowGroupFooter.Weight = 1.44D;
            // 
            // cellFooterCaption
            // 
            this.cellFooterCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellFooterCaption.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 9F);
            this.cellFooterCaption.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194657);
            this.cellFooterCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.cellFooterCaption.StylePriority.UseBorders = false;
            this.cellFooterCaption.StylePriority.UseFont = false;
            this.cellFooterCaption.StylePriority.UsePadding = false;
            this.cellFooterCaption.StylePriority.UseTextAlignment = false;
            this.cellFooterCaption.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192595);
            this.cellFooterCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellFooterCaption.Weight = 0.6723764981463287D;
            // 
            // cellFooterCount
            // 
            this.cellFooterCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellFooterCount.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150182)) });
            this.cellFooterCount.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 9F);
            this.cellFooterCount.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192034);
            this.cellFooterCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.cellFooterCount.StylePriority.UseBorders = false;
            this.cellFooterCount.StylePriority.UseFont = false;
            this.cellFooterCount.StylePriority.UsePadding = false;
            this.cellFooterCount.StylePriority.UseTextAlignment = false;
            xrSummary2.Func = SummaryFunc.Count;
            xrSummary2.Running = SummaryRunning.Group;
            this.cellFooterCount.Summary = xrSummary2;
            this.cellFooterCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellFooterCount.Weight = 0.531711684915343D;
            // 
            // cellFooterTotal
            // 
            this.cellFooterTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellFooterTotal.DataBindings.AddRange(new XRBinding[] { new XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(150203)) });
            this.cellFooterTotal.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            this.cellFooterTotal.StylePriority.UseBorders = false;
            xrSummary1.Running = SummaryRunning.Group;
            this.cellFooterTotal.Summary = xrSummary1;
            this.cellFooterTotal.Weight = 0.5164200303527284D;
            // 
            // cellFooterBlank
            // 
            this.cellFooterBlank.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellFooterBlank.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192395);
            this.cellFooterBlank.StylePriority.UseBorders = false;
            this.cellFooterBlank.Weight = 1.4682321895567283D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrLabel2, this.xrPageInfo21, this.xrLabel4, this.xrPageInfo13, this.xrLabel5, this.xrPageInfo3 });
            this.PageFooter.HeightF = 13.33333F;
            this.PageFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189235);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.xrLabel2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191489);
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189487);
            // 
            // xrPageInfo21
            // 
            this.xrPageInfo21.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.xrPageInfo21.Format = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            this.xrPageInfo21.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.xrPageInfo21.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191514);
            this.xrPageInfo21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo21.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo21.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo21.StylePriority.UseFont = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.xrLabel4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189568);
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189387);
            // 
            // xrPageInfo13
            // 
            this.xrPageInfo13.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.xrPageInfo13.Format = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189404);
            this.xrPageInfo13.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.xrPageInfo13.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191541);
            this.xrPageInfo13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo13.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo13.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo13.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(673.3765F, 0F);
            this.xrLabel5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191564);
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189314);
            // 
            // xrPageInfo3
            // 
            this.xrPageInfo3.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256), 7.8F);
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(740.0432F, 0F);
            this.xrPageInfo3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191583);
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo3.StylePriority.UseFont = false;
            // 
            // styleHeader
            // 
            this.styleHeader.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.styleHeader.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            this.styleHeader.ForeColor = System.Drawing.Color.White;
            this.styleHeader.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            this.styleHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // styleOddRow
            // 
            this.styleOddRow.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.styleOddRow.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(283515);
            // 
            // formattingRule1
            // 
            this.formattingRule1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(209372);
            // 
            // paramReportBase
            // 
            this.paramReportBase.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramReportBase.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(121492);
            this.paramReportBase.Visible = false;
            // 
            // xrLblBank11
            // 
            this.xrLblBank11.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrLblBank11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128147);
            this.xrLblBank11.Visible = false;
            // 
            // xrLblBranch
            // 
            this.xrLblBranch.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrLblBranch.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128170);
            this.xrLblBranch.Visible = false;
            // 
            // xrLblCompanyAdd
            // 
            this.xrLblCompanyAdd.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrLblCompanyAdd.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128193);
            this.xrLblCompanyAdd.Visible = false;
            // 
            // xrLblCompanyPinCode
            // 
            this.xrLblCompanyPinCode.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrLblCompanyPinCode.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128216);
            this.xrLblCompanyPinCode.Visible = false;
            // 
            // xrLblDPID
            // 
            this.xrLblDPID.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrLblDPID.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128255);
            this.xrLblDPID.Visible = false;
            // 
            // xrLblCompanyName
            // 
            this.xrLblCompanyName.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128124);
            this.xrLblCompanyName.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128124);
            this.xrLblCompanyName.Visible = false;
            // 
            // fdate
            // 
            this.fdate.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.fdate.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28406);
            this.fdate.Visible = false;
            // 
            // xrLblDPIn
            // 
            this.xrLblDPIn.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.xrLblDPIn.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128282);
            this.xrLblDPIn.Visible = false;
            // 
            // paramShowPageInfo
            // 
            this.paramShowPageInfo.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramShowPageInfo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216);
            this.paramShowPageInfo.Type = typeof(bool);
            this.paramShowPageInfo.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            this.paramShowPageInfo.Visible = false;
            // 
            // paramPrintHeader
            // 
            this.paramPrintHeader.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramPrintHeader.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576);
            this.paramPrintHeader.Visible = false;
            // 
            // paramTopMargin
            // 
            this.paramTopMargin.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramTopMargin.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725);
            this.paramTopMargin.Type = typeof(int);
            this.paramTopMargin.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.paramTopMargin.Visible = false;
            // 
            // paramIntValue2
            // 
            this.paramIntValue2.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramIntValue2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957);
            this.paramIntValue2.Type = typeof(int);
            this.paramIntValue2.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.paramIntValue2.Visible = false;
            // 
            // paramIntValue1
            // 
            this.paramIntValue1.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramIntValue1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114758);
            this.paramIntValue1.Type = typeof(int);
            this.paramIntValue1.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.paramIntValue1.Visible = false;
            // 
            // paramText1
            // 
            this.paramText1.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramText1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114555);
            this.paramText1.Visible = false;
            // 
            // paramText2
            // 
            this.paramText2.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.paramText2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114708);
            this.paramText2.Visible = false;
            // 
            // reportName
            // 
            this.reportName.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389);
            this.reportName.Visible = false;
            // 
            // RptLotWiseInventoryMaintaince
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMarginBand1, this.BottomMarginBand1, this.GroupHeaderCompany, this.GroupHeaderColumns, this.PageFooter, this.GroupHeaderGroup, this.GroupFooter, this.GroupHeaderTitle, this.GroupHeaderInfo });
            this.FormattingRuleSheet.AddRange(new FormattingRule[] { this.formattingRule1 });
            this.Margins = new DevExpress.Drawing.DXMargins(2F, 9F, 40F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.paramReportBase, this.xrLblBank11, this.xrLblBranch, this.xrLblCompanyAdd, this.xrLblCompanyPinCode, this.xrLblDPID, this.xrLblCompanyName, this.fdate, this.xrLblDPIn, this.paramShowPageInfo, this.paramPrintHeader, this.paramTopMargin, this.paramIntValue2, this.paramIntValue1, this.paramText1, this.paramText2, this.reportName });
            this.StyleSheet.AddRange(new XRControlStyle[] { this.styleHeader, this.styleOddRow });
            this.Version = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190334);
            ((System.ComponentModel.ISupportInitialize)(this.tblGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCompanyInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColumnHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
