/*
 * Runs master-data operations for the client (reason codes, duplicate contact checks, client
 * modification, sub-families, couriers and an Excel export) and reports each outcome through the
 * client's matching Completed event. Each operation is a pair of nested classes: a request that
 * holds the caller's arguments, the owning client and a UserState, and a state that carries the
 * result or the caught exception. Execute either calls a business-layer class in-process with the
 * client's UserSC or, when ModuleHelper reports a branch login or a cloud database, calls the same
 * operation through a fresh service proxy. Either way it then queues the state's RaiseCompleted on
 * the WPF application dispatcher, so handlers run later on that dispatcher's thread rather than
 * inside Execute.
 */
#pragma warning disable 1591

using System;
using System.Windows;

namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        private sealed partial class GetReasonCodeRequest
        {
            /// <summary>
            /// Owning client: it supplies UserSC for the in-process path and the Completed event
            /// that RaiseCompleted raises. It must be set before Execute, because RaiseCompleted
            /// dereferences it on the dispatcher thread outside any try.
            /// </summary>
            public MastersSrvClient Client;
            /// <summary>
            /// Caller's token, passed into the event args so a handler can tell overlapping calls
            /// apart; Execute never reads it.
            /// </summary>
            public object UserState;

            /// <summary>
            /// Fetches reason codes and hands the outcome to the dispatcher. Exceptions from either
            /// path are caught and reported as the event's Error rather than thrown, so Execute
            /// itself throws only if queuing fails, for example with a NullReferenceException when
            /// Application.Current is null.
            /// </summary>
            internal void Execute()
            {
                // A new state for each call, so concurrent executions never share a Result or an
                // Error.
                GetReasonCodeState state = new GetReasonCodeState();
                state.Request = this;
                state.Error = null;
                // Stays null if the call throws, so a failed fetch reaches the handler with a null
                // Result and a non-null Error.
                state.Result = null;
                try
                {
                    // In-process path only when the login is not a branch login and the database
                    // is not a cloud database; if either flag is true, the call goes to the
                    // service instead.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.ClientBLL bll = new BLL.Masters.ClientBLL(Client.UserSC);
                        state.Result = bll.GetResonCode();
                    }
                    else
                    {
                        // A fresh proxy for each call. CloseProxy in the finally runs whether or
                        // not the call throws, and if CloseProxy itself throws, that exception
                        // replaces the call's own and is what the outer catch records.
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        try { state.Result = proxy.GetReasonCode(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception ex)
                {
                    // Captured instead of rethrown, so the completion event still fires and
                    // carries this exception as Error.
                    state.Error = ex;
                }

                // Sits outside the try, so RaiseCompleted is queued once whether the call
                // succeeded or failed. BeginInvoke returns at once, and Execute does not wait for
                // any handler.
                Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries one call's outcome from Execute to the dispatcher thread; Request links back to
        /// the client and to UserState.
        /// </summary>
        private sealed class GetReasonCodeState
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public GetReasonCodeRequest Request;
            public GetReasonCodeState()
            {
            }

            /// <summary>
            /// Runs on the dispatcher thread. With no subscriber the outcome is dropped. Otherwise
            /// Result is wrapped in a one-element array, cancellation is reported as false, and the
            /// client is the sender.
            /// </summary>
            internal void RaiseCompleted()
            {
                if ((this.Request.Client.GetReasonCodeCompleted != null))
                {
                    object[] results = new object[] {this.Result};
                    this.Request.Client.GetReasonCodeCompleted(this.Request.Client, new GetReasonCodeCompletedEventArgs(results, this.Error, false, this.Request.UserState));
                }
                // Cleared only after the handler returns. The event args were built with their own
                // reference to the exception, so clearing the field does not change what handlers
                // saw.
                this.Error = null;
            }
        }


        /// <summary>
        /// Same flow as the reason-code fetch, except that HolderDetail is passed to
        /// CheckReasonCode on both paths.
        /// </summary>
        private sealed class CheckReasonCodeRequest
        {
            public MastersSrvClient Client;
            /// <summary>
            /// Not checked by Execute: a null value is passed as is to the business layer or the
            /// service, and whatever that throws becomes the event's Error.
            /// </summary>
            public BelmeRa.Model.Masters.HolderDetailSC HolderDetail;
            public object UserState;
            public CheckReasonCodeRequest()
            {
            }

            internal void Execute()
            {
                CheckReasonCodeState state = new CheckReasonCodeState();
                state.Request = this;
                state.Error = null;
                // Null unless the check returns, so on failure the handler receives a null Result.
                state.Result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.ClientBLL bll = new BLL.Masters.ClientBLL(Client.UserSC);
                        state.Result = bll.CheckReasonCode(HolderDetail);
                    }
                    else
                    {
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        // The proxy is closed before the outer catch runs, so a failed check never
                        // leaves it open.
                        try { state.Result = proxy.CheckReasonCode(HolderDetail); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (System.Exception ex)
                {
                    state.Error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        private sealed class CheckReasonCodeState
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public CheckReasonCodeRequest Request;
            public CheckReasonCodeState()
            {
            }

            internal void RaiseCompleted()
            {
                // As with every state here, the check is made on the dispatcher thread when the
                // queued call runs, not when Execute finished, so a handler attached in between
                // still receives the event.
                if ((this.Request.Client.CheckReasonCodeCompleted != null))
                {
                    object[] results = new object[] {this.Result};
                    this.Request.Client.CheckReasonCodeCompleted(this.Request.Client, new CheckReasonCodeCompletedEventArgs(results, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }


        /// <summary>
        /// The only operation here with no result: Argument1 to Argument4 are passed, in this
        /// order, to ExportToExcelForClientMasterSetup on both paths, and completion reports only
        /// success or an Error.
        /// </summary>
        private sealed class ExportToExcelForClientMasterSetupRequest
        {
            public MastersSrvClient Client;
            public string Argument1;
            public string Argument2;
            /// <summary>
            /// The one integer among the four arguments; it takes the third position in both calls,
            /// so the order of the parameters must stay aligned with the business-layer and service
            /// signatures.
            /// </summary>
            public int Argument3;
            public string Argument4;
            public object UserState;
            public ExportToExcelForClientMasterSetupRequest()
            {
            }

            internal void Execute()
            {
                // The state for this call has no Result field, so nothing from the export is kept
                // for the handler.
                ExportToExcelForClientMasterSetupState state = new ExportToExcelForClientMasterSetupState();
                state.Request = this;
                state.Error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.ClientBLL bll = new BLL.Masters.ClientBLL(Client.UserSC);
                        bll.ExportToExcelForClientMasterSetup(Argument1, Argument2, Argument3, Argument4);
                    }
                    else
                    {
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        // Any return value of the remote call is discarded, which matches the
                        // in-process path that also stores nothing.
                        try { proxy.ExportToExcelForClientMasterSetup(Argument1, Argument2, Argument3, Argument4); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception ex)
                {
                    state.Error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        /// <summary>
        /// Holds only Error and Request, because a completed export has nothing to pass back.
        /// </summary>
        private sealed class ExportToExcelForClientMasterSetupState
        {
            public System.Exception Error;
            public ExportToExcelForClientMasterSetupRequest Request;
            public ExportToExcelForClientMasterSetupState()
            {
            }

            internal void RaiseCompleted()
            {
                if ((this.Request.Client.ExportToExcelForClientMasterSetupCompleted != null))
                {
                    // Plain AsyncCompletedEventArgs are enough with no result to carry; a handler
                    // learns of a failure only through Error.
                    this.Request.Client.ExportToExcelForClientMasterSetupCompleted(this.Request.Client, new System.ComponentModel.AsyncCompletedEventArgs(this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }


        /// <summary>
        /// Id and Argument1 to Argument3 are passed in that order to
        /// CheckDuplicateMobileNoAndEmailID on both paths, so both signatures must take the same
        /// positional parameters.
        /// </summary>
        private sealed class CheckDuplicateMobileNoAndEmailIDRequest
        {
            public MastersSrvClient Client;
            public int Id;
            public string Argument1;
            public string Argument2;
            public string Argument3;
            public object UserState;
            public CheckDuplicateMobileNoAndEmailIDRequest()
            {
            }

            internal void Execute()
            {
                CheckDuplicateMobileNoAndEmailIDState state = new CheckDuplicateMobileNoAndEmailIDState();
                state.Request = this;
                state.Error = null;
                // Null until the check returns, so a thrown exception leaves the handler with a
                // null Result.
                state.Result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.ClientBLL bll = new BLL.Masters.ClientBLL(Client.UserSC);
                        state.Result = bll.CheckDuplicateMobileNoAndEmailID(Id, Argument1, Argument2, Argument3);
                    }
                    else
                    {
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        // Closed in the finally like every other proxy here, so a check that
                        // throws still releases the proxy before the error is recorded.
                        try { state.Result = proxy.CheckDuplicateMobileNoAndEmailID(Id, Argument1, Argument2, Argument3); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (System.Exception ex)
                {
                    state.Error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        private sealed class CheckDuplicateMobileNoAndEmailIDState
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public CheckDuplicateMobileNoAndEmailIDRequest Request;
            public CheckDuplicateMobileNoAndEmailIDState()
            {
            }

            internal void RaiseCompleted()
            {
                // Builds its own event args type around the one-element results array, like the
                // other operations that return a ServiceResponse.
                if ((this.Request.Client.CheckDuplicateMobileNoAndEmailIDCompleted != null))
                {
                    object[] results = new object[] {this.Result};
                    this.Request.Client.CheckDuplicateMobileNoAndEmailIDCompleted(this.Request.Client, new CheckDuplicateMobileNoAndEmailIDCompletedEventArgs(results, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }


        /// <summary>
        /// Local calls for this operation go to ClientModifyBLL, while the remote path uses the
        /// same MastersSrv proxy as every other request here.
        /// </summary>
        private sealed class SaveClientModifyRequest
        {
            public MastersSrvClient Client;
            /// <summary>
            /// Sent first in both calls, ahead of Id, Argument1 and Argument2; none of them is
            /// validated before the call.
            /// </summary>
            public BelmeRa.Model.Masters.Client.ClientParamSC ClientParam;
            public int Id;
            public string Argument1;
            public string Argument2;
            public object UserState;
            public SaveClientModifyRequest()
            {
            }

            internal void Execute()
            {
                SaveClientModifyState state = new SaveClientModifyState();
                state.Request = this;
                state.Error = null;
                // Starts as an empty string, not null, so a failed save reaches the handler with
                // Result equal to "" alongside Error. Handlers should check Error rather than
                // testing Result for null.
                state.Result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.ClientModifyBLL bll = new BLL.Masters.ClientModifyBLL(Client.UserSC);
                        state.Result = bll.SaveClientModify(ClientParam, Id, Argument1, Argument2);
                    }
                    else
                    {
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        try { state.Result = proxy.SaveClientModify(ClientParam, Id, Argument1, Argument2); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception ex)
                {
                    state.Error = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        /// <summary>
        /// Result is a string here rather than a ServiceResponse, so the event args type carries
        /// that string in its one-element array.
        /// </summary>
        private sealed class SaveClientModifyState
        {
            public string Result;
            public System.Exception Error;
            public SaveClientModifyRequest Request;
            public SaveClientModifyState()
            {
            }

            internal void RaiseCompleted()
            {
                if ((this.Request.Client.SaveClientModifyCompleted != null))
                {
                    object[] results = new object[] {this.Result};
                    this.Request.Client.SaveClientModifyCompleted(this.Request.Client, new SaveClientModifyCompletedEventArgs(results, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }


        /// <summary>
        /// Id is the only argument, passed to SubFamilyMasterBLL in-process or to the proxy's
        /// GetSubFamilyDetails remotely.
        /// </summary>
        private sealed class GetSubFamilyDetailsRequest
        {
            public MastersSrvClient Client;
            public int Id;
            public object UserState;
            public GetSubFamilyDetailsRequest()
            {
            }

            internal void Execute()
            {
                GetSubFamilyDetailsState state = new GetSubFamilyDetailsState();
                state.Request = this;
                state.Error = null;
                // Null until a response arrives, so on failure the handler gets a null Result with
                // the exception in Error.
                state.Result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.SubFamilyMasterBLL bll = new BLL.Masters.SubFamilyMasterBLL(Client.UserSC);
                        state.Result = bll.GetSubFamilyDetails(Id);
                    }
                    else
                    {
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        try { state.Result = proxy.GetSubFamilyDetails(Id); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception ex)
                {
                    state.Error = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        private sealed class GetSubFamilyDetailsState
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public GetSubFamilyDetailsRequest Request;
            public GetSubFamilyDetailsState()
            {
            }

            internal void RaiseCompleted()
            {
                // Dropped silently when nobody is subscribed, so a caller that attaches its
                // handler after Execute's result has been queued and processed never sees this
                // outcome.
                if ((this.Request.Client.GetSubFamilyDetailsCompleted != null))
                {
                    object[] results = new object[] {this.Result};
                    this.Request.Client.GetSubFamilyDetailsCompleted(this.Request.Client, new GetSubFamilyDetailsCompletedEventArgs(results, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }


        /// <summary>
        /// The local and remote calls have different names here: SaveSubFamilyDetails on
        /// SubFamilyMasterBLL and SaveSubFamilyMasterDetails on the proxy. Both receive SubFamily
        /// and then Argument.
        /// </summary>
        private sealed class SaveSubFamilyMasterDetailsRequest
        {
            public MastersSrvClient Client;
            public BelmeRa.Model.Masters.SubFamilyMasterSC SubFamily;
            public string Argument;
            public object UserState;
            public SaveSubFamilyMasterDetailsRequest()
            {
            }

            internal void Execute()
            {
                SaveSubFamilyMasterDetailsState state = new SaveSubFamilyMasterDetailsState();
                state.Request = this;
                state.Error = null;
                // This string Result starts as null, unlike SaveClientModify and
                // SaveCourierDetails, which start from string.Empty, so a failed save here reports
                // null.
                state.Result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.SubFamilyMasterBLL bll = new BLL.Masters.SubFamilyMasterBLL(Client.UserSC);
                        state.Result = bll.SaveSubFamilyDetails(SubFamily, Argument);
                    }
                    else
                    {
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        try { state.Result = proxy.SaveSubFamilyMasterDetails(SubFamily, Argument); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception ex)
                {
                    state.Error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        private sealed class SaveSubFamilyMasterDetailsState
        {
            public string Result;
            public System.Exception Error;
            public SaveSubFamilyMasterDetailsRequest Request;
            public SaveSubFamilyMasterDetailsState()
            {
            }

            internal void RaiseCompleted()
            {
                if ((this.Request.Client.SaveSubFamilyMasterDetailsCompleted != null))
                {
                    object[] results = new object[] {this.Result};
                    this.Request.Client.SaveSubFamilyMasterDetailsCompleted(this.Request.Client, new SaveSubFamilyMasterDetailsCompletedEventArgs(results, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }


        /// <summary>
        /// Takes no arguments. The in-process path builds a CourierMasterBLL, and the remote path
        /// calls the proxy's GetCourierMasterDetails.
        /// </summary>
        private sealed class GetCourierMasterDetailsRequest
        {
            public MastersSrvClient Client;
            public object UserState;
            public GetCourierMasterDetailsRequest()
            {
            }

            internal void Execute()
            {
                GetCourierMasterDetailsState state = new GetCourierMasterDetailsState();
                state.Request = this;
                state.Error = null;
                // Left null if the fetch throws, so the handler receives a null Result together
                // with Error.
                state.Result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.CourierMasterBLL bll = new BLL.Masters.CourierMasterBLL(Client.UserSC);
                        state.Result = bll.GetSubFamilyDetails();
                    }
                    else
                    {
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        try { state.Result = proxy.GetCourierMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception ex)
                {
                    state.Error = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        private sealed class GetCourierMasterDetailsState
        {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public GetCourierMasterDetailsRequest Request;
            public GetCourierMasterDetailsState()
            {
            }

            internal void RaiseCompleted()
            {
                // Raised on the dispatcher thread, so handlers can update UI bound to the courier
                // data without marshalling the call again.
                if ((this.Request.Client.GetCourierMasterDetailsCompleted != null))
                {
                    object[] results = new object[] {this.Result};
                    this.Request.Client.GetCourierMasterDetailsCompleted(this.Request.Client, new GetCourierMasterDetailsCompletedEventArgs(results, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }


        /// <summary>
        /// Courier and then Argument go to SaveCourierDetails on either path; the in-process path
        /// uses the same CourierMasterBLL type as the courier fetch.
        /// </summary>
        private sealed class SaveCourierDetailsRequest
        {
            public MastersSrvClient Client;
            public BelmeRa.Model.Masters.CourierMasterSC Courier;
            public string Argument;
            public object UserState;
            public SaveCourierDetailsRequest()
            {
            }

            internal void Execute()
            {
                SaveCourierDetailsState state = new SaveCourierDetailsState();
                state.Request = this;
                state.Error = null;
                // Empty rather than null, as in SaveClientModify, so a failed save reports "" as
                // Result and the exception as Error.
                state.Result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.CourierMasterBLL bll = new BLL.Masters.CourierMasterBLL(Client.UserSC);
                        state.Result = bll.SaveCourierDetails(Courier, Argument);
                    }
                    else
                    {
                        var proxy = ServiceFactory.GetMastersSrvClient();
                        // The same call name as on the business-layer path, and the proxy is
                        // closed in the finally whether or not the save succeeds.
                        try { state.Result = proxy.SaveCourierDetails(Courier, Argument); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception ex)
                {
                    state.Error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(state.RaiseCompleted));
            }
        }

        private sealed class SaveCourierDetailsState
        {
            public string Result;
            public System.Exception Error;
            public SaveCourierDetailsRequest Request;
            public SaveCourierDetailsState()
            {
            }

            internal void RaiseCompleted()
            {
                // Only subscribers that are present when this runs are called; the
                // SaveCourierDetailsCompletedEventArgs carry the string Result, Error, a false
                // cancellation flag and the caller's UserState.
                if ((this.Request.Client.SaveCourierDetailsCompleted != null))
                {
                    object[] results = new object[] {this.Result};
                    this.Request.Client.SaveCourierDetailsCompleted(this.Request.Client, new SaveCourierDetailsCompletedEventArgs(results, this.Error, false, this.Request.UserState));
                }
                // Clearing happens after the handler returns, so the args a handler received still
                // report the failure.
                this.Error = null;
            }
        }
    }
}

#pragma warning restore 1591
