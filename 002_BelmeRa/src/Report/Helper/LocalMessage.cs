// LocalMessage: the names that Report/Controls/ReportSelectionCriteria.xaml.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class LocalMessage
    {
        public const string FromDateCannotTodate = nameof(FromDateCannotTodate);
        public const string DateOutOfCompanyDate = nameof(DateOutOfCompanyDate);
        public const string SelectDateFromRecord = nameof(SelectDateFromRecord);
        public const string StatementNarrationMenu = nameof(StatementNarrationMenu);
    }
}
