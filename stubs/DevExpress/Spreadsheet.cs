// Stand-in for DevExpress 23.2: the spreadsheet document model (DevExpress.Spreadsheet) that the export and import code
// fills and reads. Written from the callers in this repository: an in-memory workbook of cells, styles and ranges;
// it reads and writes no file format (a loaded document stays an empty workbook) and draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Xlsx, OpenXml, Csv, Text }
    public enum SpreadsheetVerticalAlignment { Top, Center, Bottom, Justify }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        StyleCollection Styles { get; }
        IRangeProvider Range { get; }
        bool LoadDocument(Stream stream, DocumentFormat format);
        void Calculate();
        void BeginUpdate();
        void EndUpdate();
    }

    public interface IRangeProvider
    {
        CellRange FromLTRB(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex);
    }

    public class Workbook : IWorkbook
    {
        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
            Styles = new StyleCollection();
        }
        public WorksheetCollection Worksheets { get; }
        public StyleCollection Styles { get; }
        public IRangeProvider Range { get { return Worksheets.ActiveWorksheet.Range; } }
        /// <summary>
        /// Returns true for any stream and format, even an empty one, and never reads it, whereas
        /// DevExpress parses the stream in the given format.
        /// </summary>
        public bool LoadDocument(Stream stream, DocumentFormat format) { return true; }
        /// <summary>
        /// Does nothing, so formulas are never evaluated, whereas DevExpress's Calculate recomputes
        /// the workbook's formulas.
        /// </summary>
        public void Calculate() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> items = new List<Worksheet>();
        private Worksheet active;
        internal WorksheetCollection(IWorkbook workbook) { items.Add(new Worksheet(workbook, "Sheet1")); }
        public Worksheet this[int index] { get { return items[index]; } }
        public int Count { get { return items.Count; } }
        public Worksheet ActiveWorksheet { get { return active ?? items[0]; } set { active = value; } }
        public IEnumerator<Worksheet> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Worksheet : IRangeProvider
    {
        internal readonly Dictionary<(int Row, int Column), Cell> cells = new Dictionary<(int, int), Cell>();
        internal readonly List<CellRange> merged = new List<CellRange>();
        internal Worksheet(IWorkbook workbook, string name)
        {
            Name = name;
            Cells = new CellCollection(this);
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            AutoFilter = new SheetAutoFilter();
            ConditionalFormattings = new ConditionalFormattingCollection();
        }
        public string Name { get; set; }
        public CellCollection Cells { get; }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public SheetAutoFilter AutoFilter { get; }
        public ConditionalFormattingCollection ConditionalFormattings { get; }
        public IRangeProvider Range { get { return this; } }
        public CellRange FromLTRB(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex)
        {
            return new CellRange(this, topRowIndex, leftColumnIndex, bottomRowIndex, rightColumnIndex);
        }
        public void MergeCells(CellRange range) { merged.Add(range); }
        public void UnfreezePanes() { }
        internal Cell GetCell(int row, int column)
        {
            Cell cell;
            if (!cells.TryGetValue((row, column), out cell))
            {
                cell = new Cell(this, row, column);
                cells[(row, column)] = cell;
            }
            return cell;
        }
        /// <summary>
        /// Only cell entries shift. Entries at or below index move down by count, and the lowest
        /// rows move first so no moved cell overwrites another's key. Merged ranges keep their
        /// rows, unlike DevExpress, which shifts merged cells with the rows.
        /// </summary>
        internal void InsertRows(int index, int count)
        {
            var moved = cells.Values.Where(c => c.TopRowIndex >= index).OrderByDescending(c => c.TopRowIndex).ToList();
            foreach (Cell cell in moved)
            {
                cells.Remove((cell.TopRowIndex, cell.LeftColumnIndex));
                cell.Move(cell.TopRowIndex + count);
                cells[(cell.TopRowIndex, cell.LeftColumnIndex)] = cell;
            }
        }
    }

    public class SheetAutoFilter
    {
        public void Disable() { }
    }

    public class CellCollection
    {
        private readonly Worksheet sheet;
        internal CellCollection(Worksheet sheet) { this.sheet = sheet; }
        /// <summary>Cells by position in the sheet, row by row over the columns in use (index 0 is A1).</summary>
        public Cell this[int position] { get { int width = Math.Max(1, sheet.cells.Keys.Select(k => k.Column + 1).DefaultIfEmpty(1).Max()); return sheet.GetCell(position / width, position % width); } }
        public Cell this[int rowIndex, int columnIndex] { get { return sheet.GetCell(rowIndex, columnIndex); } }
    }

    public class CellRange : IEnumerable<Cell>
    {
        internal CellRange(Worksheet sheet, int top, int left, int bottom, int right)
        {
            Worksheet = sheet; TopRowIndex = top; LeftColumnIndex = left; BottomRowIndex = bottom; RightColumnIndex = right;
        }
        public Worksheet Worksheet { get; }
        public int TopRowIndex { get; private set; }
        public int BottomRowIndex { get; private set; }
        public int LeftColumnIndex { get; }
        public int RightColumnIndex { get; }
        public Style Style { get; set; }
        public double RowHeight { get; set; }
        public Alignment Alignment { get; } = new Alignment();
        internal void Move(int top) { BottomRowIndex += top - TopRowIndex; TopRowIndex = top; }
        /// <summary>The cell at the given offsets from the range's top-left cell.</summary>
        public Cell this[int rowOffset, int columnOffset] { get { return Worksheet.GetCell(TopRowIndex + rowOffset, LeftColumnIndex + columnOffset); } }
        public IEnumerator<Cell> GetEnumerator()
        {
            for (int r = TopRowIndex; r <= BottomRowIndex; r++)
                for (int c = LeftColumnIndex; c <= RightColumnIndex; c++)
                    yield return Worksheet.GetCell(r, c);
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Cell : CellRange
    {
        internal Cell(Worksheet sheet, int row, int column) : base(sheet, row, column, row, column) { }
        public CellValue Value { get; set; } = CellValue.Empty;
        public void SetValue(object value) { Value = CellValue.FromObject(value); }
        /// <summary>
        /// Keeps the text as a string, whereas DevExpress's SetValueFromText parses it into a
        /// number, date, boolean or formula the way typed input would be.
        /// </summary>
        public void SetValueFromText(string text) { Value = new CellValue(text); }
    }

    public class CellValue
    {
        public static readonly CellValue Empty = new CellValue(null);
        private readonly object value;
        internal CellValue(object value) { this.value = value; }
        public static CellValue FromObject(object value) { return new CellValue(value); }
        public override string ToString() { return Convert.ToString(value); }
    }

    public class Row : CellRange
    {
        internal Row(Worksheet sheet, int index) : base(sheet, index, 0, index, 16383) { }
        public int Index { get { return TopRowIndex; } }
        public IEnumerable<Cell> ExistingCells { get { return Worksheet.cells.Values.Where(c => c.TopRowIndex == Index).OrderBy(c => c.LeftColumnIndex).ToList(); } }
        public void Insert() { Worksheet.InsertRows(Index, 1); }
    }

    public class Column : CellRange
    {
        internal Column(Worksheet sheet, int index) : base(sheet, 0, index, 1048575, index) { }
        public int Index { get { return LeftColumnIndex; } }
        public double Width { get; set; }
    }

    public class RowCollection : IEnumerable<Row>
    {
        private readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }
        /// <summary>
        /// Each lookup makes a new Row, so a RowHeight or style set on it is not kept. DevExpress
        /// keeps row settings in the sheet.
        /// </summary>
        public Row this[int index] { get { return new Row(sheet, index); } }
        public int LastUsedIndex { get { return sheet.cells.Count == 0 ? 0 : sheet.cells.Keys.Max(k => k.Row); } }
        public void Insert(int index, int count) { sheet.InsertRows(index, count); }
        /// <summary>
        /// Changes no height here; DevExpress sizes the rows to their content. The column AutoFit
        /// below likewise changes no width.
        /// </summary>
        public void AutoFit(int first, int last) { }
        public IEnumerator<Row> GetEnumerator() { for (int i = 0; i <= LastUsedIndex; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ColumnCollection
    {
        private readonly Worksheet sheet;
        internal ColumnCollection(Worksheet sheet) { this.sheet = sheet; }
        /// <summary>
        /// Each lookup makes a new Column, so a Width set on it is lost by the next lookup.
        /// DevExpress keeps column widths in the sheet.
        /// </summary>
        public Column this[int index] { get { return new Column(sheet, index); } }
        public void AutoFit(int first, int last) { }
    }

    public class Alignment
    {
        public SpreadsheetVerticalAlignment Vertical { get; set; }
        public SpreadsheetHorizontalAlignment Horizontal { get; set; }
        public bool WrapText { get; set; }
    }

    public class SpreadsheetFont
    {
        public Color Color { get; set; }
        public double Size { get; set; } = 11;
        public string Name { get; set; }
        public bool Bold { get; set; }
    }

    public class Fill
    {
        public Color BackgroundColor { get; set; }
    }

    public class Formatting
    {
        public SpreadsheetFont Font { get; } = new SpreadsheetFont();
        public Fill Fill { get; } = new Fill();
    }

    public class Style : Formatting
    {
        internal Style(string name) { Name = name; }
        public string Name { get; }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class StyleCollection
    {
        private readonly Dictionary<string, Style> styles = new Dictionary<string, Style>();
        /// <summary>Built-in styles are made on first use, so the same name always gives the same style.</summary>
        public Style this[string name]
        {
            get
            {
                Style style;
                if (!styles.TryGetValue(name, out style)) styles[name] = style = new Style(name);
                return style;
            }
        }
    }

    public class FormulaExpressionConditionalFormatting
    {
        internal FormulaExpressionConditionalFormatting(CellRange range, string expression) { Range = range; Expression = expression; }
        public CellRange Range { get; }
        public string Expression { get; }
        public Formatting Formatting { get; } = new Formatting();
    }

    public class ConditionalFormattingCollection : IEnumerable<FormulaExpressionConditionalFormatting>
    {
        private readonly List<FormulaExpressionConditionalFormatting> items = new List<FormulaExpressionConditionalFormatting>();
        public FormulaExpressionConditionalFormatting AddFormulaExpressionConditionalFormatting(CellRange range, string expression)
        {
            var item = new FormulaExpressionConditionalFormatting(range, expression);
            items.Add(item);
            return item;
        }
        public int Count { get { return items.Count; } }
        public IEnumerator<FormulaExpressionConditionalFormatting> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
