/*
 * Forwards report-configuration requests to a WCF service through the channel that ClientBase
 * manages. Each operation takes a byte array, some also take a report name string, and each
 * returns a byte array. Operations can be called in three ways: a blocking call straight on the
 * channel, a Begin/End pair for the IAsyncResult pattern, or an event-based Async method. The
 * Async path goes through ClientBase.InvokeAsync, which calls a private OnBegin adapter with the
 * packed arguments and then an OnEnd adapter that wraps the reply in an object array. It then
 * posts a completion callback, and that callback raises the operation's Completed event. The only
 * state kept here is one cached SendOrPostCallback per operation, created on its first Async call,
 * plus the Completed event fields, which callers must subscribe to before calling.
 */
namespace BelmeRa.ReportConfigurationRef {
    public partial class ReportConfigurationClient : System.ServiceModel.ClientBase<ReportConfiguration>, ReportConfiguration {
        
        /// <remarks/>
        public void RTADematRejLetReportConfigurationAsync(byte[] vRptRTADematRejLetSC) {
            // Passes a null user state, so a completion handler cannot tell overlapping calls
            // apart by UserState. When several requests may be in flight at once, use the overload
            // that takes userState.
            this.RTADematRejLetReportConfigurationAsync(vRptRTADematRejLetSC, null);
        }
        
