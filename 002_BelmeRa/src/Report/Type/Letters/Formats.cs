namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Texts of the screens in this folder read as Formats.Member. The string table is not in the
    /// source: each member returns its own name as its key, never the text behind it.
    /// </summary>
    internal static class Formats
    {
        public const string DateFormat = nameof(DateFormat);
        public const string DefaultDate = nameof(DefaultDate);
        public const string Span = nameof(Span);
    }
}
