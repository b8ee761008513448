// The program's string resources are not in the source. This class only stands for their lookup
// in ImportHelper: a resource string is its own key, never the text behind it.
namespace BelmeRa.File
{
    /// <summary>Resource lookup of ImportHelper; a resource is its key.</summary>
    public static class cdsHelperClass
    {
        public static string GetResourceString(string vKey)
        {
            return vKey;
        }
    }
}
