/*
 * Wraps nine operations of the AddOnUtilitySrv service contract in an event-based asynchronous
 * pattern built on the channel's Begin/End method pairs. The operations cover the fees description
 * lookup and save, the set and remove flag lookup and save, the batch number lookup and
 * instruction delete save, and the JV series lookup and JV file import. Each XxxAsync method hands
 * a delegate to backgroundWorker.Task. Inside that delegate it creates an AsyncOperation and
 * issues the Begin call with a callback. The callback calls the matching End and packs either the
 * reply or the caught exception into an internal event-args object. It then posts that object back
 * through the AsyncOperation, where the matching public Completed event is raised with Results,
 * Error, Cancelled and UserState. Results reach the caller only through these events, and the same
 * event fires for every call of its method, so userState is what tells overlapping calls apart.
 */
namespace BelmeRa.AddOnUtilityRef {
    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<AddOnUtilitySrv>, AddOnUtilitySrv {
        
        /// <remarks/>
        public event System.EventHandler<GetSettlementDetailsCompletedEventArgs> GetSettlementDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetAMCDetailsCompletedEventArgs> GetAMCDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetReportInfoForAuthorisedSignCompletedEventArgs> GetReportInfoForAuthorisedSignCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveAuthorisedSignatureCompletedEventArgs> SaveAuthorisedSignatureCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetIntrestCalculationCompletedEventArgs> GetIntrestCalculationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetIntrestCalculationDetailsCompletedEventArgs> GetIntrestCalculationDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetDataForRemoveInactiveClientCompletedEventArgs> GetDataForRemoveInactiveClientCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveRemoveInactiveClientCompletedEventArgs> SaveRemoveInactiveClientCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMarginBatchDetailNoCompletedEventArgs> GetMarginBatchDetailNoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveMarginInstructionDeleteDetailsCompletedEventArgs> SaveMarginInstructionDeleteDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetMTFBatchDetailNoCompletedEventArgs> GetMTFBatchDetailNoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveMTFInstructionDeleteDetailsCompletedEventArgs> SaveMTFInstructionDeleteDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetResetScanInstructionDetailsCompletedEventArgs> GetResetScanInstructionDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<SaveResetScanInstructionCompletedEventArgs> SaveResetScanInstructionCompleted;
        
        /// <remarks/>
        public void GetChangeFeesDescriptionDetailsAsync(object userState = null) {
            // The whole request is handed to backgroundWorker.Task as a delegate. The method
            // returns without waiting, and the outcome is reported only through
            // GetChangeFeesDescriptionDetailsCompleted.
            this.backgroundWorker.Task(delegate
{
                // CreateOperation captures the SynchronizationContext that is current when this
                // delegate runs, and the completion is later posted there. userState is stored on
                // the operation and is also placed in each event-args object below.
                System.ComponentModel.AsyncOperation asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(userState);
                // Begin starts the call with no parameters and returns at once, and the callback
                // runs when the reply or a failure arrives. The trailing null is the Begin state
                // object, which goes unused because userState travels through the closure instead.
                base.Channel.BeginGetChangeFeesDescriptionDetails(delegate (System.IAsyncResult asyncResult) {
                    AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetChangeFeesDescriptionDetails_CompletedEventArgs args;
                    try {
                        // End must be called with the same asyncResult to get the reply. Faults,
                        // timeouts and communication errors from the exchange surface here as
                        // exceptions.
                        object result = base.Channel.EndGetChangeFeesDescriptionDetails(asyncResult);
                        // The single reply is wrapped in a one-element array, so handlers find it
                        // at Results index 0. On this path Error is null and Cancelled is false.
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetChangeFeesDescriptionDetails_CompletedEventArgs(new object[] {
                                        result}, null, false, userState);
                    }
                    catch (System.Exception e) {
                        // On failure Results is null and the exception is kept as Error, so it
                        // does not escape the callback. Cancelled is false here as well, since
                        // nothing in this method can cancel a call.
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetChangeFeesDescriptionDetails_CompletedEventArgs(null, e, false, userState);
                    }
                    // PostOperationCompleted sends the delegate, with args, to the captured
                    // context and ends the operation. It is therefore called exactly once per
                    // call, because a second post on the same AsyncOperation throws.
                    asyncOperation.PostOperationCompleted(delegate(object e) {
                        AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetChangeFeesDescriptionDetails_CompletedEventArgs eStar = ((AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetChangeFeesDescriptionDetails_CompletedEventArgs)(e));
                        // The internal args are turned into the public event args using the same
                        // four values. If no handler is attached, the null-conditional call does
                        // nothing and the reply is discarded, so handlers must be attached before
                        // the call completes.
                        this.GetChangeFeesDescriptionDetailsCompleted?.Invoke(this, new GetChangeFeesDescriptionDetailsCompletedEventArgs(eStar.Results, eStar.Error, eStar.Cancelled, eStar.UserState));
                    }, args);
                }, null);
            });
        }
        
        /// <remarks/>
        public void SaveChangeFeesDescriptionDetailsAsync(string vCFileName, string vCUact, object userState = null) {
            // This follows the same flow as GetChangeFeesDescriptionDetailsAsync, with vCFileName
            // and vCUact forwarded unchanged. Neither string is checked here, so null or empty
            // values reach the service as given.
            this.backgroundWorker.Task(delegate
{
                System.ComponentModel.AsyncOperation asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(userState);
                // Both strings are captured by the closure, and since strings are immutable the
                // values sent are the ones given at the call.
                base.Channel.BeginSaveChangeFeesDescriptionDetails(vCFileName, vCUact, delegate (System.IAsyncResult asyncResult) {
                    AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetails_CompletedEventArgs args;
                    try {
                        object result = base.Channel.EndSaveChangeFeesDescriptionDetails(asyncResult);
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetails_CompletedEventArgs(new object[] {
                                        result}, null, false, userState);
                    }
                    catch (System.Exception e) {
                        // A failed save is reported through
                        // SaveChangeFeesDescriptionDetailsCompleted with Error set and Results
                        // null. A handler therefore checks Error before reading Results.
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetails_CompletedEventArgs(null, e, false, userState);
                    }
                    asyncOperation.PostOperationCompleted(delegate(object e) {
                        AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetails_CompletedEventArgs eStar = ((AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveChangeFeesDescriptionDetails_CompletedEventArgs)(e));
                        // The event is raised on the context captured by CreateOperation, not on
                        // the thread that ran the End call.
                        this.SaveChangeFeesDescriptionDetailsCompleted?.Invoke(this, new SaveChangeFeesDescriptionDetailsCompletedEventArgs(eStar.Results, eStar.Error, eStar.Cancelled, eStar.UserState));
                    }, args);
                }, null);
            });
        }
        
        /// <remarks/>
        public void GetSetAndRemoveFlagDetailsAsync(int vNFIRMNUMBER, string VCSETFLAG, string vWindowType, object userState = null) {
            // This works like the other methods, but takes a firm number, a flag string and a
            // window type string as separate arguments.
            this.backgroundWorker.Task(delegate
{
                System.ComponentModel.AsyncOperation asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(userState);
                // The three values are forwarded in the contract's order. VCSETFLAG and
                // vWindowType are both strings, so swapping them would still compile but would
                // send the wrong values.
                base.Channel.BeginGetSetAndRemoveFlagDetails(vNFIRMNUMBER, VCSETFLAG, vWindowType, delegate (System.IAsyncResult asyncResult) {
                    AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetSetAndRemoveFlagDetails_CompletedEventArgs args;
                    try {
                        // The reply is held only as object, so the event args carry it untyped.
                        object result = base.Channel.EndGetSetAndRemoveFlagDetails(asyncResult);
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetSetAndRemoveFlagDetails_CompletedEventArgs(new object[] {
                                        result}, null, false, userState);
                    }
                    catch (System.Exception e) {
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetSetAndRemoveFlagDetails_CompletedEventArgs(null, e, false, userState);
                    }
                    asyncOperation.PostOperationCompleted(delegate(object e) {
                        AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetSetAndRemoveFlagDetails_CompletedEventArgs eStar = ((AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetSetAndRemoveFlagDetails_CompletedEventArgs)(e));
                        // eStar.UserState is the userState given at the call. It lets a handler
                        // match this event to its request when several flag lookups overlap.
                        this.GetSetAndRemoveFlagDetailsCompleted?.Invoke(this, new GetSetAndRemoveFlagDetailsCompletedEventArgs(eStar.Results, eStar.Error, eStar.Cancelled, eStar.UserState));
                    }, args);
                }, null);
            });
        }
        
        /// <remarks/>
        public void SaveSetAndRemoveFlagDetailsAsync(BelmeRa.Model.ServiceRequest vSetAndRemoveFlagSCParam, object userState = null) {
            // The request is sent as a single BelmeRa.Model.ServiceRequest object, and this method
            // neither reads nor adds any of its fields.
            this.backgroundWorker.Task(delegate
{
                System.ComponentModel.AsyncOperation asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(userState);
                // Unlike the flag lookup above, no firm number or flag is passed separately;
                // everything the save needs travels inside vSetAndRemoveFlagSCParam.
                base.Channel.BeginSaveSetAndRemoveFlagDetails(vSetAndRemoveFlagSCParam, delegate (System.IAsyncResult asyncResult) {
                    AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetails_CompletedEventArgs args;
                    try {
                        object result = base.Channel.EndSaveSetAndRemoveFlagDetails(asyncResult);
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetails_CompletedEventArgs(new object[] {
                                        result}, null, false, userState);
                    }
                    catch (System.Exception e) {
                        // A service fault and a local failure in End are reported the same way, as
                        // Error on SaveSetAndRemoveFlagDetailsCompleted.
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetails_CompletedEventArgs(null, e, false, userState);
                    }
                    asyncOperation.PostOperationCompleted(delegate(object e) {
                        AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetails_CompletedEventArgs eStar = ((AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveSetAndRemoveFlagDetails_CompletedEventArgs)(e));
                        this.SaveSetAndRemoveFlagDetailsCompleted?.Invoke(this, new SaveSetAndRemoveFlagDetailsCompletedEventArgs(eStar.Results, eStar.Error, eStar.Cancelled, eStar.UserState));
                    }, args);
                }, null);
            });
        }
        
        /// <remarks/>
        public void GetbatchDetailNoAsync(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, object userState = null) {
            // Sends the whole vImportedfromJallaLorDetailSC object to GetbatchDetailNo, and the
            // outcome arrives on GetbatchDetailNoCompleted.
            this.backgroundWorker.Task(delegate
{
                System.ComponentModel.AsyncOperation asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(userState);
                // vImportedfromJallaLorDetailSC is captured by reference, so changes made after
                // calling but before this line runs are included.
                base.Channel.BeginGetbatchDetailNo(vImportedfromJallaLorDetailSC, delegate (System.IAsyncResult asyncResult) {
                    AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetbatchDetailNo_CompletedEventArgs args;
                    try {
                        // The catch below accepts every exception type. Even errors unrelated to
                        // communication become an Error value instead of being rethrown.
                        object result = base.Channel.EndGetbatchDetailNo(asyncResult);
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetbatchDetailNo_CompletedEventArgs(new object[] {
                                        result}, null, false, userState);
                    }
                    catch (System.Exception e) {
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetbatchDetailNo_CompletedEventArgs(null, e, false, userState);
                    }
                    asyncOperation.PostOperationCompleted(delegate(object e) {
                        AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetbatchDetailNo_CompletedEventArgs eStar = ((AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetbatchDetailNo_CompletedEventArgs)(e));
                        // Handlers attached to GetbatchDetailNoCompleted see calls from every
                        // GetbatchDetailNoAsync call on this client and need userState to tell
                        // them apart.
                        this.GetbatchDetailNoCompleted?.Invoke(this, new GetbatchDetailNoCompletedEventArgs(eStar.Results, eStar.Error, eStar.Cancelled, eStar.UserState));
                    }, args);
                }, null);
            });
        }
        
        /// <remarks/>
        public void SaveInstructionDeleteDetailsAsync(BelmeRa.Model.AddOnUtility.ImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, string vCUact, object userState = null) {
            // This takes the same search object type as GetbatchDetailNoAsync, plus vCUact. The
            // two calls are independent and their completions may arrive in either order. A caller
            // that needs the batch number first has to wait for GetbatchDetailNoCompleted before
            // calling this method.
            this.backgroundWorker.Task(delegate
{
                System.ComponentModel.AsyncOperation asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(userState);
                // This call shares the vImportedfromJallaLorDetailSC type with
                // GetbatchDetailNoAsync. Reusing one instance for both calls while either is
                // pending means both send its state at the time their Begin runs.
                base.Channel.BeginSaveInstructionDeleteDetails(vImportedfromJallaLorDetailSC, vCUact, delegate (System.IAsyncResult asyncResult) {
                    AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveInstructionDeleteDetails_CompletedEventArgs args;
                    try {
                        object result = base.Channel.EndSaveInstructionDeleteDetails(asyncResult);
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveInstructionDeleteDetails_CompletedEventArgs(new object[] {
                                        result}, null, false, userState);
                    }
                    catch (System.Exception e) {
                        // When End throws, no partial result is kept, and Results stays null even
                        // if the service did part of the work.
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveInstructionDeleteDetails_CompletedEventArgs(null, e, false, userState);
                    }
                    asyncOperation.PostOperationCompleted(delegate(object e) {
                        AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveInstructionDeleteDetails_CompletedEventArgs eStar = ((AddOnUtilitySrvClient.AddOnUtilitySrvClient_SaveInstructionDeleteDetails_CompletedEventArgs)(e));
                        // SaveInstructionDeleteDetailsCompleted is raised once per call, with
                        // either a result or an error but not both.
                        this.SaveInstructionDeleteDetailsCompleted?.Invoke(this, new SaveInstructionDeleteDetailsCompletedEventArgs(eStar.Results, eStar.Error, eStar.Cancelled, eStar.UserState));
                    }, args);
                }, null);
            });
        }
        
        /// <remarks/>
        public void GetJVSeriesComboAsync(int vFirmnumber, string vOption, string vFinYear, object userState = null) {
            // vFirmnumber, vOption and vFinYear are passed through as given. No range or format
            // check is made on the firm number or the financial year here.
            this.backgroundWorker.Task(delegate
{
                System.ComponentModel.AsyncOperation asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(userState);
                base.Channel.BeginGetJVSeriesCombo(vFirmnumber, vOption, vFinYear, delegate (System.IAsyncResult asyncResult) {
                    AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetJVSeriesCombo_CompletedEventArgs args;
                    try {
                        // The reply is returned as object and wrapped below, just as in the other
                        // methods.
                        object result = base.Channel.EndGetJVSeriesCombo(asyncResult);
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetJVSeriesCombo_CompletedEventArgs(new object[] {
                                        result}, null, false, userState);
                    }
                    catch (System.Exception e) {
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetJVSeriesCombo_CompletedEventArgs(null, e, false, userState);
                    }
                    asyncOperation.PostOperationCompleted(delegate(object e) {
                        AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetJVSeriesCombo_CompletedEventArgs eStar = ((AddOnUtilitySrvClient.AddOnUtilitySrvClient_GetJVSeriesCombo_CompletedEventArgs)(e));
                        // The reply reaches handlers only as Results index 0 of
                        // GetJVSeriesComboCompletedEventArgs.
                        this.GetJVSeriesComboCompleted?.Invoke(this, new GetJVSeriesComboCompletedEventArgs(eStar.Results, eStar.Error, eStar.Cancelled, eStar.UserState));
                    }, args);
                }, null);
            });
        }
        
        /// <remarks/>
        public void ImportJVFileAsync(string vJVSeries, string vJVNumber, string vImportFormat, BelmeRa.Model.AddOnUtility.BulkJVImportParam vBulkJVImportParam, object userState = null) {
            // Four values are sent: the series, number and import format strings, and the
            // vBulkJVImportParam object. The method itself reads none of them.
            this.backgroundWorker.Task(delegate
{
                System.ComponentModel.AsyncOperation asyncOperation = System.ComponentModel.AsyncOperationManager.CreateOperation(userState);
                // vBulkJVImportParam is captured by reference, so any change made to it before
                // this Begin runs is part of what is sent.
                base.Channel.BeginImportJVFile(vJVSeries, vJVNumber, vImportFormat, vBulkJVImportParam, delegate (System.IAsyncResult asyncResult) {
                    AddOnUtilitySrvClient.AddOnUtilitySrvClient_ImportJVFile_CompletedEventArgs args;
                    try {
                        object result = base.Channel.EndImportJVFile(asyncResult);
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_ImportJVFile_CompletedEventArgs(new object[] {
                                        result}, null, false, userState);
                    }
                    catch (System.Exception e) {
                        // A failed import, whether the service rejected it or it was lost in
                        // transport, comes back only as Error on the completion event. The End
                        // failure is not thrown to the caller of ImportJVFileAsync.
                        args = new AddOnUtilitySrvClient.AddOnUtilitySrvClient_ImportJVFile_CompletedEventArgs(null, e, false, userState);
                    }
                    asyncOperation.PostOperationCompleted(delegate(object e) {
                        AddOnUtilitySrvClient.AddOnUtilitySrvClient_ImportJVFile_CompletedEventArgs eStar = ((AddOnUtilitySrvClient.AddOnUtilitySrvClient_ImportJVFile_CompletedEventArgs)(e));
                        // The event raised here is importJVFileCompleted, and its handlers receive
                        // ImportJVFileCompletedEventArgs built from the same four values.
                        this.importJVFileCompleted?.Invoke(this, new ImportJVFileCompletedEventArgs(eStar.Results, eStar.Error, eStar.Cancelled, eStar.UserState));
                    }, args);
                }, null);
            });
        }
    }
}
