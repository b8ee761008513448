// The program's display masks are not in the source. This class only stands for the ones that the
// MIS report zoom screens name: each returns its own name as its key, never the mask behind it.
namespace BelmeRa.BLL.General
{
    /// <summary>Edit masks of the transaction breakup zoom screens; their values are not in the source.</summary>
    public static class GlobalVariable
    {
        public const string DateMask = nameof(DateMask);
        public const string ISINMask = nameof(ISINMask);
        public const string QuantityMask = nameof(QuantityMask);
    }
}
