// ConstStore: the names that Report/Rpt/MainReports/ClientWiseDetails/RptTransactionHoldAccountClosed.3.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ConstStore
    {
        public const string ReportTransactionPath = nameof(ReportTransactionPath);
        public const string PDFFileSaveLocation = nameof(PDFFileSaveLocation);
        public const string Fileformat = nameof(Fileformat);
        public const string ContentData = nameof(ContentData);
        public const string PrimaryContentData = nameof(PrimaryContentData);
        public const string WriteTextTemplateTwo = nameof(WriteTextTemplateTwo);
        public const string ReportSubFolderPath = nameof(ReportSubFolderPath);
        public const string ReportProperty = nameof(ReportProperty);
        public const string ReportPropertyColon = nameof(ReportPropertyColon);
    }
}
