namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Values of the internal rejection letters read as Var.Member. The table is not in the source:
    /// each text returns its own name as its key; the places of the lists in the service's
    /// ListContainer take int's default (GetSourceOfType then finds the list by its type).
    /// </summary>
    internal static class Var
    {
        public const string DETAILS_MESSAGE = nameof(DETAILS_MESSAGE);
        public const string FOOTER_MESSAGE = nameof(FOOTER_MESSAGE);
        public const int INTENAL_REJECTION_TENDER_LEETER_LIST = 0;
        public const int INTERNAL_CLIENT_MODIFY_LETTER_LIST = 0;
        public const int INTERNAL_REJECTION_DEMAT_LETTER_LIST = 0;
        public const int INTERNAL_REJECTION_DESTAT_LETTER_LIST = 0;
        public const int INTERNAL_REJECTION_INSTALLMENT_LETTER_LIST = 0;
        public const int INTERNAL_REJECTION_PLEDGE_LETTER_LIST = 0;
        public const int INTERNAL_REJECTION_REMAT_LETTER_LIST = 0;
        public const int PRINT_NAME = 0;
        public const int SERIAL_NO = 0;
        public const int SHIFTING_DMAT_TO_PLEDGE = 0;
        public const int SHIFTING_REMAT_POA_TO_PLEDGE = 0;
        public const string _PDF_REPORT_GENERATED_MESSAGE = nameof(_PDF_REPORT_GENERATED_MESSAGE);
        public const string _REPORTNAME_DATE_FORMAT = nameof(_REPORTNAME_DATE_FORMAT);
    }
}
