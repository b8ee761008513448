namespace BelmeRa.Model
{
    /// <summary>
    /// Fixed values the screens compare with or send. The texts themselves are not in the source:
    /// each member returns a key of its own form (its name), as the program's string table does,
    /// except where the name says the value (CharYes is the flag letter "Y").
    /// </summary>
    public static class Constant
    {
        public const string CharYes = "Y";
        public const string vi3592f081dfc43ab999f09f97ad9574e7659 = nameof(vi3592f081dfc43ab999f09f97ad9574e7659);
        public const string ReportAccountOpeningLetter = nameof(ReportAccountOpeningLetter);
        public const string ReportClientBillTransactionLetter = nameof(ReportClientBillTransactionLetter);
        public const string AccountOpenLetterDigitalFileName = nameof(AccountOpenLetterDigitalFileName);
        public const string TxnStatus_Online = nameof(TxnStatus_Online);
        public const string TxnStatus_Offline = nameof(TxnStatus_Offline);
        public const string TxnStatus_ManualExecuted = nameof(TxnStatus_ManualExecuted);
        public const string TxnStatus_ManualRejected = nameof(TxnStatus_ManualRejected);
        public const string TxnStatus_HOPendingApproval = nameof(TxnStatus_HOPendingApproval);
        public const string CV = nameof(CV);
        public const string Code = nameof(Code);
        public const string AccountCode = nameof(AccountCode);
        public const string AccountName = nameof(AccountName);
        public const string ChequeNo = nameof(ChequeNo);
        public const string Debit = nameof(Debit);
        public const string Credit = nameof(Credit);
        public const string Total = nameof(Total);
        public const string AmtInWord = nameof(AmtInWord);
        public const string Words = nameof(Words);
        public const string Prepared = nameof(Prepared);
        public const string Company = nameof(Company);
        public const string Signatory = nameof(Signatory);
        public const string ReportPdfClientBillTransactionLetterFileName = nameof(ReportPdfClientBillTransactionLetterFileName);
    }
}
