// PropertyHelper: the names that Report/Rpt/MainReports/Letters/RptDISCoverLetter.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class PropertyHelper
    {
        public const string IsExportToPdf = nameof(IsExportToPdf);
        public const string PrintDetailReport = nameof(PrintDetailReport);
        public const string Subject = nameof(Subject);
        public const string LetterSubjectName = nameof(LetterSubjectName);
        public const string BranchName = nameof(BranchName);
        public const string ERF = nameof(ERF);
        public const string BranchCode = nameof(BranchCode);
        public const string PageTopMargin = nameof(PageTopMargin);
        public const string PrintPageNumbers = nameof(PrintPageNumbers);
        public const string BeftnExportFormat = nameof(BeftnExportFormat);
        public const string ArchiveFilePath = nameof(ArchiveFilePath);
        public const string ToEmail = nameof(ToEmail);
    }
}
