/*
 * Runs master-data requests for stop checks, slip revokes, vouchers and general accounts, and
 * reports each result through the client's matching Completed event. Each request has a State
 * object that holds the caller's arguments, the owning client and an opaque user token. Its Run
 * method makes the call in one of two ways. When the session is neither a branch login nor a cloud
 * database, it calls a local business class directly. Otherwise it goes through a new service
 * proxy that is closed in a finally block. Exceptions are stored on the paired Result object
 * instead of being thrown, and Result.RaiseCompleted is queued on the WPF dispatcher so that
 * subscribers run on the UI thread.
 */
using System;
using System.ServiceModel;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : ClientBase<MastersSrv>, MastersSrv
    {

        /// <summary>
        /// Holds the arguments for one stop check plus the owning client and the caller's token.
        /// The result object keeps a reference back to it, so RaiseCompleted can reach the client's
        /// event and the token after Run has finished.
        /// </summary>
        private sealed class StopCheckState
        {
            /// <summary>
            /// Owning client. Its UserSC builds the local business object and its
            /// StopCheckCompleted event is raised. It must be set before Run, because
            /// RaiseCompleted dereferences it without a null check.
            /// </summary>
            public MastersSrvClient Client;

            public StopSlipParamSC Parameters;

            public string SlipNo;

            public int SlipCount;

            public string Reason;

            /// <summary>
            /// Opaque value passed unchanged into the completed event args, so a handler can match
            /// a reply to the request that produced it.
            /// </summary>
            public object UserState;

            /// <summary>
            /// Makes the call synchronously on whatever thread invokes it, then only queues the
            /// notification, so the event fires later on the dispatcher thread.
            /// </summary>
            internal void Run()
            {
                // Error and Response start as null. A success sets only Response and a failure
                // sets only Error, so a handler that sees a non-null Error always finds Response
                // null.
                StopCheckResult result = new StopCheckResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    // Both flags must be false for the in-process path, which calls the business
                    // layer with the client's user context. Either flag alone forces the remote
                    // path. Example: IsBranchLogin false and IsCloudDatabase true leads to the
                    // service proxy.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result.Response = new BLL.Masters.StopDestroySlipBLL(Client.UserSC).StopCheck(Parameters, SlipNo, SlipCount, Reason);
                    }
                    else
                    {
                        // A new proxy is created for every call. The finally closes it whether
                        // StopCheck returns or throws, and an exception still reaches the outer
                        // catch after the close.
                        MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { result.Response = masterClient.StopCheck(Parameters, SlipNo, SlipCount, Reason); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
                    }
                }
                catch (Exception ex)
                {
                    // Failures from either path, including proxy creation, are captured here. They
                    // reach subscribers through the event args instead of reaching the caller of
                    // Run.
                    result.Error = ex;
                }

                // This line is outside the try, so it needs a running WPF Application with a
                // dispatcher. The empty array gives no arguments to the parameterless Action, and
                // BeginInvoke returns without waiting for the handler.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Outcome of one stop check: the string reply, any captured exception, and the
        /// back-reference to the state that carries the client and the token.
        /// </summary>
        private sealed class StopCheckResult
        {
            public string Response;

            public Exception Error;

            public StopCheckState State;

            /// <summary>
            /// Runs on the dispatcher thread. Cancelled is always reported as false, because
            /// nothing here can cancel a request. If no handler is attached, the outcome is dropped
            /// silently.
            /// </summary>
            internal void RaiseCompleted()
            {
                // The event field is null when nobody has subscribed, and invoking it then would
                // throw, so it is checked first.
                if (State.Client.StopCheckCompleted != null)
                {
                    // Response is passed as the only element of the results array, followed by the
                    // captured error and the caller's token.
                    State.Client.StopCheckCompleted(State.Client, new StopCheckCompletedEventArgs(new object[1] { Response }, Error, cancelled: false, State.UserState));
                }
                // Clears the error after raising. The event args already hold their own reference,
                // so handlers still see the exception.
                Error = null;
            }
        }

        /// <summary>
        /// Same pattern for the cancel combo list, which takes no request values beyond the client
        /// and the token. Its local path also uses StopDestroySlipBLL.
        /// </summary>
        private sealed class GetCancelComboListState
        {
            public MastersSrvClient Client;

            public object UserState;

            internal void Run()
            {
                GetCancelComboListResult result = new GetCancelComboListResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result.Response = new BLL.Masters.StopDestroySlipBLL(Client.UserSC).GetCancelComboList();
                    }
                    else
                    {
                        MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { result.Response = masterClient.GetCancelComboList(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// The reply here is a ServiceResponse rather than a string. It stays null when the call
        /// fails.
        /// </summary>
        private sealed class GetCancelComboListResult
        {
            public ServiceResponse Response;

            public Exception Error;

            public GetCancelComboListState State;

            internal void RaiseCompleted()
            {
                if (State.Client.GetCancelComboListCompleted != null)
                {
                    State.Client.GetCancelComboListCompleted(State.Client, new GetCancelComboListCompletedEventArgs(new object[1] { Response }, Error, cancelled: false, State.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Request values for listing stopped slips that can be revoked. ClientId and WindowType go
        /// unchanged to either RevokeSlipBLL or the remote GetStoppedSlipToRevoke.
        /// </summary>
        private sealed class GetStoppedSlipToRevokeState
        {
            public MastersSrvClient Client;

            public int ClientId;

            public WindowType WindowType;

            public object UserState;

            internal void Run()
            {
                GetStoppedSlipToRevokeResult result = new GetStoppedSlipToRevokeResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The local path here uses RevokeSlipBLL, not the StopDestroySlipBLL used
                        // by the stop check and the cancel list.
                        result.Response = new BLL.Masters.RevokeSlipBLL(Client.UserSC).GetStoppedSlipToRevoke(ClientId, WindowType);
                    }
                    else
                    {
                        MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { result.Response = masterClient.GetStoppedSlipToRevoke(ClientId, WindowType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Outcome of the stopped-slip lookup. It is raised through GetStoppedSlipToRevokeCompleted
        /// with the same array and token layout as the stop check.
        /// </summary>
        private sealed class GetStoppedSlipToRevokeResult
        {
            public ServiceResponse Response;

            public Exception Error;

            public GetStoppedSlipToRevokeState State;

            internal void RaiseCompleted()
            {
                if (State.Client.GetStoppedSlipToRevokeCompleted != null)
                {
                    State.Client.GetStoppedSlipToRevokeCompleted(State.Client, new GetStoppedSlipToRevokeCompletedEventArgs(new object[1] { Response }, Error, cancelled: false, State.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Request values for saving one revoke. ClientId, SlipNo, Remarks and WindowType are
        /// passed in that order to both paths, and no value is checked or trimmed here.
        /// </summary>
        private sealed class SaveClientSlipToRevokeState
        {
            public MastersSrvClient Client;

            public int ClientId;

            public string SlipNo;

            public string Remarks;

            public WindowType WindowType;

            public object UserState;

            internal void Run()
            {
                SaveClientSlipToRevokeResult result = new SaveClientSlipToRevokeResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result.Response = new BLL.Masters.RevokeSlipBLL(Client.UserSC).SaveClientSlipToRevoke(ClientId, SlipNo, Remarks, WindowType);
                    }
                    else
                    {
                        MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { result.Response = masterClient.SaveClientSlipToRevoke(ClientId, SlipNo, Remarks, WindowType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// The save reply is a plain string. On failure it stays null and only Error carries the
        /// outcome.
        /// </summary>
        private sealed class SaveClientSlipToRevokeResult
        {
            public string Response;

            public Exception Error;

            public SaveClientSlipToRevokeState State;

            internal void RaiseCompleted()
            {
                if (State.Client.SaveClientSlipToRevokeCompleted != null)
                {
                    State.Client.SaveClientSlipToRevokeCompleted(State.Client, new SaveClientSlipToRevokeCompletedEventArgs(new object[1] { Response }, Error, cancelled: false, State.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Lookup of one voucher by Id, VoucherNo and VoucherType, served locally by
        /// VoucherMasterBLL. All three values are passed to both paths as they are.
        /// </summary>
        private sealed class GetVoucherDetailsState
        {
            public MastersSrvClient Client;

            public int Id;

            public string VoucherNo;

            public string VoucherType;

            public object UserState;

            internal void Run()
            {
                GetVoucherDetailsResult result = new GetVoucherDetailsResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // A new VoucherMasterBLL is built on each call from the client's current
                        // UserSC, so a change to UserSC applies to the next request.
                        result.Response = new BLL.Masters.VoucherMasterBLL(Client.UserSC).GetVoucherDetails(Id, VoucherNo, VoucherType);
                    }
                    else
                    {
                        MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { result.Response = masterClient.GetVoucherDetails(Id, VoucherNo, VoucherType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Voucher lookup outcome, delivered through GetVoucherDetailsCompleted.
        /// </summary>
        private sealed class GetVoucherDetailsResult
        {
            public ServiceResponse Response;

            public Exception Error;

            public GetVoucherDetailsState State;

            internal void RaiseCompleted()
            {
                if (State.Client.GetVoucherDetailsCompleted != null)
                {
                    State.Client.GetVoucherDetailsCompleted(State.Client, new GetVoucherDetailsCompletedEventArgs(new object[1] { Response }, Error, cancelled: false, State.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Request values for saving a voucher. Mode and VoucherType are free strings that are not
        /// checked here, so which values they accept is decided by the business layer or the
        /// service.
        /// </summary>
        private sealed class SaveVoucherDetailsState
        {
            public MastersSrvClient Client;

            public VoucherMasterSC Voucher;

            public string Mode;

            public string VoucherType;

            public object UserState;

            internal void Run()
            {
                SaveVoucherDetailsResult result = new SaveVoucherDetailsResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The Voucher reference stored in the field is handed over directly, and
                        // nothing in this class copies it before the call.
                        result.Response = new BLL.Masters.VoucherMasterBLL(Client.UserSC).SaveVoucherDetails(Voucher, Mode, VoucherType);
                    }
                    else
                    {
                        MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { result.Response = masterClient.SaveVoucherDetails(Voucher, Mode, VoucherType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Save outcome with a string reply, raised through SaveVoucherDetailsCompleted.
        /// </summary>
        private sealed class SaveVoucherDetailsResult
        {
            public string Response;

            public Exception Error;

            public SaveVoucherDetailsState State;

            internal void RaiseCompleted()
            {
                if (State.Client.SaveVoucherDetailsCompleted != null)
                {
                    State.Client.SaveVoucherDetailsCompleted(State.Client, new SaveVoucherDetailsCompletedEventArgs(new object[1] { Response }, Error, cancelled: false, State.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Request for general accounts by a single Id, served locally by GeneralAccountsBLL.
        /// </summary>
        private sealed class GetGeneralAccountsState
        {
            public MastersSrvClient Client;

            public int Id;

            public object UserState;

            internal void Run()
            {
                GetGeneralAccountsResult result = new GetGeneralAccountsResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result.Response = new BLL.Masters.GeneralAccountsBLL(Client.UserSC).GetGeneralAccounts(Id);
                    }
                    else
                    {
                        MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { result.Response = masterClient.GetGeneralAccounts(Id); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Outcome of the general accounts read. Its ServiceResponse is null when Error is set.
        /// </summary>
        private sealed class GetGeneralAccountsResult
        {
            public ServiceResponse Response;

            public Exception Error;

            public GetGeneralAccountsState State;

            internal void RaiseCompleted()
            {
                if (State.Client.GetGeneralAccountsCompleted != null)
                {
                    State.Client.GetGeneralAccountsCompleted(State.Client, new GetGeneralAccountsCompletedEventArgs(new object[1] { Response }, Error, cancelled: false, State.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Request values for saving a general account. Account and Mode go to both paths
        /// unchanged, with Mode read in the same way as in the voucher save.
        /// </summary>
        private sealed class SaveGeneralAccountsState
        {
            public MastersSrvClient Client;

            public GeneralAccountsSC Account;

            public string Mode;

            public object UserState;

            internal void Run()
            {
                SaveGeneralAccountsResult result = new SaveGeneralAccountsResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The local save uses the same GeneralAccountsBLL type as the read, built
                        // afresh from the client's UserSC.
                        result.Response = new BLL.Masters.GeneralAccountsBLL(Client.UserSC).SaveGeneralAccounts(Account, Mode);
                    }
                    else
                    {
                        MastersSrvClient masterClient = ServiceFactory.GetMastersSrvClient();
                        try { result.Response = masterClient.SaveGeneralAccounts(Account, Mode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(masterClient); }
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted), new object[0]);
            }
        }

        /// <summary>
        /// Save outcome for general accounts, delivered with cancelled false like every other
        /// result here.
        /// </summary>
        private sealed class SaveGeneralAccountsResult
        {
            public string Response;

            public Exception Error;

            public SaveGeneralAccountsState State;

            internal void RaiseCompleted()
            {
                if (State.Client.SaveGeneralAccountsCompleted != null)
                {
                    State.Client.SaveGeneralAccountsCompleted(State.Client, new SaveGeneralAccountsCompletedEventArgs(new object[1] { Response }, Error, cancelled: false, State.UserState));
                }
                Error = null;
            }
        }

        private sealed partial class RevokeSlipState
        {
            /// <summary>
            /// Owning client, the same role as the Client field in the other state classes.
            /// </summary>
            public MastersSrvClient Client;

            public int ClientId;

            /// <summary>
            /// Request value stored next to ClientId and WindowType, named Value as it stands.
            /// </summary>
            public string Value;

            public WindowType WindowType;

            /// <summary>
            /// Caller's token, kept with the request values of this state.
            /// </summary>
            public object UserState;
        }
    }
}
