namespace BelmeRa.AdminRef {
    #pragma warning disable 1591

    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {

        private sealed partial class ccfd048c691c5154da7ba59d04561e66c {
            // The fields of this GetReportNotes completion that no file declared; its owner is a request
            // holding the client and the caller state, as c7a0745… (AdminSrvClient.4.cs).
            public System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNotesSC> c7fe1f50503af2f6be875a4b2239caa84;

            public System.Exception c37c9a10616bfd6b0e032279db1274020;

            public AdminSrvClient.c7a0745619001c4e0b27e85aadb31fbe7 c5608de518901ca3097883e6918249711;

            /// <summary>
            /// Raises the GetReportNotes completed event the same way as the other completions. It
            /// fires only if a handler is attached, passing the stored result, error and user
            /// state, with cancelled set to false.
            /// </summary>
            internal void c6190a1a65633185e33c080c966e59675() {
                if ((this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a.GetReportNotesCompleted != null)) {
                    this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a.GetReportNotesCompleted(this.c5608de518901ca3097883e6918249711.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetReportNotesCompletedEventArgs(new object[] {
                                this.c7fe1f50503af2f6be875a4b2239caa84}, this.c37c9a10616bfd6b0e032279db1274020, false, this.c5608de518901ca3097883e6918249711.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                // Cleared after raising, so the exception is not held by this object once it has
                // been reported.
                this.c37c9a10616bfd6b0e032279db1274020 = null;
            }
        }

        /// <summary>
        /// Carries the arguments and user state of one SaveReportNotes call. Its method does the
        /// blocking work off the UI thread and then hands the outcome to the dispatcher.
        /// </summary>
        private sealed class c6dd1a7f5256aa2beb92a7026a165e4f2 {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNoteLines> cf66d0588898484a5686c87f18cb5f9db;

            public int cf15ef657b975b0ea3b8da9b9eab27631;

            public string c8852da804700375832f9165711b9bd4c;

            /// <summary>
            /// Returned to the caller unchanged as the completed event's user state; nothing here
            /// reads it.
            /// </summary>
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void ca6b12b355eaa3e0e63ed951412d832d3() {
                SaveReportNotesCompletion completion = new SaveReportNotesCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    // The local business layer is used only when the session is neither a branch
                    // login nor on a cloud database. In either of those cases the call goes
                    // through this client's synchronous SaveReportNotes service operation instead.
                    // The flags are read on every call, so a change takes effect on the next save.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        completion.Result = new BLL.Admin.ReportNotesBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.vUserSC).SaveReportNotes(this.cf66d0588898484a5686c87f18cb5f9db, this.cf15ef657b975b0ea3b8da9b9eab27631, this.c8852da804700375832f9165711b9bd4c);
                    }
                    else {
                        completion.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveReportNotes(this.cf66d0588898484a5686c87f18cb5f9db, this.cf15ef657b975b0ea3b8da9b9eab27631, this.c8852da804700375832f9165711b9bd4c);
                    }
                }
                catch (System.Exception e) {
                    // An exception from either path is not rethrown on the worker thread. It
                    // travels to the UI thread as the event's Error, and Result stays null.
                    completion.Error = e;
                }
                // BeginInvoke queues RaiseCompleted on the application's dispatcher. The completed
                // handler therefore runs on the UI thread and may touch WPF controls. The worker
                // returns without waiting for the handler.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        /// <summary>
        /// A new completion is made for each call, so calls running at the same time never share a
        /// result or an error.
        /// </summary>
        private sealed class SaveReportNotesCompletion {

            public string Result;

            public System.Exception Error;

            public c6dd1a7f5256aa2beb92a7026a165e4f2 Owner;

            /// <summary>
            /// Runs on the UI thread, queued by the worker through the dispatcher.
            /// </summary>
            internal void RaiseCompleted() {
                // With no handler attached, the result and any error are dropped without notice.
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveReportNotesCompleted != null)) {
                    // The result goes in as the only element of the results array. Cancelled is
                    // always false because these calls have no cancel path. The caller's user
                    // state is passed back unchanged.
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveReportNotesCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new SaveReportNotesCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                // Clearing Error after the event drops this object's reference to the exception;
                // Result is left as it was.
                this.Error = null;
            }
        }

        /// <summary>
        /// Carries the arguments and user state of one GetProfileSettings call, following the same
        /// worker pattern as SaveReportNotes.
        /// </summary>
        private sealed class c3e5c405d68ea314e72ed0636b0115a72 {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public int cdbd56ffa81f2d7c1dbadcd967c0b9d35;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c281bb7af0beb712fb0a2f0e5d7117a8b() {
                GetProfileSettingsCompletion completion = new GetProfileSettingsCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    // Same local-or-remote choice as for report notes: ProfileSettingsBLL locally,
                    // the GetProfileSettings service operation otherwise.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        completion.Result = new BLL.Admin.ProfileSettingsBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.vUserSC).GetProfileSettings(this.cdbd56ffa81f2d7c1dbadcd967c0b9d35);
                    }
                    else {
                        completion.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetProfileSettings(this.cdbd56ffa81f2d7c1dbadcd967c0b9d35);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        /// <summary>
        /// Result is a list of profile settings, or null when Error is set or when neither path
        /// produced one.
        /// </summary>
        private sealed class GetProfileSettingsCompletion {

            public System.Collections.Generic.List<BelmeRa.Model.Admin.ProfileSettingsSC> Result;

            public System.Exception Error;

            public c3e5c405d68ea314e72ed0636b0115a72 Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetProfileSettingsCompleted != null)) {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetProfileSettingsCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetProfileSettingsCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class c1d85eef6758cc5f9afc82f82fa87c2fc {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Admin.ProfileSettingsSC c9bae083a1e3488b773ce01b47d69a355;

            public int cf15ef657b975b0ea3b8da9b9eab27631;

            public string c8852da804700375832f9165711b9bd4c;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void cfeb9a603ade0b2dcd7b1940dde2381a7() {
                SaveProfileSettingsCompletion completion = new SaveProfileSettingsCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    // Saving profile settings uses the same ProfileSettingsBLL type as reading
                    // them, built fresh for this call.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        completion.Result = new BLL.Admin.ProfileSettingsBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.vUserSC).SaveProfileSettings(this.c9bae083a1e3488b773ce01b47d69a355, this.cf15ef657b975b0ea3b8da9b9eab27631, this.c8852da804700375832f9165711b9bd4c);
                    }
                    else {
                        completion.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveProfileSettings(this.c9bae083a1e3488b773ce01b47d69a355, this.cf15ef657b975b0ea3b8da9b9eab27631, this.c8852da804700375832f9165711b9bd4c);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class SaveProfileSettingsCompletion {

            public string Result;

            public System.Exception Error;

            public c1d85eef6758cc5f9afc82f82fa87c2fc Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveProfileSettingsCompleted != null)) {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveProfileSettingsCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new SaveProfileSettingsCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class c56eec1a21d358c808832814213ea21a0 {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public string c5b2533411db9c5282059824cedb0efe1;

            public int cf15ef657b975b0ea3b8da9b9eab27631;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void cd2b0f62e328462c79f753838e0a25607() {
                GetFirmLevelSecurityCompletion completion = new GetFirmLevelSecurityCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    // Locally this calls GetFirmLevels on FirmLevelSecurityBLL, while remotely the
                    // operation is GetFirmLevelSecurity. Both return a ServiceResponse, so the
                    // handler sees the same shape either way.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        completion.Result = new BLL.Admin.FirmLevelSecurityBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.vUserSC).GetFirmLevels(this.c5b2533411db9c5282059824cedb0efe1, this.cf15ef657b975b0ea3b8da9b9eab27631);
                    }
                    else {
                        completion.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetFirmLevelSecurity(this.c5b2533411db9c5282059824cedb0efe1, this.cf15ef657b975b0ea3b8da9b9eab27631);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                // Same dispatch as the other calls; the handler runs on the UI thread.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        /// <summary>
        /// Result is a ServiceResponse here, unlike the save calls, whose result is a string.
        /// </summary>
        private sealed class GetFirmLevelSecurityCompletion {

            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public c56eec1a21d358c808832814213ea21a0 Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetFirmLevelSecurityCompleted != null)) {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetFirmLevelSecurityCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetFirmLevelSecurityCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class cd7a5bf853304bb32434d3f2e105d2e18 {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public string c1980187385e159dd6540dbf6d3aabc8d;

            public string c8852da804700375832f9165711b9bd4c;

            public string cd84ea4fd4e8348490cdf7a3c099efad1;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c772e946af672b11c3625a118a888593d() {
                SaveFirmLevelSecurityCompletion completion = new SaveFirmLevelSecurityCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    // Save follows the same branch rule as read, so a branch or cloud session
                    // always saves firm-level security through the service.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        completion.Result = new BLL.Admin.FirmLevelSecurityBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.vUserSC).SaveFirmLevelSecurity(this.c1980187385e159dd6540dbf6d3aabc8d, this.c8852da804700375832f9165711b9bd4c, this.cd84ea4fd4e8348490cdf7a3c099efad1);
                    }
                    else {
                        completion.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveFirmLevelSecurity(this.c1980187385e159dd6540dbf6d3aabc8d, this.c8852da804700375832f9165711b9bd4c, this.cd84ea4fd4e8348490cdf7a3c099efad1);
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

            public cd7a5bf853304bb32434d3f2e105d2e18 Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.saveFirmLevelSecurityCompleted != null)) {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.saveFirmLevelSecurityCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new SaveFirmLevelSecurityCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class cd588f4579d3e81f60e558866f2f6aa37 {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public int c0644522edede8559891175b2eb37d0b0;

            public string c13a20dca3e087d2adcd17e2eadf550ed;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c22c13efb4e49c12e1b95169915c1f38d() {
                GetUserListCompletion completion = new GetUserListCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    // User list, menu roles and their add, edit and delete all go through
                    // SetUserMenuRolesBLL when local. Each call builds its own instance.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        completion.Result = new BLL.Admin.SetUserMenuRolesBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.vUserSC).GetUserList(this.c0644522edede8559891175b2eb37d0b0, this.c13a20dca3e087d2adcd17e2eadf550ed);
                    }
                    else {
                        completion.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetUserList(this.c0644522edede8559891175b2eb37d0b0, this.c13a20dca3e087d2adcd17e2eadf550ed);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class GetUserListCompletion {

            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public cd588f4579d3e81f60e558866f2f6aa37 Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getUserListCompleted != null)) {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getUserListCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetUserListCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class c00ca96c836b8f563a2ff17df21db77fa {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public int c0644522edede8559891175b2eb37d0b0;

            public string caa15a501c0360a306e387168735d860c;

            public string ca3ab7c7eb1ad2837983a5f9ca6855679;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c918d29195dd0a3d6fa4ee85edda2253e() {
                GetUserMenuRolesCompletion completion = new GetUserMenuRolesCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    // The three arguments are passed in the same order to the local and the remote
                    // call.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        completion.Result = new BLL.Admin.SetUserMenuRolesBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.vUserSC).GetUserMenuRoles(this.c0644522edede8559891175b2eb37d0b0, this.caa15a501c0360a306e387168735d860c, this.ca3ab7c7eb1ad2837983a5f9ca6855679);
                    }
                    else {
                        completion.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.GetUserMenuRoles(this.c0644522edede8559891175b2eb37d0b0, this.caa15a501c0360a306e387168735d860c, this.ca3ab7c7eb1ad2837983a5f9ca6855679);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        private sealed class GetUserMenuRolesCompletion {

            public BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public c00ca96c836b8f563a2ff17df21db77fa Owner;

            internal void RaiseCompleted() {
                // Fired on the UI thread; without a handler the loaded roles are discarded.
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getUserMenuRolesCompleted != null)) {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.getUserMenuRolesCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetUserMenuRolesCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed class c2d167712985c13ef6b6837b14373cf93 {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.ServiceRequest c8a76a3211048feb75906b80770d1087c;

            public int ccf942ce948615992af18ea3a329b60c5;

            public string cff3e57b95ad96f48c633697c9e913929;

            public string cef367c5877e4aaa88bd9d6e925595c2d;

            public string c8cff66af123e6555ee2cc7dfa588601e;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c59af44689537badba8321cb17d38382b() {
                AddEditDeleteUserMenuRolesCompletion completion = new AddEditDeleteUserMenuRolesCompletion();
                completion.Owner = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    // The request object is handed as it is to both paths, together with the four
                    // values stored on this worker.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        completion.Result = new BLL.Admin.SetUserMenuRolesBLL(this.c4dd10d732a11c82fb9c8c3d13f0a358a.vUserSC).AddEditDeleteUserMenuRoles(this.c8a76a3211048feb75906b80770d1087c, this.ccf942ce948615992af18ea3a329b60c5, this.cff3e57b95ad96f48c633697c9e913929, this.cef367c5877e4aaa88bd9d6e925595c2d, this.c8cff66af123e6555ee2cc7dfa588601e);
                    }
                    else {
                        completion.Result = this.c4dd10d732a11c82fb9c8c3d13f0a358a.AddEditDeleteUserMenuRoles(this.c8a76a3211048feb75906b80770d1087c, this.ccf942ce948615992af18ea3a329b60c5, this.cff3e57b95ad96f48c633697c9e913929, this.cef367c5877e4aaa88bd9d6e925595c2d, this.c8cff66af123e6555ee2cc7dfa588601e);
                    }
                }
                catch (System.Exception e) {
                    completion.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }

        /// <summary>
        /// Result is a string, and it is null whenever Error is set.
        /// </summary>
        private sealed class AddEditDeleteUserMenuRolesCompletion {

            public string Result;

            public System.Exception Error;

            public c2d167712985c13ef6b6837b14373cf93 Owner;

            internal void RaiseCompleted() {
                if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.addEditDeleteUserMenuRolesCompleted != null)) {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.addEditDeleteUserMenuRolesCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new AddEditDeleteUserMenuRolesCompletedEventArgs(new object[] {
                                this.Result}, this.Error, false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                this.Error = null;
            }
        }

        private sealed partial class c699f6c6a954424a96e7976eb707a4bd5 {

            public AdminSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public int c0644522edede8559891175b2eb37d0b0;

            public string caa15a501c0360a306e387168735d860c;

            public object caa053e62bbba62e9d5b415d2c6aa80a0;
        }
    }

    #pragma warning restore 1591
}
