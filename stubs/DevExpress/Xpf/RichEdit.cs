// Stand-in for DevExpress 23.2: the rich text editor (DevExpress.Xpf.RichEdit) and its document model (DevExpress.XtraRichEdit): controls and mail-merge types that the views and code use; no document is laid out or drawn.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.RichEdit
{
    public class RichEditControl : Control
    {
        public event EventHandler DocumentLoaded;
        public event DevExpress.XtraRichEdit.CalculateDocumentVariableEventHandler CalculateDocumentVariable;
    }
    public class RichEditUICommand : DependencyObject
    {
    }
    public class RichEditControlProvider : FrameworkElement
    {
    }
}

namespace DevExpress.XtraRichEdit
{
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
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, ePub, Doc, Docx }
}
