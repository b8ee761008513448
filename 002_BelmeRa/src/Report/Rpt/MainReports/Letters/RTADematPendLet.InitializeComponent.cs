/*
 * Lays out an A4 DevExpress report with group bands bound to REMISER_MAST and ACCOUNTS fields,
 * plus hidden parameters and named styles.
 */
namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows;

    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using DevExpress.XtraReports.UI;

    using DevExpress.Drawing;
    using DevExpress.Drawing.Printing;

    public partial class RTADematPendLet : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Tables stay between BeginInit and EndInit while their rows, cells and bindings are set.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RTADematPendLet));
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            lblPledgedQty = new DevExpress.XtraReports.UI.XRPageInfo();
            xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            BrokerFax = new DevExpress.XtraReports.Parameters.Parameter();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            lblPledgedSymbol = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalTradeValue = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            BrokerAddr1 = new DevExpress.XtraReports.Parameters.Parameter();
            xrControlStyle5 = new DevExpress.XtraReports.UI.XRControlStyle();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrControlStyle6 = new DevExpress.XtraReports.UI.XRControlStyle();
            parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            BrokerEmail = new DevExpress.XtraReports.Parameters.Parameter();
            hrlblEmail = new DevExpress.XtraReports.UI.XRLabel();
            BrokerAddr2 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            BrokerPin = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStyle7 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            CSESSIONID = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            xrControlStyle8 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
            BrokerName = new DevExpress.XtraReports.Parameters.Parameter();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrControlStyle9 = new DevExpress.XtraReports.UI.XRControlStyle();
            parameter13 = new DevExpress.XtraReports.Parameters.Parameter();
            xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            BrokerTelNo = new DevExpress.XtraReports.Parameters.Parameter();
            BrokerCity = new DevExpress.XtraReports.Parameters.Parameter();
            xrControlStyle10 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            lblWaterMark = new DevExpress.XtraReports.UI.XRLabel();
            parameter14 = new DevExpress.XtraReports.Parameters.Parameter();
            CPDFPath = new DevExpress.XtraReports.Parameters.Parameter();
            parameter15 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter16 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter17 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter18 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter19 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter20 = new DevExpress.XtraReports.Parameters.Parameter();
            parameter21 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // xrTableCell1
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell1.Text = "Boid";
            this.xrTableCell1.Weight = 0.3787715480756747D;
            // xrLine2
            this.xrLine2.BackColor = System.Drawing.Color.Transparent;
            this.xrLine2.ForeColor = System.Drawing.Color.Gray;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 60.00001F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(781.4999F, 10F);
            this.xrLine2.StylePriority.UseBackColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            // xrTableCell2
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "Hath ";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell2.Weight = 0.17764192709870305D;
            // xrControlStyle1
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.xrControlStyle1.ForeColor = System.Drawing.Color.Black;
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrControlStyle2
            this.xrControlStyle2.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrTableCell3
            this.xrTableCell3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_ADD2")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 0.75D;
            // xrTableRow1
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // xrTableCell4
            this.xrTableCell4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_ADD1")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell4.StylePriority.UseBackColor = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 3D;
            // xrTableRow2
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.8D;
            // xrTableCell5
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 3D;
            // lblAmount
            this.lblAmount.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.lblAmount.LocationFloat = new DevExpress.Utils.PointFloat(8.124992F, 4.000007F);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAmount.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblAmount.StylePriority.UseFont = false;
            this.lblAmount.Text = "Client ID";
            // xrTableCell6
            this.xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_MOBI")});
            this.xrTableCell6.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 0.5066683803548663D;
            // parameter1
            this.parameter1.Description = "Parameter1";
            this.parameter1.Name = "pGen_Branch_Cd";
            this.parameter1.Visible = false;
            // lblPledgedQty
            this.lblPledgedQty.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.lblPledgedQty.LocationFloat = new DevExpress.Utils.PointFloat(68.12499F, 4.000007F);
            this.lblPledgedQty.Name = "lblPledgedQty";
            this.lblPledgedQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPledgedQty.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.lblPledgedQty.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.lblPledgedQty.StylePriority.UseFont = false;
            this.lblPledgedQty.TextFormatString = "Page {0} of {1}";
            // xrControlStyle3
            this.xrControlStyle3.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.xrControlStyle3.Name = "xrControlStyle3";
            this.xrControlStyle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // BrokerFax
            this.BrokerFax.Description = "Parameter1";
            this.BrokerFax.Name = "cpGen_Web_Access";
            this.BrokerFax.Visible = false;
            // xrTable1
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 48.16666F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow4});
            this.xrTable1.SizeF = new System.Drawing.SizeF(780.3546F, 41.66668F);
            // xrTableRow3
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell33,
            this.xrTableCell34});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // xrTableCell7
            this.xrTableCell7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.Text = "Date: 03-Feb-13";
            this.xrTableCell7.Weight = 1.5D;
            // xrTableCell33
            this.xrTableCell33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StylePriority.UseBackColor = false;
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "(Not Recd. Yet)";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell33.Weight = 1.0623581088638305D;
            // xrTableCell34
            this.xrTableCell34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell34.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2});
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StylePriority.UseBackColor = false;
            this.xrTableCell34.Text = "Date: 03-Feb-13";
            this.xrTableCell34.Weight = 0.43764189113616936D;
            // xrPageInfo2
            this.xrPageInfo2.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1.544571F, 5.833372F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "Page {0} of {1}";
            // xrTableRow4
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell3});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // xrTableCell8
            this.xrTableCell8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_REM_GEN.REM_1ST_NAME")});
            this.xrTableCell8.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell8.Weight = 2.0533005207415895D;
            // xrTableCell9
            this.xrTableCell9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.Text = "WORK";
            this.xrTableCell9.Weight = 0.1966994792584107D;
            // GroupFooter1
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.GroupFooter1.HeightF = 21F;
            this.GroupFooter1.Name = "GroupFooter1";
            // xrTable2
            this.xrTable2.EvenStyleName = "xrControlStyle3";
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.OddStyleName = "xrControlStyle1";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable2.SizeF = new System.Drawing.SizeF(777.0003F, 21F);
            // xrTableRow5
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell11,
            this.xrTableCell6,
            this.xrTableCell12,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // xrTableCell10
            this.xrTableCell10.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 0.19941100518932148D;
            this.xrTableCell10.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GroupHeaderBand3_BeforePrint);
            // xrTableCell11
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_NOMINEE_DPID")});
            this.xrTableCell11.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UsePadding = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.Text = "xrTableCell11";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell11.Weight = 0.5028424859414126D;
            // xrTableCell12
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_DEALNG_CD")});
            this.xrTableCell12.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.StylePriority.UsePadding = false;
            this.xrTableCell12.StylePriority.UseTextAlignment = false;
            this.xrTableCell12.Text = "xrTableCell12";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell12.Weight = 0.4076900076133431D;
            // xrTableCell13
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_SB_DATE")});
            this.xrTableCell13.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 1, 0, 0, 100F);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UsePadding = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell13.Weight = 0.8100589258758637D;
            // xrTableCell14
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_SB_ACC_NO")});
            this.xrTableCell14.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UsePadding = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell14.Weight = 0.3910427902142621D;
            // xrTableCell15
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_SB_BAL", "{0:0.00}")});
            this.xrTableCell15.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.StylePriority.UsePadding = false;
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell15.Summary = xrSummary1;
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell15.Weight = 0.4227351538438032D;
            // xrTableCell16
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_ACCO_TYPE", "{0:C}")});
            this.xrTableCell16.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.StylePriority.UsePadding = false;
            this.xrTableCell16.StylePriority.UseTextAlignment = false;
            this.xrTableCell16.Text = "xrTableCell16";
            this.xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell16.Weight = 0.18339668005165288D;
            // parameter2
            this.parameter2.Description = "Parameter1";
            this.parameter2.Name = "cBoid";
            this.parameter2.Visible = false;
            // xrTable3
            this.xrTable3.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2,
            this.xrTableRow6,
            this.xrTableRow7});
            this.xrTable3.SizeF = new System.Drawing.SizeF(780.3547F, 60F);
            this.xrTable3.StylePriority.UseFont = false;
            // xrTableRow6
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.8D;
            // xrTableCell17
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BrokerFax, "Text", "")});
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.Weight = 3D;
            // xrTableRow7
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.8D;
            // xrTableCell18
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.parameter3, "Text", "")});
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell18.Text = "xrTableCell18";
            this.xrTableCell18.Weight = 3D;
            // parameter3
            this.parameter3.Description = "Parameter1";
            this.parameter3.Name = "cpAdd3";
            this.parameter3.Visible = false;
            // xrTableCell19
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Weight = 0.17627360105388246D;
            // xrTableRow8
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // xrTableCell20
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_ADD3")});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.Weight = 3D;
            // parameter4
            this.parameter4.Description = "Parameter1";
            this.parameter4.Name = "cpGen_Prov";
            this.parameter4.Visible = false;
            // xrTableCell21
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_GEN_BOIDNO")});
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.Weight = 3D;
            // PageFooter
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.lblPledgedQty,
            this.lblPledgedSymbol,
            this.lblTotalTradeValue,
            this.lblAmount,
            this.xrPageInfo1});
            this.PageFooter.HeightF = 27.08333F;
            this.PageFooter.Name = "PageFooter";
            // xrLabel1
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(660.9207F, 3.999996F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Date:";
            // lblPledgedSymbol
            this.lblPledgedSymbol.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.lblPledgedSymbol.LocationFloat = new DevExpress.Utils.PointFloat(295.5723F, 3.999996F);
            this.lblPledgedSymbol.Name = "lblPledgedSymbol";
            this.lblPledgedSymbol.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPledgedSymbol.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.lblPledgedSymbol.StylePriority.UseFont = false;
            this.lblPledgedSymbol.Text = "Page";
            // lblTotalTradeValue
            this.lblTotalTradeValue.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.lblTotalTradeValue.LocationFloat = new DevExpress.Utils.PointFloat(355.5723F, 3.999996F);
            this.lblTotalTradeValue.Name = "lblTotalTradeValue";
            this.lblTotalTradeValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotalTradeValue.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.lblTotalTradeValue.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.lblTotalTradeValue.StylePriority.UseFont = false;
            this.lblTotalTradeValue.TextFormatString = "{0} of";
            // xrPageInfo1
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(735.9207F, 3.999964F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(58.07928F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // xrTable4
            this.xrTable4.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(14.35492F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable4.SizeF = new System.Drawing.SizeF(779.6448F, 20.83333F);
            this.xrTable4.StyleName = "xrControlStyle8";
            this.xrTable4.StylePriority.UseFont = false;
            // xrTableRow9
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell19});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // xrTableCell22
            this.xrTableCell22.ForeColor = System.Drawing.Color.White;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableCell22.StylePriority.UseForeColor = false;
            this.xrTableCell22.StylePriority.UsePadding = false;
            this.xrTableCell22.StylePriority.UseTextAlignment = false;
            this.xrTableCell22.Text = "Participant Confirmation";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTableCell22.Weight = 2.465587024008801D;
            // xrTableCell23
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ACCOUNTS.ACC_SB_BAL")});
            this.xrTableCell23.Font = new DevExpress.Drawing.DXFont("Tahoma", 8.25F);
            this.xrTableCell23.ForeColor = System.Drawing.Color.White;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.xrTableCell23.StylePriority.UseFont = false;
            this.xrTableCell23.StylePriority.UseForeColor = false;
            this.xrTableCell23.StylePriority.UsePadding = false;
            this.xrTableCell23.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell23.Summary = xrSummary2;
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell23.Weight = 0.37069175702167034D;
            // parameter5
            this.parameter5.Description = "Parameter1";
            this.parameter5.Name = "cDMat_Conf_Report_Type";
            this.parameter5.Visible = false;
            // xrTableCell24
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "SubTotal";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell24.Weight = 0.4094688574723433D;
            // parameter6
            this.parameter6.Description = "Parameter1";
            this.parameter6.Name = "cDMatConf_AsOnDate";
            this.parameter6.Type = typeof(bool);
            this.parameter6.ValueInfo = "True";
            this.parameter6.Visible = false;
            // xrLabel7
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 189.9583F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel7.SizeF = new System.Drawing.SizeF(781.0001F, 48.12503F);
            this.xrLabel7.StyleName = "xrControlStyle2";
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = resources.GetString("xrLabel7.Text");
            // xrControlStyle4
            this.xrControlStyle4.Name = "xrControlStyle4";
            this.xrControlStyle4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // xrTableCell25
            this.xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_AGIIATION")});
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell25.Text = "xrTableCell25";
            this.xrTableCell25.Weight = 3D;
            // parameter7
            this.parameter7.Description = "Parameter1";
            this.parameter7.Name = "cpAgitation";
            this.parameter7.Visible = false;
            // xrLabel2
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 148.2983F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(186.6667F, 20.83F);
            this.xrLabel2.StyleName = "xrControlStyle2";
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Contact No.:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // BrokerAddr1
            this.BrokerAddr1.Description = "Parameter1";
            this.BrokerAddr1.Name = "cpDP_Id";
            this.BrokerAddr1.Visible = false;
            // xrControlStyle5
            this.xrControlStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.xrControlStyle5.Font = new DevExpress.Drawing.DXFont("Tahoma", 7.2F);
            this.xrControlStyle5.Name = "xrControlStyle5";
            // GroupHeader1
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("REMISER_MAST.REM_ADDL_MOBI", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("ACCOUNTS.ACC_SB_DATE", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("ACCOUNTS.ACC_SB_ACC_NO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // xrControlStyle6
            this.xrControlStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrControlStyle6.BorderColor = System.Drawing.Color.GhostWhite;
            this.xrControlStyle6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle6.BorderWidth = 1F;
            this.xrControlStyle6.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrControlStyle6.ForeColor = System.Drawing.Color.White;
            this.xrControlStyle6.Name = "xrControlStyle6";
            this.xrControlStyle6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.xrControlStyle6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // parameter8
            this.parameter8.Description = "Parameter1";
            this.parameter8.Name = "cpDP_Name";
            this.parameter8.Visible = false;
            // BrokerEmail
            this.BrokerEmail.Description = "Parameter1";
            this.BrokerEmail.Name = "cpErr_Msg";
            this.BrokerEmail.Visible = false;
            // hrlblEmail
            this.hrlblEmail.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.hrlblEmail.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 238.0833F);
            this.hrlblEmail.Name = "hrlblEmail";
            this.hrlblEmail.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.hrlblEmail.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.hrlblEmail.SizeF = new System.Drawing.SizeF(781.0002F, 51.6667F);
            this.hrlblEmail.StyleName = "xrControlStyle2";
            this.hrlblEmail.StylePriority.UseFont = false;
            this.hrlblEmail.Text = resources.GetString("hrlblEmail.Text");
            // BrokerAddr2
            this.BrokerAddr2.Description = "Parameter1";
            this.BrokerAddr2.Name = "cpDP_Add1";
            this.BrokerAddr2.Visible = false;
            // parameter9
            this.parameter9.Description = "Parameter1";
            this.parameter9.Name = "cpGen_Branch";
            this.parameter9.Visible = false;
            // GroupHeader2
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrTable3});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ACCOUNTS.ACC_REF_NO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 70.00001F;
            this.GroupHeader2.Level = 4;
            this.GroupHeader2.Name = "GroupHeader2";
            // xrTableRow10
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // xrTableCell26
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_NAME1")});
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.Weight = 3D;
            // xrLabel3
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.BrokerPin, "Text", "")});
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Tahoma", 12F);
            this.xrLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 15.16666F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(689.2403F, 20.00002F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // BrokerPin
            this.BrokerPin.Description = "Parameter1";
            this.BrokerPin.Name = "cpGen_Name";
            this.BrokerPin.Visible = false;
            // xrTableCell27
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell27.Text = "Msg";
            this.xrTableCell27.Weight = 0.4891377377449777D;
            // xrControlStyle7
            this.xrControlStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xrControlStyle7.Name = "xrControlStyle7";
            // xrTableCell28
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell28.Text = "xrTableCell28";
            this.xrTableCell28.Weight = 0.7779693341249749D;
            // TopMargin
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLabel3,
            this.xrLine1});
            this.TopMargin.HeightF = 71.24998F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // xrPictureBox1
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(723.9998F, 11.24999F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 50F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // xrLine1
            this.xrLine1.BackColor = System.Drawing.Color.Transparent;
            this.xrLine1.ForeColor = System.Drawing.Color.Gray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 61.24999F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(777.0003F, 9.999996F);
            this.xrLine1.StylePriority.UseBackColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            // CSESSIONID
            this.CSESSIONID.Description = "Parameter1";
            this.CSESSIONID.Name = "cGen_Acco_Bguid";
            this.CSESSIONID.Visible = false;
            // GroupHeader3
            this.GroupHeader3.BorderColor = System.Drawing.Color.Gray;
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLabel4});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ACCOUNTS.ACC_REF_NO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader3.HeightF = 89.83334F;
            this.GroupHeader3.Level = 3;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            this.GroupHeader3.StylePriority.UseBorderColor = false;
            this.GroupHeader3.StylePriority.UseForeColor = false;
            // xrLabel4
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Tahoma", 11F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(333.6973F, 0F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(136.4583F, 17.5F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "DP Copy";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // parameter10
            this.parameter10.Description = "Parameter1";
            this.parameter10.Name = "cpPack";
            this.parameter10.Type = typeof(int);
            this.parameter10.ValueInfo = "1";
            this.parameter10.Visible = false;
            // xrControlStyle8
            this.xrControlStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.xrControlStyle8.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrControlStyle8.Name = "xrControlStyle8";
            // xrTableCell29
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell29.Text = "xrTableCell29";
            this.xrTableCell29.Weight = 0.39657812552469873D;
            // xrTable5
            this.xrTable5.Font = new DevExpress.Drawing.DXFont("Tahoma", 9.75F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 0F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable5.SizeF = new System.Drawing.SizeF(777.0003F, 24.16672F);
            this.xrTable5.StyleName = "xrControlStyle6";
            this.xrTable5.StylePriority.UseFont = false;
            // xrTableRow11
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell30,
            this.xrTableCell27,
            this.xrTableCell31,
            this.xrTableCell29,
            this.xrTableCell28,
            this.xrTableCell1,
            this.xrTableCell24,
            this.xrTableCell2});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // xrTableCell30
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell30.StylePriority.UsePadding = false;
            this.xrTableCell30.Text = "xrTableCell30";
            this.xrTableCell30.Weight = 0.1939756204036402D;
            // xrTableCell31
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell31.Text = "xrTableCell31";
            this.xrTableCell31.Weight = 0.492859061754928D;
            // parameter11
            this.parameter11.Description = "Parameter1";
            this.parameter11.Name = "cDMatConf_btnViewAsOnDateEnabled";
            this.parameter11.Visible = false;
            // GroupHeader4
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("REMISER_MAST.REM_ADDL_ADD2", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader4.HeightF = 0F;
            this.GroupHeader4.Level = 5;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.AfterPrint += new System.EventHandler(this.GroupHeaderBand1_AfterPrint);
            // GroupHeader5
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5});
            this.GroupHeader5.HeightF = 24.16672F;
            this.GroupHeader5.Level = 1;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.RepeatEveryPage = true;
            // parameter12
            this.parameter12.Description = "Parameter1";
            this.parameter12.Name = "cGen_CDSL";
            this.parameter12.Visible = false;
            // BrokerName
            this.BrokerName.Description = "Parameter1";
            this.BrokerName.Name = "cDP_Id";
            this.BrokerName.Visible = false;
            // GroupFooter2
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.xrLabel5});
            this.GroupFooter2.HeightF = 80.20834F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.AfterPrint += new System.EventHandler(this.ReportRTAPending_AfterPrint);
            // xrLabel5
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 47.95838F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(175.8333F, 20F);
            this.xrLabel5.StyleName = "xrControlStyle2";
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Acco ID:";
            // xrTableRow12
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell32});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.981595275803132D;
            // xrTableCell32
            this.xrTableCell32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "REMISER_MAST.REM_ADDL_ADD1")});
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell32.StylePriority.UseBackColor = false;
            this.xrTableCell32.Text = "xrTableCell32";
            this.xrTableCell32.Weight = 3D;
            // BottomMargin
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // xrLabel6
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 169.1283F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(430.3336F, 20.83F);
            this.xrLabel6.StyleName = "xrControlStyle2";
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Demat A/c Status Intimation";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrControlStyle9
            this.xrControlStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.xrControlStyle9.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle9.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrControlStyle9.BorderWidth = 1F;
            this.xrControlStyle9.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrControlStyle9.Name = "xrControlStyle9";
            this.xrControlStyle9.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.xrControlStyle9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // parameter13
            this.parameter13.Description = "Parameter1";
            this.parameter13.Name = "cpPack_Serial_No";
            this.parameter13.Type = typeof(int);
            this.parameter13.ValueInfo = "1";
            this.parameter13.Visible = false;
            // xrTableRow13
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            // GroupHeader6
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.hrlblEmail,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel2,
            this.xrTable6});
            this.GroupHeader6.HeightF = 294.9584F;
            this.GroupHeader6.Level = 2;
            this.GroupHeader6.Name = "GroupHeader6";
            // xrTable6
            this.xrTable6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrTable6.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(13.64514F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12,
            this.xrTableRow1,
            this.xrTableRow8,
            this.xrTableRow10,
            this.xrTableRow13,
            this.xrTableRow14});
            this.xrTable6.SizeF = new System.Drawing.SizeF(780.3546F, 121.875F);
            this.xrTable6.StylePriority.UseBackColor = false;
            this.xrTable6.StylePriority.UseFont = false;
            // xrTableRow14
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1.0000001872244406D;
            // Detail
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // BrokerTelNo
            this.BrokerTelNo.Description = "Parameter1";
            this.BrokerTelNo.Name = "cGen_Inst_Title1";
            this.BrokerTelNo.Visible = false;
            // BrokerCity
            this.BrokerCity.Description = "Parameter1";
            this.BrokerCity.Name = "cGen_CDSL_Gen_LTR_EMailId";
            this.BrokerCity.Visible = false;
            // xrControlStyle10
            this.xrControlStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.xrControlStyle10.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle10.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrControlStyle10.BorderWidth = 1F;
            this.xrControlStyle10.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F);
            this.xrControlStyle10.Name = "xrControlStyle10";
            this.xrControlStyle10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // xrLabel8
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(12.99969F, 7.708359F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
            this.xrLabel8.StyleName = "xrControlStyle2";
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "BSE Percentages";
            // GroupFooter3
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox2,
            this.xrLabel9,
            this.lblWaterMark,
            this.xrLabel8});
            this.GroupFooter3.HeightF = 101.25F;
            this.GroupFooter3.Level = 2;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            this.GroupFooter3.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GroupHeaderBand1_BeforePrint);
            // xrPictureBox2
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(41.32996F, 40.625F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(100F, 31.17016F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // xrLabel9
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(14.33334F, 75.79511F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(150.7917F, 20.00001F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Signature with stamp";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // lblWaterMark
            this.lblWaterMark.Font = new DevExpress.Drawing.DXFont("Tahoma", 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.lblWaterMark.LocationFloat = new DevExpress.Utils.PointFloat(165.125F, 75.79511F);
            this.lblWaterMark.Name = "lblWaterMark";
            this.lblWaterMark.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblWaterMark.SizeF = new System.Drawing.SizeF(241.4684F, 20.00007F);
            this.lblWaterMark.StylePriority.UseFont = false;
            this.lblWaterMark.StylePriority.UseTextAlignment = false;
            this.lblWaterMark.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // parameter14
            this.parameter14.Description = "Parameter1";
            this.parameter14.Name = "cpConf_Type";
            this.parameter14.Visible = false;
            // CPDFPath
            this.CPDFPath.Description = "Parameter1";
            this.CPDFPath.Name = "cpBgColor_1";
            this.CPDFPath.Visible = false;
            // parameter15
            this.parameter15.Description = "Parameter1";
            this.parameter15.Name = "cGen_DP_Id";
            this.parameter15.Visible = false;
            // parameter16
            this.parameter16.Name = "cConfirmation_Text";
            this.parameter16.Visible = false;
            // parameter17
            this.parameter17.Name = "cTransactionCharges";
            this.parameter17.Visible = false;
            // parameter18
            this.parameter18.Description = "cAccountActivityCharge";
            this.parameter18.Name = "cAccountActivityCharge";
            this.parameter18.Visible = false;
            // parameter19
            this.parameter19.Description = "Parameter1";
            this.parameter19.Name = "cAccountCharge";
            this.parameter19.Visible = false;
            // parameter20
            this.parameter20.Description = "Parameter1";
            this.parameter20.Name = "cAmcCharges";
            this.parameter20.Visible = false;
            // parameter21
            this.parameter21.Description = "Parameter1";
            this.parameter21.Name = "nCount";
            this.parameter21.Type = typeof(int);
            this.parameter21.ValueInfo = "0";
            this.parameter21.Visible = false;
            // RTADematPendLet
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader6,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupFooter2,
            this.GroupHeader4,
            this.GroupHeader5,
            this.GroupHeader3,
            this.GroupHeader2,
            this.GroupFooter3,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(27F, 0F, 71.24998F, 0F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.BrokerName,
            this.BrokerAddr1,
            this.BrokerAddr2,
            this.BrokerCity,
            this.parameter3,
            this.parameter8,
            this.BrokerTelNo,
            this.BrokerFax,
            this.BrokerEmail,
            this.CSESSIONID,
            this.parameter7,
            this.parameter6,
            this.parameter13,
            this.parameter10,
            this.parameter11,
            this.parameter12,
            this.parameter4,
            this.parameter2,
            this.parameter5,
            this.BrokerPin,
            this.parameter9,
            this.parameter1,
            this.parameter14,
            this.CPDFPath,
            this.parameter15,
            this.parameter16,
            this.parameter17,
            this.parameter18,
            this.parameter19,
            this.parameter20,
            this.parameter21});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle7,
            this.xrControlStyle5,
            this.xrControlStyle3,
            this.xrControlStyle10,
            this.xrControlStyle9,
            this.xrControlStyle8,
            this.xrControlStyle6,
            this.xrControlStyle4,
            this.xrControlStyle2});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
