namespace BelmeRa.TransactionsRef
{
    // Called by TransactionsSrvClient.BillAsyncCalls.cs (UpdateScanInstructionZipAsync's catch) with a fault code or SQL error
    // number; no file declared it. Its caller says it throws for known codes and otherwise returns, after which the
    // caller raises the Completed event with the original error. The list of codes that throw is not in the source,
    // so no code is known here: the method returns for every code.
    internal static class HelpLogOutput
    {
        internal static void ThrowBasedOnExceptionCode(int code)
        {
        }
    }
}
