namespace BelmeRa
{
    /// <summary>
    /// Folder names under the program's (and the server's) base directory.
    /// </summary>
    public static class ApplicationFolders
    {
        // The image folder, as MainMDI's head-office branch names it ("Image\\" + file).
        public const string IMAGE = "Image";

        // The company logo file in IMAGE: MainMDI writes the downloaded logo to Image\CompanyLogo.png
        // (one file, whatever the firm), and the reports read it back through this name.
        public const string COMPANY_LOGO = "CompanyLogo.png";
    }
}
