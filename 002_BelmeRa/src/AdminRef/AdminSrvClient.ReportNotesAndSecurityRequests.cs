/*
 * Runs the admin operations for report notes, profile settings, firm-level security and user menu
 * roles, each through a request object whose Execute picks a data path and a completion object
 * that reports back. Execute calls a local BLL class, built with the client's vUserSC, when the
 * session is neither a branch login nor a cloud database. Otherwise it calls the matching method
 * on the client itself. Any exception is caught and kept as the completion's Error, while Result
 * stays null. RaiseCompleted is then queued on the WPF application dispatcher and raises the
 * client's matching Completed event with the result, the error, a cancelled flag of false and the
 * caller's UserState.
 */
namespace BelmeRa.AdminRef {
    #pragma warning disable 1591

    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {

        private sealed partial class GetReportNotesCompletion {
            // The fields of this GetReportNotes completion that no file declared; its owner is a request
            // holding the client and the caller state, as SetComparametersRequest (AdminSrvClient.CompanyAndUserRequests.cs).
            public System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNotesSC> Result;

            /// <summary>
            /// Exception caught while fetching report notes; handlers receive it through the event
            /// args, and it is cleared afterwards.
            /// </summary>
            public System.Exception Error;

            /// <summary>
            /// Supplies both the client whose GetReportNotesCompleted event is raised and the
            /// UserState handed back to handlers.
            /// </summary>
            public AdminSrvClient.SetComparametersRequest Request;

            /// <summary>
            /// Runs on the dispatcher thread. When no handler is attached the result is dropped,
            /// but Error is still cleared.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.Request.Client.GetReportNotesCompleted != null)) {
                    this.Request.Client.GetReportNotesCompleted(this.Request.Client, new GetReportNotesCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Request.UserState));
                }
                // The event args were built with the exception before this point, so handlers
                // already had it; clearing only drops this object's own reference.
                this.Error = null;
            }
        }

        /// <summary>
        /// Holds the inputs for one SaveReportNotes call, the client it runs against, and the
        /// caller's UserState, which comes back unchanged in the Completed event args.
        /// </summary>
        private sealed class SaveReportNotesRequest {

            public AdminSrvClient Client;

            public System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNoteLines> ReportNotes;

            public int INFIRMNUMBER;

            public string ICUACT;

            public object UserState;

            /// <summary>
            /// Needs Application.Current to exist, because the dispatcher is reached outside the
            /// try block. A failure there goes to Execute's caller, and no Completed event is
            /// raised.
            /// </summary>
            internal void Execute() {
                SaveReportNotesCompletion completion = new SaveReportNotesCompletion();
                completion.Owner = this;
                // Error and Result start as null, so when the call throws, handlers get a null
                // Result alongside the Error.
                completion.Error = null;
                completion.Result = null;
                try {
                    // The local BLL path is taken only when both flags are false. For example,
                    // IsBranchLogin false with IsCloudDatabase true falls through to the client
                    // call below.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // Builds a fresh ReportNotesBLL for each call with the client's vUserSC
                        // and stores its string result directly.
                        completion.Result = new BLL.Admin.ReportNotesBLL(this.Client.vUserSC).SaveReportNotes(this.ReportNotes, this.INFIRMNUMBER, this.ICUACT);
                    }
                    else {
                        // Branch and cloud sessions go through the client's own SaveReportNotes
                        // with the same three arguments.
                        completion.Result = this.Client.SaveReportNotes(this.ReportNotes, this.INFIRMNUMBER, this.ICUACT);
                    }
                }
                catch (System.Exception e) {
                    // An exception from either path is kept here instead of thrown, so the caller
                    // learns of it only through the event's Error.
                    completion.Error = e;
                }
                // BeginInvoke queues RaiseCompleted and returns at once. Execute therefore
                // finishes before any handler runs, and handlers run on the dispatcher thread.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class SaveReportNotesCompletion {

            /// <summary>
            /// String returned by the save; null when the save threw.
            /// </summary>
            public string Result;

            public System.Exception Error;

            public SaveReportNotesRequest Owner;

            /// <summary>
            /// Wraps the result in a one-element array for the event args; the cancelled flag
            /// passed is always false.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.Owner.Client.SaveReportNotesCompleted != null)) {
                    this.Owner.Client.SaveReportNotesCompleted(this.Owner.Client, new SaveReportNotesCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Carries the firm number for one profile-settings read and makes the same local-or-client
        /// choice as the other requests.
        /// </summary>
        private sealed class GetProfileSettingsRequest {

            public AdminSrvClient Client;

            public int InfirmNumber;

            public object UserState;

            internal void Execute() {
                GetProfileSettingsCompletion completion = new GetProfileSettingsCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // ProfileSettingsBLL gets the client's vUserSC, and its read takes only
                        // the firm number.
                        completion.Result = new BLL.Admin.ProfileSettingsBLL(this.Client.vUserSC).GetProfileSettings(this.InfirmNumber);
                    }
                    else {
                        // Client path for branch or cloud sessions, with the same single argument.
                        completion.Result = this.Client.GetProfileSettings(this.InfirmNumber);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                // Same dispatcher hand-off as the other requests; the completion is raised later
                // on the UI thread.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class GetProfileSettingsCompletion {

            /// <summary>
            /// List of profile settings, which stays null when the read failed, so handlers should
            /// look at Error first.
            /// </summary>
            public System.Collections.Generic.List<BelmeRa.Model.Admin.ProfileSettingsSC> Result;

            public System.Exception Error;

            public GetProfileSettingsRequest Owner;

            internal void RaiseCompleted() {
                // Raises GetProfileSettingsCompleted only when at least one handler is attached.
                if ((this.Owner.Client.GetProfileSettingsCompleted != null)) {
                    this.Owner.Client.GetProfileSettingsCompleted(this.Owner.Client, new GetProfileSettingsCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Saves a single ProfileSettingsSC object, not a list; the firm number and ICUACT pass
        /// unchanged to either path.
        /// </summary>
        private sealed class SaveProfileSettingsRequest {

            public AdminSrvClient Client;

            public BelmeRa.Model.Admin.ProfileSettingsSC ProfileSettings;

            public int INFIRMNUMBER;

            public string ICUACT;

            public object UserState;

            internal void Execute() {
                SaveProfileSettingsCompletion completion = new SaveProfileSettingsCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // Uses the same BLL class as the read, built fresh for this save.
                        completion.Result = new BLL.Admin.ProfileSettingsBLL(this.Client.vUserSC).SaveProfileSettings(this.ProfileSettings, this.INFIRMNUMBER, this.ICUACT);
                    }
                    else {
                        // Branch and cloud sessions save through the client with the same three
                        // arguments.
                        completion.Result = this.Client.SaveProfileSettings(this.ProfileSettings, this.INFIRMNUMBER, this.ICUACT);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class SaveProfileSettingsCompletion {

            /// <summary>
            /// String returned by the save, or null after an exception.
            /// </summary>
            public string Result;

            public System.Exception Error;

            public SaveProfileSettingsRequest Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.Client.SaveProfileSettingsCompleted != null)) {
                    this.Owner.Client.SaveProfileSettingsCompleted(this.Owner.Client, new SaveProfileSettingsCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Reads firm-level security for one ICUSER and INFIRMNUMBER pair.
        /// </summary>
        private sealed class GetFirmLevelSecurityRequest {

            public AdminSrvClient Client;

            public string ICUSER;

            public int INFIRMNUMBER;

            public object UserState;

            internal void Execute() {
                GetFirmLevelSecurityCompletion completion = new GetFirmLevelSecurityCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // On the local path the BLL method is GetFirmLevels, while the client path
                        // calls GetFirmLevelSecurity; both produce a ServiceResponse.
                        completion.Result = new BLL.Admin.FirmLevelSecurityBLL(this.Client.vUserSC).GetFirmLevels(this.ICUSER, this.INFIRMNUMBER);
                    }
                    else {
                        completion.Result = this.Client.GetFirmLevelSecurity(this.ICUSER, this.INFIRMNUMBER);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                // The returned DispatcherOperation is not kept here. In the other requests it is
                // stored but never used, so in every case nothing waits on it.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class GetFirmLevelSecurityCompletion {

            /// <summary>
            /// ServiceResponse from either path, or null after an exception.
            /// </summary>
            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public GetFirmLevelSecurityRequest Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.Client.GetFirmLevelSecurityCompleted != null)) {
                    this.Owner.Client.GetFirmLevelSecurityCompleted(this.Owner.Client, new GetFirmLevelSecurityCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Takes a user name, ICUACT and ICFILENAME; this save passes no firm number.
        /// </summary>
        private sealed class SaveFirmLevelSecurityRequest {

            public AdminSrvClient Client;

            public string USERNAME;

            public string ICUACT;

            public string ICFILENAME;

            public object UserState;

            internal void Execute() {
                SaveFirmLevelSecurityCompletion completion = new SaveFirmLevelSecurityCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // FirmLevelSecurityBLL, the same class used by the read, is built fresh
                        // with the client's vUserSC.
                        completion.Result = new BLL.Admin.FirmLevelSecurityBLL(this.Client.vUserSC).SaveFirmLevelSecurity(this.USERNAME, this.ICUACT, this.ICFILENAME);
                    }
                    else {
                        // Client path with the same three strings.
                        completion.Result = this.Client.SaveFirmLevelSecurity(this.USERNAME, this.ICUACT, this.ICFILENAME);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class SaveFirmLevelSecurityCompletion {

            public string Result;

            public System.Exception Error;

            public SaveFirmLevelSecurityRequest Owner;

            internal void RaiseCompleted() {
                // Checks and invokes the client's saveFirmLevelSecurityCompleted member, so only
                // handlers attached to that member are reached.
                if ((this.Owner.Client.saveFirmLevelSecurityCompleted != null)) {
                    this.Owner.Client.saveFirmLevelSecurityCompleted(this.Owner.Client, new SaveFirmLevelSecurityCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        /// <summary>
        /// Looks up users by firm number and user name, using SetUserMenuRolesBLL on the local
        /// path.
        /// </summary>
        private sealed class GetUserListRequest {

            public AdminSrvClient Client;

            public int FirmNumber;

            public string UserName;

            public object UserState;

            internal void Execute() {
                GetUserListCompletion completion = new GetUserListCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // Both inputs pass through as given; the result is a ServiceResponse on
                        // either path.
                        completion.Result = new BLL.Admin.SetUserMenuRolesBLL(this.Client.vUserSC).GetUserList(this.FirmNumber, this.UserName);
                    }
                    else {
                        completion.Result = this.Client.GetUserList(this.FirmNumber, this.UserName);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                // The DispatcherOperation is discarded, as in the firm-level security read.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class GetUserListCompletion {

            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public GetUserListRequest Owner;

            internal void RaiseCompleted() {
                // Raises the client's getUserListCompleted member with the ServiceResponse, which
                // is null on error.
                if ((this.Owner.Client.getUserListCompleted != null)) {
                    this.Owner.Client.getUserListCompleted(this.Owner.Client, new GetUserListCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        private sealed class GetUserMenuRolesRequest {

            public AdminSrvClient Client;

            public int FirmNumber;

            public string UserID;

            /// <summary>
            /// IsDbaUser is a string and passes unchanged to either path.
            /// </summary>
            public string IsDbaUser;

            public object UserState;

            internal void Execute() {
                GetUserMenuRolesCompletion completion = new GetUserMenuRolesCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // Same BLL class as the user list, built fresh for each call.
                        completion.Result = new BLL.Admin.SetUserMenuRolesBLL(this.Client.vUserSC).GetUserMenuRoles(this.FirmNumber, this.UserID, this.IsDbaUser);
                    }
                    else {
                        completion.Result = this.Client.GetUserMenuRoles(this.FirmNumber, this.UserID, this.IsDbaUser);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                // Handlers run later on the dispatcher thread, after Execute has returned.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class GetUserMenuRolesCompletion {

            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public GetUserMenuRolesRequest Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.Client.getUserMenuRolesCompleted != null)) {
                    this.Owner.Client.getUserMenuRolesCompleted(this.Owner.Client, new GetUserMenuRolesCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        private sealed class AddEditDeleteUserMenuRolesRequest {

            public AdminSrvClient Client;

            /// <summary>
            /// One ServiceRequest carries the menu roles; the other fields go alongside it
            /// unchanged to whichever path runs.
            /// </summary>
            public BelmeRa.Model.ServiceRequest MenuSC;

            public int InFirmNumber;

            public string IUAct;

            public string ICFileName;

            public string ICFileDirectory;

            public object UserState;

            internal void Execute() {
                AddEditDeleteUserMenuRolesCompletion completion = new AddEditDeleteUserMenuRolesCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // Passes all five inputs in the same order as the client call below.
                        completion.Result = new BLL.Admin.SetUserMenuRolesBLL(this.Client.vUserSC).AddEditDeleteUserMenuRoles(this.MenuSC, this.InFirmNumber, this.IUAct, this.ICFileName, this.ICFileDirectory);
                    }
                    else {
                        completion.Result = this.Client.AddEditDeleteUserMenuRoles(this.MenuSC, this.InFirmNumber, this.IUAct, this.ICFileName, this.ICFileDirectory);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class AddEditDeleteUserMenuRolesCompletion {

            /// <summary>
            /// String result of the add, edit or delete; null if it threw.
            /// </summary>
            public string Result;

            public System.Exception Error;

            public AddEditDeleteUserMenuRolesRequest Owner;

            internal void RaiseCompleted() {
                // Raises the client's addEditDeleteUserMenuRolesCompleted member when a handler is
                // attached, then clears Error.
                if ((this.Owner.Client.addEditDeleteUserMenuRolesCompleted != null)) {
                    this.Owner.Client.addEditDeleteUserMenuRolesCompleted(this.Owner.Client, new AddEditDeleteUserMenuRolesCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.UserState));
                }
                this.Error = null;
            }
        }

        private sealed partial class c699f6c6a954424a96e7976eb707a4bd5 {

            /// <summary>
            /// Holds the client reference together with a firm number and a user ID, like the
            /// request classes above.
            /// </summary>
            public AdminSrvClient Client;

            public int FirmNumber;

            public string UserID;

            public object caa053e62bbba62e9d5b415d2c6aa80a0;
        }
    }

    #pragma warning restore 1591
}
