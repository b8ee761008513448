// The program's column and file names are not in the source. These members only stand for them:
// each returns its own name as its key.
namespace AppControls
{
    public static class FileNamesConstants
    {
        public const string SELECT = nameof(SELECT);
    }
}
