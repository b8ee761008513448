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
    }
}
