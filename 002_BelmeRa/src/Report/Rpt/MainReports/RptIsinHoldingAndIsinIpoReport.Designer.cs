namespace BelmeRa.Report.Rpt.MainReports
{
    partial class RptIsinHoldingAndIsinIpoReport
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            this.FooterNoteRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.FooterNoteCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group1Cell = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ColumnHeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.ColumnHeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.ColumnHeaderCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ColumnHeaderCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ColumnHeaderCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ColumnHeaderCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ColumnHeaderCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ColumnHeaderCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ColumnHeaderCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group0FooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.Group0FooterCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group0FooterCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group0FooterCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group0FooterCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FooterDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.hdnPDFPath = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyRegdAddress3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Group1FooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.Group1FooterCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group1FooterCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group1FooterCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group1FooterCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group0Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group2FooterCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TitleCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportParameter8 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Group4Row1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Group4CaptionCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group4ValueCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.FooterNoteRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.FooterNoteCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportParameter3 = new DevExpress.XtraReports.Parameters.Parameter();
            this.TitleTable = new DevExpress.XtraReports.UI.XRTable();
            this.TitleRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.TitleCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TitleRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.DetailTable = new DevExpress.XtraReports.UI.XRTable();
            this.DetailRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.DetailCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.CalculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            this.Group3Label1 = new DevExpress.XtraReports.UI.XRLabel();
            this.CaptionStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Group0Table = new DevExpress.XtraReports.UI.XRTable();
            this.Group0Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.Group0Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CompanyLogoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            this.Group4HeaderValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderHeightPx = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.FooterNoteTable = new DevExpress.XtraReports.UI.XRTable();
            this.FooterNoteRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.Acinst = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group2FooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.Group2FooterRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.Group2FooterCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group2FooterCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group2FooterCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.CorporateIdentityNum = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Group0FooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.FooterDatePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Group4ValueCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportParameter4 = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyRegdAddress1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter10 = new DevExpress.XtraReports.Parameters.Parameter();
            this.Group4CaptionCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Group1Table = new DevExpress.XtraReports.UI.XRTable();
            this.Group1Row = new DevExpress.XtraReports.UI.XRTableRow();
            this.Group3Label2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ShowCompanyDetails = new DevExpress.XtraReports.Parameters.Parameter();
            this.Group4HeaderCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.TotalStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.FormattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.HeaderLine = new DevExpress.XtraReports.UI.XRLine();
            this.Group4Row2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.PageLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportParameter9 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader0 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.HeaderTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.TodayDate = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.FooterTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.FooterTimePageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageNumberPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportParameter7 = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter0 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.Group4HeaderTable = new DevExpress.XtraReports.UI.XRTable();
            this.Group4HeaderRow = new DevExpress.XtraReports.UI.XRTableRow();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Group4Table = new DevExpress.XtraReports.UI.XRTable();
            this.ReportParameter6 = new DevExpress.XtraReports.Parameters.Parameter();
            this.CompanyRegdAddress2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.ValueStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportHeader = new DevExpress.XtraReports.UI.TopMarginBand();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.TitleLine = new DevExpress.XtraReports.UI.XRLine();
            this.CompanyName = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter11 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PlainStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Group1FooterTable = new DevExpress.XtraReports.UI.XRTable();
            this.GroupRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportParameter5 = new DevExpress.XtraReports.Parameters.Parameter();
            this.EvenRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.EmailID = new DevExpress.XtraReports.Parameters.Parameter();
            this.HeaderStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SEBIRegdNo = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportParameter12 = new DevExpress.XtraReports.Parameters.Parameter();
            this.LoadDefaultLogoYN = new DevExpress.XtraReports.Parameters.Parameter();
            this.HighlightStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddRowStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportSC = new DevExpress.XtraReports.Parameters.Parameter();
            this.hdnPdfGuid = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportParameter13 = new DevExpress.XtraReports.Parameters.Parameter();
            this.IsFamTrans = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnHeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group0Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterNoteTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group2FooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group0FooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group1Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group4HeaderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group4Table)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group1FooterTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // FooterNoteRow1
            // 
            this.FooterNoteRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.FooterNoteCell1});
            this.FooterNoteRow1.Name = "FooterNoteRow1";
            this.FooterNoteRow1.Weight = 1D;
            // 
            // FooterNoteCell1
            // 
            this.FooterNoteCell1.Name = "FooterNoteCell1";
            this.FooterNoteCell1.Text = "";
            this.FooterNoteCell1.Weight = 8.015D;
            // 
            // Group1Cell
            // 
            this.Group1Cell.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.Group1Cell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group1Cell.Name = "Group1Cell";
            this.Group1Cell.StylePriority.UseBackColor = false;
            this.Group1Cell.Weight = 4.374996051044722D;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.ColumnHeaderTable});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 18.00003F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // ColumnHeaderTable
            // 
            this.ColumnHeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.ColumnHeaderTable.Name = "ColumnHeaderTable";
            this.ColumnHeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.ColumnHeaderRow});
            this.ColumnHeaderTable.SizeF = new System.Drawing.SizeF(838.0001F, 18F);
            // 
            // ColumnHeaderRow
            // 
            this.ColumnHeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.ColumnHeaderCell1,
            this.ColumnHeaderCell2,
            this.ColumnHeaderCell3,
            this.ColumnHeaderCell4,
            this.ColumnHeaderCell5,
            this.ColumnHeaderCell6,
            this.ColumnHeaderCell7});
            this.ColumnHeaderRow.Name = "ColumnHeaderRow";
            this.ColumnHeaderRow.StyleName = "HeaderStyle";
            this.ColumnHeaderRow.Weight = 0.72D;
            // 
            // ColumnHeaderCell1
            // 
            this.ColumnHeaderCell1.Name = "ColumnHeaderCell1";
            this.ColumnHeaderCell1.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell1.Text = "";
            this.ColumnHeaderCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ColumnHeaderCell1.Weight = 0.8026291128522243D;
            // 
            // ColumnHeaderCell2
            // 
            this.ColumnHeaderCell2.Name = "ColumnHeaderCell2";
            this.ColumnHeaderCell2.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell2.Text = "";
            this.ColumnHeaderCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ColumnHeaderCell2.Weight = 1.3913890937188655D;
            // 
            // ColumnHeaderCell3
            // 
            this.ColumnHeaderCell3.Name = "ColumnHeaderCell3";
            this.ColumnHeaderCell3.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ColumnHeaderCell3.Weight = 0.7160657267361492D;
            // 
            // ColumnHeaderCell4
            // 
            this.ColumnHeaderCell4.Name = "ColumnHeaderCell4";
            this.ColumnHeaderCell4.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell4.Text = "";
            this.ColumnHeaderCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ColumnHeaderCell4.Weight = 0.5849805871712582D;
            // 
            // ColumnHeaderCell5
            // 
            this.ColumnHeaderCell5.Name = "ColumnHeaderCell5";
            this.ColumnHeaderCell5.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell5.Text = "";
            this.ColumnHeaderCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ColumnHeaderCell5.Weight = 0.5299797085095248D;
            // 
            // ColumnHeaderCell6
            // 
            this.ColumnHeaderCell6.Name = "ColumnHeaderCell6";
            this.ColumnHeaderCell6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ColumnHeaderCell6.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell6.Text = "";
            this.ColumnHeaderCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ColumnHeaderCell6.Weight = 0.5627597601572193D;
            // 
            // ColumnHeaderCell7
            // 
            this.ColumnHeaderCell7.Name = "ColumnHeaderCell7";
            this.ColumnHeaderCell7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.ColumnHeaderCell7.StylePriority.UseTextAlignment = false;
            this.ColumnHeaderCell7.Text = "";
            this.ColumnHeaderCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.ColumnHeaderCell7.Weight = 0.5045857155889952D;
            // 
            // Group0FooterRow
            // 
            this.Group0FooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Group0FooterCell1,
            this.Group0FooterCell2,
            this.Group0FooterCell3,
            this.Group0FooterCell4});
            this.Group0FooterRow.Name = "Group0FooterRow";
            this.Group0FooterRow.Weight = 0.8307691088795135D;
            // 
            // Group0FooterCell1
            // 
            this.Group0FooterCell1.Name = "Group0FooterCell1";
            this.Group0FooterCell1.Text = "";
            this.Group0FooterCell1.Weight = 4.18665839794117D;
            // 
            // Group0FooterCell2
            // 
            this.Group0FooterCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group0FooterCell2.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group0FooterCell2.Name = "Group0FooterCell2";
            this.Group0FooterCell2.StylePriority.UseFont = false;
            this.Group0FooterCell2.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Group0FooterCell2.Summary = xrSummary1;
            this.Group0FooterCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group0FooterCell2.Weight = 3.9608395637061893D;
            // 
            // Group0FooterCell3
            // 
            this.Group0FooterCell3.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group0FooterCell3.Name = "Group0FooterCell3";
            this.Group0FooterCell3.StylePriority.UseFont = false;
            this.Group0FooterCell3.StylePriority.UseTextAlignment = false;
            this.Group0FooterCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group0FooterCell3.Weight = 1.1391388483979796D;
            // 
            // Group0FooterCell4
            // 
            this.Group0FooterCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group0FooterCell4.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group0FooterCell4.Name = "Group0FooterCell4";
            this.Group0FooterCell4.StylePriority.UseFont = false;
            this.Group0FooterCell4.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Group0FooterCell4.Summary = xrSummary2;
            this.Group0FooterCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group0FooterCell4.Weight = 1.0186443317121012D;
            // 
            // FooterDateLabel
            // 
            this.FooterDateLabel.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.FooterDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(12.00003F, 8.333336F);
            this.FooterDateLabel.Name = "FooterDateLabel";
            this.FooterDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterDateLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.FooterDateLabel.StylePriority.UseFont = false;
            this.FooterDateLabel.Text = "";
            // 
            // hdnPDFPath
            // 
            this.hdnPDFPath.Name = "hdnPDFPath";
            this.hdnPDFPath.Visible = false;
            // 
            // CompanyRegdAddress3
            // 
            this.CompanyRegdAddress3.Name = "CompanyRegdAddress3";
            this.CompanyRegdAddress3.Visible = false;
            // 
            // Group1FooterRow
            // 
            this.Group1FooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Group1FooterCell1,
            this.Group1FooterCell2,
            this.Group1FooterCell3,
            this.Group1FooterCell4});
            this.Group1FooterRow.Name = "Group1FooterRow";
            this.Group1FooterRow.Weight = 0.8307691088795135D;
            // 
            // Group1FooterCell1
            // 
            this.Group1FooterCell1.Name = "Group1FooterCell1";
            this.Group1FooterCell1.Text = "";
            this.Group1FooterCell1.Weight = 4.171625564254085D;
            // 
            // Group1FooterCell2
            // 
            this.Group1FooterCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group1FooterCell2.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group1FooterCell2.Name = "Group1FooterCell2";
            this.Group1FooterCell2.StylePriority.UseBackColor = false;
            this.Group1FooterCell2.StylePriority.UseFont = false;
            this.Group1FooterCell2.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Group1FooterCell2.Summary = xrSummary3;
            this.Group1FooterCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group1FooterCell2.Weight = 3.9758708791878803D;
            // 
            // Group1FooterCell3
            // 
            this.Group1FooterCell3.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group1FooterCell3.Name = "Group1FooterCell3";
            this.Group1FooterCell3.StylePriority.UseFont = false;
            this.Group1FooterCell3.StylePriority.UseTextAlignment = false;
            this.Group1FooterCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group1FooterCell3.Weight = 1.1391380005820544D;
            // 
            // Group1FooterCell4
            // 
            this.Group1FooterCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group1FooterCell4.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group1FooterCell4.Name = "Group1FooterCell4";
            this.Group1FooterCell4.StylePriority.UseFont = false;
            this.Group1FooterCell4.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Group1FooterCell4.Summary = xrSummary4;
            this.Group1FooterCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group1FooterCell4.Weight = 1.0213821363758926D;
            // 
            // Group0Cell1
            // 
            this.Group0Cell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group0Cell1.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.Group0Cell1.Name = "Group0Cell1";
            this.Group0Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Group0Cell1.Weight = 1.6055594145062226D;
            // 
            // Group2FooterCell1
            // 
            this.Group2FooterCell1.Name = "Group2FooterCell1";
            this.Group2FooterCell1.StyleName = "TotalStyle";
            this.Group2FooterCell1.Text = "";
            this.Group2FooterCell1.Weight = 4.168218164436702D;
            // 
            // TitleCell2
            // 
            this.TitleCell2.Name = "TitleCell2";
            this.TitleCell2.StylePriority.UseTextAlignment = false;
            this.TitleCell2.Text = "";
            this.TitleCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TitleCell2.Weight = 3D;
            // 
            // ReportParameter8
            // 
            this.ReportParameter8.Description = "";
            this.ReportParameter8.Name = "ReportParameter8";
            this.ReportParameter8.Type = typeof(int);
            this.ReportParameter8.Visible = false;
            // 
            // Group4Row1
            // 
            this.Group4Row1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Group4CaptionCell1,
            this.Group4ValueCell1});
            this.Group4Row1.Name = "Group4Row1";
            this.Group4Row1.StylePriority.UseTextAlignment = false;
            this.Group4Row1.Weight = 1D;
            // 
            // Group4CaptionCell1
            // 
            this.Group4CaptionCell1.Name = "Group4CaptionCell1";
            this.Group4CaptionCell1.StyleName = "CaptionStyle";
            this.Group4CaptionCell1.Text = "";
            this.Group4CaptionCell1.Weight = 0.844146579246191D;
            // 
            // Group4ValueCell1
            // 
            this.Group4ValueCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group4ValueCell1.Name = "Group4ValueCell1";
            this.Group4ValueCell1.StyleName = "ValueStyle";
            this.Group4ValueCell1.Weight = 4.741386842648457D;
            // 
            // FooterNoteRow2
            // 
            this.FooterNoteRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.FooterNoteCell2});
            this.FooterNoteRow2.Name = "FooterNoteRow2";
            this.FooterNoteRow2.Weight = 1D;
            // 
            // FooterNoteCell2
            // 
            this.FooterNoteCell2.Font = new DevExpress.Drawing.DXFont("", 8.3F);
            this.FooterNoteCell2.Multiline = true;
            this.FooterNoteCell2.Name = "FooterNoteCell2";
            this.FooterNoteCell2.StylePriority.UseFont = false;
            this.FooterNoteCell2.Text = "";
            this.FooterNoteCell2.Weight = 8.015D;
            // 
            // ReportParameter3
            // 
            this.ReportParameter3.Name = "ReportParameter3";
            this.ReportParameter3.Type = typeof(int);
            this.ReportParameter3.Visible = false;
            // 
            // TitleTable
            // 
            this.TitleTable.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 0F);
            this.TitleTable.Name = "TitleTable";
            this.TitleTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.TitleRow1,
            this.TitleRow2});
            this.TitleTable.SizeF = new System.Drawing.SizeF(838F, 40F);
            // 
            // TitleRow1
            // 
            this.TitleRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TitleCell1});
            this.TitleRow1.Name = "TitleRow1";
            this.TitleRow1.StylePriority.UseTextAlignment = false;
            this.TitleRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TitleRow1.Weight = 1D;
            // 
            // TitleCell1
            // 
            this.TitleCell1.Name = "TitleCell1";
            this.TitleCell1.Text = "";
            this.TitleCell1.Weight = 3D;
            // 
            // TitleRow2
            // 
            this.TitleRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.TitleCell2});
            this.TitleRow2.Name = "TitleRow2";
            this.TitleRow2.StylePriority.UseTextAlignment = false;
            this.TitleRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.TitleRow2.Weight = 1D;
            // 
            // DetailTable
            // 
            this.DetailTable.EvenStyleName = "EvenRowStyle";
            this.DetailTable.LocationFloat = new DevExpress.Utils.PointFloat(4.768372E-07F, 1.166662F);
            this.DetailTable.Name = "DetailTable";
            this.DetailTable.OddStyleName = "OddRowStyle";
            this.DetailTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.DetailRow});
            this.DetailTable.SizeF = new System.Drawing.SizeF(838.0001F, 18F);
            // 
            // DetailRow
            // 
            this.DetailRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.DetailCell1,
            this.DetailCell2,
            this.DetailCell3,
            this.DetailCell4,
            this.DetailCell5,
            this.DetailCell6});
            this.DetailRow.Name = "DetailRow";
            this.DetailRow.Weight = 0.8307691088795135D;
            // 
            // DetailCell1
            // 
            this.DetailCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.DetailCell1.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.DetailCell1.Name = "DetailCell1";
            this.DetailCell1.StylePriority.UseFont = false;
            this.DetailCell1.StylePriority.UseTextAlignment = false;
            this.DetailCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailCell1.Weight = 1.6246823277141664D;
            // 
            // DetailCell2
            // 
            this.DetailCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.DetailCell2.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.DetailCell2.Name = "DetailCell2";
            this.DetailCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.DetailCell2.StylePriority.UseFont = false;
            this.DetailCell2.StylePriority.UsePadding = false;
            this.DetailCell2.StylePriority.UseTextAlignment = false;
            this.DetailCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.DetailCell2.Weight = 4.265911617445624D;
            // 
            // DetailCell3
            // 
            this.DetailCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.DetailCell3.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.DetailCell3.Name = "DetailCell3";
            this.DetailCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.DetailCell3.StylePriority.UseFont = false;
            this.DetailCell3.StylePriority.UsePadding = false;
            this.DetailCell3.StylePriority.UseTextAlignment = false;
            this.DetailCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell3.Weight = 1.1841182769577974D;
            // 
            // DetailCell4
            // 
            this.DetailCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.DetailCell4.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.DetailCell4.Name = "DetailCell4";
            this.DetailCell4.StylePriority.UseFont = false;
            this.DetailCell4.StylePriority.UseTextAlignment = false;
            this.DetailCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell4.Weight = 1.0727849855912432D;
            // 
            // DetailCell5
            // 
            this.DetailCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.DetailCell5.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.DetailCell5.Name = "DetailCell5";
            this.DetailCell5.StylePriority.UseFont = false;
            this.DetailCell5.StylePriority.UseTextAlignment = false;
            this.DetailCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell5.Weight = 1.139138753231601D;
            // 
            // DetailCell6
            // 
            this.DetailCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.DetailCell6.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.DetailCell6.Name = "DetailCell6";
            this.DetailCell6.StylePriority.UseFont = false;
            this.DetailCell6.StylePriority.UseTextAlignment = false;
            this.DetailCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.DetailCell6.Weight = 1.0213829804849468D;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 12F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // CalculatedField1
            // 
            this.CalculatedField1.Name = "CalculatedField1";
            // 
            // Group3Label1
            // 
            this.Group3Label1.Font = new DevExpress.Drawing.DXFont("", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.Group3Label1.ForeColor = System.Drawing.Color.DarkRed;
            this.Group3Label1.LocationFloat = new DevExpress.Utils.PointFloat(589.6529F, 3.178914E-05F);
            this.Group3Label1.Multiline = true;
            this.Group3Label1.Name = "Group3Label1";
            this.Group3Label1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Group3Label1.SizeF = new System.Drawing.SizeF(179.3472F, 27.49999F);
            this.Group3Label1.StylePriority.UseFont = false;
            this.Group3Label1.StylePriority.UseForeColor = false;
            this.Group3Label1.StylePriority.UseTextAlignment = false;
            this.Group3Label1.Text = "";
            this.Group3Label1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // CaptionStyle
            // 
            this.CaptionStyle.BackColor = System.Drawing.Color.FromArgb(212, 212, 212);
            this.CaptionStyle.BorderColor = System.Drawing.Color.White;
            this.CaptionStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.CaptionStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CaptionStyle.BorderWidth = 1F;
            this.CaptionStyle.Font = new DevExpress.Drawing.DXFont("", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.CaptionStyle.Name = "CaptionStyle";
            this.CaptionStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 0, 0, 0, 100F);
            this.CaptionStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Group0Table
            // 
            this.Group0Table.EvenStyleName = "PlainStyle";
            this.Group0Table.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Group0Table.Name = "Group0Table";
            this.Group0Table.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Group0Row});
            this.Group0Table.SizeF = new System.Drawing.SizeF(837.7775F, 18F);
            this.Group0Table.StyleName = "HeaderStyle";
            // 
            // Group0Row
            // 
            this.Group0Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Group0Cell1,
            this.Group0Cell2});
            this.Group0Row.Name = "Group0Row";
            this.Group0Row.Weight = 0.8307691088795135D;
            // 
            // Group0Cell2
            // 
            this.Group0Cell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group0Cell2.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.Group0Cell2.Name = "Group0Cell2";
            this.Group0Cell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            this.Group0Cell2.StylePriority.UseFont = false;
            this.Group0Cell2.StylePriority.UsePadding = false;
            this.Group0Cell2.StylePriority.UseTextAlignment = false;
            this.Group0Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.Group0Cell2.Weight = 8.578423447379791D;
            // 
            // CompanyLogoPictureBox
            // 
            this.CompanyLogoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(754.9658F, 16F);
            this.CompanyLogoPictureBox.Name = "CompanyLogoPictureBox";
            this.CompanyLogoPictureBox.SizeF = new System.Drawing.SizeF(59.49249F, 40.20833F);
            this.CompanyLogoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // Group4HeaderValueCell
            // 
            this.Group4HeaderValueCell.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group4HeaderValueCell.Name = "Group4HeaderValueCell";
            this.Group4HeaderValueCell.StyleName = "ValueStyle";
            this.Group4HeaderValueCell.Weight = 5.380225516409613D;
            // 
            // HeaderHeightPx
            // 
            this.HeaderHeightPx.Description = "";
            this.HeaderHeightPx.Name = "HeaderHeightPx";
            this.HeaderHeightPx.Type = typeof(int);
            this.HeaderHeightPx.Visible = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.BackColor = System.Drawing.Color.FromArgb(30, 144, 255);
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.FooterNoteTable,
            this.Group2FooterTable});
            this.GroupFooter2.HeightF = 106.5417F;
            this.GroupFooter2.Level = 2;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.GroupFooter2.StylePriority.UseBackColor = false;
            // 
            // FooterNoteTable
            // 
            this.FooterNoteTable.BackColor = System.Drawing.Color.Transparent;
            this.FooterNoteTable.BorderColor = System.Drawing.Color.Transparent;
            this.FooterNoteTable.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 28.125F);
            this.FooterNoteTable.Name = "FooterNoteTable";
            this.FooterNoteTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.FooterNoteRow1,
            this.FooterNoteRow2,
            this.FooterNoteRow3});
            this.FooterNoteTable.SizeF = new System.Drawing.SizeF(837.7775F, 71.1875F);
            this.FooterNoteTable.StylePriority.UseBackColor = false;
            this.FooterNoteTable.StylePriority.UseBorderColor = false;
            // 
            // FooterNoteRow3
            // 
            this.FooterNoteRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Acinst});
            this.FooterNoteRow3.Name = "FooterNoteRow3";
            this.FooterNoteRow3.Weight = 1D;
            // 
            // Acinst
            // 
            this.Acinst.Font = new DevExpress.Drawing.DXFont("", 8F);
            this.Acinst.Name = "Acinst";
            this.Acinst.StylePriority.UseFont = false;
            this.Acinst.StylePriority.UseTextAlignment = false;
            this.Acinst.Text = "";
            this.Acinst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.Acinst.Weight = 8.015D;
            // 
            // Group2FooterTable
            // 
            this.Group2FooterTable.EvenStyleName = "EvenRowStyle";
            this.Group2FooterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Group2FooterTable.Name = "Group2FooterTable";
            this.Group2FooterTable.OddStyleName = "OddRowStyle";
            this.Group2FooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Group2FooterRow});
            this.Group2FooterTable.SizeF = new System.Drawing.SizeF(836.2783F, 18F);
            // 
            // Group2FooterRow
            // 
            this.Group2FooterRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Group2FooterCell1,
            this.Group2FooterCell2,
            this.Group2FooterCell3,
            this.Group2FooterCell4});
            this.Group2FooterRow.Name = "Group2FooterRow";
            this.Group2FooterRow.Weight = 0.8307691088795135D;
            // 
            // Group2FooterCell2
            // 
            this.Group2FooterCell2.BackColor = System.Drawing.Color.FromArgb(30, 144, 255);
            this.Group2FooterCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group2FooterCell2.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group2FooterCell2.Name = "Group2FooterCell2";
            this.Group2FooterCell2.StyleName = "TotalStyle";
            xrSummary5.FormatString = "";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Group2FooterCell2.Summary = xrSummary5;
            this.Group2FooterCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group2FooterCell2.Weight = 3.9792787514736907D;
            // 
            // Group2FooterCell3
            // 
            this.Group2FooterCell3.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group2FooterCell3.Name = "Group2FooterCell3";
            this.Group2FooterCell3.StyleName = "TotalStyle";
            this.Group2FooterCell3.StylePriority.UseFont = false;
            this.Group2FooterCell3.StylePriority.UseTextAlignment = false;
            this.Group2FooterCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group2FooterCell3.Weight = 1.1391387524166836D;
            // 
            // Group2FooterCell4
            // 
            this.Group2FooterCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
            this.Group2FooterCell4.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.Group2FooterCell4.Name = "Group2FooterCell4";
            this.Group2FooterCell4.StyleName = "TotalStyle";
            xrSummary6.FormatString = "";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.Group2FooterCell4.Summary = xrSummary6;
            this.Group2FooterCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.Group2FooterCell4.Weight = 1.00020411375986D;
            // 
            // CorporateIdentityNum
            // 
            this.CorporateIdentityNum.Description = "";
            this.CorporateIdentityNum.Name = "CorporateIdentityNum";
            this.CorporateIdentityNum.Visible = false;
            // 
            // ReportParameter2
            // 
            this.ReportParameter2.Name = "ReportParameter2";
            this.ReportParameter2.Visible = false;
            // 
            // Group0FooterTable
            // 
            this.Group0FooterTable.EvenStyleName = "EvenRowStyle";
            this.Group0FooterTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Group0FooterTable.Name = "Group0FooterTable";
            this.Group0FooterTable.OddStyleName = "OddRowStyle";
            this.Group0FooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Group0FooterRow});
            this.Group0FooterTable.SizeF = new System.Drawing.SizeF(837.7775F, 18F);
            this.Group0FooterTable.StyleName = "TotalStyle";
            // 
            // FooterDatePageInfo
            // 
            this.FooterDatePageInfo.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.FooterDatePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(72.00003F, 8.333336F);
            this.FooterDatePageInfo.Name = "FooterDatePageInfo";
            this.FooterDatePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterDatePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.FooterDatePageInfo.SizeF = new System.Drawing.SizeF(71.66667F, 13.33333F);
            this.FooterDatePageInfo.StylePriority.UseFont = false;
            this.FooterDatePageInfo.TextFormatString = "";
            // 
            // Group4ValueCell2
            // 
            this.Group4ValueCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "", "")});
            this.Group4ValueCell2.Name = "Group4ValueCell2";
            this.Group4ValueCell2.StyleName = "ValueStyle";
            this.Group4ValueCell2.Weight = 4.741386842648457D;
            // 
            // ReportParameter4
            // 
            this.ReportParameter4.Name = "ReportParameter4";
            this.ReportParameter4.Type = typeof(int);
            this.ReportParameter4.Visible = false;
            // 
            // CompanyRegdAddress1
            // 
            this.CompanyRegdAddress1.Name = "CompanyRegdAddress1";
            this.CompanyRegdAddress1.Visible = false;
            // 
            // ReportParameter10
            // 
            this.ReportParameter10.Description = "";
            this.ReportParameter10.Name = "ReportParameter10";
            this.ReportParameter10.Visible = false;
            // 
            // Group4CaptionCell2
            // 
            this.Group4CaptionCell2.Name = "Group4CaptionCell2";
            this.Group4CaptionCell2.StyleName = "CaptionStyle";
            this.Group4CaptionCell2.Text = "";
            this.Group4CaptionCell2.Weight = 0.844146579246191D;
            // 
            // Group1Table
            // 
            this.Group1Table.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Group1Table.Name = "Group1Table";
            this.Group1Table.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Group1Row});
            this.Group1Table.SizeF = new System.Drawing.SizeF(837.7775F, 18F);
            this.Group1Table.StyleName = "TotalStyle";
            // 
            // Group1Row
            // 
            this.Group1Row.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Group1Cell});
            this.Group1Row.Name = "Group1Row";
            this.Group1Row.StyleName = "GroupRowStyle";
            this.Group1Row.Weight = 0.771428676527388D;
            // 
            // Group3Label2
            // 
            this.Group3Label2.Font = new DevExpress.Drawing.DXFont("", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.Group3Label2.ForeColor = System.Drawing.Color.DarkRed;
            this.Group3Label2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.178914E-05F);
            this.Group3Label2.Multiline = true;
            this.Group3Label2.Name = "Group3Label2";
            this.Group3Label2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.Group3Label2.SizeF = new System.Drawing.SizeF(325.5827F, 27.49999F);
            this.Group3Label2.StylePriority.UseFont = false;
            this.Group3Label2.StylePriority.UseForeColor = false;
            this.Group3Label2.StylePriority.UseTextAlignment = false;
            this.Group3Label2.Text = "";
            this.Group3Label2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ShowCompanyDetails
            // 
            this.ShowCompanyDetails.Description = "";
            this.ShowCompanyDetails.Name = "ShowCompanyDetails";
            this.ShowCompanyDetails.Type = typeof(bool);
            this.ShowCompanyDetails.Visible = false;
            // 
            // Group4HeaderCaptionCell
            // 
            this.Group4HeaderCaptionCell.Name = "Group4HeaderCaptionCell";
            this.Group4HeaderCaptionCell.StyleName = "CaptionStyle";
            this.Group4HeaderCaptionCell.Text = "";
            this.Group4HeaderCaptionCell.Weight = 0.9578838895929994D;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.Group3Label1,
            this.Group3Label2});
            this.GroupHeader3.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader3.HeightF = 47.41666F;
            this.GroupHeader3.Level = 3;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.RepeatEveryPage = true;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.DarkRed;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(2F, 29.91667F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrLabel2.SizeF = new System.Drawing.SizeF(798.7776F, 17.49999F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TotalStyle
            // 
            this.TotalStyle.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.TotalStyle.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.TotalStyle.Name = "TotalStyle";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.DetailTable});
            this.Detail.EvenStyleName = "EvenRowStyle";
            this.Detail.HeightF = 19.16667F;
            this.Detail.Name = "Detail";
            this.Detail.OddStyleName = "OddRowStyle";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Group1Table});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 18F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // FormattingRule1
            // 
            this.FormattingRule1.Name = "FormattingRule1";
            // 
            // HeaderLine
            // 
            this.HeaderLine.BackColor = System.Drawing.Color.Transparent;
            this.HeaderLine.ForeColor = System.Drawing.Color.Gray;
            this.HeaderLine.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 57F);
            this.HeaderLine.Name = "HeaderLine";
            this.HeaderLine.SizeF = new System.Drawing.SizeF(836.2783F, 10F);
            this.HeaderLine.StylePriority.UseBackColor = false;
            this.HeaderLine.StylePriority.UseForeColor = false;
            // 
            // Group4Row2
            // 
            this.Group4Row2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Group4CaptionCell2,
            this.Group4ValueCell2});
            this.Group4Row2.Name = "Group4Row2";
            this.Group4Row2.Weight = 1D;
            // 
            // PageLabel
            // 
            this.PageLabel.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.PageLabel.LocationFloat = new DevExpress.Utils.PointFloat(688.2992F, 8.333336F);
            this.PageLabel.Name = "PageLabel";
            this.PageLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageLabel.SizeF = new System.Drawing.SizeF(66.66663F, 15F);
            this.PageLabel.StylePriority.UseFont = false;
            this.PageLabel.Text = "";
            // 
            // ReportParameter9
            // 
            this.ReportParameter9.Name = "ReportParameter9";
            this.ReportParameter9.Visible = false;
            // 
            // ReportParameter1
            // 
            this.ReportParameter1.Name = "ReportParameter1";
            this.ReportParameter1.Visible = false;
            // 
            // GroupHeader0
            // 
            this.GroupHeader0.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Group0Table});
            this.GroupHeader0.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader0.HeightF = 18F;
            this.GroupHeader0.Name = "GroupHeader0";
            this.GroupHeader0.RepeatEveryPage = true;
            // 
            // HeaderTitleLabel
            // 
            this.HeaderTitleLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.TodayDate, "Text", "")});
            this.HeaderTitleLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.HeaderTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 14F);
            this.HeaderTitleLabel.Name = "HeaderTitleLabel";
            this.HeaderTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.HeaderTitleLabel.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.HeaderTitleLabel.SizeF = new System.Drawing.SizeF(727.2604F, 40.20833F);
            this.HeaderTitleLabel.StylePriority.UseForeColor = false;
            this.HeaderTitleLabel.StylePriority.UseTextAlignment = false;
            this.HeaderTitleLabel.Text = "";
            this.HeaderTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // TodayDate
            // 
            this.TodayDate.Name = "TodayDate";
            this.TodayDate.Visible = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.FooterDateLabel,
            this.FooterDatePageInfo,
            this.FooterTimeLabel,
            this.FooterTimePageInfo,
            this.PageLabel,
            this.PageNumberPageInfo});
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 25.00001F;
            this.PageFooter.Name = "PageFooter";
            // 
            // FooterTimeLabel
            // 
            this.FooterTimeLabel.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.FooterTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(306.1977F, 8.333336F);
            this.FooterTimeLabel.Name = "FooterTimeLabel";
            this.FooterTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterTimeLabel.SizeF = new System.Drawing.SizeF(60F, 13.33333F);
            this.FooterTimeLabel.StylePriority.UseFont = false;
            this.FooterTimeLabel.Text = "";
            // 
            // FooterTimePageInfo
            // 
            this.FooterTimePageInfo.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.FooterTimePageInfo.LocationFloat = new DevExpress.Utils.PointFloat(366.1977F, 8.333336F);
            this.FooterTimePageInfo.Name = "FooterTimePageInfo";
            this.FooterTimePageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.FooterTimePageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.FooterTimePageInfo.SizeF = new System.Drawing.SizeF(57.5F, 13.33333F);
            this.FooterTimePageInfo.StylePriority.UseFont = false;
            this.FooterTimePageInfo.TextFormatString = "";
            // 
            // PageNumberPageInfo
            // 
            this.PageNumberPageInfo.Font = new DevExpress.Drawing.DXFont("", 7.8F);
            this.PageNumberPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(761.3335F, 8.333336F);
            this.PageNumberPageInfo.Name = "PageNumberPageInfo";
            this.PageNumberPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.PageNumberPageInfo.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.PageNumberPageInfo.SizeF = new System.Drawing.SizeF(66.66656F, 15F);
            this.PageNumberPageInfo.StylePriority.UseFont = false;
            // 
            // ReportParameter7
            // 
            this.ReportParameter7.Description = "";
            this.ReportParameter7.Name = "ReportParameter7";
            this.ReportParameter7.Visible = false;
            // 
            // GroupFooter0
            // 
            this.GroupFooter0.BackColor = System.Drawing.Color.FromArgb(255, 140, 0);
            this.GroupFooter0.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Group0FooterTable});
            this.GroupFooter0.HeightF = 18F;
            this.GroupFooter0.Name = "GroupFooter0";
            this.GroupFooter0.StylePriority.UseBackColor = false;
            // 
            // Group4HeaderTable
            // 
            this.Group4HeaderTable.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.Group4HeaderTable.Name = "Group4HeaderTable";
            this.Group4HeaderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Group4HeaderRow});
            this.Group4HeaderTable.SizeF = new System.Drawing.SizeF(836.2783F, 16.66667F);
            // 
            // Group4HeaderRow
            // 
            this.Group4HeaderRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.Group4HeaderCaptionCell,
            this.Group4HeaderValueCell});
            this.Group4HeaderRow.Name = "Group4HeaderRow";
            this.Group4HeaderRow.Weight = 1D;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Group4Table,
            this.Group4HeaderTable});
            this.GroupHeader4.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader4.HeightF = 51.66667F;
            this.GroupHeader4.Level = 4;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.RepeatEveryPage = true;
            // 
            // Group4Table
            // 
            this.Group4Table.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16.66667F);
            this.Group4Table.Name = "Group4Table";
            this.Group4Table.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Group4Row1,
            this.Group4Row2});
            this.Group4Table.SizeF = new System.Drawing.SizeF(836.2783F, 35F);
            // 
            // ReportParameter6
            // 
            this.ReportParameter6.Description = "";
            this.ReportParameter6.Name = "ReportParameter6";
            this.ReportParameter6.Type = typeof(int);
            this.ReportParameter6.Visible = false;
            // 
            // CompanyRegdAddress2
            // 
            this.CompanyRegdAddress2.Name = "CompanyRegdAddress2";
            this.CompanyRegdAddress2.Visible = false;
            // 
            // ValueStyle
            // 
            this.ValueStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.ValueStyle.BorderColor = System.Drawing.Color.White;
            this.ValueStyle.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.ValueStyle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.ValueStyle.BorderWidth = 1F;
            this.ValueStyle.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.ValueStyle.Name = "ValueStyle";
            this.ValueStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.HeaderLine,
            this.HeaderTitleLabel,
            this.CompanyLogoPictureBox});
            this.ReportHeader.HeightF = 67F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ReportHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.TitleTable,
            this.TitleLine});
            this.GroupHeader5.HeightF = 54.87502F;
            this.GroupHeader5.Level = 5;
            this.GroupHeader5.Name = "GroupHeader5";
            // 
            // TitleLine
            // 
            this.TitleLine.BackColor = System.Drawing.Color.Transparent;
            this.TitleLine.ForeColor = System.Drawing.Color.Gray;
            this.TitleLine.LocationFloat = new DevExpress.Utils.PointFloat(0.2225876F, 42.16671F);
            this.TitleLine.Name = "TitleLine";
            this.TitleLine.SizeF = new System.Drawing.SizeF(837.7775F, 9.999996F);
            this.TitleLine.StylePriority.UseBackColor = false;
            this.TitleLine.StylePriority.UseForeColor = false;
            // 
            // CompanyName
            // 
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Visible = false;
            // 
            // ReportParameter11
            // 
            this.ReportParameter11.Description = "";
            this.ReportParameter11.Name = "ReportParameter11";
            this.ReportParameter11.Visible = false;
            // 
            // PlainStyle
            // 
            this.PlainStyle.Name = "PlainStyle";
            this.PlainStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // Group1FooterTable
            // 
            this.Group1FooterTable.BackColor = System.Drawing.Color.FromArgb(124, 252, 0);
            this.Group1FooterTable.EvenStyleName = "EvenRowStyle";
            this.Group1FooterTable.LocationFloat = new DevExpress.Utils.PointFloat(8.583069E-06F, 0F);
            this.Group1FooterTable.Name = "Group1FooterTable";
            this.Group1FooterTable.OddStyleName = "OddRowStyle";
            this.Group1FooterTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.Group1FooterRow});
            this.Group1FooterTable.SizeF = new System.Drawing.SizeF(838F, 18F);
            this.Group1FooterTable.StyleName = "HeaderStyle";
            // 
            // GroupRowStyle
            // 
            this.GroupRowStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.GroupRowStyle.Font = new DevExpress.Drawing.DXFont("", 7.2F);
            this.GroupRowStyle.Name = "GroupRowStyle";
            // 
            // ReportParameter5
            // 
            this.ReportParameter5.Name = "ReportParameter5";
            this.ReportParameter5.Type = typeof(bool);
            this.ReportParameter5.Visible = false;
            // 
            // EvenRowStyle
            // 
            this.EvenRowStyle.Font = new DevExpress.Drawing.DXFont("", 7.2F);
            this.EvenRowStyle.Name = "EvenRowStyle";
            this.EvenRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // EmailID
            // 
            this.EmailID.Description = "";
            this.EmailID.Name = "EmailID";
            this.EmailID.Visible = false;
            // 
            // HeaderStyle
            // 
            this.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(85, 101, 138);
            this.HeaderStyle.Font = new DevExpress.Drawing.DXFont("", 9F);
            this.HeaderStyle.ForeColor = System.Drawing.Color.White;
            this.HeaderStyle.Name = "HeaderStyle";
            this.HeaderStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // SEBIRegdNo
            // 
            this.SEBIRegdNo.Description = "";
            this.SEBIRegdNo.Name = "SEBIRegdNo";
            this.SEBIRegdNo.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.BackColor = System.Drawing.Color.FromArgb(238, 130, 238);
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.Group1FooterTable});
            this.GroupFooter1.HeightF = 18F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.StylePriority.UseBackColor = false;
            // 
            // ReportParameter12
            // 
            this.ReportParameter12.Description = "";
            this.ReportParameter12.Name = "ReportParameter12";
            this.ReportParameter12.Type = typeof(int);
            this.ReportParameter12.Visible = false;
            // 
            // LoadDefaultLogoYN
            // 
            this.LoadDefaultLogoYN.Description = "";
            this.LoadDefaultLogoYN.Name = "LoadDefaultLogoYN";
            this.LoadDefaultLogoYN.Visible = false;
            // 
            // HighlightStyle
            // 
            this.HighlightStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.HighlightStyle.Name = "HighlightStyle";
            // 
            // OddRowStyle
            // 
            this.OddRowStyle.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.OddRowStyle.Font = new DevExpress.Drawing.DXFont("", 7.2F);
            this.OddRowStyle.Name = "OddRowStyle";
            this.OddRowStyle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.OddRowStyle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportSC
            // 
            this.ReportSC.Name = "ReportSC";
            this.ReportSC.Visible = false;
            // 
            // hdnPdfGuid
            // 
            this.hdnPdfGuid.Name = "hdnPdfGuid";
            this.hdnPdfGuid.Visible = false;
            // 
            // ReportParameter13
            // 
            this.ReportParameter13.Description = "";
            this.ReportParameter13.Name = "ReportParameter13";
            this.ReportParameter13.Visible = false;
            // 
            // IsFamTrans
            // 
            this.IsFamTrans.Description = "";
            this.IsFamTrans.Name = "IsFamTrans";
            this.IsFamTrans.Visible = false;
            // 
            // RptIsinHoldingAndIsinIpoReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.BottomMargin,
            this.Detail,
            this.GroupHeader4,
            this.GroupHeader5,
            this.GroupHeader2,
            this.GroupHeader1,
            this.GroupHeader3,
            this.GroupHeader0,
            this.GroupFooter0,
            this.GroupFooter1,
            this.GroupFooter2,
            this.PageFooter});
            this.BorderColor = System.Drawing.Color.White;
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.CalculatedField1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.FormattingRule1});
            this.Margins = new DevExpress.Drawing.DXMargins(2F, 10F, 67F, 12F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.ReportParameter1,
            this.ReportParameter2,
            this.TodayDate,
            this.CompanyName,
            this.CompanyRegdAddress1,
            this.CompanyRegdAddress2,
            this.CompanyRegdAddress3,
            this.ReportParameter3,
            this.ReportParameter4,
            this.ReportParameter5,
            this.ReportParameter6,
            this.ReportParameter7,
            this.ReportParameter8,
            this.LoadDefaultLogoYN,
            this.HeaderHeightPx,
            this.hdnPDFPath,
            this.ReportParameter9,
            this.ReportParameter10,
            this.CorporateIdentityNum,
            this.SEBIRegdNo,
            this.EmailID,
            this.ShowCompanyDetails,
            this.ReportParameter11,
            this.ReportParameter12,
            this.ReportSC,
            this.hdnPdfGuid,
            this.ReportParameter13,
            this.IsFamTrans});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.OddRowStyle,
            this.HighlightStyle,
            this.GroupRowStyle,
            this.EvenRowStyle,
            this.ValueStyle,
            this.CaptionStyle,
            this.TotalStyle,
            this.HeaderStyle,
            this.PlainStyle});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.ColumnHeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group0Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FooterNoteTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group2FooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group0FooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group1Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group4HeaderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group4Table)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Group1FooterTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.XRTableRow FooterNoteRow1;
        private DevExpress.XtraReports.UI.XRTableCell FooterNoteCell1;
        private DevExpress.XtraReports.UI.XRTableCell Group1Cell;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRTable ColumnHeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow ColumnHeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell ColumnHeaderCell1;
        private DevExpress.XtraReports.UI.XRTableCell ColumnHeaderCell2;
        private DevExpress.XtraReports.UI.XRTableCell ColumnHeaderCell3;
        private DevExpress.XtraReports.UI.XRTableCell ColumnHeaderCell4;
        private DevExpress.XtraReports.UI.XRTableCell ColumnHeaderCell5;
        private DevExpress.XtraReports.UI.XRTableCell ColumnHeaderCell6;
        private DevExpress.XtraReports.UI.XRTableCell ColumnHeaderCell7;
        private DevExpress.XtraReports.UI.XRTableRow Group0FooterRow;
        private DevExpress.XtraReports.UI.XRTableCell Group0FooterCell1;
        private DevExpress.XtraReports.UI.XRTableCell Group0FooterCell2;
        private DevExpress.XtraReports.UI.XRTableCell Group0FooterCell3;
        private DevExpress.XtraReports.UI.XRTableCell Group0FooterCell4;
        private DevExpress.XtraReports.UI.XRLabel FooterDateLabel;
        private DevExpress.XtraReports.Parameters.Parameter hdnPDFPath;
        private DevExpress.XtraReports.Parameters.Parameter CompanyRegdAddress3;
        private DevExpress.XtraReports.UI.XRTableRow Group1FooterRow;
        private DevExpress.XtraReports.UI.XRTableCell Group1FooterCell1;
        private DevExpress.XtraReports.UI.XRTableCell Group1FooterCell2;
        private DevExpress.XtraReports.UI.XRTableCell Group1FooterCell3;
        private DevExpress.XtraReports.UI.XRTableCell Group1FooterCell4;
        private DevExpress.XtraReports.UI.XRTableCell Group0Cell1;
        private DevExpress.XtraReports.UI.XRTableCell Group2FooterCell1;
        private DevExpress.XtraReports.UI.XRTableCell TitleCell2;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter8;
        private DevExpress.XtraReports.UI.XRTableRow Group4Row1;
        private DevExpress.XtraReports.UI.XRTableCell Group4CaptionCell1;
        private DevExpress.XtraReports.UI.XRTableCell Group4ValueCell1;
        private DevExpress.XtraReports.UI.XRTableRow FooterNoteRow2;
        private DevExpress.XtraReports.UI.XRTableCell FooterNoteCell2;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter3;
        private DevExpress.XtraReports.UI.XRTable TitleTable;
        private DevExpress.XtraReports.UI.XRTableRow TitleRow1;
        private DevExpress.XtraReports.UI.XRTableCell TitleCell1;
        private DevExpress.XtraReports.UI.XRTableRow TitleRow2;
        private DevExpress.XtraReports.UI.XRTable DetailTable;
        private DevExpress.XtraReports.UI.XRTableRow DetailRow;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell1;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell2;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell3;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell4;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell5;
        private DevExpress.XtraReports.UI.XRTableCell DetailCell6;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.CalculatedField CalculatedField1;
        private DevExpress.XtraReports.UI.XRLabel Group3Label1;
        private DevExpress.XtraReports.UI.XRControlStyle CaptionStyle;
        private DevExpress.XtraReports.UI.XRTable Group0Table;
        private DevExpress.XtraReports.UI.XRTableRow Group0Row;
        private DevExpress.XtraReports.UI.XRTableCell Group0Cell2;
        private DevExpress.XtraReports.UI.XRPictureBox CompanyLogoPictureBox;
        private DevExpress.XtraReports.UI.XRTableCell Group4HeaderValueCell;
        private DevExpress.XtraReports.Parameters.Parameter HeaderHeightPx;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRTable FooterNoteTable;
        private DevExpress.XtraReports.UI.XRTableRow FooterNoteRow3;
        private DevExpress.XtraReports.UI.XRTableCell Acinst;
        private DevExpress.XtraReports.UI.XRTable Group2FooterTable;
        private DevExpress.XtraReports.UI.XRTableRow Group2FooterRow;
        private DevExpress.XtraReports.UI.XRTableCell Group2FooterCell2;
        private DevExpress.XtraReports.UI.XRTableCell Group2FooterCell3;
        private DevExpress.XtraReports.UI.XRTableCell Group2FooterCell4;
        private DevExpress.XtraReports.Parameters.Parameter CorporateIdentityNum;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter2;
        private DevExpress.XtraReports.UI.XRTable Group0FooterTable;
        private DevExpress.XtraReports.UI.XRPageInfo FooterDatePageInfo;
        private DevExpress.XtraReports.UI.XRTableCell Group4ValueCell2;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter4;
        private DevExpress.XtraReports.Parameters.Parameter CompanyRegdAddress1;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter10;
        private DevExpress.XtraReports.UI.XRTableCell Group4CaptionCell2;
        private DevExpress.XtraReports.UI.XRTable Group1Table;
        private DevExpress.XtraReports.UI.XRTableRow Group1Row;
        private DevExpress.XtraReports.UI.XRLabel Group3Label2;
        private DevExpress.XtraReports.Parameters.Parameter ShowCompanyDetails;
        private DevExpress.XtraReports.UI.XRTableCell Group4HeaderCaptionCell;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRControlStyle TotalStyle;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.FormattingRule FormattingRule1;
        private DevExpress.XtraReports.UI.XRLine HeaderLine;
        private DevExpress.XtraReports.UI.XRTableRow Group4Row2;
        private DevExpress.XtraReports.UI.XRLabel PageLabel;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter9;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader0;
        private DevExpress.XtraReports.UI.XRLabel HeaderTitleLabel;
        private DevExpress.XtraReports.Parameters.Parameter TodayDate;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel FooterTimeLabel;
        private DevExpress.XtraReports.UI.XRPageInfo FooterTimePageInfo;
        private DevExpress.XtraReports.UI.XRPageInfo PageNumberPageInfo;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter7;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter0;
        private DevExpress.XtraReports.UI.XRTable Group4HeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow Group4HeaderRow;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRTable Group4Table;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter6;
        private DevExpress.XtraReports.Parameters.Parameter CompanyRegdAddress2;
        private DevExpress.XtraReports.UI.XRControlStyle ValueStyle;
        private DevExpress.XtraReports.UI.TopMarginBand ReportHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRLine TitleLine;
        private DevExpress.XtraReports.Parameters.Parameter CompanyName;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter11;
        private DevExpress.XtraReports.UI.XRControlStyle PlainStyle;
        private DevExpress.XtraReports.UI.XRTable Group1FooterTable;
        private DevExpress.XtraReports.UI.XRControlStyle GroupRowStyle;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter5;
        private DevExpress.XtraReports.UI.XRControlStyle EvenRowStyle;
        private DevExpress.XtraReports.Parameters.Parameter EmailID;
        private DevExpress.XtraReports.UI.XRControlStyle HeaderStyle;
        private DevExpress.XtraReports.Parameters.Parameter SEBIRegdNo;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter12;
        private DevExpress.XtraReports.Parameters.Parameter LoadDefaultLogoYN;
        private DevExpress.XtraReports.UI.XRControlStyle HighlightStyle;
        private DevExpress.XtraReports.UI.XRControlStyle OddRowStyle;
        private DevExpress.XtraReports.Parameters.Parameter ReportSC;
        private DevExpress.XtraReports.Parameters.Parameter hdnPdfGuid;
        private DevExpress.XtraReports.Parameters.Parameter ReportParameter13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.Parameters.Parameter IsFamTrans;
    }
}
