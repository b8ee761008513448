#pragma warning disable 1591

namespace BelmeRa.AdminRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {
        private sealed class SetComparametersCompletion
        {
            public string Result;
            public System.Exception Error;
            public AdminSrvClient.c7a0745619001c4e0b27e85aadb31fbe7 Request;
            public SetComparametersCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.c4dd10d732a11c82fb9c8c3d13f0a358a.c87dbadff2cddd503fdc87b6ce750c46f != null)
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.c87dbadff2cddd503fdc87b6ce750c46f(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new BelmeRa.AdminRef.SetComparametersCompletedEventArgs(new object[] { Result }, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                Error = null;
            }
        }
        private sealed class GetFinancialYearRequest
        {
            public AdminSrvClient Client;
            public int CompanyId;
            public object UserState;
            public GetFinancialYearRequest()
            {
            }
            internal void Execute()
            {
                AdminSrvClient.GetFinancialYearCompletion completion = new AdminSrvClient.GetFinancialYearCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.FinancialYearBLL(Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetFinancialYear(CompanyId);
                    }
                    else
                    {
                        completion.Result = Client.GetFinancialYear(CompanyId);
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        private sealed class GetFinancialYearCompletion
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public AdminSrvClient.GetFinancialYearRequest Request;
            public GetFinancialYearCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.Client.c4d2e9ad62b94a327ca4536a5de24acb5 != null)
                    Request.Client.c4d2e9ad62b94a327ca4536a5de24acb5(Request.Client, new BelmeRa.AdminRef.GetFinancialYearCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        private sealed class SaveFinancialYearRequest
        {
            public AdminSrvClient Client;
            public int CompanyId;
            public BelmeRa.Model.Admin.CompanyFinancialYearSC FinancialYear;
            public string UserName;
            public object UserState;

            public SaveFinancialYearRequest()
            {
            }

            internal void Execute()
            {
                AdminSrvClient.SaveFinancialYearCompletion completion = new AdminSrvClient.SaveFinancialYearCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.FinancialYearBLL(Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).SaveFinancialYear(CompanyId, FinancialYear, UserName);
                    }
                    else
                    {
                        completion.Result = Client.SaveFinancialYear(CompanyId, FinancialYear, UserName);
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        private sealed class SaveFinancialYearCompletion
        {
            public string Result;
            public System.Exception Error;
            public AdminSrvClient.SaveFinancialYearRequest Request;
            public SaveFinancialYearCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.Client.c1346c12e3eaff461ab4f2120897dc281 != null)
                    Request.Client.c1346c12e3eaff461ab4f2120897dc281(Request.Client, new BelmeRa.AdminRef.SaveFinancialYearCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        private sealed class GetUsersRequest
        {
            public AdminSrvClient Client;
            public int CompanyId;
            public string Criteria;
            public object UserState;

            public GetUsersRequest()
            {
            }

            internal void Execute()
            {
                AdminSrvClient.GetUsersCompletion completion = new AdminSrvClient.GetUsersCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                completion.Message = string.Empty;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.CreateUserBLL(Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetUsers(CompanyId, Criteria, ref completion.Message);
                    }
                    else
                    {
                        completion.Result = Client.GetUsers(CompanyId, Criteria, out completion.Message);
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        private sealed class GetUsersCompletion
        {
            public BelmeRa.Model.ServiceResponse Result;
            public string Message;
            public System.Exception Error;
            public AdminSrvClient.GetUsersRequest Request;
            public GetUsersCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.Client.cac0c043e8f6e2d2a809ec19e0ad45589 != null)
                    Request.Client.cac0c043e8f6e2d2a809ec19e0ad45589(Request.Client, new BelmeRa.AdminRef.GetUsersCompletedEventArgs(new object[] { Result, Message }, Error, false, Request.UserState));
                Error = null;
            }
        }
        private sealed class AddEditDeleteUserRequest
        {
            public AdminSrvClient Client;
            public BelmeRa.Model.Admin.CreateUserSC User;
            public int CompanyId;
            public string UserName;
            public object UserState;
            public AddEditDeleteUserRequest()
            {
            }
            internal void Execute()
            {
                AdminSrvClient.AddEditDeleteUserCompletion completion = new AdminSrvClient.AddEditDeleteUserCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.CreateUserBLL(Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).AddEditDeleteUser(User, CompanyId, UserName);
                    }
                    else
                    {
                        completion.Result = Client.AddEditDeleteUser(User, CompanyId, UserName);
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        private sealed class AddEditDeleteUserCompletion
        {
            public string Result;
            public System.Exception Error;
            public AdminSrvClient.AddEditDeleteUserRequest Request;
            public AddEditDeleteUserCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.Client.ca29c966b775d0dbcebd566f8e997f073 != null)
                    Request.Client.ca29c966b775d0dbcebd566f8e997f073(Request.Client, new BelmeRa.AdminRef.AddEditDeleteUserCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        private sealed class GetActiveOnlineUsersRequest
        {
            public AdminSrvClient Client;
            public object UserState;
            public GetActiveOnlineUsersRequest()
            {
            }
            internal void Execute()
            {
                AdminSrvClient.GetActiveOnlineUsersCompletion completion = new AdminSrvClient.GetActiveOnlineUsersCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.ActiveOlineUserBLL(Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetActiveOlineUsers();
                    }
                    else
                    {
                        completion.Result = Client.GetActiveOnlineUsers();
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        private sealed class GetActiveOnlineUsersCompletion
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public AdminSrvClient.GetActiveOnlineUsersRequest Request;
            public GetActiveOnlineUsersCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.Client.c9c584f3cd6dd1a60855fbe017bde5a42 != null)
                    Request.Client.c9c584f3cd6dd1a60855fbe017bde5a42(Request.Client, new BelmeRa.AdminRef.GetActiveOnlineUsersCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        private sealed class GetEmailNoteRequest
        {
            public AdminSrvClient Client;
            public int CompanyId;
            public object UserState;
            public GetEmailNoteRequest()
            {
            }
            internal void Execute()
            {
                AdminSrvClient.GetEmailNoteCompletion completion = new AdminSrvClient.GetEmailNoteCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.EmailNotesBLL(Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetEmailNotes(CompanyId);
                    }
                    else
                    {
                        completion.Result = Client.GetEmailNote(CompanyId);
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        private sealed class GetEmailNoteCompletion
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public AdminSrvClient.GetEmailNoteRequest Request;
            public GetEmailNoteCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.Client.ccca88f826afc6dbe2a8c8c7ae93c5a5f != null)
                    Request.Client.ccca88f826afc6dbe2a8c8c7ae93c5a5f(Request.Client, new BelmeRa.AdminRef.GetEmailNoteCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        private sealed class SaveEmailNoteRequest
        {
            public AdminSrvClient Client;
            public BelmeRa.Model.Admin.EmailNotesSC EmailNote;
            public string UserName;
            public object UserState;
            public SaveEmailNoteRequest()
            {
            }
            internal void Execute()
            {
                AdminSrvClient.SaveEmailNoteCompletion completion = new AdminSrvClient.SaveEmailNoteCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.EmailNotesBLL(Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).SaveEmailNotes(EmailNote, UserName);
                    }
                    else
                    {
                        completion.Result = Client.SaveEmailNote(EmailNote, UserName);
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        private sealed class SaveEmailNoteCompletion
        {
            public string Result;
            public System.Exception Error;
            public AdminSrvClient.SaveEmailNoteRequest Request;
            public SaveEmailNoteCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.Client.cabce6a7b850fdba8820a32fef85f5500 != null)
                    Request.Client.cabce6a7b850fdba8820a32fef85f5500(Request.Client, new BelmeRa.AdminRef.SaveEmailNoteCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        private sealed class GetBranchProfileSettingRequest
        {
            public AdminSrvClient Client;
            public int CompanyId;
            public string BranchCode;
            public string SettingName;
            public object UserState;
            public GetBranchProfileSettingRequest()
            {
            }
            internal void Execute()
            {
                AdminSrvClient.GetBranchProfileSettingCompletion completion = new AdminSrvClient.GetBranchProfileSettingCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.SetBranchProfileBLL(Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetBranchProfile(CompanyId, BranchCode, SettingName);
                    }
                    else
                    {
                        completion.Result = Client.GetBranchProfileSetting(CompanyId, BranchCode, SettingName);
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        private sealed class GetBranchProfileSettingCompletion
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public AdminSrvClient.GetBranchProfileSettingRequest Request;
            public GetBranchProfileSettingCompletion()
            {
            }
            internal void RaiseCompleted()
            {
                if (Request.Client.cdd33529ee5826485a2a33cabde839a8e != null)
                    Request.Client.cdd33529ee5826485a2a33cabde839a8e(Request.Client, new BelmeRa.AdminRef.GetBranchProfileSettingCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        private sealed partial class PendingRequest
        {
            public AdminSrvClient Client;
            public int Id;
            public string Name;
            public object UserState;
            public PendingRequest()
            {
            }
        }
    }
}

#pragma warning restore 1591
