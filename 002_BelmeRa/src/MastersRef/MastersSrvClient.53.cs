namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        /// <summary>
        /// Completion data for the activation-type fetch. Unlike the other result classes, its
        /// event and user state are read from fields of c7f337473cc4e6b8947f2b32bfdca954e rather
        /// than through a Client field.
        /// </summary>
        private sealed class GetFreezeActivationTypeMasterResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.c7f337473cc4e6b8947f2b32bfdca954e Request;
            
            /// <summary>
            /// Raises the completion event with the result wrapped as the single element of an
            /// object array, the stored error, cancelled always false and the user state captured
            /// with the request.
            /// </summary>
            internal void RaiseCompleted() {
                // With no subscriber the result and any error are dropped; nothing else reports
                // them.
                if ((this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.cb5a9002c1677d17e05c5aff7813ce4d0 != null)) {
                    this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a.cb5a9002c1677d17e05c5aff7813ce4d0(this.Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetFreezeActivationTypeMasterCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                // Error is cleared only after the event has been raised, so handlers see the
                // failure, but reading Error on this object afterwards gives null even for a
                // failed call.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Holds the arguments of one save call. Execute builds a
        /// SaveFreezeActivationTypeMasterResult whose Request points back here, which is how
        /// RaiseCompleted reaches the client event and user state.
        /// </summary>
        private sealed class SaveFreezeActivationTypeMasterRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.FreezeActivationTypesSC Criteria;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.SaveFreezeActivationTypeMasterResult result = new MastersSrvClient.SaveFreezeActivationTypeMasterResult();
                result.Request = this;
                result.Error = null;
                // Saves start from an empty string, so when the call throws the handler receives
                // string.Empty as the result together with the exception in Error.
                result.Result = string.Empty;
                try {
                    // Either flag routes the call to a remote service client; only when both
                    // branch login and cloud database are off does the business layer run
                    // in-process. Both paths assign to the same Result, so the completion code
                    // after the try does not depend on which path ran.
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        // The business layer is built fresh for each call and given
                        // c9fcb180bdef4e7cb9e4ad2d429d5179d from the client that started the
                        // request.
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).SaveFreezeActivationTypeMaster(this.Criteria);
                    }
                    else {
                        // The remote call goes through a client obtained from ServiceFactory on
                        // every call; this request's Client is used only for its event and, on the
                        // local path, for the business layer argument.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.SaveFreezeActivationTypeMaster(this.Criteria);
                    }
                    
                }
                catch (System.Exception ex) {
                    // Exceptions from either path are stored, not rethrown, so the completion
                    // event is still raised and the subscriber sees the failure through the event
                    // args.
                    result.Error = ex;
                }
                // Completion is posted to the application dispatcher so handlers run on the UI
                // thread. BeginInvoke only queues the call and returns, so Execute does not wait
                // for handlers. This call is outside the try, so if Application.Current is null
                // the exception leaves Execute and no completion event is raised.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion data for a save: the returned string, any caught exception and the
        /// originating request.
        /// </summary>
        private sealed class SaveFreezeActivationTypeMasterResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.SaveFreezeActivationTypeMasterRequest Request;
            
            internal void RaiseCompleted() {
                // The event is read from the client that started the request, so only handlers
                // attached to that instance receive this completion.
                if ((this.Request.Client.c6543341e1a593f48980bce368a12168f != null)) {
                    this.Request.Client.c6543341e1a593f48980bce368a12168f(this.Request.Client, new SaveFreezeActivationTypeMasterCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Request for a parameterless fetch; only the client and the caller's user state are
        /// captured.
        /// </summary>
        private sealed class GetFreezedForMasterRequest {
            
            public MastersSrvClient Client;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.GetFreezedForMasterResult result = new MastersSrvClient.GetFreezedForMasterResult();
                result.Request = this;
                result.Error = null;
                // Fetches start from null, so on failure the handler receives a null
                // ServiceResponse together with Error.
                result.Result = null;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetFreezedForMaster();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.GetFreezedForMaster();
                    }
                    
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetFreezedForMasterResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.GetFreezedForMasterRequest Request;
            
            internal void RaiseCompleted() {
                if ((this.Request.Client.cfd6db7d6ccdcbb68e51bf6046cf93e5f != null)) {
                    this.Request.Client.cfd6db7d6ccdcbb68e51bf6046cf93e5f(this.Request.Client, new GetFreezedForMasterCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed class SaveFreezedForMasterRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.FreezedForMasterSC Criteria;
            
            public object UserState;
            
            /// <summary>
            /// Same flow as the other save requests: the local or remote call, exceptions kept in
            /// Error, and completion posted to the UI thread.
            /// </summary>
            internal void Execute() {
                MastersSrvClient.SaveFreezedForMasterResult result = new MastersSrvClient.SaveFreezedForMasterResult();
                result.Request = this;
                result.Error = null;
                result.Result = string.Empty;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).SaveFreezedForMaster(this.Criteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.SaveFreezedForMaster(this.Criteria);
                    }
                    
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                // The returned DispatcherOperation is not kept, so nothing can wait on or abort
                // the queued completion.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class SaveFreezedForMasterResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.SaveFreezedForMasterRequest Request;
            
            internal void RaiseCompleted() {
                if ((this.Request.Client.cc3cc12c9baa92ab700866829b54f7f28 != null)) {
                    this.Request.Client.cc3cc12c9baa92ab700866829b54f7f28(this.Request.Client, new SaveFreezedForMasterCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed class GetFreezeInitiatedByRequest {
            
            public MastersSrvClient Client;
            
            public object UserState;
            
            /// <summary>
            /// Same flow as the other fetch requests; on failure the handler receives a null result
            /// with Error set.
            /// </summary>
            internal void Execute() {
                MastersSrvClient.GetFreezeInitiatedByResult result = new MastersSrvClient.GetFreezeInitiatedByResult();
                result.Request = this;
                result.Error = null;
                result.Result = null;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetFreezeInitiatedBy();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.GetFreezeInitiatedBy();
                    }
                    
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetFreezeInitiatedByResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.GetFreezeInitiatedByRequest Request;
            
            internal void RaiseCompleted() {
                if ((this.Request.Client.c1c9625a715fb5b9df1fb4bda0b8650cf != null)) {
                    this.Request.Client.c1c9625a715fb5b9df1fb4bda0b8650cf(this.Request.Client, new GetFreezeInitiatedByCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed class SaveFreezeInitiatedByRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.FreezeInititatedBySC Criteria;
            
            public object UserState;
            
            /// <summary>
            /// The criteria object is passed unchanged to whichever path runs.
            /// </summary>
            internal void Execute() {
                MastersSrvClient.SaveFreezeInitiatedByResult result = new MastersSrvClient.SaveFreezeInitiatedByResult();
                result.Request = this;
                result.Error = null;
                result.Result = string.Empty;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).SaveFreezeInitiatedBy(this.Criteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.SaveFreezeInitiatedBy(this.Criteria);
                    }
                    
                }
                catch (System.Exception ex) {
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
                if ((this.Request.Client.c6f1b177cf1c48d36c8ccb089fa794bdb != null)) {
                    this.Request.Client.c6f1b177cf1c48d36c8ccb089fa794bdb(this.Request.Client, new SaveFreezeInitiatedByCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed class GetFreezeQuantityTypeRequest {
            
            public MastersSrvClient Client;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.GetFreezeQuantityTypeResult result = new MastersSrvClient.GetFreezeQuantityTypeResult();
                result.Request = this;
                result.Error = null;
                result.Result = null;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetFreezeQuantityType();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.GetFreezeQuantityType();
                    }
                    
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetFreezeQuantityTypeResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.GetFreezeQuantityTypeRequest Request;
            
            internal void RaiseCompleted() {
                if ((this.Request.Client.cce38326bc040b832c5f76326e0de17da != null)) {
                    this.Request.Client.cce38326bc040b832c5f76326e0de17da(this.Request.Client, new GetFreezeQuantityTypeCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed class SaveFreezeQuantityTypeRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.FreezeQuantityTypeSC Criteria;
            
            public object UserState;
            
            /// <summary>
            /// Save requests differ only in criteria type and target method; the empty-string
            /// default and error handling match the other saves.
            /// </summary>
            internal void Execute() {
                MastersSrvClient.SaveFreezeQuantityTypeResult result = new MastersSrvClient.SaveFreezeQuantityTypeResult();
                result.Request = this;
                result.Error = null;
                result.Result = string.Empty;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).SaveFreezeQuantityType(this.Criteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.SaveFreezeQuantityType(this.Criteria);
                    }
                    
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class SaveFreezeQuantityTypeResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.SaveFreezeQuantityTypeRequest Request;
            
            internal void RaiseCompleted() {
                if ((this.Request.Client.c9c4f04a3a4beb4feaaab632c3fad5fa1 != null)) {
                    this.Request.Client.c9c4f04a3a4beb4feaaab632c3fad5fa1(this.Request.Client, new SaveFreezeQuantityTypeCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed class GetInstructionPaymentModeRequest {
            
            public MastersSrvClient Client;
            
            public object UserState;
            
            /// <summary>
            /// Fetch requests differ only in the method called and the event raised; results are
            /// always a ServiceResponse or null.
            /// </summary>
            internal void Execute() {
                MastersSrvClient.GetInstructionPaymentModeResult result = new MastersSrvClient.GetInstructionPaymentModeResult();
                result.Request = this;
                result.Error = null;
                result.Result = null;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).GetInstructionPaymentMode();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.GetInstructionPaymentMode();
                    }
                    
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetInstructionPaymentModeResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.GetInstructionPaymentModeRequest Request;
            
            internal void RaiseCompleted() {
                if ((this.Request.Client.c48aa62c332b1e151e93dac7374faf74a != null)) {
                    this.Request.Client.c48aa62c332b1e151e93dac7374faf74a(this.Request.Client, new GetInstructionPaymentModeCompletedEventArgs(new object[] {
                                    this.Result}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed class SaveInstructionPaymentModeRequest {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.InstructionPaymentModeSC Criteria;
            
            public object UserState;
            
            internal void Execute() {
                MastersSrvClient.SaveInstructionPaymentModeResult result = new MastersSrvClient.SaveInstructionPaymentModeResult();
                result.Request = this;
                result.Error = null;
                result.Result = string.Empty;
                try {
                    if ((!(ModuleHelper.IsBranchLogin 
                                || ModuleHelper.IsCloudDatabase))) {
                        result.Result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.Client.c9fcb180bdef4e7cb9e4ad2d429d5179d).SaveInstructionPaymentMode(this.Criteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        result.Result = client.SaveInstructionPaymentMode(this.Criteria);
                    }
                    
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.cf58fc8272c7c87b6c7fc10057e79db66));
            }
        }
        
        private sealed partial class SaveInstructionPaymentModeResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public MastersSrvClient.SaveInstructionPaymentModeRequest Request;
        }
    }
}
