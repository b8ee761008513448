namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Texts read as StringResources.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class StringResources
    {
        public const string FILE_NAME = nameof(FILE_NAME);
        public const string NOMINEE_FILE_NAME = nameof(NOMINEE_FILE_NAME);
        public const string NO_RECORD_FOUND = nameof(NO_RECORD_FOUND);
        public const string NomineeRegKeyName = nameof(NomineeRegKeyName);
        public const string POARegReportKeyName = nameof(POARegReportKeyName);
        public const string POA_AND_NOMINEE_FILE_NAME = nameof(POA_AND_NOMINEE_FILE_NAME);
        public const string POA_FILE_NAME = nameof(POA_FILE_NAME);
    }
}
