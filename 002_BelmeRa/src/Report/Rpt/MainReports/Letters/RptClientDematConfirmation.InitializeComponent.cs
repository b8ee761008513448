/*
 * Lays out an A4 letter with headers grouped by PAGENO, detail rows bound to DEMAT fields, and a
 * contact footer.
 */
namespace BelmeRa.Report.Rpt.MainReports.Letters {
public partial class RptClientDematConfirmation : DevExpress.XtraReports.UI.XtraReport {
    /// <summary>
    /// BeginInit/EndInit pairs hold back table layout until every row and cell is set.
    /// </summary>
    private void InitializeComponent() {
            this.table2 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BENEFICIARY_NAME = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.table13 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow42 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.table4 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ControlStyle12 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.ControlStyle13 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.BottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ControlStyle76 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ControlStyle77 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.Parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.tableRow92 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.Parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.XrTable23 = new DevExpress.XtraReports.UI.XRTable();
            this.XrTableRow84 = new DevExpress.XtraReports.UI.XRTableRow();
            this.XrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrTableCell171 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.XrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.table10 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow32 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.XrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.tableCell185 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow101 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell225 = new DevExpress.XtraReports.UI.XRTableCell();
            this.WebAdress = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
            this.Parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Line1 = new DevExpress.XtraReports.UI.XRLine();
            this.table11 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow34 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableRow33 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.Parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.tableRow41 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow37 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow38 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow39 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell121 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.XrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.Parameter13 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox4 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Parameter14 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter15 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ControlStyle70 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Parameter16 = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ControlStyle72 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Parameter17 = new DevExpress.XtraReports.Parameters.Parameter();
            this.XrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Parameter18 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter1 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.ControlStyle67 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ControlStyle68 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.XrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.Parameter19 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter20 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter22 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter23 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter24 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ControlStyle75 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ControlStyle73 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ControlStyle74 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TopMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Parameter25 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter26 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter28 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter29 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter30 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Parameter31 = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.table2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.table11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // table2
            // 
            this.table2.EvenStyleName = "EvenStyle";
            this.table2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.table2.Name = "table2";
            this.table2.OddStyleName = "OddStyle";
            this.table2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow15,
            this.tableRow7,
            this.tableRow9});
            this.table2.SizeF = new System.Drawing.SizeF(784.9164F, 60F);
            this.table2.StyleName = "XrControlStyle1";
            this.table2.StylePriority.UseTextAlignment = false;
            this.table2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow15
            // 
            this.tableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell13,
            this.tableCell87,
            this.tableCell17,
            this.BENEFICIARY_NAME,
            this.tableCell16,
            this.tableCell62,
            this.tableCell63,
            this.tableCell64,
            this.tableCell65});
            this.tableRow15.Name = "tableRow15";
            this.tableRow15.Weight = 0.8D;
            // 
            // tableCell13
            // 
            this.tableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.COL12")});
            this.tableCell13.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell13.Name = "tableCell13";
            this.tableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell13.StylePriority.UseFont = false;
            this.tableCell13.StylePriority.UsePadding = false;
            this.tableCell13.Weight = 0.14741729478805413D;
            // 
            // tableCell87
            // 
            this.tableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.WHEREAS")});
            this.tableCell87.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell87.Name = "tableCell87";
            this.tableCell87.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell87.StylePriority.UseFont = false;
            this.tableCell87.StylePriority.UsePadding = false;
            this.tableCell87.Text = "tableCell87";
            this.tableCell87.Weight = 0.32395368152272D;
            // 
            // tableCell17
            // 
            this.tableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.COL4")});
            this.tableCell17.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell17.Name = "tableCell17";
            this.tableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell17.StylePriority.UseFont = false;
            this.tableCell17.StylePriority.UsePadding = false;
            this.tableCell17.Text = "tableCell17";
            this.tableCell17.Weight = 0.6372927585939425D;
            // 
            // BENEFICIARY_NAME
            // 
            this.BENEFICIARY_NAME.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.BENAMED")});
            this.BENEFICIARY_NAME.Font = new System.Drawing.Font("Arial", 8F);
            this.BENEFICIARY_NAME.Name = "BENEFICIARY_NAME";
            this.BENEFICIARY_NAME.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.BENEFICIARY_NAME.StylePriority.UseFont = false;
            this.BENEFICIARY_NAME.StylePriority.UsePadding = false;
            this.BENEFICIARY_NAME.Text = "BENEFICIARY_NAME";
            this.BENEFICIARY_NAME.Weight = 0.25804454057376913D;
            // 
            // tableCell16
            // 
            this.tableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.COL1")});
            this.tableCell16.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell16.Name = "tableCell16";
            this.tableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.tableCell16.StylePriority.UseFont = false;
            this.tableCell16.StylePriority.UsePadding = false;
            this.tableCell16.Text = "tableCell16";
            this.tableCell16.Weight = 0.25353801895828465D;
            // 
            // tableCell62
            // 
            this.tableCell62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.COL10", "{0:d}")});
            this.tableCell62.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell62.Name = "tableCell62";
            this.tableCell62.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.tableCell62.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.tableCell62.StylePriority.UseFont = false;
            this.tableCell62.StylePriority.UsePadding = false;
            this.tableCell62.StylePriority.UseTextAlignment = false;
            this.tableCell62.Text = "tableCell62";
            this.tableCell62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell62.Weight = 0.195272670626584D;
            // 
            // tableCell63
            // 
            this.tableCell63.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.COL9", "{0:d}")});
            this.tableCell63.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell63.Name = "tableCell63";
            this.tableCell63.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            this.tableCell63.StylePriority.UseFont = false;
            this.tableCell63.StylePriority.UsePadding = false;
            this.tableCell63.StylePriority.UseTextAlignment = false;
            this.tableCell63.Text = "tableCell63";
            this.tableCell63.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell63.Weight = 0.42374977958569765D;
            // 
            // tableCell64
            // 
            this.tableCell64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.EXPIRYDATE", "{0:dd-MMM-yyyy}")});
            this.tableCell64.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell64.Name = "tableCell64";
            this.tableCell64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell64.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 100F);
            this.tableCell64.StylePriority.UseFont = false;
            this.tableCell64.StylePriority.UsePadding = false;
            this.tableCell64.Text = "tableCell64";
            this.tableCell64.Weight = 0.2546257160470652D;
            // 
            // tableCell65
            // 
            this.tableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.COL2")});
            this.tableCell65.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell65.Name = "tableCell65";
            this.tableCell65.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100F);
            this.tableCell65.StylePriority.UseFont = false;
            this.tableCell65.StylePriority.UsePadding = false;
            this.tableCell65.Text = "tableCell65";
            this.tableCell65.Weight = 0.23496184344148419D;
            // 
            // tableRow7
            // 
            this.tableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell68});
            this.tableRow7.Name = "tableRow7";
            this.tableRow7.Weight = 0.8D;
            // 
            // tableCell68
            // 
            this.tableCell68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMATGRID SINGLE.Proof")});
            this.tableCell68.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell68.Name = "tableCell68";
            this.tableCell68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell68.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell68.StylePriority.UseFont = false;
            this.tableCell68.StylePriority.UsePadding = false;
            this.tableCell68.Text = "tableCell68";
            this.tableCell68.Weight = 2.3622307462281142D;
            // 
            // tableRow9
            // 
            this.tableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell71});
            this.tableRow9.Name = "tableRow9";
            this.tableRow9.Weight = 0.8D;
            // 
            // tableCell71
            // 
            this.tableCell71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMATGRID SINGLE.ProofRemarks")});
            this.tableCell71.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell71.Multiline = true;
            this.tableCell71.Name = "tableCell71";
            this.tableCell71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell71.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell71.StylePriority.UseFont = false;
            this.tableCell71.StylePriority.UsePadding = false;
            this.tableCell71.Text = "tableCell71";
            this.tableCell71.Weight = 2.3622307462281142D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.Add(this.table13);
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PAGENO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader4.HeightF = 20F;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.RepeatEveryPage = true;
            // 
            // table13
            // 
            this.table13.LocationFloat = new DevExpress.Utils.PointFloat(4.000258F, 0F);
            this.table13.Name = "table13";
            this.table13.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow42});
            this.table13.SizeF = new System.Drawing.SizeF(787.9998F, 20F);
            this.table13.StyleName = "tableHeader";
            // 
            // tableRow42
            // 
            this.tableRow42.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell3,
            this.tableCell4,
            this.tableCell94,
            this.tableCell28,
            this.tableCell29,
            this.tableCell93,
            this.tableCell61,
            this.tableCell48,
            this.tableCell27});
            this.tableRow42.Name = "tableRow42";
            this.tableRow42.Weight = 0.7999996948243352D;
            // 
            // tableCell3
            // 
            this.tableCell3.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell3.Name = "tableCell3";
            this.tableCell3.StylePriority.UseFont = false;
            this.tableCell3.Text = "Company";
            this.tableCell3.Weight = 0.1622544406739861D;
            // 
            // tableCell4
            // 
            this.tableCell4.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell4.Name = "tableCell4";
            this.tableCell4.StylePriority.UseFont = false;
            this.tableCell4.Text = "ISIN";
            this.tableCell4.Weight = 0.35655868382067146D;
            // 
            // tableCell94
            // 
            this.tableCell94.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell94.Name = "tableCell94";
            this.tableCell94.StylePriority.UseFont = false;
            this.tableCell94.Text = "Folio No";
            this.tableCell94.Weight = 0.7014344835512D;
            // 
            // tableCell28
            // 
            this.tableCell28.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell28.Name = "tableCell28";
            this.tableCell28.StylePriority.UseFont = false;
            this.tableCell28.Text = "Variant No";
            this.tableCell28.Weight = 0.2840162246606043D;
            // 
            // tableCell29
            // 
            this.tableCell29.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell29.Name = "tableCell29";
            this.tableCell29.StylePriority.UseFont = false;
            this.tableCell29.Text = "Folio Name";
            this.tableCell29.Weight = 0.27905597133216914D;
            // 
            // tableCell93
            // 
            this.tableCell93.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell93.Name = "tableCell93";
            this.tableCell93.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 5, 3, 3, 100F);
            this.tableCell93.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.tableCell93.StylePriority.UseFont = false;
            this.tableCell93.StylePriority.UsePadding = false;
            this.tableCell93.StylePriority.UseTextAlignment = false;
            this.tableCell93.Text = "Debit Quantity";
            this.tableCell93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell93.Weight = 0.3405613961436636D;
            // 
            // tableCell61
            // 
            this.tableCell61.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell61.Name = "tableCell61";
            this.tableCell61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 3, 3, 3, 100F);
            this.tableCell61.StylePriority.UseFont = false;
            this.tableCell61.StylePriority.UsePadding = false;
            this.tableCell61.StylePriority.UseTextAlignment = false;
            this.tableCell61.Text = "Credit Quantity";
            this.tableCell61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell61.Weight = 0.3407632904861914D;
            // 
            // tableCell48
            // 
            this.tableCell48.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell48.Name = "tableCell48";
            this.tableCell48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 3, 3, 3, 100F);
            this.tableCell48.SnapLineMargin = new DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 100F);
            this.tableCell48.StylePriority.UseFont = false;
            this.tableCell48.StylePriority.UseTextAlignment = false;
            this.tableCell48.Text = "Cancelled Date";
            this.tableCell48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tableCell48.Weight = 0.28025356427555015D;
            // 
            // tableCell27
            // 
            this.tableCell27.Font = new System.Drawing.Font("Arial", 7F);
            this.tableCell27.Name = "tableCell27";
            this.tableCell27.StylePriority.UseFont = false;
            this.tableCell27.Text = "Remarks";
            this.tableCell27.Weight = 0.27040883772462926D;
            // 
            // Parameter1
            // 
            this.Parameter1.Description = "CFMSService";
            this.Parameter1.Name = "WebAdress";
            this.Parameter1.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table4});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PAGENO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 120F;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // table4
            // 
            this.table4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.table4.Font = new System.Drawing.Font("Arial", 9F);
            this.table4.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
            this.table4.Name = "table4";
            this.table4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow2,
            this.tableRow3,
            this.tableRow4,
            this.tableRow5,
            this.tableRow6,
            this.tableRow11});
            this.table4.SizeF = new System.Drawing.SizeF(783.9997F, 120F);
            this.table4.StylePriority.UseBackColor = false;
            this.table4.StylePriority.UseFont = false;
            this.table4.StylePriority.UseTextAlignment = false;
            this.table4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableRow2
            // 
            this.tableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell26});
            this.tableRow2.Name = "tableRow2";
            this.tableRow2.StylePriority.UseTextAlignment = false;
            this.tableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tableRow2.Weight = 0.9845746130850503D;
            // 
            // tableCell26
            // 
            this.tableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientDetail._DpName")});
            this.tableCell26.Name = "tableCell26";
            this.tableCell26.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell26.Text = "tableCell26";
            this.tableCell26.Weight = 3D;
            // 
            // tableRow3
            // 
            this.tableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell30});
            this.tableRow3.Name = "tableRow3";
            this.tableRow3.StylePriority.UseTextAlignment = false;
            this.tableRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tableRow3.Weight = 0.9845746130850503D;
            // 
            // tableCell30
            // 
            this.tableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientDetail._Address1")});
            this.tableCell30.Name = "tableCell30";
            this.tableCell30.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell30.Text = "tableCell30";
            this.tableCell30.Weight = 3D;
            // 
            // tableRow4
            // 
            this.tableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell33});
            this.tableRow4.Name = "tableRow4";
            this.tableRow4.StylePriority.UseTextAlignment = false;
            this.tableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tableRow4.Weight = 0.9845746130850503D;
            // 
            // tableCell33
            // 
            this.tableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientDetail._Address2")});
            this.tableCell33.Name = "tableCell33";
            this.tableCell33.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell33.Text = "tableCell33";
            this.tableCell33.Weight = 3D;
            // 
            // tableRow5
            // 
            this.tableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell36});
            this.tableRow5.Name = "tableRow5";
            this.tableRow5.StylePriority.UseTextAlignment = false;
            this.tableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tableRow5.Weight = 0.9845746130850503D;
            // 
            // tableCell36
            // 
            this.tableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientDetail.AddressLine3")});
            this.tableCell36.Name = "tableCell36";
            this.tableCell36.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell36.Text = "tableCell36";
            this.tableCell36.Weight = 3D;
            // 
            // tableRow6
            // 
            this.tableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell42});
            this.tableRow6.Name = "tableRow6";
            this.tableRow6.StylePriority.UseTextAlignment = false;
            this.tableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tableRow6.Weight = 0.9845747069814043D;
            // 
            // tableCell42
            // 
            this.tableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientDetail._ClientName")});
            this.tableCell42.Name = "tableCell42";
            this.tableCell42.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell42.Text = "tableCell42";
            this.tableCell42.Weight = 3D;
            // 
            // tableRow11
            // 
            this.tableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell47});
            this.tableRow11.Name = "tableRow11";
            this.tableRow11.Weight = 0.9845747069814043D;
            // 
            // tableCell47
            // 
            this.tableCell47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientDetail.City")});
            this.tableCell47.Name = "tableCell47";
            this.tableCell47.Text = "tableCell47";
            this.tableCell47.Weight = 3D;
            // 
            // ControlStyle12
            // 
            this.ControlStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ControlStyle12.Name = "ControlStyle12";
            // 
            // XrLabel1
            // 
            this.XrLabel1.Font = new System.Drawing.Font("Arial", 9F);
            this.XrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 164.7084F);
            this.XrLabel1.Name = "XrLabel1";
            this.XrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel1.SizeF = new System.Drawing.SizeF(783.9998F, 20F);
            this.XrLabel1.StylePriority.UseFont = false;
            this.XrLabel1.StylePriority.UseTextAlignment = false;
            this.XrLabel1.Text = "NOTE: DEBIT and CREDIT balance must be done on the confirmed date irrespective of " +
    "actual date.";
            this.XrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ControlStyle13
            // 
            this.ControlStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
            this.ControlStyle13.BorderColor = System.Drawing.Color.White;
            this.ControlStyle13.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ControlStyle13.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ControlStyle13.BorderWidth = 1F;
            this.ControlStyle13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ControlStyle13.Name = "XrControlStyle3";
            this.ControlStyle13.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.ControlStyle13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Parameter2
            // 
            this.Parameter2.Description = "CFMSService";
            this.Parameter2.Name = "systemid";
            this.Parameter2.Visible = false;
            // 
            // BottomMarginBand1
            // 
            this.BottomMarginBand1.HeightF = 6.25F;
            this.BottomMarginBand1.Name = "BottomMarginBand1";
            this.BottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ControlStyle76
            // 
            this.ControlStyle76.Font = new System.Drawing.Font("Arial", 9F);
            this.ControlStyle76.Name = "NormalStyle";
            this.ControlStyle76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Parameter3
            // 
            this.Parameter3.Description = "CFMSService";
            this.Parameter3.Name = "WebAdress";
            this.Parameter3.Visible = false;
            // 
            // ControlStyle77
            // 
            this.ControlStyle77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ControlStyle77.Font = new System.Drawing.Font("Arial", 7.2F);
            this.ControlStyle77.Name = "Reportheader";
            // 
            // XrLabel56
            // 
            this.XrLabel56.Font = new System.Drawing.Font("Arial", 7.8F);
            this.XrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLabel56.Name = "XrLabel56";
            this.XrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel56.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.XrLabel56.StylePriority.UseFont = false;
            this.XrLabel56.Text = "Page No:";
            // 
            // Parameter4
            // 
            this.Parameter4.Description = "CFMSService";
            this.Parameter4.Name = "systemid";
            this.Parameter4.Visible = false;
            // 
            // tableRow92
            // 
            this.tableRow92.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell112});
            this.tableRow92.Name = "tableRow92";
            this.tableRow92.StylePriority.UseTextAlignment = false;
            this.tableRow92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tableRow92.Weight = 0.8000003051758976D;
            // 
            // tableCell112
            // 
            this.tableCell112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tableCell112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientDetail.DpId")});
            this.tableCell112.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tableCell112.Name = "tableCell112";
            this.tableCell112.StylePriority.UseFont = false;
            this.tableCell112.Text = "tableCell112";
            this.tableCell112.Weight = 3D;
            // 
            // XrLabel15
            // 
            this.XrLabel15.Font = new System.Drawing.Font("Arial", 9.75F);
            this.XrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 85.54173F);
            this.XrLabel15.Name = "XrLabel15";
            this.XrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel15.SizeF = new System.Drawing.SizeF(114.75F, 20F);
            this.XrLabel15.StylePriority.UseFont = false;
            this.XrLabel15.StylePriority.UseTextAlignment = false;
            this.XrLabel15.Text = "TO WHOM SO EVER IT MAY CONCERN";
            this.XrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Parameter5
            // 
            this.Parameter5.Description = "CFMSService";
            this.Parameter5.Name = "WebAdress";
            this.Parameter5.Type = typeof(int);
            this.Parameter5.ValueInfo = "0";
            this.Parameter5.Visible = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table2});
            this.Detail1.HeightF = 61.87503F;
            this.Detail1.Name = "Detail1";
            this.Detail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrTable23,
            this.XrLabel10,
            this.XrLabel36,
            this.XrLabel37,
            this.XrLabel38,
            this.XrLabel15,
            this.XrLabel40,
            this.XrLabel43,
            this.XrLabel1});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PAGENO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 191.6323F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // XrTable23
            // 
            this.XrTable23.Font = new System.Drawing.Font("Arial", 9F);
            this.XrTable23.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrTable23.Name = "XrTable23";
            this.XrTable23.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.XrTableRow84});
            this.XrTable23.SizeF = new System.Drawing.SizeF(177.2604F, 19.91759F);
            this.XrTable23.StylePriority.UseFont = false;
            // 
            // XrTableRow84
            // 
            this.XrTableRow84.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.XrTableCell151,
            this.XrTableCell171});
            this.XrTableRow84.Name = "XrTableRow84";
            this.XrTableRow84.Weight = 1.0863682112205009D;
            // 
            // XrTableCell151
            // 
            this.XrTableCell151.Name = "XrTableCell151";
            this.XrTableCell151.Text = "XrTableCell151";
            this.XrTableCell151.Visible = false;
            this.XrTableCell151.Weight = 1.03295185269155D;
            // 
            // XrTableCell171
            // 
            this.XrTableCell171.Name = "XrTableCell171";
            this.XrTableCell171.Text = "XrTableCell171";
            this.XrTableCell171.Visible = false;
            this.XrTableCell171.Weight = 1.1479097642264664D;
            // 
            // XrLabel10
            // 
            this.XrLabel10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.XrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(4F, 128.2083F);
            this.XrLabel10.Multiline = true;
            this.XrLabel10.Name = "XrLabel10";
            this.XrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel10.SizeF = new System.Drawing.SizeF(783.9998F, 20F);
            this.XrLabel10.StylePriority.UseFont = false;
            this.XrLabel10.StylePriority.UseTextAlignment = false;
            this.XrLabel10.Text = "NOTE: DEBIT and CREDIT balance must be done on the confirmed date irrespective of " +
    "actual date.";
            this.XrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrLabel36
            // 
            this.XrLabel36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClientDetail.Panno")});
            this.XrLabel36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.XrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(341.9257F, 86.54169F);
            this.XrLabel36.Multiline = true;
            this.XrLabel36.Name = "XrLabel36";
            this.XrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel36.SizeF = new System.Drawing.SizeF(165.6153F, 20F);
            this.XrLabel36.StylePriority.UseFont = false;
            // 
            // XrLabel37
            // 
            this.XrLabel37.Font = new System.Drawing.Font("Arial", 9.75F);
            this.XrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(258.5923F, 86.54175F);
            this.XrLabel37.Multiline = true;
            this.XrLabel37.Name = "XrLabel37";
            this.XrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel37.SizeF = new System.Drawing.SizeF(83.33336F, 20F);
            this.XrLabel37.StylePriority.UseFont = false;
            this.XrLabel37.Text = "PAN No: ";
            // 
            // XrLabel38
            // 
            this.XrLabel38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DEMAT.FANO")});
            this.XrLabel38.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.XrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(118.75F, 85.54173F);
            this.XrLabel38.Name = "XrLabel38";
            this.XrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel38.SizeF = new System.Drawing.SizeF(83.33337F, 20F);
            this.XrLabel38.StylePriority.UseFont = false;
            // 
            // XrLabel40
            // 
            this.XrLabel40.Font = new System.Drawing.Font("Arial", 9F);
            this.XrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 54.50002F);
            this.XrLabel40.Name = "XrLabel40";
            this.XrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel40.SizeF = new System.Drawing.SizeF(127.6667F, 20F);
            this.XrLabel40.StylePriority.UseFont = false;
            this.XrLabel40.StylePriority.UseTextAlignment = false;
            this.XrLabel40.Text = "Depository Account No:";
            this.XrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // XrLabel43
            // 
            this.XrLabel43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.XrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(177.2604F, 21.00001F);
            this.XrLabel43.Name = "XrLabel43";
            this.XrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel43.SizeF = new System.Drawing.SizeF(470.8333F, 20F);
            this.XrLabel43.StylePriority.UseFont = false;
            this.XrLabel43.StylePriority.UseForeColor = false;
            this.XrLabel43.StylePriority.UseTextAlignment = false;
            this.XrLabel43.Text = "DEMATERIALISED SECURITIES HOLDING AT THE END OF THE DAY";
            this.XrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.table10});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PAGENO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader3.HeightF = 88.125F;
            this.GroupHeader3.Level = 3;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // table10
            // 
            this.table10.Font = new System.Drawing.Font("Arial", 9F);
            this.table10.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 48.125F);
            this.table10.Name = "table10";
            this.table10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow32,
            this.tableRow92});
            this.table10.SizeF = new System.Drawing.SizeF(784F, 40F);
            this.table10.StylePriority.UseFont = false;
            // 
            // tableRow32
            // 
            this.tableRow32.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell78,
            this.tableCell58,
            this.tableCell59});
            this.tableRow32.Name = "tableRow32";
            this.tableRow32.StylePriority.UseTextAlignment = false;
            this.tableRow32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tableRow32.Weight = 0.8000003051758977D;
            // 
            // tableCell78
            // 
            this.tableCell78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tableCell78.Name = "tableCell78";
            this.tableCell78.StylePriority.UseBackColor = false;
            this.tableCell78.Text = "BO ID ";
            this.tableCell78.Weight = 2.2134885593336455D;
            // 
            // tableCell58
            // 
            this.tableCell58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tableCell58.Name = "tableCell58";
            this.tableCell58.StylePriority.UseBackColor = false;
            this.tableCell58.StylePriority.UseTextAlignment = false;
            this.tableCell58.Text = "Balance Date:";
            this.tableCell58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tableCell58.Weight = 0.3195148390166613D;
            // 
            // tableCell59
            // 
            this.tableCell59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tableCell59.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrPageInfo1});
            this.tableCell59.Name = "tableCell59";
            this.tableCell59.StylePriority.UseBackColor = false;
            this.tableCell59.Text = "tableCell78";
            this.tableCell59.Weight = 0.4669966016496931D;
            // 
            // XrPageInfo1
            // 
            this.XrPageInfo1.Font = new System.Drawing.Font("Arial", 7.8F);
            this.XrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.999987F);
            this.XrPageInfo1.Name = "XrPageInfo1";
            this.XrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XrPageInfo1.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
            this.XrPageInfo1.StylePriority.UseFont = false;
            this.XrPageInfo1.StylePriority.UseTextAlignment = false;
            this.XrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.XrPageInfo1.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // tableCell185
            // 
            this.tableCell185.Name = "tableCell185";
            this.tableCell185.Text = "Conf No :";
            this.tableCell185.Weight = 3D;
            // 
            // tableRow101
            // 
            this.tableRow101.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell225});
            this.tableRow101.Name = "tableRow101";
            this.tableRow101.Weight = 0.8D;
            // 
            // tableCell225
            // 
            this.tableCell225.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.WebAdress, "Text", "")});
            this.tableCell225.Name = "tableCell225";
            this.tableCell225.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell225.Text = "tableCell225";
            this.tableCell225.Weight = 3D;
            // 
            // WebAdress
            // 
            this.WebAdress.Description = "CFMSService";
            this.WebAdress.Name = "ReportCount";
            this.WebAdress.Visible = false;
            // 
            // XrLabel108
            // 
            this.XrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Parameter6, "Text", "")});
            this.XrLabel108.Font = new System.Drawing.Font("Arial", 12F);
            this.XrLabel108.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.XrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
            this.XrLabel108.Name = "XrLabel108";
            this.XrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrLabel108.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.XrLabel108.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
            this.XrLabel108.StylePriority.UseFont = false;
            this.XrLabel108.StylePriority.UseForeColor = false;
            this.XrLabel108.StylePriority.UseTextAlignment = false;
            this.XrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // Parameter6
            // 
            this.Parameter6.Description = "CFMSService";
            this.Parameter6.Name = "CLIENTNAME";
            this.Parameter6.Visible = false;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Line1,
            this.table11});
            this.GroupHeader5.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PAGENO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader5.HeightF = 70.75F;
            this.GroupHeader5.KeepTogether = true;
            this.GroupHeader5.Level = 4;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // Line1
            // 
            this.Line1.BackColor = System.Drawing.Color.Transparent;
            this.Line1.ForeColor = System.Drawing.Color.Gray;
            this.Line1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
            this.Line1.Name = "Line1";
            this.Line1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.Line1.StylePriority.UseBackColor = false;
            this.Line1.StylePriority.UseForeColor = false;
            // 
            // table11
            // 
            this.table11.Font = new System.Drawing.Font("Arial", 9F);
            this.table11.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
            this.table11.Name = "table11";
            this.table11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow34,
            this.tableRow101,
            this.tableRow33});
            this.table11.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
            this.table11.StylePriority.UseFont = false;
            // 
            // tableRow34
            // 
            this.tableRow34.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell185});
            this.tableRow34.Name = "tableRow34";
            this.tableRow34.Weight = 0.8D;
            // 
            // tableRow33
            // 
            this.tableRow33.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell81});
            this.tableRow33.Name = "tableRow33";
            this.tableRow33.Weight = 0.8D;
            // 
            // tableCell81
            // 
            this.tableCell81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.Parameter4, "Text", "")});
            this.tableCell81.Name = "tableCell81";
            this.tableCell81.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell81.Text = "tableCell81";
            this.tableCell81.Weight = 3D;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "SECURITY ACCOUNT BALANCE SUMMARY";
            // 
            // Parameter10
            // 
            this.Parameter10.Description = "CFMSService";
            this.Parameter10.Name = "WebAdress";
            this.Parameter10.Visible = false;
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Expanded = false;
            this.GroupHeader6.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("PAGENO", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader6.HeightF = 0F;
            this.GroupHeader6.Level = 5;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12,
            this.xrLabel19,
            this.xrLabel20,
            this.xrPictureBox2,
            this.XrLine3});
            this.GroupFooter1.HeightF = 252.0416F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
            // 
            // xrTable12
            // 
            this.xrTable12.EvenStyleName = "EvenStyle";
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(3.33333F, 144.75F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.OddStyleName = "OddStyle";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tableRow41,
            this.tableRow37,
            this.tableRow38,
            this.tableRow39,
            this.tableRow14});
            this.xrTable12.SizeF = new System.Drawing.SizeF(780.6665F, 99.99992F);
            this.xrTable12.StyleName = "XrControlStyle1";
            this.xrTable12.StylePriority.UseTextAlignment = false;
            this.xrTable12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableRow41
            // 
            this.tableRow41.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell95,
            this.tableCell100});
            this.tableRow41.Name = "tableRow41";
            this.tableRow41.Weight = 0.8D;
            // 
            // tableCell95
            // 
            this.tableCell95.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell95.Name = "tableCell95";
            this.tableCell95.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell95.StylePriority.UseFont = false;
            this.tableCell95.StylePriority.UsePadding = false;
            this.tableCell95.Text = "Issuer Agent";
            this.tableCell95.Weight = 0.3669554299511494D;
            // 
            // tableCell100
            // 
            this.tableCell100.Font = new System.Drawing.Font("Arial", 8F);
            this.tableCell100.Name = "tableCell100";
            this.tableCell100.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell100.StylePriority.UseFont = false;
            this.tableCell100.StylePriority.UsePadding = false;
            this.tableCell100.Text = "Example Securities Ltd. Main Road, PO Box 0000 Example City : PH No. 000-00" +
    "00000 Fax  : 000-0-0000001";
            this.tableCell100.Weight = 4.6883867178913D;
            // 
            // tableRow37
            // 
            this.tableRow37.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell102,
            this.tableCell104});
            this.tableRow37.Name = "tableRow37";
            this.tableRow37.Weight = 0.8D;
            // 
            // tableCell102
            // 
            this.tableCell102.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell102.Name = "tableCell102";
            this.tableCell102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell102.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell102.StylePriority.UseFont = false;
            this.tableCell102.StylePriority.UsePadding = false;
            this.tableCell102.Text = "Facsimile No.:";
            this.tableCell102.Weight = 0.3429371342671401D;
            // 
            // tableCell104
            // 
            this.tableCell104.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell104.Name = "tableCell104";
            this.tableCell104.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell104.StylePriority.UseFont = false;
            this.tableCell104.StylePriority.UsePadding = false;
            this.tableCell104.Text = "+000-0-0000001";
            this.tableCell104.Weight = 4.381524358189089D;
            // 
            // tableRow38
            // 
            this.tableRow38.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell105,
            this.tableCell110});
            this.tableRow38.Name = "tableRow38";
            this.tableRow38.Weight = 0.8D;
            // 
            // tableCell105
            // 
            this.tableCell105.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell105.Multiline = true;
            this.tableCell105.Name = "tableCell105";
            this.tableCell105.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell105.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.tableCell105.StylePriority.UseFont = false;
            this.tableCell105.StylePriority.UsePadding = false;
            this.tableCell105.Text = "Facsimile No.:";
            this.tableCell105.Weight = 0.34293713426714034D;
            // 
            // tableCell110
            // 
            this.tableCell110.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell110.Name = "tableCell110";
            this.tableCell110.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell110.StylePriority.UseFont = false;
            this.tableCell110.StylePriority.UsePadding = false;
            this.tableCell110.Text = "+000-0-0000002";
            this.tableCell110.Weight = 4.381524358189089D;
            // 
            // tableRow39
            // 
            this.tableRow39.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell111,
            this.tableCell121});
            this.tableRow39.Name = "tableRow39";
            this.tableRow39.Weight = 0.8D;
            // 
            // tableCell111
            // 
            this.tableCell111.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell111.Name = "tableCell111";
            this.tableCell111.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell111.StylePriority.UseFont = false;
            this.tableCell111.StylePriority.UsePadding = false;
            this.tableCell111.Text = "Facsimile No.:";
            this.tableCell111.Weight = 0.34293713426714034D;
            // 
            // tableCell121
            // 
            this.tableCell121.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell121.Name = "tableCell121";
            this.tableCell121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell121.StylePriority.UseFont = false;
            this.tableCell121.StylePriority.UsePadding = false;
            this.tableCell121.Text = "+000-0-0000003";
            this.tableCell121.Weight = 4.381524358189089D;
            // 
            // tableRow14
            // 
            this.tableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tableCell1,
            this.tableCell122});
            this.tableRow14.Name = "tableRow14";
            this.tableRow14.Weight = 0.8D;
            // 
            // tableCell1
            // 
            this.tableCell1.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell1.Name = "tableCell1";
            this.tableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell1.StylePriority.UseFont = false;
            this.tableCell1.StylePriority.UsePadding = false;
            this.tableCell1.Text = "Facsimile No.:";
            this.tableCell1.Weight = 0.34293713426714034D;
            // 
            // tableCell122
            // 
            this.tableCell122.Font = new System.Drawing.Font("Arial", 7.5F);
            this.tableCell122.Name = "tableCell122";
            this.tableCell122.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.tableCell122.StylePriority.UseFont = false;
            this.tableCell122.StylePriority.UsePadding = false;
            this.tableCell122.Text = "+000-0-0000004";
            this.tableCell122.Weight = 4.381524358189089D;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(2.291663F, 115.5416F);
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(783.9998F, 20.66663F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Should there by any doubt please contact Client Service Executive at Example Secu" +
    "rities Ltd. during the office hours.";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(4.000092F, 15.29172F);
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(783.9998F, 72.37495F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "Should there by any doubt please contact Client Service Executive at Example Secu" +
    "rities Ltd. during the office hours.";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(4.999998F, 87.66667F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBox2.Visible = false;
            // 
            // XrLine3
            // 
            this.XrLine3.BackColor = System.Drawing.Color.Transparent;
            this.XrLine3.ForeColor = System.Drawing.Color.Gray;
            this.XrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.XrLine3.Name = "XrLine3";
            this.XrLine3.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.XrLine3.StylePriority.UseBackColor = false;
            this.XrLine3.StylePriority.UseForeColor = false;
            // 
            // Parameter13
            // 
            this.Parameter13.Description = "CFMSService";
            this.Parameter13.Name = "gracedays";
            this.Parameter13.Visible = false;
            // 
            // xrLabel42
            // 
            this.xrLabel42.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.Text = "Page No:";
            // 
            // xrPictureBox4
            // 
            this.xrPictureBox4.LocationFloat = new DevExpress.Utils.PointFloat(717.9998F, 10.00001F);
            this.xrPictureBox4.Name = "xrPictureBox4";
            this.xrPictureBox4.SizeF = new System.Drawing.SizeF(70F, 54.99999F);
            this.xrPictureBox4.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // Parameter14
            // 
            this.Parameter14.Description = "CFMSService";
            this.Parameter14.Name = "WebAdress";
            this.Parameter14.Visible = false;
            // 
            // Parameter15
            // 
            this.Parameter15.Description = "CFMSService";
            this.Parameter15.Name = "systemid";
            this.Parameter15.Type = typeof(int);
            this.Parameter15.ValueInfo = "0";
            this.Parameter15.Visible = false;
            // 
            // ControlStyle70
            // 
            this.ControlStyle70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
            this.ControlStyle70.BorderColor = System.Drawing.Color.GhostWhite;
            this.ControlStyle70.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.ControlStyle70.BorderWidth = 1F;
            this.ControlStyle70.Font = new System.Drawing.Font("Arial", 9F);
            this.ControlStyle70.ForeColor = System.Drawing.Color.White;
            this.ControlStyle70.Name = "tableHeader";
            this.ControlStyle70.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100F);
            this.ControlStyle70.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Parameter16
            // 
            this.Parameter16.Description = "CFMSService";
            this.Parameter16.Name = "DPID";
            this.Parameter16.Visible = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.TextFormatString = "{0} of {1}";
            // 
            // ControlStyle72
            // 
            this.ControlStyle72.Name = "ReportHeading";
            this.ControlStyle72.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // Parameter17
            // 
            this.Parameter17.Description = "CFMSService";
            this.Parameter17.Name = "dates";
            this.Parameter17.Visible = false;
            // 
            // XrPageInfo3
            // 
            this.XrPageInfo3.Font = new System.Drawing.Font("Arial", 7.8F);
            this.XrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.XrPageInfo3.Name = "XrPageInfo3";
            this.XrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.XrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.XrPageInfo3.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.XrPageInfo3.StylePriority.UseFont = false;
            this.XrPageInfo3.TextFormatString = "{0:dd-MMM-yyyy}";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 7.8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // Parameter18
            // 
            this.Parameter18.Description = "CFMSService";
            this.Parameter18.Name = "REPORTNAME";
            this.Parameter18.Type = typeof(int);
            this.Parameter18.ValueInfo = "0";
            this.Parameter18.Visible = false;
            // 
            // PageFooter1
            // 
            this.PageFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel56,
            this.XrPageInfo3,
            this.xrLabel42,
            this.xrPageInfo2,
            this.xrLabel11,
            this.xrPageInfo1});
            this.PageFooter1.Expanded = false;
            this.PageFooter1.HeightF = 22.70832F;
            this.PageFooter1.Name = "PageFooter1";
            // 
            // ControlStyle67
            // 
            this.ControlStyle67.Font = new System.Drawing.Font("Arial", 7.2F);
            this.ControlStyle67.Name = "EvenStyle";
            this.ControlStyle67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ControlStyle68
            // 
            this.ControlStyle68.Font = new System.Drawing.Font("Arial", 7.8F);
            this.ControlStyle68.Name = "XrControlStyle1";
            // 
            // XrLine1
            // 
            this.XrLine1.BackColor = System.Drawing.Color.Transparent;
            this.XrLine1.ForeColor = System.Drawing.Color.Gray;
            this.XrLine1.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
            this.XrLine1.Name = "XrLine1";
            this.XrLine1.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
            this.XrLine1.StylePriority.UseBackColor = false;
            this.XrLine1.StylePriority.UseForeColor = false;
            // 
            // Parameter19
            // 
            this.Parameter19.Description = "CFMSService";
            this.Parameter19.Name = "UserName";
            this.Parameter19.Visible = false;
            // 
            // Parameter20
            // 
            this.Parameter20.Description = "CFMSService";
            this.Parameter20.Name = "CLIENTACCNO";
            this.Parameter20.Visible = false;
            // 
            // Parameter22
            // 
            this.Parameter22.Description = "CFMSService";
            this.Parameter22.Name = "WebAdress";
            this.Parameter22.Type = typeof(bool);
            this.Parameter22.ValueInfo = "True";
            this.Parameter22.Visible = false;
            // 
            // Parameter23
            // 
            this.Parameter23.Description = "CFMSService";
            this.Parameter23.Name = "DPID";
            this.Parameter23.Visible = false;
            // 
            // Parameter24
            // 
            this.Parameter24.Description = "CFMSService";
            this.Parameter24.Name = "company";
            this.Parameter24.Visible = false;
            // 
            // ControlStyle75
            // 
            this.ControlStyle75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ControlStyle75.BorderColor = System.Drawing.Color.White;
            this.ControlStyle75.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ControlStyle75.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.ControlStyle75.BorderWidth = 1F;
            this.ControlStyle75.Font = new System.Drawing.Font("Arial", 9F);
            this.ControlStyle75.Name = "XrControlStyle2";
            this.ControlStyle75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ControlStyle73
            // 
            this.ControlStyle73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
            this.ControlStyle73.Font = new System.Drawing.Font("Arial", 9F);
            this.ControlStyle73.Name = "XrControlStyle4";
            // 
            // ControlStyle74
            // 
            this.ControlStyle74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ControlStyle74.Font = new System.Drawing.Font("Arial", 7.2F);
            this.ControlStyle74.Name = "OddStyle";
            this.ControlStyle74.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ControlStyle74.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMarginBand1
            // 
            this.TopMarginBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.XrLabel108,
            this.XrLine1,
            this.xrPictureBox4});
            this.TopMarginBand1.HeightF = 85F;
            this.TopMarginBand1.Name = "TopMarginBand1";
            this.TopMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Parameter25
            // 
            this.Parameter25.Description = "CFMSService";
            this.Parameter25.Name = "CLIENTACCNO";
            this.Parameter25.Visible = false;
            // 
            // Parameter26
            // 
            this.Parameter26.Description = "CFMSService";
            this.Parameter26.Name = "mailid";
            this.Parameter26.Visible = false;
            // 
            // Parameter28
            // 
            this.Parameter28.Name = "COMPANYID";
            this.Parameter28.Visible = false;
            // 
            // Parameter29
            // 
            this.Parameter29.Name = "ANALYSISTIMEOUT";
            this.Parameter29.Visible = false;
            // 
            // Parameter30
            // 
            this.Parameter30.Description = "LoginTime";
            this.Parameter30.Name = "LoginTime";
            this.Parameter30.Type = typeof(int);
            this.Parameter30.ValueInfo = "0";
            this.Parameter30.Visible = false;
            // 
            // Parameter31
            // 
            this.Parameter31.Description = "ToEmailID";
            this.Parameter31.Name = "ToEmailID";
            this.Parameter31.Visible = false;
            // 
            // RptClientDematConfirmation
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.TopMarginBand1,
            this.BottomMarginBand1,
            this.GroupHeader1,
            this.GroupHeader6,
            this.GroupHeader2,
            this.GroupHeader4,
            this.GroupHeader3,
            this.GroupHeader5,
            this.GroupFooter1,
            this.PageFooter1});
            this.Margins = new DevExpress.Drawing.DXMargins(24, 11, 85, 6);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.Parameter13,
            this.Parameter14,
            this.Parameter22,
            this.Parameter23,
            this.Parameter17,
            this.Parameter10,
            this.Parameter16,
            this.Parameter6,
            this.Parameter20,
            this.Parameter4,
            this.Parameter24,
            this.Parameter1,
            this.Parameter2,
            this.Parameter19,
            this.Parameter3,
            this.WebAdress,
            this.Parameter5,
            this.Parameter18,
            this.Parameter15,
            this.Parameter25,
            this.Parameter26,
            this.Parameter28,
            this.Parameter29,
            this.Parameter30,
            this.Parameter31});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.ControlStyle74,
            this.ControlStyle12,
            this.ControlStyle77,
            this.ControlStyle67,
            this.ControlStyle75,
            this.ControlStyle13,
            this.ControlStyle73,
            this.ControlStyle70,
            this.ControlStyle72,
            this.ControlStyle76,
            this.ControlStyle68});
            this.Version = "23.2";
            ((System.ComponentModel.ISupportInitialize)(this.table2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XrTable23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.table11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
}
