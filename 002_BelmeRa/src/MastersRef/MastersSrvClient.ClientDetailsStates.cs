/*
 * Each pair of nested classes carries one masters operation: a State object holds the owning
 * client, the call's arguments and a caller-supplied userState, and its Run method does the work,
 * then queues the paired Completion's RaiseCompleted on the WPF application dispatcher. Run picks
 * the data source from two ModuleHelper flags. When neither IsBranchLogin nor IsCloudDatabase is
 * set, it calls ClientBLL directly with the client's UserSC. Otherwise it gets a proxy from
 * ServiceFactory, calls the operation of the same name and closes the proxy. Exceptions on either
 * path are caught and handed to the Completed event as its error instead of propagating.
 */
namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {

        /// <summary>
        /// Bundles the eight arguments for GetClientDetails with the client and userState, so Run
        /// needs no parameters and can be handed around as a single object.
        /// </summary>
        private sealed class GetClientDetailsState {
            /// <summary>
            /// Must be set before Run: it supplies UserSC on the local path, and RaiseCompleted
            /// raises GetClientDetailsCompleted on this same instance.
            /// </summary>
            public MastersSrvClient client;
            
            public int countryType;
            
            public string customerId;
            
            public string internalRefNo;
            
            public string regAddIssueId;
            
            public string regCityCode;
            
            public string regDistCode;
            
            public string regPincode;
            
            public BelmeRa.Model.WindowType windowType;
            
            /// <summary>
            /// Never read by Run; it is passed unchanged into the event args so a handler can tell
            /// which request this completion answers.
            /// </summary>
            public object userState;

            internal void Run() {
                // The completion is built before the call so error and result have defined values
                // even when the call throws; result stays null on failure because the assignment
                // never completes.
                MastersSrvClient.GetClientDetailsCompletion completion = new MastersSrvClient.GetClientDetailsCompletion();
                completion.call = this;
                completion.error = null;
                completion.result = null;
                try {
                    // Both flags must be false to go local. For example, IsBranchLogin false and
                    // IsCloudDatabase false calls ClientBLL in process, while IsBranchLogin true
                    // with IsCloudDatabase false goes through the remote proxy.
                    if ((BelmeRa.ModuleHelper.IsBranchLogin == false) && (BelmeRa.ModuleHelper.IsCloudDatabase == false)) {
                        // A new ClientBLL is built for each call from the client's UserSC. The
                        // arguments keep the same order as the remote call below, so both paths
                        // receive identical inputs.
                        completion.result = new BelmeRa.BLL.Masters.ClientBLL(client.UserSC).GetClientDetails(countryType, customerId, internalRefNo, regAddIssueId, regCityCode, regDistCode, regPincode, windowType);
                    }
                    else {
                        // A fresh proxy is taken for each call rather than reusing the client
                        // itself, and it is owned only by this block.
                        MastersSrvClient remoteClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // The finally block closes the proxy even when the remote operation
                        // throws; that exception still reaches the outer catch and becomes the
                        // completion's error.
                        try { completion.result = remoteClient.GetClientDetails(countryType, customerId, internalRefNo, regAddIssueId, regCityCode, regDistCode, regPincode, windowType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(remoteClient); }
                    }
                }
                catch (System.Exception ex) {
                    // Capturing rather than rethrowing keeps Run from failing on its own thread;
                    // the failure reaches the caller only through the event args.
                    completion.error = ex;
                }
                // BeginInvoke queues RaiseCompleted on the application dispatcher, so handlers run
                // on the UI thread. The returned DispatcherOperation is not awaited, so Run
                // returns without waiting for handlers. This line needs Application.Current to be
                // non-null.
                System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted), new object[0]);
            }
        }
        
        /// <summary>
        /// Carries one finished GetClientDetails outcome from Run to the dispatcher thread: the
        /// result or error, plus a link back to the state for the client and userState.
        /// </summary>
        private sealed class GetClientDetailsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            
            /// <summary>
            /// Back reference to the state; RaiseCompleted reads both the client and userState
            /// through it.
            /// </summary>
            public MastersSrvClient.GetClientDetailsState call;
            
            internal void RaiseCompleted() {
                // The event is raised only when there are subscribers; with none, the result and
                // any error are dropped silently.
                if ((this.call.client.GetClientDetailsCompleted != null)) {
                    // The single ServiceResponse is wrapped in a one-element object array, and
                    // false is passed as the third constructor argument.
                    this.call.client.GetClientDetailsCompleted(this.call.client, new GetClientDetailsCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.call.userState));
                }
                // Only error is cleared after the handlers return; result and call stay set.
                this.error = null;
            }
        }

        /// <summary>
        /// Same pattern as GetClientDetailsState, with only conType and customerId as arguments.
        /// </summary>
        private sealed class GetMainNomineeDetailsState {
            public MastersSrvClient client;
            
            public int conType;
            
            public string customerId;
            
            public object userState;

            /// <summary>
            /// The flow matches GetClientDetailsState.Run: pick local or remote, capture any
            /// exception, then queue the completion.
            /// </summary>
            internal void Run() {
                MastersSrvClient.GetMainNomineeDetailsCompletion completion = new MastersSrvClient.GetMainNomineeDetailsCompletion();
                completion.call = this;
                completion.result = null;
                completion.error = null;
                try {
                    if ((BelmeRa.ModuleHelper.IsBranchLogin == false) && (BelmeRa.ModuleHelper.IsCloudDatabase == false)) {
                        completion.result = new BelmeRa.BLL.Masters.ClientBLL(client.UserSC).GetMainNomineeDetails(conType, customerId);
                    }
                    else {
                        MastersSrvClient remoteClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { completion.result = remoteClient.GetMainNomineeDetails(conType, customerId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(remoteClient); }
                    }
                }
                catch (System.Exception ex) {
                    completion.error = ex;
                }
                // Unlike some other Run methods here, the DispatcherOperation is not stored in a
                // local; the behaviour is the same either way.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class GetMainNomineeDetailsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            
            public MastersSrvClient.GetMainNomineeDetailsState call;
            
            /// <summary>
            /// Raises GetMainNomineeDetailsCompleted with the result in a one-element array, then
            /// clears only the error.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.GetMainNomineeDetailsCompleted != null)) {
                    this.call.client.GetMainNomineeDetailsCompleted(this.call.client, new GetMainNomineeDetailsCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }

        /// <summary>
        /// State for GetRevertDetails. distinctiveFromNo and distinctiveToNo are passed through
        /// unchecked, so any validation of the range happens in ClientBLL or the service.
        /// </summary>
        private sealed class GetRevertDetailsState {
            public MastersSrvClient client;
            
            public int conType;
            
            public string customerId;
            
            public string distinctiveFromNo;
            
            public string distinctiveToNo;
            
            public object userState;

            /// <summary>
            /// Same local-or-remote choice as the other Run methods, with conType, customerId and
            /// the two distinctive numbers passed in that order on both paths.
            /// </summary>
            internal void Run() {
                MastersSrvClient.GetRevertDetailsCompletion completion = new MastersSrvClient.GetRevertDetailsCompletion();
                completion.call = this;
                completion.error = null;
                completion.result = null;
                try {
                    if ((BelmeRa.ModuleHelper.IsBranchLogin == false) && (BelmeRa.ModuleHelper.IsCloudDatabase == false)) {
                        completion.result = new BelmeRa.BLL.Masters.ClientBLL(client.UserSC).GetRevertDetails(conType, customerId, distinctiveFromNo, distinctiveToNo);
                    }
                    else {
                        MastersSrvClient remoteClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { completion.result = remoteClient.GetRevertDetails(conType, customerId, distinctiveFromNo, distinctiveToNo); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(remoteClient); }
                    }
                }
                catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class GetRevertDetailsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            public MastersSrvClient.GetRevertDetailsState call;
            
            /// <summary>
            /// Raises GetRevertDetailsCompleted only when it has subscribers; a missing handler
            /// means the outcome is discarded.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.GetRevertDetailsCompleted != null)) {
                    this.call.client.GetRevertDetailsCompleted(this.call.client, new GetRevertDetailsCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }

        /// <summary>
        /// Holds no arguments of its own because GetBankDetails takes none, only the client and the
        /// userState to echo back.
        /// </summary>
        private sealed class GetBankDetailsState {
            public MastersSrvClient client;
            
            public object userState;

            internal void Run() {
                MastersSrvClient.GetBankDetailsCompletion completion = new MastersSrvClient.GetBankDetailsCompletion();
                completion.call = this;
                completion.error = null;
                completion.result = null;
                try {
                    if ((BelmeRa.ModuleHelper.IsBranchLogin == false) && (BelmeRa.ModuleHelper.IsCloudDatabase == false)) {
                        // The local path still needs client.UserSC even with no arguments, so
                        // client must be set before Run.
                        completion.result = new BelmeRa.BLL.Masters.ClientBLL(client.UserSC).GetBankDetails();
                    }
                    else {
                        MastersSrvClient remoteClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { completion.result = remoteClient.GetBankDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(remoteClient); }
                    }
                }
                catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class GetBankDetailsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            public MastersSrvClient.GetBankDetailsState call;
            
            /// <summary>
            /// Passes the bank details response and any captured exception to
            /// GetBankDetailsCompleted on the dispatcher thread.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.GetBankDetailsCompleted != null)) {
                    this.call.client.GetBankDetailsCompleted(this.call.client, new GetBankDetailsCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }

        /// <summary>
        /// State for CheckBankDetails, whose only argument is one BankMasterSC object.
        /// </summary>
        private sealed class CheckBankDetailsState {
            public MastersSrvClient client;
            
            /// <summary>
            /// The same object reference is handed to ClientBLL or the proxy call. Run neither
            /// copies nor checks it, so a null here goes straight through to whichever path runs.
            /// </summary>
            public BelmeRa.Model.Masters.BankMasterSC sqlParam;
            
            public object userState;

            internal void Run() {
                MastersSrvClient.CheckBankDetailsCompletion completion = new MastersSrvClient.CheckBankDetailsCompletion();
                completion.call = this;
                completion.error = null;
                completion.result = null;
                try {
                    if ((BelmeRa.ModuleHelper.IsBranchLogin == false) && (BelmeRa.ModuleHelper.IsCloudDatabase == false)) {
                        completion.result = new BelmeRa.BLL.Masters.ClientBLL(client.UserSC).CheckBankDetails(sqlParam);
                    }
                    else {
                        MastersSrvClient remoteClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { completion.result = remoteClient.CheckBankDetails(sqlParam); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(remoteClient); }
                    }
                }
                catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class CheckBankDetailsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            public MastersSrvClient.CheckBankDetailsState call;
            
            /// <summary>
            /// Raises CheckBankDetailsCompleted with the response wrapped the same way as in the
            /// other completions.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.CheckBankDetailsCompleted != null)) {
                    this.call.client.CheckBankDetailsCompleted(this.call.client, new CheckBankDetailsCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }

        /// <summary>
        /// State for GetDefaultOnAdd, which takes just conType.
        /// </summary>
        private sealed class GetDefaultOnAddState {
            public MastersSrvClient client;
            
            public int conType;
            
            public object userState;

            internal void Run() {
                MastersSrvClient.GetDefaultOnAddCompletion completion = new MastersSrvClient.GetDefaultOnAddCompletion();
                completion.call = this;
                completion.error = null;
                completion.result = null;
                try {
                    // Same flag test as every other Run here, so all operations in this file
                    // switch between local and remote together.
                    if ((BelmeRa.ModuleHelper.IsBranchLogin == false) && (BelmeRa.ModuleHelper.IsCloudDatabase == false)) {
                        completion.result = new BelmeRa.BLL.Masters.ClientBLL(client.UserSC).GetDefaultOnAdd(conType);
                    }
                    else {
                        MastersSrvClient remoteClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { completion.result = remoteClient.GetDefaultOnAdd(conType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(remoteClient); }
                    }
                }
                catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class GetDefaultOnAddCompletion {
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            
            public MastersSrvClient.GetDefaultOnAddState call;
            
            /// <summary>
            /// Raises GetDefaultOnAddCompleted, then clears the error; the result field keeps its
            /// value.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.GetDefaultOnAddCompleted != null)) {
                    this.call.client.GetDefaultOnAddCompleted(this.call.client, new GetDefaultOnAddCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }

        /// <summary>
        /// State for SaveClientDetails, the only operation in this file whose result is a string
        /// rather than a ServiceResponse.
        /// </summary>
        private sealed class SaveClientDetailsState {
            public MastersSrvClient client;
            
            public BelmeRa.Model.Masters.Client.ClientParamSC clientParams;
            
            public int actionNo;
            
            public string customerId;
            
            public object userState;

            internal void Run() {
                MastersSrvClient.SaveClientDetailsCompletion completion = new MastersSrvClient.SaveClientDetailsCompletion();
                completion.call = this;
                completion.error = null;
                // Starts as string.Empty rather than null, so a failed save delivers an empty
                // string alongside the error instead of null.
                completion.result = string.Empty;
                try {
                    if ((BelmeRa.ModuleHelper.IsBranchLogin == false) && (BelmeRa.ModuleHelper.IsCloudDatabase == false)) {
                        // clientParams, actionNo and customerId go to ClientBLL in the same order
                        // the remote call uses below.
                        completion.result = new BelmeRa.BLL.Masters.ClientBLL(client.UserSC).SaveClientDetails(clientParams, actionNo, customerId);
                    }
                    else {
                        MastersSrvClient remoteClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { completion.result = remoteClient.SaveClientDetails(clientParams, actionNo, customerId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(remoteClient); }
                    }
                }
                catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class SaveClientDetailsCompletion {
            /// <summary>
            /// Typed string to match SaveClientDetails. The SaveClientDetailsCompletedEventArgs
            /// result array therefore holds a string, unlike the ServiceResponse the other
            /// completions deliver.
            /// </summary>
            public string result;
            
            public System.Exception error;
            public MastersSrvClient.SaveClientDetailsState call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.SaveClientDetailsCompleted != null)) {
                    this.call.client.SaveClientDetailsCompleted(this.call.client, new SaveClientDetailsCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }

        /// <summary>
        /// State for IsValidPanCard, which passes conType and the PAN string unchanged. Any format
        /// check is left to ClientBLL or the service.
        /// </summary>
        private sealed class IsValidPanCardState {
            public MastersSrvClient client;
            
            public int conType;
            
            public string panCard;
            
            public object userState;

            internal void Run() {
                MastersSrvClient.IsValidPanCardCompletion completion = new MastersSrvClient.IsValidPanCardCompletion();
                completion.call = this;
                completion.error = null;
                completion.result = null;
                try {
                    if ((BelmeRa.ModuleHelper.IsBranchLogin == false) && (BelmeRa.ModuleHelper.IsCloudDatabase == false)) {
                        completion.result = new BelmeRa.BLL.Masters.ClientBLL(client.UserSC).IsValidPanCard(conType, panCard);
                    }
                    else {
                        MastersSrvClient remoteClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { completion.result = remoteClient.IsValidPanCard(conType, panCard); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(remoteClient); }
                    }
                }
                catch (System.Exception ex) {
                    completion.error = ex;
                }
                // Queues IsValidPanCardCompleted on the dispatcher. A handler sees the outcome
                // only after the dispatcher processes this item, which is after Run has returned.
                System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class IsValidPanCardCompletion {
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception error;
            public MastersSrvClient.IsValidPanCardState call;
            
            /// <summary>
            /// Raises IsValidPanCardCompleted only when it has subscribers, then clears the error.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.IsValidPanCardCompleted != null)) {
                    this.call.client.IsValidPanCardCompleted(this.call.client, new IsValidPanCardCompletedEventArgs(new object[] {
                                        this.result}, this.error, false, this.call.userState));
                }
                this.error = null;
            }
        }
        
        private sealed partial class ParameterlessCallState {
            /// <summary>
            /// Like the client and userState fields of every State class above: the client whose
            /// event is raised and the token echoed back to handlers.
            /// </summary>
            public MastersSrvClient client;
            
            public object userState;
        }
    }
}
