using BelmeRa.Model;
using BelmeRa.Model.Authentication;

namespace BelmeRa
{
    /// <summary>
    /// Session-wide settings that AppHelpers' export paths read: the application data sent at
    /// login, and whether exported documents and instruction files are encrypted. Nothing in the
    /// first commit sets them, so they keep their defaults (no encryption).
    /// </summary>
    public static class GlobalSettings
    {
        public static AppDataSC AppData { get; set; }

        public static bool EncryptDocs { get; set; }

        public static string CEncryptInstFiles { get; set; }
    }
}
