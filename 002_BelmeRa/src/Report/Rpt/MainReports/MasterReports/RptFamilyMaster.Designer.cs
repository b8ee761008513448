namespace BelmeRa.Report.Rpt.MainReports.MasterReports
{
    using System;

    public partial class RptFamilyMaster : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            pCompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            pRevisionNo = new DevExpress.XtraReports.Parameters.Parameter();
            pTransactionDate = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrTable13 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow0 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            pPrintedByType = new DevExpress.XtraReports.Parameters.Parameter();
            pSlip = new DevExpress.XtraReports.Parameters.Parameter();
            pShowPrintInfo = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            pReportHeader = new DevExpress.XtraReports.Parameters.Parameter();
            xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            pParams = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            pTopMargin = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            pFormatNo = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell33_ = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            Style26 = new DevExpress.XtraReports.UI.XRControlStyle();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            cRow = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            pReportTitle = new DevExpress.XtraReports.Parameters.Parameter();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            Style1 = new DevExpress.XtraReports.UI.XRControlStyle();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            pExportFileName = new DevExpress.XtraReports.Parameters.Parameter();
            pExportPath = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)xrTable13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell34});
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 0.72000000000000008D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(pCompanyName, "Text", "")});
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Text = "xrTableCell34";
            xrTableCell34.Weight = 3D;
            // 
            // pCompanyName
            // 
            pCompanyName.Description = "Parameter";
            pCompanyName.Name = "pCompanyName";
            pCompanyName.Visible = false;
            // 
            // pRevisionNo
            // 
            pRevisionNo.Description = "Parameter";
            pRevisionNo.Name = "pRevisionNo";
            pRevisionNo.Visible = false;
            // 
            // pTransactionDate
            // 
            pTransactionDate.Description = "Parameter";
            pTransactionDate.Name = "pTransactionDate";
            pTransactionDate.Visible = false;
            // 
            // xrLabel41
            // 
            xrLabel41.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(307.5F, 0F);
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel41.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabel41.StylePriority.UseFont = false;
            xrLabel41.Text = "Printed on :";
            // 
            // GroupHeader5
            // 
            GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine4,
            xrTable13});
            GroupHeader5.HeightF = 64F;
            GroupHeader5.Level = 2;
            GroupHeader5.Name = "GroupHeader5";
            // 
            // xrLine4
            // 
            xrLine4.BackColor = System.Drawing.Color.Transparent;
            xrLine4.ForeColor = System.Drawing.Color.Gray;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 54F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(790.9997F, 10F);
            xrLine4.StylePriority.UseBackColor = false;
            xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrTable13
            // 
            xrTable13.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            xrTable13.Name = "xrTable13";
            xrTable13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow7,
            xrTableRow6,
            xrTableRow0});
            xrTable13.SizeF = new System.Drawing.SizeF(790.9997F, 54F);
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell36});
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Weight = 0.72000000000000008D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Text = "Head Office Here";
            xrTableCell36.Weight = 3D;
            // 
            // xrTableRow0
            // 
            xrTableRow0.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell35});
            xrTableRow0.Name = "xrTableRow0";
            xrTableRow0.Weight = 0.72000000000000008D;
            // 
            // xrTableCell35
            // 
            xrTableCell35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(pPrintedByType, "Text", "")});
            xrTableCell35.Name = "xrTableCell35";
            xrTableCell35.Weight = 3D;
            // 
            // pPrintedByType
            // 
            pPrintedByType.Description = "Parameter";
            pPrintedByType.Name = "pPrintedByType";
            pPrintedByType.Visible = false;
            // 
            // pSlip
            // 
            pSlip.Name = "pSlip";
            pSlip.Visible = false;
            // 
            // pShowPrintInfo
            // 
            pShowPrintInfo.Description = "Parameter";
            pShowPrintInfo.Name = "pShowPrintInfo";
            pShowPrintInfo.Type = typeof(bool);
            pShowPrintInfo.ValueInfo = "False";
            pShowPrintInfo.Visible = false;
            // 
            // xrLabel45
            // 
            xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(pReportHeader, "Text", "")});
            xrLabel45.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 25F);
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel45.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel45.SizeF = new System.Drawing.SizeF(701.2081F, 20.00002F);
            xrLabel45.StylePriority.UseFont = false;
            xrLabel45.StylePriority.UseForeColor = false;
            xrLabel45.StylePriority.UseTextAlignment = false;
            xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // pReportHeader
            // 
            pReportHeader.Name = "pReportHeader";
            pReportHeader.Visible = false;
            // 
            // xrPageInfo4
            // 
            xrPageInfo4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            xrPageInfo4.Format = "{0:dd-MMM-yyyy}";
            xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(367.5F, 0F);
            xrPageInfo4.Name = "xrPageInfo4";
            xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo4.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            xrPageInfo4.StylePriority.UseFont = false;
            // 
            // xrTableCell1
            // 
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Text = "Transaction Date";
            xrTableCell1.Weight = 0.7070280858103223D;
            // 
            // xrLine3
            // 
            xrLine3.BackColor = System.Drawing.Color.Transparent;
            xrLine3.ForeColor = System.Drawing.Color.Gray;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(11.50015F, 70F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(790.9997F, 10F);
            xrLine3.StylePriority.UseBackColor = false;
            xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrTableCell33
            // 
            xrTableCell33.Name = "xrTableCell33";
            xrTableCell33.Text = "Revision No.";
            xrTableCell33.Weight = 0.40635735310707344D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell8,
            xrTableCell1,
            xrTableCell33,
            xrTableCell7,
            xrTableCell9});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Text = "DocuSystem";
            xrTableCell8.Weight = 0.3517701548684158D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Text = "Form No.";
            xrTableCell7.Weight = 0.45497466537647413D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Report Title";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 1.0798697408377143D;
            // 
            // xrLabel48
            // 
            xrLabel48.Font = new DevExpress.Drawing.DXFont("Times New Roman", 11F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(325F, 0F);
            xrLabel48.Name = "xrLabel48";
            xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel48.SizeF = new System.Drawing.SizeF(100F, 25F);
            xrLabel48.StylePriority.UseFont = false;
            xrLabel48.StylePriority.UseForeColor = false;
            xrLabel48.StylePriority.UseTextAlignment = false;
            xrLabel48.Text = "[??Report Title]";
            xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pParams
            // 
            pParams.Description = "Parameter";
            pParams.Name = "pParams";
            pParams.Visible = false;
            // 
            // xrTableCell12
            // 
            xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Main.TransactionType")});
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Text = "xrTableCell12";
            xrTableCell12.Weight = 0.3520857364488590D;
            // 
            // GroupHeader4
            // 
            GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel48});
            GroupHeader4.HeightF = 25F;
            GroupHeader4.Level = 1;
            GroupHeader4.Name = "GroupHeader4";
            GroupHeader4.RepeatEveryPage = true;
            GroupHeader4.StylePriority.UseTextAlignment = false;
            GroupHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pTopMargin
            // 
            pTopMargin.Name = "pTopMargin";
            pTopMargin.Type = typeof(int);
            pTopMargin.ValueInfo = "0";
            pTopMargin.Visible = false;
            // 
            // GroupHeader7
            // 
            GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel45,
            xrLine3,
            xrPictureBox1});
            GroupHeader7.HeightF = 80F;
            GroupHeader7.Level = 3;
            GroupHeader7.Name = "GroupHeader7";
            GroupHeader7.RepeatEveryPage = true;
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(732.4999F, 20F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPageInfo3
            // 
            xrPageInfo3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            xrPageInfo3.Format = "{0}";
            xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(72.50001F, 0F);
            xrPageInfo3.Name = "xrPageInfo3";
            xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.UserName;
            xrPageInfo3.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            xrPageInfo3.StylePriority.UseFont = false;
            // 
            // pFormatNo
            // 
            pFormatNo.Description = "Parameter";
            pFormatNo.Name = "pFormatNo";
            pFormatNo.Visible = false;
            // 
            // xrTableCell33_
            // 
            xrTableCell33_.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Main.FormatNo")});
            xrTableCell33_.Name = "xrTableCell33_";
            xrTableCell33_.Text = "xrTableCell33_";
            xrTableCell33_.Weight = 0.4553826662712883D;
            // 
            // xrLabel38
            // 
            xrLabel38.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(12.50001F, 0F);
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel38.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabel38.StylePriority.UseFont = false;
            xrLabel38.Text = "Printed by :";
            // 
            // xrTableCell22
            // 
            xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Main.TransactionDate")});
            xrTableCell22.Name = "xrTableCell22";
            xrTableCell22.Text = "xrTableCell22";
            xrTableCell22.Weight = 0.7076627469118013D;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(747.3334F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Style26
            // 
            Style26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            Style26.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            Style26.Name = "Row16";
            Style26.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            Style26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable4});
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable4
            // 
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(12.50001F, 0F);
            xrTable4.Name = "xrTable4";
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            xrTable4.SizeF = new System.Drawing.SizeF(790.9997F, 25F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell12,
            xrTableCell22,
            cRow,
            xrTableCell33_,
            xrTableCell14});
            xrTableRow1.EvenStyleName = "Row16";
            xrTableRow1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow1.Weight = 1D;
            // 
            // cRow
            // 
            cRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Main.RowN")});
            cRow.Name = "cRow";
            cRow.Text = "cRow";
            cRow.Weight = 0.4067219640765914D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Main.ReportTitle")});
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.Weight = 1.07814688629146D;
            // 
            // xrTable10
            // 
            xrTable10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            xrTable10.BorderColor = System.Drawing.Color.White;
            xrTable10.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
            xrTable10.ForeColor = System.Drawing.Color.White;
            xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            xrTable10.Name = "xrTable10";
            xrTable10.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2});
            xrTable10.SizeF = new System.Drawing.SizeF(791.7094F, 25F);
            xrTable10.StylePriority.UseBackColor = false;
            xrTable10.StylePriority.UseBorderColor = false;
            xrTable10.StylePriority.UseFont = false;
            xrTable10.StylePriority.UseForeColor = false;
            xrTable10.StylePriority.UsePadding = false;
            xrTable10.StylePriority.UseTextAlignment = false;
            xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel42
            // 
            xrLabel42.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7.8F);
            xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(691.0834F, 0F);
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel42.SizeF = new System.Drawing.SizeF(56.25F, 13.33333F);
            xrLabel42.StylePriority.UseFont = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = "Page No :";
            xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pReportTitle
            // 
            pReportTitle.Description = "Parameter";
            pReportTitle.Name = "pReportTitle";
            pReportTitle.Visible = false;
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 13.33333F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Style1
            // 
            Style1.Name = "Style1";
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel38,
            xrPageInfo3,
            xrLabel41,
            xrPageInfo4,
            xrLabel42,
            xrPageInfo1});
            PageFooter.HeightF = 13.33333F;
            PageFooter.Name = "PageFooter";
            // 
            // GroupHeader6
            // 
            GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable10});
            GroupHeader6.HeightF = 25F;
            GroupHeader6.Name = "GroupHeader6";
            GroupHeader6.RepeatEveryPage = true;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pExportFileName
            // 
            pExportFileName.Description = "Parameter";
            pExportFileName.Name = "pExportFileName";
            pExportFileName.Visible = false;
            // 
            // pExportPath
            // 
            pExportPath.Name = "pExportPath";
            pExportPath.Visible = false;
            // 
            // RptFamilyMaster
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            GroupHeader7,
            GroupHeader5,
            GroupHeader4,
            GroupHeader6,
            PageFooter});
            Margins = new DevExpress.Drawing.DXMargins(2F, 11F, 13F, 0F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            pExportFileName,
            pReportHeader,
            pTransactionDate,
            pRevisionNo,
            pFormatNo,
            pReportTitle,
            pPrintedByType,
            pParams,
            pCompanyName,
            pShowPrintInfo,
            pSlip,
            pTopMargin,
            pExportPath});
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            Style26,
            Style1});
            Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)xrTable13).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable4).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.Parameters.Parameter pCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter pRevisionNo;
        private DevExpress.XtraReports.Parameters.Parameter pTransactionDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow0;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.Parameters.Parameter pPrintedByType;
        private DevExpress.XtraReports.Parameters.Parameter pSlip;
        private DevExpress.XtraReports.Parameters.Parameter pShowPrintInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.Parameters.Parameter pReportHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.Parameters.Parameter pParams;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.Parameters.Parameter pTopMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;
        private DevExpress.XtraReports.Parameters.Parameter pFormatNo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33_;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRControlStyle Style26;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cRow;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.Parameters.Parameter pReportTitle;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRControlStyle Style1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.Parameters.Parameter pExportFileName;
        private DevExpress.XtraReports.Parameters.Parameter pExportPath;
    }
}
