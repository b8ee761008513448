/*
 * Starts eight admin requests off the calling thread, exposes four Completed events over their
 * handler fields, and adds four callbacks that turn a finished ClientBase call into the matching
 * Completed event. Each Async method only builds a request object holding this client and its
 * arguments, then passes that request's Execute to Extensions.Task along with the client's
 * backgroundWorker. Results reach callers only through events, never as a return value.
 */
namespace BelmeRa.AdminRef {

    // What the client's pieces use and no file declares. Starters for the requests in AdminSrvClient.CompanyAndUserRequests.cs,
    // which nothing started: each runs its request on the client's worker thread, and the request raises
    // the operation's Completed event on the UI thread.
    public partial class AdminSrvClient {

        /// <summary>
        /// The request is built inside the lambda, so it is created when the task runs, from the
        /// arguments captured at this call. userState defaults to null and is stored on the request
        /// as UserState.
        /// </summary>
        public void GetFinancialYearAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetFinancialYearRequest { Client = this, CompanyId = vFirmNumber, UserState = userState }.Execute());
        }

        public void SaveFinancialYearAsync(int vFirmNumber, BelmeRa.Model.Admin.CompanyFinancialYearSC vCompFinYear, string vUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => new SaveFinancialYearRequest { Client = this, CompanyId = vFirmNumber, FinancialYear = vCompFinYear, UserName = vUact, UserState = userState }.Execute());
        }

        public void GetUsersAsync(int vFirmNumber, string vUserID, object userState = null) {
            // vUserID is passed as the request's Criteria, not as an id field.
            Extensions.Task(backgroundWorker, () => new GetUsersRequest { Client = this, CompanyId = vFirmNumber, Criteria = vUserID, UserState = userState }.Execute());
        }

        public void AddEditDeleteUserAsync(BelmeRa.Model.Admin.CreateUserSC vCreateUser, int vFirmNumber, string vUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => new AddEditDeleteUserRequest { Client = this, User = vCreateUser, CompanyId = vFirmNumber, UserName = vUact, UserState = userState }.Execute());
        }

        /// <summary>
        /// Takes no firm number or user, so only the client and the state go to the request.
        /// </summary>
        public void GetActiveOnlineUsersAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetActiveOnlineUsersRequest { Client = this, UserState = userState }.Execute());
        }

        public void GetEmailNoteAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetEmailNoteRequest { Client = this, CompanyId = vFirmNumber, UserState = userState }.Execute());
        }

        public void SaveEmailNoteAsync(BelmeRa.Model.Admin.EmailNotesSC vEmailNotes, string vUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => new SaveEmailNoteRequest { Client = this, EmailNote = vEmailNotes, UserName = vUact, UserState = userState }.Execute());
        }

        public void GetBranchProfileSettingAsync(int vFirmNumber, string vFinancialYear, string vOperatorCode, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetBranchProfileSettingRequest { Client = this, CompanyId = vFirmNumber, BranchCode = vFinancialYear, SettingName = vOperatorCode, UserState = userState }.Execute());
        }

        // Events whose handler fields AdminSrvClient.cs declares and whose requests (AdminSrvClient.ReportNotesAndSecurityRequests.cs) raise them, but which
        // no file declared.

        public event System.EventHandler<SaveFirmLevelSecurityCompletedEventArgs> SaveFirmLevelSecurityCompleted {
            // add and remove go straight to the backing field that the request invokes, so a
            // handler must be attached before the call completes to see its result. Removing a
            // handler that was never added leaves the field unchanged.
            add { saveFirmLevelSecurityCompleted += value; }
            remove { saveFirmLevelSecurityCompleted -= value; }
        }

        public event System.EventHandler<GetUserListCompletedEventArgs> GetUserListCompleted {
            add { getUserListCompleted += value; }
            remove { getUserListCompleted -= value; }
        }

        public event System.EventHandler<GetUserMenuRolesCompletedEventArgs> GetUserMenuRolesCompleted {
            add { getUserMenuRolesCompleted += value; }
            remove { getUserMenuRolesCompleted -= value; }
        }

        public event System.EventHandler<AddEditDeleteUserMenuRolesCompletedEventArgs> AddEditDeleteUserMenuRolesCompleted {
            add { addEditDeleteUserMenuRolesCompleted += value; }
            remove { addEditDeleteUserMenuRolesCompleted -= value; }
        }

        // The completion callbacks that AdminSrvClient.MenuRightsEventsAndEventArgs.cs creates, in the generated pattern: the
        // callback raises the operation's Completed event from the results ClientBase hands it.

        private System.Threading.SendOrPostCallback _GetUserMenuRightsOperationCompleted;

        /// <summary>
        /// ClientBase passes its InvokeAsyncCompletedEventArgs in as the object state, so the cast
        /// holds only on that path. When no handler is attached, the cast is skipped and the
        /// results are dropped.
        /// </summary>
        private void OnGetUserMenuRightsOperationCompleted(object state) {
            if ((this.GetUserMenuRightsCompleted != null)) {
                System.ServiceModel.ClientBase<AdminSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AdminSrv>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // argument type, which is what handlers of GetUserMenuRightsCompleted receive.
                this.GetUserMenuRightsCompleted(this, new GetUserMenuRightsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// SendOrPostCallback takes a single object state, which matches the signature of the
        /// method beneath it.
        /// </summary>
        private System.Threading.SendOrPostCallback _InsertAccountLevelSecurityOperationCompleted;

        private void OnInsertAccountLevelSecurityOperationCompleted(object state) {
            if ((this.InsertAccountLevelSecurityCompleted != null)) {
                System.ServiceModel.ClientBase<AdminSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AdminSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.InsertAccountLevelSecurityCompleted(this, new InsertAccountLevelSecurityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private System.Threading.SendOrPostCallback _GetCDSLAPISettingsOperationCompleted;

        private void OnGetCDSLAPISettingsOperationCompleted(object state) {
            if ((this.GetCDSLAPISettingsCompleted != null)) {
                System.ServiceModel.ClientBase<AdminSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AdminSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCDSLAPISettingsCompleted(this, new GetCDSLAPISettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private System.Threading.SendOrPostCallback _GetHideClientListOperationCompleted;

        /// <summary>
        /// This callback follows the same steps: nothing happens unless GetHideClientListCompleted
        /// has a handler.
        /// </summary>
        private void OnGetHideClientListOperationCompleted(object state) {
            if ((this.GetHideClientListCompleted != null)) {
                System.ServiceModel.ClientBase<AdminSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AdminSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetHideClientListCompleted(this, new GetHideClientListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
