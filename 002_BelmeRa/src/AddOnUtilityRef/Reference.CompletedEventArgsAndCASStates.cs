/*
 * Carries out one service operation per nested state class and reports the outcome through the
 * client's completed events, plus the AsyncCompletedEventArgs types those events use. Each state
 * object holds the inputs, the owning client and a caller token. Its Run does the work at once on
 * the calling thread. If both ModuleHelper.IsBranchLogin and IsCloudDatabase are false it calls a
 * business-layer class; otherwise it calls the client's own method of the same name. The result or
 * exception goes into a paired result object, whose RaiseCompleted is queued on the WPF dispatcher
 * to raise the matching client event. The top-level args classes wrap a one-element results array.
 */
namespace BelmeRa.AddOnUtilityRef {
    using System;

    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<AddOnUtilitySrv>, AddOnUtilitySrv {
        
        private sealed partial class SaveMTFInstructionDeleteDetailsRequest {
            /// <summary>
            /// Caller token returned untouched as UserState in the completed event args, so a
            /// subscriber can match a completion to its call.
            /// </summary>
            public object userState;
            /// <summary>
            /// Passed unchanged as the second argument on both the business-layer path and the
            /// client path.
            /// </summary>
            public string CUact;
            /// <summary>
            /// Supplies CurrentUser for the business-layer path, the fallback method for the other
            /// path, and the event raised when the work finishes.
            /// </summary>
            public AddOnUtilitySrvClient Client;
            public BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC ImportedfromJallaLorDetail;

            /// <summary>
            /// Works synchronously on whatever thread calls it, then only queues the notification,
            /// so it returns before any subscriber has seen the outcome.
            /// </summary>
            internal void Run() {
                // A fresh result object per run keeps each call's outcome separate, and its
                // back-reference to this request carries Client and userState through to
                // RaiseCompleted.
                SaveMTFInstructionDeleteDetailsResult completion = new SaveMTFInstructionDeleteDetailsResult();
                completion.state = this;
                completion.error = null;
                completion.result = null;
                try {
                    // The business-layer path needs both flags false. For example, IsBranchLogin
                    // false with IsCloudDatabase true takes the else branch, as does IsBranchLogin
                    // true with any value of the other flag.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // A new business-layer object is built for every call, scoped to the
                        // client's CurrentUser, and its return value becomes the string result.
                        completion.result = new BLL.AddOnUtility.DeleteMTFInstrucImportedfromJallaLorBLL(Client.CurrentUser).SaveMTFInstructionDeleteDetails(ImportedfromJallaLorDetail, CUact);
                    } else {
                        // Falls back to the client's own synchronous method with the same two
                        // arguments in the same order.
                        completion.result = Client.SaveMTFInstructionDeleteDetails(ImportedfromJallaLorDetail, CUact);
                    }
                } catch (System.Exception e) {
                    // An exception from either path is caught here instead of thrown, leaving
                    // result null, so subscribers learn of the failure through the args' Error
                    // property.
                    completion.error = e;
                }
                // BeginInvoke queues RaiseCompleted on the application's dispatcher and does not
                // wait. It sits outside the try, so an exception thrown by this line leaves Run
                // instead of landing in completion.error.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(completion.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Carries one run's outcome from the thread that ran the work to the dispatcher thread;
        /// created and filled only by the request's Run.
        /// </summary>
        private sealed class SaveMTFInstructionDeleteDetailsResult {
            public string result;
            public System.Exception error;
            public SaveMTFInstructionDeleteDetailsRequest state;
            
            internal void RaiseCompleted() {
                // If the event has no subscriber, the outcome, including any captured exception,
                // is dropped without notice.
                if (state.Client.SaveMTFInstructionDeleteDetailsCompleted != null) {
                    // The string result is wrapped as element 0 of a new array, which is where the
                    // args classes read it. Cancelled is passed as false because no step here
                    // cancels.
                    state.Client.SaveMTFInstructionDeleteDetailsCompleted.Invoke(state.Client, new SaveMTFInstructionDeleteDetailsCompletedEventArgs(new object[] { result }, error, false, state.userState));
                }
                // Clearing error here does not affect subscribers, since the event args received
                // the exception in their constructor before this line runs.
                error = null;
            }
        }
        
        /// <summary>
        /// Same run-then-dispatch pattern for a lookup keyed by branchCode and userName, whose
        /// outcome is a ServiceResponse rather than a string.
        /// </summary>
        private sealed class GetCASFileDeleteState {
            public AddOnUtilitySrvClient client;
            public int branchCode;
            public string userName;
            public object userState;
            
            internal void Run() {
                GetCASFileDeleteResult completion = new GetCASFileDeleteResult();
                completion.state = this;
                completion.error = null;
                completion.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Goes through CASFileDeletionBLL scoped to the client's CurrentUser; the
                        // arguments keep the order branchCode, then userName.
                        completion.result = new BLL.AddOnUtility.CASFileDeletionBLL(client.CurrentUser).GetCASFileDelete(branchCode, userName);
                    } else {
                        // Either flag being true routes to the client's own GetCASFileDelete with
                        // the same arguments.
                        completion.result = client.GetCASFileDelete(branchCode, userName);
                    }
                } catch (System.Exception e) {
                    // A caught exception leaves result null and travels to subscribers through
                    // Error.
                    completion.error = e;
                }
                // Notification is queued on the dispatcher, not raised inline, so handlers run on
                // the dispatcher's thread.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(completion.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Holds the ServiceResponse or exception from one GetCASFileDeleteState run until the
        /// dispatcher calls RaiseCompleted.
        /// </summary>
        private sealed class GetCASFileDeleteResult {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetCASFileDeleteState state;
            
            internal void RaiseCompleted() {
                // Notifies through the client's cASFileDeletionCompleted event and
                // CASFileDeletionCompletedEventArgs, whose names do not match GetCASFileDelete, so
                // the pairing must be kept by hand.
                if (state.client.cASFileDeletionCompleted != null) {
                    state.client.cASFileDeletionCompleted.Invoke(state.client, new CASFileDeletionCompletedEventArgs(new object[] { result }, error, false, state.userState));
                }
                // The args object already holds the exception, so clearing it here changes nothing
                // subscribers see.
                error = null;
            }
        }
        
        /// <summary>
        /// Runs the save counterpart of the lookup above with one parameter object instead of
        /// separate arguments, and reports a string result.
        /// </summary>
        private sealed class SaveCASFileDeleteState {
            public AddOnUtilitySrvClient client;
            /// <summary>
            /// Passed whole, as the only argument, on either path.
            /// </summary>
            public BelmeRa.Model.AddOnUtility.CASFileDeletionParamSC ssc;
            public object userState;
            
            internal void Run() {
                SaveCASFileDeleteResult completion = new SaveCASFileDeleteResult();
                completion.state = this;
                completion.error = null;
                completion.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Uses the same CASFileDeletionBLL class as the lookup, so both operations
                        // of this pair go through one business class.
                        completion.result = new BLL.AddOnUtility.CASFileDeletionBLL(client.CurrentUser).SaveCASFileDelete(ssc);
                    } else {
                        completion.result = client.SaveCASFileDelete(ssc);
                    }
                } catch (System.Exception e) {
                    // On failure result stays null, so a subscriber reading Result without
                    // checking Error gets null.
                    completion.error = e;
                }
                // Handlers run later on the dispatcher thread, after Run has already returned.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class SaveCASFileDeleteResult {
            public string result;
            public System.Exception error;
            public SaveCASFileDeleteState state;
            
            internal void RaiseCompleted() {
                // Raised through saveCASFileDeleteCompleted, a field separate from the lookup's
                // cASFileDeletionCompleted, so each operation has its own subscribers.
                if (state.client.saveCASFileDeleteCompleted != null) {
                    state.client.saveCASFileDeleteCompleted.Invoke(state.client, new SaveCASFileDeleteCompletedEventArgs(new object[] { result }, error, false, state.userState));
                }
                error = null;
            }
        }
        
        /// <summary>
        /// Same pattern for a details lookup that takes a single parameter object and yields a
        /// ServiceResponse.
        /// </summary>
        private sealed class GetResetScanInstructionDetailsState {
            public AddOnUtilitySrvClient client;
            public BelmeRa.Model.AddOnUtility.ResetScanInstructionSC sc;
            public object userState;
            
            internal void Run() {
                GetResetScanInstructionDetailsResult completion = new GetResetScanInstructionDetailsResult();
                completion.state = this;
                completion.error = null;
                completion.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Business-layer path through ResetScanInstructionBLL scoped to the
                        // client's CurrentUser.
                        completion.result = new BLL.AddOnUtility.ResetScanInstructionBLL(client.CurrentUser).GetResetScanInstructionDetails(sc);
                    } else {
                        // Used when either ModuleHelper flag is true.
                        completion.result = client.GetResetScanInstructionDetails(sc);
                    }
                } catch (System.Exception e) {
                    completion.error = e;
                }
                // Queued rather than invoked directly, so handlers run on the dispatcher thread.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class GetResetScanInstructionDetailsResult {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetResetScanInstructionDetailsState state;
            
            internal void RaiseCompleted() {
                // Raised through GetResetScanInstructionDetailsCompleted, with the ServiceResponse
                // as element 0 and the caller token as UserState.
                if (state.client.GetResetScanInstructionDetailsCompleted != null) {
                    state.client.GetResetScanInstructionDetailsCompleted.Invoke(state.client, new GetResetScanInstructionDetailsCompletedEventArgs(new object[] { result }, error, false, state.userState));
                }
                error = null;
            }
        }
        
