namespace BelmeRa.AdminRef {
    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {

        /// <remarks/>
        public event System.EventHandler<SaveReportNotesCompletedEventArgs> SaveReportNotesCompleted;

        /// <remarks/>
        public event System.EventHandler<GetProfileSettingsCompletedEventArgs> GetProfileSettingsCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveProfileSettingsCompletedEventArgs> SaveProfileSettingsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetFirmLevelSecurityCompletedEventArgs> GetFirmLevelSecurityCompleted;
    }
}
