namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Texts of the screens in this folder read as Parameters.Member. The string table is not in the
    /// source: each member returns its own name as its key, never the text behind it.
    /// </summary>
    internal static class Parameters
    {
        public const string CCOMPANYCITYSTATEPIN = nameof(CCOMPANYCITYSTATEPIN);
        public const string CCOMPANYMOBILE = nameof(CCOMPANYMOBILE);
        public const string CCOMPANYNAME = nameof(CCOMPANYNAME);
        public const string CCOMPANYNAME1 = nameof(CCOMPANYNAME1);
        public const string CCOMPANYNAME2 = nameof(CCOMPANYNAME2);
        public const string CCOMPANYNAME3 = nameof(CCOMPANYNAME3);
        public const string CCOMPANYTITLENAME = nameof(CCOMPANYTITLENAME);
        public const string CFinancialYear = nameof(CFinancialYear);
        public const string CPassword = nameof(CPassword);
        public const string FromDate = nameof(FromDate);
        public const string Website = nameof(Website);
    }
}
