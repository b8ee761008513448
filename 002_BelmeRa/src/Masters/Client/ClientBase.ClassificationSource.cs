/*
 * Builds the fixed set of classification choices that ClientBase offers as a combo box source.
 */
namespace BelmeRa.Masters.Client
{
    public partial class ClientBase
    {
        #region Conventional Constructs

        private BelmeRa.Model.ComboBoxSource CreateClassificationSource()
        {
            // Each entry passes the same string as both values, and "Blank" is a literal choice
            // rather than an empty string.
            return new BelmeRa.Model.ComboBoxSource
            {
                {"X", "X" },
                {"Z", "Z" },
                {"ZZ", "ZZ" },
                {"ZZZ", "ZZZ" },
                {"Blank", "Blank" }
            };
        }

        #endregion
    }
}