        /// <summary>
        /// Save counterpart of the details lookup, taking a branch code and two client strings and
        /// reporting a string result.
        /// </summary>
        private sealed class SaveResetScanInstructionState {
            public AddOnUtilitySrvClient client;
            public int branchCode;
            public string fromClient;
            public string toClient;
            public object userState;
            
            internal void Run() {
                SaveResetScanInstructionResult completion = new SaveResetScanInstructionResult();
                completion.state = this;
                completion.error = null;
                completion.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Shares ResetScanInstructionBLL with the details lookup. The argument
                        // order branchCode, fromClient, toClient is the same as in the else
                        // branch, so swapping the two strings on one path alone would make the
                        // paths disagree.
                        completion.result = new BLL.AddOnUtility.ResetScanInstructionBLL(client.CurrentUser).SaveResetScanInstruction(branchCode, fromClient, toClient);
                    } else {
                        completion.result = client.SaveResetScanInstruction(branchCode, fromClient, toClient);
                    }
                } catch (System.Exception e) {
                    // The exception is kept for subscribers and result stays null.
                    completion.error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class SaveResetScanInstructionResult {
            public string result;
            public System.Exception error;
            public SaveResetScanInstructionState state;
            
            internal void RaiseCompleted() {
                // With no subscriber attached, the result and any captured exception are
                // discarded.
                if (state.client.SaveResetScanInstructionCompleted != null) {
                    state.client.SaveResetScanInstructionCompleted.Invoke(state.client, new SaveResetScanInstructionCompletedEventArgs(new object[] { result }, error, false, state.userState));
                }
                error = null;
            }
        }
    }
    
