// Stand-in for DevExpress 23.2: the WPF spreadsheet control (DevExpress.Xpf.Spreadsheet), which keeps the workbook that callers load and fill.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Spreadsheet;

namespace DevExpress.Xpf.Spreadsheet
{
    public class SpreadsheetControl : Control
    {
        public static readonly DependencyProperty CommandBarStyleProperty = DependencyProperty.Register("CommandBarStyle", typeof(CommandBarStyle), typeof(SpreadsheetControl));
        public CommandBarStyle CommandBarStyle { get { return (CommandBarStyle)GetValue(CommandBarStyleProperty); } set { SetValue(CommandBarStyleProperty, value); } }
        public static readonly DependencyProperty ShowFormulaBarProperty = DependencyProperty.Register("ShowFormulaBar", typeof(bool), typeof(SpreadsheetControl));
        public bool ShowFormulaBar { get { return (bool)GetValue(ShowFormulaBarProperty); } set { SetValue(ShowFormulaBarProperty, value); } }
        public IWorkbook Document { get; } = new Workbook();
        public Worksheet ActiveWorksheet { get { return Document.Worksheets.ActiveWorksheet; } }
        public void LoadDocument(Stream stream, DocumentFormat format) { Document.LoadDocument(stream, format); }
    }
    public enum CommandBarStyle { Bars, Ribbon }
}
