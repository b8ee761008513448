// The program's message texts are not in the source. These members only stand for them:
// each returns its own name as its key, never the text behind it.
namespace BelmeRa
{
    public static class OperationQuestion
    {
        public const string ExportFie = nameof(ExportFie);
    }
}
