#pragma warning disable 1591

namespace BelmeRa.AdminRef {
    
    
    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {
        // The request that SetComparametersCompletion reports back to; no file declared it.
        private sealed class SetComparametersRequest
        {
            public AdminSrvClient Client;
            public object UserState;
        }
        /// <summary>
        /// RaiseCompleted dereferences Request and Request.Client on its first line, so both must
        /// be set before it is dispatched.
        /// </summary>
        private sealed class SetComparametersCompletion
        {
            public string Result;
            public System.Exception Error;
            public AdminSrvClient.SetComparametersRequest Request;
            public SetComparametersCompletion()
            {
            }
            /// <summary>
            /// The event is raised only when a handler is attached; otherwise the result is
            /// dropped. Cancelled is always false, since nothing in these classes cancels a
            /// request.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Request.Client.setComparametersCompleted != null)
                    Request.Client.setComparametersCompleted(Request.Client, new BelmeRa.AdminRef.SetComparametersCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                // The event args already hold the exception, so clearing the field afterwards does
                // not hide it from handlers.
                Error = null;
            }
        }
        /// <summary>
        /// Holds the inputs of one GetFinancialYear call. Execute turns them into a
        /// GetFinancialYearCompletion and posts it to the UI thread. The other request classes
        /// below follow the same shape.
        /// </summary>
        private sealed class GetFinancialYearRequest
        {
            public AdminSrvClient Client;
            public int CompanyId;
            public object UserState;
            public GetFinancialYearRequest()
            {
            }
            /// <summary>
            /// The call itself runs synchronously on whichever thread calls Execute; only the
            /// completion event moves to the dispatcher.
            /// </summary>
            internal void Execute()
            {
                AdminSrvClient.GetFinancialYearCompletion completion = new AdminSrvClient.GetFinancialYearCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try
                {
                    // Outside a branch login and a cloud database, the business layer is called in
                    // process with Client.vUserSC. Otherwise the request goes through this
                    // client's service call. Both branches fill the same field, so they must
                    // return the same type.
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.FinancialYearBLL(Client.vUserSC).GetFinancialYear(CompanyId);
                    }
                    else
                    {
                        // This is the synchronous service call, so the thread running Execute
                        // waits here for the reply.
                        completion.Result = Client.GetFinancialYear(CompanyId);
                    }
                }
                catch (System.Exception e)
                {
                    completion.Error = e;
                }
                // The dispatch sits outside the try and needs Application.Current. An exception
                // here leaves Execute instead of reaching the handler. BeginInvoke returns at
                // once, so the handler runs later on the UI thread, after Execute has finished.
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
            /// <summary>
            /// The results array holds a single item, the response at index 0, which is null when
            /// the call failed.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Request.Client.getFinancialYearCompleted != null)
                    Request.Client.getFinancialYearCompleted(Request.Client, new BelmeRa.AdminRef.GetFinancialYearCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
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

            /// <summary>
            /// As with the reads, the string result stays null whenever Error is set.
            /// </summary>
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
                        completion.Result = new BelmeRa.BLL.Admin.FinancialYearBLL(Client.vUserSC).SaveFinancialYear(CompanyId, FinancialYear, UserName);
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
                if (Request.Client.saveFinancialYearCompleted != null)
                    Request.Client.saveFinancialYearCompleted(Request.Client, new BelmeRa.AdminRef.SaveFinancialYearCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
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
                // Message starts empty because the in-process path passes it by ref and may leave
                // it untouched. The service path's out argument is always assigned when that call
                // returns normally.
                completion.Message = string.Empty;
                try
                {
                    if (!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        completion.Result = new BelmeRa.BLL.Admin.CreateUserBLL(Client.vUserSC).GetUsers(CompanyId, Criteria, ref completion.Message);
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
                // The args take Result at index 0 and Message at index 1. Any reader of the
                // results array depends on that order.
                if (Request.Client.getUsersCompleted != null)
                    Request.Client.getUsersCompleted(Request.Client, new BelmeRa.AdminRef.GetUsersCompletedEventArgs(new object[] { Result, Message }, Error, false, Request.UserState));
                Error = null;
            }
        }
        /// <summary>
        /// Locally this goes through CreateUserBLL, the same business class that GetUsers uses,
        /// built fresh for each call.
        /// </summary>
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
                        completion.Result = new BelmeRa.BLL.Admin.CreateUserBLL(Client.vUserSC).AddEditDeleteUser(User, CompanyId, UserName);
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
                if (Request.Client.AddEditDeleteUserCompleted != null)
                    Request.Client.AddEditDeleteUserCompleted(Request.Client, new BelmeRa.AdminRef.AddEditDeleteUserCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        /// <summary>
        /// This request takes no inputs beyond the client and the caller's state object.
        /// </summary>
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
                        completion.Result = new BelmeRa.BLL.Admin.ActiveOlineUserBLL(Client.vUserSC).GetActiveOlineUsers();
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
                if (Request.Client.GetActiveOnlineUsersCompleted != null)
                    Request.Client.GetActiveOnlineUsersCompleted(Request.Client, new BelmeRa.AdminRef.GetActiveOnlineUsersCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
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
                        completion.Result = new BelmeRa.BLL.Admin.EmailNotesBLL(Client.vUserSC).GetEmailNotes(CompanyId);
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
                if (Request.Client.GetEmailNoteCompleted != null)
                    Request.Client.GetEmailNoteCompleted(Request.Client, new BelmeRa.AdminRef.GetEmailNoteCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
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
                        completion.Result = new BelmeRa.BLL.Admin.EmailNotesBLL(Client.vUserSC).SaveEmailNotes(EmailNote, UserName);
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
                if (Request.Client.SaveEmailNoteCompleted != null)
                    Request.Client.SaveEmailNoteCompleted(Request.Client, new BelmeRa.AdminRef.SaveEmailNoteCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
                Error = null;
            }
        }
        /// <summary>
        /// BranchCode and SettingName are passed on as given; nothing here checks them for null or
        /// empty.
        /// </summary>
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
                        completion.Result = new BelmeRa.BLL.Admin.SetBranchProfileBLL(Client.vUserSC).GetBranchProfile(CompanyId, BranchCode, SettingName);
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
                if (Request.Client.GetBranchProfileSettingCompleted != null)
                    Request.Client.GetBranchProfileSettingCompleted(Request.Client, new BelmeRa.AdminRef.GetBranchProfileSettingCompletedEventArgs(new object[] { Result }, Error, false, Request.UserState));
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
