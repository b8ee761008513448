namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Texts read as Info.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it, except the PDF extension and file filter,
    /// which the names state.
    /// </summary>
    internal static class Info
    {
        public const string PdfExtension = ".pdf";
        public const string PdfFileFilter = "*.pdf|*.pdf";
        public const string PldSetupLetterClientList = nameof(PldSetupLetterClientList);
        public const string ReportPreview = nameof(ReportPreview);
        public const string RptPledgeSetupLetters = nameof(RptPledgeSetupLetters);
        public const string RptUnpledgeSetupLetters = nameof(RptUnpledgeSetupLetters);
    }

    /// <summary>
    /// Texts read as Labels.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Labels
    {
        public const string PledgeSetupLettersCaption = nameof(PledgeSetupLettersCaption);
        public const string UnpledgeSetupLettersCaption = nameof(UnpledgeSetupLettersCaption);
    }

    /// <summary>
    /// Texts read as LetterReport.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class LetterReport
    {
        public const string pAddress = nameof(pAddress);
        public const string pOperation = nameof(pOperation);
        public const string pPreprint = nameof(pPreprint);
        public const string pRegDate = nameof(pRegDate);
    }

    /// <summary>
    /// Texts read as AuthInfo.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class AuthInfo
    {
        public const string AuthSignedName = nameof(AuthSignedName);
        public const string PrintSignature = nameof(PrintSignature);
    }
}
