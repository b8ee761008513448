namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    using System;
    using DevExpress.XtraReports.UI;

    public class RptCourierMaster : XtraReport
    {
        private XtraReport currentReport;
        private System.ComponentModel.IContainer components;
        private XRControlStyle headerStyle;
        private DevExpress.XtraReports.Parameters.Parameter companyInfo2Parameter;
        private XRLabel printedDateLabel;
        private GroupHeaderBand reportTitleGroupHeader;
        private XRLabel reportTitleLabel;
        private XRLine companyHeaderLine;
        private DevExpress.XtraReports.Parameters.Parameter topMarginHeightParameter;
        private XRTable companyInfoTable;
        private XRTableRow companyInfoRow1;
        private XRTableCell companyInfoCell1;
        private XRTableRow companyInfoRow2;
        private XRTableCell companyInfoCell2;
        private DevExpress.XtraReports.Parameters.Parameter companyInfo6Parameter;
        private XRTableRow companyInfoRow3;
        private XRTableCell companyInfoCell3;
        private DevExpress.XtraReports.Parameters.Parameter companyInfo5Parameter;
        private XRPageInfo pageNumberPageInfo;
        private PageFooterBand pageFooter;
        private XRPageInfo printedDatePageInfo;
        private XRLabel printedTimeLabel;
        private XRPageInfo printedTimePageInfo;
        private XRLabel pageLabel;
        private XRControlStyle oddRowStyle;
        private FormattingRule formattingRule;
        private DetailBand detail;
        private XRTable detailTable;
        private XRTableRow detailRow1;
        private XRTableCell detailRow1Cell1;
        private XRTableCell detailRow1Cell2;
        private XRTableRow detailRow2;
        private XRTableCell detailRow2Cell1;
        private XRTableCell detailRow2Cell2;
        private XRTableCell detailRow2Cell3;
        private XRTableCell headerRow1Cell1;
        private XRPictureBox logoPictureBox;
        private GroupHeaderBand companyHeaderGroupHeader;
        private XRLabel companyNameLabel;
        private DevExpress.XtraReports.Parameters.Parameter companyNameParameter;
        private DevExpress.XtraReports.Parameters.Parameter reportParameter;
        private DevExpress.XtraReports.Parameters.Parameter printFooterInfoParameter;
        private XRLine companyInfoLine;
        private XRTableCell headerRow1Cell2;
        private BottomMarginBand bottomMargin;
        private GroupHeaderBand columnHeaderGroupHeader;
        private XRTable columnHeaderTable;
        private XRTableRow headerRow1;
        private XRTableRow headerRow2;
        private XRTableCell headerRow2Cell1;
        private XRTableCell headerRow2Cell2;
        private XRTableCell headerRow2Cell3;
        private TopMarginBand topMargin;
        private DevExpress.XtraReports.Parameters.Parameter companyInfo3Parameter;
        private GroupHeaderBand companyInfoGroupHeader;
        private DevExpress.XtraReports.Parameters.Parameter companyInfo1Parameter;
        private DevExpress.XtraReports.Parameters.Parameter headerTypeParameter;
        private DevExpress.XtraReports.Parameters.Parameter companyInfo4Parameter;
        private DevExpress.XtraReports.Parameters.Parameter fileNameParameter;
        private DevExpress.XtraReports.Parameters.Parameter filePathParameter;

        public RptCourierMaster()
        {
            InitializeComponent();
            foreach (string name in new[] { "RunTimeReportParameters", "pCompanyName", "pAddress1", "pAddress2", "pAddress3", "pAddress4",
                "pAddress5", "pAddress6", "pStatename", "pPrePrinted", "pReportTop", "pRunDateRunTime", "pFilePath" })
                Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = name, Visible = false });
        }

        public override void CreateDocument(bool buildPagesInBackground)
        {

            try
            {
                var reportParam = (Model.Reports.ReportBaseSC)(Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(121492)].Value as Model.Reports.ReportCourierMasterParamSC);

                currentReport = this;

                if (Convert.ToString(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576)].Value) == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(10297))
                {

                    logoPictureBox.ImageUrl = MainMDI.GetCompanyLogoFullName;

                }
                else
                {
                    companyInfo1Parameter.Value = string.Empty;
                    companyInfo2Parameter.Value = string.Empty;
                    companyInfo3Parameter.Value = string.Empty;
                    companyInfo4Parameter.Value = string.Empty;
                    companyNameParameter.Value = string.Empty;
                    companyInfo6Parameter.Value = string.Empty;
                    companyInfo5Parameter.Value = string.Empty;

                    companyHeaderLine.Visible = false;
                    logoPictureBox.ImageUrl = null;

                    if (Convert.ToInt32(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value) > 0)
                    {
                        topMargin.HeightF = Convert.ToInt32(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value);
                    }

                }

                if (!Convert.ToBoolean(this.Parameters[A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216)].Value))
                {
                    printedDateLabel.Text = string.Empty;
                    printedDatePageInfo.Visible = false;


                    printedTimeLabel.Text = string.Empty;
                    printedTimePageInfo.Visible = false;

                }

                if (reportParam.REPORTOUTPUTTYPE == Model.Reports.ReportOutputType.Pdf)
                {
                    string fileName = string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188210), filePathParameter.Value, fileNameParameter.Value);

                    base.CreateDocument(false);
                    ExportToPdf(fileName);
                }

                if (reportParam.REPORTOUTPUTTYPE != Model.Reports.ReportOutputType.Pdf)
                {
                    base.CreateDocument(buildPagesInBackground);
                }

            }
            catch (Exception ex)
            {
                throw new Model.CustomException(ex);
            }
        }

        /// <summary>
        ///		Clean up any resources being used.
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

        #region Designer generated code

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.companyInfo2Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.printedDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.reportTitleGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.companyHeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.topMarginHeightParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyInfoTable = new DevExpress.XtraReports.UI.XRTable();
            this.pageNumberPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.pageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.printedTimePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.oddRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.formattingRule = new DevExpress.XtraReports.UI.FormattingRule();
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            this.reportTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.companyHeaderGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.companyNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailTable = new DevExpress.XtraReports.UI.XRTable();
            this.reportParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.printFooterInfoParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyInfoLine = new DevExpress.XtraReports.UI.XRLine();
            this.headerRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyInfoRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.columnHeaderGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.companyInfo5Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyInfoCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.printedTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.headerRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyInfo3Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyInfoRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyInfoGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.headerRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.detailRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.detailRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.headerRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.columnHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.companyInfo1Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyInfo6Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.printedDatePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.headerTypeParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.companyInfoRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.detailRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.headerRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.companyInfoCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyInfoCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.companyInfo4Parameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.fileNameParameter = new DevExpress.XtraReports.Parameters.Parameter();
            this.detailRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.filePathParameter = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.companyInfoTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // headerStyle
            // 
            this.headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.headerStyle.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037))), 9F);
            this.headerStyle.ForeColor = System.Drawing.Color.White;
            this.headerStyle.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            this.headerStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // companyInfo2Parameter
            // 
            this.companyInfo2Parameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.companyInfo2Parameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128170);
            this.companyInfo2Parameter.Visible = false;
            // 
            // printedDateLabel
            // 
            this.printedDateLabel.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.8F);
            this.printedDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.printedDateLabel.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191489);
            this.printedDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printedDateLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.printedDateLabel.StylePriority.UseFont = false;
            this.printedDateLabel.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189487);
            // 
            // reportTitleGroupHeader
            // 
            this.reportTitleGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportTitleLabel});
            this.reportTitleGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285400), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.reportTitleGroupHeader.HeightF = 29.25002F;
            this.reportTitleGroupHeader.Level = 1;
            this.reportTitleGroupHeader.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189894);
            this.reportTitleGroupHeader.RepeatEveryPage = true;
            // 
            // companyHeaderLine
            // 
            this.companyHeaderLine.BackColor = System.Drawing.Color.Transparent;
            this.companyHeaderLine.ForeColor = System.Drawing.Color.Gray;
            this.companyHeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 50F);
            this.companyHeaderLine.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189974);
            this.companyHeaderLine.SizeF = new System.Drawing.SizeF(790.9997F, 10F);
            this.companyHeaderLine.StylePriority.UseBackColor = false;
            this.companyHeaderLine.StylePriority.UseForeColor = false;
            // 
            // topMarginHeightParameter
            // 
            this.topMarginHeightParameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.topMarginHeightParameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725);
            this.topMarginHeightParameter.Type = typeof(int);
            this.topMarginHeightParameter.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            this.topMarginHeightParameter.Visible = false;
            // 
            // companyInfoTable
            // 
            this.companyInfoTable.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 0F);
            this.companyInfoTable.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(208147);
            this.companyInfoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.companyInfoRow1,
            this.companyInfoRow2,
            this.companyInfoRow3});
            this.companyInfoTable.SizeF = new System.Drawing.SizeF(790.9997F, 54F);
            // 
            // pageNumberPageInfo
            // 
            this.pageNumberPageInfo.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.8F);
            this.pageNumberPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(740.0432F, 0F);
            this.pageNumberPageInfo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191583);
            this.pageNumberPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageNumberPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.pageNumberPageInfo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.pageNumberPageInfo.StylePriority.UseFont = false;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.printedDateLabel,
            this.printedDatePageInfo,
            this.printedTimeLabel,
            this.printedTimePageInfo,
            this.pageLabel,
            this.pageNumberPageInfo});
            this.pageFooter.HeightF = 13.33333F;
            this.pageFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189235);
            // 
            // printedTimePageInfo
            // 
            this.printedTimePageInfo.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.8F);
            this.printedTimePageInfo.Format = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189404);
            this.printedTimePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(385F, 0F);
            this.printedTimePageInfo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191541);
            this.printedTimePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printedTimePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.printedTimePageInfo.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.printedTimePageInfo.StylePriority.UseFont = false;
            // 
            // oddRowStyle
            // 
            this.oddRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.oddRowStyle.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(283515);
            // 
            // formattingRule
            // 
            this.formattingRule.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(209372);
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.detailTable});
            this.detail.HeightF = 41.25F;
            this.detail.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188248);
            this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // reportTitleLabel
            // 
            this.reportTitleLabel.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037))), 11F, System.Drawing.FontStyle.Bold);
            this.reportTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.reportTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.reportTitleLabel.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190396);
            this.reportTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportTitleLabel.SizeF = new System.Drawing.SizeF(168.7499F, 29.25002F);
            this.reportTitleLabel.StylePriority.UseFont = false;
            this.reportTitleLabel.StylePriority.UseForeColor = false;
            this.reportTitleLabel.StylePriority.UseTextAlignment = false;
            this.reportTitleLabel.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285466);
            this.reportTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // headerRow1Cell1
            // 
            this.headerRow1Cell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            this.headerRow1Cell1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(39988);
            this.headerRow1Cell1.Weight = 0.9366014335694017D;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(736.7097F, 0F);
            this.logoPictureBox.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190880);
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // companyHeaderGroupHeader
            // 
            this.companyHeaderGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.companyNameLabel,
            this.logoPictureBox,
            this.companyHeaderLine});
            this.companyHeaderGroupHeader.HeightF = 60F;
            this.companyHeaderGroupHeader.Level = 3;
            this.companyHeaderGroupHeader.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195455);
            this.companyHeaderGroupHeader.RepeatEveryPage = true;
            // 
            // companyNameParameter
            // 
            this.companyNameParameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128124);
            this.companyNameParameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128124);
            this.companyNameParameter.Visible = false;
            // 
            // detailRow1Cell1
            // 
            this.detailRow1Cell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(48111))});
            this.detailRow1Cell1.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.3F);
            this.detailRow1Cell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191019);
            this.detailRow1Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow1Cell1.StylePriority.UseFont = false;
            this.detailRow1Cell1.StylePriority.UsePadding = false;
            this.detailRow1Cell1.StylePriority.UseTextAlignment = false;
            this.detailRow1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailRow1Cell1.Weight = 0.936601591644346D;
            // 
            // detailTable
            // 
            this.detailTable.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.detailTable.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037))), 7F);
            this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.detailTable.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189957);
            this.detailTable.OddStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(283515);
            this.detailTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 4, 0, 100F);
            this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.detailRow1,
            this.detailRow2});
            this.detailTable.SizeF = new System.Drawing.SizeF(796.7098F, 41.25F);
            this.detailTable.StylePriority.UseBorders = false;
            this.detailTable.StylePriority.UseFont = false;
            this.detailTable.StylePriority.UsePadding = false;
            this.detailTable.StylePriority.UseTextAlignment = false;
            // 
            // reportParameter
            // 
            this.reportParameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.reportParameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(121492);
            this.reportParameter.Visible = false;
            // 
            // printFooterInfoParameter
            // 
            this.printFooterInfoParameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.printFooterInfoParameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216);
            this.printFooterInfoParameter.Type = typeof(bool);
            this.printFooterInfoParameter.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            this.printFooterInfoParameter.Visible = false;
            // 
            // companyInfoLine
            // 
            this.companyInfoLine.BackColor = System.Drawing.Color.Transparent;
            this.companyInfoLine.ForeColor = System.Drawing.Color.Gray;
            this.companyInfoLine.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 54F);
            this.companyInfoLine.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189022);
            this.companyInfoLine.SizeF = new System.Drawing.SizeF(791F, 10F);
            this.companyInfoLine.StylePriority.UseBackColor = false;
            this.companyInfoLine.StylePriority.UseForeColor = false;
            // 
            // headerRow1Cell2
            // 
            this.headerRow1Cell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            this.headerRow1Cell2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103525);
            this.headerRow1Cell2.Weight = 2.0633985664305987D;
            // 
            // companyInfoRow3
            // 
            this.companyInfoRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.companyInfoCell3});
            this.companyInfoRow3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188603);
            this.companyInfoRow3.Weight = 0.7200000000000001D;
            // 
            // bottomMargin
            // 
            this.bottomMargin.HeightF = 0F;
            this.bottomMargin.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188871);
            this.bottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // columnHeaderGroupHeader
            // 
            this.columnHeaderGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.columnHeaderTable});
            this.columnHeaderGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285400), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.columnHeaderGroupHeader.HeightF = 50F;
            this.columnHeaderGroupHeader.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(284290);
            this.columnHeaderGroupHeader.RepeatEveryPage = true;
            // 
            // topMargin
            // 
            this.topMargin.HeightF = 39.5F;
            this.topMargin.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188852);
            this.topMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // companyInfo5Parameter
            // 
            this.companyInfo5Parameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.companyInfo5Parameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128255);
            this.companyInfo5Parameter.Visible = false;
            // 
            // companyInfoCell1
            // 
            this.companyInfoCell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            this.companyInfoCell1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(284003);
            this.companyInfoCell1.Weight = 3D;
            // 
            // detailRow1Cell2
            // 
            this.detailRow1Cell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285511))});
            this.detailRow1Cell2.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.3F);
            this.detailRow1Cell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188655);
            this.detailRow1Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow1Cell2.StylePriority.UseFont = false;
            this.detailRow1Cell2.StylePriority.UsePadding = false;
            this.detailRow1Cell2.StylePriority.UseTextAlignment = false;
            this.detailRow1Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailRow1Cell2.Weight = 2.063398408355654D;
            // 
            // pageLabel
            // 
            this.pageLabel.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.8F);
            this.pageLabel.LocationFloat = new DevExpress.Utils.PointFloat(673.3765F, 0F);
            this.pageLabel.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191564);
            this.pageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageLabel.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.pageLabel.StylePriority.UseFont = false;
            this.pageLabel.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189314);
            // 
            // printedTimeLabel
            // 
            this.printedTimeLabel.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.8F);
            this.printedTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            this.printedTimeLabel.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189568);
            this.printedTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printedTimeLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.printedTimeLabel.StylePriority.UseFont = false;
            this.printedTimeLabel.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189387);
            // 
            // headerRow2
            // 
            this.headerRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerRow2Cell1,
            this.headerRow2Cell2,
            this.headerRow2Cell3});
            this.headerRow2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188917);
            this.headerRow2.Weight = 1D;
            // 
            // companyInfo3Parameter
            // 
            this.companyInfo3Parameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.companyInfo3Parameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128193);
            this.companyInfo3Parameter.Visible = false;
            // 
            // companyInfoRow1
            // 
            this.companyInfoRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.companyInfoCell1});
            this.companyInfoRow1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188366);
            this.companyInfoRow1.Weight = 0.7200000000000001D;
            // 
            // companyInfoGroupHeader
            // 
            this.companyInfoGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.companyInfoLine,
            this.companyInfoTable});
            this.companyInfoGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285400), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.companyInfoGroupHeader.HeightF = 64F;
            this.companyInfoGroupHeader.KeepTogether = true;
            this.companyInfoGroupHeader.Level = 2;
            this.companyInfoGroupHeader.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195420);
            // 
            // headerRow2Cell2
            // 
            this.headerRow2Cell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497);
            this.headerRow2Cell2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285544);
            this.headerRow2Cell2.Weight = 1.101790028595658D;
            // 
            // detailRow1
            // 
            this.detailRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailRow1Cell1,
            this.detailRow1Cell2});
            this.detailRow1.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 8F);
            this.detailRow1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188680);
            this.detailRow1.StylePriority.UseFont = false;
            this.detailRow1.Weight = 1D;
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.companyNameParameter, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.companyNameLabel.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037))), 12F, System.Drawing.FontStyle.Bold);
            this.companyNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.companyNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(15.71F, 10.00001F);
            this.companyNameLabel.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            this.companyNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.companyNameLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.companyNameLabel.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            this.companyNameLabel.StylePriority.UseFont = false;
            this.companyNameLabel.StylePriority.UseForeColor = false;
            this.companyNameLabel.StylePriority.UseTextAlignment = false;
            this.companyNameLabel.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            this.companyNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // detailRow2Cell3
            // 
            this.detailRow2Cell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285591))});
            this.detailRow2Cell3.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.3F);
            this.detailRow2Cell3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191880);
            this.detailRow2Cell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow2Cell3.StylePriority.UseFont = false;
            this.detailRow2Cell3.StylePriority.UsePadding = false;
            this.detailRow2Cell3.StylePriority.UseTextAlignment = false;
            this.detailRow2Cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailRow2Cell3.Weight = 0.9616087534065108D;
            // 
            // detailRow2
            // 
            this.detailRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.detailRow2Cell1,
            this.detailRow2Cell2,
            this.detailRow2Cell3});
            this.detailRow2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190006);
            this.detailRow2.Weight = 1D;
            // 
            // headerRow2Cell1
            // 
            this.headerRow2Cell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188742);
            this.headerRow2Cell1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(40013);
            this.headerRow2Cell1.Weight = 0.9366014072799221D;
            // 
            // headerRow2Cell3
            // 
            this.headerRow2Cell3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192445);
            this.headerRow2Cell3.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(112879);
            this.headerRow2Cell3.Weight = 0.9616085641244195D;
            // 
            // columnHeaderTable
            // 
            this.columnHeaderTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.columnHeaderTable.BorderColor = System.Drawing.Color.White;
            this.columnHeaderTable.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037))), 9.75F);
            this.columnHeaderTable.ForeColor = System.Drawing.Color.White;
            this.columnHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.columnHeaderTable.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188278);
            this.columnHeaderTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.columnHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.headerRow1,
            this.headerRow2});
            this.columnHeaderTable.SizeF = new System.Drawing.SizeF(796.7097F, 50F);
            this.columnHeaderTable.StylePriority.UseBackColor = false;
            this.columnHeaderTable.StylePriority.UseBorderColor = false;
            this.columnHeaderTable.StylePriority.UseFont = false;
            this.columnHeaderTable.StylePriority.UseForeColor = false;
            this.columnHeaderTable.StylePriority.UsePadding = false;
            this.columnHeaderTable.StylePriority.UseTextAlignment = false;
            this.columnHeaderTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // companyInfo1Parameter
            // 
            this.companyInfo1Parameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.companyInfo1Parameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128147);
            this.companyInfo1Parameter.Visible = false;
            // 
            // companyInfo6Parameter
            // 
            this.companyInfo6Parameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.companyInfo6Parameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128282);
            this.companyInfo6Parameter.Visible = false;
            // 
            // printedDatePageInfo
            // 
            this.printedDatePageInfo.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.8F);
            this.printedDatePageInfo.Format = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            this.printedDatePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(75.71F, 0F);
            this.printedDatePageInfo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191514);
            this.printedDatePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printedDatePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.printedDatePageInfo.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.printedDatePageInfo.StylePriority.UseFont = false;
            // 
            // headerTypeParameter
            // 
            this.headerTypeParameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.headerTypeParameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576);
            this.headerTypeParameter.Visible = false;
            // 
            // companyInfoRow2
            // 
            this.companyInfoRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.companyInfoCell2});
            this.companyInfoRow2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188767);
            this.companyInfoRow2.Weight = 0.7200000000000001D;
            // 
            // detailRow2Cell2
            // 
            this.detailRow2Cell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(285624))});
            this.detailRow2Cell2.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.3F);
            this.detailRow2Cell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190029);
            this.detailRow2Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow2Cell2.StylePriority.UseFont = false;
            this.detailRow2Cell2.StylePriority.UsePadding = false;
            this.detailRow2Cell2.StylePriority.UseTextAlignment = false;
            this.detailRow2Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailRow2Cell2.Weight = 1.1017899207564184D;
            // 
            // headerRow1
            // 
            this.headerRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.headerRow1Cell1,
            this.headerRow1Cell2});
            this.headerRow1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188295);
            this.headerRow1.Weight = 1D;
            // 
            // companyInfoCell3
            // 
            this.companyInfoCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.companyInfo5Parameter, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.companyInfoCell3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            this.companyInfoCell3.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            this.companyInfoCell3.Weight = 3D;
            // 
            // companyInfoCell2
            // 
            this.companyInfoCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.companyInfo6Parameter, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            this.companyInfoCell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188940);
            this.companyInfoCell2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188940);
            this.companyInfoCell2.Weight = 3D;
            // 
            // companyInfo4Parameter
            // 
            this.companyInfo4Parameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.companyInfo4Parameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(128216);
            this.companyInfo4Parameter.Visible = false;
            // 
            // fileNameParameter
            // 
            this.fileNameParameter.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            this.fileNameParameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28406);
            this.fileNameParameter.Visible = false;
            // 
            // detailRow2Cell1
            // 
            this.detailRow2Cell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(73371))});
            this.detailRow2Cell1.Font = new System.Drawing.Font(((string)(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189256))), 7.3F);
            this.detailRow2Cell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189208);
            this.detailRow2Cell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.detailRow2Cell1.StylePriority.UseFont = false;
            this.detailRow2Cell1.StylePriority.UsePadding = false;
            this.detailRow2Cell1.StylePriority.UseTextAlignment = false;
            this.detailRow2Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.detailRow2Cell1.Weight = 0.9366013258370711D;
            // 
            // filePathParameter
            // 
            this.filePathParameter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389);
            this.filePathParameter.Visible = false;
            // 
            // RptCourierMaster
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detail,
            this.topMargin,
            this.bottomMargin,
            this.companyInfoGroupHeader,
            this.companyHeaderGroupHeader,
            this.reportTitleGroupHeader,
            this.columnHeaderGroupHeader,
            this.pageFooter});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule});
            this.Margins = new DevExpress.Drawing.DXMargins(2, 9, 40, 0);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.reportParameter,
            this.companyInfo1Parameter,
            this.companyInfo2Parameter,
            this.companyInfo3Parameter,
            this.companyInfo4Parameter,
            this.companyInfo5Parameter,
            this.companyNameParameter,
            this.fileNameParameter,
            this.companyInfo6Parameter,
            this.printFooterInfoParameter,
            this.headerTypeParameter,
            this.topMarginHeightParameter,
            this.filePathParameter});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.headerStyle,
            this.oddRowStyle});
            this.Version = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190334);
            ((System.ComponentModel.ISupportInitialize)(this.companyInfoTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
