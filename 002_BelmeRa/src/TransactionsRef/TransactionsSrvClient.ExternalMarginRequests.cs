/*
 * Each pair of nested classes runs one transactions operation for TransactionsSrvClient. A request
 * object carries the arguments, the owning client and the caller's user state, and its Execute
 * calls a business-layer class directly when neither ModuleHelper.IsBranchLogin nor
 * ModuleHelper.IsCloudDatabase is set, or otherwise the client's own matching service method. The
 * outcome, or any exception, is stored in a paired completion object, whose RaiseCompleted is
 * queued on the WPF application dispatcher and raises the client's matching Completed event with
 * that data. A request's fields must be filled before Execute runs; Execute links the completion
 * back to its request before posting it.
 */
namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        private sealed partial class SaveExternalMarginInvocationReqDetailsRequest {
            /// <summary>
            /// Passed as the second argument on both paths, after the parameter object.
            /// </summary>
            public string Uact;
            public BelmeRa.Model.Transactions.MarginInvocationReqParam ExternalMarginInvocationReqParam;
            /// <summary>
            /// Supplies CurrentUser for the business-layer path and the service method for the
            /// other path; the completion also uses it as the event source.
            /// </summary>
            public TransactionsSrvClient Client;
            /// <summary>
            /// Not read by Execute; it is handed back unchanged in the event args so the handler
            /// can match the reply to its call.
            /// </summary>
            public object UserState;

            /// <summary>
            /// Runs the whole call synchronously on the thread that invokes it, then queues the
            /// event raise on the dispatcher, so Execute returns before any handler runs.
            /// </summary>
            internal void Execute() {
                // A new completion per call, so results from two calls never share fields.
                SaveExternalMarginInvocationReqDetailsCompletion d;
                d = new SaveExternalMarginInvocationReqDetailsCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                try {
                    // Both flags are read at call time. For example, IsBranchLogin false and
                    // IsCloudDatabase false takes the business-layer branch; if either one is
                    // true, the call goes to the client method below.
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // The business-layer object is built fresh from the client's
                        // CurrentUser value on each call, so no instance is
                        // reused between calls.
                        d.result = new BLL.Transactions.ExternalMarginInvocationReqBLL(this.Client.CurrentUser).SaveExternalMarginInvocationReqDetails(this.ExternalMarginInvocationReqParam, this.Uact);
                    }
                    else {
                        // Same arguments in the same order as the business-layer call, so either
                        // path gives handlers a result of the same shape.
                        d.result = this.Client.SaveExternalMarginInvocationReqDetails(this.ExternalMarginInvocationReqParam, this.Uact);
                    }
                }
                catch (System.Exception e) {
                    // Failures from either branch, including building the business-layer object,
                    // are caught here instead of reaching Execute's caller; result stays null and
                    // the exception travels to handlers through the event args.
                    d.error = e;
                }
                // BeginInvoke only queues RaiseCompleted, so handlers run later on the
                // dispatcher's thread, where they can touch WPF elements.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Holds one call's outcome between Execute and the dispatcher callback; it needs request
        /// set before RaiseCompleted runs, since the client, event and user state are all read
        /// through it.
        /// </summary>
        private sealed class SaveExternalMarginInvocationReqDetailsCompletion {
            
            /// <summary>
            /// Null if the call threw, or whatever string the called method returned.
            /// </summary>
            public string result;
            
            public System.Exception error;
            
            public SaveExternalMarginInvocationReqDetailsRequest request;

            public SaveExternalMarginInvocationReqDetailsCompletion() {
            }
            
            internal void RaiseCompleted() {
                // With no subscriber the null-conditional skips the raise. The result is wrapped
                // as the single element of the object array; the third argument is always false in
                // this file.
                this.request.Client.SaveExternalMarginInvocationReqDetailsCompleted?.Invoke(this.request.Client, new BelmeRa.TransactionsRef.SaveExternalMarginInvocationReqDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.request.UserState));
                // Runs after every handler has returned, so handlers still see the exception;
                // afterwards this object no longer keeps it.
                this.error = null;
            }
        }
        
        /// <summary>
        /// Same request pattern as above; the three values below go positionally to
        /// GetFIUTransactionRemarkDetails on either path.
        /// </summary>
        private sealed class GetFIUTransactionRemarkDetailsRequest {
            public TransactionsSrvClient client;
            public int fiuTransactionDetailsID;
            public string tradeFlag;
            public string identityNumber;
            public object userState;
            internal void Execute() {
                GetFIUTransactionRemarkDetailsCompletion d;
                d = new GetFIUTransactionRemarkDetailsCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // FIUTransactionRemarkBLL also serves the save request below; a new
                        // instance is made from CurrentUser on each call.
                        d.result = new BLL.Transactions.FIUTransactionRemarkBLL(this.client.CurrentUser).GetFIUTransactionRemarkDetails(this.fiuTransactionDetailsID, this.tradeFlag, this.identityNumber);
                    }
                    else {
                        d.result = this.client.GetFIUTransactionRemarkDetails(this.fiuTransactionDetailsID, this.tradeFlag, this.identityNumber);
                    }
                }
                catch (System.Exception e) {
                    // On failure, handlers get a null ServiceResponse together with this
                    // exception.
                    d.error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        private sealed class GetFIUTransactionRemarkDetailsCompletion {
            
            /// <summary>
            /// A ServiceResponse object rather than the plain string the save operations return.
            /// </summary>
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            
            public GetFIUTransactionRemarkDetailsRequest request;

            public GetFIUTransactionRemarkDetailsCompletion() {
            }
            
            internal void RaiseCompleted() {
                // Raised on the dispatcher thread; the user state comes from the request, not from
                // this completion.
                this.request.client.GetFIUTransactionRemarkDetailsCompleted?.Invoke(this.request.client, new BelmeRa.TransactionsRef.GetFIUTransactionRemarkDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.request.userState));
                this.error = null;
            }
        }
        
        /// <summary>
        /// Saves remark text for one FIU transaction details ID; the ID and the text are the only
        /// arguments passed on.
        /// </summary>
        private sealed class SaveFIUTransactionRemarkDetailsRequest {
            public TransactionsSrvClient client;
            public int fiuTransactionDetailsID;
            public string remarkDetails;
            public object userState;
            internal void Execute() {
                SaveFIUTransactionRemarkDetailsCompletion d;
                d = new SaveFIUTransactionRemarkDetailsCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // Argument order is ID first, then remark text, on both branches.
                        d.result = new BLL.Transactions.FIUTransactionRemarkBLL(this.client.CurrentUser).SaveFIUTransactionRemarkDetails(this.fiuTransactionDetailsID, this.remarkDetails);
                    }
                    else {
                        d.result = this.client.SaveFIUTransactionRemarkDetails(this.fiuTransactionDetailsID, this.remarkDetails);
                    }
                }
                catch (System.Exception e) {
                    d.error = e;
                }
                // Queued whether the call succeeded or failed, so a subscriber hears back once for
                // each Execute.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        private sealed class SaveFIUTransactionRemarkDetailsCompletion {
            
            /// <summary>
            /// String reply of the save, null when the call threw.
            /// </summary>
            public string result;
            
            public System.Exception error;
            
            public SaveFIUTransactionRemarkDetailsRequest request;

            public SaveFIUTransactionRemarkDetailsCompletion() {
            }
            
            internal void RaiseCompleted() {
                // A single-element result array, as in the other save completions.
                this.request.client.SaveFIUTransactionRemarkDetailsCompleted?.Invoke(this.request.client, new BelmeRa.TransactionsRef.SaveFIUTransactionRemarkDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.request.userState));
                this.error = null;
            }
        }
        
        /// <summary>
        /// Fetches external margin re-pledge details with one parameter object and nothing else.
        /// </summary>
        private sealed class GetExternalMargineRePledgeDetailsRequest {
            public TransactionsSrvClient client;
            public BelmeRa.Model.Transactions.ExternalMargineRePledgeParam param;
            public object userState;
            internal void Execute() {
                GetExternalMargineRePledgeDetailsCompletion d;
                d = new GetExternalMargineRePledgeDetailsCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // ExternalMargineRePledgeBLL also handles the matching save request below.
                        d.result = new BLL.Transactions.ExternalMargineRePledgeBLL(this.client.CurrentUser).GetExternalMargineRePledgeDetails(this.param);
                    }
                    else {
                        d.result = this.client.GetExternalMargineRePledgeDetails(this.param);
                    }
                }
                catch (System.Exception e) {
                    // The exception is kept for the event; Execute itself never rethrows it.
                    d.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        private sealed class GetExternalMargineRePledgeDetailsCompletion {
            
            /// <summary>
            /// A ServiceResponse for the get, unlike the string its save counterpart returns.
            /// </summary>
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            
            public GetExternalMargineRePledgeDetailsRequest request;

            public GetExternalMargineRePledgeDetailsCompletion() {
            }
            
            internal void RaiseCompleted() {
                // With no handler attached, the result and any error are dropped without a raise.
                if ((this.request.client.GetExternalMargineRePledgeDetailsCompleted != null)) {
                    // Same argument layout as the other completions: result array, error, false,
                    // user state.
                    this.request.client.GetExternalMargineRePledgeDetailsCompleted(this.request.client, new BelmeRa.TransactionsRef.GetExternalMargineRePledgeDetailsCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.request.userState));
                }
                this.error = null;
            }
        }
        
        /// <summary>
        /// Like the get request, but it also carries an exchange segment string for the save.
        /// </summary>
        private sealed class SaveExternalMarginRePledgeDetailsRequest {
            public TransactionsSrvClient client;
            public BelmeRa.Model.Transactions.ExternalMargineRePledgeParam param;
            public string exchangeSegment;
            public object userState;
            internal void Execute() {
                SaveExternalMarginRePledgeDetailsCompletion d;
                d = new SaveExternalMarginRePledgeDetailsCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // The parameter object goes first and the exchange segment second, the
                        // opposite of SaveDemat's order.
                        d.result = new BLL.Transactions.ExternalMargineRePledgeBLL(this.client.CurrentUser).SaveExternalMarginRePledgeDetails(this.param, this.exchangeSegment);
                    }
                    else {
                        d.result = this.client.SaveExternalMarginRePledgeDetails(this.param, this.exchangeSegment);
                    }
                }
                catch (System.Exception e) {
                    d.error = e;
                }
                // The dispatcher post follows the try/catch, so it happens on success and on
                // failure alike.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        private sealed class SaveExternalMarginRePledgeDetailsCompletion {
            
            public string result;
            
            public System.Exception error;
            
            public SaveExternalMarginRePledgeDetailsRequest request;

            public SaveExternalMarginRePledgeDetailsCompletion() {
            }
            
            internal void RaiseCompleted() {
                // The event used here is spelled SaveExternalMargineRePledgeDetailsCompleted, with
                // an extra "e" compared with the request class name, so subscribers must attach to
                // that exact name.
                this.request.client.SaveExternalMargineRePledgeDetailsCompleted?.Invoke(this.request.client, new BelmeRa.TransactionsRef.SaveExternalMargineRePledgeDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.request.userState));
                this.error = null;
            }
        }
        
        /// <summary>
        /// Carries one AdvStampdutyParam for the advance stamp duty query.
        /// </summary>
        private sealed class GetAdvcalstampdutyRequest {
            public TransactionsSrvClient client;
            public BelmeRa.Model.Transactions.AdvStampdutyParam advStampParam;
            public object userState;
            internal void Execute() {
                GetAdvcalstampdutyCompletion d;
                d = new GetAdvcalstampdutyCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // Uses AdvStampDutyCheckBLL, built from the client's CurrentUser on each
                        // call.
                        d.result = new BLL.Transactions.AdvStampDutyCheckBLL(this.client.CurrentUser).GetAdvcalstampduty(this.advStampParam);
                    }
                    else {
                        d.result = this.client.GetAdvcalstampduty(this.advStampParam);
                    }
                }
                catch (System.Exception e) {
                    d.error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Carries a ServiceResponse result from either path to the GetAdvcalstampdutyCompleted
        /// event.
        /// </summary>
        private sealed class GetAdvcalstampdutyCompletion {
            
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            
            public GetAdvcalstampdutyRequest request;

            public GetAdvcalstampdutyCompletion() {
            }
            
            internal void RaiseCompleted() {
                this.request.client.GetAdvcalstampdutyCompleted?.Invoke(this.request.client, new BelmeRa.TransactionsRef.GetAdvcalstampdutyCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.request.userState));
                this.error = null;
            }
        }
        
        /// <summary>
        /// Reads demat data for one FIU transaction details ID, with a transaction type and a
        /// system flag passed along as given.
        /// </summary>
        private sealed class GetDematRequest {
            public TransactionsSrvClient client;
            public int fiuTransactionDetailsID;
            public string transactionType;
            public string systemFlag;
            public object userState;
            internal void Execute() {
                GetDematCompletion d;
                d = new GetDematCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // DematBLL is shared by the get, save and check requests in this file.
                        d.result = new BLL.Transactions.DematBLL(this.client.CurrentUser).GetDemat(this.fiuTransactionDetailsID, this.transactionType, this.systemFlag);
                    }
                    else {
                        d.result = this.client.GetDemat(this.fiuTransactionDetailsID, this.transactionType, this.systemFlag);
                    }
                }
                catch (System.Exception e) {
                    d.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Null result plus a non-null error means the call threw; the handler sees both through
        /// the event args.
        /// </summary>
        private sealed class GetDematCompletion {
            
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            
            public GetDematRequest request;

            public GetDematCompletion() {
            }
            
            internal void RaiseCompleted() {
                this.request.client.GetDematCompleted?.Invoke(this.request.client, new BelmeRa.TransactionsRef.GetDematCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.request.userState));
                this.error = null;
            }
        }
        
        /// <summary>
        /// Exchange segment comes before the demat details here, matching the argument order of
        /// SaveDemat on both paths.
        /// </summary>
        private sealed class SaveDematRequest {
            public TransactionsSrvClient client;
            public string exchangeSegment;
            public BelmeRa.Model.Transactions.DematParamSC dematDetails;
            public object userState;
            internal void Execute() {
                SaveDematCompletion d;
                d = new SaveDematCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // SaveDemat returns a ServiceResponse, not the string most other saves
                        // return.
                        d.result = new BLL.Transactions.DematBLL(this.client.CurrentUser).SaveDemat(this.exchangeSegment, this.dematDetails);
                    }
                    else {
                        d.result = this.client.SaveDemat(this.exchangeSegment, this.dematDetails);
                    }
                }
                catch (System.Exception e) {
                    d.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Same shape as the other completions; only the event and the args type differ.
        /// </summary>
        private sealed class SaveDematCompletion {
            
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            
            public SaveDematRequest request;

            public SaveDematCompletion() {
            }
            
            internal void RaiseCompleted() {
                this.request.client.SaveDematCompleted?.Invoke(this.request.client, new BelmeRa.TransactionsRef.SaveDematCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.request.userState));
                this.error = null;
            }
        }
        
        /// <summary>
        /// Unlike the other requests, this one yields two outputs, a string result and a list of
        /// error messages, so its completion carries an extra field.
        /// </summary>
        private sealed class CheckDematDetailsRequest {
            public TransactionsSrvClient client;
            public int fanNo;
            /// <summary>
            /// Both dates stay strings here and are passed to the check unparsed.
            /// </summary>
            public string fromDate;
            public string toDate;
            public string exchangeSegment;
            public object userState;
            internal void Execute() {
                CheckDematDetailsCompletion d;
                d = new CheckDematDetailsCompletion();
                d.request = this;
                d.error = null;
                d.result = null;
                // Stays null unless the called method fills it, so handlers must allow for a null
                // errors array.
                d.errors = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin
                                && !ModuleHelper.IsCloudDatabase)) {
                        // The business layer writes its messages straight into the completion's
                        // errors field through ref, with no copying step.
                        d.result = new BLL.Transactions.DematBLL(this.client.CurrentUser).CheckDematDetails(this.fanNo, this.fromDate, this.toDate, this.exchangeSegment, ref d.errors);
                    }
                    else {
                        // This branch does not use this.client; it gets a separate client from
                        // ServiceFactory, which is closed once the call is done.
                        TransactionsSrvClient serviceClient = ServiceFactory.GetTransactionsSrvClient();
                        System.Collections.Generic.List<string> errors = null;
                        // The out parameter comes first in the service method's list, unlike the
                        // business-layer call, which takes its ref parameter last.
                        try { d.result = serviceClient.CheckDematDetails(out errors, this.fanNo, this.fromDate, this.toDate, this.exchangeSegment); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(serviceClient); }
                        // Turns the service's list into the array the completion holds; for
                        // example, a list of two messages becomes a two-element array, and a null
                        // list stays null.
                        d.errors = errors == null ? null : errors.ToArray();
                    }
                }
                catch (System.Exception e) {
                    d.error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(d.RaiseCompleted));
            }
        }
        
        private sealed class CheckDematDetailsCompletion {
            
            public string result;
            
            /// <summary>
            /// Message array from either branch, or null.
            /// </summary>
            public string[] errors;
            
            public System.Exception error;
            
            public CheckDematDetailsRequest request;

            public CheckDematDetailsCompletion() {
            }
            
            internal void RaiseCompleted() {
                // Two-element result array: index 0 is the string result and index 1 is the errors
                // array, both null if the call threw.
                this.request.client.CheckDematDetailsCompleted?.Invoke(this.request.client, new BelmeRa.TransactionsRef.CheckDematDetailsCompletedEventArgs(new object[] {
                                this.result,
                                this.errors}, this.error, false, this.request.userState));
                // As in the other completions, only the exception is cleared; result and errors
                // keep their values.
                this.error = null;
            }
        }
    }
}
