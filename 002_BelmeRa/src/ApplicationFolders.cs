namespace BelmeRa
{
    /// <summary>
    /// Folder names under the program's (and the server's) base directory.
    /// </summary>
    public static class ApplicationFolders
    {
        // The image folder, as MainMDI's head-office branch names it ("Image\\" + file).
        public const string IMAGE = "Image";
    }
}