        /// <remarks/>
        public void RTADematRejLetReportConfigurationAsync(byte[] vRptRTADematRejLetSC, object userState) {
            // The completion callback is built once per client and kept in a field, so every later
            // call of this method reuses the same delegate instead of allocating a new one.
            if ((this.onRTADematRejLetReportConfigurationCompletedDelegate == null)) {
                this.onRTADematRejLetReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRTADematRejLetReportConfigurationCompleted);
            }
            // InvokeAsync returns at once. It starts the call through the begin adapter with the
            // argument array. When the reply arrives it calls the end adapter and posts the cached
            // callback with userState, through the synchronization context captured when
            // InvokeAsync was called.
            base.InvokeAsync(new System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate(this.OnBeginRTADematRejLetReportConfiguration), new object[] {
                        vRptRTADematRejLetSC}, new System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate(this.OnEndRTADematRejLetReportConfiguration), this.onRTADematRejLetReportConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] DematClientRejectionReportConfiguration(byte[] vRptDematClientRejectionSC) {
            // Blocks the calling thread until the service replies. The channel is opened on first
            // use, and a service fault or communication failure is thrown here as an exception
            // rather than returned.
            return base.Channel.DematClientRejectionReportConfiguration(vRptDematClientRejectionSC);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDematClientRejectionReportConfiguration(byte[] vRptDematClientRejectionSC, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking. The callback runs when the reply is ready, and
            // asyncState travels on the returned IAsyncResult. That result must later be passed to
            // the matching End method to obtain the reply bytes.
            return base.Channel.BeginDematClientRejectionReportConfiguration(vRptDematClientRejectionSC, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDematClientRejectionReportConfiguration(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. It waits if the
            // operation has not finished yet, and any failure of the call is thrown from here.
            return base.Channel.EndDematClientRejectionReportConfiguration(result);
        }
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync. It receives the arguments as the object array built
        /// in the Async method and must read them at the same positions where they were packed.
        /// </summary>
        private System.IAsyncResult OnBeginDematClientRejectionReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the request bytes. A value of another type in that slot would make
            // this cast throw InvalidCastException, so the packing order in the Async method must
            // stay in step with this line.
            byte[] vRptDematClientRejectionSC = ((byte[])(inValues[0]));
            return this.BeginDematClientRejectionReportConfiguration(vRptDematClientRejectionSC, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter handed to InvokeAsync. It finishes the call and returns the reply as an
        /// object array, the form InvokeAsync stores as Results on the completion arguments.
        /// </summary>
        private object[] OnEndDematClientRejectionReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndDematClientRejectionReportConfiguration(result);
            // Exactly one element, the reply bytes at index 0, so Results in the completion
            // handler has length 1 on success.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted callback after InvokeAsync finishes. The state argument is the
        /// InvokeAsyncCompletedEventArgs that carries the results, any error, the cancellation flag
        /// and the caller's user state.
        /// </summary>
        private void OnDematClientRejectionReportConfigurationOperationCompleted(object state) {
            // With no subscriber, the outcome of the call, including any Error, is dropped without
            // notice. Handlers must be attached before calling the Async method.
            if ((this.DematClientRejectionReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the generic arguments into this operation's own event args. A failed
                // call reaches the handler through Error instead of being thrown to the caller of
                // the Async method.
                this.DematClientRejectionReportConfigurationCompleted(this, new DematClientRejectionReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DematClientRejectionReportConfigurationAsync(byte[] vRptDematClientRejectionSC) {
            // Same as the other single-argument overloads: the user state is null, so concurrent
            // calls share one indistinguishable completion.
            this.DematClientRejectionReportConfigurationAsync(vRptDematClientRejectionSC, null);
        }
        
        /// <remarks/>
        public void DematClientRejectionReportConfigurationAsync(byte[] vRptDematClientRejectionSC, object userState) {
            // Lazily creates and caches the callback that raises
            // DematClientRejectionReportConfigurationCompleted. The delegate is reused on later
            // calls.
            if ((this.onDematClientRejectionReportConfigurationCompletedDelegate == null)) {
                this.onDematClientRejectionReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDematClientRejectionReportConfigurationOperationCompleted);
            }
            // The one-element array is what OnBeginDematClientRejectionReportConfiguration reads
            // back at index 0. Adding a parameter here would require reading it at the next index
            // there.
            base.InvokeAsync(new System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate(this.OnBeginDematClientRejectionReportConfiguration), new object[] {
                        vRptDematClientRejectionSC}, new System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate(this.OnEndDematClientRejectionReportConfiguration), this.onDematClientRejectionReportConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] ClientPledgeRequestLetterReportConfiguration(byte[] vRptPledgeSetupLetterParamSC) {
            // Blocking call with the pledge letter parameter bytes. Channel errors surface as
            // exceptions thrown here.
            return base.Channel.ClientPledgeRequestLetterReportConfiguration(vRptPledgeSetupLetterParamSC);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClientPledgeRequestLetterReportConfiguration(byte[] vRptPledgeSetupLetterParamSC, System.AsyncCallback callback, object asyncState) {
            // Nonblocking start of the pledge request call. Pair it with
            // EndClientPledgeRequestLetterReportConfiguration using the returned IAsyncResult.
            return base.Channel.BeginClientPledgeRequestLetterReportConfiguration(vRptPledgeSetupLetterParamSC, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndClientPledgeRequestLetterReportConfiguration(System.IAsyncResult result) {
            // Completes the call started by the matching Begin method and returns the reply bytes,
            // throwing any failure from the call.
            return base.Channel.EndClientPledgeRequestLetterReportConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginClientPledgeRequestLetterReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the single argument packed at index 0 by
            // ClientPledgeRequestLetterReportConfigurationAsync.
            byte[] vRptPledgeSetupLetterParamSC = ((byte[])(inValues[0]));
            return this.BeginClientPledgeRequestLetterReportConfiguration(vRptPledgeSetupLetterParamSC, callback, asyncState);
        }
        
        private object[] OnEndClientPledgeRequestLetterReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndClientPledgeRequestLetterReportConfiguration(result);
            // Wraps the reply as the sole Results element, index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnClientPledgeRequestLetterReportConfigurationOperationCompleted(object state) {
            // Raising nothing when there are no subscribers means errors from this call are lost
            // unless a handler is attached.
            if ((this.ClientPledgeRequestLetterReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and UserState are passed through unchanged from InvokeAsync. UserState
                // is null when the one-argument Async overload was used.
                this.ClientPledgeRequestLetterReportConfigurationCompleted(this, new ClientPledgeRequestLetterReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ClientPledgeRequestLetterReportConfigurationAsync(byte[] vRptPledgeSetupLetterParamSC) {
            // Delegates with a null user state.
            this.ClientPledgeRequestLetterReportConfigurationAsync(vRptPledgeSetupLetterParamSC, null);
        }
        
        /// <remarks/>
        public void ClientPledgeRequestLetterReportConfigurationAsync(byte[] vRptPledgeSetupLetterParamSC, object userState) {
            // One callback per operation is cached. This one targets
            // OnClientPledgeRequestLetterReportConfigurationOperationCompleted, so its results go
            // only to the pledge request event.
            if ((this.onClientPledgeRequestLetterReportConfigurationCompletedDelegate == null)) {
                this.onClientPledgeRequestLetterReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClientPledgeRequestLetterReportConfigurationOperationCompleted);
            }
            // Starts the call and returns immediately. The reply reaches callers only through
            // ClientPledgeRequestLetterReportConfigurationCompleted.
            base.InvokeAsync(new System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate(this.OnBeginClientPledgeRequestLetterReportConfiguration), new object[] {
                        vRptPledgeSetupLetterParamSC}, new System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate(this.OnEndClientPledgeRequestLetterReportConfiguration), this.onClientPledgeRequestLetterReportConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] DematSetupLetterConfiguration(byte[] vRptDematSetupLetterParamSC) {
            // Blocking call for the demat setup letter. It returns the service's reply bytes
            // unchanged.
            return base.Channel.DematSetupLetterConfiguration(vRptDematSetupLetterParamSC);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDematSetupLetterConfiguration(byte[] vRptDematSetupLetterParamSC, System.AsyncCallback callback, object asyncState) {
            // Begins the demat setup letter call on the channel without waiting for the reply.
            return base.Channel.BeginDematSetupLetterConfiguration(vRptDematSetupLetterParamSC, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDematSetupLetterConfiguration(System.IAsyncResult result) {
            // Ends the call begun by BeginDematSetupLetterConfiguration and returns its reply
            // bytes.
            return base.Channel.EndDematSetupLetterConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginDematSetupLetterConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the only argument this operation packs.
            byte[] vRptDematSetupLetterParamSC = ((byte[])(inValues[0]));
            return this.BeginDematSetupLetterConfiguration(vRptDematSetupLetterParamSC, callback, asyncState);
        }
        
        private object[] OnEndDematSetupLetterConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndDematSetupLetterConfiguration(result);
            // Single-element results array that InvokeAsync attaches to the completion arguments.
            return new object[] {
                    retVal};
        }
        
        private void OnDematSetupLetterConfigurationOperationCompleted(object state) {
            // The event is reached through the field dematSetupLetterConfigurationCompleted. A
            // null field means no handler, and the result is discarded.
            if ((this.dematSetupLetterConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Builds DematSetupLetterConfigurationCompletedEventArgs from the generic
                // completion data for subscribers.
                this.dematSetupLetterConfigurationCompleted(this, new DematSetupLetterConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DematSetupLetterConfigurationAsync(byte[] vRptDematSetupLetterParamSC) {
            // Null user state, as in the other short overloads.
            this.DematSetupLetterConfigurationAsync(vRptDematSetupLetterParamSC, null);
        }
        
        /// <remarks/>
        public void DematSetupLetterConfigurationAsync(byte[] vRptDematSetupLetterParamSC, object userState) {
            // Creates the cached callback on first use. Later calls find the field set and skip
            // this step.
            if ((this.onDematSetupLetterConfigurationCompletedDelegate == null)) {
                this.onDematSetupLetterConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDematSetupLetterConfigurationOperationCompleted);
            }
            // Packs the bytes in a one-element array for OnBeginDematSetupLetterConfiguration and
            // returns before the service replies.
            base.InvokeAsync(new System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate(this.OnBeginDematSetupLetterConfiguration), new object[] {
                        vRptDematSetupLetterParamSC}, new System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate(this.OnEndDematSetupLetterConfiguration), this.onDematSetupLetterConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] ClientUnpledgeSetupLetterReportConfiguration(byte[] vRptPledgeSetupLetterParamSC) {
            // Blocking unpledge letter call. It takes the same kind of pledge letter parameter
            // bytes as the pledge request operation but invokes a different service operation.
            return base.Channel.ClientUnpledgeSetupLetterReportConfiguration(vRptPledgeSetupLetterParamSC);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClientUnpledgeSetupLetterReportConfiguration(byte[] vRptPledgeSetupLetterParamSC, System.AsyncCallback callback, object asyncState) {
            // Starts the unpledge letter call asynchronously on the channel.
            return base.Channel.BeginClientUnpledgeSetupLetterReportConfiguration(vRptPledgeSetupLetterParamSC, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndClientUnpledgeSetupLetterReportConfiguration(System.IAsyncResult result) {
            // Finishes the unpledge call and returns the reply bytes, or throws the call's
            // failure.
            return base.Channel.EndClientUnpledgeSetupLetterReportConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginClientUnpledgeSetupLetterReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Argument unpacked from index 0, matching the array built in
            // ClientUnpledgeSetupLetterReportConfigurationAsync.
            byte[] vRptPledgeSetupLetterParamSC = ((byte[])(inValues[0]));
            return this.BeginClientUnpledgeSetupLetterReportConfiguration(vRptPledgeSetupLetterParamSC, callback, asyncState);
        }
        
        private object[] OnEndClientUnpledgeSetupLetterReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndClientUnpledgeSetupLetterReportConfiguration(result);
            // Reply placed as the only element of the results array.
            return new object[] {
                    retVal};
        }
        
        private void OnClientUnpledgeSetupLetterReportConfigurationOperationCompleted(object state) {
            // Checks the clientUnpledgeSetupLetterReportConfigurationCompleted field. No handler
            // means the outcome is dropped.
            if ((this.clientUnpledgeSetupLetterReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards results, error, cancellation and user state to the unpledge-specific
                // event args.
                this.clientUnpledgeSetupLetterReportConfigurationCompleted(this, new ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ClientUnpledgeSetupLetterReportConfigurationAsync(byte[] vRptPledgeSetupLetterParamSC) {
            // Null user state overload.
            this.ClientUnpledgeSetupLetterReportConfigurationAsync(vRptPledgeSetupLetterParamSC, null);
        }
        
        /// <remarks/>
        public void ClientUnpledgeSetupLetterReportConfigurationAsync(byte[] vRptPledgeSetupLetterParamSC, object userState) {
            // Caches the callback bound to the unpledge completion handler.
            if ((this.onClientUnpledgeSetupLetterReportConfigurationCompletedDelegate == null)) {
                this.onClientUnpledgeSetupLetterReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClientUnpledgeSetupLetterReportConfigurationOperationCompleted);
            }
            // Hands the begin and end adapters, the argument array and the cached callback to
            // InvokeAsync, which returns immediately.
            base.InvokeAsync(new System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate(this.OnBeginClientUnpledgeSetupLetterReportConfiguration), new object[] {
                        vRptPledgeSetupLetterParamSC}, new System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate(this.OnEndClientUnpledgeSetupLetterReportConfiguration), this.onClientUnpledgeSetupLetterReportConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] ClientRematSetupAndRejectionConfiguration(byte[] vRptClientRematSetupAndRejectionParamSC, string vReportName) {
            // First of the two-argument operations: the request bytes plus a report name. Both are
            // sent to the service as given.
            return base.Channel.ClientRematSetupAndRejectionConfiguration(vRptClientRematSetupAndRejectionParamSC, vReportName);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClientRematSetupAndRejectionConfiguration(byte[] vRptClientRematSetupAndRejectionParamSC, string vReportName, System.AsyncCallback callback, object asyncState) {
            // Begins the call with both arguments. Callback and asyncState behave as in the
            // single-argument Begin methods.
            return base.Channel.BeginClientRematSetupAndRejectionConfiguration(vRptClientRematSetupAndRejectionParamSC, vReportName, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndClientRematSetupAndRejectionConfiguration(System.IAsyncResult result) {
            // Returns the reply bytes for the call started by
            // BeginClientRematSetupAndRejectionConfiguration.
            return base.Channel.EndClientRematSetupAndRejectionConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginClientRematSetupAndRejectionConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Position 0 holds the parameter bytes and position 1 the report name, the order in
            // which ClientRematSetupAndRejectionConfigurationAsync packs them.
            byte[] vRptClientRematSetupAndRejectionParamSC = ((byte[])(inValues[0]));
            // A null report name passes this cast as null, so a null name reaches the service call
            // unchanged rather than failing here.
            string vReportName = ((string)(inValues[1]));
            return this.BeginClientRematSetupAndRejectionConfiguration(vRptClientRematSetupAndRejectionParamSC, vReportName, callback, asyncState);
        }
        
        private object[] OnEndClientRematSetupAndRejectionConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndClientRematSetupAndRejectionConfiguration(result);
            // Even with two inputs, there is one output: the reply bytes at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnClientRematSetupAndRejectionConfigurationOperationCompleted(object state) {
            // Event field clientRematSetupAndRejectionConfigurationCompleted. Without subscribers
            // the result and any error are discarded.
            if ((this.clientRematSetupAndRejectionConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the completion data in
                // ClientRematSetupAndRejectionConfigurationCompletedEventArgs for the handlers.
                this.clientRematSetupAndRejectionConfigurationCompleted(this, new ClientRematSetupAndRejectionConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ClientRematSetupAndRejectionConfigurationAsync(byte[] vRptClientRematSetupAndRejectionParamSC, string vReportName) {
            // Forwards both arguments with a null user state.
            this.ClientRematSetupAndRejectionConfigurationAsync(vRptClientRematSetupAndRejectionParamSC, vReportName, null);
        }
        
        /// <remarks/>
        public void ClientRematSetupAndRejectionConfigurationAsync(byte[] vRptClientRematSetupAndRejectionParamSC, string vReportName, object userState) {
            // Caches the callback for the remat completion handler on the first call.
            if ((this.onClientRematSetupAndRejectionConfigurationCompletedDelegate == null)) {
                this.onClientRematSetupAndRejectionConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClientRematSetupAndRejectionConfigurationOperationCompleted);
            }
            // The array order, bytes then report name, must match the indexes read in
            // OnBeginClientRematSetupAndRejectionConfiguration. Swapping them would make the cast
            // to byte[] fail.
            base.InvokeAsync(new System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate(this.OnBeginClientRematSetupAndRejectionConfiguration), new object[] {
                        vRptClientRematSetupAndRejectionParamSC,
                        vReportName}, new System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate(this.OnEndClientRematSetupAndRejectionConfiguration), this.onClientRematSetupAndRejectionConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] RTARematSetupAndRejectionConfiguration(byte[] vRptRTARematSetupAndRejectionLetterParamSC, string vReportName) {
            // Blocking call with the RTA letter parameter bytes and a report name. It returns the
            // service reply bytes.
            return base.Channel.RTARematSetupAndRejectionConfiguration(vRptRTARematSetupAndRejectionLetterParamSC, vReportName);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRTARematSetupAndRejectionConfiguration(byte[] vRptRTARematSetupAndRejectionLetterParamSC, string vReportName, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the RTA remat call. The result must be ended with the matching
            // End method.
            return base.Channel.BeginRTARematSetupAndRejectionConfiguration(vRptRTARematSetupAndRejectionLetterParamSC, vReportName, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndRTARematSetupAndRejectionConfiguration(System.IAsyncResult result) {
            // Ends the RTA remat call and yields its reply bytes.
            return base.Channel.EndRTARematSetupAndRejectionConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginRTARematSetupAndRejectionConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the bytes from index 0, as packed by
            // RTARematSetupAndRejectionConfigurationAsync.
            byte[] vRptRTARematSetupAndRejectionLetterParamSC = ((byte[])(inValues[0]));
            // Reads the report name from index 1. A null entry stays null.
            string vReportName = ((string)(inValues[1]));
            return this.BeginRTARematSetupAndRejectionConfiguration(vRptRTARematSetupAndRejectionLetterParamSC, vReportName, callback, asyncState);
        }
        
        private object[] OnEndRTARematSetupAndRejectionConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndRTARematSetupAndRejectionConfiguration(result);
            // One-element results array holding the reply.
            return new object[] {
                    retVal};
        }
        
        private void OnRTARematSetupAndRejectionConfigurationOperationCompleted(object state) {
            // Reads the rTARematSetupAndRejectionConfigurationCompleted field. No subscriber means
            // no notification.
            if ((this.rTARematSetupAndRejectionConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Creates RTARematSetupAndRejectionConfigurationCompletedEventArgs from the
                // generic completion data.
                this.rTARematSetupAndRejectionConfigurationCompleted(this, new RTARematSetupAndRejectionConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RTARematSetupAndRejectionConfigurationAsync(byte[] vRptRTARematSetupAndRejectionLetterParamSC, string vReportName) {
            // Two-argument overload with a null user state.
            this.RTARematSetupAndRejectionConfigurationAsync(vRptRTARematSetupAndRejectionLetterParamSC, vReportName, null);
        }
        
        /// <remarks/>
        public void RTARematSetupAndRejectionConfigurationAsync(byte[] vRptRTARematSetupAndRejectionLetterParamSC, string vReportName, object userState) {
            // The cached callback targets the RTA remat completion handler.
            if ((this.onRTARematSetupAndRejectionConfigurationCompletedDelegate == null)) {
                this.onRTARematSetupAndRejectionConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRTARematSetupAndRejectionConfigurationOperationCompleted);
            }
            // Packs bytes at index 0 and the report name at index 1, matching
            // OnBeginRTARematSetupAndRejectionConfiguration, then returns at once.
            base.InvokeAsync(new System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate(this.OnBeginRTARematSetupAndRejectionConfiguration), new object[] {
                        vRptRTARematSetupAndRejectionLetterParamSC,
                        vReportName}, new System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate(this.OnEndRTARematSetupAndRejectionConfiguration), this.onRTARematSetupAndRejectionConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] ClientDestatSetupAndRejectionLetterReportConfiguration(byte[] vRptClientDestatLettersParamSC, string vReportName) {
            // Blocking call for the client destat letters. It sends the parameter bytes and a
            // report name.
            return base.Channel.ClientDestatSetupAndRejectionLetterReportConfiguration(vRptClientDestatLettersParamSC, vReportName);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClientDestatSetupAndRejectionLetterReportConfiguration(byte[] vRptClientDestatLettersParamSC, string vReportName, System.AsyncCallback callback, object asyncState) {
            // Begins the destat letter call without blocking.
            return base.Channel.BeginClientDestatSetupAndRejectionLetterReportConfiguration(vRptClientDestatLettersParamSC, vReportName, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndClientDestatSetupAndRejectionLetterReportConfiguration(System.IAsyncResult result) {
            // Completes the destat call and returns its reply bytes.
            return base.Channel.EndClientDestatSetupAndRejectionLetterReportConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginClientDestatSetupAndRejectionLetterReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 gives the destat parameter bytes packed by the Async method.
            byte[] vRptClientDestatLettersParamSC = ((byte[])(inValues[0]));
            // Index 1 gives the report name.
            string vReportName = ((string)(inValues[1]));
            return this.BeginClientDestatSetupAndRejectionLetterReportConfiguration(vRptClientDestatLettersParamSC, vReportName, callback, asyncState);
        }
        
        private object[] OnEndClientDestatSetupAndRejectionLetterReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndClientDestatSetupAndRejectionLetterReportConfiguration(result);
            // Reply stored as the single Results element.
            return new object[] {
                    retVal};
        }
        
        private void OnClientDestatSetupAndRejectionLetterReportConfigurationOperationCompleted(object state) {
            // Reads the clientDestatSetupAndRejectionLetterReportConfigurationCompleted field.
            // Results are discarded when it is null.
            if ((this.clientDestatSetupAndRejectionLetterReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the destat-specific event with the results, error, cancellation flag and
                // user state from InvokeAsync.
                this.clientDestatSetupAndRejectionLetterReportConfigurationCompleted(this, new ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ClientDestatSetupAndRejectionLetterReportConfigurationAsync(byte[] vRptClientDestatLettersParamSC, string vReportName) {
            // Passes a null user state along with both arguments.
            this.ClientDestatSetupAndRejectionLetterReportConfigurationAsync(vRptClientDestatLettersParamSC, vReportName, null);
        }
        
        /// <remarks/>
        public void ClientDestatSetupAndRejectionLetterReportConfigurationAsync(byte[] vRptClientDestatLettersParamSC, string vReportName, object userState) {
            // Lazily caches the callback bound to the destat completion handler.
            if ((this.onClientDestatSetupAndRejectionLetterReportConfigurationCompletedDelegate == null)) {
                this.onClientDestatSetupAndRejectionLetterReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClientDestatSetupAndRejectionLetterReportConfigurationOperationCompleted);
            }
            // Argument order, bytes then report name, must match what
            // OnBeginClientDestatSetupAndRejectionLetterReportConfiguration reads.
            base.InvokeAsync(new System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate(this.OnBeginClientDestatSetupAndRejectionLetterReportConfiguration), new object[] {
                        vRptClientDestatLettersParamSC,
                        vReportName}, new System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate(this.OnEndClientDestatSetupAndRejectionLetterReportConfiguration), this.onClientDestatSetupAndRejectionLetterReportConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] InternalRejectionLettersConfiguration(byte[] vInternalRejectionLettersParamSC, string vReportName) {
            // Blocking call for internal rejection letters, taking the parameter bytes and a
            // report name.
            return base.Channel.InternalRejectionLettersConfiguration(vInternalRejectionLettersParamSC, vReportName);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInternalRejectionLettersConfiguration(byte[] vInternalRejectionLettersParamSC, string vReportName, System.AsyncCallback callback, object asyncState) {
            // Starts the internal rejection letters call on the channel and returns an
            // IAsyncResult for the matching End call.
            return base.Channel.BeginInternalRejectionLettersConfiguration(vInternalRejectionLettersParamSC, vReportName, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndInternalRejectionLettersConfiguration(System.IAsyncResult result) {
            // Finishes the internal rejection letters call and returns the reply, or throws its
            // failure.
            return base.Channel.EndInternalRejectionLettersConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginInternalRejectionLettersConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Expects the parameter bytes at index 0 of the packed array.
            byte[] vInternalRejectionLettersParamSC = ((byte[])(inValues[0]));
            // Expects the report name at index 1. Null is passed through unchanged.
            string vReportName = ((string)(inValues[1]));
            // Reuses the public Begin method, so both the IAsyncResult path and the InvokeAsync
            // path go through the same channel call.
            return this.BeginInternalRejectionLettersConfiguration(vInternalRejectionLettersParamSC, vReportName, callback, asyncState);
        }
        
        private object[] OnEndInternalRejectionLettersConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndInternalRejectionLettersConfiguration(result);
            // Wraps the reply as the only element of the results array, matching the other end
            // adapters in this class.
            return new object[] {
                    retVal};
        }
    }
}
