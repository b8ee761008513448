namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Texts read as SCConstants.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class SCConstants
    {
        public const string LSTCOMMLETTER = nameof(LSTCOMMLETTER);
        public const string LSTDORMANTCOMMONCREDIT = nameof(LSTDORMANTCOMMONCREDIT);
        public const string LSTDORMANTFRIZUFRIZ = nameof(LSTDORMANTFRIZUFRIZ);
        public const string LSTDORMANTFULLCOMMONCREDIT = nameof(LSTDORMANTFULLCOMMONCREDIT);
        public const string LSTFULLCOMMONDEBITLETTER = nameof(LSTFULLCOMMONDEBITLETTER);
        public const string LSTFULLDORMANTLETTER = nameof(LSTFULLDORMANTLETTER);
    }

    /// <summary>
    /// Texts read as CommonFunctions.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class CommonFunctions
    {
        public const string DateFormat = nameof(DateFormat);
    }

    /// <summary>
    /// Texts read as StaticMsgList.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class StaticMsgList
    {
        public const string ConfirmPrinting = nameof(ConfirmPrinting);
        public const string NoRecFound = nameof(NoRecFound);
        public const string ReportFileNameFormat = nameof(ReportFileNameFormat);
    }

    /// <summary>Numbers named for their value (RptRTADematSetupAndPendingandRejLetter.InputValidationAndSearch.cs).</summary>
    internal enum MagicNumbers
    {
        Zero = 0,
        One = 1
    }

    /// <summary>
    /// Texts read as LetterKey.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class LetterKey
    {
        public const string RematRejection = nameof(RematRejection);
        public const string RematSetup = nameof(RematSetup);
    }

    /// <summary>
    /// Texts read as MasterCaption.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class MasterCaption
    {
        public const string DormantCommonDebitDISCloseNoteforAnnuationLetter = nameof(DormantCommonDebitDISCloseNoteforAnnuationLetter);
        public const string DormantCommonDebitDISCloseNoteforBillLetter = nameof(DormantCommonDebitDISCloseNoteforBillLetter);
        public const string DormantCommonDebitDISCloseNoteforPortfolioLetter = nameof(DormantCommonDebitDISCloseNoteforPortfolioLetter);
        public const string DormantCommonDebitDISCloseNoteforanyPortfolioLetter = nameof(DormantCommonDebitDISCloseNoteforanyPortfolioLetter);
        public const string EXPORT_CONTRACTNOTE_FILENAME = nameof(EXPORT_CONTRACTNOTE_FILENAME);
        public const string TITLE_EXPORT = nameof(TITLE_EXPORT);
        public const string strReportClientWisePDF = nameof(strReportClientWisePDF);
        public const string strReportPDF = nameof(strReportPDF);
    }
}
