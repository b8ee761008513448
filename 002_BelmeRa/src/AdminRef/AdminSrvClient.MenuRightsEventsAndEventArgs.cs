namespace BelmeRa.AdminRef {
    
    
    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {

        /// <remarks/>
        public event System.EventHandler<AddEditDeleteUserCompletedEventArgs> AddEditDeleteUserCompleted;

        /// <remarks/>
        public void GetUserMenuRightsAsync(int userPK, string forApplication) {
            // Passing three arguments selects the userState overload, so this is not a self-call.
            // Callers that omit userState resolve to this overload, because C# prefers it over one
            // needing a default value.
            this.GetUserMenuRightsAsync(userPK, forApplication, null);
        }

        /// <remarks/>
        public void GetUserMenuRightsAsync(int userPK, string forApplication, object userState = null) {
            // The callback delegate is built on the first call only and reused by this client
            // instance afterwards.
            if ((this._GetUserMenuRightsOperationCompleted == null)) {
                this._GetUserMenuRightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserMenuRightsOperationCompleted);
            }
            // If queueing itself throws, for example because Application.Current is null outside a
            // running WPF application, the exception is swallowed and GetUserMenuRightsCompleted
            // is never raised. A caller waiting on the event then gets nothing.
            try
            {
                // Queues the whole operation on the application's UI dispatcher and returns before
                // anything runs. The data call below and the later event both run on that
                // dispatcher's thread, so handlers may touch UI objects owned by it directly.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    BelmeRa.Model.ServiceResponse rcvdResponse = null;
                    System.Exception rcvdException = null;
                    try
                    {
                        // Without branch login or a cloud database, the rights come from the local
                        // business layer. Otherwise the synchronous service operation on this same
                        // client is used. Both paths yield a ServiceResponse, so handlers see one
                        // shape either way.
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                            rcvdResponse = new BLL.Admin.UserMenuRightsBLL(this.vUserSC).GetUserMenuRights(userPK, forApplication);
                        else
                            rcvdResponse = this.GetUserMenuRights(userPK, forApplication);
                    }
                    catch (System.Exception ex)
                    {
                        // The failure is not rethrown. It reaches handlers as e.Error while the
                        // response stays null, so handlers must check Error before reading Result.
                        rcvdException = ex;
                    }
                    // Raising the event is a second, separate dispatcher item. Handlers therefore
                    // run outside the try block above, and an exception they throw is not turned
                    // into e.Error.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        // Cancelled is always passed as false, since there is no cancellation
                        // path.
                        if (this.GetUserMenuRightsCompleted != null)
                            this.GetUserMenuRightsCompleted(this, new GetUserMenuRightsCompletedEventArgs(new object[] { rcvdResponse }, rcvdException, false, userState));
                        // The event args already hold their own reference to the exception, so
                        // clearing this captured variable does not change e.Error.
                        rcvdException = null;
                    }));
                }));
            }
            catch { }
        }

        /// <remarks/>
        public event System.EventHandler<GetUserMenuRightsCompletedEventArgs> GetUserMenuRightsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetComPK_CDSLVersionCompletedEventArgs> GetComPK_CDSLVersionCompleted;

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
        public void GetHideClientListAsync(int vClientPK, string vSearchString) {
            this.GetHideClientListAsync(vClientPK, vSearchString, null);
        }

        /// <remarks/>
        public void GetHideClientListAsync(int vClientPK, string vSearchString, object userState = null) {
            if ((this._GetHideClientListOperationCompleted == null)) {
                this._GetHideClientListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHideClientListOperationCompleted);
            }
            try
            {
                // Queues the lookup and the later event on the UI dispatcher. The method returns
                // before either runs.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    BelmeRa.Model.ServiceResponse rcvdResponse = null;
                    System.Exception rcvdException = null;
                    try
                    {
                        // Same routing rule as the menu rights call: local business layer unless
                        // logged in at a branch or on a cloud database.
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                            rcvdResponse = new BLL.Admin.AccountLevelSecurityBLL(this.vUserSC).GetHideClientList(vClientPK, vSearchString);
                        else
                            rcvdResponse = this.GetHideClientList(vClientPK, vSearchString);
                    }
                    catch (System.Exception ex)
                    {
                        // Passed to handlers as e.Error with a null Result.
                        rcvdException = ex;
                    }
                    // Handlers run as their own dispatcher item, after the lookup's item has
                    // finished.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if (this.GetHideClientListCompleted != null)
                            this.GetHideClientListCompleted(this, new GetHideClientListCompletedEventArgs(new object[] { rcvdResponse }, rcvdException, false, userState));
                        rcvdException = null;
                    }));
                }));
            }
            catch { }
        }

        /// <remarks/>
        public event System.EventHandler<GetHideClientListCompletedEventArgs> GetHideClientListCompleted;

        /// <remarks/>
        public void InsertAccountLevelSecurityAsync(byte[] hideXML, string action, BelmeRa.Model.Admin.AccordLevelSecuritySC accountLevelSecuritySC) {
            this.InsertAccountLevelSecurityAsync(hideXML, action, accountLevelSecuritySC, null);
        }

        /// <remarks/>
        public void InsertAccountLevelSecurityAsync(byte[] hideXML, string action, BelmeRa.Model.Admin.AccordLevelSecuritySC accountLevelSecuritySC, object userState = null) {
            if ((this._InsertAccountLevelSecurityOperationCompleted == null)) {
                this._InsertAccountLevelSecurityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAccountLevelSecurityOperationCompleted);
            }
            try
            {
                // Queues the insert on the UI dispatcher. The byte array and settings object are
                // captured by reference, so changes made to them before this item runs are what
                // gets sent.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    string rcvdResponse = null;
                    System.Exception rcvdException = null;
                    try
                    {
                        // Local business layer unless logged in at a branch or on a cloud
                        // database. Otherwise the service operation is called.
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                            rcvdResponse = new BLL.Admin.AccountLevelSecurityBLL(this.vUserSC).InsertAccountLevelSecurity(hideXML, action, accountLevelSecuritySC);
                        else
                            rcvdResponse = this.InsertAccountLevelSecurity(hideXML, action, accountLevelSecuritySC);
                    }
                    catch (System.Exception ex)
                    {
                        // On failure, handlers get a null string Result together with e.Error.
                        rcvdException = ex;
                    }
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if (this.InsertAccountLevelSecurityCompleted != null)
                            this.InsertAccountLevelSecurityCompleted(this, new InsertAccountLevelSecurityCompletedEventArgs(new object[] { rcvdResponse }, rcvdException, false, userState));
                        rcvdException = null;
                    }));
                }));
            }
            catch { }
        }

        /// <remarks/>
        public event System.EventHandler<InsertAccountLevelSecurityCompletedEventArgs> InsertAccountLevelSecurityCompleted;
        
        /// <remarks/>
        public void GetCDSLAPISettingsAsync() {
            this.GetCDSLAPISettingsAsync(null);
        }

        /// <remarks/>
        public void GetCDSLAPISettingsAsync(object userState = null) {
            if ((this._GetCDSLAPISettingsOperationCompleted == null)) {
                this._GetCDSLAPISettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCDSLAPISettingsOperationCompleted);
            }
            try
            {
                // Queues the settings read on the UI dispatcher. Any failure to queue is swallowed
                // by the outer catch.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    BelmeRa.Model.ServiceResponse rcvdResponse = null;
                    System.Exception rcvdException = null;
                    try
                    {
                        // Same local-versus-service routing as the other operations in this
                        // client.
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                            rcvdResponse = new BLL.Admin.APISettingForCDSLExportBLL(this.vUserSC).GetCDSLAPISettings();
                        else
                            rcvdResponse = this.GetCDSLAPISettings();
                    }
                    catch (System.Exception ex)
                    {
                        // Passed to handlers as e.Error with a null Result.
                        rcvdException = ex;
                    }
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if (this.GetCDSLAPISettingsCompleted != null)
                            this.GetCDSLAPISettingsCompleted(this, new GetCDSLAPISettingsCompletedEventArgs(new object[] { rcvdResponse }, rcvdException, false, userState));
                        rcvdException = null;
                    }));
                }));
            }
            catch { }
        }

        /// <remarks/>
        public event System.EventHandler<GetCDSLAPISettingsCompletedEventArgs> GetCDSLAPISettingsCompleted;

        /// <remarks/>
        public void SaveCDSLAPISettingsAsync(BelmeRa.Model.Admin.APISettingsSC aPISettingsSC, string vLoginUserName) {
            this.SaveCDSLAPISettingsAsync(aPISettingsSC, vLoginUserName, null);
        }

        /// <remarks/>
        public void SaveCDSLAPISettingsAsync(BelmeRa.Model.Admin.APISettingsSC aPISettingsSC, string vLoginUserName, object userState = null) {
            // Same queueing and swallowing rules as the other async methods here. If dispatching
            // fails, SaveCDSLAPISettingsCompleted is never raised.
            try
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Starts as an empty string rather than null. When the save fails, handlers
                    // see Result as "" instead of the null the sibling operations deliver.
                    string rcvdResponse = string.Empty;
                    System.Exception rcvdException = null;
                    try
                    {
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            rcvdResponse = new BLL.Admin.APISettingForCDSLExportBLL(this.vUserSC).SaveCDSLAPISettings(aPISettingsSC, vLoginUserName);
                        }
                        else
                        {
                            // The remote path uses a separate client from ServiceFactory instead
                            // of this instance. The finally block closes that proxy even when the
                            // call throws, and the exception still reaches e.Error through the
                            // catch below.
                            AdminSrvClient adminClient = ServiceFactory.GetAdminSrvClient();
                            try { rcvdResponse = adminClient.SaveCDSLAPISettings(aPISettingsSC, vLoginUserName); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(adminClient); }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        rcvdException = ex;
                    }
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if (this.SaveCDSLAPISettingsCompleted != null)
                            this.SaveCDSLAPISettingsCompleted(this, new SaveCDSLAPISettingsCompletedEventArgs(new object[] { rcvdResponse }, rcvdException, false, userState));
                        rcvdException = null;
                    }));
                }));
            }
            catch { }
        }

        /// <remarks/>
        public event System.EventHandler<SaveCDSLAPISettingsCompletedEventArgs> SaveCDSLAPISettingsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetReportNotesCompletedEventArgs> GetReportNotesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AddMultiDPSettingsCompletedEventArgs> AddMultiDPSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMultiDPCompletedEventArgs> GetMultiDPCompleted;
    }
    
    /// <summary>
    /// Results are positional: slot 0 backs Result and slot 1 backs NewPassword. The array must
    /// hold at least two entries, or reading NewPassword throws IndexOutOfRangeException.
    /// </summary>
    public class SaveChangedDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The array is kept by reference, not copied, so later changes by its creator show through
        /// the properties.
        /// </summary>
        public SaveChangedDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // The cast passes null through but throws InvalidCastException if slot 0 holds
                // another type. Error and Cancelled are not checked before returning.
                return ((string)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string NewPassword {
            get {
                // Needs a second array entry, which single-result callers do not supply.
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Single-slot layout shared by the classes below: Result reads slot 0 only, and an empty array
    /// makes it throw IndexOutOfRangeException.
    /// </summary>
    public class GetCompanyMastersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCompanyMastersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Returns whatever the caller stored, even when Error is set. For a failed call
                // that is usually null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class AddDeleteCompanyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddDeleteCompanyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetCompanyParametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCompanyParametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetFirmListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFirmListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class SetComparametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetComparametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetFinancialYearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFinancialYearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class SaveFinancialYearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveFinancialYearCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Two positional slots: slot 0 backs Result and slot 1 backs vAdminRole. A one-element array
    /// makes vAdminRole throw IndexOutOfRangeException.
    /// </summary>
    public class GetUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string vAdminRole {
            get {
                // Throws InvalidCastException if slot 1 holds something other than a string or
                // null.
                return ((string)(this.results[1]));
            }
        }
    }
    
    public class AddEditDeleteUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddEditDeleteUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetActiveOnlineUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetActiveOnlineUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetEmailNoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetEmailNoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class SaveEmailNoteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveEmailNoteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetBranchProfileSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBranchProfileSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class SaveBranchProfileSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveBranchProfileSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetOperatorsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetOperatorsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Slot 0 must hold this exact list type or null. Another collection type throws on the
            // cast.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<BelmeRa.Model.Admin.OperatorsSC> Result {
            get {
                return ((System.Collections.Generic.List<BelmeRa.Model.Admin.OperatorsSC>)(this.results[0]));
            }
        }
    }
    
    public class AddBranchLevelOperatorDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddBranchLevelOperatorDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class CheckOperatorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckOperatorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ListContainer Result {
            get {
                // Slot 0 must be a ListContainer or null, unlike the ServiceResponse results
                // elsewhere here.
                return ((BelmeRa.Model.ListContainer)(this.results[0]));
            }
        }
    }
    
    public class AddSetMenuOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddSetMenuOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetQuickLaunchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQuickLaunchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetMultiDPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMultiDPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<BelmeRa.Model.Admin.MultiDPSettingsSC> Result {
            get {
                // Null when the producer stored null, so handlers should check Error and null
                // before enumerating.
                return ((System.Collections.Generic.List<BelmeRa.Model.Admin.MultiDPSettingsSC>)(this.results[0]));
            }
        }
    }
    
    public class AddMultiDPSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddMultiDPSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    public class GetReportNotesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        public GetReportNotesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        /// <remarks/>
        public System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNotesSC> Result
        {
            get
            {
                // Same single-slot rule: a null entry comes back as a null list, not an empty one.
                return ((System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNotesSC>)(this.results[0]));
            }
        }
    }
}
