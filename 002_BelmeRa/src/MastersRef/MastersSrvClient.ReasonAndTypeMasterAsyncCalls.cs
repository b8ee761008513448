/*
 * Each public method here starts a call against the masters service without blocking its caller.
 * It hands a lambda to Extensions.Task together with this.backgroundWorker and then returns.
 * Inside the lambda the work begins in one of two ways: the first eight methods call a matching
 * onBegin member, and the last four fill in a request object with this client, any criteria and
 * the userState, then call Execute. An exception thrown while starting the call is caught and
 * passed to that operation's own completed handler, together with the caller's userState. Results
 * that arrive later come through code this file does not contain.
 */
namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Returns as soon as the lambda is queued, so the caller should wait for the
        /// GetBOClosureReasonMaster completed handler rather than expect anything back from this
        /// method.
        /// </summary>
        public void GetBOClosureReasonMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    // The start call sits inside the try, so a failure while it runs becomes a
                    // completion event instead of an exception escaping the background lambda.
                    this.onBeginGetBOClosureReasonMaster(userState);
                }
                catch (global::System.Exception e) {
                    // Because of ?., the exception is dropped if no handler is attached. When a
                    // handler is attached, it receives a null first argument, the exception, false
                    // and the same userState object the caller passed, so it can tell which
                    // request failed.
                    this.getBOClosureReasonMasterCompletedHandler?.Invoke(this, new GetBOClosureReasonMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// The criteria object goes to onBeginSaveBOClosureReasonMaster unchanged, and this method
        /// does not check it for null.
        /// </summary>
        public void SaveBOClosureReasonMasterAsync(BelmeRa.Model.Masters.BOClosureReasonMasterSC vBOClosureReasonMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    this.onBeginSaveBOClosureReasonMaster(vBOClosureReasonMasterSC, userState);
                }
                catch (global::System.Exception e) {
                    // A failure is reported to the save handler only, never to the get handler for
                    // the same master, so the two operations need separate subscriptions.
                    this.saveBOClosureReasonMasterCompletedHandler?.Invoke(this, new SaveBOClosureReasonMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Follows the same pattern as GetBOClosureReasonMasterAsync, with its own onBegin member
        /// and its own completed handler.
        /// </summary>
        public void GetChangeNameReasonMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    this.onBeginGetChangeNameReasonMaster(userState);
                }
                catch (global::System.Exception e) {
                    this.getChangeNameReasonMasterCompletedHandler?.Invoke(this, new GetChangeNameReasonMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Follows the same pattern as the other save methods, passing vChangeNameReasonMasterSC
        /// and userState through as given.
        /// </summary>
        public void SaveChangeNameReasonMasterAsync(BelmeRa.Model.Masters.ChangeNameReasonMasterSC vChangeNameReasonMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    this.onBeginSaveChangeNameReasonMaster(vChangeNameReasonMasterSC, userState);
                }
                catch (global::System.Exception e) {
                    this.saveChangeNameReasonMasterCompletedHandler?.Invoke(this, new SaveChangeNameReasonMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Starts GetDocumentTypeMaster in the background, and reports any failure while starting
        /// only to getDocumentTypeMasterCompletedHandler.
        /// </summary>
        public void GetDocumentTypeMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    this.onBeginGetDocumentTypeMaster(userState);
                }
                catch (global::System.Exception e) {
                    this.getDocumentTypeMasterCompletedHandler?.Invoke(this, new GetDocumentTypeMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Starts the document type save in the background, and reports start failures only to
        /// saveDocumentTypeMasterCompletedHandler.
        /// </summary>
        public void SaveDocumentTypeMasterAsync(BelmeRa.Model.Masters.DocumentTypeMasterSC vDocumentTypeMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    this.onBeginSaveDocumentTypeMaster(vDocumentTypeMasterSC, userState);
                }
                catch (global::System.Exception e) {
                    this.saveDocumentTypeMasterCompletedHandler?.Invoke(this, new SaveDocumentTypeMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Member names for this master keep the lower-case "pledgetype" spelling, so the handler
        /// field and event args type must match that spelling exactly.
        /// </summary>
        public void GetpledgetypeMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    this.onBeginGetpledgetypeMaster(userState);
                }
                catch (global::System.Exception e) {
                    this.getpledgetypeMasterCompletedHandler?.Invoke(this, new GetpledgetypeMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Passes vpledgetypeMasterSC unchanged to onBeginSavepledgetypeMaster.
        /// </summary>
        public void SavepledgetypeMasterAsync(BelmeRa.Model.Masters.pledgetypeMasterSC vpledgetypeMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    this.onBeginSavepledgetypeMaster(vpledgetypeMasterSC, userState);
                }
                catch (global::System.Exception e) {
                    this.savepledgetypeMasterCompletedHandler?.Invoke(this, new SavepledgetypeMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Only a get method appears here for the pledge subtype master.
        /// </summary>
        public void GetpledgeSubtypeMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    this.onBeginGetpledgeSubtypeMaster(userState);
                }
                catch (global::System.Exception e) {
                    this.getpledgeSubtypeMasterCompletedHandler?.Invoke(this, new GetpledgeSubtypeMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// From here on the call is started through a request object instead of an onBegin member.
        /// Client = this gives the request this client, and the criteria and userState are set in
        /// the initializer before Execute runs.
        /// </summary>
        public void SaveFreezeActivationTypeMasterAsync(BelmeRa.Model.Masters.FreezeActivationTypesSC vFreezeActivationTypesSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    // The request object is built and run inside the try, so an exception from its
                    // initializer or from Execute goes to
                    // saveFreezeActivationTypeMasterCompletedHandler.
                    new SaveFreezeActivationTypeMasterRequest { Client = this, Criteria = vFreezeActivationTypesSC, UserState = userState }.Execute();
                }
                catch (global::System.Exception e) {
                    this.saveFreezeActivationTypeMasterCompletedHandler?.Invoke(this, new SaveFreezeActivationTypeMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Because this is a get call, the request has no Criteria, only Client and UserState.
        /// </summary>
        public void GetFreezedForMasterAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    new GetFreezedForMasterRequest { Client = this, UserState = userState }.Execute();
                }
                catch (global::System.Exception e) {
                    this.getFreezedForMasterCompletedHandler?.Invoke(this, new GetFreezedForMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Sets vFreezedForMasterSC as the request's Criteria, and sends any failure to
        /// saveFreezedForMasterCompletedHandler.
        /// </summary>
        public void SaveFreezedForMasterAsync(BelmeRa.Model.Masters.FreezedForMasterSC vFreezedForMasterSC, object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    new SaveFreezedForMasterRequest { Client = this, Criteria = vFreezedForMasterSC, UserState = userState }.Execute();
                }
                catch (global::System.Exception e) {
                    this.saveFreezedForMasterCompletedHandler?.Invoke(this, new SaveFreezedForMasterCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Builds a GetFreezeInitiatedByRequest with no criteria, and sends any failure while
        /// starting it to getFreezeInitiatedByCompletedHandler.
        /// </summary>
        public void GetFreezeInitiatedByAsync(object userState = null) {
            Extensions.Task(this.backgroundWorker, new global::System.Action(async () => {
                try {
                    new GetFreezeInitiatedByRequest { Client = this, UserState = userState }.Execute();
                }
                catch (global::System.Exception e) {
                    this.getFreezeInitiatedByCompletedHandler?.Invoke(this, new GetFreezeInitiatedByCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
    }
}
