namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Loads the BO closure reason table.
        /// </summary>
        public void GetBOClosureReasonMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetBOClosureReasonMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetBOClosureReasonMasterAsyncCompleted(new GetBOClosureReasonMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a BO closure reason record.
        /// </summary>
        public void SaveBOClosureReasonMasterAsync(BelmeRa.Model.Masters.BOClosureReasonMasterSC vBOClosureReasonMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveBOClosureReasonMasterAsync(vBOClosureReasonMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveBOClosureReasonMasterAsyncCompleted(new SaveBOClosureReasonMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the change-of-name reason table.
        /// </summary>
        public void GetChangeNameReasonMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetChangeNameReasonMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetChangeNameReasonMasterAsyncCompleted(new GetChangeNameReasonMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a change-of-name reason record.
        /// </summary>
        public void SaveChangeNameReasonMasterAsync(BelmeRa.Model.Masters.ChangeNameReasonMasterSC vChangeNameReasonMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveChangeNameReasonMasterAsync(vChangeNameReasonMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveChangeNameReasonMasterAsyncCompleted(new SaveChangeNameReasonMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the document type table. It is a separate call from the client document type load
        /// further down.
        /// </summary>
        public void GetDocumentTypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetDocumentTypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetDocumentTypeMasterAsyncCompleted(new GetDocumentTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a document type record.
        /// </summary>
        public void SaveDocumentTypeMasterAsync(BelmeRa.Model.Masters.DocumentTypeMasterSC vDocumentTypeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveDocumentTypeMasterAsync(vDocumentTypeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveDocumentTypeMasterAsyncCompleted(new SaveDocumentTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the pledge type table. The lower-case name matches the contract method and its
        /// event, so it must not be recased on one side only.
        /// </summary>
        public void GetpledgetypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetpledgetypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetpledgetypeMasterAsyncCompleted(new GetpledgetypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a pledge type record.
        /// </summary>
        public void SavepledgetypeMasterAsync(BelmeRa.Model.Masters.pledgetypeMasterSC vpledgetypeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SavepledgetypeMasterAsync(vpledgetypeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSavepledgetypeMasterAsyncCompleted(new SavepledgetypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the pledge subtype table. This call does not wait for the pledge type load, so the
        /// two can finish in either order.
        /// </summary>
        public void GetpledgeSubtypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetpledgeSubtypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetpledgeSubtypeMasterAsyncCompleted(new GetpledgeSubtypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves freeze activation types. The parameter type is FreezeActivationTypesSC, not a
        /// ...MasterSC like the others, so it must be matched to the contract by that name.
        /// </summary>
        public void SaveFreezeActivationTypeMasterAsync(BelmeRa.Model.Masters.FreezeActivationTypesSC vFreezeActivationTypesSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveFreezeActivationTypeMasterAsync(vFreezeActivationTypesSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveFreezeActivationTypeMasterAsyncCompleted(new SaveFreezeActivationTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the FreezedFor table.
        /// </summary>
        public void GetFreezedForMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetFreezedForMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetFreezedForMasterAsyncCompleted(new GetFreezedForMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a FreezedFor record.
        /// </summary>
        public void SaveFreezedForMasterAsync(BelmeRa.Model.Masters.FreezedForMasterSC vFreezedForMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveFreezedForMasterAsync(vFreezedForMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveFreezedForMasterAsyncCompleted(new SaveFreezedForMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the list of who can start a freeze. Its failure event follows the same rule: null
        /// result, the exception, not cancelled, and the caller's userState.
        /// </summary>
        public void GetFreezeInitiatedByAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetFreezeInitiatedByAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetFreezeInitiatedByAsyncCompleted(new GetFreezeInitiatedByAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
    }
}
