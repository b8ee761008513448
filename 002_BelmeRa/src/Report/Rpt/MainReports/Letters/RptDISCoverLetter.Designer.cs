namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    
    public partial class RptDISCoverLetter : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent() {
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            lblPrintPageNumberLDR = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo11 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            CurrentProcessDate = new DevExpress.XtraReports.Parameters.Parameter();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            pictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            lblBranch = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            LogoLDR4 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            PageHeaderTopMarginlDR = new DevExpress.XtraReports.UI.TopMarginBand();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            sbLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            LogoMER = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            LogoLDR5 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            LogoLDR = new DevExpress.XtraReports.Parameters.Parameter();
            parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            LogoLDR6 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            LogoLDR7 = new DevExpress.XtraReports.Parameters.Parameter();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle11 = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            LogoLDR3 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            LogoLDR2 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            LdcYear = new DevExpress.XtraReports.Parameters.Parameter();
            parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter13 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter14 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter15 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter16 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblPrintPageNumberLDR,
            xrPageInfo11,
            xrLabel7,
            xrPageInfo4,
            xrLabel1,
            xrPageInfo1});
            PageFooter.HeightF = 16.83337F;
            PageFooter.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189235);
            lblPrintPageNumberLDR.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            lblPrintPageNumberLDR.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            lblPrintPageNumberLDR.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191489);
            lblPrintPageNumberLDR.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblPrintPageNumberLDR.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            lblPrintPageNumberLDR.StylePriority.UseFont = false;
            lblPrintPageNumberLDR.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189487);
            xrPageInfo11.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            xrPageInfo11.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            xrPageInfo11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191514);
            xrPageInfo11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo11.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo11.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            xrPageInfo11.StylePriority.UseFont = false;
            xrPageInfo11.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            xrLabel7.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            xrLabel7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189568);
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189387);
            xrPageInfo4.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            xrPageInfo4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191541);
            xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo4.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            xrPageInfo4.StylePriority.UseFont = false;
            xrPageInfo4.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189404);
            xrLabel1.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            xrLabel1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191564);
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189314);
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            xrPageInfo1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191583);
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo1.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            xrPageInfo1.StylePriority.UseFont = false;
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable1});
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader1.HeightF = 121.88F;
            GroupHeader1.Level = 1;
            GroupHeader1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189894);
            xrTable1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            xrTable1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189957);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow17,
            xrTableRow1,
            xrTableRow2,
            xrTableRow3,
            xrTableRow4,
            xrTableRow5});
            xrTable1.SizeF = new System.Drawing.SizeF(783.9997F, 121.88F);
            xrTable1.StylePriority.UseBackColor = false;
            xrTable1.StylePriority.UseTextAlignment = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell38});
            xrTableRow17.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188366);
            xrTableRow17.Weight = 1D;
            xrTableCell38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188389))});
            xrTableCell38.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            xrTableCell38.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell38.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188578);
            xrTableCell38.Weight = 3D;
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1});
            xrTableRow1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188680);
            xrTableRow1.Weight = 1D;
            xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188468))});
            xrTableCell1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188655);
            xrTableCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell1.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7757);
            xrTableCell1.Weight = 3D;
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell2});
            xrTableRow2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188524);
            xrTableRow2.Weight = 1D;
            xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188547))});
            xrTableCell2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            xrTableCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188499);
            xrTableCell2.Weight = 3D;
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3});
            xrTableRow3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188445);
            xrTableRow3.Weight = 1D;
            xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188626))});
            xrTableCell3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            xrTableCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell3.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188420);
            xrTableCell3.Weight = 3D;
            xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell4});
            xrTableRow4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(201704);
            xrTableRow4.Weight = 1D;
            xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188790))});
            xrTableCell4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192445);
            xrTableCell4.Weight = 3D;
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell5});
            xrTableRow5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206777);
            xrTableRow5.Weight = 1D;
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(220574))});
            xrTableCell5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190629);
            xrTableCell5.Weight = 3D;
            xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell6});
            xrTableRow6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188295);
            xrTableRow6.Weight = 1D;
            xrTableCell6.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22134))});
            xrTableCell6.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188341);
            xrTableCell6.Weight = 3D;
            xrControlStyle1.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            xrControlStyle1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell7.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            xrTableCell7.ForeColor = System.Drawing.Color.White;
            xrTableCell7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191880);
            xrTableCell7.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319742);
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 0.5297401681403175D;
            xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell8,
            xrTableCell9});
            xrTableRow7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190432);
            xrTableRow7.Weight = 1D;
            xrTableCell8.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrTableCell8.ForeColor = System.Drawing.Color.White;
            xrTableCell8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188995);
            xrTableCell8.StylePriority.UseBackColor = false;
            xrTableCell8.StylePriority.UseForeColor = false;
            xrTableCell8.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(221144);
            xrTableCell8.Weight = 1.011569303037041D;
            xrTableCell9.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(220574))});
            xrTableCell9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190029);
            xrTableCell9.StylePriority.UseBackColor = false;
            xrTableCell9.Weight = 2D;
            CurrentProcessDate.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            CurrentProcessDate.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28406);
            CurrentProcessDate.Visible = false;
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable2});
            Detail1.HeightF = 30.20833F;
            Detail1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(209332);
            xrTable2.EvenStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4.000219F, 1.999974F);
            xrTable2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195104);
            xrTable2.OddStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow8});
            xrTable2.SizeF = new System.Drawing.SizeF(776.9998F, 25F);
            xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell10,
            xrTableCell11,
            xrTableCell12,
            xrTableCell13,
            xrTableCell14,
            xrTableCell15,
            xrTableCell16});
            xrTableRow8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(203224);
            xrTableRow8.Weight = 1D;
            xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319767))});
            xrTableCell10.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            xrTableCell10.ForeColor = System.Drawing.Color.Black;
            xrTableCell10.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194657);
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.StylePriority.UsePadding = false;
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell10.Weight = 0.6055561981938298D;
            xrTableCell11.BackColor = System.Drawing.Color.Transparent;
            xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319816))});
            xrTableCell11.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            xrTableCell11.ForeColor = System.Drawing.Color.Black;
            xrTableCell11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194630);
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell11.Weight = 0.4207324458771964D;
            xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319869))});
            xrTableCell12.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            xrTableCell12.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194576);
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.StylePriority.UseTextAlignment = false;
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell12.Weight = 0.35600451759123464D;
            xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319910))});
            xrTableCell13.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            xrTableCell13.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194896);
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell13.Weight = 0.5441685303365134D;
            xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(319965))});
            xrTableCell14.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            xrTableCell14.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194923);
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell14.Weight = 0.6757153602116148D;
            xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320016))});
            xrTableCell15.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            xrTableCell15.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194977);
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.StylePriority.UseTextAlignment = false;
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell15.Weight = 0.3113412560100732D;
            xrTableCell15.WordWrap = false;
            xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320061), A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606))});
            xrTableCell16.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 8.25F);
            xrTableCell16.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195004);
            xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrTableCell16.StylePriority.UseFont = false;
            xrTableCell16.StylePriority.UsePadding = false;
            xrTableCell16.StylePriority.UseTextAlignment = false;
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell16.Weight = 0.4148471615736408D;
            xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell17,
            xrTableCell39,
            xrTableCell40});
            xrTableRow9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195121);
            xrTableRow9.Weight = 1D;
            xrTableCell17.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTableCell17.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194950);
            xrTableCell17.StylePriority.UseBackColor = false;
            xrTableCell17.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(279188);
            xrTableCell17.Weight = 2.2573349621831156D;
            xrTableCell39.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTableCell39.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(195031);
            xrTableCell39.StylePriority.UseBackColor = false;
            xrTableCell39.StylePriority.UseTextAlignment = false;
            xrTableCell39.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297744);
            xrTableCell39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell39.Weight = 0.34529861138791457D;
            xrTableCell40.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrTableCell40.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo2});
            xrTableCell40.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194684);
            xrTableCell40.StylePriority.UseBackColor = false;
            xrTableCell40.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194950);
            xrTableCell40.Weight = 0.39736642642897D;
            xrPageInfo2.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.500013F);
            xrPageInfo2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296649);
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(66.67467F, 17.49999F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo2.TextFormatString = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(103606);
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            xrTable3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189989);
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow10});
            xrTable3.SizeF = new System.Drawing.SizeF(683.7188F, 25F);
            xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell18,
            xrTableCell19,
            xrTableCell20,
            xrTableCell21,
            xrTableCell22,
            xrTableCell23,
            xrTableCell24});
            xrTableRow10.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188917);
            xrTableRow10.Weight = 1D;
            xrTableCell18.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell18.ForeColor = System.Drawing.Color.Maroon;
            xrTableCell18.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188827);
            xrTableCell18.StylePriority.UseFont = false;
            xrTableCell18.StylePriority.UseForeColor = false;
            xrTableCell18.StylePriority.UseTextAlignment = false;
            xrTableCell18.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(311447);
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell18.Weight = 0.31747894529938364D;
            xrTableCell19.BackColor = System.Drawing.Color.Transparent;
            xrTableCell19.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell19.ForeColor = System.Drawing.Color.Black;
            xrTableCell19.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190836);
            xrTableCell19.StylePriority.UseBackColor = false;
            xrTableCell19.StylePriority.UseFont = false;
            xrTableCell19.StylePriority.UseForeColor = false;
            xrTableCell19.StylePriority.UseTextAlignment = false;
            xrTableCell19.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320108);
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell19.Weight = 0.3795233841265652D;
            xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320131))});
            xrTableCell20.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191019);
            xrTableCell20.StylePriority.UseTextAlignment = false;
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell20.Weight = 0.3605153794580975D;
            xrTableCell21.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell21.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190468);
            xrTableCell21.StylePriority.UseFont = false;
            xrTableCell21.StylePriority.UseTextAlignment = false;
            xrTableCell21.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320154);
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell21.Weight = 0.5518939476924385D;
            xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320191))});
            xrTableCell22.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190495);
            xrTableCell22.StylePriority.UseTextAlignment = false;
            xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell22.Weight = 0.38973040104244727D;
            xrTableCell23.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell23.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192497);
            xrTableCell23.StylePriority.UseFont = false;
            xrTableCell23.StylePriority.UseTextAlignment = false;
            xrTableCell23.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(100592);
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell23.Weight = 0.10339207794664497D;
            xrTableCell23.WordWrap = false;
            xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320220))});
            xrTableCell24.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190358);
            xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrTableCell24.StylePriority.UsePadding = false;
            xrTableCell24.StylePriority.UseTextAlignment = false;
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell24.Weight = 0.8262519606168701D;
            xrLabel2.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 63.08339F);
            xrLabel2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(201383);
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(127.6667F, 20.83335F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320247);
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            pictureBox2,
            lblBranch,
            xrLabel3,
            xrLabel4,
            xrLabel5,
            xrTable4,
            xrLabel2,
            xrLabel6,
            xrLabel8,
            xrLabel9,
            xrLabel10});
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader2.HeightF = 472F;
            GroupHeader2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207796);
            pictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            pictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(6.999998F, 416.5F);
            pictureBox2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297041);
            pictureBox2.SizeF = new System.Drawing.SizeF(100F, 22.99997F);
            pictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            lblBranch.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBranch.LocationFloat = new DevExpress.Utils.PointFloat(131.6667F, 444.6667F);
            lblBranch.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(297006);
            lblBranch.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblBranch.SizeF = new System.Drawing.SizeF(572.6769F, 17.99997F);
            lblBranch.StylePriority.UseFont = false;
            lblBranch.StylePriority.UseTextAlignment = false;
            lblBranch.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 287.3333F);
            xrLabel3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(210547);
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(535.4166F, 22.99998F);
            xrLabel3.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320276);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 241.25F);
            xrLabel4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190922);
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(777F, 22.99997F);
            xrLabel4.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320395);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 199.5416F);
            xrLabel5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190396);
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(535.4166F, 22.99998F);
            xrLabel5.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320663);
            xrTable4.BorderColor = System.Drawing.Color.White;
            xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 100.5835F);
            xrTable4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189751);
            xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow11,
            xrTableRow7,
            xrTableRow12});
            xrTable4.SizeF = new System.Drawing.SizeF(781.0001F, 75F);
            xrTable4.StylePriority.UseBorderColor = false;
            xrTable4.StylePriority.UseBorders = false;
            xrTable4.StylePriority.UsePadding = false;
            xrTable4.StylePriority.UseTextAlignment = false;
            xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell25,
            xrTableCell26});
            xrTableRow11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188767);
            xrTableRow11.Weight = 1D;
            xrTableCell25.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrTableCell25.ForeColor = System.Drawing.Color.White;
            xrTableCell25.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188742);
            xrTableCell25.StylePriority.UseBackColor = false;
            xrTableCell25.StylePriority.UseForeColor = false;
            xrTableCell25.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320811);
            xrTableCell25.Weight = 1.011569303037041D;
            xrTableCell26.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            xrTableCell26.BorderColor = System.Drawing.Color.White;
            xrTableCell26.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(30457))});
            xrTableCell26.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188940);
            xrTableCell26.StylePriority.UseBackColor = false;
            xrTableCell26.StylePriority.UseBorderColor = false;
            xrTableCell26.StylePriority.UseBorders = false;
            xrTableCell26.Weight = 2D;
            xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell27,
            xrTableCell28});
            xrTableRow12.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190006);
            xrTableRow12.Weight = 1D;
            xrTableCell27.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrTableCell27.ForeColor = System.Drawing.Color.White;
            xrTableCell27.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191044);
            xrTableCell27.StylePriority.UseBackColor = false;
            xrTableCell27.StylePriority.UseForeColor = false;
            xrTableCell27.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(221171);
            xrTableCell27.Weight = 1.011569303037041D;
            xrTableCell28.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), null, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(304914))});
            xrTableCell28.EvenStyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            xrTableCell28.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189208);
            xrTableCell28.StylePriority.UseBackColor = false;
            xrTableCell28.Weight = 2D;
            xrLabel6.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(233.5104F, 9.999974F);
            xrLabel6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207885);
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(470.8333F, 19.79166F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320846);
            xrLabel8.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 342.625F);
            xrLabel8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(207866);
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            xrLabel8.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(304523);
            xrLabel9.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F, System.Drawing.FontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 392.1666F);
            xrLabel9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206639);
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            xrLabel9.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(296555);
            xrLabel10.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 443.5F);
            xrLabel10.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(206093);
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(127.6667F, 19.16666F);
            xrLabel10.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(294174);
            LogoLDR4.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LogoLDR4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114365);
            LogoLDR4.Visible = false;
            xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell29});
            xrTableRow13.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188603);
            xrTableRow13.Weight = 0.8D;
            xrTableCell29.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192167);
            xrTableCell29.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190056);
            xrTableCell29.Weight = 3D;
            xrLabel11.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(4.000219F, 9.999974F);
            xrLabel11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191907);
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(776.9998F, 19.16666F);
            xrLabel11.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191637);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(320949);
            xrControlStyle2.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            xrControlStyle2.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            xrControlStyle2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189728);
            PageHeaderTopMarginlDR.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel12,
            xrLine1,
            sbLogo});
            PageHeaderTopMarginlDR.HeightF = 85F;
            PageHeaderTopMarginlDR.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188852);
            PageHeaderTopMarginlDR.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageHeaderTopMarginlDR.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(LogoLDR4, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            xrLabel12.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F);
            xrLabel12.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 30.41665F);
            xrLabel12.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190863);
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrLabel12.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseForeColor = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            xrLine1.BackColor = System.Drawing.Color.Transparent;
            xrLine1.ForeColor = System.Drawing.Color.Gray;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 75F);
            xrLine1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189974);
            xrLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            xrLine1.StylePriority.UseBackColor = false;
            xrLine1.StylePriority.UseForeColor = false;
            sbLogo.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            sbLogo.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190880);
            sbLogo.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            sbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            parameter1.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114576);
            parameter1.Visible = false;
            LogoMER.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LogoMER.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114235);
            LogoMER.Visible = false;
            xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(LogoLDR5, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            xrTableCell30.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191462);
            xrTableCell30.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell30.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191462);
            xrTableCell30.Weight = 3D;
            LogoLDR5.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LogoLDR5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114392);
            LogoLDR5.Visible = false;
            parameter2.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114601);
            parameter2.Visible = false;
            GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable5,
            xrLabel11});
            GroupHeader3.HeightF = 61.50004F;
            GroupHeader3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(193254);
            GroupHeader3.RepeatEveryPage = true;
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(4.000219F, 36.50004F);
            xrTable5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190562);
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow14});
            xrTable5.SizeF = new System.Drawing.SizeF(776.9998F, 25F);
            xrTable5.StyleName = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell7,
            xrTableCell31,
            xrTableCell32,
            xrTableCell33,
            xrTableCell34,
            xrTableCell35,
            xrTableCell36});
            xrTableRow14.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(199721);
            xrTableRow14.Weight = 1D;
            xrTableCell31.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrTableCell31.BorderColor = System.Drawing.Color.White;
            xrTableCell31.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            xrTableCell31.ForeColor = System.Drawing.Color.White;
            xrTableCell31.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192265);
            xrTableCell31.StylePriority.UseBorderColor = false;
            xrTableCell31.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321207);
            xrTableCell31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell31.Weight = 0.36805648961942544D;
            xrTableCell32.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192090);
            xrTableCell32.StylePriority.UseTextAlignment = false;
            xrTableCell32.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321224);
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell32.Weight = 0.31143236354359716D;
            xrTableCell33.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            xrTableCell33.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192034);
            xrTableCell33.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321233);
            xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell33.Weight = 0.47603830782347456D;
            xrTableCell34.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192395);
            xrTableCell34.StylePriority.UseTextAlignment = false;
            xrTableCell34.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321258);
            xrTableCell34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell34.Weight = 0.5911151999543559D;
            xrTableCell35.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9.75F);
            xrTableCell35.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194603);
            xrTableCell35.StylePriority.UseFont = false;
            xrTableCell35.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321279);
            xrTableCell35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell35.Weight = 0.2723610143907022D;
            xrTableCell35.WordWrap = false;
            xrTableCell36.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194732);
            xrTableCell36.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrTableCell36.StylePriority.UsePadding = false;
            xrTableCell36.StylePriority.UseTextAlignment = false;
            xrTableCell36.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(129567);
            xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell36.Weight = 0.36290836620475586D;
            LogoLDR.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LogoLDR.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114264);
            LogoLDR.Visible = false;
            parameter3.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119780);
            parameter3.Visible = false;
            xrControlStyle3.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            xrControlStyle3.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            xrControlStyle3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189768);
            LogoLDR6.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LogoLDR6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114638);
            LogoLDR6.Visible = false;
            xrTableCell37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(LogoLDR7, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(3501), "")});
            xrTableCell37.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            xrTableCell37.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            xrTableCell37.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191410);
            xrTableCell37.Weight = 3D;
            LogoLDR7.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LogoLDR7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(118024);
            LogoLDR7.Visible = false;
            BottomMargin.HeightF = 8.33327F;
            BottomMargin.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188871);
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrControlStyle4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191606);
            xrControlStyle4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            xrTable6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191183);
            xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow13,
            xrTableRow15,
            xrTableRow16});
            xrTable6.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell37});
            xrTableRow15.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191385);
            xrTableRow15.Weight = 0.8D;
            xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell30});
            xrTableRow16.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191437);
            xrTableRow16.Weight = 0.8D;
            xrControlStyle5.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.8F);
            xrControlStyle5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(97024);
            xrControlStyle6.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            xrControlStyle6.BorderColor = System.Drawing.Color.White;
            xrControlStyle6.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrControlStyle6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrControlStyle6.BorderWidth = 1F;
            xrControlStyle6.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F, System.Drawing.FontStyle.Bold);
            xrControlStyle6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190288);
            xrControlStyle6.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            xrControlStyle6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrControlStyle7.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            xrControlStyle7.BorderColor = System.Drawing.Color.GhostWhite;
            xrControlStyle7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrControlStyle7.BorderWidth = 1F;
            xrControlStyle7.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            xrControlStyle7.ForeColor = System.Drawing.Color.White;
            xrControlStyle7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189919);
            xrControlStyle7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            xrControlStyle7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrControlStyle8.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrControlStyle8.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            xrControlStyle8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189622);
            xrControlStyle8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrControlStyle8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable3});
            Detail.HeightF = 28.125F;
            Detail.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188248);
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            parameter4.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114216);
            parameter4.Type = typeof(bool);
            parameter4.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            parameter4.Visible = false;
            parameter5.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114725);
            parameter5.Type = typeof(int);
            parameter5.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            parameter5.Visible = false;
            parameter6.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter6.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114758);
            parameter6.Type = typeof(int);
            parameter6.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            parameter6.Visible = false;
            parameter7.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191660);
            parameter7.Visible = false;
            parameter8.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter8.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(116826);
            parameter8.Visible = false;
            GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine2,
            xrTable6});
            GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader4.HeightF = 70.75F;
            GroupHeader4.KeepTogether = true;
            GroupHeader4.Level = 3;
            GroupHeader4.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191158);
            xrLine2.BackColor = System.Drawing.Color.Transparent;
            xrLine2.ForeColor = System.Drawing.Color.Gray;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            xrLine2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189022);
            xrLine2.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            xrLine2.StylePriority.UseBackColor = false;
            xrLine2.StylePriority.UseForeColor = false;
            parameter9.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(164197);
            parameter9.Type = typeof(bool);
            parameter9.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(190323);
            parameter9.Visible = false;
            xrControlStyle9.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            xrControlStyle9.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189537);
            xrLabel13.Font = (DevExpress.Drawing.DXFont)new System.Drawing.Font(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 7.000001F);
            xrLabel13.Multiline = true;
            xrLabel13.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(191141);
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(301.0417F, 17.5F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(318955);
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrControlStyle10.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(194792), 7.2F);
            xrControlStyle10.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189942);
            xrControlStyle10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrControlStyle11.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            xrControlStyle11.BorderColor = System.Drawing.Color.White;
            xrControlStyle11.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            xrControlStyle11.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrControlStyle11.BorderWidth = 1F;
            xrControlStyle11.Font = new DevExpress.Drawing.DXFont(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189037), 9F);
            xrControlStyle11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(189585);
            xrControlStyle11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            GroupFooter1.HeightF = 3.041713F;
            GroupFooter1.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192570);
            GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            LogoLDR3.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LogoLDR3.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114322);
            LogoLDR3.Visible = false;
            xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 58.125F);
            xrTable7.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188278);
            xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow9,
            xrTableRow6});
            xrTable7.SizeF = new System.Drawing.SizeF(784F, 49.99998F);
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail1,
            GroupHeader3});
            DetailReport.Level = 0;
            DetailReport.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(321292);
            LogoLDR2.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LogoLDR2.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114293);
            LogoLDR2.Visible = false;
            parameter10.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter10.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(116847);
            parameter10.Visible = false;
            parameter11.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter11.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156692);
            parameter11.Type = typeof(int);
            parameter11.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            parameter11.Visible = false;
            GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrTable7,
            xrLabel13});
            GroupHeader5.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            GroupHeader5.HeightF = 108.125F;
            GroupHeader5.Level = 2;
            GroupHeader5.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(192672);
            GroupHeader5.RepeatEveryPage = true;
            LdcYear.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            LdcYear.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(28389);
            LdcYear.Visible = false;
            parameter12.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter12.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114781);
            parameter12.Visible = false;
            parameter13.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter13.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137525);
            parameter13.Visible = false;
            parameter14.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188896);
            parameter14.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(137492);
            parameter14.Visible = false;
            parameter15.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957);
            parameter15.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(136957);
            parameter15.Type = typeof(int);
            parameter15.ValueInfo = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(8237);
            parameter15.Visible = false;
            parameter16.Description = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156511);
            parameter16.Name = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(156511);
            parameter16.Visible = false;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            PageHeaderTopMarginlDR,
            BottomMargin,
            GroupHeader1,
            GroupHeader2,
            GroupHeader5,
            GroupHeader4,
            PageFooter,
            DetailReport,
            GroupFooter1});
            this.Margins = ((DevExpress.Drawing.DXMargins)(new System.Drawing.Printing.Margins(27, 9, 85, 8)));
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            CurrentProcessDate,
            parameter7,
            parameter4,
            LogoMER,
            LogoLDR,
            LogoLDR2,
            LogoLDR3,
            LogoLDR4,
            parameter3,
            LogoLDR5,
            parameter8,
            parameter10,
            parameter1,
            parameter2,
            LogoLDR6,
            LogoLDR7,
            parameter5,
            parameter6,
            parameter11,
            parameter9,
            LdcYear,
            parameter12,
            parameter13,
            parameter14,
            parameter15,
            parameter16});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            xrControlStyle8,
            xrControlStyle9,
            xrControlStyle3,
            xrControlStyle10,
            xrControlStyle11,
            xrControlStyle6,
            xrControlStyle2,
            xrControlStyle7,
            xrControlStyle4,
            xrControlStyle1,
            xrControlStyle5});
            this.Version = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(188965);
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         }
    }
}
