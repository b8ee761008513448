namespace BelmeRa.Model
{
    /// <summary>
    /// The model's text resources (report headers and patterns). The resource table is not in the
    /// source: each member returns a key of its own form (its name).
    /// </summary>
    public static class Resource
    {
        public static string BLOCKSEPARATOR { get { return nameof(BLOCKSEPARATOR); } }
        public static string DP_INFO_PAGE_HEADER { get { return nameof(DP_INFO_PAGE_HEADER); } }
        public static string RTALABELPATTERN { get { return nameof(RTALABELPATTERN); } }
        public static string FormatHeader_RTASETUPLETTERS { get { return nameof(FormatHeader_RTASETUPLETTERS); } }
        public static string FormatHeader_RTALISTING { get { return nameof(FormatHeader_RTALISTING); } }
    }
}
