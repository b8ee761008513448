namespace BelmeRa.Report.Type
{
    public partial class CashBankAndJVRegisterReport
    {
        /// <summary>The names of the bank-account fields the screen fills its combos by.</summary>
        private static class BankAccountParam
        {
            internal enum Property
            {
                cfiscash,
                cgroupcode
            }
        }
    }
}
