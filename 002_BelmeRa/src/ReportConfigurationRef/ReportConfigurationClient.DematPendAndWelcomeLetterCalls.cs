/*
 * Client-side proxy methods for four report-configuration operations of a remote
 * ReportConfiguration service, each sending request bytes and getting bytes back. Each operation
 * is offered as a blocking call and as a Begin/End pair, both forwarding straight to the
 * ClientBase channel. Three of them also have an event-based Async method that hands private
 * OnBegin/OnEnd adapters to ClientBase.InvokeAsync. On that path the Async method packs its
 * arguments into an object array, OnBegin unpacks them and calls Begin, OnEnd calls End and wraps
 * the reply in a one-element array, and the Completed handler raises the matching event with it.
 */
namespace BelmeRa.ReportConfigurationRef {
    public partial class ReportConfigurationClient : System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>, BelmeRa.ReportConfigurationRef.ReportConfiguration {
        
        /// <summary>
        /// Blocks the calling thread until the service replies; the byte array is sent as given and
        /// the reply bytes are returned, with any service fault or communication error thrown from
        /// here.
        /// </summary>
        public byte[] RTADematPendReportConfiguration(byte[] vRReportRTAPendingSC) {
            return base.Channel.RTADematPendReportConfiguration(vRReportRTAPendingSC);
        }
        
        /// <summary>
        /// The Advanced setting hides this from default IntelliSense listings; the returned
        /// IAsyncResult must later be passed to EndRTADematPendReportConfiguration, which yields
        /// the reply or throws the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRTADematPendReportConfiguration(byte[] vRReportRTAPendingSC, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRTADematPendReportConfiguration(vRReportRTAPendingSC, callback, asyncState);
        }
        
