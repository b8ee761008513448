// The program's message texts are not in the source. These members only stand for them:
// each returns its own name as its key, never the text behind it.
namespace BelmeRa
{
    public static class CommonMessages
    {
        public const string AccountSearch = nameof(AccountSearch);
        public const string DownloadCompleted = nameof(DownloadCompleted);
        public const string ExculdeISINForBilling = nameof(ExculdeISINForBilling);
        public const string ExportFileDownloadError = nameof(ExportFileDownloadError);
        public const string Export_ByCommonAccount = nameof(Export_ByCommonAccount);
        public const string ISINCode = nameof(ISINCode);
        public const string ISINName = nameof(ISINName);
        public const string ISINNotFound = nameof(ISINNotFound);
        public const string InfoNoRecordsFound = nameof(InfoNoRecordsFound);
        public const string Invalid = nameof(Invalid);
        public const string UploadCompleted = nameof(UploadCompleted);
    }
}
