/*
 * Builds a DevExpress letter layout grouped by BOID, with styles and hidden parameters.
 */
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    public partial class RTADestatPendLet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Group bands nest by Level; GroupFooter3 breaks the page after each group except the
        /// last.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RTADestatPendLet));
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            LabelOddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            TimesNewRomanStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            paramCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            LabelEvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            paramConditionalDescription = new DevExpress.XtraReports.Parameters.Parameter();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            paramConditionalDetails = new DevExpress.XtraReports.Parameters.Parameter();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            paramConditionalDetails1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            paramConditionalDescription1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            paramConditionalTitle = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            paramIsFormatted = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            BaseFontStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            paramIsFormattedDetail = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            paramConditionalStyles = new DevExpress.XtraReports.Parameters.Parameter();
            ControlStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GCStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            paramConditionalDetailStyles = new DevExpress.XtraReports.Parameters.Parameter();
            paramConditionalDetails2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            paramIsFormattedTitle = new DevExpress.XtraReports.Parameters.Parameter();
            paramConditionalTitle1 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            paramConditionalTitle2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            HeaderColorStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            paramIsFormattedGroup = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            paramGroupCount = new DevExpress.XtraReports.Parameters.Parameter();
            ConditionalStyles = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            paramIsFormattedGroupHeader = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            paramIsFormattedFooter = new DevExpress.XtraReports.Parameters.Parameter();
            paramConditionalFooter = new DevExpress.XtraReports.Parameters.Parameter();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            SubGCStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            paramGroupHeaderCount = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            paramGroupFooterCount = new DevExpress.XtraReports.Parameters.Parameter();
            paramIsFormattedFooter1 = new DevExpress.XtraReports.Parameters.Parameter();
            SubGCEvenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            paramGroupMasterCount = new DevExpress.XtraReports.Parameters.Parameter();
            paramCompanyName1 = new DevExpress.XtraReports.Parameters.Parameter();
            paramIsFormattedFooter2 = new DevExpress.XtraReports.Parameters.Parameter();
            paramHeaderColorStyle = new DevExpress.XtraReports.Parameters.Parameter();
            paramSubGCStyle = new DevExpress.XtraReports.Parameters.Parameter();
            paramReportCaption = new DevExpress.XtraReports.Parameters.Parameter();
            paramConditionalCertificate = new DevExpress.XtraReports.Parameters.Parameter();
            paramConditionalStyles1 = new DevExpress.XtraReports.Parameters.Parameter();
            paramMaxRecords = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableCell1.Text = "Balance Quantity AVAILABLE to Sell";
            xrTableCell1.Weight = 0.37877154807567469;
            // 
            // xrLine1
            // 
            xrLine1.BackColor = System.Drawing.Color.Transparent;
            xrLine1.ForeColor = System.Drawing.Color.Gray;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 60.00001F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(781.4999F, 10F);
            xrLine1.StylePriority.UseBackColor = false;
            xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrTableCell2
            // 
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "0";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell2.Weight = 0.17764192709870305;
            // 
            // LabelOddStyle
            // 
            LabelOddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            LabelOddStyle.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            LabelOddStyle.ForeColor = System.Drawing.Color.Black;
            LabelOddStyle.Name = "LabelOddStyle";
            LabelOddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            LabelOddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TimesNewRomanStyle
            // 
            TimesNewRomanStyle.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            TimesNewRomanStyle.Name = "Times New Roman";
            TimesNewRomanStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DPName")});
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseBackColor = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.Weight = 0.75;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell4});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AccountName")});
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell4.StylePriority.UseBackColor = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.Weight = 3D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell5});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.8;
            // 
            // xrTableCell5
            // 
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.Weight = 3D;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8.124992F, 4.000007F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "Page No : ";
            // 
            // xrTableCell6
            // 
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CompanyName")});
            xrTableCell6.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.50666838035486628;
            // 
            // paramCompanyName
            // 
            paramCompanyName.Description = "LinkageParameter";
            paramCompanyName.Name = "CompanyName";
            paramCompanyName.Visible = false;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(68.12499F, 4.000007F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.TextFormatString = "Page {0} of {1}";
            // 
            // LabelEvenStyle
            // 
            LabelEvenStyle.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            LabelEvenStyle.Name = "LabelEvenStyle";
            LabelEvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramConditionalDescription
            // 
            paramConditionalDescription.Description = "LinkageParameter";
            paramConditionalDescription.Name = "ConditionalDescription";
            paramConditionalDescription.Visible = false;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 48.16666F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow3,
            xrTableRow4});
            xrTable1.SizeF = new System.Drawing.SizeF(780.3546F, 41.66668F);
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell7,
            xrTableCell8,
            xrTableCell9});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.StylePriority.UseBackColor = false;
            xrTableCell7.Text = "Trastn. Date and Status";
            xrTableCell7.Weight = 1.5;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.StylePriority.UseBackColor = false;
            xrTableCell8.StylePriority.UseTextAlignment = false;
            xrTableCell8.Text = "Quantity";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell8.Weight = 1.0623581088638305;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTableCell9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo2});
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.StylePriority.UseBackColor = false;
            xrTableCell9.Text = "Trastn. Date and Status";
            xrTableCell9.Weight = 0.43764189113616936;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1.544571F, 5.833372F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo2.TextFormatString = "Page {0} of {1}";
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell10,
            xrTableCell11,
            xrTableCell3});
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BOID")});
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UseTextAlignment = false;
            xrTableCell10.Text = "xrTableCell10";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 2.0533005207415895;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.StylePriority.UseBackColor = false;
            xrTableCell11.Text = "Depository Name";
            xrTableCell11.Weight = 0.19669947925841071;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable2});
            GroupFooter1.HeightF = 21F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable2
            // 
            xrTable2.EvenStyleName = "LabelEvenStyle";
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.OddStyleName = "LabelOddStyle";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow5});
            xrTable2.SizeF = new System.Drawing.SizeF(777.0003F, 21F);
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell12,
            xrTableCell13,
            xrTableCell6,
            xrTableCell14,
            xrTableCell15,
            xrTableCell16,
            xrTableCell17,
            xrTableCell18});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UsePadding = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell12.Weight = 0.19941100518932148;
            xrTableCell12.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(xrtcPageCount_BeforePrint);
            // 
            // xrTableCell13
            // 
            xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Quantity")});
            xrTableCell13.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.StylePriority.UsePadding = false;
            xrTableCell13.StylePriority.UseTextAlignment = false;
            xrTableCell13.Text = "xrTableCell13";
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell13.Weight = 0.50284248594141261;
            // 
            // xrTableCell14
            // 
            xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LastPDRequestDate", "{0:dd-MMM-yyyy}")});
            xrTableCell14.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.StylePriority.UsePadding = false;
            xrTableCell14.StylePriority.UseTextAlignment = false;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell14.Weight = 0.40769000761334313;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PDRequestStatus")});
            xrTableCell15.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.StylePriority.UsePadding = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.Text = "xrTableCell15";
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell15.Weight = 0.81005892587586375;
            // 
            // xrTableCell16
            // 
            xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RTAStatus")});
            xrTableCell16.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.StylePriority.UsePadding = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell16.Weight = 0.39104279021426209;
            // 
            // xrTableCell17
            // 
            xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TransactionDate", "{0:dd-MMM-yyyy}")});
            xrTableCell17.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableCell17.Name = "xrTableCell17";
            xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell17.StylePriority.UseFont = false;
            xrTableCell17.StylePriority.UsePadding = false;
            xrTableCell17.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:dd-MMM-yyyy}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell17.Summary = xrSummary1;
            xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell17.Weight = 0.42273515384380323;
            // 
            // xrTableCell18
            // 
            xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CertificateNo", "{0:dd-MMM-yyyy hh:mm:ss tt}")});
            xrTableCell18.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UsePadding = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = "xrTableCell18";
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell18.Weight = 0.18339668005165288;
            // 
            // paramConditionalDetails
            // 
            paramConditionalDetails.Description = "LinkageParameter";
            paramConditionalDetails.Name = "ConditionalDetails";
            paramConditionalDetails.Visible = false;
            // 
            // xrTable3
            // 
            xrTable3.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2,
            xrTableRow6,
            xrTableRow7});
            xrTable3.SizeF = new System.Drawing.SizeF(780.3547F, 60F);
            xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell19});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 0.8;
            // 
            // xrTableCell19
            // 
            xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(paramConditionalDescription, "Text", "")});
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell19.Text = "xrTableCell19";
            xrTableCell19.Weight = 3D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell20});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 0.8;
            // 
            // xrTableCell20
            // 
            xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(paramConditionalDetails1, "Text", "")});
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell20.Text = "xrTableCell20";
            xrTableCell20.Weight = 3D;
            // 
            // paramConditionalDetails1
            // 
            paramConditionalDetails1.Description = "LinkageParameter";
            paramConditionalDetails1.Name = "ConditionalDetails";
            paramConditionalDetails1.Visible = false;
            // 
            // xrTableCell21
            // 
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Weight = 0.17627360105388246;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell22});
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Weight = 1D;
            // 
            // xrTableCell22
            // 
            xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DestatReason")});
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.Weight = 3D;
            // 
            // paramConditionalDescription1
            // 
            paramConditionalDescription1.Description = "LinkageParameter";
            paramConditionalDescription1.Name = "ConditionalDescription";
            paramConditionalDescription1.Visible = false;
            // 
            // xrTableCell23
            // 
            xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NominessStatus")});
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell23.Text = "xrTableCell23";
            xrTableCell23.Weight = 3D;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel2,
            xrPageInfo1,
            xrLabel3,
            xrPageInfo3,
            xrLabel1,
            xrPageInfo4});
            PageFooter.HeightF = 27.08333F;
            PageFooter.Name = "PageFooter";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(660.9207F, 3.999996F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "Report Time : ";
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(295.5723F, 3.999996F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "Report Date :";
            // 
            // xrPageInfo3
            // 
            xrPageInfo3.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(355.5723F, 3.999996F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo3.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            xrPageInfo3.StylePriority.UseFont = false;
            xrPageInfo3.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // xrPageInfo4
            // 
            xrPageInfo4.Font = new DevExpress.Drawing.DXFont("Arial", 7.8F);
            xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(735.9207F, 3.999964F);
            xrPageInfo4.Name = "xrPageInfo4";
            xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo4.SizeF = new System.Drawing.SizeF(58.07928F, 13.33333F);
            xrPageInfo4.StylePriority.UseFont = false;
            // 
            // xrTable4
            // 
            xrTable4.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(14.35492F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow9});
            xrTable4.SizeF = new System.Drawing.SizeF(779.6448F, 20.83333F);
            xrTable4.StyleName = "ConditionalStyles";
            xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow9
            // 
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell24,
            xrTableCell25,
            xrTableCell21});
            xrTableRow9.Name = "xrTableRow9";
            xrTableRow9.Weight = 1D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.ForeColor = System.Drawing.Color.White;
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell24.StylePriority.UseForeColor = false;
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.Text = "ConditionalTitle";
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrTableCell24.Weight = 2.4655870240088011;
            // 
            // xrTableCell25
            // 
            xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TransactionDate")});
            xrTableCell25.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            xrTableCell25.ForeColor = System.Drawing.Color.White;
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            xrTableCell25.StylePriority.UseFont = false;
            xrTableCell25.StylePriority.UseForeColor = false;
            xrTableCell25.StylePriority.UsePadding = false;
            xrTableCell25.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:dd-MMM-yyyy}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrTableCell25.Summary = xrSummary2;
            xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell25.Weight = 0.37069175702167034;
            // 
            // paramConditionalTitle
            // 
            paramConditionalTitle.Description = "LinkageParameter";
            paramConditionalTitle.Name = "ConditionalTitle";
            paramConditionalTitle.Visible = false;
            // 
            // xrTableCell26
            // 
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            xrTableCell26.StylePriority.UsePadding = false;
            xrTableCell26.StylePriority.UseTextAlignment = false;
            xrTableCell26.Text = "xrTableCell26";
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell26.Weight = 0.40946885747234328;
            // 
            // paramIsFormatted
            // 
            paramIsFormatted.Description = "LinkageParameter";
            paramIsFormatted.Name = "IsFormatted";
            paramIsFormatted.Type = typeof(bool);
            paramIsFormatted.ValueInfo = "False";
            paramIsFormatted.Visible = false;
            // 
            // xrLabel4
            // 
            xrLabel4.CanShrink = true;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 189.9583F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel4.SizeF = new System.Drawing.SizeF(781.0001F, 48.12503F);
            xrLabel4.StyleName = "Times New Roman";
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = resources.GetString("xrLabel4.Text");
            // 
            // BaseFontStyle
            // 
            BaseFontStyle.Name = "Font";
            BaseFontStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrTableCell27
            // 
            xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SetOffReason")});
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell27.Text = "xrTableCell27";
            xrTableCell27.Weight = 3D;
            // 
            // paramIsFormattedDetail
            // 
            paramIsFormattedDetail.Description = "LinkageParameter";
            paramIsFormattedDetail.Name = "IsFormattedDetail";
            paramIsFormattedDetail.Visible = false;
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 148.2983F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(186.6667F, 20.83F);
            xrLabel5.StyleName = "Times New Roman";
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "This is to inform you that the following securities held in your BO account have," +
    "";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramConditionalStyles
            // 
            paramConditionalStyles.Description = "LinkageParameter";
            paramConditionalStyles.Name = "ConditionalStyles";
            paramConditionalStyles.Visible = false;
            // 
            // ControlStyle
            // 
            ControlStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            ControlStyle.Font = new DevExpress.Drawing.DXFont("Arial", 7.2F);
            ControlStyle.Name = "ControlStyle";
            // 
            // GroupHeader2
            // 
            GroupHeader2.Expanded = false;
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("CompanyName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("PDRequestStatus", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader2.HeightF = 0F;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // GCStyle
            // 
            GCStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            GCStyle.BorderColor = System.Drawing.Color.GhostWhite;
            GCStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            GCStyle.BorderWidth = 1F;
            GCStyle.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            GCStyle.ForeColor = System.Drawing.Color.White;
            GCStyle.Name = "GCStyle";
            GCStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            GCStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramConditionalDetailStyles
            // 
            paramConditionalDetailStyles.Description = "LinkageParameter";
            paramConditionalDetailStyles.Name = "ConditionalDetailStyles";
            paramConditionalDetailStyles.Visible = false;
            // 
            // paramConditionalDetails2
            // 
            paramConditionalDetails2.Description = "LinkageParameter";
            paramConditionalDetails2.Name = "ConditionalDetails";
            paramConditionalDetails2.Visible = false;
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 238.0833F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel6.SizeF = new System.Drawing.SizeF(781.0002F, 51.6667F);
            xrLabel6.StyleName = "Times New Roman";
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = resources.GetString("xrLabel6.Text");
            // 
            // paramIsFormattedTitle
            // 
            paramIsFormattedTitle.Description = "LinkageParameter";
            paramIsFormattedTitle.Name = "IsFormattedTitle";
            paramIsFormattedTitle.Visible = false;
            // 
            // paramConditionalTitle1
            // 
            paramConditionalTitle1.Description = "LinkageParameter";
            paramConditionalTitle1.Name = "ConditionalTitle";
            paramConditionalTitle1.Visible = false;
            // 
            // GroupHeader6
            // 
            GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine1,
            xrTable3});
            GroupHeader6.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BOID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader6.HeightF = 70.00001F;
            GroupHeader6.Level = 4;
            GroupHeader6.Name = "GroupHeader6";
            // 
            // xrTableRow10
            // 
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell28});
            xrTableRow10.Name = "xrTableRow10";
            xrTableRow10.Weight = 1D;
            // 
            // xrTableCell28
            // 
            xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BOID")});
            xrTableCell28.Name = "xrTableCell28";
            xrTableCell28.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell28.Text = "xrTableCell28";
            xrTableCell28.Weight = 3D;
            // 
            // xrLabel7
            // 
            xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(paramConditionalTitle2, "Text", "")});
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 12F);
            xrLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 15.16666F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(689.2403F, 20.00002F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseForeColor = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // paramConditionalTitle2
            // 
            paramConditionalTitle2.Description = "LinkageParameter";
            paramConditionalTitle2.Name = "ConditionalTitle";
            paramConditionalTitle2.Visible = false;
            // 
            // xrTableCell29
            // 
            xrTableCell29.Name = "xrTableCell29";
            xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableCell29.Text = "S.No";
            xrTableCell29.Weight = 0.4891377377449777;
            // 
            // HeaderColorStyle
            // 
            HeaderColorStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            HeaderColorStyle.Name = "HeaderColorStyle";
            // 
            // xrTableCell30
            // 
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableCell30.Text = "Scrip Name";
            xrTableCell30.Weight = 0.77796933412497486;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPictureBox1,
            xrLabel7,
            xrLine2});
            TopMargin.HeightF = 71.24998F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(723.9998F, 11.24999F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLine2
            // 
            xrLine2.BackColor = System.Drawing.Color.Transparent;
            xrLine2.ForeColor = System.Drawing.Color.Gray;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 61.24999F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(777.0003F, 9.999996F);
            xrLine2.StylePriority.UseBackColor = false;
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // paramIsFormattedGroup
            // 
            paramIsFormattedGroup.Description = "LinkageParameter";
            paramIsFormattedGroup.Name = "IsFormattedGroup";
            paramIsFormattedGroup.Visible = false;
            // 
            // GroupHeader5
            // 
            GroupHeader5.BorderColor = System.Drawing.Color.Gray;
            GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable1,
            xrLabel8});
            GroupHeader5.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("BOID", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader5.HeightF = 89.83334F;
            GroupHeader5.Level = 3;
            GroupHeader5.Name = "GroupHeader5";
            GroupHeader5.RepeatEveryPage = true;
            GroupHeader5.StylePriority.UseBorderColor = false;
            GroupHeader5.StylePriority.UseForeColor = false;
            // 
            // xrLabel8
            // 
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(333.6973F, 0F);
            xrLabel8.Multiline = true;
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(136.4583F, 17.5F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "Message From RTA";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // paramGroupCount
            // 
            paramGroupCount.Description = "LinkageParameter";
            paramGroupCount.Name = "GroupCount";
            paramGroupCount.Type = typeof(int);
            paramGroupCount.ValueInfo = "0";
            paramGroupCount.Visible = false;
            // 
            // ConditionalStyles
            // 
            ConditionalStyles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            ConditionalStyles.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            ConditionalStyles.Name = "ConditionalStyles";
            // 
            // xrTableCell31
            // 
            xrTableCell31.Name = "xrTableCell31";
            xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableCell31.Text = "Closing Date";
            xrTableCell31.Weight = 0.39657812552469873;
            // 
            // xrTable5
            // 
            xrTable5.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 0F);
            xrTable5.Name = "xrTable5";
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow11});
            xrTable5.SizeF = new System.Drawing.SizeF(777.0003F, 24.16672F);
            xrTable5.StyleName = "GCStyle";
            xrTable5.StylePriority.UseFont = false;
            // 
            // xrTableRow11
            // 
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell32,
            xrTableCell29,
            xrTableCell33,
            xrTableCell31,
            xrTableCell30,
            xrTableCell1,
            xrTableCell26,
            xrTableCell2});
            xrTableRow11.Name = "xrTableRow11";
            xrTableRow11.Weight = 1D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableCell32.StylePriority.UsePadding = false;
            xrTableCell32.Text = "Sell TXN DT";
            xrTableCell32.Weight = 0.1939756204036402;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableCell33.Text = "Closing Bal Qty";
            xrTableCell33.Weight = 0.49285906175492808;
            // 
            // paramIsFormattedGroupHeader
            // 
            paramIsFormattedGroupHeader.Description = "LinkageParameter";
            paramIsFormattedGroupHeader.Name = "IsFormattedGroupHeader";
            paramIsFormattedGroupHeader.Visible = false;
            // 
            // GroupHeader3
            // 
            GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DPName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader3.HeightF = 0F;
            GroupHeader3.Level = 5;
            GroupHeader3.Name = "GroupHeader3";
            GroupHeader3.AfterPrint += new System.EventHandler(xrtPage_BeforePrint);
            // 
            // GroupHeader4
            // 
            GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable5});
            GroupHeader4.HeightF = 24.16672F;
            GroupHeader4.Level = 1;
            GroupHeader4.Name = "GroupHeader4";
            GroupHeader4.RepeatEveryPage = true;
            // 
            // paramIsFormattedFooter
            // 
            paramIsFormattedFooter.Description = "LinkageParameter";
            paramIsFormattedFooter.Name = "IsFormattedFooter";
            paramIsFormattedFooter.Visible = false;
            // 
            // paramConditionalFooter
            // 
            paramConditionalFooter.Description = "LinkageParameter";
            paramConditionalFooter.Name = "ConditionalFooter";
            paramConditionalFooter.Visible = false;
            // 
            // GroupFooter2
            // 
            GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable4,
            xrLabel9});
            GroupFooter2.HeightF = 80.20834F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            GroupFooter2.AfterPrint += new System.EventHandler(ResetPageCounter);
            // 
            // xrLabel9
            // 
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 47.95838F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            xrLabel9.StyleName = "Times New Roman";
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "Securities AVAILABLE to Sell";
            // 
            // xrTableRow12
            // 
            xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell34});
            xrTableRow12.Name = "xrTableRow12";
            xrTableRow12.Weight = 0.98159527580313205;
            // 
            // xrTableCell34
            // 
            xrTableCell34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DestatProcessStatus")});
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell34.StylePriority.UseBackColor = false;
            xrTableCell34.Text = "xrTableCell34";
            xrTableCell34.Weight = 3D;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel10
            // 
            xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 169.1283F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(430.3336F, 20.83F);
            xrLabel10.StyleName = "Times New Roman";
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "For Sample Depository Participant";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubGCStyle
            // 
            SubGCStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            SubGCStyle.BorderColor = System.Drawing.Color.White;
            SubGCStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            SubGCStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            SubGCStyle.BorderWidth = 1F;
            SubGCStyle.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            SubGCStyle.Name = "SubGCStyle";
            SubGCStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            SubGCStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramGroupHeaderCount
            // 
            paramGroupHeaderCount.Description = "LinkageParameter";
            paramGroupHeaderCount.Name = "GroupHeaderCount";
            paramGroupHeaderCount.Type = typeof(int);
            paramGroupHeaderCount.ValueInfo = "0";
            paramGroupHeaderCount.Visible = false;
            // 
            // xrTableRow13
            // 
            xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell27});
            xrTableRow13.Name = "xrTableRow13";
            xrTableRow13.Weight = 1D;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel6,
            xrLabel4,
            xrLabel10,
            xrLabel5,
            xrTable6});
            GroupHeader1.HeightF = 294.9584F;
            GroupHeader1.Level = 2;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrTable6
            // 
            xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            xrTable6.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 0F);
            xrTable6.Name = "xrTable6";
            xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow12,
            xrTableRow1,
            xrTableRow8,
            xrTableRow10,
            xrTableRow13,
            xrTableRow14});
            xrTable6.SizeF = new System.Drawing.SizeF(780.3546F, 121.875F);
            xrTable6.StylePriority.UseBackColor = false;
            xrTable6.StylePriority.UseFont = false;
            // 
            // xrTableRow14
            // 
            xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell23});
            xrTableRow14.Name = "xrTableRow14";
            xrTableRow14.Weight = 1.0000001872244406;
            // 
            // Detail
            // 
            Detail.HeightF = 0F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // paramGroupFooterCount
            // 
            paramGroupFooterCount.Description = "LinkageParameter";
            paramGroupFooterCount.Name = "GroupFooterCount";
            paramGroupFooterCount.Visible = false;
            // 
            // paramIsFormattedFooter1
            // 
            paramIsFormattedFooter1.Description = "LinkageParameter";
            paramIsFormattedFooter1.Name = "IsFormattedFooter";
            paramIsFormattedFooter1.Visible = false;
            // 
            // SubGCEvenStyle
            // 
            SubGCEvenStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            SubGCEvenStyle.BorderColor = System.Drawing.Color.White;
            SubGCEvenStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            SubGCEvenStyle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            SubGCEvenStyle.BorderWidth = 1F;
            SubGCEvenStyle.Font = new DevExpress.Drawing.DXFont("Arial", 9F);
            SubGCEvenStyle.Name = "SubGCEvenStyle";
            SubGCEvenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            xrLabel11.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 7.708359F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            xrLabel11.StyleName = "Times New Roman";
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.Text = "Sample Bank A/c No : 0000000000";
            // 
            // GroupFooter3
            // 
            GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPictureBox2,
            xrLabel12,
            xrLabel13,
            xrLabel11});
            GroupFooter3.HeightF = 101.25F;
            GroupFooter3.Level = 2;
            GroupFooter3.Name = "GroupFooter3";
            GroupFooter3.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // xrPictureBox2
            // 
            xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(41.32996F, 40.625F);
            xrPictureBox2.Name = "xrPictureBox2";
            xrPictureBox2.SizeF = new System.Drawing.SizeF(100F, 31.17016F);
            xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel12
            // 
            xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(14.33334F, 75.79511F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(150.7917F, 20.00001F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Annual Maintenance Fee";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(165.125F, 75.79511F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(241.4684F, 20.00007F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // paramGroupMasterCount
            // 
            paramGroupMasterCount.Description = "LinkageParameter";
            paramGroupMasterCount.Name = "GroupMasterCount";
            paramGroupMasterCount.Visible = false;
            // 
            // paramCompanyName1
            // 
            paramCompanyName1.Description = "LinkageParameter";
            paramCompanyName1.Name = "CompanyName";
            paramCompanyName1.Visible = false;
            // 
            // paramIsFormattedFooter2
            // 
            paramIsFormattedFooter2.Description = "LinkageParameter";
            paramIsFormattedFooter2.Name = "IsFormattedFooter";
            paramIsFormattedFooter2.Visible = false;
            // 
            // paramHeaderColorStyle
            // 
            paramHeaderColorStyle.Name = "HeaderColorStyle";
            paramHeaderColorStyle.Visible = false;
            // 
            // paramSubGCStyle
            // 
            paramSubGCStyle.Name = "SubGCStyle";
            paramSubGCStyle.Visible = false;
            // 
            // paramReportCaption
            // 
            paramReportCaption.Description = "ReportCaption";
            paramReportCaption.Name = "ReportCaption";
            paramReportCaption.Visible = false;
            // 
            // paramConditionalCertificate
            // 
            paramConditionalCertificate.Description = "LinkageParameter";
            paramConditionalCertificate.Name = "ConditionalCertificate";
            paramConditionalCertificate.Visible = false;
            // 
            // paramConditionalStyles1
            // 
            paramConditionalStyles1.Description = "LinkageParameter";
            paramConditionalStyles1.Name = "ConditionalStyles";
            paramConditionalStyles1.Visible = false;
            // 
            // paramMaxRecords
            // 
            paramMaxRecords.Description = "LinkageParameter";
            paramMaxRecords.Name = "MaxRecords";
            paramMaxRecords.Type = typeof(int);
            paramMaxRecords.ValueInfo = "0";
            paramMaxRecords.Visible = false;
            // 
            // RTADestatPendLet
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            GroupHeader1,
            GroupHeader2,
            GroupFooter1,
            GroupFooter2,
            GroupHeader3,
            GroupHeader4,
            GroupHeader5,
            GroupHeader6,
            GroupFooter3,
            PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(27F, 0F, 71.24998F, 0F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            paramConditionalFooter,
            paramConditionalStyles,
            paramIsFormattedTitle,
            paramIsFormattedFooter1,
            paramConditionalDetails1,
            paramConditionalDetailStyles,
            paramGroupFooterCount,
            paramConditionalDescription,
            paramConditionalDetails2,
            paramIsFormattedGroup,
            paramIsFormattedDetail,
            paramIsFormatted,
            paramGroupHeaderCount,
            paramGroupCount,
            paramIsFormattedGroupHeader,
            paramIsFormattedFooter,
            paramConditionalDescription1,
            paramConditionalDetails,
            paramConditionalTitle,
            paramConditionalTitle2,
            paramConditionalTitle1,
            paramCompanyName,
            paramGroupMasterCount,
            paramCompanyName1,
            paramIsFormattedFooter2,
            paramHeaderColorStyle,
            paramSubGCStyle,
            paramReportCaption,
            paramConditionalCertificate,
            paramConditionalStyles1,
            paramMaxRecords});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            LabelOddStyle,
            HeaderColorStyle,
            ControlStyle,
            LabelEvenStyle,
            SubGCEvenStyle,
            SubGCStyle,
            ConditionalStyles,
            GCStyle,
            BaseFontStyle,
            TimesNewRomanStyle});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
