using BelmeRa.Model;
using BelmeRa.Model.Authentication;

namespace BelmeRa
{
    /// <summary>
    /// Session-wide settings that AppHelpers' export paths read: the application data sent at
    /// login (kept by the login window), whether exported documents are encrypted (nothing sets it,
    /// so it stays false), and the selected company's instruction-file
    /// encryption flag.
    /// </summary>
    public static class GlobalSettings
    {
        public static AppDataSC AppData { get; set; }

        public static bool EncryptDocs { get; set; }

        public static string CEncryptInstFiles { get { return Company.Parameters.CEncryptInstFiles; } }
    }
}
