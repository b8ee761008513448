// Stand-in for DevExpress 23.2: the rich text editor (DevExpress.Xpf.RichEdit) and its document model (DevExpress.XtraRichEdit): controls, document servers and mail-merge options that the views and code use. A document is kept as its text; nothing is laid out, drawn or exported.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.Xpf.RichEdit
{
    public class RichEditControl : Control, IRichEditDocumentServer
    {
        public static readonly DependencyProperty BarManagerProperty = DependencyProperty.Register("BarManager", typeof(DevExpress.Xpf.Bars.BarManager), typeof(RichEditControl));
        public DevExpress.Xpf.Bars.BarManager BarManager { get { return (DevExpress.Xpf.Bars.BarManager)GetValue(BarManagerProperty); } set { SetValue(BarManagerProperty, value); } }
        public static readonly DependencyProperty RibbonProperty = DependencyProperty.Register("Ribbon", typeof(DevExpress.Xpf.Ribbon.RibbonControl), typeof(RichEditControl));
        public DevExpress.Xpf.Ribbon.RibbonControl Ribbon { get { return (DevExpress.Xpf.Ribbon.RibbonControl)GetValue(RibbonProperty); } set { SetValue(RibbonProperty, value); } }
        /// <summary>
        /// Text and RtfText are two separate stored strings in this stub, so setting one leaves the
        /// other as it was; in DevExpress both read and replace the same document.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(RichEditControl));
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public static readonly DependencyProperty RtfTextProperty = DependencyProperty.Register("RtfText", typeof(string), typeof(RichEditControl));
        public string RtfText { get { return (string)GetValue(RtfTextProperty); } set { SetValue(RtfTextProperty, value); } }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public Document Document { get; } = new Document();
        /// <summary>The document as last loaded or saved, as bytes of its text.</summary>
        public byte[] OpenDocumentBytes { get { return System.Text.Encoding.UTF8.GetBytes(RtfText ?? Text ?? string.Empty); } }
        public MailMergeOptions CreateMailMergeOptions() { return new MailMergeOptions { DataSource = Options.MailMerge.DataSource }; }
        /// <summary>Hands the template's text to the target; records are not merged into it.</summary>
        public void MailMerge(MailMergeOptions options, IRichEditDocumentServer targetDocumentServer) { targetDocumentServer.RtfText = RtfText; targetDocumentServer.Text = Text; }
        /// <summary>
        /// Both this and ExportToPdf do nothing in this stub; in DevExpress, SaveDocumentAs shows a
        /// save dialog and writes the file, and ExportToPdf writes a PDF.
        /// </summary>
        public void SaveDocumentAs() { }
        public void ExportToPdf(string fileName) { }
        public event EventHandler DocumentLoaded;
        /// <summary>
        /// This stub never raises either event; DevExpress raises DocumentLoaded after a load and
        /// CalculateDocumentVariable while DOCVARIABLE fields are updated.
        /// </summary>
        public event CalculateDocumentVariableEventHandler CalculateDocumentVariable;
    }
    public class RichEditUICommand : DependencyObject
    {
    }
    public class RichEditControlProvider : FrameworkElement
    {
        public RichEditControl RichEditControl { get; set; }
    }
}

namespace DevExpress.XtraRichEdit
{
    public interface IRichEditDocumentServer
    {
        string Text { get; set; }
        string RtfText { get; set; }
    }
    public class RichEditControlOptions
    {
        public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
        public RichEditExportOptions Export { get; } = new RichEditExportOptions();
    }
    public class RichEditMailMergeOptions
    {
        public object DataSource { get; set; }
        public int ActiveRecord { get; set; }
        public bool ViewMergedData { get; set; }
    }
    public class RichEditExportOptions
    {
        public HtmlDocumentExporterOptions Html { get; } = new HtmlDocumentExporterOptions();
    }
    public class HtmlDocumentExporterOptions
    {
        public bool EmbedImages { get; set; }
    }
    public class RichEditDocumentServer : IRichEditDocumentServer
    {
        public string Text { get; set; }
        public string RtfText { get; set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public event EventHandler DocumentLoaded;
        /// <summary>Reads the stream as the document's text (RTF for Rtf, plain text otherwise) and raises DocumentLoaded.</summary>
        public bool LoadDocument(Stream stream, DocumentFormat format) { string text = new StreamReader(stream).ReadToEnd(); if (format == DocumentFormat.Rtf) RtfText = text; else Text = text; DocumentLoaded?.Invoke(this, EventArgs.Empty); return true; }
        public MailMergeOptions CreateMailMergeOptions() { return new MailMergeOptions { DataSource = Options.MailMerge.DataSource }; }
        /// <summary>Hands the template's text to the target; records are not merged into it.</summary>
        public void MailMerge(MailMergeOptions options, IRichEditDocumentServer targetDocumentServer) { targetDocumentServer.RtfText = RtfText; targetDocumentServer.Text = Text; }
        public void ExportToPdf(Stream stream, DevExpress.XtraPrinting.PdfExportOptions options) { }
    }
    public class CalculateDocumentVariableEventArgs : EventArgs
    {
        public string VariableName { get; set; }
        public object Arguments { get; set; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public class Argument
    {
        public string Value { get; set; }
    }
    public delegate void CalculateDocumentVariableEventHandler(object sender, CalculateDocumentVariableEventArgs e);
    public enum DocumentFormat { Rtf, Doc }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class MailMergeOptions
    {
        public object DataSource { get; set; }
        public MergeMode MergeMode { get; set; }
    }
    public enum MergeMode { NewSection, JoinTables }
    public class Document
    {
        public FieldCollection Fields { get; } = new FieldCollection();
    }
    public class FieldCollection
    {
        /// <summary>
        /// This stub recalculates nothing, unlike DevExpress, which updates the document's fields.
        /// </summary>
        public void Update() { }
    }
}
