namespace BelmeRa.Transactions
{
    /// <summary>
    /// The kind of run whose results CommonResultWindow shows; SetLayOut hides items and columns by it.
    /// Written from its uses (CommonResultWindow, Demat, Remat, POAInstructions); no file declared it.
    /// </summary>
    public enum CommonResultWindowType
    {
        Both,
        RibonCount,
        WorkTime,
        Transaction,
        Remat,
        CMAuto
    }
}
