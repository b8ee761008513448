// Stand-in for DevExpress 23.2: WPF printing (DevExpress.Xpf.Printing): control links, preview models and preview controls, which keep what callers set and print nothing.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Printing
{
    public class FaultEventArgs : EventArgs
    {
        public Exception Fault { get; set; }
        public bool Handled { get; set; }
    }
    public class TemplatedLink
    {
        public DataTemplate PageHeaderTemplate { get; set; }
        public object PageHeaderData { get; set; }
        public DataTemplate PageFooterTemplate { get; set; }
        public DataTemplate ReportHeaderTemplate { get; set; }
        public object ReportHeaderData { get; set; }
        /// <summary>
        /// In this stub, the method does nothing and no pages are built; in DevExpress it creates
        /// the link's document.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) { }
    }
    public class PrintableControlLink : TemplatedLink
    {
        /// <summary>
        /// In this stub, the control is ignored and not kept; in DevExpress the link prints that
        /// control.
        /// </summary>
        public PrintableControlLink(DevExpress.Xpf.Printing.IPrintableControl printableControl) { }
    }
    public interface IPrintableControl
    {
    }
    public class PreviewModelBase
    {
    }
    public class LinkPreviewModel : PreviewModelBase
    {
        public LinkPreviewModel(TemplatedLink link) { Link = link; }
        public TemplatedLink Link { get; set; }
    }
    public class DocumentPreviewControl : Control
    {
        public static readonly DependencyProperty ShowPageMarginsProperty = DependencyProperty.Register("ShowPageMargins", typeof(bool), typeof(DocumentPreviewControl), new PropertyMetadata(true));
        public bool ShowPageMargins { get { return (bool)GetValue(ShowPageMarginsProperty); } set { SetValue(ShowPageMarginsProperty, value); } }
        public static readonly DependencyProperty DocumentSourceProperty = DependencyProperty.Register("DocumentSource", typeof(object), typeof(DocumentPreviewControl));
        public object DocumentSource { get { return (object)GetValue(DocumentSourceProperty); } set { SetValue(DocumentSourceProperty, value); } }
        public static readonly DependencyProperty CommandBarStyleProperty = DependencyProperty.Register("CommandBarStyle", typeof(DevExpress.Xpf.DocumentViewer.CommandBarStyle), typeof(DocumentPreviewControl));
        public DevExpress.Xpf.DocumentViewer.CommandBarStyle CommandBarStyle { get { return (DevExpress.Xpf.DocumentViewer.CommandBarStyle)GetValue(CommandBarStyleProperty); } set { SetValue(CommandBarStyleProperty, value); } }
    }
    public class DocumentPreview : Control
    {
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register("Model", typeof(object), typeof(DocumentPreview));
        public object Model { get { return (object)GetValue(ModelProperty); } set { SetValue(ModelProperty, value); } }
        public BarManager BarManager { get; set; } = new BarManager();
    }
    public class DocumentPreviewWindow : Window
    {
        public object Model { get; set; }
    }
    public class ReportServicePreviewModel : PreviewModelBase, IDocumentPreviewModel
    {
        public string ReportName { get; set; }
        public DevExpress.DocumentServices.ServiceModel.IParameterContainer Parameters { get; set; }
        /// <summary>
        /// In this stub, the method is empty; in DevExpress it requests the document from the
        /// report service.
        /// </summary>
        public void CreateDocument() { }
        public void Clear() { }
    }
    public interface IDocumentPreviewModel
    {
    }
    public class XtraReportPreviewModel : PreviewModelBase, IDocumentPreviewModel, IDisposable
    {
        public DevExpress.XtraReports.IReport Report { get; set; }
        public bool IsCreating { get; set; }
        public int CurrentPageNumber { get; set; }
        public int PageCount { get; set; }
        public void Dispose() { Report = null; }
        public bool ProgressVisibility { get; set; }
        public int ProgressValue { get; set; }
    }
}

namespace DevExpress.Xpf.DocumentViewer
{
    public enum CommandBarStyle { None, Bars, Ribbon }
}