    /// <summary>
    /// Exposes element 0 of the results array as a ServiceResponse. The array is whatever the event
    /// raiser supplies, such as a one-element new object[] { result } as built by the
    /// RaiseCompleted methods above.
    /// </summary>
    public class GetChangeFeesDescriptionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Stored by reference, not copied, so later changes to the caller's array show through
        /// Result.
        /// </summary>
        private object[] results;
        
        public GetChangeFeesDescriptionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A null element yields null, a non-ServiceResponse element throws InvalidCastException,
        /// and an empty array throws IndexOutOfRangeException. The getter does not consult Error or
        /// Cancelled, so callers check Error first.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// String-result counterpart: Result casts element 0 to string, so a null element comes back as
    /// null.
    /// </summary>
    public class SaveChangeFeesDescriptionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveChangeFeesDescriptionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading Result does not rethrow a stored Error, so a failed call surfaces here as a null
        /// string, not as an exception.
        /// </summary>
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
    
    /// <summary>
    /// Result is element 0 cast to ServiceResponse, with the same cast and index rules as the other
    /// ServiceResponse args.
    /// </summary>
    public class GetSetAndRemoveFlagDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSetAndRemoveFlagDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// Result is element 0 as a string, unchecked against Error or Cancelled.
    /// </summary>
    public class SaveSetAndRemoveFlagDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveSetAndRemoveFlagDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
    
    /// <summary>
    /// Wraps the first results element as a ServiceResponse; the base class keeps error, cancelled
    /// and userState exactly as given.
    /// </summary>
    public class GetbatchDetailNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetbatchDetailNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// String-result args; an element of another type makes Result throw InvalidCastException.
    /// </summary>
    public class SaveInstructionDeleteDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveInstructionDeleteDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args built the same way as the others: the base takes error,
    /// cancelled and userState, and this class keeps only the array.
    /// </summary>
    public class GetJVSeriesComboCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetJVSeriesComboCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// Result returns element 0 as a ServiceResponse and ignores any further elements.
    /// </summary>
    public class ImportJVFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public ImportJVFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args; Result is read afresh from the stored array on each access.
    /// </summary>
    public class GetResetSignatureDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetResetSignatureDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// String-result args; Cancelled and UserState come from the base class unchanged.
    /// </summary>
    public class SaveResetSignatureDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveResetSignatureDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args; a null array makes Result throw NullReferenceException.
    /// </summary>
    public class GetDeleteBulkImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetDeleteBulkImportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// String-result args with the same single-element layout.
    /// </summary>
    public class SaveDeleteBulkImportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveDeleteBulkImportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
    
    /// <summary>
    /// String-result args; Result performs no check of its own on Error.
    /// </summary>
    public class SaveCashBankDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveCashBankDeleteCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args; Result casts element 0.
    /// </summary>
    public class ImportCashBankFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public ImportCashBankFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args; the cast of element 0 must match what the raiser placed there.
    /// </summary>
    public class GetClientListForPasswordGenerationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClientListForPasswordGenerationCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args following the same constructor shape as the rest.
    /// </summary>
    public class GeneratePasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GeneratePasswordCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args; Result reads element 0.
    /// </summary>
    public class GetChangeExeDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetChangeExeDateCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// String-result args; Result reads element 0.
    /// </summary>
    public class SaveChangeExeDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveChangeExeDateCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args; an empty results array makes Result throw.
    /// </summary>
    public class GetCBListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetCBListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args with the same unchecked cast of element 0.
    /// </summary>
    public class GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// String-result args; a null element is returned as null.
    /// </summary>
    public class DeleteDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public DeleteDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse-result args; element 0 is cast on each read of Result.
    /// </summary>
    public class GetBillDeleteDatecheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBillDeleteDatecheckCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return (BelmeRa.Model.ServiceResponse)results[0];
            }
        }
    }
    
    /// <summary>
    /// String-result args; as with the others, callers check Error before trusting Result.
    /// </summary>
    public class SaveBillDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveBillDeleteCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return (string)results[0];
            }
        }
    }
}
