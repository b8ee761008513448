namespace BelmeRa
{
    public partial class AppHelpers
    {
        // The BO-export log of the Galvetro paths: written through WriteLog, under the folder and
        // option names below.
        private static void WriteAppLogFile(string vFolder, string vOption, string vMessage)
        {
            WriteLog(vFolder, vOption, vMessage);
        }

        private static class LogConstants
        {
            public const string LogFolderBO = nameof(LogFolderBO);
        }

        private static class LogData
        {
            public const string LogOptions = nameof(LogOptions);
        }
    }
}
