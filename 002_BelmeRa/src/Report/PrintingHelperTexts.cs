// The program's string table is not in the source. The holders below are the forms in which the
// PrintingHelper pieces read it (by member name): each string member returns its own name as its
// key, never the text behind it. PLU stands for the printer's control codes, which the source does
// not hold either; its members return an empty code.
namespace BelmeRa.Report
{
    public partial class PrintingHelper
    {
        internal static class Strings
        {
            public const string EMPTY_STRING = nameof(EMPTY_STRING);
            public const string HOLD_TOTAL_DEPOSITORY_HOLDING = nameof(HOLD_TOTAL_DEPOSITORY_HOLDING);
            public const string PCAPTION = nameof(PCAPTION);
            public const string PISINCODE = nameof(PISINCODE);
            public const string PSEPARATOR = nameof(PSEPARATOR);
            public const string PSHORTNAME = nameof(PSHORTNAME);
            public const string PSPACE = nameof(PSPACE);
            public const string PUNDERLINE = nameof(PUNDERLINE);
            public const string STATUS_ON = nameof(STATUS_ON);
            public const string TOTAL_HOLDING_STRING = nameof(TOTAL_HOLDING_STRING);
        }

        internal static class Formats
        {
            public const string FORMAT = nameof(FORMAT);
            public const string FORMAT1 = nameof(FORMAT1);
            public const string FORMAT2 = nameof(FORMAT2);
            public const string FORMAT3 = nameof(FORMAT3);
        }

        internal static class CommonDisplay
        {
            public const string DATE_FORMAT = nameof(DATE_FORMAT);
            public const string EXCHANGE_LETTER_NOTE = nameof(EXCHANGE_LETTER_NOTE);
            public const string IS_REPORTNOTE_BILL = nameof(IS_REPORTNOTE_BILL);
        }

        internal static class PRINT
        {
            public const string OLDDOSSEPARATOR = nameof(OLDDOSSEPARATOR);
            public const string PRINTPAGEFORMFEED = nameof(PRINTPAGEFORMFEED);
            public const string SEPARATOR = nameof(SEPARATOR);
        }

        internal static class TRANTYPE
        {
            public const string TRAN_SETTLEMENT = nameof(TRAN_SETTLEMENT);
        }

        internal static class Reports
        {
            public const string PAGEBREAK = nameof(PAGEBREAK);
        }

        internal sealed class PLU
        {
            public static PLU Current { get; } = new PLU();
            public string CHAR10 { get; } = string.Empty;
            public string CHAR12 { get; } = string.Empty;
        }
    }
}
