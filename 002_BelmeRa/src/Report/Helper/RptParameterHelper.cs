// RptParameterHelper: the names that Report/Rpt/MainReports/ClientWiseDetails/RptClientTransactionSt.3.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class RptParameterHelper
    {
        public const string PARAM_EXPORT_PATH = nameof(PARAM_EXPORT_PATH);
        public const string PARAM_ENCRIPT_PDF_DOCUMENT = nameof(PARAM_ENCRIPT_PDF_DOCUMENT);
        public const string PARAM_NON_ELECTRONIC_STATEMENTS_EMAILS = nameof(PARAM_NON_ELECTRONIC_STATEMENTS_EMAILS);
        public const string PARAM_SHOW_REPORT = nameof(PARAM_SHOW_REPORT);
    }
}
