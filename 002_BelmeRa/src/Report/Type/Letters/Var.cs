namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Texts read as Var.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Var
    {
        public const string DETAILS_MESSAGE = nameof(DETAILS_MESSAGE);
        public const string FOOTER_MESSAGE = nameof(FOOTER_MESSAGE);
        public const string INTENAL_REJECTION_TENDER_LEETER_LIST = nameof(INTENAL_REJECTION_TENDER_LEETER_LIST);
        public const string INTERNAL_CLIENT_MODIFY_LETTER_LIST = nameof(INTERNAL_CLIENT_MODIFY_LETTER_LIST);
        public const string INTERNAL_REJECTION_DEMAT_LETTER_LIST = nameof(INTERNAL_REJECTION_DEMAT_LETTER_LIST);
        public const string INTERNAL_REJECTION_DESTAT_LETTER_LIST = nameof(INTERNAL_REJECTION_DESTAT_LETTER_LIST);
        public const string INTERNAL_REJECTION_INSTALLMENT_LETTER_LIST = nameof(INTERNAL_REJECTION_INSTALLMENT_LETTER_LIST);
        public const string INTERNAL_REJECTION_PLEDGE_LETTER_LIST = nameof(INTERNAL_REJECTION_PLEDGE_LETTER_LIST);
        public const string INTERNAL_REJECTION_REMAT_LETTER_LIST = nameof(INTERNAL_REJECTION_REMAT_LETTER_LIST);
        public const string PRINT_NAME = nameof(PRINT_NAME);
        public const string SERIAL_NO = nameof(SERIAL_NO);
        public const string SHIFTING_DMAT_TO_PLEDGE = nameof(SHIFTING_DMAT_TO_PLEDGE);
        public const string SHIFTING_REMAT_POA_TO_PLEDGE = nameof(SHIFTING_REMAT_POA_TO_PLEDGE);
        public const string _PDF_REPORT_GENERATED_MESSAGE = nameof(_PDF_REPORT_GENERATED_MESSAGE);
        public const string _REPORTNAME_DATE_FORMAT = nameof(_REPORTNAME_DATE_FORMAT);
    }
}
