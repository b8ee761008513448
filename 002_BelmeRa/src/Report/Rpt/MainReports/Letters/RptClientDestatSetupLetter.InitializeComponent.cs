/*
 * Builds an A4 DevExpress letter layout with nested group headers, a detail table, a footer
 * followed by a page break, and hidden parameters.
 */
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.ComponentModel;
using System.Drawing;

namespace BelmeRa.Report.Rpt.MainReports.Letters{
    public partial class RptClientDestatSetupLetter : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin1;
        /// <summary>
        /// Tables and the report are set up between BeginInit and EndInit, so rows and cells are
        /// applied as one batch.
        /// </summary>
        void InitializeComponent()
        {
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4_55 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pAgentName_4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel50_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pTaxNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine31 = new DevExpress.XtraReports.UI.XRLine();
            this.pTitle7_3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLine29_4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14_1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21_4_6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pOwnerName = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.pTitle5_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox33 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.pAssignStaffPosition_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pTitle4_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pAssignStaff_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pTitle_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader6_6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable46 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow57 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow58 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow59 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow60 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pNO_4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pNAME_4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel8_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pTitle3_3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pEC = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableRow61 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pTitle9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLine35 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPageInfo9 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel26_1 = new DevExpress.XtraReports.UI.XRLabel();
            this.pTitle3_1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pTitle8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader3_4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.pTitle6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow30_3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.pTitle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pTitle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrControlStyle3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pTitle8_5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow36_1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell47_1_3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pTitle12 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell49_1_2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pTitle4 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel106_3 = new DevExpress.XtraReports.UI.XRLabel();
            this.pUid = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.pNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrPageInfo1_4 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.pTitle2_3 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pTitle6_4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMargin1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pTitle3_3_2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.pTitle11 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pTitle18 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pTitle19 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.pParameter11 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTitle8_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = StringTable.Get(191489);
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = StringTable.Get(189487);
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell4 });
            this.xrTableRow19.Name = StringTable.Get(188295);
            this.xrTableRow19.StylePriority.UseTextAlignment = false;
            this.xrTableRow19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow19.Weight = 0.8000003051758976D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(22134)) });
            this.xrTableCell4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell4.Name = StringTable.Get(188341);
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = StringTable.Get(188341);
            this.xrTableCell4.Weight = 3D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(31621), StringTable.Get(217463)) });
            this.xrTableCell1.Name = StringTable.Get(192265);
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell1.Weight = 0.3546972942648954D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell5 });
            this.xrTableRow3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrTableRow3.Name = StringTable.Get(201704);
            this.xrTableRow3.StylePriority.UseFont = false;
            this.xrTableRow3.StylePriority.UseTextAlignment = false;
            this.xrTableRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow3.Weight = 0.9845747069814043D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188790)) });
            this.xrTableCell5.Name = StringTable.Get(190029);
            this.xrTableCell5.Weight = 3D;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrPageInfo1.Name = StringTable.Get(191514);
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.TextFormatString = StringTable.Get(103606);
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 0F);
            this.xrTable2.Name = StringTable.Get(188278);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4, this.xrTableRow19 });
            this.xrTable2.SizeF = new System.Drawing.SizeF(784F, 40F);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell7, this.xrTableCell8, this.xrTableCell9 });
            this.xrTableRow4.Name = StringTable.Get(195121);
            this.xrTableRow4.StylePriority.UseTextAlignment = false;
            this.xrTableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow4.Weight = 0.8000003051758977D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrTableCell7.Name = StringTable.Get(191410);
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.Text = StringTable.Get(297735);
            this.xrTableCell7.Weight = 2.3769138102628746D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrTableCell8.Name = StringTable.Get(192395);
            this.xrTableCell8.StylePriority.UseBackColor = false;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.Text = StringTable.Get(7419);
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell8.Weight = 0.22385134015764513D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrTableCell9.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrPageInfo4 });
            this.xrTableCell9.Name = StringTable.Get(194684);
            this.xrTableCell9.StylePriority.UseBackColor = false;
            this.xrTableCell9.StylePriority.UseTextAlignment = false;
            this.xrTableCell9.Text = StringTable.Get(191410);
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell9.Weight = 0.3992348495794802D;
            // 
            // xrPageInfo4
            // 
            this.xrPageInfo4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.xrPageInfo4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo4.Name = StringTable.Get(296649);
            this.xrPageInfo4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo4.SizeF = new System.Drawing.SizeF(66.67467F, 20.00001F);
            this.xrPageInfo4.StylePriority.UseFont = false;
            this.xrPageInfo4.StylePriority.UseTextAlignment = false;
            this.xrPageInfo4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo4.TextFormatString = StringTable.Get(103606);
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell3 });
            this.xrTableRow20.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrTableRow20.Name = StringTable.Get(188680);
            this.xrTableRow20.StylePriority.UseFont = false;
            this.xrTableRow20.StylePriority.UseTextAlignment = false;
            this.xrTableRow20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow20.Weight = 0.9845746130850503D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188468)) });
            this.xrTableCell3.Name = StringTable.Get(188655);
            this.xrTableCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell3.Text = StringTable.Get(188655);
            this.xrTableCell3.Weight = 3D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable10 });
            this.GroupHeader4.Expanded = false;
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeader4.HeightF = 27.49999F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Name = StringTable.Get(190897);
            // 
            // xrTable10
            // 
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 1F);
            this.xrTable10.Name = StringTable.Get(189989);
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow4_55 });
            this.xrTable10.SizeF = new System.Drawing.SizeF(783.9996F, 25.00001F);
            this.xrTable10.StyleName = StringTable.Get(189919);
            // 
            // xrTableRow4_55
            // 
            this.xrTableRow4_55.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell31, this.xrTableCell32, this.xrTableCell33, this.xrTableCell34, this.xrTableCell35, this.xrTableCell36, this.xrTableCell44 });
            this.xrTableRow4_55.Name = StringTable.Get(190432);
            this.xrTableRow4_55.Weight = 1D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.Name = StringTable.Get(192497);
            this.xrTableCell31.Text = StringTable.Get(297267);
            this.xrTableCell31.Weight = 0.38497706893273376D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = StringTable.Get(192606);
            this.xrTableCell32.Text = StringTable.Get(301490);
            this.xrTableCell32.Weight = 0.21913346701375302D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Name = StringTable.Get(192090);
            this.xrTableCell33.Text = StringTable.Get(301497);
            this.xrTableCell33.Weight = 0.37775039727953974D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Name = StringTable.Get(192445);
            this.xrTableCell34.Text = StringTable.Get(41992);
            this.xrTableCell34.Weight = 0.31022182830253964D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Name = StringTable.Get(189208);
            this.xrTableCell35.Text = StringTable.Get(301514);
            this.xrTableCell35.Weight = 0.6496104572296737D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Name = StringTable.Get(190836);
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.Text = StringTable.Get(301533);
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell36.Weight = 0.35469732945462334D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Name = StringTable.Get(191880);
            this.xrTableCell44.Text = StringTable.Get(301540);
            this.xrTableCell44.Weight = 0.7036094517871367D;
            // 
            // pAgentName_4
            // 
            this.pAgentName_4.Description = StringTable.Get(188896);
            this.pAgentName_4.Name = StringTable.Get(114264);
            this.pAgentName_4.Visible = false;
            // 
            // xrLabel50_3
            // 
            this.xrLabel50_3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.pTaxNo, StringTable.Get(3501), "") });
            this.xrLabel50_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel50_3.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 85.10443F);
            this.xrLabel50_3.Name = StringTable.Get(206639);
            this.xrLabel50_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50_3.SizeF = new System.Drawing.SizeF(783.9995F, 20.00001F);
            this.xrLabel50_3.StyleName = StringTable.Get(191637);
            this.xrLabel50_3.StylePriority.UseFont = false;
            // 
            // pTaxNo
            // 
            this.pTaxNo.Description = StringTable.Get(188896);
            this.pTaxNo.Name = StringTable.Get(114365);
            this.pTaxNo.Visible = false;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Name = StringTable.Get(188995);
            this.xrTableCell38.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell38.StylePriority.UsePadding = false;
            this.xrTableCell38.Text = StringTable.Get(300358);
            this.xrTableCell38.Weight = 0.21913344297090664D;
            // 
            // xrLine31
            // 
            this.xrLine31.BackColor = System.Drawing.Color.Transparent;
            this.xrLine31.ForeColor = System.Drawing.Color.Gray;
            this.xrLine31.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 61F);
            this.xrLine31.Name = StringTable.Get(189974);
            this.xrLine31.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine31.StylePriority.UseBackColor = false;
            this.xrLine31.StylePriority.UseForeColor = false;
            // 
            // pTitle7_3
            // 
            this.pTitle7_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.pTitle7_3.Name = StringTable.Get(191637);
            this.pTitle7_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine29_4
            // 
            this.xrLine29_4.BackColor = System.Drawing.Color.Transparent;
            this.xrLine29_4.ForeColor = System.Drawing.Color.Gray;
            this.xrLine29_4.LocationFloat = new DevExpress.Utils.PointFloat(6F, 25.5F);
            this.xrLine29_4.Name = StringTable.Get(226803);
            this.xrLine29_4.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine29_4.StylePriority.UseBackColor = false;
            this.xrLine29_4.StylePriority.UseForeColor = false;
            // 
            // xrLabel80
            // 
            this.xrLabel80.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9F);
            this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 32.875F);
            this.xrLabel80.Name = StringTable.Get(201383);
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel80.SizeF = new System.Drawing.SizeF(125.6665F, 20.83334F);
            this.xrLabel80.StylePriority.UseFont = false;
            this.xrLabel80.StylePriority.UseTextAlignment = false;
            this.xrLabel80.Text = StringTable.Get(106660);
            this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = StringTable.Get(188742);
            this.xrTableCell18.Text = StringTable.Get(314639);
            this.xrTableCell18.Weight = 7.800002136230469D;
            // 
            // xrTableRow14_1
            // 
            this.xrTableRow14_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell21_4_6 });
            this.xrTableRow14_1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrTableRow14_1.Name = StringTable.Get(188917);
            this.xrTableRow14_1.StylePriority.UseFont = false;
            this.xrTableRow14_1.StylePriority.UseTextAlignment = false;
            this.xrTableRow14_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow14_1.Weight = 0.8D;
            // 
            // xrTableCell21_4_6
            // 
            this.xrTableCell21_4_6.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9.75F);
            this.xrTableCell21_4_6.Name = StringTable.Get(188827);
            this.xrTableCell21_4_6.StylePriority.UseFont = false;
            this.xrTableCell21_4_6.Text = StringTable.Get(314835);
            this.xrTableCell21_4_6.Weight = 7.800002136230469D;
            // 
            // pOwnerName
            // 
            this.pOwnerName.Description = StringTable.Get(188896);
            this.pOwnerName.Name = StringTable.Get(114216);
            this.pOwnerName.Type = typeof(bool);
            this.pOwnerName.ValueInfo = StringTable.Get(190323);
            this.pOwnerName.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.pTitle5_3, this.xrPictureBox33, this.pAssignStaffPosition_1, this.pTitle4_3, this.xrLabel50_3, this.pAssignStaff_1 });
            this.GroupFooter1.HeightF = 201.9585F;
            this.GroupFooter1.Name = StringTable.Get(196418);
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            // 
            // pTitle5_3
            // 
            this.pTitle5_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point);
            this.pTitle5_3.LocationFloat = new DevExpress.Utils.PointFloat(135.4257F, 140.1044F);
            this.pTitle5_3.Name = StringTable.Get(297006);
            this.pTitle5_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pTitle5_3.SizeF = new System.Drawing.SizeF(470.6973F, 18F);
            this.pTitle5_3.StylePriority.UseFont = false;
            this.pTitle5_3.StylePriority.UseTextAlignment = false;
            this.pTitle5_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox33
            // 
            this.xrPictureBox33.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox33.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 117.1044F);
            this.xrPictureBox33.Name = StringTable.Get(297041);
            this.xrPictureBox33.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrPictureBox33.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // pAssignStaffPosition_1
            // 
            this.pAssignStaffPosition_1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9F);
            this.pAssignStaffPosition_1.LocationFloat = new DevExpress.Utils.PointFloat(3.999947F, 50.43772F);
            this.pAssignStaffPosition_1.Name = StringTable.Get(190396);
            this.pAssignStaffPosition_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pAssignStaffPosition_1.SizeF = new System.Drawing.SizeF(780.0002F, 20F);
            this.pAssignStaffPosition_1.StylePriority.UseFont = false;
            this.pAssignStaffPosition_1.StylePriority.UseTextAlignment = false;
            this.pAssignStaffPosition_1.Text = StringTable.Get(301593);
            this.pAssignStaffPosition_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pTitle4_3
            // 
            this.pTitle4_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9F);
            this.pTitle4_3.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 8.00001F);
            this.pTitle4_3.Name = StringTable.Get(210841);
            this.pTitle4_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pTitle4_3.SizeF = new System.Drawing.SizeF(781.9999F, 33.75F);
            this.pTitle4_3.StylePriority.UseFont = false;
            this.pTitle4_3.StylePriority.UseTextAlignment = false;
            this.pTitle4_3.Text = StringTable.Get(315021);
            this.pTitle4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pAssignStaff_1
            // 
            this.pAssignStaff_1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pAssignStaff_1.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 140.1044F);
            this.pAssignStaff_1.Name = StringTable.Get(206093);
            this.pAssignStaff_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pAssignStaff_1.SizeF = new System.Drawing.SizeF(125.6667F, 19.16666F);
            this.pAssignStaff_1.StyleName = StringTable.Get(191637);
            this.pAssignStaff_1.StylePriority.UseFont = false;
            this.pAssignStaff_1.Text = StringTable.Get(294174);
            // 
            // pTitle_3
            // 
            this.pTitle_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pTitle_3.LocationFloat = new DevExpress.Utils.PointFloat(231.5104F, 9F);
            this.pTitle_3.Name = StringTable.Get(207885);
            this.pTitle_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pTitle_3.SizeF = new System.Drawing.SizeF(470.8333F, 19.79166F);
            this.pTitle_3.StylePriority.UseFont = false;
            this.pTitle_3.Text = StringTable.Get(315373);
            // 
            // GroupHeader6_6
            // 
            this.GroupHeader6_6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable46 });
            this.GroupHeader6_6.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeader6_6.HeightF = 120F;
            this.GroupHeader6_6.Level = 3;
            this.GroupHeader6_6.Name = StringTable.Get(189894);
            // 
            // xrTable46
            // 
            this.xrTable46.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrTable46.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 0F);
            this.xrTable46.Name = StringTable.Get(189957);
            this.xrTable46.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow57, this.xrTableRow20, this.xrTableRow58, this.xrTableRow59, this.xrTableRow3, this.xrTableRow60 });
            this.xrTable46.SizeF = new System.Drawing.SizeF(783.9997F, 120F);
            this.xrTable46.StylePriority.UseBackColor = false;
            this.xrTable46.StylePriority.UseTextAlignment = false;
            this.xrTable46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow57
            // 
            this.xrTableRow57.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell74 });
            this.xrTableRow57.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrTableRow57.Name = StringTable.Get(188366);
            this.xrTableRow57.StylePriority.UseFont = false;
            this.xrTableRow57.StylePriority.UseTextAlignment = false;
            this.xrTableRow57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow57.Weight = 0.9845746130850503D;
            // 
            // xrTableCell74
            // 
            this.xrTableCell74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188389)) });
            this.xrTableCell74.Name = StringTable.Get(188578);
            this.xrTableCell74.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell74.Text = StringTable.Get(188578);
            this.xrTableCell74.Weight = 3D;
            // 
            // xrTableRow58
            // 
            this.xrTableRow58.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell76 });
            this.xrTableRow58.Name = StringTable.Get(188524);
            this.xrTableRow58.StylePriority.UseTextAlignment = false;
            this.xrTableRow58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow58.Weight = 0.9845746130850503D;
            // 
            // xrTableCell76
            // 
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188547)) });
            this.xrTableCell76.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrTableCell76.Name = StringTable.Get(188499);
            this.xrTableCell76.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell76.StylePriority.UseFont = false;
            this.xrTableCell76.StylePriority.UseTextAlignment = false;
            this.xrTableCell76.Text = StringTable.Get(188499);
            this.xrTableCell76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell76.Weight = 3D;
            // 
            // xrTableRow59
            // 
            this.xrTableRow59.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell77 });
            this.xrTableRow59.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrTableRow59.Name = StringTable.Get(188445);
            this.xrTableRow59.StylePriority.UseFont = false;
            this.xrTableRow59.StylePriority.UseTextAlignment = false;
            this.xrTableRow59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow59.Weight = 0.9845746130850503D;
            // 
            // xrTableCell77
            // 
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(227049)) });
            this.xrTableCell77.Name = StringTable.Get(188420);
            this.xrTableCell77.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell77.Text = StringTable.Get(188420);
            this.xrTableCell77.Weight = 3D;
            // 
            // xrTableRow60
            // 
            this.xrTableRow60.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell78 });
            this.xrTableRow60.Name = StringTable.Get(206777);
            this.xrTableRow60.Weight = 0.9845747069814043D;
            // 
            // xrTableCell78
            // 
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(220574)) });
            this.xrTableCell78.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrTableCell78.Name = StringTable.Get(194603);
            this.xrTableCell78.Text = StringTable.Get(194603);
            this.xrTableCell78.Weight = 3D;
            // 
            // xrTableCell79
            // 
            this.xrTableCell79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(49372), StringTable.Get(103606)) });
            this.xrTableCell79.Name = StringTable.Get(190629);
            this.xrTableCell79.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell79.StylePriority.UsePadding = false;
            this.xrTableCell79.Weight = 0.35873744039434957D;
            // 
            // xrTableCell80
            // 
            this.xrTableCell80.Name = StringTable.Get(190358);
            this.xrTableCell80.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell80.StylePriority.UsePadding = false;
            this.xrTableCell80.Text = StringTable.Get(197139);
            this.xrTableCell80.Weight = 0.31022182165284085D;
            // 
            // pNO_4
            // 
            this.pNO_4.Description = StringTable.Get(188896);
            this.pNO_4.Name = StringTable.Get(114235);
            this.pNO_4.Visible = false;
            // 
            // xrTableCell75
            // 
            this.xrTableCell75.Name = StringTable.Get(191044);
            this.xrTableCell75.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell75.StylePriority.UsePadding = false;
            this.xrTableCell75.Text = StringTable.Get(301430);
            this.xrTableCell75.Weight = 0.3777504517499311D;
            // 
            // pNAME_4
            // 
            this.pNAME_4.Description = StringTable.Get(188896);
            this.pNAME_4.Name = StringTable.Get(116826);
            this.pNAME_4.Visible = false;
            // 
            // xrLabel8_3
            // 
            this.xrLabel8_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8_3.ForeColor = System.Drawing.Color.Maroon;
            this.xrLabel8_3.LocationFloat = new DevExpress.Utils.PointFloat(270.8643F, 66F);
            this.xrLabel8_3.Multiline = true;
            this.xrLabel8_3.Name = StringTable.Get(191907);
            this.xrLabel8_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8_3.SizeF = new System.Drawing.SizeF(83.33334F, 20.54169F);
            this.xrLabel8_3.StyleName = StringTable.Get(97024);
            this.xrLabel8_3.StylePriority.UseFont = false;
            this.xrLabel8_3.StylePriority.UseForeColor = false;
            this.xrLabel8_3.StylePriority.UseTextAlignment = false;
            this.xrLabel8_3.Text = StringTable.Get(301233);
            this.xrLabel8_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pTitle3_3
            // 
            this.pTitle3_3.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.pTitle3_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.pTitle3_3.Name = StringTable.Get(189728);
            // 
            // xrTableCell81
            // 
            this.xrTableCell81.Name = StringTable.Get(190495);
            this.xrTableCell81.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell81.StylePriority.UsePadding = false;
            this.xrTableCell81.Text = StringTable.Get(300325);
            this.xrTableCell81.Weight = 0.6496103576560899D;
            this.xrTableCell81.WordWrap = false;
            // 
            // pEC
            // 
            this.pEC.Description = StringTable.Get(188896);
            this.pEC.Name = StringTable.Get(114322);
            this.pEC.Visible = false;
            // 
            // xrTableRow61
            // 
            this.xrTableRow61.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell82 });
            this.xrTableRow61.Name = StringTable.Get(203224);
            this.xrTableRow61.Weight = 0.7999999999999999D;
            // 
            // xrTableCell82
            // 
            this.xrTableCell82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.pTitle9, StringTable.Get(3501), "") });
            this.xrTableCell82.Name = StringTable.Get(192034);
            this.xrTableCell82.Weight = 3D;
            // 
            // pTitle9
            // 
            this.pTitle9.Description = StringTable.Get(188896);
            this.pTitle9.Name = StringTable.Get(118024);
            this.pTitle9.Visible = false;
            // 
            // xrLine35
            // 
            this.xrLine35.BackColor = System.Drawing.Color.Transparent;
            this.xrLine35.ForeColor = System.Drawing.Color.Gray;
            this.xrLine35.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 60.5F);
            this.xrLine35.Name = StringTable.Get(189022);
            this.xrLine35.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.xrLine35.StylePriority.UseBackColor = false;
            this.xrLine35.StylePriority.UseForeColor = false;
            // 
            // xrPageInfo9
            // 
            this.xrPageInfo9.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.xrPageInfo9.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfo9.Name = StringTable.Get(191583);
            this.xrPageInfo9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo9.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo9.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo9.StylePriority.UseFont = false;
            // 
            // xrLabel26_1
            // 
            this.xrLabel26_1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel26_1.ForeColor = System.Drawing.Color.Maroon;
            this.xrLabel26_1.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 67.00003F);
            this.xrLabel26_1.Name = StringTable.Get(201400);
            this.xrLabel26_1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26_1.SizeF = new System.Drawing.SizeF(66.79134F, 20.54167F);
            this.xrLabel26_1.StyleName = StringTable.Get(97024);
            this.xrLabel26_1.StylePriority.UseFont = false;
            this.xrLabel26_1.StylePriority.UseForeColor = false;
            this.xrLabel26_1.StylePriority.UseTextAlignment = false;
            this.xrLabel26_1.Text = StringTable.Get(180718);
            this.xrLabel26_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pTitle3_1
            // 
            this.pTitle3_1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.2F);
            this.pTitle3_1.Name = StringTable.Get(189942);
            this.pTitle3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pTitle8
            // 
            this.pTitle8.Description = StringTable.Get(188896);
            this.pTitle8.Name = StringTable.Get(119780);
            this.pTitle8.Visible = false;
            // 
            // GroupHeader3_4
            // 
            this.GroupHeader3_4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2 });
            this.GroupHeader3_4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeader3_4.HeightF = 40F;
            this.GroupHeader3_4.KeepTogether = true;
            this.GroupHeader3_4.Level = 4;
            this.GroupHeader3_4.Name = StringTable.Get(191158);
            // 
            // pTitle6
            // 
            this.pTitle6.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.pTitle6.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.pTitle6.Name = StringTable.Get(189568);
            this.pTitle6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pTitle6.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.pTitle6.StylePriority.UseFont = false;
            this.pTitle6.Text = StringTable.Get(189387);
            // 
            // xrTableRow30_3
            // 
            this.xrTableRow30_3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell18 });
            this.xrTableRow30_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9F);
            this.xrTableRow30_3.Name = StringTable.Get(188767);
            this.xrTableRow30_3.StylePriority.UseFont = false;
            this.xrTableRow30_3.StylePriority.UseTextAlignment = false;
            this.xrTableRow30_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow30_3.Weight = 0.8D;
            // 
            // pTitle3
            // 
            this.pTitle3.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.pTitle3.BorderColor = System.Drawing.Color.White;
            this.pTitle3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.pTitle3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.pTitle3.BorderWidth = 1F;
            this.pTitle3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.pTitle3.Name = StringTable.Get(190288);
            this.pTitle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.pTitle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pTitle2
            // 
            this.pTitle2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.pTitle2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.2F);
            this.pTitle2.Name = StringTable.Get(189768);
            // 
            // pParameter1
            // 
            this.pParameter1.Description = StringTable.Get(188896);
            this.pParameter1.Name = StringTable.Get(114758);
            this.pParameter1.Type = typeof(int);
            this.pParameter1.ValueInfo = StringTable.Get(8237);
            this.pParameter1.Visible = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.Maroon;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(72.79129F, 67F);
            this.xrLabel2.Name = StringTable.Get(208128);
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(109.0418F, 20.54169F);
            this.xrLabel2.StyleName = StringTable.Get(97024);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = StringTable.Get(302453);
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.xrControlStyle1.BorderColor = System.Drawing.Color.Snow;
            this.xrControlStyle1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrControlStyle1.BorderWidth = 1F;
            this.xrControlStyle1.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrControlStyle1.ForeColor = System.Drawing.Color.White;
            this.xrControlStyle1.Name = StringTable.Get(189919);
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.xrControlStyle2.Name = StringTable.Get(189537);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell2 });
            this.xrTableRow1.Name = StringTable.Get(188603);
            this.xrTableRow1.Weight = 0.7999999999999999D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = StringTable.Get(188940);
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.Text = StringTable.Get(315468);
            this.xrTableCell2.Weight = 3D;
            // 
            // pParameter2
            // 
            this.pParameter2.Description = StringTable.Get(188896);
            this.pParameter2.Name = StringTable.Get(114725);
            this.pParameter2.Type = typeof(int);
            this.pParameter2.ValueInfo = StringTable.Get(8237);
            this.pParameter2.Visible = false;
            // 
            // xrControlStyle3
            // 
            this.xrControlStyle3.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrControlStyle3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.2F);
            this.xrControlStyle3.Name = StringTable.Get(189622);
            this.xrControlStyle3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrControlStyle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Name = StringTable.Get(191019);
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.StylePriority.UseTextAlignment = false;
            this.xrTableCell6.Text = StringTable.Get(301395);
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell6.Weight = 0.3849812970740711D;
            // 
            // xrControlStyle4
            // 
            this.xrControlStyle4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.xrControlStyle4.BorderColor = System.Drawing.Color.White;
            this.xrControlStyle4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrControlStyle4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrControlStyle4.BorderWidth = 1F;
            this.xrControlStyle4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrControlStyle4.Name = StringTable.Get(189585);
            this.xrControlStyle4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pTitle8_5
            // 
            this.pTitle8_5.EvenStyleName = StringTable.Get(189942);
            this.pTitle8_5.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 0F);
            this.pTitle8_5.Name = StringTable.Get(189751);
            this.pTitle8_5.OddStyleName = StringTable.Get(189622);
            this.pTitle8_5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow36_1 });
            this.pTitle8_5.SizeF = new System.Drawing.SizeF(783.9996F, 25F);
            this.pTitle8_5.StyleName = StringTable.Get(97024);
            this.pTitle8_5.StylePriority.UseTextAlignment = false;
            this.pTitle8_5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow36_1
            // 
            this.xrTableRow36_1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell6, this.xrTableCell38, this.xrTableCell75, this.xrTableCell80, this.xrTableCell81, this.xrTableCell1, this.xrTableCell47_1_3, this.xrTableCell79 });
            this.xrTableRow36_1.Name = StringTable.Get(190006);
            this.xrTableRow36_1.Weight = 1D;
            // 
            // xrTableCell47_1_3
            // 
            this.xrTableCell47_1_3.Name = StringTable.Get(192167);
            this.xrTableCell47_1_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell47_1_3.StylePriority.UsePadding = false;
            this.xrTableCell47_1_3.StylePriority.UseTextAlignment = false;
            this.xrTableCell47_1_3.Text = StringTable.Get(301459);
            this.xrTableCell47_1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell47_1_3.Weight = 0.34486789423691566D;
            // 
            // pTitle12
            // 
            this.pTitle12.Description = StringTable.Get(188896);
            this.pTitle12.Name = StringTable.Get(114293);
            this.pTitle12.Visible = false;
            // 
            // pParameter3
            // 
            this.pParameter3.Description = StringTable.Get(188896);
            this.pParameter3.Name = StringTable.Get(114392);
            this.pParameter3.Visible = false;
            // 
            // pParameter4
            // 
            this.pParameter4.Description = StringTable.Get(188896);
            this.pParameter4.Name = StringTable.Get(114601);
            this.pParameter4.Visible = false;
            // 
            // xrTableCell49_1_2
            // 
            this.xrTableCell49_1_2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.pParameter3, StringTable.Get(3501), "") });
            this.xrTableCell49_1_2.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 9F);
            this.xrTableCell49_1_2.Name = StringTable.Get(190468);
            this.xrTableCell49_1_2.StylePriority.UseFont = false;
            this.xrTableCell49_1_2.Weight = 3D;
            // 
            // pTitle4
            // 
            this.pTitle4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.pTitle4.Name = StringTable.Get(97024);
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel56, this.xrLine31, this.xrPictureBox1 });
            this.TopMargin.HeightF = 71F;
            this.TopMargin.Name = StringTable.Get(188852);
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel56
            // 
            this.xrLabel56.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding(this.pTaxNo, StringTable.Get(3501), "") });
            this.xrLabel56.Font = new DevExpress.Drawing.DXFont(StringTable.Get(189037), 12F);
            this.xrLabel56.ForeColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.xrLabel56.Name = StringTable.Get(190863);
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel56.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.StylePriority.UseForeColor = false;
            this.xrLabel56.StylePriority.UseTextAlignment = false;
            this.xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 4.00001F);
            this.xrPictureBox1.Name = StringTable.Get(190880);
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine35, this.xrTable7 });
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeader1.HeightF = 70.5F;
            this.GroupHeader1.Level = 5;
            this.GroupHeader1.Name = StringTable.Get(192672);
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrTable7
            // 
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 0F);
            this.xrTable7.Name = StringTable.Get(191183);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow1, this.xrTableRow2, this.xrTableRow61 });
            this.xrTable7.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { this.xrTableCell49_1_2 });
            this.xrTableRow2.Name = StringTable.Get(199721);
            this.xrTableRow2.Weight = 0.7999999999999999D;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(5.999947F, 99.2083F);
            this.xrTable1.Name = StringTable.Get(190562);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow30_3, this.xrTableRow14_1 });
            this.xrTable1.SizeF = new System.Drawing.SizeF(780.0002F, 40F);
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable1, this.xrLabel106_3, this.xrLabel8_3, this.xrLabel2, this.xrLabel26_1, this.pTitle_3, this.xrLabel80 });
            this.GroupHeader5.Expanded = false;
            this.GroupHeader5.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            this.GroupHeader5.HeightF = 148.9583F;
            this.GroupHeader5.Level = 1;
            this.GroupHeader5.Name = StringTable.Get(207796);
            // 
            // xrLabel106_3
            // 
            this.xrLabel106_3.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel106_3.ForeColor = System.Drawing.Color.Maroon;
            this.xrLabel106_3.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 66.00003F);
            this.xrLabel106_3.Multiline = true;
            this.xrLabel106_3.Name = StringTable.Get(210547);
            this.xrLabel106_3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel106_3.SizeF = new System.Drawing.SizeF(165.6153F, 20.54169F);
            this.xrLabel106_3.StyleName = StringTable.Get(97024);
            this.xrLabel106_3.StylePriority.UseFont = false;
            this.xrLabel106_3.StylePriority.UseForeColor = false;
            this.xrLabel106_3.StylePriority.UseTextAlignment = false;
            this.xrLabel106_3.Text = StringTable.Get(302430);
            this.xrLabel106_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // pUid
            // 
            this.pUid.Description = StringTable.Get(188896);
            this.pUid.Name = StringTable.Get(28406);
            this.pUid.Visible = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLine29_4, this.pTitle8_5 });
            this.Detail.HeightF = 35.5F;
            this.Detail.Name = StringTable.Get(188248);
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pNo
            // 
            this.pNo.Description = StringTable.Get(188896);
            this.pNo.Name = StringTable.Get(156692);
            this.pNo.Type = typeof(int);
            this.pNo.ValueInfo = StringTable.Get(8237);
            this.pNo.Visible = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.HeightF = 0F;
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.Name = StringTable.Get(193254);
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1, this.xrPageInfo1, this.pTitle6, this.xrPageInfo1_4, this.xrLabel4, this.xrPageInfo9 });
            this.BottomMargin.HeightF = 19.58332F;
            this.BottomMargin.Name = StringTable.Get(189235);
            // 
            // xrPageInfo1_4
            // 
            this.xrPageInfo1_4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.xrPageInfo1_4.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo1_4.Name = StringTable.Get(191541);
            this.xrPageInfo1_4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1_4.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1_4.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo1_4.StylePriority.UseFont = false;
            this.xrPageInfo1_4.TextFormatString = StringTable.Get(189404);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont(StringTable.Get(194792), 7.8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLabel4.Name = StringTable.Get(191564);
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = StringTable.Get(189314);
            // 
            // pTitle2_3
            // 
            this.pTitle2_3.Name = StringTable.Get(301372);
            // 
            // pTitle6_4
            // 
            this.pTitle6_4.Description = StringTable.Get(188896);
            this.pTitle6_4.Name = StringTable.Get(114576);
            this.pTitle6_4.Visible = false;
            // 
            // BottomMargin1
            // 
            this.BottomMargin1.HeightF = 5.208333F;
            this.BottomMargin1.Name = StringTable.Get(188871);
            this.BottomMargin1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pTitle3_3_2
            // 
            this.pTitle3_3_2.Name = StringTable.Get(191606);
            this.pTitle3_3_2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // pTitle11
            // 
            this.pTitle11.Description = StringTable.Get(188896);
            this.pTitle11.Name = StringTable.Get(114638);
            this.pTitle11.Visible = false;
            // 
            // pTitle18
            // 
            this.pTitle18.Description = StringTable.Get(188896);
            this.pTitle18.Name = StringTable.Get(116847);
            this.pTitle18.Visible = false;
            // 
            // pTitle19
            // 
            this.pTitle19.Description = StringTable.Get(188896);
            this.pTitle19.Name = StringTable.Get(191660);
            this.pTitle19.Visible = false;
            // 
            // pParameter5
            // 
            this.pParameter5.Description = StringTable.Get(188896);
            this.pParameter5.Name = StringTable.Get(28389);
            this.pParameter5.Visible = false;
            // 
            // pParameter6
            // 
            this.pParameter6.Description = StringTable.Get(188896);
            this.pParameter6.Name = StringTable.Get(98019);
            this.pParameter6.Visible = false;
            // 
            // pParameter7
            // 
            this.pParameter7.Description = StringTable.Get(188896);
            this.pParameter7.Name = StringTable.Get(114781);
            this.pParameter7.Visible = false;
            // 
            // pParameter8
            // 
            this.pParameter8.Name = StringTable.Get(137492);
            this.pParameter8.Visible = false;
            // 
            // pParameter9
            // 
            this.pParameter9.Name = StringTable.Get(137525);
            this.pParameter9.Visible = false;
            // 
            // pParameter10
            // 
            this.pParameter10.Description = StringTable.Get(136957);
            this.pParameter10.Name = StringTable.Get(136957);
            this.pParameter10.Type = typeof(int);
            this.pParameter10.ValueInfo = StringTable.Get(8237);
            this.pParameter10.Visible = false;
            // 
            // pParameter11
            // 
            this.pParameter11.Description = StringTable.Get(156511);
            this.pParameter11.Name = StringTable.Get(156511);
            this.pParameter11.Visible = false;
            // 
            // RptClientDestatSetupLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail, this.TopMargin, this.BottomMargin1, this.GroupHeader6_6, this.GroupHeader4, this.GroupHeader1, this.GroupHeader3_4, this.GroupFooter1, this.BottomMargin, this.GroupHeader5, this.GroupHeader3 });
            this.Margins = new DevExpress.Drawing.DXMargins(24, 10, 71, 5);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { this.pUid, this.pTitle19, this.pOwnerName, this.pNO_4, this.pAgentName_4, this.pTitle12, this.pEC, this.pTaxNo, this.pTitle8, this.pParameter3, this.pNAME_4, this.pTitle18, this.pTitle6_4, this.pParameter4, this.pTitle11, this.pTitle9, this.pParameter2, this.pParameter1, this.pNo, this.pParameter5, this.pParameter6, this.pParameter7, this.pParameter8, this.pParameter9, this.pParameter10, this.pParameter11 });
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { this.xrControlStyle3, this.xrControlStyle2, this.pTitle2, this.pTitle3_1, this.xrControlStyle4, this.pTitle3, this.pTitle3_3, this.xrControlStyle1, this.pTitle3_3_2, this.pTitle7_3, this.pTitle4, this.pTitle2_3 });
            this.Version = StringTable.Get(188965);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pTitle8_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
