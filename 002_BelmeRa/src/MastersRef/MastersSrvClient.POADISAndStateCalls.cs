/*
 * Holds per-operation request and result objects that let MastersSrvClient run a masters operation
 * (POADIS verify/unverify, state master, stamp duty, auto DIS client details and print) and report
 * the outcome through a completed event. Each request object carries its arguments, the owning
 * client and the caller's userState. Its Run method picks a data path, calls it, and stores the
 * return value or any caught exception in a matching result holder. The local business-layer class
 * is used only when the session is neither a branch login nor on a cloud database; in either of
 * those cases the service contract is called instead. The holder's RaiseCompleted is then queued
 * on the WPF application dispatcher, where it invokes the client's stored handler, if one is set,
 * with event args built from the result, the error and the userState.
 */
namespace BelmeRa.MastersRef {
    using System;

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// Run reads every field, so all of them need to be set before it is called; userState is
        /// not used by Run itself and only travels through to the completed event args.
        /// </summary>
        private sealed class SavePOADISVerifyUnverifyCall {
            /// <summary>
            /// Owning client: it supplies UserSC for the local path, it is the proxy whose
            /// synchronous SavePOADISVerifyUnverify is called on the service path, and it holds the
            /// completed handler that RaiseCompleted fires.
            /// </summary>
            public MastersSrvClient client;
            public int branchCode;
            public string autoDISBookSerialNo;
            /// <summary>
            /// A string, passed on to whichever path Run picks without being parsed or checked
            /// here.
            /// </summary>
            public string countOfNOs;
            public object userState;
            
