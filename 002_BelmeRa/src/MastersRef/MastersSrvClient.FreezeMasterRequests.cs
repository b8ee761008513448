/*
 * Runs each freeze-related and instruction-payment-mode master operation of MastersSrvClient in
 * one of two ways and reports the outcome as a completed event. A request object carries the
 * client, any criteria and the caller's UserState. Its Execute either calls CategoryMasterBLL in
 * process or, when the login is a branch login or the database is a cloud database, forwards the
 * same call through a separate proxy from ServiceFactory. The returned value or the caught
 * exception goes into a paired result object, whose RaiseCompleted is queued on the application
 * dispatcher and invokes the client's matching completed handler field, if one is set.
 */
namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Bundles the inputs of one save of freeze activation types. Execute reads Client for
        /// UserSC and the completed handler, and Criteria as the data to save. It hands UserState
        /// back untouched in the event args.
        /// </summary>
        private sealed class SaveFreezeActivationTypeMasterRequest {
            
            /// <summary>
            /// Client that owns the request; its UserSC feeds the local business layer and its
            /// handler field receives the completion.
            /// </summary>
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.FreezeActivationTypesSC Criteria;
            
            /// <summary>
            /// Opaque caller token; never read here, only copied into the completed event args so a
            /// caller can match each reply to its call.
            /// </summary>
            public object UserState;
            
            internal void Execute() {
                // A new result per Execute, so two requests in flight never share output or error
                // state.
                MastersSrvClient.SaveFreezeActivationTypeMasterResult result = new MastersSrvClient.SaveFreezeActivationTypeMasterResult();
                // The back-reference lets RaiseCompleted reach the client and UserState later,
                // when only the result object is queued on the dispatcher.
                result.Request = this;
                result.Error = null;
                // Save operations start from string.Empty, so if the call throws before assigning,
                // handlers see an empty string next to the Error rather than null.
                result.Result = string.Empty;
                try {
                    // Chooses the path. With IsBranchLogin false and IsCloudDatabase false,
                    // !(false || false) is true and the business layer runs in process. If either
                    // flag is true, for example a branch login, !(true || false) is false and the
                    // call goes to the remote service.
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // The business layer is built fresh for each call and given
                        // UserSC from the client that started the
                        // request.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).SaveFreezeActivationTypeMaster(this.Criteria);
                    }
                    else {
                        // This proxy is a separate MastersSrvClient obtained from ServiceFactory,
                        // not this.Client, and the remote call passes only the criteria, without
                        // UserSC.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The finally closes the proxy whether the call returns or throws, and it
                        // runs before the outer catch records the exception.
                        try { result.Result = client.SaveFreezeActivationTypeMaster(this.Criteria); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // Any exception from either path is kept rather than rethrown, so the caller
                    // learns of a failure only through the Error of the completed event.
                    result.Error = ex;
                }
                // BeginInvoke queues RaiseCompleted on the application's dispatcher and returns at
                // once, so the handler runs later on the dispatcher thread, never inside Execute.
                // This line is outside the try, so a failure while posting is not stored in Error.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Carries one outcome to the dispatcher thread: the string the save produced, or the
        /// exception caught in Execute.
        /// </summary>
        private sealed class SaveFreezeActivationTypeMasterResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.SaveFreezeActivationTypeMasterRequest Request;
            
            internal void RaiseCompleted() {
                // With no handler attached the outcome is dropped silently, though Error is still
                // cleared below.
                if ((this.Request.Client.saveFreezeActivationTypeMasterCompletedHandler != null)) {
                    // The result is wrapped as the single element of an object array, followed by
                    // the error, a false flag and the caller's UserState.
                    this.Request.Client.saveFreezeActivationTypeMasterCompletedHandler(this.Request.Client, new SaveFreezeActivationTypeMasterCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                // The event args already hold the exception reference, so clearing the field
                // afterwards does not change what the handler received.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Fetch request with no criteria field; only the client and UserState are needed, because
        /// the read takes no arguments on either path.
        /// </summary>
        private sealed class GetFreezedForMasterRequest {
            
            public MastersSrvClient Client;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.GetFreezedForMasterResult result = new MastersSrvClient.GetFreezedForMasterResult();
                result.Request = this;
                result.Error = null;
                // Get operations default to null, so after a failure the Result in the event args
                // is null rather than an empty response.
                result.Result = null;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // The in-process read is scoped by the client's UserSC, while the remote
                        // branch below sends no user context of its own.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).GetFreezedForMaster();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Same proxy lifetime as the save path: one proxy per call, closed in the
                        // finally even when the call throws.
                        try { result.Result = client.GetFreezedForMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // A failed read leaves Result at null and records only the exception.
                    result.Error = ex;
                }
                // Even an in-process answer reaches the handler asynchronously through the
                // dispatcher, never synchronously from Execute.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Holds a ServiceResponse rather than a string; all four Get results in this file share
        /// that type.
        /// </summary>
        private sealed class GetFreezedForMasterResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.GetFreezedForMasterRequest Request;
            
            internal void RaiseCompleted() {
                // The handler field is read when the dispatcher runs this method, so a handler
                // attached after Execute but before dispatch still gets the event.
                if ((this.Request.Client.getFreezedForMasterCompletedHandler != null)) {
                    this.Request.Client.getFreezedForMasterCompletedHandler(this.Request.Client, new GetFreezedForMasterCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                // Cleared after the handler returns, as in every result class here.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Save request for FreezedForMasterSC criteria, with the same shape, routing and dispatch
        /// as the other save requests.
        /// </summary>
        private sealed class SaveFreezedForMasterRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.FreezedForMasterSC Criteria;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.SaveFreezedForMasterResult result = new MastersSrvClient.SaveFreezedForMasterResult();
                result.Request = this;
                result.Error = null;
                // Empty-string default, so a failed save reports an empty Result together with
                // Error.
                result.Result = string.Empty;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // Local path: the business layer is created per call with the client's
                        // UserSC and returns the string handed to the handler.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).SaveFreezedForMaster(this.Criteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Remote path: the criteria object goes to the service proxy as is, and
                        // the proxy is closed in the finally.
                        try { result.Result = client.SaveFreezedForMaster(this.Criteria); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // Stored for the handler instead of propagating out of Execute.
                    result.Error = ex;
                }
                // Queues completion on the dispatcher as in the other requests; nothing waits on
                // the returned operation.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class SaveFreezedForMasterResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.SaveFreezedForMasterRequest Request;
            
            internal void RaiseCompleted() {
                // No handler means no event and no other trace of the outcome.
                if ((this.Request.Client.saveFreezedForMasterCompletedHandler != null)) {
                    this.Request.Client.saveFreezedForMasterCompletedHandler(this.Request.Client, new SaveFreezedForMasterCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                // The handler has already received the exception through the event args, so
                // clearing here does not affect it.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Fetch request for initiated-by entries; like the other reads, it carries only the client
        /// and UserState.
        /// </summary>
        private sealed class GetFreezeInitiatedByRequest {
            
            public MastersSrvClient Client;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.GetFreezeInitiatedByResult result = new MastersSrvClient.GetFreezeInitiatedByResult();
                result.Request = this;
                result.Error = null;
                // Null default for a ServiceResponse read, kept if either path throws.
                result.Result = null;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // Runs in process only when neither the branch-login flag nor the
                        // cloud-database flag is set.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).GetFreezeInitiatedBy();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Remote read through a separate proxy, closed in the finally before any
                        // exception reaches the catch.
                        try { result.Result = client.GetFreezeInitiatedBy(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // Captured for the event, so the caller must check Error rather than expect a
                    // throw.
                    result.Error = ex;
                }
                // Completion always goes through the dispatcher, so handlers can touch
                // dispatcher-bound state.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetFreezeInitiatedByResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.GetFreezeInitiatedByRequest Request;
            
            internal void RaiseCompleted() {
                // The handler receives the owning client as sender, not the proxy used on the
                // remote path.
                if ((this.Request.Client.getFreezeInitiatedByCompletedHandler != null)) {
                    this.Request.Client.getFreezeInitiatedByCompletedHandler(this.Request.Client, new GetFreezeInitiatedByCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Save request whose criteria type is FreezeInititatedBySC, spelled as it stands.
        /// </summary>
        private sealed class SaveFreezeInitiatedByRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.FreezeInititatedBySC Criteria;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.SaveFreezeInitiatedByResult result = new MastersSrvClient.SaveFreezeInitiatedByResult();
                result.Request = this;
                result.Error = null;
                // Starts as string.Empty so a failed save still hands the handler a non-null
                // string.
                result.Result = string.Empty;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // The string returned by the business layer goes to the handler unchanged.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).SaveFreezeInitiatedBy(this.Criteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The remote save returns the same string type, so both paths fill Result
                        // alike.
                        try { result.Result = client.SaveFreezeInitiatedBy(this.Criteria); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // Either path's exception ends up here; CloseProxy has already run for the
                    // remote case.
                    result.Error = ex;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class SaveFreezeInitiatedByResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.SaveFreezeInitiatedByRequest Request;
            
            internal void RaiseCompleted() {
                // Completion is skipped when the client has no handler for this save.
                if ((this.Request.Client.saveFreezeInitiatedByCompletedHandler != null)) {
                    this.Request.Client.saveFreezeInitiatedByCompletedHandler(this.Request.Client, new SaveFreezeInitiatedByCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Fetch request for freeze quantity types, again without criteria.
        /// </summary>
        private sealed class GetFreezeQuantityTypeRequest {
            
            public MastersSrvClient Client;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.GetFreezeQuantityTypeResult result = new MastersSrvClient.GetFreezeQuantityTypeResult();
                result.Request = this;
                result.Error = null;
                // Null until one of the two paths assigns a response.
                result.Result = null;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // In-process read scoped by the client's UserSC.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).GetFreezeQuantityType();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Remote read; the proxy is released in the finally whether or not the
                        // call succeeds.
                        try { result.Result = client.GetFreezeQuantityType(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // The exception is passed on only through the completed event.
                    result.Error = ex;
                }
                // Queued on the dispatcher after the try, so even a failed read produces a
                // completion.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetFreezeQuantityTypeResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.GetFreezeQuantityTypeRequest Request;
            
            internal void RaiseCompleted() {
                // Matching handler field for quantity-type reads; each operation has its own
                // handler field on the client.
                if ((this.Request.Client.getFreezeQuantityTypeCompletedHandler != null)) {
                    this.Request.Client.getFreezeQuantityTypeCompletedHandler(this.Request.Client, new GetFreezeQuantityTypeCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                // Cleared only after the event has been raised or skipped.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Save request for FreezeQuantityTypeSC criteria, routed like the other saves.
        /// </summary>
        private sealed class SaveFreezeQuantityTypeRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.FreezeQuantityTypeSC Criteria;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.SaveFreezeQuantityTypeResult result = new MastersSrvClient.SaveFreezeQuantityTypeResult();
                result.Request = this;
                result.Error = null;
                // Empty-string default, so a failed save hands the handler an empty string
                // alongside the error.
                result.Result = string.Empty;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // Local save with a per-call business layer built from the client's
                        // UserSC.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).SaveFreezeQuantityType(this.Criteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Remote save through a per-call proxy from ServiceFactory.
                        try { result.Result = client.SaveFreezeQuantityType(this.Criteria); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // Any failure from either path becomes the event's Error.
                    result.Error = ex;
                }
                // Result and error reach the handler only after the dispatcher processes this
                // queued call.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class SaveFreezeQuantityTypeResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.SaveFreezeQuantityTypeRequest Request;
            
            internal void RaiseCompleted() {
                // Raised only when a handler is attached for quantity-type saves.
                if ((this.Request.Client.saveFreezeQuantityTypeCompletedHandler != null)) {
                    this.Request.Client.saveFreezeQuantityTypeCompletedHandler(this.Request.Client, new SaveFreezeQuantityTypeCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Fetch request for instruction payment modes, with no criteria.
        /// </summary>
        private sealed class GetInstructionPaymentModeRequest {
            
            public MastersSrvClient Client;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.GetInstructionPaymentModeResult result = new MastersSrvClient.GetInstructionPaymentModeResult();
                result.Request = this;
                result.Error = null;
                // Null default for the ServiceResponse, kept when the call fails.
                result.Result = null;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // In-process path, taken when both ModuleHelper flags are false.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).GetInstructionPaymentMode();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Remote path, taken when either flag is true; the proxy is closed in the
                        // finally.
                        try { result.Result = client.GetInstructionPaymentMode(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // Recorded for the completed event rather than rethrown.
                    result.Error = ex;
                }
                // Completion is delivered on the dispatcher thread after Execute has returned.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetInstructionPaymentModeResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.GetInstructionPaymentModeRequest Request;
            
            internal void RaiseCompleted() {
                // Handler field specific to payment-mode reads.
                if ((this.Request.Client.getInstructionPaymentModeCompletedHandler != null)) {
                    this.Request.Client.getInstructionPaymentModeCompletedHandler(this.Request.Client, new GetInstructionPaymentModeCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                // Reset after the handler call; the args it received still hold the exception.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Save request for InstructionPaymentModeSC criteria, the last operation here and routed
        /// like the others.
        /// </summary>
        private sealed class SaveInstructionPaymentModeRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.InstructionPaymentModeSC Criteria;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.SaveInstructionPaymentModeResult result = new MastersSrvClient.SaveInstructionPaymentModeResult();
                result.Request = this;
                result.Error = null;
                // Empty-string default, so a failed save reports an empty Result next to the
                // Error.
                result.Result = string.Empty;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // Local save through a per-call business layer built with the client's
                        // UserSC.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.UserSC).SaveInstructionPaymentMode(this.Criteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Remote save; the proxy is closed in the finally even on failure.
                        try { result.Result = client.SaveInstructionPaymentMode(this.Criteria); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                    
                }
                catch (System.Exception ex) {
                    // The exception is held for the handler instead of leaving Execute.
                    result.Error = ex;
                }
                // Queues RaiseCompleted on the dispatcher; Execute returns without waiting for it.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed partial class SaveInstructionPaymentModeResult {
            
            /// <summary>
            /// String produced by the save, or the empty default if the call failed first.
            /// </summary>
            public string Result;
            
            /// <summary>
            /// Exception caught in Execute, or null when the save succeeded.
            /// </summary>
            public System.Exception Error;
            
            /// <summary>
            /// Link back to the request, used to find the client's handler and UserState.
            /// </summary>
            public MastersSrvClient.SaveInstructionPaymentModeRequest Request;
            
            internal void RaiseCompleted() {
                // Skips the event when no handler for payment-mode saves is attached.
                if ((this.Request.Client.saveInstructionPaymentModeCompletedHandler != null)) {
                    // Wraps Result as the single element of an object array, with the error, a
                    // false flag and the caller's UserState.
                    this.Request.Client.saveInstructionPaymentModeCompletedHandler(this.Request.Client, new SaveInstructionPaymentModeCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                // Cleared last, after the handler has already taken the exception from the event
                // args.
                this.Error = null;
            }
        }
    }
}
