// ScripConstant: the names that Report/Rpt/MainReports/ClientWiseDetails/RptObligationBillReport.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ScripConstant
    {
        public static class ParamName
        {
            public const string ReportParameterClass = nameof(ReportParameterClass);
            public const string LayoutID = nameof(LayoutID);
            public const string BlankSpace = nameof(BlankSpace);
            public const string ShowFooterOn = nameof(ShowFooterOn);
        }
        public static class LayoutType
        {
            public const string Initial = nameof(Initial);
        }
    }
}
