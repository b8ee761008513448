namespace BelmeRa.Model
{
    /// <summary>
    /// Strings of the instruction payment checks (Transactions/Instructions/Instructions.InputValidation.cs, as CS).
    /// The message table is not in the source: each message returns its own name, never text.
    /// </summary>
    public static class CommonStrings
    {
        public const string ZERO_STRING = "0";
        public const string EMPTY_STRING = "";

        public const string SelectCOMIDBOID = nameof(SelectCOMIDBOID);
        public const string SelectNSDLDPID = nameof(SelectNSDLDPID);
        public const string SelectPaymentMode = nameof(SelectPaymentMode);
        public const string SelectPaymentDate = nameof(SelectPaymentDate);
        public const string EnterPaymentAccountNumber = nameof(EnterPaymentAccountNumber);
        public const string EnterPaymentBankName = nameof(EnterPaymentBankName);
        public const string EnterPaymentBranch = nameof(EnterPaymentBranch);
        public const string SelectPaymentFree = nameof(SelectPaymentFree);
        public const string EnterChequeNumber = nameof(EnterChequeNumber);

        public static string GetInvalidLengthMessage(string vFieldName, int vMaxLength)
        {
            return nameof(GetInvalidLengthMessage);
        }
    }
}
