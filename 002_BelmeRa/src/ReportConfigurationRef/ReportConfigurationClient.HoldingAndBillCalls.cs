/*
 * Client-side proxy calls to a report configuration service. Each call sends a byte array payload,
 * some with a report name or window type as well, and gets a byte array back. Every operation is
 * offered three ways: a blocking call forwarded to the channel, a Begin/End pair in the
 * asynchronous programming model, and an event-based Async method. The event-based path runs
 * through ClientBase.InvokeAsync, which calls an OnBegin adapter to unpack the argument array,
 * then an OnEnd adapter to pack the reply into an array, then an On...Completed callback that
 * raises the matching event. The adapter delegates are built on first use and kept in
 * per-operation fields.
 */
namespace BelmeRa.ReportConfigurationRef {
    
    
    public partial class ReportConfigurationClient : System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>, global::BelmeRa.ReportConfigurationRef.ReportConfiguration {
        
        /// <summary>
        /// This is the SendOrPostCallback that InvokeAsync posts once the call has ended. The state
        /// is the InvokeAsyncCompletedEventArgs built by ClientBase, which holds the result array
        /// from the OnEnd adapter, any captured exception, the cancelled flag and the caller's
        /// userState.
        /// </summary>
        private void OnInternalRejectionLettersConfigurationCompleted(object state) {
            // With no subscriber the outcome is dropped, including a failed call's exception,
            // because nothing here rethrows it.
            if ((this.internalRejectionLettersConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // The four values are copied into this operation's own args type. A failed service
                // call therefore reaches handlers as a non-null Error rather than as a thrown
                // exception.
                this.internalRejectionLettersConfigurationCompleted(this, new InternalRejectionLettersConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState. Handlers of overlapping calls started this way
        /// cannot tell them apart by state.
        /// </summary>
        public void InternalRejectionLettersConfigurationAsync(byte[] vInternalRejectionLettersParamSC, string vReportName) {
            this.InternalRejectionLettersConfigurationAsync(vInternalRejectionLettersParamSC, vReportName, null);
        }
        
        /// <summary>
        /// Starts the call without blocking the caller. The reply or failure comes back only
        /// through the completed event, not as a return value or exception from this method.
        /// </summary>
        public void InternalRejectionLettersConfigurationAsync(byte[] vInternalRejectionLettersParamSC, string vReportName, object userState) {
            // Each of the three delegates is created the first time this method runs and kept in
            // its field. Every later call reuses the same instances instead of allocating new
            // ones.
            if ((this.onBeginInternalRejectionLettersConfigurationDelegate == null)) {
                this.onBeginInternalRejectionLettersConfigurationDelegate = new BeginOperationDelegate(this.OnBeginInternalRejectionLettersConfiguration);
            }
            if ((this.onEndInternalRejectionLettersConfigurationDelegate == null)) {
                this.onEndInternalRejectionLettersConfigurationDelegate = new EndOperationDelegate(this.OnEndInternalRejectionLettersConfiguration);
            }
            if ((this.onInternalRejectionLettersConfigurationCompletedDelegate == null)) {
                this.onInternalRejectionLettersConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInternalRejectionLettersConfigurationCompleted);
            }
            // The order of this argument array is a contract with the OnBegin adapter, which reads
            // it by position. For example, (bytes, "X") arrives as inValues[0] = bytes and
            // inValues[1] = "X". If one side is reordered without the other, the casts there throw
            // InvalidCastException.
            base.InvokeAsync(this.onBeginInternalRejectionLettersConfigurationDelegate, new object[] {
                        vInternalRejectionLettersParamSC,
                        vReportName}, this.onEndInternalRejectionLettersConfigurationDelegate, this.onInternalRejectionLettersConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: the calling thread waits on the channel until the service returns the
        /// byte array reply. If the call faults, the exception propagates straight to the caller.
        /// </summary>
        public byte[] RTADestatSetupAndRejectionLetterReportConfiguration(byte[] vRptRTADestatLettersParamSC, string vReportName) {
            return base.Channel.RTADestatSetupAndRejectionLetterReportConfiguration(vRptRTADestatLettersParamSC, vReportName);
        }
        
        /// <summary>
        /// This is the Begin half of the asynchronous pattern. It is marked Advanced so that
        /// editors honouring EditorBrowsable hide it by default in favour of the Async method. The
        /// returned IAsyncResult must be handed to the matching End method to obtain the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRTADestatSetupAndRejectionLetterReportConfiguration(byte[] vRptRTADestatLettersParamSC, string vReportName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRTADestatSetupAndRejectionLetterReportConfiguration(vRptRTADestatLettersParamSC, vReportName, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply for an IAsyncResult from the Begin method. It waits if the call has
        /// not yet finished, and rethrows any fault raised by the service call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndRTADestatSetupAndRejectionLetterReportConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRTADestatSetupAndRejectionLetterReportConfiguration(result);
        }
        
        /// <summary>
        /// InvokeAsync adapter: takes the typed arguments back out of the object array built by the
        /// Async method, in the same positions. It then forwards them to the Begin method with the
        /// callback and state that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginRTADestatSetupAndRejectionLetterReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vRptRTADestatLettersParamSC = ((byte[])(inValues[0]));
            string vReportName = ((string)(inValues[1]));
            return this.BeginRTADestatSetupAndRejectionLetterReportConfiguration(vRptRTADestatLettersParamSC, vReportName, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync adapter: ends the call and wraps the single byte array reply in a
        /// one-element array, which becomes e.Results in the completed callback. If the End call
        /// throws, InvokeAsync records the exception as the error instead.
        /// </summary>
        private object[] OnEndRTADestatSetupAndRejectionLetterReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndRTADestatSetupAndRejectionLetterReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Follows the same completion path as the other operations. Nothing happens without a
        /// subscriber; otherwise the ClientBase args are unpacked and the event is raised with this
        /// operation's args type.
        /// </summary>
        private void OnRTADestatSetupAndRejectionLetterReportConfigurationCompleted(object state) {
            if ((this.rTADestatSetupAndRejectionLetterReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.rTADestatSetupAndRejectionLetterReportConfigurationCompleted(this, new RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates with a null userState, so handlers receive null in UserState.
        /// </summary>
        public void RTADestatSetupAndRejectionLetterReportConfigurationAsync(byte[] vRptRTADestatLettersParamSC, string vReportName) {
            this.RTADestatSetupAndRejectionLetterReportConfigurationAsync(vRptRTADestatLettersParamSC, vReportName, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns as soon as the call is started, and the result
        /// arrives later in the completed event.
        /// </summary>
        public void RTADestatSetupAndRejectionLetterReportConfigurationAsync(byte[] vRptRTADestatLettersParamSC, string vReportName, object userState) {
            // The delegates are created lazily once and kept for reuse by later calls of this
            // operation.
            if ((this.onBeginRTADestatSetupAndRejectionLetterReportConfigurationDelegate == null)) {
                this.onBeginRTADestatSetupAndRejectionLetterReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginRTADestatSetupAndRejectionLetterReportConfiguration);
            }
            if ((this.onEndRTADestatSetupAndRejectionLetterReportConfigurationDelegate == null)) {
                this.onEndRTADestatSetupAndRejectionLetterReportConfigurationDelegate = new EndOperationDelegate(this.OnEndRTADestatSetupAndRejectionLetterReportConfiguration);
            }
            if ((this.onRTADestatSetupAndRejectionLetterReportConfigurationCompletedDelegate == null)) {
                this.onRTADestatSetupAndRejectionLetterReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRTADestatSetupAndRejectionLetterReportConfigurationCompleted);
            }
            // The argument array must match the indexes read in
            // OnBeginRTADestatSetupAndRejectionLetterReportConfiguration: the byte array at 0 and
            // the report name at 1.
            base.InvokeAsync(this.onBeginRTADestatSetupAndRejectionLetterReportConfigurationDelegate, new object[] {
                        vRptRTADestatLettersParamSC,
                        vReportName}, this.onEndRTADestatSetupAndRejectionLetterReportConfigurationDelegate, this.onRTADestatSetupAndRejectionLetterReportConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with a byte array payload and a report name. It returns the service's byte
        /// array reply, or throws if the call fails.
        /// </summary>
        public byte[] DormantCommonDebitDISCloseNoteLetterConfiguration(byte[] vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName) {
            return base.Channel.DormantCommonDebitDISCloseNoteLetterConfiguration(vRptDormantCommonDebitDISCloseNoteLetterParamSC, vReportName);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern, hidden by default in editors that honour
        /// EditorBrowsable. Pair each call with
        /// EndDormantCommonDebitDISCloseNoteLetterConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDormantCommonDebitDISCloseNoteLetterConfiguration(byte[] vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDormantCommonDebitDISCloseNoteLetterConfiguration(vRptDormantCommonDebitDISCloseNoteLetterParamSC, vReportName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDormantCommonDebitDISCloseNoteLetterConfiguration(System.IAsyncResult result) {
            return base.Channel.EndDormantCommonDebitDISCloseNoteLetterConfiguration(result);
        }
        
        /// <summary>
        /// Reads the two arguments by position: index 0 is cast to byte[] and index 1 to string.
        /// This matches the array built in the Async overload.
        /// </summary>
        private System.IAsyncResult OnBeginDormantCommonDebitDISCloseNoteLetterConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vRptDormantCommonDebitDISCloseNoteLetterParamSC = ((byte[])(inValues[0]));
            string vReportName = ((string)(inValues[1]));
            return this.BeginDormantCommonDebitDISCloseNoteLetterConfiguration(vRptDormantCommonDebitDISCloseNoteLetterParamSC, vReportName, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the typed reply into the object array shape that EndOperationDelegate requires.
        /// The array has exactly one element.
        /// </summary>
        private object[] OnEndDormantCommonDebitDISCloseNoteLetterConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndDormantCommonDebitDISCloseNoteLetterConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the callback InvokeAsync posts after the call ends. Handlers read the
        /// outcome from the args rather than from a return value.
        /// </summary>
        private void OnDormantCommonDebitDISCloseNoteLetterConfigurationCompleted(object state) {
            if ((this.dormantCommonDebitDISCloseNoteLetterConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.dormantCommonDebitDISCloseNoteLetterConfigurationCompleted(this, new DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no userState.
        /// </summary>
        public void DormantCommonDebitDISCloseNoteLetterConfigurationAsync(byte[] vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName) {
            this.DormantCommonDebitDISCloseNoteLetterConfigurationAsync(vRptDormantCommonDebitDISCloseNoteLetterParamSC, vReportName, null);
        }
        
        /// <summary>
        /// Starts the call in the background. Each of the three delegates is created only if its
        /// field is still null.
        /// </summary>
        public void DormantCommonDebitDISCloseNoteLetterConfigurationAsync(byte[] vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName, object userState) {
            if ((this.onBeginDormantCommonDebitDISCloseNoteLetterConfigurationDelegate == null)) {
                this.onBeginDormantCommonDebitDISCloseNoteLetterConfigurationDelegate = new BeginOperationDelegate(this.OnBeginDormantCommonDebitDISCloseNoteLetterConfiguration);
            }
            if ((this.onEndDormantCommonDebitDISCloseNoteLetterConfigurationDelegate == null)) {
                this.onEndDormantCommonDebitDISCloseNoteLetterConfigurationDelegate = new EndOperationDelegate(this.OnEndDormantCommonDebitDISCloseNoteLetterConfiguration);
            }
            if ((this.onDormantCommonDebitDISCloseNoteLetterConfigurationCompletedDelegate == null)) {
                this.onDormantCommonDebitDISCloseNoteLetterConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDormantCommonDebitDISCloseNoteLetterConfigurationCompleted);
            }
            // The payload and report name are packed in the order
            // OnBeginDormantCommonDebitDISCloseNoteLetterConfiguration expects: byte array first,
            // then name.
            base.InvokeAsync(this.onBeginDormantCommonDebitDISCloseNoteLetterConfigurationDelegate, new object[] {
                        vRptDormantCommonDebitDISCloseNoteLetterParamSC,
                        vReportName}, this.onEndDormantCommonDebitDISCloseNoteLetterConfigurationDelegate, this.onDormantCommonDebitDISCloseNoteLetterConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-argument operation: the byte array payload is the whole request and the byte
        /// array reply is the whole response.
        /// </summary>
        public byte[] HoldingReportConfiguration(byte[] vHoldingSC) {
            return base.Channel.HoldingReportConfiguration(vHoldingSC);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern, hidden by default in editors. The IAsyncResult
        /// it returns is what EndHoldingReportConfiguration needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginHoldingReportConfiguration(byte[] vHoldingSC, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginHoldingReportConfiguration(vHoldingSC, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndHoldingReportConfiguration(System.IAsyncResult result) {
            return base.Channel.EndHoldingReportConfiguration(result);
        }
        
        /// <summary>
        /// Only one argument exists here, so the adapter reads index 0 alone. The Async method
        /// builds a one-element array to match.
        /// </summary>
        private System.IAsyncResult OnBeginHoldingReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vHoldingSC = ((byte[])(inValues[0]));
            return this.BeginHoldingReportConfiguration(vHoldingSC, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply as a one-element result array for the completed callback.
        /// </summary>
        private object[] OnEndHoldingReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndHoldingReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises holdingReportConfigurationCompleted if any handler is attached. Errors and
        /// cancellation travel in the args.
        /// </summary>
        private void OnHoldingReportConfigurationCompleted(object state) {
            if ((this.holdingReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.holdingReportConfigurationCompleted(this, new HoldingReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void HoldingReportConfigurationAsync(byte[] vHoldingSC) {
            this.HoldingReportConfigurationAsync(vHoldingSC, null);
        }
        
        /// <summary>
        /// Non-blocking entry point. The delegates are cached across calls after the first one.
        /// </summary>
        public void HoldingReportConfigurationAsync(byte[] vHoldingSC, object userState) {
            if ((this.onBeginHoldingReportConfigurationDelegate == null)) {
                this.onBeginHoldingReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginHoldingReportConfiguration);
            }
            if ((this.onEndHoldingReportConfigurationDelegate == null)) {
                this.onEndHoldingReportConfigurationDelegate = new EndOperationDelegate(this.OnEndHoldingReportConfiguration);
            }
            if ((this.onHoldingReportConfigurationCompletedDelegate == null)) {
                this.onHoldingReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHoldingReportConfigurationCompleted);
            }
            // The one-element array carries the payload to OnBeginHoldingReportConfiguration at
            // index 0.
            base.InvokeAsync(this.onBeginHoldingReportConfigurationDelegate, new object[] {
                        vHoldingSC}, this.onEndHoldingReportConfigurationDelegate, this.onHoldingReportConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that forwards the payload to the service and returns its reply unchanged.
        /// </summary>
        public byte[] GlobalBillReportConfiguration(byte[] vGlobalBillSC) {
            return base.Channel.GlobalBillReportConfiguration(vGlobalBillSC);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern for this operation. It must be paired with
        /// EndGlobalBillReportConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGlobalBillReportConfiguration(byte[] vGlobalBillSC, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGlobalBillReportConfiguration(vGlobalBillSC, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndGlobalBillReportConfiguration(System.IAsyncResult result) {
            return base.Channel.EndGlobalBillReportConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks the single byte array argument from index 0 before calling the Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginGlobalBillReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vGlobalBillSC = ((byte[])(inValues[0]));
            return this.BeginGlobalBillReportConfiguration(vGlobalBillSC, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply into the one-element array that InvokeAsync hands on as e.Results.
        /// </summary>
        private object[] OnEndGlobalBillReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndGlobalBillReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the global bill call. It is a no-op when the event has no
        /// subscribers.
        /// </summary>
        private void OnGlobalBillReportConfigurationCompleted(object state) {
            if ((this.globalBillReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.globalBillReportConfigurationCompleted(this, new GlobalBillReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GlobalBillReportConfigurationAsync(byte[] vGlobalBillSC) {
            this.GlobalBillReportConfigurationAsync(vGlobalBillSC, null);
        }
        
        /// <summary>
        /// Starts the call asynchronously; its outcome arrives only in
        /// globalBillReportConfigurationCompleted.
        /// </summary>
        public void GlobalBillReportConfigurationAsync(byte[] vGlobalBillSC, object userState) {
            if ((this.onBeginGlobalBillReportConfigurationDelegate == null)) {
                this.onBeginGlobalBillReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginGlobalBillReportConfiguration);
            }
            if ((this.onEndGlobalBillReportConfigurationDelegate == null)) {
                this.onEndGlobalBillReportConfigurationDelegate = new EndOperationDelegate(this.OnEndGlobalBillReportConfiguration);
            }
            if ((this.onGlobalBillReportConfigurationCompletedDelegate == null)) {
                this.onGlobalBillReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGlobalBillReportConfigurationCompleted);
            }
            // The payload goes at index 0, the only position OnBeginGlobalBillReportConfiguration
            // reads.
            base.InvokeAsync(this.onBeginGlobalBillReportConfigurationDelegate, new object[] {
                        vGlobalBillSC}, this.onEndGlobalBillReportConfigurationDelegate, this.onGlobalBillReportConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// The parameter has the same name as in the global bill call, but this method targets a
        /// separate service operation. It also has its own delegates, event and args type.
        /// </summary>
        public byte[] CombinedBillReportConfiguration(byte[] vGlobalBillSC)
        {
            return base.Channel.CombinedBillReportConfiguration(vGlobalBillSC);
        }

        /// <summary>
        /// Begin half of the asynchronous pattern for the combined bill operation, hidden by
        /// default in editors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCombinedBillReportConfiguration(byte[] vGlobalBillSC, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCombinedBillReportConfiguration(vGlobalBillSC, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply for a combined bill call started with the Begin method, and rethrows
        /// its fault if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndCombinedBillReportConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndCombinedBillReportConfiguration(result);
        }

        /// <summary>
        /// Reads the payload from index 0 of the array built by
        /// CombinedBillReportConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCombinedBillReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            byte[] vGlobalBillSC = ((byte[])(inValues[0]));
            return this.BeginCombinedBillReportConfiguration(vGlobalBillSC, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply in a one-element array for the completed callback.
        /// </summary>
        private object[] OnEndCombinedBillReportConfiguration(System.IAsyncResult result)
        {
            byte[] retVal = this.EndCombinedBillReportConfiguration(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises combinedBillReportConfigurationCompleted, not the global bill event, so handlers
        /// must subscribe to this one to see combined bill results.
        /// </summary>
        private void OnCombinedBillReportConfigurationCompleted(object state)
        {
            if ((this.combinedBillReportConfigurationCompleted != null))
            {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.combinedBillReportConfigurationCompleted(this, new CombinedBillReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CombinedBillReportConfigurationAsync(byte[] vGlobalBillSC)
        {
            this.CombinedBillReportConfigurationAsync(vGlobalBillSC, null);
        }

        /// <summary>
        /// Event-based entry point for the combined bill operation. It creates its three delegates
        /// on first use and reuses them afterwards.
        /// </summary>
        public void CombinedBillReportConfigurationAsync(byte[] vGlobalBillSC, object userState)
        {
            if ((this.onBeginCombinedBillReportConfigurationDelegate == null))
            {
                this.onBeginCombinedBillReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginCombinedBillReportConfiguration);
            }
            if ((this.onEndCombinedBillReportConfigurationDelegate == null))
            {
                this.onEndCombinedBillReportConfigurationDelegate = new EndOperationDelegate(this.OnEndCombinedBillReportConfiguration);
            }
            if ((this.onCombinedBillReportConfigurationCompletedDelegate == null))
            {
                this.onCombinedBillReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCombinedBillReportConfigurationCompleted);
            }
            // Passes the combined bill adapters, not the global bill ones. Mixing them would route
            // the call to the wrong service operation or the wrong event.
            base.InvokeAsync(this.onBeginCombinedBillReportConfigurationDelegate, new object[] {
                        vGlobalBillSC}, this.onEndCombinedBillReportConfigurationDelegate, this.onCombinedBillReportConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with a byte array payload, returning the service's byte array reply.
        /// </summary>
        public byte[] FinancialStatementConfiguration(byte[] vFinancialSC) {
            return base.Channel.FinancialStatementConfiguration(vFinancialSC);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern, hidden by default in editors. Complete it with
        /// EndFinancialStatementConfiguration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFinancialStatementConfiguration(byte[] vFinancialSC, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFinancialStatementConfiguration(vFinancialSC, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndFinancialStatementConfiguration(System.IAsyncResult result) {
            return base.Channel.EndFinancialStatementConfiguration(result);
        }
        
        /// <summary>
        /// Casts index 0 back to byte[] and starts the call through the Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginFinancialStatementConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vFinancialSC = ((byte[])(inValues[0]));
            return this.BeginFinancialStatementConfiguration(vFinancialSC, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply as the one element of the result array.
        /// </summary>
        private object[] OnEndFinancialStatementConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndFinancialStatementConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler: unpacks the ClientBase args and raises
        /// financialStatementConfigurationCompleted if it has subscribers.
        /// </summary>
        private void OnFinancialStatementConfigurationCompleted(object state) {
            if ((this.financialStatementConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.financialStatementConfigurationCompleted(this, new FinancialStatementConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void FinancialStatementConfigurationAsync(byte[] vFinancialSC) {
            this.FinancialStatementConfigurationAsync(vFinancialSC, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The delegates are cached after the first call.
        /// </summary>
        public void FinancialStatementConfigurationAsync(byte[] vFinancialSC, object userState) {
            if ((this.onBeginFinancialStatementConfigurationDelegate == null)) {
                this.onBeginFinancialStatementConfigurationDelegate = new BeginOperationDelegate(this.OnBeginFinancialStatementConfiguration);
            }
            if ((this.onEndFinancialStatementConfigurationDelegate == null)) {
                this.onEndFinancialStatementConfigurationDelegate = new EndOperationDelegate(this.OnEndFinancialStatementConfiguration);
            }
            if ((this.onFinancialStatementConfigurationCompletedDelegate == null)) {
                this.onFinancialStatementConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFinancialStatementConfigurationCompleted);
            }
            // The one-element argument array matches the single read at index 0 in
            // OnBeginFinancialStatementConfiguration.
            base.InvokeAsync(this.onBeginFinancialStatementConfigurationDelegate, new object[] {
                        vFinancialSC}, this.onEndFinancialStatementConfigurationDelegate, this.onFinancialStatementConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call forwarded directly to the channel. A service fault surfaces here as an
        /// exception.
        /// </summary>
        public byte[] TransactionReportConfiguration(byte[] vTransactionSC) {
            return base.Channel.TransactionReportConfiguration(vTransactionSC);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern for transactions, hidden by default in editors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTransactionReportConfiguration(byte[] vTransactionSC, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTransactionReportConfiguration(vTransactionSC, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndTransactionReportConfiguration(System.IAsyncResult result) {
            return base.Channel.EndTransactionReportConfiguration(result);
        }
        
        /// <summary>
        /// Reads the single payload argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginTransactionReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vTransactionSC = ((byte[])(inValues[0]));
            return this.BeginTransactionReportConfiguration(vTransactionSC, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndTransactionReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndTransactionReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises transactionReportConfigurationCompleted with the outcome, or does nothing if no
        /// handler is attached.
        /// </summary>
        private void OnTransactionReportConfigurationCompleted(object state) {
            if ((this.transactionReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.transactionReportConfigurationCompleted(this, new TransactionReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void TransactionReportConfigurationAsync(byte[] vTransactionSC) {
            this.TransactionReportConfigurationAsync(vTransactionSC, null);
        }
        
        /// <summary>
        /// Event-based entry point. The delegate fields are filled on first use and kept.
        /// </summary>
        public void TransactionReportConfigurationAsync(byte[] vTransactionSC, object userState) {
            if ((this.onBeginTransactionReportConfigurationDelegate == null)) {
                this.onBeginTransactionReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginTransactionReportConfiguration);
            }
            if ((this.onEndTransactionReportConfigurationDelegate == null)) {
                this.onEndTransactionReportConfigurationDelegate = new EndOperationDelegate(this.OnEndTransactionReportConfiguration);
            }
            if ((this.onTransactionReportConfigurationCompletedDelegate == null)) {
                this.onTransactionReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransactionReportConfigurationCompleted);
            }
            // The payload is placed at index 0 for OnBeginTransactionReportConfiguration.
            base.InvokeAsync(this.onBeginTransactionReportConfigurationDelegate, new object[] {
                        vTransactionSC}, this.onEndTransactionReportConfigurationDelegate, this.onTransactionReportConfigurationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three-argument operation: a byte array payload, a WindowType value and a report name,
        /// forwarded in that order to the channel.
        /// </summary>
        public byte[] BranchFamilyHoldingReportConfiguration(byte[] vIsinBranchFamilyHoldParamSC, WindowType vWindowType, string vReportName) {
            return base.Channel.BranchFamilyHoldingReportConfiguration(vIsinBranchFamilyHoldParamSC, vWindowType, vReportName);
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern, with the same three arguments plus callback and
        /// state. It is hidden by default in editors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBranchFamilyHoldingReportConfiguration(byte[] vIsinBranchFamilyHoldParamSC, WindowType vWindowType, string vReportName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBranchFamilyHoldingReportConfiguration(vIsinBranchFamilyHoldParamSC, vWindowType, vReportName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndBranchFamilyHoldingReportConfiguration(System.IAsyncResult result) {
            return base.Channel.EndBranchFamilyHoldingReportConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks three positions: 0 as byte[], 1 as WindowType and 2 as string. The order must
        /// match the argument array given to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginBranchFamilyHoldingReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vIsinBranchFamilyHoldParamSC = ((byte[])(inValues[0]));
            // The WindowType arrives boxed in the object array, and this cast unboxes it. A value
            // of another type at index 1 would throw InvalidCastException.
            WindowType vWindowType = ((WindowType)(inValues[1]));
            string vReportName = ((string)(inValues[2]));
            return this.BeginBranchFamilyHoldingReportConfiguration(vIsinBranchFamilyHoldParamSC, vWindowType, vReportName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single byte array reply in a one-element result array.
        /// </summary>
        private object[] OnEndBranchFamilyHoldingReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndBranchFamilyHoldingReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the callback InvokeAsync posts when the branch family holding call ends.
        /// </summary>
        private void OnBranchFamilyHoldingReportConfigurationCompleted(object state) {
            if ((this.branchFamilyHoldingReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // The outcome reaches subscribers as
                // BranchFamilyHoldingReportConfigurationCompletedEventArgs, carrying the results,
                // error, cancelled flag and user state.
                this.branchFamilyHoldingReportConfigurationCompleted(this, new BranchFamilyHoldingReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
