/*
 * Each nested State class below holds the arguments for one MastersSrv operation, the owning
 * client and the caller's UserState, and its Execute method runs that operation and reports back.
 * When the session is neither a branch login nor a cloud database, Execute calls a business-logic
 * class directly, built from the client's UserSC. Otherwise it opens a fresh service proxy from
 * ServiceFactory, makes the same call and closes that proxy in a finally block. Any exception is
 * stored rather than thrown, and the paired Result object's RaiseCompleted is then queued on the
 * WPF application dispatcher. RaiseCompleted raises the client's matching Completed event with the
 * result, the error, a cancelled flag of false and the UserState.
 */
#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    
    
    /// <remarks/>
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Carries the arguments for one GetScanDetails call; Client, BranchCode, DpNo and
        /// UserState are read inside Execute, so they must all be set before it runs.
        /// </summary>
        private sealed class GetScanDetailsState {
            
            /// <summary>
            /// The owning client serves two roles: its UserSC builds the local business-logic
            /// object, and its GetScanDetailsCompleted event is raised when the work finishes.
            /// </summary>
            public MastersSrvClient Client;
            
            public int BranchCode;
            
            public string DpNo;
            
            /// <summary>
            /// Opaque caller token that is never inspected here; it is copied into the completed
            /// event args so a handler can tell which request finished.
            /// </summary>
            public object UserState;
            
            internal void Execute() {
                // The Result object keeps a back-reference to this state, so RaiseCompleted can
                // later reach both the client and UserState without any other shared storage.
                GetScanDetailsResult result = new GetScanDetailsResult();
                result.State = this;
                result.Error = null;
                result.Result = null;
                try {
                    // Local path only when both flags are false; for example IsBranchLogin true
                    // with IsCloudDatabase false makes the condition false and sends the call
                    // through the remote proxy instead.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result.Result = new BLL.Masters.ScanBOCorporateHUFBLL(this.Client.UserSC).GetScanDetails(this.BranchCode, this.DpNo);
                    }
                    else {
                        // A new proxy is created for each call rather than reusing this.Client,
                        // and the finally block closes it even if GetScanDetails throws; that
                        // exception still reaches the outer catch.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result.Result = client.GetScanDetails(this.BranchCode, this.DpNo); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    // The exception is captured, not rethrown, so Result stays null and Error
                    // becomes the only failure signal the event handler receives.
                    result.Error = exception;
                }
                // BeginInvoke queues RaiseCompleted and returns without waiting, so Execute
                // finishes before handlers run; this needs Application.Current to be non-null when
                // it is reached.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Pairs the outcome of one GetScanDetails call with its originating state until the
        /// dispatcher delivers it.
        /// </summary>
        private sealed class GetScanDetailsResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetScanDetailsState State;
            
            /// <summary>
            /// Runs on the dispatcher thread; the null check skips raising when no handler is
            /// subscribed, but Error is still cleared afterwards.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.State.Client.GetScanDetailsCompleted != null)) {
                    // The single result is wrapped in a one-element object array, and the
                    // cancelled argument is always false because nothing here supports
                    // cancellation.
                    this.State.Client.GetScanDetailsCompleted(this.State.Client, new GetScanDetailsCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                // Error is cleared only after the handlers have returned, so they still see the
                // exception through the event args passed to them.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Same flow as GetScanDetailsState, but for SaveBOScanDetails with four arguments,
        /// including a map of named byte arrays.
        /// </summary>
        private sealed class SaveBOScanDetailsState {
            
            public MastersSrvClient Client;
            
            public int BranchCode;
            
            public string Data;
            
            /// <summary>
            /// The dictionary is passed as-is to whichever path runs; it is neither copied nor
            /// checked for null here.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, byte[]> DocumentList;
            
            public string Mode;
            
            public object UserState;
            
            internal void Execute() {
                SaveBOScanDetailsResult result = new SaveBOScanDetailsResult();
                result.State = this;
                result.Error = null;
                // Starts as an empty string rather than null, so on failure the handler sees an
                // empty string with Error set.
                result.Result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Branch code, data, documents and mode go to the business-logic call in
                        // the same order used by the proxy call on the remote path.
                        result.Result = new BLL.Masters.ScanBOCorporateHUFBLL(this.Client.UserSC).SaveBOScanDetails(this.BranchCode, this.Data, this.DocumentList, this.Mode);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result.Result = client.SaveBOScanDetails(this.BranchCode, this.Data, this.DocumentList, this.Mode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    result.Error = exception;
                }
                // Posted whether the save succeeded or threw, so every Execute ends in exactly one
                // queued completion.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class SaveBOScanDetailsResult {
            
            /// <summary>
            /// Holds the string returned by SaveBOScanDetails on either path, or the empty-string
            /// default if the call failed.
            /// </summary>
            public string Result;
            
            public System.Exception Error;
            
            public SaveBOScanDetailsState State;
            
            /// <summary>
            /// Raises SaveBOScanDetailsCompleted with this string result; otherwise it matches
            /// GetScanDetailsResult.RaiseCompleted.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.State.Client.SaveBOScanDetailsCompleted != null)) {
                    this.State.Client.SaveBOScanDetailsCompleted(this.State.Client, new SaveBOScanDetailsCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// State for saving CDSL charges variation details; the search-criteria object and action
        /// string are forwarded unchanged.
        /// </summary>
        private sealed class SaveCDSLChargesVariationDetailsState {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.Client.CDSLChargesVariationSC ChargesVariationSC;
            
            public string Action;
            
            public object UserState;
            
            internal void Execute() {
                SaveCDSLChargesVariationDetailsResult result = new SaveCDSLChargesVariationDetailsResult();
                result.State = this;
                result.Error = null;
                // Empty-string default, as in the BO scan save, so a failed save leaves an empty
                // result next to the captured Error.
                result.Result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The local path uses a CDSLChargesVariationBLL built from the client's
                        // UserSC, the same context source used by every state class here.
                        result.Result = new BLL.Masters.CDSLChargesVariationBLL(this.Client.UserSC).SaveCDSLChargesVariationDetails(this.ChargesVariationSC, this.Action);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result.Result = client.SaveCDSLChargesVariationDetails(this.ChargesVariationSC, this.Action); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    result.Error = exception;
                }
                // The dispatcher hop happens after the try/catch, so the event is raised even when
                // building the business-logic object itself throws.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class SaveCDSLChargesVariationDetailsResult {
            
            public string Result;
            
            public System.Exception Error;
            
            public SaveCDSLChargesVariationDetailsState State;
            
            /// <summary>
            /// Delivers the save outcome through SaveCDSLChargesVariationDetailsCompleted, clearing
            /// Error once handlers have run.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.State.Client.SaveCDSLChargesVariationDetailsCompleted != null)) {
                    this.State.Client.SaveCDSLChargesVariationDetailsCompleted(this.State.Client, new SaveCDSLChargesVariationDetailsCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// State for importing a CDSL charges variation file; the window type is passed through
        /// along with the criteria.
        /// </summary>
        private sealed class ImportCDSLChargesVariationFileState {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.WindowType WindowType;
            
            public BelmeRa.Model.Masters.Client.CDSLChargesVariationSC ChargesVariationSC;
            
            public object UserState;
            
            internal void Execute() {
                ImportCDSLChargesVariationFileResult result = new ImportCDSLChargesVariationFileResult();
                result.State = this;
                result.Error = null;
                // Null default, so a failed import yields a null ServiceResponse plus the captured
                // exception.
                result.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The import uses a separate ImportCDSLChargesVariationBLL class rather
                        // than the one used for saving charges variation details.
                        result.Result = new BLL.Masters.ImportCDSLChargesVariationBLL(this.Client.UserSC).ImportCDSLChargesVariationFile(this.WindowType, this.ChargesVariationSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result.Result = client.ImportCDSLChargesVariationFile(this.WindowType, this.ChargesVariationSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    result.Error = exception;
                }
                // Queued on the UI dispatcher, so handlers may touch WPF controls without
                // marshalling.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class ImportCDSLChargesVariationFileResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public ImportCDSLChargesVariationFileState State;
            
            /// <summary>
            /// Wraps the ServiceResponse in the results array for
            /// ImportCDSLChargesVariationFileCompleted.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.State.Client.ImportCDSLChargesVariationFileCompleted != null)) {
                    this.State.Client.ImportCDSLChargesVariationFileCompleted(this.State.Client, new ImportCDSLChargesVariationFileCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// State for a query-finder lookup driven by a single criteria object.
        /// </summary>
        private sealed class GetQueryFinderDataState {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.Client.QueryFinderSC QueryFinderSC;
            
            public object UserState;
            
            internal void Execute() {
                GetQueryFinderDataResult result = new GetQueryFinderDataResult();
                result.State = this;
                result.Error = null;
                result.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The criteria object goes straight to QueryFinderBLL; nothing here
                        // validates it, so a bad value only surfaces as an exception caught below.
                        result.Result = new BLL.Masters.QueryFinderBLL(this.Client.UserSC).GetQueryFinderData(this.QueryFinderSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result.Result = client.GetQueryFinderData(this.QueryFinderSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    // Captured the same way as every other operation, so the result remains null
                    // on failure.
                    result.Error = exception;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetQueryFinderDataResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetQueryFinderDataState State;
            
            /// <summary>
            /// Raises GetQueryFinderDataCompleted only when subscribed; Error is cleared in both
            /// cases.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.State.Client.GetQueryFinderDataCompleted != null)) {
                    this.State.Client.GetQueryFinderDataCompleted(this.State.Client, new GetQueryFinderDataCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// State for fetching client-import data; five arguments are forwarded in a fixed order to
        /// both paths.
        /// </summary>
        private sealed class GetDataForClientImportState {
            
            public MastersSrvClient Client;
            
            public int BranchCode;
            
            public string LlName;
            
            public string Userid;
            
            /// <summary>
            /// Forwarded as given to the business-logic call or the proxy call; this code neither
            /// reads nor changes it.
            /// </summary>
            public string Password;
            
            public string IsFreezeREMISIN;
            
            public object UserState;
            
            internal void Execute() {
                GetDataForClientImportResult result = new GetDataForClientImportResult();
                result.State = this;
                result.Error = null;
                result.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The argument order is branch code, LlName, Userid, Password,
                        // IsFreezeREMISIN, and the proxy call on the remote path repeats it
                        // exactly.
                        result.Result = new BLL.Masters.ClientDataImportBycsvBLL(this.Client.UserSC).GetDataForClientImport(this.BranchCode, this.LlName, this.Userid, this.Password, this.IsFreezeREMISIN);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result.Result = client.GetDataForClientImport(this.BranchCode, this.LlName, this.Userid, this.Password, this.IsFreezeREMISIN); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    result.Error = exception;
                }
                // Completion is queued after the proxy, if one was opened, has already been closed
                // by the finally block.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetDataForClientImportResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetDataForClientImportState State;
            
            /// <summary>
            /// Raises GetDataForClientImportCompleted with the ServiceResponse, or with null if an
            /// exception was caught.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.State.Client.GetDataForClientImportCompleted != null)) {
                    this.State.Client.GetDataForClientImportCompleted(this.State.Client, new GetDataForClientImportCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// State for a POD status and courier code lookup that returns an int rather than a
        /// ServiceResponse.
        /// </summary>
        private sealed class GetDetailForPODStatusAndCorierCodeState {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC SearchCriteria;
            
            public object UserState;
            
            internal void Execute() {
                GetDetailForPODStatusAndCorierCodeResult result = new GetDetailForPODStatusAndCorierCodeResult();
                result.State = this;
                result.Error = null;
                // Value types cannot be null, so the default is 0; a failed call therefore reports
                // 0 alongside the captured Error.
                result.Result = 0;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The local path calls CourierPODStatusAndDocumentTypeBLL, the same class
                        // used by the courier and document type detail operation below.
                        result.Result = new BLL.Masters.CourierPODStatusAndDocumentTypeBLL(this.Client.UserSC).GetDetailForPODStatusAndCorierCode(this.SearchCriteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result.Result = client.GetDetailForPODStatusAndCorierCode(this.SearchCriteria); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    result.Error = exception;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetDetailForPODStatusAndCorierCodeResult {
            
            /// <summary>
            /// The int is boxed when it is placed into the object array handed to the event args.
            /// </summary>
            public int Result;
            
            public System.Exception Error;
            
            public GetDetailForPODStatusAndCorierCodeState State;
            
            /// <summary>
            /// Raises GetDetailForPODStatusAndCorierCodeCompleted; a handler sees 0 either when the
            /// call returned 0 or when it failed, and only Error distinguishes the two.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.State.Client.GetDetailForPODStatusAndCorierCodeCompleted != null)) {
                    this.State.Client.GetDetailForPODStatusAndCorierCodeCompleted(this.State.Client, new GetDetailForPODStatusAndCorierCodeCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// State for courier and document type details; it takes the same criteria type as the POD
        /// status lookup but produces a ServiceResponse.
        /// </summary>
        private sealed class GetCourierAndDocumentTypeDetailState {
            
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC SearchCriteria;
            
            public object UserState;
            
            internal void Execute() {
                GetCourierAndDocumentTypeDetailResult result = new GetCourierAndDocumentTypeDetailResult();
                result.State = this;
                result.Error = null;
                // Null default, unlike the int-returning lookup above, so failure shows up as a
                // null response.
                result.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result.Result = new BLL.Masters.CourierPODStatusAndDocumentTypeBLL(this.Client.UserSC).GetCourierAndDocumentTypeDetail(this.SearchCriteria);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The call is made on the fresh proxy, not on this.Client, so a failure
                        // here leaves the owning client's own channel untouched.
                        try { result.Result = client.GetCourierAndDocumentTypeDetail(this.SearchCriteria); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    result.Error = exception;
                }
                // As in every Execute here, the completion is posted exactly once, after either
                // success or a caught exception.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class GetCourierAndDocumentTypeDetailResult {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetCourierAndDocumentTypeDetailState State;
            
            /// <summary>
            /// Raises GetCourierAndDocumentTypeDetailCompleted with the ServiceResponse and then
            /// clears Error.
            /// </summary>
            internal void RaiseCompleted() {
                if ((this.State.Client.GetCourierAndDocumentTypeDetailCompleted != null)) {
                    this.State.Client.GetCourierAndDocumentTypeDetailCompleted(this.State.Client, new GetCourierAndDocumentTypeDetailCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed partial class c2dd9ba369c8d63a82a0594e76d63f4f1 {
            
            /// <summary>
            /// Declares the same client, search-criteria and user-state fields as
            /// GetCourierAndDocumentTypeDetailState, with the same types.
            /// </summary>
            public MastersSrvClient Client;
            
            public BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC SearchCriteria;
            
            public object UserState;
        }
    }
}

#pragma warning restore 1591
