// Stand-in for DevExpress 23.2: DevExpress.Utils: the shared enums that the code uses.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.Utils.Internal
{
    public static class FontManager
    {
        /// <summary>The names of the font families installed on the machine.</summary>
        public static string[] GetFontFamilyNames() { return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Windows.Media.Fonts.SystemFontFamilies, f => f.Source)); }
    }
}

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
