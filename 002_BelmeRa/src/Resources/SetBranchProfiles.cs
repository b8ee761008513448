// The resource strings of SetBranchProfile (a .resx table) are not in the source. This declaration only
// stands for them: each string is its own name as its key, never the text behind it.
namespace BelmeRa.Resources
{
    public static class SetBranchProfiles
    {
        public static string cBranchCodeMandatory => nameof(cBranchCodeMandatory);
        public static string cOperatorCodeExists => nameof(cOperatorCodeExists);
        public static string cSearched => nameof(cSearched);
        public static string cValidate => nameof(cValidate);

        /// <summary>Looks a string up by name: the name is its key.</summary>
        public static KeyTable ResourceManager { get; } = new KeyTable();

        public sealed class KeyTable
        {
            public string GetString(string name, System.Globalization.CultureInfo culture)
            {
                return name;
            }
        }
    }
}