            /// <summary>
            /// Runs the operation synchronously on the calling thread and does not let an exception
            /// from the operation escape; the outcome is delivered later through the dispatcher
            /// instead of by return value.
            /// </summary>
            internal void Run() {
                SavePOADISVerifyUnverifyCallResult callResult = new SavePOADISVerifyUnverifyCallResult();
                callResult.call = this;
                callResult.error = null;
                // Starts as an empty string rather than null, so a failed call still reports "" as
                // its result alongside the error.
                callResult.result = string.Empty;
                try {
                    // Effective rule: the local business layer is used only when IsBranchLogin and
                    // IsCloudDatabase are both false, because the outer else and the inner else
                    // make the same service call. Example: branch login true with cloud false goes
                    // to the service; both false goes local.
                    if (!ModuleHelper.IsBranchLogin) {
                        if (!ModuleHelper.IsCloudDatabase) {
                            // A new business-layer object is built for every request, and
                            // UserSC is handed to it unchanged.
                            callResult.result = new BLL.Masters.DISVerifyUnverifyBLL(this.client.UserSC).SavePOADISVerifyUnverify(this.branchCode, this.autoDISBookSerialNo, this.countOfNOs);
                        }
                        else {
                            // Calls the synchronous contract method on this same owning client
                            // rather than on a separate proxy, so nothing is opened or closed
                            // here.
                            callResult.result = this.client.SavePOADISVerifyUnverify(this.branchCode, this.autoDISBookSerialNo, this.countOfNOs);
                        }
                    }
                    else {
                        callResult.result = this.client.SavePOADISVerifyUnverify(this.branchCode, this.autoDISBookSerialNo, this.countOfNOs);
                    }
                }
                catch (System.Exception e) {
                    // Any exception, from the business layer or the service, is kept rather than
                    // rethrown; the assignment never completed, so result stays the empty string
                    // set above.
                    callResult.error = e;
                }
                // Queues RaiseCompleted on the application's dispatcher and returns without
                // waiting, so the handler runs on the dispatcher thread and no earlier than this
                // point. The empty array matches the parameterless Action.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        /// <summary>
        /// Carries one SavePOADISVerifyUnverify outcome from Run to the dispatcher; call links back
        /// to the request for the client and the userState.
        /// </summary>
        private sealed class SavePOADISVerifyUnverifyCallResult {
            public string result;
            public System.Exception error;
            public SavePOADISVerifyUnverifyCall call;
            
            /// <summary>
            /// Runs on the dispatcher thread. When the client has no handler stored, nothing is
            /// raised and the outcome is dropped.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.savePOADISVerifyUnverifyCompletedHandler != null)) {
                    // The single result is wrapped in a one-element object array, error goes
                    // through unchanged, a constant false is given as the third argument, and the
                    // caller's userState is echoed back so replies can be matched to requests.
                    this.call.client.savePOADISVerifyUnverifyCompletedHandler(this.call.client, new SavePOADISVerifyUnverifyCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.call.userState));
                }
                // Cleared only after the handler has returned, since the event args were built
                // from it first; clearing it before the call would hand the handler a null error.
                this.error = null;
            }
        }
        
        /// <summary>
        /// Request for GetPOADISVerifyUnverify; the four query values go unchanged to the business
        /// layer or the service, and receivedDate and transactionType travel as strings without
        /// parsing here.
        /// </summary>
        private sealed class GetPOADISVerifyUnverifyCall {
            public MastersSrvClient client;
            public int branchCode;
            public string autoDISBookSerialNo;
            public string receivedDate;
            public string transactionType;
            public object userState;
            
            internal void Run() {
                GetPOADISVerifyUnverifyCallResult callResult = new GetPOADISVerifyUnverifyCallResult();
                callResult.call = this;
                callResult.error = null;
                // Unlike the save request, the result starts as null, so on failure the handler
                // gets a null ServiceResponse together with the error.
                callResult.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (!ModuleHelper.IsCloudDatabase) {
                            callResult.result = new BLL.Masters.DISVerifyUnverifyBLL(this.client.UserSC).GetPOADISVerifyUnverify(this.branchCode, this.autoDISBookSerialNo, this.receivedDate, this.transactionType);
                        }
                        else {
                            // Service path through the owning client, as in the save request; no
                            // separate proxy is created or closed.
                            callResult.result = this.client.GetPOADISVerifyUnverify(this.branchCode, this.autoDISBookSerialNo, this.receivedDate, this.transactionType);
                        }
                    }
                    else {
                        callResult.result = this.client.GetPOADISVerifyUnverify(this.branchCode, this.autoDISBookSerialNo, this.receivedDate, this.transactionType);
                    }
                }
                catch (System.Exception e) {
                    callResult.error = e;
                }
                // Same dispatcher hand-off as the save request; the handler runs outside this try
                // block, so an exception thrown by a handler is not caught here.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        /// <summary>
        /// ServiceResponse holder; result and error are read by RaiseCompleted, and call supplies
        /// the client and the userState.
        /// </summary>
        private sealed class GetPOADISVerifyUnverifyCallResult {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetPOADISVerifyUnverifyCall call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.getPOADISVerifyUnverifyCompletedHandler != null)) {
                    this.call.client.getPOADISVerifyUnverifyCompletedHandler(this.call.client, new GetPOADISVerifyUnverifyCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.call.userState));
                }
                // As in the save holder, the exception reference is dropped only after the handler
                // has seen it.
                this.error = null;
            }
        }
        
        /// <summary>
        /// Request with no operation arguments; only the owning client and the userState are
        /// needed.
        /// </summary>
        private sealed class GetStateMasterDetailsCall {
            public MastersSrvClient client;
            public object userState;
            
            internal void Run() {
                GetStateMasterDetailsCallResult callResult = new GetStateMasterDetailsCallResult();
                callResult.call = this;
                callResult.result = null;
                callResult.error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        // Local path: a fresh StateMasterBLL is built for this request from the
                        // client's UserSC.
                        if (!ModuleHelper.IsCloudDatabase) {
                            callResult.result = new BLL.Masters.StateMasterBLL(this.client.UserSC).GetStateMasterDetails();
                        }
                        else {
                            callResult.result = this.client.GetStateMasterDetails();
                        }
                    }
                    else {
                        callResult.result = this.client.GetStateMasterDetails();
                    }
                }
                catch (System.Exception e) {
                    callResult.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        /// <summary>
        /// Same shape as the POADIS query holder, but RaiseCompleted here does not clear error
        /// afterwards.
        /// </summary>
        private sealed class GetStateMasterDetailsCallResult {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetStateMasterDetailsCall call;
            
            /// <summary>
            /// The error is left set after the handler runs, so the holder keeps its exception
            /// reference.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.getStateMasterDetailsCompletedHandler != null)) {
                    this.call.client.getStateMasterDetailsCompletedHandler(this.call.client, new GetStateMasterDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.call.userState));
                }
            }
        }
        
        /// <summary>
        /// Save request for the state master; scStateMaster and strXml go together into one call,
        /// and Run neither builds nor checks the XML.
        /// </summary>
        private sealed class SaveStateMasterDetailsCall {
            public MastersSrvClient client;
            public BelmeRa.Model.Masters.StateMasterSC scStateMaster;
            public string strXml;
            public object userState;
            
            internal void Run() {
                SaveStateMasterDetailsCallResult callResult = new SaveStateMasterDetailsCallResult();
                callResult.call = this;
                callResult.result = null;
                callResult.error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (!ModuleHelper.IsCloudDatabase) {
                            callResult.result = new BLL.Masters.StateMasterBLL(this.client.UserSC).SaveStateMasterDetails(this.scStateMaster, this.strXml);
                        }
                        else {
                            // Cloud database without branch login uses the owning proxy, as in the
                            // state and POADIS requests.
                            callResult.result = this.client.SaveStateMasterDetails(this.scStateMaster, this.strXml);
                        }
                    }
                    else {
                        callResult.result = this.client.SaveStateMasterDetails(this.scStateMaster, this.strXml);
                    }
                }
                catch (System.Exception e) {
                    callResult.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class SaveStateMasterDetailsCallResult {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public SaveStateMasterDetailsCall call;
            
            /// <summary>
            /// Raises the saved outcome if a handler is stored; error is not reset afterwards.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.call.client.saveStateMasterDetailsCompletedHandler != null)) {
                    this.call.client.saveStateMasterDetailsCompletedHandler(this.call.client, new SaveStateMasterDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.call.userState));
                }
            }
        }
        
        /// <summary>
        /// Request for stamp duty details; it takes no operation arguments.
        /// </summary>
        private sealed class GetStampDutyDetailsCall {
            public MastersSrvClient client;
            public object userState;
            
            internal void Run() {
                GetStampDutyDetailsCallResult callResult = new GetStampDutyDetailsCallResult();
                callResult.call = this;
                callResult.result = null;
                callResult.error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (!ModuleHelper.IsCloudDatabase) {
                            // The local path builds a StampDutyMasterBLL, while both service paths
                            // call the owning client.
                            callResult.result = new BLL.Masters.StampDutyMasterBLL(this.client.UserSC).GetStampDutyDetails();
                        }
                        else {
                            callResult.result = this.client.GetStampDutyDetails();
                        }
                    }
                    else {
                        callResult.result = this.client.GetStampDutyDetails();
                    }
                }
                catch (System.Exception e) {
                    callResult.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed class GetStampDutyDetailsCallResult {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetStampDutyDetailsCall call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.getStampDutyDetailsCompletedHandler != null)) {
                    this.call.client.getStampDutyDetailsCompletedHandler(this.call.client, new GetStampDutyDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.call.userState));
                }
            }
        }
        
        /// <summary>
        /// Save request for stamp duty; unlike the requests above, its service paths use a separate
        /// proxy from ServiceFactory that is closed after each call.
        /// </summary>
        private sealed class SaveStampDutyDetailsCall {
            public MastersSrvClient client;
            public BelmeRa.Model.Masters.StampDutyMasterSC stampDutyMasterSC;
            public string strXmlGSTGroupDetails;
            public object userState;
            
            internal void Run() {
                SaveStampDutyDetailsCallResult callResult = new SaveStampDutyDetailsCallResult();
                callResult.call = this;
                callResult.error = null;
                // Result is a string starting empty, so the handler sees "" on failure, as in the
                // POADIS save.
                callResult.result = string.Empty;
                try {
                    // Declared once for all paths; only one of the two is assigned on any run.
                    BLL.Masters.StampDutyMasterBLL stampDutyMasterBLL;
                    BelmeRa.MastersRef.MastersSrv stampDutySrvClient;
                    if (!ModuleHelper.IsBranchLogin) {
                        if (!ModuleHelper.IsCloudDatabase) {
                            stampDutyMasterBLL = new BLL.Masters.StampDutyMasterBLL(this.client.UserSC);
                            callResult.result = stampDutyMasterBLL.SaveStampDutyDetails(this.stampDutyMasterSC, this.strXmlGSTGroupDetails);
                        }
                        else {
                            // A new proxy is obtained for this call instead of reusing
                            // this.client, and the owning client is left untouched.
                            stampDutySrvClient = ServiceFactory.GetMastersSrvClient();
                            // The finally closes the proxy whether the call returns or throws,
                            // casting it back to MastersSrvClient for CloseProxy. If CloseProxy
                            // itself throws, that exception replaces any one from the call, and
                            // the outer catch receives it.
                            try { callResult.result = stampDutySrvClient.SaveStampDutyDetails(this.stampDutyMasterSC, this.strXmlGSTGroupDetails); }
                            finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)stampDutySrvClient); }
                        }
                    }
                    else {
                        // Branch login takes the same separate-proxy path as the cloud case above.
                        stampDutySrvClient = ServiceFactory.GetMastersSrvClient();
                        try { callResult.result = stampDutySrvClient.SaveStampDutyDetails(this.stampDutyMasterSC, this.strXmlGSTGroupDetails); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)stampDutySrvClient); }
                    }
                }
                catch (System.Exception e) {
                    callResult.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        /// <summary>
        /// String result holder; like the POADIS holders, it clears error after raising.
        /// </summary>
        private sealed class SaveStampDutyDetailsCallResult {
            public string result;
            public System.Exception error;
            public SaveStampDutyDetailsCall call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.saveStampDutyDetailsCompletedHandler != null)) {
                    this.call.client.saveStampDutyDetailsCompletedHandler(this.call.client, new SaveStampDutyDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.call.userState));
                }
                // Dropped only once the handler has returned, after the event args were built.
                this.error = null;
            }
        }
        
        /// <summary>
        /// Request for auto DIS client details over a date range; Run passes fromDate and toDate
        /// through unchanged and does not compare them.
        /// </summary>
        private sealed class GetAutoDISClientDetailsCall {
            public MastersSrvClient client;
            public int branchCode;
            public string autoDISBookSerialNo;
            public System.DateTime fromDate;
            public System.DateTime toDate;
            public object userState;
            
            /// <summary>
            /// Same selection rule; both service branches create and close their own proxy, as in
            /// the stamp duty save.
            /// </summary>
            internal void Run() {
                GetAutoDISClientDetailsCallResult callResult = new GetAutoDISClientDetailsCallResult();
                callResult.call = this;
                callResult.result = null;
                callResult.error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (!ModuleHelper.IsCloudDatabase) {
                            callResult.result = new BLL.Masters.AutoDISBookIssueBLL(this.client.UserSC).GetAutoDISClientDetails(this.branchCode, this.autoDISBookSerialNo, this.fromDate, this.toDate);
                        }
                        else {
                            // masterClient is declared separately in each branch, so each branch
                            // scopes and closes its own proxy.
                            BelmeRa.MastersRef.MastersSrv masterClient = ServiceFactory.GetMastersSrvClient();
                            try { callResult.result = masterClient.GetAutoDISClientDetails(this.branchCode, this.autoDISBookSerialNo, this.fromDate, this.toDate); }
                            finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)masterClient); }
                        }
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv masterClient = ServiceFactory.GetMastersSrvClient();
                        try { callResult.result = masterClient.GetAutoDISClientDetails(this.branchCode, this.autoDISBookSerialNo, this.fromDate, this.toDate); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)masterClient); }
                    }
                }
                catch (System.Exception e) {
                    callResult.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        /// <summary>
        /// ServiceResponse holder for the details query; RaiseCompleted does not reset error.
        /// </summary>
        private sealed class GetAutoDISClientDetailsCallResult {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetAutoDISClientDetailsCall call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.getAutoDISClientDetailsCompletedHandler != null)) {
                    this.call.client.getAutoDISClientDetailsCompletedHandler(this.call.client, new GetAutoDISClientDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.call.userState));
                }
            }
        }
        
        /// <summary>
        /// Request to save auto DIS client details; all input arrives in one AutoDISBookIssueParam,
        /// held in the field named autoDISBookIssueSC.
        /// </summary>
        private sealed class SaveAutoDISClientDetailsCall {
            public MastersSrvClient client;
            public BelmeRa.Model.Masters.AutoDISBookIssueParam autoDISBookIssueSC;
            public object userState;
            
            /// <summary>
            /// Starts with a null result; the proxy handling matches GetAutoDISClientDetails.
            /// </summary>
            internal void Run() {
                SaveAutoDISClientDetailsCallResult callResult = new SaveAutoDISClientDetailsCallResult();
                callResult.call = this;
                callResult.error = null;
                callResult.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (!ModuleHelper.IsCloudDatabase) {
                            // Uses the same AutoDISBookIssueBLL class as the details query, newly
                            // built for this request.
                            callResult.result = new BLL.Masters.AutoDISBookIssueBLL(this.client.UserSC).SaveAutoDISClientDetails(this.autoDISBookIssueSC);
                        }
                        else {
                            BelmeRa.MastersRef.MastersSrv masterClient = ServiceFactory.GetMastersSrvClient();
                            try { callResult.result = masterClient.SaveAutoDISClientDetails(this.autoDISBookIssueSC); }
                            finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)masterClient); }
                        }
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv masterClient = ServiceFactory.GetMastersSrvClient();
                        try { callResult.result = masterClient.SaveAutoDISClientDetails(this.autoDISBookIssueSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)masterClient); }
                    }
                }
                catch (System.Exception e) {
                    callResult.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        /// <summary>
        /// Holds the save outcome; error is not reset after raising.
        /// </summary>
        private sealed class SaveAutoDISClientDetailsCallResult {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public SaveAutoDISClientDetailsCall call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.saveAutoDISClientDetailsCompletedHandler != null)) {
                    this.call.client.saveAutoDISClientDetailsCompletedHandler(this.call.client, new SaveAutoDISClientDetailsCompletedEventArgs(new object[] {
                                this.result}, this.error, false, this.call.userState));
                }
            }
        }
        
        /// <summary>
        /// Print request; its outcome goes to PrintAutoDISClientCompletion, whose fields use
        /// capitalised names and a Request link instead of call.
        /// </summary>
        private sealed class PrintAutoDISClientDetailsCall {
            public MastersSrvClient client;
            public BelmeRa.Model.Masters.PrintAutoDISClientParamSC printAutoDisClientParamSC;
            public object userState;
            
            internal void Run() {
                // Print keeps its outcome in PrintAutoDISClientCompletion, which has the same
                // three roles as the other holders: a ServiceResponse, an Exception and the
                // originating call.
                MastersSrvClient.PrintAutoDISClientCompletion callResult = new MastersSrvClient.PrintAutoDISClientCompletion();
                // Request is set first so the completion can later reach the owning client and the
                // userState.
                callResult.Request = this;
                callResult.Result = null;
                callResult.Error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (!ModuleHelper.IsCloudDatabase) {
                            // The local path uses AutoManualDisBookPrintBLL, a different business
                            // class from the one that gets and saves these details.
                            callResult.Result = new BLL.Masters.AutoManualDisBookPrintBLL(this.client.UserSC).PrintAutoDISClientDetails(this.printAutoDisClientParamSC);
                        }
                        else {
                            // A separate proxy, closed in finally, as for the other auto DIS
                            // requests.
                            BelmeRa.MastersRef.MastersSrv masterClient = ServiceFactory.GetMastersSrvClient();
                            try { callResult.Result = masterClient.PrintAutoDISClientDetails(this.printAutoDisClientParamSC); }
                            finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)masterClient); }
                        }
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv masterClient = ServiceFactory.GetMastersSrvClient();
                        try { callResult.Result = masterClient.PrintAutoDISClientDetails(this.printAutoDisClientParamSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)masterClient); }
                    }
                }
                catch (System.Exception e) {
                    // The exception is kept for the completion, and Result stays null because the
                    // assignment never completed.
                    callResult.Error = e;
                }
                // The completion is queued on the UI dispatcher in the same way as the other
                // calls, using RaiseCompleted as the callback.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callResult.RaiseCompleted), new object[0]);
            }
        }
        
        private sealed partial class PrintAutoDISClientCompletion {
            /// <summary>
            /// Outcome of the print call; it stays null when the call threw.
            /// </summary>
            public BelmeRa.Model.ServiceResponse Result;
            /// <summary>
            /// The exception caught in Run, or null on success.
            /// </summary>
            public System.Exception Error;
            /// <summary>
            /// Link back to the request, giving access to the owning client and its userState.
            /// </summary>
            public MastersSrvClient.PrintAutoDISClientDetailsCall Request;
        }
    }
}
