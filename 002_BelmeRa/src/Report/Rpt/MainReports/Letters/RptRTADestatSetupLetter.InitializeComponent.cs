using DevExpress.XtraReports.UI;
using System;
using DevExpress.XtraPrinting;

namespace BelmeRa.Report.Rpt.MainReports.Letters { 

	public partial class RptRTADestatSetupLetter : XtraReport
	{

		/// <summary>
		/// Builds the letter layout; each closing footer except the last ends its page.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptRTADestatSetupLetter));
			this.infoCaptionCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.parameter10 = new DevExpress.XtraReports.Parameters.Parameter();
			this.yellowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.headerCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.pageLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.detailCell9 = new DevExpress.XtraReports.UI.XRTableCell();
			this.infoValueCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.contactGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.contactLine = new DevExpress.XtraReports.UI.XRLine();
			this.contactTable = new DevExpress.XtraReports.UI.XRTable();
			this.contactRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.contactCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.contactRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.contactCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.parameter16 = new DevExpress.XtraReports.Parameters.Parameter();
			this.contactRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.contactCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.recipientTable = new DevExpress.XtraReports.UI.XRTable();
			this.recipientRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.recipientCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.recipientRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.recipientCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.recipientRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.recipientCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.recipientRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.recipientCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.recipientRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.recipientCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.recipientRow6 = new DevExpress.XtraReports.UI.XRTableRow();
			this.recipientCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.titleCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
			this.infoValueCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.columnsGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.headerTable = new DevExpress.XtraReports.UI.XRTable();
			this.headerRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.headerCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.orangeStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter17 = new DevExpress.XtraReports.Parameters.Parameter();
			this.detail = new DevExpress.XtraReports.UI.DetailBand();
			this.detailLine = new DevExpress.XtraReports.UI.XRLine();
			this.detailTable = new DevExpress.XtraReports.UI.XRTable();
			this.detailRow = new DevExpress.XtraReports.UI.XRTableRow();
			this.detailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.parameter15 = new DevExpress.XtraReports.Parameters.Parameter();
			this.titleLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter8 = new DevExpress.XtraReports.Parameters.Parameter();
			this.infoTable = new DevExpress.XtraReports.UI.XRTable();
			this.infoRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.infoRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.infoCaptionCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.infoRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.infoCaptionCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.infoValueCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.bodyTextLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.evenStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.printedLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter12 = new DevExpress.XtraReports.Parameters.Parameter();
			this.pageNumberInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.printedDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.letterLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.letterGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.letterLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.letterLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.letterLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.letterLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.letterLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.letterLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.letterLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.headingLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.fieldValueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter18 = new DevExpress.XtraReports.Parameters.Parameter();
			this.titleTable = new DevExpress.XtraReports.UI.XRTable();
			this.titleRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.titleCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleCell3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.titleDateInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.footerLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.recipientGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.oddStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.parameter19 = new DevExpress.XtraReports.Parameters.Parameter();
			this.plainStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter9 = new DevExpress.XtraReports.Parameters.Parameter();
			this.bodyTextStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.footerLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter3 = new DevExpress.XtraReports.Parameters.Parameter();
			this.tableHeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter4 = new DevExpress.XtraReports.Parameters.Parameter();
			this.pageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.timeLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.printedTimeInfo = new DevExpress.XtraReports.UI.XRPageInfo();
			this.outerGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.peachStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter13 = new DevExpress.XtraReports.Parameters.Parameter();
			this.fieldCaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter5 = new DevExpress.XtraReports.Parameters.Parameter();
			this.footerLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter6 = new DevExpress.XtraReports.Parameters.Parameter();
			this.letterGroupFooter = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.signaturePictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
			this.signatureLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.parameter14 = new DevExpress.XtraReports.Parameters.Parameter();
			this.topMarginLine = new DevExpress.XtraReports.UI.XRLine();
			this.titleGroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.parameter7 = new DevExpress.XtraReports.Parameters.Parameter();
			this.logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
			this.parameter11 = new DevExpress.XtraReports.Parameters.Parameter();
			this.topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.parameter20 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter21 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter22 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter23 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter24 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter25 = new DevExpress.XtraReports.Parameters.Parameter();
			this.parameter26 = new DevExpress.XtraReports.Parameters.Parameter();
			((System.ComponentModel.ISupportInitialize)(this.contactTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headerTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.detailTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.titleTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// infoCaptionCell1
			// 
			this.infoCaptionCell1.Name = StringTable.Get(189208);
			this.infoCaptionCell1.StyleName = StringTable.Get(190288);
			this.infoCaptionCell1.StylePriority.UseBackColor = false;
			this.infoCaptionCell1.Text = StringTable.Get(325373);
			this.infoCaptionCell1.Weight = 0.488519584471807D;
			// 
			// headerCell5
			// 
			this.headerCell5.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerCell5.Name = StringTable.Get(188995);
			this.headerCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.headerCell5.StylePriority.UseFont = false;
			this.headerCell5.StylePriority.UsePadding = false;
			this.headerCell5.Text = StringTable.Get(325408);
			this.headerCell5.Weight = 0.3370945688444964D;
			// 
			// parameter10
			// 
			this.parameter10.Description = StringTable.Get(188896);
			this.parameter10.Name = StringTable.Get(114392);
			this.parameter10.Visible = false;
			// 
			// yellowStyle
			// 
			this.yellowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.yellowStyle.Name = StringTable.Get(189537);
			// 
			// headerCell7
			// 
			this.headerCell7.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerCell7.Name = StringTable.Get(188940);
			this.headerCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 5, 8, 8, 100F);
			this.headerCell7.StylePriority.UseFont = false;
			this.headerCell7.StylePriority.UsePadding = false;
			this.headerCell7.StylePriority.UseTextAlignment = false;
			this.headerCell7.Text = StringTable.Get(301533);
			this.headerCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.headerCell7.Weight = 0.30791620143319887D;
			// 
			// pageLabel
			// 
			this.pageLabel.Font = new System.Drawing.Font(StringTable.Get(194792), 7.8F);
			this.pageLabel.LocationFloat = new DevExpress.Utils.PointFloat(654.6666F, 0F);
			this.pageLabel.Name = StringTable.Get(191564);
			this.pageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.pageLabel.SizeF = new System.Drawing.SizeF(66.66663F, 13.33333F);
			this.pageLabel.StylePriority.UseFont = false;
			this.pageLabel.Text = StringTable.Get(189314);
			// 
			// detailCell9
			// 
			this.detailCell9.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell9.Name = StringTable.Get(191019);
			this.detailCell9.StylePriority.UseFont = false;
			this.detailCell9.StylePriority.UseTextAlignment = false;
			this.detailCell9.Text = StringTable.Get(325427);
			this.detailCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailCell9.Weight = 0.5404738973788799D;
			// 
			// infoValueCell2
			// 
			this.infoValueCell2.Name = StringTable.Get(190836);
			this.infoValueCell2.StyleName = StringTable.Get(189585);
			this.infoValueCell2.Text = StringTable.Get(325488);
			this.infoValueCell2.Weight = 2.511480415528193D;
			// 
			// contactGroupHeader
			// 
			this.contactGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.contactLine,
			this.contactTable});
			this.contactGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.contactGroupHeader.HeightF = 70.75F;
			this.contactGroupHeader.KeepTogether = true;
			this.contactGroupHeader.Level = 4;
			this.contactGroupHeader.Name = StringTable.Get(191158);
			// 
			// contactLine
			// 
			this.contactLine.BackColor = System.Drawing.Color.Transparent;
			this.contactLine.ForeColor = System.Drawing.Color.Gray;
			this.contactLine.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 60.75F);
			this.contactLine.Name = StringTable.Get(189022);
			this.contactLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
			this.contactLine.StylePriority.UseBackColor = false;
			this.contactLine.StylePriority.UseForeColor = false;
			// 
			// contactTable
			// 
			this.contactTable.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
			this.contactTable.Name = StringTable.Get(191183);
			this.contactTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.contactRow1,
			this.contactRow2,
			this.contactRow3});
			this.contactTable.SizeF = new System.Drawing.SizeF(783.9999F, 60F);
			// 
			// contactRow1
			// 
			this.contactRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.contactCell1});
			this.contactRow1.Name = StringTable.Get(188603);
			this.contactRow1.Weight = 0.8D;
			// 
			// contactCell1
			// 
			this.contactCell1.Name = StringTable.Get(194732);
			this.contactCell1.Text = StringTable.Get(190056);
			this.contactCell1.Weight = 3D;
			// 
			// contactRow2
			// 
			this.contactRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.contactCell2});
			this.contactRow2.Name = StringTable.Get(191385);
			this.contactRow2.Weight = 0.8D;
			// 
			// contactCell2
			// 
			this.contactCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(this.parameter16, StringTable.Get(3501), "")});
			this.contactCell2.Name = StringTable.Get(191410);
			this.contactCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.contactCell2.Text = StringTable.Get(191410);
			this.contactCell2.Weight = 3D;
			// 
			// parameter16
			// 
			this.parameter16.Description = StringTable.Get(188896);
			this.parameter16.Name = StringTable.Get(118024);
			this.parameter16.Visible = false;
			// 
			// contactRow3
			// 
			this.contactRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.contactCell3});
			this.contactRow3.Name = StringTable.Get(191437);
			this.contactRow3.Weight = 0.8D;
			// 
			// contactCell3
			// 
			this.contactCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(this.parameter10, StringTable.Get(3501), "")});
			this.contactCell3.Name = StringTable.Get(191462);
			this.contactCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.contactCell3.Text = StringTable.Get(191462);
			this.contactCell3.Weight = 3D;
			// 
			// recipientTable
			// 
			this.recipientTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.recipientTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 0F);
			this.recipientTable.Name = StringTable.Get(189957);
			this.recipientTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.recipientRow1,
			this.recipientRow2,
			this.recipientRow3,
			this.recipientRow4,
			this.recipientRow5,
			this.recipientRow6});
			this.recipientTable.SizeF = new System.Drawing.SizeF(783.9997F, 120F);
			this.recipientTable.StylePriority.UseBackColor = false;
			this.recipientTable.StylePriority.UseTextAlignment = false;
			this.recipientTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// recipientRow1
			// 
			this.recipientRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.recipientCell1});
			this.recipientRow1.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.recipientRow1.Name = StringTable.Get(188366);
			this.recipientRow1.StylePriority.UseFont = false;
			this.recipientRow1.StylePriority.UseTextAlignment = false;
			this.recipientRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.recipientRow1.Weight = 0.9845749826839407D;
			// 
			// recipientCell1
			// 
			this.recipientCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(295902))});
			this.recipientCell1.Name = StringTable.Get(188578);
			this.recipientCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.recipientCell1.Text = StringTable.Get(188578);
			this.recipientCell1.Weight = 3D;
			// 
			// recipientRow2
			// 
			this.recipientRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.recipientCell2});
			this.recipientRow2.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.recipientRow2.Name = StringTable.Get(188680);
			this.recipientRow2.StylePriority.UseFont = false;
			this.recipientRow2.StylePriority.UseTextAlignment = false;
			this.recipientRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.recipientRow2.Weight = 0.9845749826839406D;
			// 
			// recipientCell2
			// 
			this.recipientCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(295927))});
			this.recipientCell2.Name = StringTable.Get(188655);
			this.recipientCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.recipientCell2.Text = StringTable.Get(188655);
			this.recipientCell2.Weight = 3D;
			// 
			// recipientRow3
			// 
			this.recipientRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.recipientCell3});
			this.recipientRow3.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.recipientRow3.Name = StringTable.Get(188524);
			this.recipientRow3.StylePriority.UseFont = false;
			this.recipientRow3.StylePriority.UseTextAlignment = false;
			this.recipientRow3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.recipientRow3.Weight = 0.9845749826839406D;
			// 
			// recipientCell3
			// 
			this.recipientCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(295802))});
			this.recipientCell3.Name = StringTable.Get(188499);
			this.recipientCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.recipientCell3.Text = StringTable.Get(188499);
			this.recipientCell3.Weight = 3D;
			// 
			// recipientRow4
			// 
			this.recipientRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.recipientCell4});
			this.recipientRow4.Name = StringTable.Get(188445);
			this.recipientRow4.Weight = 0.9845749826839407D;
			// 
			// recipientCell4
			// 
			this.recipientCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(304011))});
			this.recipientCell4.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.recipientCell4.Name = StringTable.Get(188420);
			this.recipientCell4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.recipientCell4.StylePriority.UseFont = false;
			this.recipientCell4.StylePriority.UseTextAlignment = false;
			this.recipientCell4.Text = StringTable.Get(188420);
			this.recipientCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.recipientCell4.Weight = 3D;
			// 
			// recipientRow5
			// 
			this.recipientRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.recipientCell5});
			this.recipientRow5.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.recipientRow5.Name = StringTable.Get(208732);
			this.recipientRow5.StylePriority.UseFont = false;
			this.recipientRow5.StylePriority.UseTextAlignment = false;
			this.recipientRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.recipientRow5.Weight = 0.9845749826839407D;
			// 
			// recipientCell5
			// 
			this.recipientCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(325519))});
			this.recipientCell5.Name = StringTable.Get(192265);
			this.recipientCell5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.recipientCell5.Text = StringTable.Get(192265);
			this.recipientCell5.Weight = 3D;
			// 
			// recipientRow6
			// 
			this.recipientRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.recipientCell6});
			this.recipientRow6.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.recipientRow6.Name = StringTable.Get(198274);
			this.recipientRow6.StylePriority.UseFont = false;
			this.recipientRow6.StylePriority.UseTextAlignment = false;
			this.recipientRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.recipientRow6.Weight = 0.9845751704767214D;
			// 
			// recipientCell6
			// 
			this.recipientCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(295781))});
			this.recipientCell6.Name = StringTable.Get(192167);
			this.recipientCell6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.recipientCell6.Text = StringTable.Get(192167);
			this.recipientCell6.Weight = 3D;
			// 
			// headerCell4
			// 
			this.headerCell4.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerCell4.Multiline = true;
			this.headerCell4.Name = StringTable.Get(191880);
			this.headerCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.headerCell4.StylePriority.UseFont = false;
			this.headerCell4.StylePriority.UsePadding = false;
			this.headerCell4.Text = StringTable.Get(301497);
			this.headerCell4.Weight = 0.374799869220887D;
			// 
			// titleRow2
			// 
			this.titleRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.titleCell4});
			this.titleRow2.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Bold);
			this.titleRow2.Name = StringTable.Get(188295);
			this.titleRow2.StylePriority.UseFont = false;
			this.titleRow2.StylePriority.UseTextAlignment = false;
			this.titleRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.titleRow2.Weight = 0.8000003051758976D;
			// 
			// titleCell4
			// 
			this.titleCell4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.titleCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(296494))});
			this.titleCell4.Name = StringTable.Get(188341);
			this.titleCell4.Text = StringTable.Get(188341);
			this.titleCell4.Weight = 3D;
			// 
			// detailCell3
			// 
			this.detailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(193790))});
			this.detailCell3.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell3.Name = StringTable.Get(190495);
			this.detailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.detailCell3.StylePriority.UseFont = false;
			this.detailCell3.StylePriority.UsePadding = false;
			this.detailCell3.StylePriority.UseTextAlignment = false;
			this.detailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailCell3.Weight = 0.4875960885463295D;
			// 
			// parameter1
			// 
			this.parameter1.Description = StringTable.Get(188896);
			this.parameter1.Name = StringTable.Get(28406);
			this.parameter1.Visible = false;
			// 
			// infoValueCell1
			// 
			this.infoValueCell1.Name = StringTable.Get(190029);
			this.infoValueCell1.StyleName = StringTable.Get(189585);
			this.infoValueCell1.Text = StringTable.Get(277115);
			this.infoValueCell1.Weight = 2.511480415528193D;
			// 
			// columnsGroupHeader
			// 
			this.columnsGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.headerTable});
			this.columnsGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.columnsGroupHeader.HeightF = 21.875F;
			this.columnsGroupHeader.Name = StringTable.Get(190897);
			this.columnsGroupHeader.RepeatEveryPage = true;
			// 
			// headerTable
			// 
			this.headerTable.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
			this.headerTable.Name = StringTable.Get(189751);
			this.headerTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.headerRow});
			this.headerTable.SizeF = new System.Drawing.SizeF(777.1757F, 20F);
			this.headerTable.StyleName = StringTable.Get(189919);
			// 
			// headerRow
			// 
			this.headerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.headerCell1,
			this.headerCell2,
			this.headerCell3,
			this.headerCell4,
			this.headerCell5,
			this.headerCell6,
			this.headerCell7,
			this.headerCell8});
			this.headerRow.Name = StringTable.Get(188767);
			this.headerRow.Weight = 0.5333333333333332D;
			// 
			// headerCell1
			// 
			this.headerCell1.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerCell1.Name = StringTable.Get(188742);
			this.headerCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.headerCell1.StylePriority.UseFont = false;
			this.headerCell1.StylePriority.UsePadding = false;
			this.headerCell1.Text = StringTable.Get(325552);
			this.headerCell1.Weight = 0.15379579738567076D;
			// 
			// headerCell2
			// 
			this.headerCell2.Name = StringTable.Get(194923);
			this.headerCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.headerCell2.StylePriority.UsePadding = false;
			this.headerCell2.Text = StringTable.Get(46048);
			this.headerCell2.Weight = 0.2892845324712859D;
			// 
			// headerCell3
			// 
			this.headerCell3.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerCell3.Multiline = true;
			this.headerCell3.Name = StringTable.Get(188827);
			this.headerCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.headerCell3.StylePriority.UseFont = false;
			this.headerCell3.StylePriority.UsePadding = false;
			this.headerCell3.Text = StringTable.Get(301490);
			this.headerCell3.Weight = 0.2925701676608086D;
			// 
			// headerCell6
			// 
			this.headerCell6.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerCell6.Name = StringTable.Get(190358);
			this.headerCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.headerCell6.StylePriority.UseFont = false;
			this.headerCell6.StylePriority.UsePadding = false;
			this.headerCell6.Text = StringTable.Get(301514);
			this.headerCell6.Weight = 0.6138340362567309D;
			// 
			// headerCell8
			// 
			this.headerCell8.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.headerCell8.Multiline = true;
			this.headerCell8.Name = StringTable.Get(194576);
			this.headerCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 8, 8, 100F);
			this.headerCell8.StylePriority.UseFont = false;
			this.headerCell8.StylePriority.UsePadding = false;
			this.headerCell8.StylePriority.UseTextAlignment = false;
			this.headerCell8.Text = StringTable.Get(325563);
			this.headerCell8.Weight = 0.6045919433130893D;
			// 
			// orangeStyle
			// 
			this.orangeStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(140)))), ((int)(((byte)(0)))));
			this.orangeStyle.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.orangeStyle.Name = StringTable.Get(189728);
			// 
			// parameter17
			// 
			this.parameter17.Description = StringTable.Get(188896);
			this.parameter17.Name = StringTable.Get(114725);
			this.parameter17.Type = typeof(int);
			this.parameter17.ValueInfo = StringTable.Get(8237);
			this.parameter17.Visible = false;
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.detailLine,
			this.detailTable});
			this.detail.HeightF = 30.5F;
			this.detail.Name = StringTable.Get(188248);
			this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// detailLine
			// 
			this.detailLine.BackColor = System.Drawing.Color.Transparent;
			this.detailLine.ForeColor = System.Drawing.Color.Gray;
			this.detailLine.LocationFloat = new DevExpress.Utils.PointFloat(4F, 20.5F);
			this.detailLine.Name = StringTable.Get(226803);
			this.detailLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
			this.detailLine.StylePriority.UseBackColor = false;
			this.detailLine.StylePriority.UseForeColor = false;
			// 
			// detailTable
			// 
			this.detailTable.EvenStyleName = StringTable.Get(189942);
			this.detailTable.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
			this.detailTable.Name = StringTable.Get(189989);
			this.detailTable.OddStyleName = StringTable.Get(189622);
			this.detailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.detailRow});
			this.detailTable.SizeF = new System.Drawing.SizeF(774.9999F, 20F);
			// 
			// detailRow
			// 
			this.detailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.detailCell1,
			this.detailCell2,
			this.detailCell3,
			this.detailCell4,
			this.detailCell5,
			this.detailCell6,
			this.detailCell7,
			this.detailCell8,
			this.detailCell9});
			this.detailRow.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.detailRow.Name = StringTable.Get(190006);
			this.detailRow.StylePriority.UseFont = false;
			this.detailRow.StylePriority.UseTextAlignment = false;
			this.detailRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailRow.Weight = 0.5567182433189729D;
			// 
			// detailCell1
			// 
			this.detailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(53917))});
			this.detailCell1.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell1.Name = StringTable.Get(190468);
			this.detailCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.detailCell1.StylePriority.UseFont = false;
			this.detailCell1.StylePriority.UsePadding = false;
			this.detailCell1.StylePriority.UseTextAlignment = false;
			this.detailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailCell1.Weight = 0.2563153412763716D;
			// 
			// detailCell2
			// 
			this.detailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(46027))});
			this.detailCell2.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell2.Name = StringTable.Get(194896);
			this.detailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.detailCell2.StylePriority.UseFont = false;
			this.detailCell2.StylePriority.UsePadding = false;
			this.detailCell2.StylePriority.UseTextAlignment = false;
			this.detailCell2.Text = StringTable.Get(194896);
			this.detailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailCell2.Weight = 0.4821203428976188D;
			// 
			// detailCell4
			// 
			this.detailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(51094))});
			this.detailCell4.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell4.Name = StringTable.Get(192090);
			this.detailCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.detailCell4.StylePriority.UseFont = false;
			this.detailCell4.StylePriority.UsePadding = false;
			this.detailCell4.StylePriority.UseTextAlignment = false;
			this.detailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailCell4.Weight = 0.6246396078210433D;
			// 
			// detailCell5
			// 
			this.detailCell5.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell5.Name = StringTable.Get(192497);
			this.detailCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.detailCell5.StylePriority.UseFont = false;
			this.detailCell5.StylePriority.UsePadding = false;
			this.detailCell5.StylePriority.UseTextAlignment = false;
			this.detailCell5.Text = StringTable.Get(197139);
			this.detailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailCell5.Weight = 0.5619965572654626D;
			// 
			// detailCell6
			// 
			this.detailCell6.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell6.Name = StringTable.Get(192034);
			this.detailCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.detailCell6.StylePriority.UseFont = false;
			this.detailCell6.StylePriority.UsePadding = false;
			this.detailCell6.StylePriority.UseTextAlignment = false;
			this.detailCell6.Text = StringTable.Get(300325);
			this.detailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailCell6.Weight = 1.0228168017926276D;
			// 
			// detailCell7
			// 
			this.detailCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(31621), StringTable.Get(217463))});
			this.detailCell7.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell7.Name = StringTable.Get(194603);
			this.detailCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
			this.detailCell7.StylePriority.UseFont = false;
			this.detailCell7.StylePriority.UsePadding = false;
			this.detailCell7.StylePriority.UseTextAlignment = false;
			this.detailCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.detailCell7.Weight = 0.5131708830937541D;
			// 
			// detailCell8
			// 
			this.detailCell8.Font = new System.Drawing.Font(StringTable.Get(189037), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.detailCell8.Name = StringTable.Get(191044);
			this.detailCell8.StylePriority.UseFont = false;
			this.detailCell8.StylePriority.UseTextAlignment = false;
			this.detailCell8.Text = StringTable.Get(301459);
			this.detailCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.detailCell8.Weight = 0.4532612815789404D;
			// 
			// parameter15
			// 
			this.parameter15.Description = StringTable.Get(188896);
			this.parameter15.Name = StringTable.Get(114638);
			this.parameter15.Visible = false;
			// 
			// titleLabel
			// 
			this.titleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(this.parameter8, StringTable.Get(3501), "")});
			this.titleLabel.Font = new System.Drawing.Font(StringTable.Get(189037), 12F);
			this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
			this.titleLabel.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 30.41665F);
			this.titleLabel.Name = StringTable.Get(190863);
			this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.titleLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.titleLabel.SizeF = new System.Drawing.SizeF(700.3435F, 20.00002F);
			this.titleLabel.StylePriority.UseFont = false;
			this.titleLabel.StylePriority.UseForeColor = false;
			this.titleLabel.StylePriority.UseTextAlignment = false;
			this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			// 
			// parameter8
			// 
			this.parameter8.Description = StringTable.Get(188896);
			this.parameter8.Name = StringTable.Get(114365);
			this.parameter8.Visible = false;
			// 
			// infoTable
			// 
			this.infoTable.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 164.2083F);
			this.infoTable.Name = StringTable.Get(195104);
			this.infoTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.infoRow1,
			this.infoRow2,
			this.infoRow3});
			this.infoTable.SizeF = new System.Drawing.SizeF(783.9996F, 75F);
			this.infoTable.StyleName = StringTable.Get(190288);
			// 
			// infoRow1
			// 
			this.infoRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.infoCaptionCell1,
			this.infoValueCell1});
			this.infoRow1.Name = StringTable.Get(188917);
			this.infoRow1.Weight = 1D;
			// 
			// infoRow2
			// 
			this.infoRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.infoCaptionCell2,
			this.infoValueCell2});
			this.infoRow2.Name = StringTable.Get(206777);
			this.infoRow2.Weight = 1D;
			// 
			// infoCaptionCell2
			// 
			this.infoCaptionCell2.Name = StringTable.Get(192395);
			this.infoCaptionCell2.StyleName = StringTable.Get(190288);
			this.infoCaptionCell2.StylePriority.UseBackColor = false;
			this.infoCaptionCell2.Text = StringTable.Get(221144);
			this.infoCaptionCell2.Weight = 0.488519584471807D;
			// 
			// infoRow3
			// 
			this.infoRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.infoCaptionCell3,
			this.infoValueCell3});
			this.infoRow3.Name = StringTable.Get(190432);
			this.infoRow3.Weight = 1D;
			// 
			// infoCaptionCell3
			// 
			this.infoCaptionCell3.Name = StringTable.Get(192445);
			this.infoCaptionCell3.StyleName = StringTable.Get(190288);
			this.infoCaptionCell3.StylePriority.UseBackColor = false;
			this.infoCaptionCell3.Text = StringTable.Get(221171);
			this.infoCaptionCell3.Weight = 0.488519584471807D;
			// 
			// infoValueCell3
			// 
			this.infoValueCell3.Name = StringTable.Get(195031);
			this.infoValueCell3.StyleName = StringTable.Get(189585);
			this.infoValueCell3.Text = StringTable.Get(325610);
			this.infoValueCell3.Weight = 2.511480415528193D;
			// 
			// bodyTextLabel
			// 
			this.bodyTextLabel.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bodyTextLabel.LocationFloat = new DevExpress.Utils.PointFloat(3.999941F, 2F);
			this.bodyTextLabel.Multiline = true;
			this.bodyTextLabel.Name = StringTable.Get(207866);
			this.bodyTextLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.bodyTextLabel.SizeF = new System.Drawing.SizeF(783.9998F, 84.16678F);
			this.bodyTextLabel.StyleName = StringTable.Get(191637);
			this.bodyTextLabel.StylePriority.UseFont = false;
			this.bodyTextLabel.Text = resources.GetString(StringTable.Get(325641));
			// 
			// evenStyle
			// 
			this.evenStyle.Font = new System.Drawing.Font(StringTable.Get(194792), 7.2F);
			this.evenStyle.Name = StringTable.Get(189942);
			this.evenStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// printedLabel
			// 
			this.printedLabel.Font = new System.Drawing.Font(StringTable.Get(194792), 7.8F);
			this.printedLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.printedLabel.Name = StringTable.Get(191489);
			this.printedLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.printedLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
			this.printedLabel.StylePriority.UseFont = false;
			this.printedLabel.Text = StringTable.Get(189487);
			// 
			// parameter12
			// 
			this.parameter12.Description = StringTable.Get(188896);
			this.parameter12.Name = StringTable.Get(116847);
			this.parameter12.Visible = false;
			// 
			// pageNumberInfo
			// 
			this.pageNumberInfo.Font = new System.Drawing.Font(StringTable.Get(194792), 7.8F);
			this.pageNumberInfo.LocationFloat = new DevExpress.Utils.PointFloat(721.3332F, 0F);
			this.pageNumberInfo.Name = StringTable.Get(191583);
			this.pageNumberInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.pageNumberInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
			this.pageNumberInfo.SizeF = new System.Drawing.SizeF(66.66656F, 13.33333F);
			this.pageNumberInfo.StylePriority.UseFont = false;
			// 
			// printedDateInfo
			// 
			this.printedDateInfo.Font = new System.Drawing.Font(StringTable.Get(194792), 7.8F);
			this.printedDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
			this.printedDateInfo.Name = StringTable.Get(191514);
			this.printedDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.printedDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.printedDateInfo.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
			this.printedDateInfo.StylePriority.UseFont = false;
			this.printedDateInfo.TextFormatString = StringTable.Get(103606);
			// 
			// letterLabel1
			// 
			this.letterLabel1.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.letterLabel1.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 66.33337F);
			this.letterLabel1.Name = StringTable.Get(190396);
			this.letterLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.letterLabel1.SizeF = new System.Drawing.SizeF(783.9998F, 20F);
			this.letterLabel1.StylePriority.UseFont = false;
			this.letterLabel1.StylePriority.UseTextAlignment = false;
			this.letterLabel1.Text = StringTable.Get(325670);
			this.letterLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// letterGroupHeader
			// 
			this.letterGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.letterLabel2,
			this.infoTable,
			this.letterLabel3,
			this.letterLabel4,
			this.letterLabel5,
			this.letterLabel6,
			this.letterLabel7,
			this.letterLabel8,
			this.headingLabel,
			this.letterLabel1});
			this.letterGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.letterGroupHeader.HeightF = 279.5834F;
			this.letterGroupHeader.Level = 1;
			this.letterGroupHeader.Name = StringTable.Get(207796);
			// 
			// letterLabel2
			// 
			this.letterLabel2.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Bold);
			this.letterLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 95.0833F);
			this.letterLabel2.Name = StringTable.Get(191141);
			this.letterLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.letterLabel2.SizeF = new System.Drawing.SizeF(100F, 20F);
			this.letterLabel2.StylePriority.UseFont = false;
			this.letterLabel2.StylePriority.UseTextAlignment = false;
			this.letterLabel2.Text = StringTable.Get(325842);
			this.letterLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// letterLabel3
			// 
			this.letterLabel3.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.letterLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 252.125F);
			this.letterLabel3.Name = StringTable.Get(190922);
			this.letterLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.letterLabel3.SizeF = new System.Drawing.SizeF(378.2917F, 20F);
			this.letterLabel3.StylePriority.UseFont = false;
			this.letterLabel3.StylePriority.UseTextAlignment = false;
			this.letterLabel3.Text = StringTable.Get(325863);
			this.letterLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// letterLabel4
			// 
			this.letterLabel4.Font = new System.Drawing.Font(StringTable.Get(194792), 9.75F);
			this.letterLabel4.LocationFloat = new DevExpress.Utils.PointFloat(292.7917F, 131.2083F);
			this.letterLabel4.Name = StringTable.Get(191907);
			this.letterLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.letterLabel4.SizeF = new System.Drawing.SizeF(105.375F, 23F);
			this.letterLabel4.StylePriority.UseFont = false;
			this.letterLabel4.StylePriority.UseTextAlignment = false;
			this.letterLabel4.Text = StringTable.Get(325940);
			this.letterLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// letterLabel5
			// 
			this.letterLabel5.Font = new System.Drawing.Font(StringTable.Get(194792), 9.75F, System.Drawing.FontStyle.Bold);
			this.letterLabel5.LocationFloat = new DevExpress.Utils.PointFloat(398.1666F, 131.2083F);
			this.letterLabel5.Name = StringTable.Get(210547);
			this.letterLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.letterLabel5.SizeF = new System.Drawing.SizeF(214.3334F, 23.00001F);
			this.letterLabel5.StylePriority.UseFont = false;
			this.letterLabel5.Text = StringTable.Get(276705);
			// 
			// letterLabel6
			// 
			this.letterLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(297627))});
			this.letterLabel6.Font = new System.Drawing.Font(StringTable.Get(194792), 9.75F, System.Drawing.FontStyle.Bold);
			this.letterLabel6.LocationFloat = new DevExpress.Utils.PointFloat(109.375F, 131.2083F);
			this.letterLabel6.Name = StringTable.Get(208128);
			this.letterLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.letterLabel6.SizeF = new System.Drawing.SizeF(101.0417F, 23.00001F);
			this.letterLabel6.StylePriority.UseFont = false;
			// 
			// letterLabel7
			// 
			this.letterLabel7.Font = new System.Drawing.Font(StringTable.Get(194792), 9.75F);
			this.letterLabel7.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 131.2083F);
			this.letterLabel7.Name = StringTable.Get(201400);
			this.letterLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.letterLabel7.SizeF = new System.Drawing.SizeF(105.375F, 23F);
			this.letterLabel7.StylePriority.UseFont = false;
			this.letterLabel7.StylePriority.UseTextAlignment = false;
			this.letterLabel7.Text = StringTable.Get(301198);
			this.letterLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// letterLabel8
			// 
			this.letterLabel8.Font = new System.Drawing.Font(StringTable.Get(194792), 9F);
			this.letterLabel8.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 36.50003F);
			this.letterLabel8.Name = StringTable.Get(201383);
			this.letterLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.letterLabel8.SizeF = new System.Drawing.SizeF(127.6666F, 20F);
			this.letterLabel8.StylePriority.UseFont = false;
			this.letterLabel8.StylePriority.UseTextAlignment = false;
			this.letterLabel8.Text = StringTable.Get(106660);
			this.letterLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// headingLabel
			// 
			this.headingLabel.Font = new System.Drawing.Font(StringTable.Get(194792), 9.75F, System.Drawing.FontStyle.Bold);
			this.headingLabel.LocationFloat = new DevExpress.Utils.PointFloat(168.75F, 11.99997F);
			this.headingLabel.Name = StringTable.Get(207885);
			this.headingLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.headingLabel.SizeF = new System.Drawing.SizeF(470.8333F, 19.79166F);
			this.headingLabel.StylePriority.UseFont = false;
			this.headingLabel.Text = StringTable.Get(325965);
			// 
			// fieldValueStyle
			// 
			this.fieldValueStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.fieldValueStyle.BorderColor = System.Drawing.Color.White;
			this.fieldValueStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.fieldValueStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.fieldValueStyle.BorderWidth = 1F;
			this.fieldValueStyle.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.fieldValueStyle.Name = StringTable.Get(189585);
			this.fieldValueStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// parameter18
			// 
			this.parameter18.Description = StringTable.Get(188896);
			this.parameter18.Name = StringTable.Get(114758);
			this.parameter18.Type = typeof(int);
			this.parameter18.ValueInfo = StringTable.Get(8237);
			this.parameter18.Visible = false;
			// 
			// titleTable
			// 
			this.titleTable.LocationFloat = new DevExpress.Utils.PointFloat(4.00002F, 0F);
			this.titleTable.Name = StringTable.Get(188278);
			this.titleTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.titleRow1,
			this.titleRow2});
			this.titleTable.SizeF = new System.Drawing.SizeF(784F, 40F);
			// 
			// titleRow1
			// 
			this.titleRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.titleCell1,
			this.titleCell2,
			this.titleCell3});
			this.titleRow1.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.titleRow1.Name = StringTable.Get(195121);
			this.titleRow1.StylePriority.UseFont = false;
			this.titleRow1.StylePriority.UseTextAlignment = false;
			this.titleRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.titleRow1.Weight = 0.8000003051758977D;
			// 
			// titleCell1
			// 
			this.titleCell1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.titleCell1.Name = StringTable.Get(194657);
			this.titleCell1.StylePriority.UseBackColor = false;
			this.titleCell1.Text = StringTable.Get(297735);
			this.titleCell1.Weight = 1.5D;
			// 
			// titleCell2
			// 
			this.titleCell2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.titleCell2.Name = StringTable.Get(194684);
			this.titleCell2.StylePriority.UseBackColor = false;
			this.titleCell2.StylePriority.UseTextAlignment = false;
			this.titleCell2.Text = StringTable.Get(297744);
			this.titleCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.titleCell2.Weight = 1.141262638325594D;
			// 
			// titleCell3
			// 
			this.titleCell3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.titleCell3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.titleDateInfo});
			this.titleCell3.Name = StringTable.Get(194630);
			this.titleCell3.StylePriority.UseBackColor = false;
			this.titleCell3.Text = StringTable.Get(194630);
			this.titleCell3.Weight = 0.358737361674406D;
			// 
			// titleDateInfo
			// 
			this.titleDateInfo.Font = new System.Drawing.Font(StringTable.Get(194792), 7.8F);
			this.titleDateInfo.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 5.000019F);
			this.titleDateInfo.Name = StringTable.Get(296649);
			this.titleDateInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.titleDateInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.titleDateInfo.SizeF = new System.Drawing.SizeF(66.67467F, 14.99999F);
			this.titleDateInfo.StylePriority.UseFont = false;
			this.titleDateInfo.StylePriority.UseTextAlignment = false;
			this.titleDateInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.titleDateInfo.TextFormatString = StringTable.Get(103606);
			// 
			// footerLabel3
			// 
			this.footerLabel3.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Bold);
			this.footerLabel3.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 170.6251F);
			this.footerLabel3.Name = StringTable.Get(206093);
			this.footerLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.footerLabel3.SizeF = new System.Drawing.SizeF(127.6664F, 19.16664F);
			this.footerLabel3.StyleName = StringTable.Get(191637);
			this.footerLabel3.StylePriority.UseFont = false;
			this.footerLabel3.Text = StringTable.Get(294174);
			// 
			// recipientGroupHeader
			// 
			this.recipientGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.recipientTable});
			this.recipientGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.recipientGroupHeader.HeightF = 121.88F;
			this.recipientGroupHeader.Level = 2;
			this.recipientGroupHeader.Name = StringTable.Get(189894);
			// 
			// oddStyle
			// 
			this.oddStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.oddStyle.Font = new System.Drawing.Font(StringTable.Get(194792), 7.2F);
			this.oddStyle.Name = StringTable.Get(189622);
			this.oddStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.oddStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// bottomMargin
			// 
			this.bottomMargin.HeightF = 7.291603F;
			this.bottomMargin.Name = StringTable.Get(188871);
			this.bottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.bottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// parameter19
			// 
			this.parameter19.Description = StringTable.Get(188896);
			this.parameter19.Name = StringTable.Get(156692);
			this.parameter19.Type = typeof(int);
			this.parameter19.ValueInfo = StringTable.Get(8237);
			this.parameter19.Visible = false;
			// 
			// plainStyle
			// 
			this.plainStyle.Name = StringTable.Get(191606);
			this.plainStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			// 
			// parameter9
			// 
			this.parameter9.Description = StringTable.Get(188896);
			this.parameter9.Name = StringTable.Get(119780);
			this.parameter9.Visible = false;
			// 
			// bodyTextStyle
			// 
			this.bodyTextStyle.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.bodyTextStyle.Name = StringTable.Get(191637);
			this.bodyTextStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// footerLabel2
			// 
			this.footerLabel2.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Bold);
			this.footerLabel2.LocationFloat = new DevExpress.Utils.PointFloat(4.000235F, 120.6251F);
			this.footerLabel2.Name = StringTable.Get(206639);
			this.footerLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.footerLabel2.SizeF = new System.Drawing.SizeF(624.0676F, 20F);
			this.footerLabel2.StyleName = StringTable.Get(191637);
			this.footerLabel2.StylePriority.UseFont = false;
			this.footerLabel2.Text = StringTable.Get(296555);
			// 
			// parameter3
			// 
			this.parameter3.Description = StringTable.Get(188896);
			this.parameter3.Name = StringTable.Get(114216);
			this.parameter3.Type = typeof(bool);
			this.parameter3.ValueInfo = StringTable.Get(190323);
			this.parameter3.Visible = false;
			// 
			// tableHeaderStyle
			// 
			this.tableHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(101)))), ((int)(((byte)(138)))));
			this.tableHeaderStyle.BorderColor = System.Drawing.Color.GhostWhite;
			this.tableHeaderStyle.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.tableHeaderStyle.BorderWidth = 1F;
			this.tableHeaderStyle.Font = new System.Drawing.Font(StringTable.Get(189037), 9F);
			this.tableHeaderStyle.ForeColor = System.Drawing.Color.White;
			this.tableHeaderStyle.Name = StringTable.Get(189919);
			this.tableHeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// parameter4
			// 
			this.parameter4.Description = StringTable.Get(188896);
			this.parameter4.Name = StringTable.Get(114235);
			this.parameter4.Visible = false;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.printedLabel,
			this.printedDateInfo,
			this.timeLabel,
			this.printedTimeInfo,
			this.pageLabel,
			this.pageNumberInfo});
			this.pageFooter.HeightF = 21.66665F;
			this.pageFooter.Name = StringTable.Get(189235);
			// 
			// timeLabel
			// 
			this.timeLabel.Font = new System.Drawing.Font(StringTable.Get(194792), 7.8F);
			this.timeLabel.LocationFloat = new DevExpress.Utils.PointFloat(294.1977F, 0F);
			this.timeLabel.Name = StringTable.Get(189568);
			this.timeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.timeLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
			this.timeLabel.StylePriority.UseFont = false;
			this.timeLabel.Text = StringTable.Get(189387);
			// 
			// printedTimeInfo
			// 
			this.printedTimeInfo.Font = new System.Drawing.Font(StringTable.Get(194792), 7.8F);
			this.printedTimeInfo.LocationFloat = new DevExpress.Utils.PointFloat(354.1977F, 0F);
			this.printedTimeInfo.Name = StringTable.Get(191541);
			this.printedTimeInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.printedTimeInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.printedTimeInfo.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
			this.printedTimeInfo.StylePriority.UseFont = false;
			this.printedTimeInfo.TextFormatString = StringTable.Get(189404);
			// 
			// outerGroupHeader
			// 
			this.outerGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.outerGroupHeader.HeightF = 0F;
			this.outerGroupHeader.Level = 5;
			this.outerGroupHeader.Name = StringTable.Get(193254);
			// 
			// peachStyle
			// 
			this.peachStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.peachStyle.Font = new System.Drawing.Font(StringTable.Get(194792), 7.2F);
			this.peachStyle.Name = StringTable.Get(189768);
			// 
			// parameter13
			// 
			this.parameter13.Description = StringTable.Get(188896);
			this.parameter13.Name = StringTable.Get(114576);
			this.parameter13.Visible = false;
			// 
			// fieldCaptionStyle
			// 
			this.fieldCaptionStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(212)))), ((int)(((byte)(212)))));
			this.fieldCaptionStyle.BorderColor = System.Drawing.Color.White;
			this.fieldCaptionStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.fieldCaptionStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.fieldCaptionStyle.BorderWidth = 1F;
			this.fieldCaptionStyle.Font = new System.Drawing.Font(StringTable.Get(189037), 9F, System.Drawing.FontStyle.Bold);
			this.fieldCaptionStyle.Name = StringTable.Get(190288);
			this.fieldCaptionStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
			this.fieldCaptionStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// parameter2
			// 
			this.parameter2.Description = StringTable.Get(188896);
			this.parameter2.Name = StringTable.Get(191660);
			this.parameter2.Visible = false;
			// 
			// parameter5
			// 
			this.parameter5.Description = StringTable.Get(188896);
			this.parameter5.Name = StringTable.Get(114264);
			this.parameter5.Visible = false;
			// 
			// footerLabel1
			// 
			this.footerLabel1.Font = new System.Drawing.Font(StringTable.Get(194792), 9F);
			this.footerLabel1.LocationFloat = new DevExpress.Utils.PointFloat(3.999933F, 89.66678F);
			this.footerLabel1.Name = StringTable.Get(210841);
			this.footerLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.footerLabel1.SizeF = new System.Drawing.SizeF(100F, 20F);
			this.footerLabel1.StylePriority.UseFont = false;
			this.footerLabel1.StylePriority.UseTextAlignment = false;
			this.footerLabel1.Text = StringTable.Get(296668);
			this.footerLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// parameter6
			// 
			this.parameter6.Description = StringTable.Get(188896);
			this.parameter6.Name = StringTable.Get(114293);
			this.parameter6.Visible = false;
			// 
			// letterGroupFooter
			// 
			this.letterGroupFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.signaturePictureBox,
			this.signatureLabel,
			this.footerLabel1,
			this.bodyTextLabel,
			this.footerLabel2,
			this.footerLabel3});
			this.letterGroupFooter.HeightF = 229.0418F;
			this.letterGroupFooter.Level = 1;
			this.letterGroupFooter.Name = StringTable.Get(196418);
			this.letterGroupFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
			// 
			// signaturePictureBox
			// 
			this.signaturePictureBox.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
			this.signaturePictureBox.LocationFloat = new DevExpress.Utils.PointFloat(4.375F, 146.375F);
			this.signaturePictureBox.Name = StringTable.Get(297041);
			this.signaturePictureBox.SizeF = new System.Drawing.SizeF(100F, 23F);
			this.signaturePictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// signatureLabel
			// 
			this.signatureLabel.Font = new System.Drawing.Font(StringTable.Get(194792), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.signatureLabel.LocationFloat = new DevExpress.Utils.PointFloat(132.7917F, 171.7918F);
			this.signatureLabel.Name = StringTable.Get(297006);
			this.signatureLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.signatureLabel.SizeF = new System.Drawing.SizeF(492.6F, 18F);
			this.signatureLabel.StylePriority.UseFont = false;
			this.signatureLabel.StylePriority.UseTextAlignment = false;
			this.signatureLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// parameter14
			// 
			this.parameter14.Description = StringTable.Get(188896);
			this.parameter14.Name = StringTable.Get(114601);
			this.parameter14.Visible = false;
			// 
			// topMarginLine
			// 
			this.topMarginLine.BackColor = System.Drawing.Color.Transparent;
			this.topMarginLine.ForeColor = System.Drawing.Color.Gray;
			this.topMarginLine.LocationFloat = new DevExpress.Utils.PointFloat(4.000267F, 75F);
			this.topMarginLine.Name = StringTable.Get(189974);
			this.topMarginLine.SizeF = new System.Drawing.SizeF(783.9998F, 10F);
			this.topMarginLine.StylePriority.UseBackColor = false;
			this.topMarginLine.StylePriority.UseForeColor = false;
			// 
			// titleGroupHeader
			// 
			this.titleGroupHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.titleTable});
			this.titleGroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
			new DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.titleGroupHeader.HeightF = 40.62498F;
			this.titleGroupHeader.Level = 3;
			this.titleGroupHeader.Name = StringTable.Get(192672);
			this.titleGroupHeader.RepeatEveryPage = true;
			// 
			// parameter7
			// 
			this.parameter7.Description = StringTable.Get(188896);
			this.parameter7.Name = StringTable.Get(114322);
			this.parameter7.Visible = false;
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(717.9999F, 14.99999F);
			this.logoPictureBox.Name = StringTable.Get(190880);
			this.logoPictureBox.SizeF = new System.Drawing.SizeF(70F, 50F);
			this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			// 
			// parameter11
			// 
			this.parameter11.Description = StringTable.Get(188896);
			this.parameter11.Name = StringTable.Get(116826);
			this.parameter11.Visible = false;
			// 
			// topMargin
			// 
			this.topMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.titleLabel,
			this.topMarginLine,
			this.logoPictureBox});
			this.topMargin.HeightF = 85F;
			this.topMargin.Name = StringTable.Get(188852);
			this.topMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.topMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// parameter20
			// 
			this.parameter20.Description = StringTable.Get(188896);
			this.parameter20.Name = StringTable.Get(28389);
			this.parameter20.Visible = false;
			// 
			// parameter21
			// 
			this.parameter21.Description = StringTable.Get(188896);
			this.parameter21.Name = StringTable.Get(114781);
			this.parameter21.Visible = false;
			// 
			// parameter22
			// 
			this.parameter22.Description = StringTable.Get(188896);
			this.parameter22.Name = StringTable.Get(98019);
			this.parameter22.Visible = false;
			// 
			// parameter23
			// 
			this.parameter23.Description = StringTable.Get(188896);
			this.parameter23.Name = StringTable.Get(137525);
			this.parameter23.Visible = false;
			// 
			// parameter24
			// 
			this.parameter24.Description = StringTable.Get(188896);
			this.parameter24.Name = StringTable.Get(137492);
			this.parameter24.Visible = false;
			// 
			// parameter25
			// 
			this.parameter25.Description = StringTable.Get(136957);
			this.parameter25.Name = StringTable.Get(136957);
			this.parameter25.Type = typeof(int);
			this.parameter25.ValueInfo = StringTable.Get(8237);
			this.parameter25.Visible = false;
			// 
			// parameter26
			// 
			this.parameter26.Description = StringTable.Get(156511);
			this.parameter26.Name = StringTable.Get(156511);
			this.parameter26.Visible = false;
			// 
			// RptRTADestatSetupLetter
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.detail,
			this.topMargin,
			this.bottomMargin,
			this.recipientGroupHeader,
			this.outerGroupHeader,
			this.letterGroupHeader,
			this.columnsGroupHeader,
			this.titleGroupHeader,
			this.contactGroupHeader,
			this.letterGroupFooter,
			this.pageFooter});
			this.Margins = new System.Drawing.Printing.Margins(27, 11, 85, 7);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
			this.parameter1,
			this.parameter2,
			this.parameter3,
			this.parameter4,
			this.parameter5,
			this.parameter6,
			this.parameter7,
			this.parameter8,
			this.parameter9,
			this.parameter10,
			this.parameter11,
			this.parameter12,
			this.parameter13,
			this.parameter14,
			this.parameter15,
			this.parameter16,
			this.parameter17,
			this.parameter18,
			this.parameter19,
			this.parameter20,
			this.parameter21,
			this.parameter22,
			this.parameter23,
			this.parameter24,
			this.parameter25,
			this.parameter26});
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
			this.oddStyle,
			this.yellowStyle,
			this.peachStyle,
			this.evenStyle,
			this.fieldValueStyle,
			this.fieldCaptionStyle,
			this.orangeStyle,
			this.tableHeaderStyle,
			this.plainStyle,
			this.bodyTextStyle});
			this.Version = StringTable.Get(188965);
			((System.ComponentModel.ISupportInitialize)(this.contactTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recipientTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headerTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.titleTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

    }
}
