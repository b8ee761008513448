/*
 * Builds the full layout of a DevExpress XtraReport printed as a letter. InitializeComponent
 * creates every band, table, label, style and parameter, sets their geometry and data bindings,
 * and then attaches the bands, hidden parameters and stylesheet to the report. Records pass
 * through six nested group headers into a three-row detail table. Five of those headers group on
 * one shared field and one groups on a second field. The level-1 group ends with a footer that
 * breaks the page, so each letter starts fresh. The fields declared below hold these controls and
 * stay null until InitializeComponent has run.
 */
using BelmeRa.BLL;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;

namespace BelmeRa.Report.Rpt.MainReports.Letters
{
	public partial class RptClientDematRejection : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Works in three phases. It first constructs every object, then configures each one while
		/// the seven tables and the report are inside BeginInit/EndInit, and finally registers
		/// bands, parameters and the stylesheet before closing those brackets in the same order.
		/// Tables refer to styles by string key before the styles join the stylesheet, so each key
		/// must equal that style's Name; for example, detailTable's style key matches tableStyle's.
		/// Every data binding passes the same bound-property key, with a data field or a parameter
		/// as its source. The page is A4, 827 by 1169 report units, with left, right, top and
		/// bottom margins of 24, 11, 85 and 6.
		/// </summary>
		private void InitializeComponent()
		{
			this.detailTable = new global::DevExpress.XtraReports.UI.XRTable();
			this.detailRow1 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.detailCell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell3 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell4 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell5 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell6 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell7 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell8 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell9 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailCell10 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailRow2 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.detailRow2Cell = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.detailRow3 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.detailRow3Cell = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.columnHeaderBand = new global::DevExpress.XtraReports.UI.GroupHeaderBand();
			this.columnHeaderTable = new global::DevExpress.XtraReports.UI.XRTable();
			this.columnHeaderRow1 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.headerCell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell3 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell4 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell5 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell6 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell7 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell8 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell9 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.headerCell10 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.columnHeaderRow2 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.headerRow2Cell = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.parameter1 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.addressGroupHeader = new global::DevExpress.XtraReports.UI.GroupHeaderBand();
			this.addressTable = new global::DevExpress.XtraReports.UI.XRTable();
			this.addressRow1 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.addressCell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.addressRow2 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.addressCell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.addressRow3 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.addressCell3 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.addressRow4 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.addressCell4 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.addressRow5 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.addressCell5 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.addressRow6 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.addressCell6 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.yellowStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.bodyLabel2 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.groupHeaderStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter2 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.bottomMarginBand = new global::DevExpress.XtraReports.UI.BottomMarginBand();
			this.labelStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter3 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.peachStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.pageFooterLabel1 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.parameter4 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.groupRow2 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.groupRow2Cell = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.firstCaptionLabel = new global::DevExpress.XtraReports.UI.XRLabel();
			this.parameter5 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.detailBand = new global::DevExpress.XtraReports.UI.DetailBand();
			this.letterHeaderBand = new global::DevExpress.XtraReports.UI.GroupHeaderBand();
			this.hiddenTable = new global::DevExpress.XtraReports.UI.XRTable();
			this.hiddenRow = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.hiddenCell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.hiddenCell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.bodyLabel1 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.secondValueLabel = new global::DevExpress.XtraReports.UI.XRLabel();
			this.secondCaptionLabel = new global::DevExpress.XtraReports.UI.XRLabel();
			this.firstValueLabel = new global::DevExpress.XtraReports.UI.XRLabel();
			this.toLabel = new global::DevExpress.XtraReports.UI.XRLabel();
			this.letterTitleLabel = new global::DevExpress.XtraReports.UI.XRLabel();
			this.repeatedGroupHeader = new global::DevExpress.XtraReports.UI.GroupHeaderBand();
			this.groupTable = new global::DevExpress.XtraReports.UI.XRTable();
			this.groupRow1 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.groupCell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.groupCell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.groupCell3 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.groupPageInfo = new global::DevExpress.XtraReports.UI.XRPageInfo();
			this.clientCell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.clientRow2 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.clientCell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.parameter6 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.topHeaderLabel = new global::DevExpress.XtraReports.UI.XRLabel();
			this.parameter7 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.clientGroupHeader = new global::DevExpress.XtraReports.UI.GroupHeaderBand();
			this.clientLine = new global::DevExpress.XtraReports.UI.XRLine();
			this.clientTable = new global::DevExpress.XtraReports.UI.XRTable();
			this.clientRow1 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.clientRow3 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.clientCell3 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.pageFooterLabel3 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.parameter8 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.emptyGroupHeader = new global::DevExpress.XtraReports.UI.GroupHeaderBand();
			this.groupFooter = new global::DevExpress.XtraReports.UI.GroupFooterBand();
			this.footerTable = new global::DevExpress.XtraReports.UI.XRTable();
			this.footerRow1 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.footerRow1Cell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow1Cell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow2 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.footerRow2Cell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow2Cell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow3 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.footerRow3Cell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow3Cell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow4 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.footerRow4Cell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow4Cell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow5 = new global::DevExpress.XtraReports.UI.XRTableRow();
			this.footerRow5Cell1 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerRow5Cell2 = new global::DevExpress.XtraReports.UI.XRTableCell();
			this.footerLabel1 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.footerLabel2 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.footerPictureBox = new global::DevExpress.XtraReports.UI.XRPictureBox();
			this.footerLine = new global::DevExpress.XtraReports.UI.XRLine();
			this.parameter9 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.pageFooterLabel2 = new global::DevExpress.XtraReports.UI.XRLabel();
			this.logoPictureBox = new global::DevExpress.XtraReports.UI.XRPictureBox();
			this.parameter10 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter11 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.tableHeaderStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter12 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.pageFooterInfo2 = new global::DevExpress.XtraReports.UI.XRPageInfo();
			this.noPaddingStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.parameter13 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.pageFooterInfo1 = new global::DevExpress.XtraReports.UI.XRPageInfo();
			this.pageFooterInfo3 = new global::DevExpress.XtraReports.UI.XRPageInfo();
			this.parameter14 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.pageFooterBand = new global::DevExpress.XtraReports.UI.PageFooterBand();
			this.evenStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.tableStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.topMarginLine = new global::DevExpress.XtraReports.UI.XRLine();
			this.parameter15 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter16 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter17 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter18 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter19 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.greyStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.orangeStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.oddStyle = new global::DevExpress.XtraReports.UI.XRControlStyle();
			this.topMarginBand = new global::DevExpress.XtraReports.UI.TopMarginBand();
			this.parameter20 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter21 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter22 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter23 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter24 = new global::DevExpress.XtraReports.Parameters.Parameter();
			this.parameter25 = new global::DevExpress.XtraReports.Parameters.Parameter();
			((global::System.ComponentModel.ISupportInitialize)this.detailTable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.columnHeaderTable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.addressTable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.hiddenTable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupTable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.clientTable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.footerTable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this).BeginInit();
			((global::DevExpress.XtraReports.UI.XRControl)this.detailTable).EvenStyleName = StringTable.Get(189942);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailTable).LocationFloat = new global::DevExpress.Utils.PointFloat(4.000267f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailTable).Name = StringTable.Get(189751);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailTable).OddStyleName = StringTable.Get(189622);
			this.detailTable.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[]
			{
				this.detailRow1,
				this.detailRow2,
				this.detailRow3
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailTable).SizeF = new global::System.Drawing.SizeF(784.9164f, 60f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailTable).StyleName = StringTable.Get(97024);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailTable).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailTable).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.detailRow1.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.detailCell1,
				this.detailCell2,
				this.detailCell3,
				this.detailCell4,
				this.detailCell5,
				this.detailCell6,
				this.detailCell7,
				this.detailCell8,
				this.detailCell9,
				this.detailCell10
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow1).Name = StringTable.Get(188767);
			this.detailRow1.Weight = 0.8;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell1).DataBindings;
			bindingCollection.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(226415))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell1).Name = StringTable.Get(188827);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell1).StylePriority.UsePadding = false;
			this.detailCell1.Weight = 0.14741729478805413;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection2 = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell2).DataBindings;
			bindingCollection2.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(31573))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell2).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell2).Name = StringTable.Get(188995);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell2).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell2).Text = StringTable.Get(188995);
			this.detailCell2.Weight = 0.32395368152272;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection3 = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell3).DataBindings;
			bindingCollection3.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(31592))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell3).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell3).Name = StringTable.Get(188742);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell3).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell3).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell3).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell3).Text = StringTable.Get(188742);
			this.detailCell3.Weight = 0.6372927585939425;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection4 = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell4).DataBindings;
			bindingCollection4.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(46027))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell4).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell4).Name = StringTable.Get(188940);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell4).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell4).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell4).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell4).Text = StringTable.Get(188940);
			this.detailCell4.Weight = 0.25804454057376913;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection5 = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell5).DataBindings;
			bindingCollection5.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(72939))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell5).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell5).Name = StringTable.Get(189208);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell5).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell5).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell5).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell5).Text = StringTable.Get(189208);
			this.detailCell5.Weight = 0.25353801895828465;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection6 = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).DataBindings;
			global::DevExpress.XtraReports.UI.XRBinding[] bindings6 = new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(73247), StringTable.Get(185176))
			};
			bindingCollection6.AddRange(bindings6);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).Name = StringTable.Get(191019);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).SnapLineMargin = new global::DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).Text = StringTable.Get(191019);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell6).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.detailCell6.Weight = 0.195272670626584;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection7 = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).DataBindings;
			global::DevExpress.XtraReports.UI.XRBinding[] bindings7 = new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(73165), StringTable.Get(185176))
			};
			bindingCollection7.AddRange(bindings7);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).Name = StringTable.Get(194657);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).Text = StringTable.Get(194657);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell7).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.detailCell7.Weight = 0.2154967581190169;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection8 = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).DataBindings;
			global::DevExpress.XtraReports.UI.XRBinding[] bindings8 = new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(73095), StringTable.Get(185176))
			};
			bindingCollection8.AddRange(bindings8);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).Name = StringTable.Get(194630);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).Text = StringTable.Get(194630);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell8).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.detailCell8.Weight = 0.20825302146668076;
			global::DevExpress.XtraReports.UI.XRBindingCollection bindingCollection9 = ((global::DevExpress.XtraReports.UI.XRControl)this.detailCell9).DataBindings;
			global::DevExpress.XtraReports.UI.XRBinding[] bindings9 = new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(194711), StringTable.Get(103606))
			};
			bindingCollection9.AddRange(bindings9);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell9).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell9).Name = StringTable.Get(191044);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell9).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell9).SnapLineMargin = new global::DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell9).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell9).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell9).Text = StringTable.Get(191044);
			this.detailCell9.Weight = 0.2546257160470652;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell10).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(40643))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell10).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell10).Name = StringTable.Get(190629);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell10).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(3, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell10).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell10).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailCell10).Text = StringTable.Get(190629);
			this.detailCell10.Weight = 0.23496184344148419;
			this.detailRow2.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.detailRow2Cell
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2).Name = StringTable.Get(188917);
			this.detailRow2.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2Cell).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(194759))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2Cell).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2Cell).Name = StringTable.Get(190358);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2Cell).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2Cell).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2Cell).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2Cell).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow2Cell).Text = StringTable.Get(190358);
			this.detailRow2Cell.Weight = 2.3622307462281142;
			this.detailRow3.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.detailRow3Cell
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3).Name = StringTable.Get(199721);
			this.detailRow3.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3Cell).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(48181))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3Cell).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRLabel)this.detailRow3Cell).Multiline = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3Cell).Name = StringTable.Get(194923);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3Cell).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3Cell).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3Cell).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3Cell).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailRow3Cell).Text = StringTable.Get(194923);
			this.detailRow3Cell.Weight = 2.3622307462281142;
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderBand).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.columnHeaderTable
			});
			this.columnHeaderBand.GroupFields.AddRange(new global::DevExpress.XtraReports.UI.GroupField[]
			{
				new global::DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), global::DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderBand).HeightF = 40f;
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderBand).Name = StringTable.Get(190897);
			this.columnHeaderBand.RepeatEveryPage = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderTable).LocationFloat = new global::DevExpress.Utils.PointFloat(4.000258f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderTable).Name = StringTable.Get(189989);
			this.columnHeaderTable.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[]
			{
				this.columnHeaderRow1,
				this.columnHeaderRow2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderTable).SizeF = new global::System.Drawing.SizeF(787.9998f, 40f);
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderTable).StyleName = StringTable.Get(189919);
			this.columnHeaderRow1.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.headerCell1,
				this.headerCell2,
				this.headerCell3,
				this.headerCell4,
				this.headerCell5,
				this.headerCell6,
				this.headerCell7,
				this.headerCell8,
				this.headerCell9,
				this.headerCell10
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderRow1).Name = StringTable.Get(190432);
			this.columnHeaderRow1.Weight = 0.7999996948243352;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell1).Name = StringTable.Get(192497);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell1).Text = StringTable.Get(297267);
			this.headerCell1.Weight = 0.1622544406739861;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell2).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell2).Name = StringTable.Get(192606);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell2).Text = StringTable.Get(297280);
			this.headerCell2.Weight = 0.35655868382067146;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell3).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell3).Name = StringTable.Get(192265);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell3).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell3).Text = StringTable.Get(196329);
			this.headerCell3.Weight = 0.7014344835512;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell4).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell4).Name = StringTable.Get(192090);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell4).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell4).Text = StringTable.Get(297295);
			this.headerCell4.Weight = 0.2840162246606043;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell5).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell5).Name = StringTable.Get(192395);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell5).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell5).Text = StringTable.Get(297308);
			this.headerCell5.Weight = 0.27905597133216914;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).Name = StringTable.Get(194732);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(3, 5, 3, 3, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).SnapLineMargin = new global::DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).Text = StringTable.Get(297325);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell6).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.headerCell6.Weight = 0.21492634346560144;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell7).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell7).Name = StringTable.Get(192167);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell7).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 3, 3, 3, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell7).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell7).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell7).Text = StringTable.Get(313469);
			this.headerCell7.Weight = 0.2371855699771081;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell8).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell8).Name = StringTable.Get(192034);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell8).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 3, 3, 3, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell8).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell8).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell8).Text = StringTable.Get(297338);
			this.headerCell8.Weight = 0.22921277318714545;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell9).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell9).Name = StringTable.Get(192445);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell9).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 3, 3, 3, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell9).SnapLineMargin = new global::DevExpress.XtraPrinting.PaddingInfo(6, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell9).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell9).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell9).Text = StringTable.Get(297351);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell9).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.headerCell9.Weight = 0.28025356427555015;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell10).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell10).Name = StringTable.Get(191880);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell10).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerCell10).Text = StringTable.Get(297360);
			this.headerCell10.Weight = 0.27040883772462926;
			this.columnHeaderRow2.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.headerRow2Cell
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.columnHeaderRow2).Name = StringTable.Get(190006);
			this.columnHeaderRow2.Weight = 0.7999996948243353;
			((global::DevExpress.XtraReports.UI.XRControl)this.headerRow2Cell).Name = StringTable.Get(194603);
			((global::DevExpress.XtraReports.UI.XRControl)this.headerRow2Cell).Text = StringTable.Get(313482);
			this.headerRow2Cell.Weight = 2.7074656800839842;
			this.parameter1.Description = StringTable.Get(188896);
			this.parameter1.Name = StringTable.Get(116847);
			this.parameter1.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressGroupHeader).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.addressTable
			});
			this.addressGroupHeader.GroupFields.AddRange(new global::DevExpress.XtraReports.UI.GroupField[]
			{
				new global::DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), global::DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressGroupHeader).HeightF = 120f;
			this.addressGroupHeader.Level = 2;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressGroupHeader).Name = StringTable.Get(189894);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).LocationFloat = new global::DevExpress.Utils.PointFloat(4.000267f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).Name = StringTable.Get(189957);
			this.addressTable.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[]
			{
				this.addressRow1,
				this.addressRow2,
				this.addressRow3,
				this.addressRow4,
				this.addressRow5,
				this.addressRow6
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).SizeF = new global::System.Drawing.SizeF(783.9997f, 120f);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).StylePriority.UseBackColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressTable).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.addressRow1.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.addressCell1
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow1).Name = StringTable.Get(188366);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow1).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow1).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.addressRow1.Weight = 0.9845746130850503;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell1).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188389))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell1).Name = StringTable.Get(188578);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell1).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell1).Text = StringTable.Get(188578);
			this.addressCell1.Weight = 3.0;
			this.addressRow2.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.addressCell2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow2).Name = StringTable.Get(188680);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow2).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow2).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.addressRow2.Weight = 0.9845746130850503;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell2).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188468))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell2).Name = StringTable.Get(188655);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell2).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell2).Text = StringTable.Get(188655);
			this.addressCell2.Weight = 3.0;
			this.addressRow3.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.addressCell3
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow3).Name = StringTable.Get(188524);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow3).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow3).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.addressRow3.Weight = 0.9845746130850503;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell3).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188547))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell3).Name = StringTable.Get(188499);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell3).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell3).Text = StringTable.Get(188499);
			this.addressCell3.Weight = 3.0;
			this.addressRow4.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.addressCell4
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow4).Name = StringTable.Get(188445);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow4).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow4).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.addressRow4.Weight = 0.9845746130850503;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell4).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(227049))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell4).Name = StringTable.Get(188420);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell4).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell4).Text = StringTable.Get(188420);
			this.addressCell4.Weight = 3.0;
			this.addressRow5.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.addressCell5
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow5).Name = StringTable.Get(201704);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow5).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow5).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.addressRow5.Weight = 0.9845747069814043;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell5).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(188790))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell5).Name = StringTable.Get(190468);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell5).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell5).Text = StringTable.Get(190468);
			this.addressCell5.Weight = 3.0;
			this.addressRow6.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.addressCell6
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressRow6).Name = StringTable.Get(206777);
			this.addressRow6.Weight = 0.9845747069814043;
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell6).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(220574))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell6).Name = StringTable.Get(194576);
			((global::DevExpress.XtraReports.UI.XRControl)this.addressCell6).Text = StringTable.Get(194576);
			this.addressCell6.Weight = 3.0;
			this.yellowStyle.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
			this.yellowStyle.Name = StringTable.Get(189537);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).Font = new global::System.Drawing.Font(StringTable.Get(194792), 9f);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).LocationFloat = new global::DevExpress.Utils.PointFloat(4.00002f, 164.7084f);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).Name = StringTable.Get(190922);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).SizeF = new global::System.Drawing.SizeF(783.9998f, 20f);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).Text = StringTable.Get(313525);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel2).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupHeaderStyle.BackColor = global::System.Drawing.Color.FromArgb(212, 212, 212);
			this.groupHeaderStyle.BorderColor = global::System.Drawing.Color.White;
			this.groupHeaderStyle.BorderDashStyle = global::DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.groupHeaderStyle.Borders = global::DevExpress.XtraPrinting.BorderSide.Right | global::DevExpress.XtraPrinting.BorderSide.Bottom;
			this.groupHeaderStyle.BorderWidth = 1f;
			this.groupHeaderStyle.Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f, global::System.Drawing.FontStyle.Bold);
			this.groupHeaderStyle.Name = StringTable.Get(190288);
			this.groupHeaderStyle.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100f);
			this.groupHeaderStyle.TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.parameter2.Description = StringTable.Get(188896);
			this.parameter2.Name = StringTable.Get(114576);
			this.parameter2.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.bottomMarginBand).HeightF = 6.25f;
			((global::DevExpress.XtraReports.UI.XRControl)this.bottomMarginBand).Name = StringTable.Get(188871);
			((global::DevExpress.XtraReports.UI.XRControl)this.bottomMarginBand).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.bottomMarginBand).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.labelStyle.Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f);
			this.labelStyle.Name = StringTable.Get(191637);
			this.labelStyle.TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.parameter3.Description = StringTable.Get(188896);
			this.parameter3.Name = StringTable.Get(114638);
			this.parameter3.Visible = false;
			this.peachStyle.BackColor = global::System.Drawing.Color.FromArgb(255, 224, 192);
			this.peachStyle.Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.2f);
			this.peachStyle.Name = StringTable.Get(189768);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel1).Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel1).LocationFloat = new global::DevExpress.Utils.PointFloat(0f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel1).Name = StringTable.Get(191489);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel1).SizeF = new global::System.Drawing.SizeF(60f, 13.33333f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel1).Text = StringTable.Get(189487);
			this.parameter4.Description = StringTable.Get(188896);
			this.parameter4.Name = StringTable.Get(114392);
			this.parameter4.Visible = false;
			this.groupRow2.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.groupRow2Cell
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2).Name = StringTable.Get(188295);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupRow2.Weight = 0.8000003051758976;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2Cell).BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2Cell).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(22134))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2Cell).Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f, global::System.Drawing.FontStyle.Bold);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2Cell).Name = StringTable.Get(188341);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2Cell).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow2Cell).Text = StringTable.Get(188341);
			this.groupRow2Cell.Weight = 3.0;
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).Font = new global::System.Drawing.Font(StringTable.Get(194792), 9.75f);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).LocationFloat = new global::DevExpress.Utils.PointFloat(4.00002f, 85.54173f);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).Name = StringTable.Get(201400);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).SizeF = new global::System.Drawing.SizeF(114.75f, 20f);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).Text = StringTable.Get(297476);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstCaptionLabel).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.parameter5.Description = StringTable.Get(188896);
			this.parameter5.Name = StringTable.Get(114725);
			this.parameter5.Type = typeof(int);
			this.parameter5.ValueInfo = StringTable.Get(8237);
			this.parameter5.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailBand).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.detailTable
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.detailBand).HeightF = 61.87503f;
			((global::DevExpress.XtraReports.UI.XRControl)this.detailBand).Name = StringTable.Get(188248);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailBand).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.detailBand).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.TopLeft;
			((global::DevExpress.XtraReports.UI.XRControl)this.letterHeaderBand).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.hiddenTable,
				this.bodyLabel1,
				this.secondValueLabel,
				this.secondCaptionLabel,
				this.firstValueLabel,
				this.firstCaptionLabel,
				this.toLabel,
				this.letterTitleLabel,
				this.bodyLabel2
			});
			this.letterHeaderBand.Expanded = false;
			this.letterHeaderBand.GroupFields.AddRange(new global::DevExpress.XtraReports.UI.GroupField[]
			{
				new global::DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), global::DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.letterHeaderBand).HeightF = 191.6323f;
			this.letterHeaderBand.Level = 1;
			((global::DevExpress.XtraReports.UI.XRControl)this.letterHeaderBand).Name = StringTable.Get(207796);
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenTable).Font = new global::System.Drawing.Font(StringTable.Get(194792), 9f);
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenTable).LocationFloat = new global::DevExpress.Utils.PointFloat(0f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenTable).Name = StringTable.Get(206112);
			this.hiddenTable.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[]
			{
				this.hiddenRow
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenTable).SizeF = new global::System.Drawing.SizeF(177.2604f, 19.91759f);
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenTable).StylePriority.UseFont = false;
			this.hiddenRow.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.hiddenCell1,
				this.hiddenCell2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenRow).Name = StringTable.Get(203224);
			this.hiddenRow.Weight = 1.0863682112205009;
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenCell1).Name = StringTable.Get(297515);
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenCell1).Text = StringTable.Get(297515);
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenCell1).Visible = false;
			this.hiddenCell1.Weight = 1.03295185269155;
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenCell2).Name = StringTable.Get(297540);
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenCell2).Text = StringTable.Get(297540);
			((global::DevExpress.XtraReports.UI.XRControl)this.hiddenCell2).Visible = false;
			this.hiddenCell2.Weight = 1.1479097642264664;
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).LocationFloat = new global::DevExpress.Utils.PointFloat(4f, 128.2083f);
			this.bodyLabel1.Multiline = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).Name = StringTable.Get(190396);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).SizeF = new global::System.Drawing.SizeF(783.9998f, 20f);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).Text = StringTable.Get(313525);
			((global::DevExpress.XtraReports.UI.XRControl)this.bodyLabel1).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((global::DevExpress.XtraReports.UI.XRControl)this.secondValueLabel).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(297571))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.secondValueLabel).Font = new global::System.Drawing.Font(StringTable.Get(194792), 9.75f, global::System.Drawing.FontStyle.Bold);
			((global::DevExpress.XtraReports.UI.XRControl)this.secondValueLabel).LocationFloat = new global::DevExpress.Utils.PointFloat(341.9257f, 86.54169f);
			this.secondValueLabel.Multiline = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.secondValueLabel).Name = StringTable.Get(210547);
			((global::DevExpress.XtraReports.UI.XRControl)this.secondValueLabel).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.secondValueLabel).SizeF = new global::System.Drawing.SizeF(165.6153f, 20f);
			((global::DevExpress.XtraReports.UI.XRControl)this.secondValueLabel).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.secondCaptionLabel).Font = new global::System.Drawing.Font(StringTable.Get(194792), 9.75f);
			((global::DevExpress.XtraReports.UI.XRControl)this.secondCaptionLabel).LocationFloat = new global::DevExpress.Utils.PointFloat(258.5923f, 86.54175f);
			this.secondCaptionLabel.Multiline = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.secondCaptionLabel).Name = StringTable.Get(191907);
			((global::DevExpress.XtraReports.UI.XRControl)this.secondCaptionLabel).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.secondCaptionLabel).SizeF = new global::System.Drawing.SizeF(83.33336f, 20f);
			((global::DevExpress.XtraReports.UI.XRControl)this.secondCaptionLabel).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.secondCaptionLabel).Text = StringTable.Get(297598);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstValueLabel).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(StringTable.Get(3501), null, StringTable.Get(297627))
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.firstValueLabel).Font = new global::System.Drawing.Font(StringTable.Get(194792), 9.75f, global::System.Drawing.FontStyle.Bold);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstValueLabel).LocationFloat = new global::DevExpress.Utils.PointFloat(118.75f, 85.54173f);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstValueLabel).Name = StringTable.Get(208128);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstValueLabel).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstValueLabel).SizeF = new global::System.Drawing.SizeF(83.33337f, 20f);
			((global::DevExpress.XtraReports.UI.XRControl)this.firstValueLabel).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).Font = new global::System.Drawing.Font(StringTable.Get(194792), 9f);
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).LocationFloat = new global::DevExpress.Utils.PointFloat(4.00002f, 54.50002f);
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).Name = StringTable.Get(201383);
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).SizeF = new global::System.Drawing.SizeF(127.6667f, 20f);
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).Text = StringTable.Get(106660);
			((global::DevExpress.XtraReports.UI.XRControl)this.toLabel).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).Font = new global::System.Drawing.Font(StringTable.Get(194792), 9.75f, global::System.Drawing.FontStyle.Bold);
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).LocationFloat = new global::DevExpress.Utils.PointFloat(177.2604f, 21.00001f);
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).Name = StringTable.Get(207885);
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).SizeF = new global::System.Drawing.SizeF(470.8333f, 20f);
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).StylePriority.UseForeColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).Text = StringTable.Get(313650);
			((global::DevExpress.XtraReports.UI.XRControl)this.letterTitleLabel).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			((global::DevExpress.XtraReports.UI.XRControl)this.repeatedGroupHeader).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.groupTable
			});
			this.repeatedGroupHeader.GroupFields.AddRange(new global::DevExpress.XtraReports.UI.GroupField[]
			{
				new global::DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), global::DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.repeatedGroupHeader).HeightF = 88.125f;
			this.repeatedGroupHeader.Level = 3;
			((global::DevExpress.XtraReports.UI.XRControl)this.repeatedGroupHeader).Name = StringTable.Get(192672);
			this.repeatedGroupHeader.RepeatEveryPage = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupTable).Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupTable).LocationFloat = new global::DevExpress.Utils.PointFloat(4.00002f, 48.125f);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupTable).Name = StringTable.Get(188278);
			this.groupTable.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[]
			{
				this.groupRow1,
				this.groupRow2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.groupTable).SizeF = new global::System.Drawing.SizeF(784f, 40f);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupTable).StylePriority.UseFont = false;
			this.groupRow1.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.groupCell1,
				this.groupCell2,
				this.groupCell3
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow1).Name = StringTable.Get(195121);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow1).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupRow1).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.groupRow1.Weight = 0.8000003051758977;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell1).BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell1).Name = StringTable.Get(190029);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell1).StylePriority.UseBackColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell1).Text = StringTable.Get(297735);
			this.groupCell1.Weight = 2.2134885593336455;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell2).BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell2).Name = StringTable.Get(190836);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell2).StylePriority.UseBackColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell2).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell2).Text = StringTable.Get(297744);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell2).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.groupCell2.Weight = 0.3195148390166613;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell3).BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell3).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.groupPageInfo
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell3).Name = StringTable.Get(194684);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell3).StylePriority.UseBackColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupCell3).Text = StringTable.Get(190029);
			this.groupCell3.Weight = 0.4669966016496931;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).LocationFloat = new global::DevExpress.Utils.PointFloat(0f, 4.999987f);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).Name = StringTable.Get(296649);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.groupPageInfo.PageInfo = global::DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).SizeF = new global::System.Drawing.SizeF(66.67467f, 14.99999f);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupPageInfo).TextFormatString = StringTable.Get(103606);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell1).Name = StringTable.Get(190495);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell1).Text = StringTable.Get(190056);
			this.clientCell1.Weight = 3.0;
			this.clientRow2.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.clientCell2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.clientRow2).Name = StringTable.Get(191385);
			this.clientRow2.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell2).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(this.parameter6, StringTable.Get(3501), "")
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell2).Name = StringTable.Get(191410);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell2).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell2).Text = StringTable.Get(191410);
			this.clientCell2.Weight = 3.0;
			this.parameter6.Description = StringTable.Get(188896);
			this.parameter6.Name = StringTable.Get(118024);
			this.parameter6.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(this.parameter7, StringTable.Get(3501), "")
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).Font = new global::System.Drawing.Font(StringTable.Get(189037), 12f);
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).ForeColor = global::System.Drawing.Color.FromArgb(85, 101, 138);
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).LocationFloat = new global::DevExpress.Utils.PointFloat(4.000267f, 30.41665f);
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).Name = StringTable.Get(190863);
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).SizeF = new global::System.Drawing.SizeF(700.3435f, 20.00002f);
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).StylePriority.UseForeColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.topHeaderLabel).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.BottomLeft;
			this.parameter7.Description = StringTable.Get(188896);
			this.parameter7.Name = StringTable.Get(114365);
			this.parameter7.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientGroupHeader).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.clientLine,
				this.clientTable
			});
			this.clientGroupHeader.GroupFields.AddRange(new global::DevExpress.XtraReports.UI.GroupField[]
			{
				new global::DevExpress.XtraReports.UI.GroupField(StringTable.Get(192334), global::DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.clientGroupHeader).HeightF = 70.75f;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientGroupHeader).KeepTogether = true;
			this.clientGroupHeader.Level = 4;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientGroupHeader).Name = StringTable.Get(191158);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientLine).BackColor = global::System.Drawing.Color.Transparent;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientLine).ForeColor = global::System.Drawing.Color.Gray;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientLine).LocationFloat = new global::DevExpress.Utils.PointFloat(4.00002f, 60.75f);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientLine).Name = StringTable.Get(189022);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientLine).SizeF = new global::System.Drawing.SizeF(783.9998f, 10f);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientLine).StylePriority.UseBackColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientLine).StylePriority.UseForeColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientTable).Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientTable).LocationFloat = new global::DevExpress.Utils.PointFloat(4.00002f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientTable).Name = StringTable.Get(191183);
			this.clientTable.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[]
			{
				this.clientRow1,
				this.clientRow2,
				this.clientRow3
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.clientTable).SizeF = new global::System.Drawing.SizeF(783.9999f, 60f);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientTable).StylePriority.UseFont = false;
			this.clientRow1.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.clientCell1
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.clientRow1).Name = StringTable.Get(188603);
			this.clientRow1.Weight = 0.8;
			this.clientRow3.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.clientCell3
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.clientRow3).Name = StringTable.Get(191437);
			this.clientRow3.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell3).DataBindings.AddRange(new global::DevExpress.XtraReports.UI.XRBinding[]
			{
				new global::DevExpress.XtraReports.UI.XRBinding(this.parameter4, StringTable.Get(3501), "")
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell3).Name = StringTable.Get(191462);
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell3).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.clientCell3).Text = StringTable.Get(191462);
			this.clientCell3.Weight = 3.0;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel3).Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel3).LocationFloat = new global::DevExpress.Utils.PointFloat(654.6666f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel3).Name = StringTable.Get(191564);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel3).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel3).SizeF = new global::System.Drawing.SizeF(66.66663f, 13.33333f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel3).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel3).Text = StringTable.Get(189314);
			this.parameter8.Description = StringTable.Get(188896);
			this.parameter8.Name = StringTable.Get(114293);
			this.parameter8.Visible = false;
			this.emptyGroupHeader.Expanded = false;
			this.emptyGroupHeader.GroupFields.AddRange(new global::DevExpress.XtraReports.UI.GroupField[]
			{
				new global::DevExpress.XtraReports.UI.GroupField(StringTable.Get(192194), global::DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.emptyGroupHeader).HeightF = 0f;
			this.emptyGroupHeader.Level = 5;
			((global::DevExpress.XtraReports.UI.XRControl)this.emptyGroupHeader).Name = StringTable.Get(193254);
			((global::DevExpress.XtraReports.UI.XRControl)this.groupFooter).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.footerTable,
				this.footerLabel1,
				this.footerLabel2,
				this.footerPictureBox,
				this.footerLine
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.groupFooter).HeightF = 252.0416f;
			this.groupFooter.Level = 1;
			((global::DevExpress.XtraReports.UI.XRControl)this.groupFooter).Name = StringTable.Get(196418);
			this.groupFooter.PageBreak = global::DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerTable).EvenStyleName = StringTable.Get(189942);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerTable).LocationFloat = new global::DevExpress.Utils.PointFloat(3.33333f, 144.75f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerTable).Name = StringTable.Get(190562);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerTable).OddStyleName = StringTable.Get(189622);
			this.footerTable.Rows.AddRange(new global::DevExpress.XtraReports.UI.XRTableRow[]
			{
				this.footerRow1,
				this.footerRow2,
				this.footerRow3,
				this.footerRow4,
				this.footerRow5
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.footerTable).SizeF = new global::System.Drawing.SizeF(780.6665f, 99.99992f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerTable).StyleName = StringTable.Get(97024);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerTable).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerTable).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.footerRow1.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.footerRow1Cell1,
				this.footerRow1Cell2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1).Name = StringTable.Get(208732);
			this.footerRow1.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell1).Name = StringTable.Get(194896);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell1).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell1).Text = StringTable.Get(297759);
			this.footerRow1Cell1.Weight = 0.3669554299511494;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell2).Font = new global::System.Drawing.Font(StringTable.Get(189037), 8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell2).Name = StringTable.Get(194977);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell2).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow1Cell2).Text = StringTable.Get(297772);
			this.footerRow1Cell2.Weight = 4.6883867178913;
			this.footerRow2.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.footerRow2Cell1,
				this.footerRow2Cell2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2).Name = StringTable.Get(198274);
			this.footerRow2.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell1).Name = StringTable.Get(195261);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell1).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell1).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell1).Text = StringTable.Get(7757);
			this.footerRow2Cell1.Weight = 0.3429371342671401;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell2).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell2).Name = StringTable.Get(194950);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell2).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow2Cell2).Text = StringTable.Get(263103);
			this.footerRow2Cell2.Weight = 4.381524358189089;
			this.footerRow3.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.footerRow3Cell1,
				this.footerRow3Cell2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3).Name = StringTable.Get(191333);
			this.footerRow3.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRLabel)this.footerRow3Cell1).Multiline = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell1).Name = StringTable.Get(190735);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell1).ProcessNullValues = global::DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell1).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell1).Text = StringTable.Get(7757);
			this.footerRow3Cell1.Weight = 0.34293713426714034;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell2).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell2).Name = StringTable.Get(195031);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell2).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow3Cell2).Text = StringTable.Get(263471);
			this.footerRow3Cell2.Weight = 4.381524358189089;
			this.footerRow4.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.footerRow4Cell1,
				this.footerRow4Cell2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4).Name = StringTable.Get(191229);
			this.footerRow4.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell1).Name = StringTable.Get(195161);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell1).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell1).Text = StringTable.Get(7757);
			this.footerRow4Cell1.Weight = 0.34293713426714034;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell2).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell2).Name = StringTable.Get(195188);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell2).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow4Cell2).Text = StringTable.Get(263851);
			this.footerRow4Cell2.Weight = 4.381524358189089;
			this.footerRow5.Cells.AddRange(new global::DevExpress.XtraReports.UI.XRTableCell[]
			{
				this.footerRow5Cell1,
				this.footerRow5Cell2
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5).Name = StringTable.Get(191281);
			this.footerRow5.Weight = 0.8;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell1).Name = StringTable.Get(195004);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell1).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell1).Text = StringTable.Get(7757);
			this.footerRow5Cell1.Weight = 0.34293713426714034;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell2).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7.5f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell2).Name = StringTable.Get(190602);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell2).StylePriority.UsePadding = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerRow5Cell2).Text = StringTable.Get(264181);
			this.footerRow5Cell2.Weight = 4.381524358189089;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).LocationFloat = new global::DevExpress.Utils.PointFloat(2.291663f, 115.5416f);
			this.footerLabel1.Multiline = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).Name = StringTable.Get(207866);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).SizeF = new global::System.Drawing.SizeF(783.9998f, 20.66663f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).Text = StringTable.Get(297835);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel1).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).Font = new global::System.Drawing.Font(StringTable.Get(189037), 7f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).LocationFloat = new global::DevExpress.Utils.PointFloat(4.000092f, 15.29172f);
			this.footerLabel2.Multiline = true;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).Name = StringTable.Get(191141);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).SizeF = new global::System.Drawing.SizeF(783.9998f, 72.37495f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).StylePriority.UseTextAlignment = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).Text = StringTable.Get(297835);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLabel2).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.footerPictureBox.ImageAlignment = global::DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerPictureBox).LocationFloat = new global::DevExpress.Utils.PointFloat(4.999998f, 87.66667f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerPictureBox).Name = StringTable.Get(297041);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerPictureBox).SizeF = new global::System.Drawing.SizeF(100f, 23f);
			this.footerPictureBox.Sizing = global::DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerPictureBox).Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLine).BackColor = global::System.Drawing.Color.Transparent;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLine).ForeColor = global::System.Drawing.Color.Gray;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLine).LocationFloat = new global::DevExpress.Utils.PointFloat(0f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLine).Name = StringTable.Get(226803);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLine).SizeF = new global::System.Drawing.SizeF(783.9998f, 10f);
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLine).StylePriority.UseBackColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.footerLine).StylePriority.UseForeColor = false;
			this.parameter9.Description = StringTable.Get(188896);
			this.parameter9.Name = StringTable.Get(28406);
			this.parameter9.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel2).Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel2).LocationFloat = new global::DevExpress.Utils.PointFloat(294.1977f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel2).Name = StringTable.Get(189568);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel2).SizeF = new global::System.Drawing.SizeF(60f, 13.33333f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterLabel2).Text = StringTable.Get(189387);
			((global::DevExpress.XtraReports.UI.XRControl)this.logoPictureBox).LocationFloat = new global::DevExpress.Utils.PointFloat(717.9998f, 10.00001f);
			((global::DevExpress.XtraReports.UI.XRControl)this.logoPictureBox).Name = StringTable.Get(190880);
			((global::DevExpress.XtraReports.UI.XRControl)this.logoPictureBox).SizeF = new global::System.Drawing.SizeF(70f, 54.99999f);
			this.logoPictureBox.Sizing = global::DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
			this.parameter10.Description = StringTable.Get(188896);
			this.parameter10.Name = StringTable.Get(191660);
			this.parameter10.Visible = false;
			this.parameter11.Description = StringTable.Get(188896);
			this.parameter11.Name = StringTable.Get(156692);
			this.parameter11.Type = typeof(int);
			this.parameter11.ValueInfo = StringTable.Get(8237);
			this.parameter11.Visible = false;
			this.tableHeaderStyle.BackColor = global::System.Drawing.Color.FromArgb(85, 101, 138);
			this.tableHeaderStyle.BorderColor = global::System.Drawing.Color.GhostWhite;
			this.tableHeaderStyle.Borders = global::DevExpress.XtraPrinting.BorderSide.All;
			this.tableHeaderStyle.BorderWidth = 1f;
			this.tableHeaderStyle.Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f);
			this.tableHeaderStyle.ForeColor = global::System.Drawing.Color.White;
			this.tableHeaderStyle.Name = StringTable.Get(189919);
			this.tableHeaderStyle.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(3, 3, 3, 3, 100f);
			this.tableHeaderStyle.TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.parameter12.Description = StringTable.Get(188896);
			this.parameter12.Name = StringTable.Get(114322);
			this.parameter12.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo2).Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo2).LocationFloat = new global::DevExpress.Utils.PointFloat(354.1977f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo2).Name = StringTable.Get(191541);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo2).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.pageFooterInfo2.PageInfo = global::DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo2).SizeF = new global::System.Drawing.SizeF(57.5f, 13.33333f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo2).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo2).TextFormatString = StringTable.Get(189404);
			this.noPaddingStyle.Name = StringTable.Get(191606);
			this.noPaddingStyle.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
			this.parameter13.Description = StringTable.Get(188896);
			this.parameter13.Name = StringTable.Get(114264);
			this.parameter13.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo1).Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo1).LocationFloat = new global::DevExpress.Utils.PointFloat(60f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo1).Name = StringTable.Get(191514);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo1).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.pageFooterInfo1.PageInfo = global::DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo1).SizeF = new global::System.Drawing.SizeF(71.66667f, 13.33333f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo1).StylePriority.UseFont = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo1).TextFormatString = StringTable.Get(103606);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo3).Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.8f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo3).LocationFloat = new global::DevExpress.Utils.PointFloat(721.3332f, 0f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo3).Name = StringTable.Get(191583);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo3).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100f);
			this.pageFooterInfo3.PageInfo = global::DevExpress.XtraPrinting.PageInfo.DateTime;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo3).SizeF = new global::System.Drawing.SizeF(66.66656f, 13.33333f);
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterInfo3).StylePriority.UseFont = false;
			this.parameter14.Description = StringTable.Get(188896);
			this.parameter14.Name = StringTable.Get(114758);
			this.parameter14.Type = typeof(int);
			this.parameter14.ValueInfo = StringTable.Get(8237);
			this.parameter14.Visible = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterBand).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.pageFooterLabel1,
				this.pageFooterInfo1,
				this.pageFooterLabel2,
				this.pageFooterInfo2,
				this.pageFooterLabel3,
				this.pageFooterInfo3
			});
			this.pageFooterBand.Expanded = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterBand).HeightF = 22.70832f;
			((global::DevExpress.XtraReports.UI.XRControl)this.pageFooterBand).Name = StringTable.Get(189235);
			this.evenStyle.Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.2f);
			this.evenStyle.Name = StringTable.Get(189942);
			this.evenStyle.TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.tableStyle.Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.8f);
			this.tableStyle.Name = StringTable.Get(97024);
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginLine).BackColor = global::System.Drawing.Color.Transparent;
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginLine).ForeColor = global::System.Drawing.Color.Gray;
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginLine).LocationFloat = new global::DevExpress.Utils.PointFloat(4.000267f, 75f);
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginLine).Name = StringTable.Get(189974);
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginLine).SizeF = new global::System.Drawing.SizeF(783.9998f, 10f);
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginLine).StylePriority.UseBackColor = false;
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginLine).StylePriority.UseForeColor = false;
			this.parameter15.Description = StringTable.Get(188896);
			this.parameter15.Name = StringTable.Get(114601);
			this.parameter15.Visible = false;
			this.parameter16.Description = StringTable.Get(188896);
			this.parameter16.Name = StringTable.Get(119780);
			this.parameter16.Visible = false;
			this.parameter17.Description = StringTable.Get(188896);
			this.parameter17.Name = StringTable.Get(114216);
			this.parameter17.Type = typeof(bool);
			this.parameter17.ValueInfo = StringTable.Get(190323);
			this.parameter17.Visible = false;
			this.parameter18.Description = StringTable.Get(188896);
			this.parameter18.Name = StringTable.Get(114235);
			this.parameter18.Visible = false;
			this.parameter19.Description = StringTable.Get(188896);
			this.parameter19.Name = StringTable.Get(116826);
			this.parameter19.Visible = false;
			this.greyStyle.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
			this.greyStyle.BorderColor = global::System.Drawing.Color.White;
			this.greyStyle.BorderDashStyle = global::DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.greyStyle.Borders = global::DevExpress.XtraPrinting.BorderSide.Right | global::DevExpress.XtraPrinting.BorderSide.Bottom;
			this.greyStyle.BorderWidth = 1f;
			this.greyStyle.Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f);
			this.greyStyle.Name = StringTable.Get(189585);
			this.greyStyle.TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.orangeStyle.BackColor = global::System.Drawing.Color.FromArgb(255, 140, 0);
			this.orangeStyle.Font = new global::System.Drawing.Font(StringTable.Get(189037), 9f);
			this.orangeStyle.Name = StringTable.Get(189728);
			this.oddStyle.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
			this.oddStyle.Font = new global::System.Drawing.Font(StringTable.Get(194792), 7.2f);
			this.oddStyle.Name = StringTable.Get(189622);
			this.oddStyle.Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
			this.oddStyle.TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginBand).Controls.AddRange(new global::DevExpress.XtraReports.UI.XRControl[]
			{
				this.topHeaderLabel,
				this.topMarginLine,
				this.logoPictureBox
			});
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginBand).HeightF = 85f;
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginBand).Name = StringTable.Get(188852);
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginBand).Padding = new global::DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100f);
			((global::DevExpress.XtraReports.UI.XRControl)this.topMarginBand).TextAlignment = global::DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.parameter20.Description = StringTable.Get(188896);
			this.parameter20.Name = StringTable.Get(28389);
			this.parameter20.Visible = false;
			this.parameter21.Description = StringTable.Get(188896);
			this.parameter21.Name = StringTable.Get(114781);
			this.parameter21.Visible = false;
			this.parameter22.Name = StringTable.Get(137525);
			this.parameter22.Visible = false;
			this.parameter23.Name = StringTable.Get(137492);
			this.parameter23.Visible = false;
			this.parameter24.Description = StringTable.Get(136957);
			this.parameter24.Name = StringTable.Get(136957);
			this.parameter24.Type = typeof(int);
			this.parameter24.ValueInfo = StringTable.Get(8237);
			this.parameter24.Visible = false;
			this.parameter25.Description = StringTable.Get(156511);
			this.parameter25.Name = StringTable.Get(156511);
			this.parameter25.Visible = false;
			this.Bands.AddRange(new global::DevExpress.XtraReports.UI.Band[]
			{
				this.detailBand,
				this.topMarginBand,
				this.bottomMarginBand,
				this.addressGroupHeader,
				this.emptyGroupHeader,
				this.letterHeaderBand,
				this.columnHeaderBand,
				this.repeatedGroupHeader,
				this.clientGroupHeader,
				this.groupFooter,
				this.pageFooterBand
			});
			this.Margins = new global::DevExpress.Drawing.DXMargins(24, 11, 85, 6);
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.PaperKind = global::DevExpress.Drawing.Printing.DXPaperKind.A4;
			this.Parameters.AddRange(new global::DevExpress.XtraReports.Parameters.Parameter[]
			{
				this.parameter9,
				this.parameter10,
				this.parameter17,
				this.parameter18,
				this.parameter13,
				this.parameter8,
				this.parameter12,
				this.parameter7,
				this.parameter16,
				this.parameter4,
				this.parameter19,
				this.parameter1,
				this.parameter2,
				this.parameter15,
				this.parameter3,
				this.parameter6,
				this.parameter5,
				this.parameter14,
				this.parameter11,
				this.parameter20,
				this.parameter21,
				this.parameter22,
				this.parameter23,
				this.parameter24,
				this.parameter25
			});
			this.StyleSheet.AddRange(new global::DevExpress.XtraReports.UI.XRControlStyle[]
			{
				this.oddStyle,
				this.yellowStyle,
				this.peachStyle,
				this.evenStyle,
				this.greyStyle,
				this.groupHeaderStyle,
				this.orangeStyle,
				this.tableHeaderStyle,
				this.noPaddingStyle,
				this.labelStyle,
				this.tableStyle
			});
			this.Version = StringTable.Get(188965);
			((global::System.ComponentModel.ISupportInitialize)this.detailTable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.columnHeaderTable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.addressTable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.hiddenTable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.groupTable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.clientTable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.footerTable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this).EndInit();
		}

		/// <summary>
		/// Declared with new, so it hides the base report's member of the same name. It starts
		/// null, and InitializeComponent never assigns it.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "18.2.12.0")]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public new global::System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Three-row table in the detail band, 784.9 wide and 60 high, so each row, weighted 0.8
		/// alike, gets 20 units. Its even and odd style keys make successive records alternate
		/// between those two styles. Its cells set their own fonts with UseFont off, so those fonts
		/// win over the table style. In row one a cell's width is the table width times its weight
		/// over the row's weight sum: detailCell3 gets 784.9 × 0.637 / 2.729 ≈ 183.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "18.2.12.0")]
		private global::DevExpress.XtraReports.UI.XRTable detailTable;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow detailRow1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell4;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell5;

		/// <summary>
		/// Cells 6 to 8 bind with an extra format string and are right-aligned with right padding,
		/// so their values line up at the right edge. detailCell9 binds with a different format
		/// string, the same one the group page-number control and pageFooterInfo1 use.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell6;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell7;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell8;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell9;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailCell10;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow detailRow2;

		/// <summary>
		/// Spans the whole row whatever its weight, because it is the row's only cell.
		/// SuppressAndShrink collapses it when the bound value is null. detailRow3Cell does the
		/// same and also wraps text over several lines.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailRow2Cell;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow detailRow3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell detailRow3Cell;

		/// <summary>
		/// Level-0 header, the innermost group, grouping on the shared field and repeating at the
		/// top of every page. Its ten cells match the ten detail cells in order: headerCell3 gets
		/// 788 × 0.701 / 3.015 ≈ 183, the same width as detailCell3. When resizing a column, change
		/// both weight sets together.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.GroupHeaderBand columnHeaderBand;

		/// <summary>
		/// Placed at x 4 with width 788, so its right edge lands at 792, exactly the printable
		/// width of 827 minus margins of 24 and 11.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTable columnHeaderTable;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow columnHeaderRow1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell4;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell5;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell6;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell7;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell8;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell9;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerCell10;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow columnHeaderRow2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell headerRow2Cell;

		/// <summary>
		/// Like all 25 parameters it has Visible set to false, so no prompt appears for it and its
		/// value has to be supplied from code.
		/// </summary>
		private global::DevExpress.XtraReports.Parameters.Parameter parameter1;

		/// <summary>
		/// Level-2 header holding the six-row address table, which is 120 high, so each row is
		/// about 20. Rows 1 to 5 use SuppressAndShrink, so blank address lines close up. Row 6 does
		/// not, so it keeps its height even when empty.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.GroupHeaderBand addressGroupHeader;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTable addressTable;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow addressRow1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell addressCell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow addressRow2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell addressCell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow addressRow3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell addressCell3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow addressRow4;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell addressCell4;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow addressRow5;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell addressCell5;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow addressRow6;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell addressCell6;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle yellowStyle;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel bodyLabel2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle groupHeaderStyle;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle labelStyle;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle peachStyle;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel pageFooterLabel1;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter4;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow groupRow2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell groupRow2Cell;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel firstCaptionLabel;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter5;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.DetailBand detailBand;

		/// <summary>
		/// Level-1 header carrying the letter text: a centered title, an addressee caption, two
		/// caption/value pairs bound to data fields, and two multiline body labels. Its one-row
		/// table has two invisible cells and ends at x 177.26, where the title label begins.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.GroupHeaderBand letterHeaderBand;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTable hiddenTable;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow hiddenRow;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell hiddenCell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell hiddenCell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel bodyLabel1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel secondValueLabel;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel secondCaptionLabel;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel firstValueLabel;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel toLabel;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel letterTitleLabel;

		/// <summary>
		/// Level-3 header that repeats on every page. Its 40-high, two-row table sits 48.125 down
		/// in an 88.125 band, so it is flush with the bottom. Row one's third cell hosts a
		/// page-number control; row two binds a data field in bold on a grey background.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.GroupHeaderBand repeatedGroupHeader;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTable groupTable;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow groupRow1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell groupCell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell groupCell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell groupCell3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRPageInfo groupPageInfo;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell clientCell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow clientRow2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell clientCell2;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter6;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel topHeaderLabel;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter7;

		/// <summary>
		/// Level-4 header, the only one grouping on the second field, with KeepTogether set. The
		/// second and third rows of its table show parameters 6 and 4 rather than data fields.
		/// SuppressAndShrink removes a row whose parameter is null. A grey line sits under the
		/// table at y 60.75.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.GroupHeaderBand clientGroupHeader;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLine clientLine;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTable clientTable;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow clientRow1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow clientRow3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell clientCell3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel pageFooterLabel3;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter8;

		/// <summary>
		/// Zero-height level-5 header, the outermost group, on the shared field. It prints nothing,
		/// but it places a grouping on that field above the level-4 grouping on the second field.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.GroupHeaderBand emptyGroupHeader;

		/// <summary>
		/// Footer of the level-1 group. PageBreak AfterBandExceptLastEntry starts a new page after
		/// each group's footer except the final one, so consecutive letters never share a page and
		/// no blank page trails the document. Its footer table has five two-cell rows that use the
		/// same even and odd styles as the detail table.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.GroupFooterBand groupFooter;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTable footerTable;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow footerRow1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow1Cell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow1Cell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow footerRow2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow2Cell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow2Cell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow footerRow3;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow3Cell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow3Cell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow footerRow4;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow4Cell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow4Cell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableRow footerRow5;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow5Cell1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRTableCell footerRow5Cell2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel footerLabel1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel footerLabel2;

		/// <summary>
		/// Starts invisible with stretch sizing at 100 by 23, so it prints nothing unless Visible
		/// is set to true later.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRPictureBox footerPictureBox;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLine footerLine;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter9;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLabel pageFooterLabel2;

		/// <summary>
		/// Sits in the top margin band with the parameter-bound header label and a grey rule. That
		/// band is 85 high, matching the 85-unit top margin, so all three print on every page.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter10;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter11;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle tableHeaderStyle;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter12;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRPageInfo pageFooterInfo2;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle noPaddingStyle;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter13;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRPageInfo pageFooterInfo1;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRPageInfo pageFooterInfo3;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter14;

		/// <summary>
		/// Holds three caption/value pairs on one 13.33-high line: two page-number controls and one
		/// date-time control. pageFooterInfo1 and pageFooterInfo2 show the same NumberOfTotal value
		/// through different format strings.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle evenStyle;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle tableStyle;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRLine topMarginLine;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter15;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter16;

		/// <summary>
		/// The only boolean parameter. Parameters 5, 11, 14 and 24 are typed as int, and each has
		/// the same default-value string.
		/// </summary>
		private global::DevExpress.XtraReports.Parameters.Parameter parameter17;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter18;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter19;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle greyStyle;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle orangeStyle;

		/// <summary>
		/// Applied to odd records of the detail and footer tables. It matches evenStyle's 7.2 font
		/// and alignment but adds a grey back color and zero padding.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.XRControlStyle oddStyle;

		[global::System.CodeDom.Compiler.GeneratedCode("DevExpress.XtraReports", "16.1.3.0")]
		private global::DevExpress.XtraReports.UI.TopMarginBand topMarginBand;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter20;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter21;

		/// <summary>
		/// Parameters 22 and 23 are the only ones with no Description; parameters 24 and 25 use
		/// their name key as their description.
		/// </summary>
		private global::DevExpress.XtraReports.Parameters.Parameter parameter22;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter23;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter24;

		private global::DevExpress.XtraReports.Parameters.Parameter parameter25;
	}
}
