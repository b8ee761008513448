// Stand-in for DevExpress 23.2: the report engine's object model (DevExpress.XtraReports.UI) that the report designers
// under 002_BelmeRa/src/Report build and fill. Written from the callers in this repository: reports, bands and XR* controls
// keep what the code sets (controls, bands, styles, parameters, bindings, data source) so the code runs through them;
// nothing is laid out, printed, previewed or exported.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A list with AddRange, as the designers fill every collection.</summary>
    public class XRCollection<T> : Collection<T>
    {
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
    }

    public class XRControl : Component, ISupportInitialize
    {
        private XRControlCollection controls;
        public XRControl() { }
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public DevExpress.XtraPrinting.BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool KeepTogether { get; set; }
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public object Tag { get; set; }
        public PaddingInfo SnapLineMargin { get; set; }
        public PaddingInfo SnapLinePadding { get; set; }
        public string TextFormatString { get; set; }
        public string OddStyleName { get; set; }
        public ValueSuppressType ProcessNullValues { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRCollection<ExpressionBinding> ExpressionBindings { get; } = new XRCollection<ExpressionBinding>();
        public XRControlCollection Controls { get { return controls ?? (controls = new XRControlCollection(this)); } }
        public XRControl Parent { get; internal set; }
        public Band Band { get { XRControl current = this; while (current != null && !(current is Band)) current = current.Parent; return current as Band; } }
        public event BeforePrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class XRControlCollection : XRCollection<XRControl>
    {
        private readonly XRControl owner;
        public XRControlCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRControl item) { if (item != null) item.Parent = owner; base.InsertItem(index, item); }
        protected override void SetItem(int index, XRControl item) { if (item != null) item.Parent = owner; base.SetItem(index, item); }
    }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
        public bool UsePadding { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class XRLabel : XRControl
    {
        public event TextFormatEventHandler SummaryCalculated;
        public bool Multiline { get; set; }
        public XRSummary Summary { get; set; } = new XRSummary();
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public double Weight { get; set; } = 1;
        public XRTableCellCollection Cells { get; }
        public void DeleteCell(XRTableCell cell) { Cells.Remove(cell); }
    }

    public class XRTableCellCollection : XRCollection<XRTableCell>
    {
        private readonly XRTableRow owner;
        public XRTableCellCollection(XRTableRow owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRTableCell item) { if (item != null) item.Parent = owner; base.InsertItem(index, item); }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; }
        public void DeleteRow(XRTableRow row) { Rows.Remove(row); }
        public void DeleteColumn(XRTableCell cell) { int index = cell.Parent is XRTableRow ? ((XRTableRow)cell.Parent).Cells.IndexOf(cell) : -1; foreach (XRTableRow row in Rows) if (index >= 0 && index < row.Cells.Count) row.Cells.RemoveAt(index); }
    }

    public class XRTableRowCollection : XRCollection<XRTableRow>
    {
        private readonly XRTable owner;
        public XRTableRowCollection(XRTable owner) { this.owner = owner; }
        protected override void InsertItem(int index, XRTableRow item) { if (item != null) item.Parent = owner; base.InsertItem(index, item); }
    }

    public class XRLine : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public string ImageUrl { get; set; }
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class XRPageInfo : XRLabel
    {
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;
        public string Format { get; set; }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }
    }

    public class XRPanel : XRControl { }
    public class XRPageBreak : XRControl { }
    public class XRRichText : XRControl
    {
    }
    public class XRBarCode : XRControl { }
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    /// <summary>A band: the container of a report section's controls.</summary>
    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
        public bool Expanded { get; set; } = true;
    }

    public class BandCollection : XRCollection<Band>
    {
        private readonly XRControl owner;
        public BandCollection(XRControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, Band item) { if (item != null) item.Parent = owner; base.InsertItem(index, item); }
        public Band this[BandKind kind] { get { return this.FirstOrDefault(b => BandKindOf(b) == kind); } }
        private static BandKind BandKindOf(Band band)
        {
            if (band is DetailReportBand) return BandKind.DetailReport;
            if (band is DetailBand) return BandKind.Detail;
            if (band is GroupHeaderBand) return BandKind.GroupHeader;
            if (band is GroupFooterBand) return BandKind.GroupFooter;
            if (band is PageHeaderBand) return BandKind.PageHeader;
            if (band is PageFooterBand) return BandKind.PageFooter;
            if (band is ReportHeaderBand) return BandKind.ReportHeader;
            if (band is ReportFooterBand) return BandKind.ReportFooter;
            if (band is TopMarginBand) return BandKind.TopMargin;
            if (band is BottomMarginBand) return BandKind.BottomMargin;
            return BandKind.None;
        }
    }

    public class DetailBand : Band
    {
        public XRCollection<GroupField> SortFields { get; } = new XRCollection<GroupField>();
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }

    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; }
        public float ColumnWidth { get; set; }
        public float ColumnSpacing { get; set; }
    }

    public class GroupBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupHeaderBand : GroupBand
    {
        public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection();
        public GroupUnion GroupUnion { get; set; }
    }

    public class GroupFooterBand : GroupBand
    {
    }

    public class PageBand : Band { }
    public class PageHeaderBand : PageBand { }
    public class PageFooterBand : PageBand { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band
    {
    }
    public class MarginBand : Band { }
    public class TopMarginBand : MarginBand { }
    public class BottomMarginBand : MarginBand { }

    public class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName) { FieldName = fieldName; }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }

    public class GroupFieldCollection : XRCollection<GroupField> { }

    /// <summary>A report section with its own bands and data member (a detail report), or the base of a report.</summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        /// <summary>No row is current: the stand-in does not run through the data source.</summary>
        public object GetCurrentRow() { return null; }
        public object GetCurrentColumnValue(string columnName) { return null; }
    }

    public class ReportPrintOptions
    {
        public int DetailCountOnEmptyDataSource { get; set; } = 1;
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class XtraReport : XtraReportBase, DevExpress.XtraReports.IReport
    {
        public XtraReport()
        {
            Parameters = new ParameterCollection();
        }
        public ParameterCollection Parameters { get; }
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public XRCollection<FormattingRule> FormattingRuleSheet { get; } = new XRCollection<FormattingRule>();
        public XRCollection<CalculatedField> CalculatedFields { get; } = new XRCollection<CalculatedField>();
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public PageList Pages { get { return PrintingSystem.Pages; } }
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
        public XtraReportExportOptions ExportOptions { get { return PrintingSystem.ExportOptions; } }
        public object UserData { get; set; }
        public bool RequestParameters { get; set; } = true;
        public string DocumentName { get; set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool IsUnsafeComponentRetrievingEnabled { get; set; }
        public float SnapGridSize { get; set; }
        public virtual void CreateDocument() { CreateDocument(false); }
        public virtual void CreateDocument(bool buildPagesInBackground) { }
        public void ExportToPdf(string path) { }
        public void ExportToPdf(string path, PdfExportOptions options) { }
        public void ExportToXlsx(string path) { }
        public void ExportToHtml(string path, HtmlExportOptions options) { }
        public void ExportToImage(string path) { }
    }

    public class PageList : Collection<Page>
    {
    }

    public class Page
    {
        public void AssignWatermark(DevExpress.XtraPrinting.Drawing.PageWatermark watermark) { }
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public DevExpress.XtraPrinting.BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : XRCollection<XRControlStyle>
    {
        /// <summary>Writes the styles' names to a file, one a line.</summary>
        public void SaveToFile(string fileName) { File.WriteAllLines(fileName, this.Select(s => s.Name)); }
    }

    /// <summary>A binding of a control property to a data member or a parameter, with a format string.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { }
        public XRBinding(Parameter parameter, string propertyName, string formatString) { Parameter = parameter; }
        public Parameter Parameter { get; }
    }

    public class XRBindingCollection : XRCollection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember) { var binding = new XRBinding(propertyName, dataSource, dataMember); Add(binding); return binding; }
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString) { var binding = new XRBinding(propertyName, dataSource, dataMember, formatString); Add(binding); return binding; }
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string propertyName, string expression) { Expression = expression; }
        public ExpressionBinding(string eventName, string propertyName, string expression) : this(propertyName, expression) { }
        public string Expression { get; }
    }

    public class XRSummary
    {
        public XRSummary() { }
        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
    }

    public class FormattingRule
    {
        public string Name { get; set; }
        public string Condition { get; set; }
        public Formatting Formatting { get; } = new Formatting();
    }

    public class Formatting
    {
        public DXFont Font { get; set; }
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
        public TextAlignment TextAlignment { get; set; }
    }

    public class CalculatedField
    {
        public CalculatedField() { }
        public string Name { get; set; }
        public string Expression { get; set; }
    }

    public class GetValueEventArgs : EventArgs
    {
        public object Row { get; }
        public XtraReport Report { get; }
        public object Value { get; set; }
    }

    public class PrintOnPageEventArgs : EventArgs
    {
        public int PageIndex { get; }
        public bool Cancel { get; set; }
    }

    public class TextFormatEventArgs : EventArgs
    {
        public object Value { get; }
        public string Text { get; set; }
    }

    public delegate void TextFormatEventHandler(object sender, TextFormatEventArgs e);
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);
    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    public enum BandKind { None, TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum SummaryFunc { Sum, Count, RecordNumber, Percentage, Custom }
    public enum ProcessDuplicatesMode { Merge, SuppressAndShrink }
    public enum ValueSuppressType { Leave, Suppress, SuppressAndShrink }
    public enum PageBreak { None, BeforeBand, BeforeBandExceptFirstEntry, AfterBand, AfterBandExceptLastEntry }
    public enum GroupUnion { None, WholePage }
    public enum GroupFooterUnion { None }
    public enum MultiColumnMode { None, UseColumnWidth }
    public enum FieldType { None, String, DateTime, Decimal, Boolean }
}

namespace DevExpress.XtraReports
{
    /// <summary>A report as the preview models hold it.</summary>
    public interface IReport { }
}
