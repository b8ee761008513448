// DatabaseFieldName: the names that Report/Rpt/MainReports/ClientWiseDetails/RptExceptionHoldingReport.2.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class DatabaseFieldName
    {
        public const string GOBOID = nameof(GOBOID);
        public const string HOLDTYPECODE = nameof(HOLDTYPECODE);
        public const string INSTRUMENTCODE = nameof(INSTRUMENTCODE);
    }
}
