namespace BelmeRa.File.Comparison
{
    public partial class TransactionHistoryDP57
    {
        // The WebConstants names this screen reads; their values are not in the source, so each member holds its own name.
        internal static class WebConstants
        {
            internal const string FILE_SAVE_HANDLER = nameof(FILE_SAVE_HANDLER);
        }
    }
}
