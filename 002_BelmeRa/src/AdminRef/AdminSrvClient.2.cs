namespace BelmeRa.AdminRef {
    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {
        
        /// <remarks/>
        public event System.EventHandler<AddEditDeleteUserCompletedEventArgs> AddEditDeleteUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetActiveOnlineUsersCompletedEventArgs> GetActiveOnlineUsersCompleted;

        /// <remarks/>
        public event System.EventHandler<GetEmailNoteCompletedEventArgs> GetEmailNoteCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveEmailNoteCompletedEventArgs> SaveEmailNoteCompleted;

        /// <remarks/>
        public event System.EventHandler<GetBranchProfileSettingCompletedEventArgs> GetBranchProfileSettingCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveBranchProfileSettingCompletedEventArgs> SaveBranchProfileSettingCompleted;

        /// <remarks/>
        public event System.EventHandler<GetOperatorsCompletedEventArgs> GetOperatorsCompleted;

        /// <remarks/>
        public event System.EventHandler<AddBranchLevelOperatorDetailsCompletedEventArgs> AddBranchLevelOperatorDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<CheckOperatorCompletedEventArgs> CheckOperatorCompleted;

        /// <remarks/>
        public event System.EventHandler<AddSetMenuOptionsCompletedEventArgs> AddSetMenuOptionsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetQuickLaunchCompletedEventArgs> GetQuickLaunchCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMultiDPCompletedEventArgs> GetMultiDPCompleted;

        /// <remarks/>
        public event System.EventHandler<AddMultiDPSettingsCompletedEventArgs> AddMultiDPSettingsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetReportNotesCompletedEventArgs> GetReportNotesCompleted;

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
