namespace BelmeRa.File.Comparison
{
    public partial class RecoTranHoldingDP57
    {
        // The ConstantSC names this screen reads; their values are not in the source, so each member holds its own name.
        internal static class ConstantSC
        {
            internal const string DBNullPlacer = nameof(DBNullPlacer);
        }
    }
}
