using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using AppControls;

namespace BelmeRa
{
    /// <summary>
    /// How this installation runs (head office, branch or cloud database) and the values the
    /// service clients pass along with each call.
    /// </summary>
    public static class ModuleHelper
    {
        /// <summary>
        /// The User.Configuration key under which the Excel export settings are stored; Global
        /// reads them back under the same key.
        /// </summary>
        public const string ExcelSettings = "GeneralControls";

        /// <summary>
        /// A branch installation: "Y" under IsBranchLogin in the application settings file, as
        /// UploadControl reads it.
        /// </summary>
        public static bool IsBranchLogin
        {
            get { return SettingIsYes("IsBranchLogin"); }
        }

        /// <summary>
        /// A cloud-database installation: "Y" under IsCloudDatabase in the application settings file.
        /// </summary>
        public static bool IsCloudDatabase
        {
            get { return SettingIsYes("IsCloudDatabase"); }
        }

        public static bool IsFTPUpload
        {
            get { return User.Current != null && User.Current.ISSFTPUPLOAD; }
        }

        public static string CurrentUser
        {
            get { return User.Current == null ? null : User.Current.LoginName; }
        }

        public static string ClientApplicationName
        {
            get { return Assembly.GetExecutingAssembly().GetName().Name; }
        }

        /// <summary>
        /// Report threads build WPF and report objects, which need a single-threaded apartment.
        /// </summary>
        public static ApartmentState ApartmentState
        {
            get { return ApartmentState.STA; }
        }

        /// <summary>
        /// 0 (the default): every call goes to the service; 1: the service logic runs in process.
        /// </summary>
        public static int SCApplicationType { get; set; }

        public static string Schema { get; set; }

        public static string GetBFSQLConnectionStr { get; set; }

        public static string BranchDBConnection { get; set; }

        public static bool IsOnlineConnectionOpen { get; set; }

        public static int IsPlantID { get; set; }

        public static ClientConnection ConnectedClient { get; set; } = new ClientConnection();

        public static string GetCustomSchemeSetting()
        {
            return Schema;
        }

        public static string GetVersionNo()
        {
            return Convert.ToString(Assembly.GetExecutingAssembly().GetName().Version);
        }

        public static void Log(string vMethodName, string vClassName, string vStage)
        {
            Trace.WriteLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} {1}.{2} {3}", DateTime.Now, vClassName, vMethodName, vStage));
        }

        public static void LogMessgae(object vRequest, string vMethodName, string vModuleName, string vUser, string vApplicationName)
        {
            Trace.WriteLine(string.Format("{0:dd/MM/yyyy HH:mm:ss} {1} {2}/{3} {4}", DateTime.Now, vApplicationName, vModuleName, vMethodName, vUser));
        }

        private static bool SettingIsYes(string vKey)
        {
            object value;
            return ApplicationSettings.AppSettings.TryGetValue(vKey, out value) && Convert.ToString(value).Equals("Y");
        }

        public class ClientConnection
        {
            public string ClientCode { get; set; }
        }
    }
}