        /// <summary>
        /// Given the handle from BeginRTADematPendReportConfiguration, this waits if the call has
        /// not yet finished and then returns the reply bytes or rethrows the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndRTADematPendReportConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRTADematPendReportConfiguration(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in RTADematPendReportConfigurationAsync; slot
        /// 0 holds the request bytes, so this cast only succeeds while that array keeps the byte[]
        /// first.
        /// </summary>
        private System.IAsyncResult OnBeginRTADematPendReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vRReportRTAPendingSC = ((byte[])(inValues[0]));
            return this.BeginRTADematPendReportConfiguration(vRReportRTAPendingSC, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single reply in an object array because InvokeAsync expects results in that
        /// shape; the same array later arrives as e.Results in the Completed handler.
        /// </summary>
        private object[] OnEndRTADematPendReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndRTADematPendReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the completion callback once InvokeAsync finishes; when nobody has
        /// subscribed to the event the reply is dropped, so a caller who wants the bytes must
        /// attach a handler before calling the Async method.
        /// </summary>
        private void OnRTADematPendReportConfigurationCompleted(object state) {
            if ((this.RTADematPendReportConfigurationCompleted != null)) {
                // The state passed by InvokeAsync is its completed-args object, carrying the
                // results array from OnEnd plus any error, the cancel flag and the caller's user
                // state, all copied into the typed event args.
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.RTADematPendReportConfigurationCompleted(this, new RTADematPendReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RTADematPendReportConfigurationAsync(byte[] vRReportRTAPendingSC) {
            // Passes null as user state, so handlers cannot tell calls made through this overload
            // apart by UserState.
            this.RTADematPendReportConfigurationAsync(vRReportRTAPendingSC, null);
        }
        
        /// <remarks/>
        public void RTADematPendReportConfigurationAsync(byte[] vRReportRTAPendingSC, object userState) {
            // Each delegate is built only on first use and kept in its field, so repeated calls on
            // one client reuse the same three instances instead of allocating new ones.
            if ((this.onBeginRTADematPendReportConfigurationDelegate == null)) {
                this.onBeginRTADematPendReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginRTADematPendReportConfiguration);
            }
            if ((this.onEndRTADematPendReportConfigurationDelegate == null)) {
                this.onEndRTADematPendReportConfigurationDelegate = new EndOperationDelegate(this.OnEndRTADematPendReportConfiguration);
            }
            if ((this.onRTADematPendReportConfigurationCompletedDelegate == null)) {
                this.onRTADematPendReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRTADematPendReportConfigurationCompleted);
            }
            // The order of this array must match the indices read back in
            // OnBeginRTADematPendReportConfiguration; failures during begin or end reach
            // subscribers through the completed args rather than being thrown here.
            base.InvokeAsync(this.onBeginRTADematPendReportConfigurationDelegate, new object[] {
                        vRReportRTAPendingSC}, this.onEndRTADematPendReportConfigurationDelegate, this.onRTADematPendReportConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] AccountOpeningAndWelcomeLetterConfiguration(byte[] vACOpenLetSC, string vReportName) {
            // Blocking call taking two inputs, the request bytes and a report name string, both
            // forwarded to the service; returns the reply bytes or throws on failure.
            return base.Channel.AccountOpeningAndWelcomeLetterConfiguration(vACOpenLetSC, vReportName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAccountOpeningAndWelcomeLetterConfiguration(byte[] vACOpenLetSC, string vReportName, System.AsyncCallback callback, object asyncState) {
            // The name string travels with the bytes in the same request; the handle returned here
            // must be passed to EndAccountOpeningAndWelcomeLetterConfiguration to get the reply.
            return base.Channel.BeginAccountOpeningAndWelcomeLetterConfiguration(vACOpenLetSC, vReportName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndAccountOpeningAndWelcomeLetterConfiguration(System.IAsyncResult result) {
            return base.Channel.EndAccountOpeningAndWelcomeLetterConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks the two-slot array built in the Async overload below. For a call with (bytes,
        /// "X") the array is [bytes, "X"], so slot 0 becomes vACOpenLetSC and slot 1 becomes
        /// vReportName; reordering either side makes a cast fail.
        /// </summary>
        private System.IAsyncResult OnBeginAccountOpeningAndWelcomeLetterConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vACOpenLetSC = ((byte[])(inValues[0]));
            string vReportName = ((string)(inValues[1]));
            return this.BeginAccountOpeningAndWelcomeLetterConfiguration(vACOpenLetSC, vReportName, callback, asyncState);
        }
        
        /// <summary>
        /// Same one-element wrapping as for the RTADematPend operation: the reply bytes become
        /// Results[0] for the completion event.
        /// </summary>
        private object[] OnEndAccountOpeningAndWelcomeLetterConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndAccountOpeningAndWelcomeLetterConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the account-opening event only when a handler is attached, forwarding results,
        /// error, cancellation and user state; otherwise the reply is discarded.
        /// </summary>
        private void OnAccountOpeningAndWelcomeLetterConfigurationCompleted(object state) {
            if ((this.AccountOpeningAndWelcomeLetterConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.AccountOpeningAndWelcomeLetterConfigurationCompleted(this, new AccountOpeningAndWelcomeLetterConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AccountOpeningAndWelcomeLetterConfigurationAsync(byte[] vACOpenLetSC, string vReportName) {
            this.AccountOpeningAndWelcomeLetterConfigurationAsync(vACOpenLetSC, vReportName, null);
        }
        
        /// <remarks/>
        public void AccountOpeningAndWelcomeLetterConfigurationAsync(byte[] vACOpenLetSC, string vReportName, object userState) {
            // Creates and caches the three adapters on first use, as the RTADematPend Async method
            // does.
            if ((this.onBeginAccountOpeningAndWelcomeLetterConfigurationDelegate == null)) {
                this.onBeginAccountOpeningAndWelcomeLetterConfigurationDelegate = new BeginOperationDelegate(this.OnBeginAccountOpeningAndWelcomeLetterConfiguration);
            }
            if ((this.onEndAccountOpeningAndWelcomeLetterConfigurationDelegate == null)) {
                this.onEndAccountOpeningAndWelcomeLetterConfigurationDelegate = new EndOperationDelegate(this.OnEndAccountOpeningAndWelcomeLetterConfiguration);
            }
            if ((this.onAccountOpeningAndWelcomeLetterConfigurationCompletedDelegate == null)) {
                this.onAccountOpeningAndWelcomeLetterConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAccountOpeningAndWelcomeLetterConfigurationCompleted);
            }
            // The two arguments are packed in declaration order, matching the indices the begin
            // adapter reads.
            base.InvokeAsync(this.onBeginAccountOpeningAndWelcomeLetterConfigurationDelegate, new object[] {
                        vACOpenLetSC,
                        vReportName}, this.onEndAccountOpeningAndWelcomeLetterConfigurationDelegate, this.onAccountOpeningAndWelcomeLetterConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] RTADematSetupReportConfiguration(byte[] vRReportRTASetupSC) {
            // Blocking call for the RTADematSetup report; like the RTADematPend call it takes one
            // byte array and returns the reply bytes, throwing on failure.
            return base.Channel.RTADematSetupReportConfiguration(vRReportRTASetupSC);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRTADematSetupReportConfiguration(byte[] vRReportRTASetupSC, System.AsyncCallback callback, object asyncState) {
            // The handle returned here must be passed to EndRTADematSetupReportConfiguration,
            // which waits for and returns the reply bytes.
            return base.Channel.BeginRTADematSetupReportConfiguration(vRReportRTASetupSC, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndRTADematSetupReportConfiguration(System.IAsyncResult result) {
            return base.Channel.EndRTADematSetupReportConfiguration(result);
        }
        
        /// <summary>
        /// Reads the request bytes from slot 0 of the array built in
        /// RTADematSetupReportConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginRTADematSetupReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vRReportRTASetupSC = ((byte[])(inValues[0]));
            return this.BeginRTADematSetupReportConfiguration(vRReportRTASetupSC, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes Results in the completed args handed to the setup
        /// Completed handler.
        /// </summary>
        private object[] OnEndRTADematSetupReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndRTADematSetupReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Drops the reply when no handler is attached to the setup event; otherwise copies the
        /// completed state into typed event args.
        /// </summary>
        private void OnRTADematSetupReportConfigurationCompleted(object state) {
            if ((this.RTADematSetupReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.RTADematSetupReportConfigurationCompleted(this, new RTADematSetupReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RTADematSetupReportConfigurationAsync(byte[] vRReportRTASetupSC) {
            this.RTADematSetupReportConfigurationAsync(vRReportRTASetupSC, null);
        }
        
        /// <remarks/>
        public void RTADematSetupReportConfigurationAsync(byte[] vRReportRTASetupSC, object userState) {
            // Caches the adapters on first use so later calls on this client reuse them.
            if ((this.onBeginRTADematSetupReportConfigurationDelegate == null)) {
                this.onBeginRTADematSetupReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginRTADematSetupReportConfiguration);
            }
            if ((this.onEndRTADematSetupReportConfigurationDelegate == null)) {
                this.onEndRTADematSetupReportConfigurationDelegate = new EndOperationDelegate(this.OnEndRTADematSetupReportConfiguration);
            }
            if ((this.onRTADematSetupReportConfigurationCompletedDelegate == null)) {
                this.onRTADematSetupReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRTADematSetupReportConfigurationCompleted);
            }
            // The single request array goes in slot 0, matching what
            // OnBeginRTADematSetupReportConfiguration reads.
            base.InvokeAsync(this.onBeginRTADematSetupReportConfigurationDelegate, new object[] {
                        vRReportRTASetupSC}, this.onEndRTADematSetupReportConfigurationDelegate, this.onRTADematSetupReportConfigurationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public byte[] RTADematRejLetReportConfiguration(byte[] vRptRTADematRejLetSC) {
            // Blocking call for the RTADematRejLet report, following the same bytes-in, bytes-out
            // pattern as the other operations here.
            return base.Channel.RTADematRejLetReportConfiguration(vRptRTADematRejLetSC);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRTADematRejLetReportConfiguration(byte[] vRptRTADematRejLetSC, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRTADematRejLetReportConfiguration(vRptRTADematRejLetSC, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndRTADematRejLetReportConfiguration(System.IAsyncResult result) {
            // Returns the reply bytes for a handle from BeginRTADematRejLetReportConfiguration, or
            // rethrows the service or channel error.
            return base.Channel.EndRTADematRejLetReportConfiguration(result);
        }
        
        /// <summary>
        /// Unpacks slot 0, so any InvokeAsync call using this adapter must place the request bytes
        /// first.
        /// </summary>
        private System.IAsyncResult OnBeginRTADematRejLetReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] vRptRTADematRejLetSC = ((byte[])(inValues[0]));
            return this.BeginRTADematRejLetReportConfiguration(vRptRTADematRejLetSC, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply so it arrives as Results[0] in the RTADematRejLet completion handler.
        /// </summary>
        private object[] OnEndRTADematRejLetReportConfiguration(System.IAsyncResult result) {
            byte[] retVal = this.EndRTADematRejLetReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the RTADematRejLet event with the one-element results array when a handler is
        /// attached; without a handler the reply is discarded.
        /// </summary>
        private void OnRTADematRejLetReportConfigurationCompleted(object state) {
            if ((this.RTADematRejLetReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.RTADematRejLetReportConfigurationCompleted(this, new RTADematRejLetReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<TransIPOISINStatementReportConfigurationCompletedEventArgs> TransIPOISINStatementReportConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ChqbookIssueInfoConfigurationCompletedEventArgs> ChqbookIssueInfoConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<BOSetupConfigurationCompletedEventArgs> BOSetupConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<POAAndNomineeRegisterConfigurationCompletedEventArgs> POAAndNomineeRegisterConfigurationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DownloadPDFCompletedEventArgs> DownloadPDFCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DownloadDigitalFileCompletedEventArgs> DownloadDigitalFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ZipPDFFileCompletedEventArgs> ZipPDFFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ZipSinglePDFFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ZipClientWisePDFFileCompletedEventArgs> ZipClientWisePDFFileCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DirectCDSLReportConfigurationCompletedEventArgs> DirectCDSLReportConfigurationCompleted;
    }
}
