// The program's string table is not in the source. BelmeRa_COMN.Strings is another form of it (read by
// member name): each member returns its own name as its key, never the text behind it.
namespace BelmeRa_COMN
{
    public static class Strings
    {
        public const string _N = nameof(_N);
        public const string _Y = nameof(_Y);
        public const string _DefaultExcelName = nameof(_DefaultExcelName);
    }
}
