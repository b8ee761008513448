/*
 * Runs master-data operations as paired call and reply objects: cheque-book inward saves,
 * instruction-book issues, exchange and branch lookups, and branch saves. Each call object holds
 * its arguments and the owning client. Its Run either calls a business-logic class in-process,
 * when the session is neither a branch login nor on the cloud database, or forwards the operation
 * to a fresh proxy from ServiceFactory and closes that proxy afterwards. Run stores any exception
 * on the reply instead of rethrowing it. It then queues the reply's RaiseCompleted on the
 * application dispatcher, which fires the matching Completed event with the result, the exception,
 * a false cancelled flag and the caller's user state.
 */
namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Carries the arguments of one cheque-book inward save; the reply that Run creates keeps a
        /// back-reference to this object, through which it reaches the client and the user state.
        /// </summary>
        private sealed class SaveChqBookInwardCall {
            
            /// <summary>
            /// Owning client: it supplies UserSC for the in-process path and holds the Completed
            /// event that the reply raises.
            /// </summary>
            public MastersSrvClient client;
            
            public BelmeRa.Model.Masters.InwardControlMstSC entity;
            
            public string LeafNos;
            
            public string groupName;
            
            /// <summary>
            /// The caller's opaque token, handed back untouched in the completion event args so a
            /// handler can tell which request a reply answers.
            /// </summary>
            public object userState;
            
            internal void Run() {
                // A new reply for each run keeps the result, error and exception of one run apart
                // from those of any other.
                SaveChqBookInwardReply reply = new SaveChqBookInwardReply();
                reply.call = this;
                reply.exception = null;
                // These defaults stand if the operation throws before assigning, so the handler
                // then gets an empty result and error alongside the exception.
                reply.result = string.Empty;
                reply.error = string.Empty;
                try {
                    // The in-process business-logic path is taken only when both flags are false;
                    // if either the branch-login flag or the cloud-database flag is true, the call
                    // goes through the service instead.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        BelmeRa.BLL.Masters.InwardControlBLL bll = new BelmeRa.BLL.Masters.InwardControlBLL(this.client.UserSC);
                        // The error text comes back through the ref argument straight into
                        // reply.error, while the returned string becomes the result.
                        reply.result = bll.SaveChqBookInward(this.entity, this.LeafNos, this.groupName, ref reply.error);
                    }
                    else {
                        // A new proxy is made for each call and released in the finally, so it is
                        // closed whether the operation returns or throws.
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        // The proxy signature takes the error as a leading out parameter rather
                        // than the trailing ref used in-process; both forms write into
                        // reply.error.
                        try { reply.result = service.SaveChqBookInward(out reply.error, this.entity, this.LeafNos, this.groupName); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                }
                catch (System.Exception ex) {
                    // A failure on either path is kept on the reply rather than rethrown, so it
                    // reaches the handler through the event args and not the caller of Run.
                    reply.exception = ex;
                }
                // BeginInvoke queues the raise on the application dispatcher and returns at once,
                // so Run does not wait for the handler, which runs on the dispatcher's thread.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(reply.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Holds the outcome of one run; Run fills its fields before queuing RaiseCompleted.
        /// </summary>
        private sealed class SaveChqBookInwardReply {
            
            public string result;
            
            public string error;
            
            public System.Exception exception;
            
            public SaveChqBookInwardCall call;
            
            internal void RaiseCompleted() {
                // With no subscriber the outcome is dropped silently, including any stored
                // exception.
                if ((this.call.client.SaveChqBookInwardCompleted != null)) {
                    // Results are packed in the order result then error; false marks the call as
                    // not cancelled.
                    this.call.client.SaveChqBookInwardCompleted(this.call.client, new SaveChqBookInwardCompletedEventArgs(new object[] {
                                this.result,
                                this.error}, this.exception, false, this.call.userState));
                }
                // The event args hold their own reference to the exception, so clearing it here
                // only drops the reply's copy once the handler has returned.
                this.exception = null;
            }
        }
        
        /// <summary>
        /// Same flow as the cheque-book save, applied to issuing a client instruction book over a
        /// registration number range; this operation returns only a string, with no separate error
        /// output.
        /// </summary>
        private sealed class SaveClientInstructionBookCall {
            
            public MastersSrvClient client;
            
            public BelmeRa.Model.Masters.IssueInstructionBookSC objEntity;
            
            public BelmeRa.Model.Masters.IssueInstructionMstSC mst;
            
            /// <summary>
            /// Both ends of the registration range are forwarded unchanged to either path; nothing
            /// here checks whether regNoFrom is above regNoTo.
            /// </summary>
            public long regNoFrom;
            
            public long regNoTo;
            
            /// <summary>
            /// The report path is passed through as given to the business-logic or service call.
            /// </summary>
            public string strRptPath;
            
            public object userState;
            
            internal void Run() {
                SaveClientInstructionBookReply reply = new SaveClientInstructionBookReply();
                reply.call = this;
                reply.exception = null;
                // If the operation throws, the handler receives string.Empty as the result
                // together with the exception.
                reply.result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The business-logic object is built for this call alone from the client's
                        // UserSC and is not kept afterwards.
                        reply.result = new BelmeRa.BLL.Masters.IssueInstructionBookBLL(this.client.UserSC).SaveClientInstructionBook(this.objEntity, this.mst, this.regNoFrom, this.regNoTo, this.strRptPath);
                    }
                    else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        // Closing the proxy in the finally means a throwing call does not leave it
                        // open.
                        try { reply.result = service.SaveClientInstructionBook(this.objEntity, this.mst, this.regNoFrom, this.regNoTo, this.strRptPath); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                }
                catch (System.Exception ex) {
                    reply.exception = ex;
                }
                // As with every reply here, the raise is posted asynchronously, so the Completed
                // handler never runs inside Run.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(reply.RaiseCompleted));
            }
        }
        
        private sealed class SaveClientInstructionBookReply {
            
            public string result;
            
            public System.Exception exception;
            
            public SaveClientInstructionBookCall call;
            
            internal void RaiseCompleted() {
                // A reply raised with no handler attached has no other outlet, so its result and
                // exception are lost.
                if ((this.call.client.SaveClientInstructionBookCompleted != null)) {
                    // This is a single-element result array, because the operation returns only
                    // its string.
                    this.call.client.SaveClientInstructionBookCompleted(this.call.client, new SaveClientInstructionBookCompletedEventArgs(new object[] {
                                this.result}, this.exception, false, this.call.userState));
                }
                this.exception = null;
            }
        }
        
        /// <summary>
        /// POA variant of the instruction-book issue: it has the same arguments and flow as the
        /// client version but calls SavePOAInstructionBook on either path.
        /// </summary>
        private sealed class SavePOAInstructionBookCall {
            
            public MastersSrvClient client;
            
            public BelmeRa.Model.Masters.IssueInstructionBookSC objEntity;
            
            public BelmeRa.Model.Masters.IssueInstructionMstSC mst;
            
            public long regNoFrom;
            
            public long regNoTo;
            
            public string strRptPath;
            
            public object userState;
            
            internal void Run() {
                SavePOAInstructionBookReply reply = new SavePOAInstructionBookReply();
                reply.call = this;
                reply.exception = null;
                reply.result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Only the method name differs from the client-book save;
                        // IssueInstructionBookBLL serves both.
                        reply.result = new BelmeRa.BLL.Masters.IssueInstructionBookBLL(this.client.UserSC).SavePOAInstructionBook(this.objEntity, this.mst, this.regNoFrom, this.regNoTo, this.strRptPath);
                    }
                    else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        // The remote path mirrors the in-process one argument for argument, so
                        // both paths receive the same range and report path.
                        try { reply.result = service.SavePOAInstructionBook(this.objEntity, this.mst, this.regNoFrom, this.regNoTo, this.strRptPath); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                }
                catch (System.Exception ex) {
                    reply.exception = ex;
                }
                // The dispatcher post happens after the try and catch, so a reply is raised
                // whether the save succeeded or failed.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(reply.RaiseCompleted));
            }
        }
        
        private sealed class SavePOAInstructionBookReply {
            
            public string result;
            
            public System.Exception exception;
            
            public SavePOAInstructionBookCall call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.SavePOAInstructionBookCompleted != null)) {
                    // The event args carry just the returned string, the exception, false for
                    // cancelled, and the call's user state.
                    this.call.client.SavePOAInstructionBookCompleted(this.call.client, new SavePOAInstructionBookCompletedEventArgs(new object[] {
                                this.result}, this.exception, false, this.call.userState));
                }
                // Clearing the exception only affects this reply; the args passed to the handler
                // keep theirs.
                this.exception = null;
            }
        }
        
        /// <summary>
        /// The branch instruction-book issue takes no registration range, only the book, its master
        /// record and the report path.
        /// </summary>
        private sealed class SaveBranchInstructionBookCall {
            
            public MastersSrvClient client;
            
            public BelmeRa.Model.Masters.IssueInstructionBookSC objEntity;
            
            public BelmeRa.Model.Masters.IssueInstructionMstSC mst;
            
            public string strRptPath;
            
            public object userState;
            
            internal void Run() {
                SaveBranchInstructionBookReply reply = new SaveBranchInstructionBookReply();
                reply.call = this;
                reply.exception = null;
                reply.result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The same IssueInstructionBookBLL handles this save, through its
                        // branch-specific method.
                        reply.result = new BelmeRa.BLL.Masters.IssueInstructionBookBLL(this.client.UserSC).SaveBranchInstructionBook(this.objEntity, this.mst, this.strRptPath);
                    }
                    else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        // The proxy method takes the same three arguments in the same order as the
                        // in-process call.
                        try { reply.result = service.SaveBranchInstructionBook(this.objEntity, this.mst, this.strRptPath); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                }
                catch (System.Exception ex) {
                    reply.exception = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(reply.RaiseCompleted));
            }
        }
        
        private sealed class SaveBranchInstructionBookReply {
            
            public string result;
            
            public System.Exception exception;
            
            public SaveBranchInstructionBookCall call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.SaveBranchInstructionBookCompleted != null)) {
                    this.call.client.SaveBranchInstructionBookCompleted(this.call.client, new SaveBranchInstructionBookCompletedEventArgs(new object[] {
                                this.result}, this.exception, false, this.call.userState));
                }
                this.exception = null;
            }
        }
        
        /// <summary>
        /// Fetches cheque-book inward master data for one branch id and delivers it as a
        /// ServiceResponse.
        /// </summary>
        private sealed class GetChqBookInwardMstCall {
            
            public MastersSrvClient client;
            
            public int intBrID;
            
            public object userState;
            
            internal void Run() {
                GetChqBookInwardMstReply reply = new GetChqBookInwardMstReply();
                reply.call = this;
                reply.exception = null;
                // The ServiceResponse result starts as null, so a handler that receives an
                // exception also finds a null result.
                reply.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // This uses InwardControlBLL, the same class that serves the inward save,
                        // with the branch id passed straight through.
                        reply.result = new BelmeRa.BLL.Masters.InwardControlBLL(this.client.UserSC).GetChqBookInwardMst(this.intBrID);
                    }
                    else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        try { reply.result = service.GetChqBookInwardMst(this.intBrID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                }
                catch (System.Exception ex) {
                    reply.exception = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(reply.RaiseCompleted));
            }
        }
        
        private sealed class GetChqBookInwardMstReply {
            
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception exception;
            
            public GetChqBookInwardMstCall call;
            
            internal void RaiseCompleted() {
                // If no handler is attached, the fetched response is discarded.
                if ((this.call.client.GetChqBookInwardMstCompleted != null)) {
                    this.call.client.GetChqBookInwardMstCompleted(this.call.client, new GetChqBookInwardMstCompletedEventArgs(new object[] {
                                this.result}, this.exception, false, this.call.userState));
                }
                this.exception = null;
            }
        }
        
        /// <summary>
        /// Loads the exchange master data; it needs no arguments beyond the client and the user
        /// state.
        /// </summary>
        private sealed class GetExchangeMasterCall {
            
            public MastersSrvClient client;
            
            public object userState;
            
            internal void Run() {
                GetExchangeMasterReply reply = new GetExchangeMasterReply();
                reply.call = this;
                reply.exception = null;
                reply.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Nothing but UserSC reaches the business-logic layer, since the lookup
                        // takes no parameters.
                        reply.result = new BelmeRa.BLL.Masters.ExchangeMasterBLL(this.client.UserSC).GetExchangeMaster();
                    }
                    else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        try { reply.result = service.GetExchangeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                }
                catch (System.Exception ex) {
                    reply.exception = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(reply.RaiseCompleted));
            }
        }
        
        private sealed class GetExchangeMasterReply {
            
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception exception;
            
            public GetExchangeMasterCall call;
            
            internal void RaiseCompleted() {
                // The handler gets the ServiceResponse, or null with the exception when the lookup
                // threw.
                if ((this.call.client.GetExchangeMasterCompleted != null)) {
                    this.call.client.GetExchangeMasterCompleted(this.call.client, new GetExchangeMasterCompletedEventArgs(new object[] {
                                this.result}, this.exception, false, this.call.userState));
                }
                this.exception = null;
            }
        }
        
        /// <summary>
        /// Looks up the details of one branch by id and returns them as a ServiceResponse.
        /// </summary>
        private sealed class GetBranchDetailsCall {
            
            public MastersSrvClient client;
            
            public int intBrID;
            
            public object userState;
            
            internal void Run() {
                GetBranchDetailsReply reply = new GetBranchDetailsReply();
                reply.call = this;
                reply.exception = null;
                reply.result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The in-process method is getBranchDetails in lower camel case, while the
                        // proxy exposes GetBranchDetails; both receive intBrID unchanged.
                        reply.result = new BelmeRa.BLL.Masters.BranchMasterBLL(this.client.UserSC).getBranchDetails(this.intBrID);
                    }
                    else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        try { reply.result = service.GetBranchDetails(this.intBrID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                }
                catch (System.Exception ex) {
                    reply.exception = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(reply.RaiseCompleted));
            }
        }
        
        private sealed class GetBranchDetailsReply {
            
            public BelmeRa.Model.ServiceResponse result;
            
            public System.Exception exception;
            
            public GetBranchDetailsCall call;
            
            internal void RaiseCompleted() {
                if ((this.call.client.GetBranchDetailsCompleted != null)) {
                    this.call.client.GetBranchDetailsCompleted(this.call.client, new GetBranchDetailsCompletedEventArgs(new object[] {
                                this.result}, this.exception, false, this.call.userState));
                }
                this.exception = null;
            }
        }
        
        /// <summary>
        /// The lower-case type names match the saveBranchDetails proxy operation and the
        /// saveBranchDetailsCompleted event it raises.
        /// </summary>
        private sealed class saveBranchDetailsCall {
            
            public MastersSrvClient client;
            
            public BelmeRa.Model.Masters.BranchMasterSC objEntity;
            
            public string strRptPath;
            
            public object userState;
            
            internal void Run() {
                saveBranchDetailsReply reply = new saveBranchDetailsReply();
                reply.call = this;
                reply.exception = null;
                reply.result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // BranchMasterBLL serves both the branch lookup and this save; here it
                        // takes the branch record and the report path.
                        reply.result = new BelmeRa.BLL.Masters.BranchMasterBLL(this.client.UserSC).SaveBranchDetails(this.objEntity, this.strRptPath);
                    }
                    else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        // The same arguments go to the remote operation, released in the finally
                        // like every other proxy here.
                        try { reply.result = service.saveBranchDetails(this.objEntity, this.strRptPath); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                }
                catch (System.Exception ex) {
                    reply.exception = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(reply.RaiseCompleted));
            }
        }
        
        private sealed class saveBranchDetailsReply {
            
            public string result;
            
            public System.Exception exception;
            
            public saveBranchDetailsCall call;
            
            internal void RaiseCompleted() {
                // With no handler attached, the saved-branch result string is dropped.
                if ((this.call.client.saveBranchDetailsCompleted != null)) {
                    this.call.client.saveBranchDetailsCompleted(this.call.client, new saveBranchDetailsCompletedEventArgs(new object[] {
                                this.result}, this.exception, false, this.call.userState));
                }
                this.exception = null;
            }
        }
        
        private sealed partial class cec0e7221756d7623d38c4131b7964ea8 {
            
            /// <summary>
            /// Only two of these fields are read in the code above. RaiseCompleted reads this field
            /// as the client and passes UserState as the userState.
            /// </summary>
            public MastersSrvClient Client;
            
            public int FirmNumber;
            
            public long? c84d29160a29e109bdb00d2efbd4de447;
            
            public long? FileType;
            
            public object UserState;
        }
    }
}
