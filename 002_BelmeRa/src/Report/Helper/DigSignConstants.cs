// DigSignConstants: the names that Report/Rpt/MainReports/Letters/RptClientDestatRejection.2.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class DigSignConstants
    {
        public const string mainFolderName = nameof(mainFolderName);
        public const string FileEncryption = nameof(FileEncryption);
        public const string clientType = nameof(clientType);
    }
}
