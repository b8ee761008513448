// Stand-in for the spreadsheet host program's COM library (Microsoft.Office.Interop.Excel), as
// File/Import/ImportCashBankExcel calls it. The host program is not installed here: starting it fails
// as COM does when its class is not registered, so no workbook is ever opened.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The host program.</summary>
    public class Application
    {
        /// <summary>The COM error code for a class that is not registered (REGDB_E_CLASSNOTREG).</summary>
        internal const int ClassNotRegistered = unchecked((int)0x80040154);

        public Application()
        {
            throw new COMException("The spreadsheet host program is not installed.", ClassNotRegistered);
        }

        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    /// <summary>The open workbooks of the host program.</summary>
    public class Workbooks
    {
        public Workbook Open(string fileName, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6,
            object arg7, object arg8, object arg9, object arg10, object arg11, object arg12)
        {
            throw new COMException("The spreadsheet host program is not installed.", Application.ClassNotRegistered);
        }
    }

    /// <summary>A workbook; its sheets are Worksheet objects.</summary>
    public class Workbook
    {
        public Sheets Sheets { get; } = new Sheets();

        public void Close(object saveChanges, object fileName, object routeWorkbook)
        {
        }
    }

    /// <summary>The sheets of a workbook.</summary>
    public class Sheets : IEnumerable
    {
        private readonly ArrayList mSheets = new ArrayList();

        public IEnumerator GetEnumerator()
        {
            return mSheets.GetEnumerator();
        }
    }

    /// <summary>A worksheet.</summary>
    public class Worksheet
    {
        public string Name { get; set; }

        public Range Columns { get; set; }

        public Range UsedRange { get; set; }

        public Range Cells { get; set; }
    }

    /// <summary>A range of cells.</summary>
    public class Range
    {
        public Range Cells { get; set; }

        public Range Columns { get; set; }

        public Range Rows { get; set; }

        public int Count { get; set; }

        public object Text { get; set; }

        /// <summary>The cell at the given row and column (both from 1).</summary>
        public object this[object row, object column]
        {
            get { return null; }
        }
    }
}
