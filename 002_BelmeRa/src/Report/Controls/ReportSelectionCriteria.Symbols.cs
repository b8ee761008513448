namespace BelmeRa.Report.Controls
{
    public partial class ReportSelectionCriteria
    {
        // Column headers of the report-date search panel. The texts are not in the source: each
        // member holds its own name (a key of its own form).
        private static class Symbols
        {
            public const string DATE_COLUMN = nameof(DATE_COLUMN);
            public const string PERIOD_CODE_COLUMN = nameof(PERIOD_CODE_COLUMN);
            public const string TABLE_COLUMN = nameof(TABLE_COLUMN);
        }
    }
}
