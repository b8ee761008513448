namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Texts read as Reports.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Reports
    {
        public const string FromDateLabel = nameof(FromDateLabel);
        public const string SortOrder = nameof(SortOrder);
        public const string TabHeader = nameof(TabHeader);
        public const string ToDateLabel = nameof(ToDateLabel);
        public const string bRunDateRunTime = nameof(bRunDateRunTime);
        public const string nDpId = nameof(nDpId);
        public const string nReportTop = nameof(nReportTop);
    }
}
