// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.Masters.FATCA
{
    /// <summary>Constants of FATCABase; their values are not in the source.</summary>
    public static class DisplayTitles
    {
        public const string FATCA = nameof(FATCA);
    }

    /// <summary>Constants of FATCABase; their values are not in the source.</summary>
    public static class MyMessages
    {
        public const string MMClient_ClientNotFound = nameof(MMClient_ClientNotFound);
    }
}
