namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Titles of the destat/remat/rejection letters. The texts are not in the source: each member
    /// returns its own name as its key.
    /// </summary>
    internal static class Description
    {
        public const string RCLIENTDESTATLETTERTITLE = nameof(RCLIENTDESTATLETTERTITLE);
        public const string RCLIENTREJECTIONLETTERTITLE = nameof(RCLIENTREJECTIONLETTERTITLE);
        public const string RCLIENTDESTATCONFIRMATIONLETTERTITLE = nameof(RCLIENTDESTATCONFIRMATIONLETTERTITLE);
        public const string RCLIENTREMATCONFIRMATIONLETTERTITLE = nameof(RCLIENTREMATCONFIRMATIONLETTERTITLE);
    }

    /// <summary>
    /// Default file names of the same letters; not in the source, each member returns its own name.
    /// </summary>
    internal static class FileName
    {
        public const string RCLIENTDESTATLETTERFILENAME = nameof(RCLIENTDESTATLETTERFILENAME);
        public const string RCLIENTREJECTIONLETTERFILENAME = nameof(RCLIENTREJECTIONLETTERFILENAME);
        public const string RCLIENTDESTATCONFIRMATIONLETTERFILENAME = nameof(RCLIENTDESTATCONFIRMATIONLETTERFILENAME);
        public const string RCLIENTREMATCONFIRMATIONLETTERFILENAME = nameof(RCLIENTREMATCONFIRMATIONLETTERFILENAME);
        public const string CLIENTLIST = nameof(CLIENTLIST);
    }

    /// <summary>
    /// The flag text read as Yes.No; not in the source, it returns its own name.
    /// </summary>
    internal static class Yes
    {
        public const string No = nameof(No);
    }
}
