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

        // Messages of the date checks, from the same table: each member holds its own name.
        private static class LocalMessage
        {
            public const string DateOutOfCompanyDate = nameof(DateOutOfCompanyDate);
            public const string FromDateCannotTodate = nameof(FromDateCannotTodate);
            public const string SelectDateFromRecord = nameof(SelectDateFromRecord);
            public const string StatementNarrationMenu = nameof(StatementNarrationMenu);
        }
    }
}
