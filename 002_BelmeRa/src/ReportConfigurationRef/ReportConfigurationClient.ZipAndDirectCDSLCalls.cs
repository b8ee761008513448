/*
 * Exposes several service operations on a WCF client in three call styles. Synchronous methods
 * call the channel and block for the reply, and Begin/End pairs forward to the channel's
 * IAsyncResult pattern. Event-based XxxAsync methods run a pipeline through
 * ClientBase.InvokeAsync: the begin delegate unpacks the positional object array and calls Begin,
 * the end delegate calls End and wraps the result in an array, and the completed callback raises
 * the matching event. The three delegates for each operation are cached in instance fields and
 * reused by every later call.
 */
namespace BelmeRa.ReportConfigurationRef {
    using System;
    
    
    public partial class ReportConfigurationClient : System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>, BelmeRa.ReportConfigurationRef.ReportConfiguration {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the operation ends. The state
        /// is ClientBase's InvokeAsyncCompletedEventArgs, whose Results, Error, Cancelled and
        /// UserState are copied into the operation-specific event args. If no handler is attached,
        /// the outcome, including any error, is dropped.
        /// </summary>
        private void OnDownloadDigitalFileCompleted(object state) {
            if ((this.DownloadDigitalFileCompleted != null)) {
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the object array returned by the end delegate, so the typed args
                // read the operation's return value from it.
                this.DownloadDigitalFileCompleted(this, new DownloadDigitalFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DownloadDigitalFileAsync(string DocUrl, long Offset, int BufferSize) {
            // Passing null as userState gives handlers a null UserState, so overlapping calls
            // cannot be told apart through it.
            this.DownloadDigitalFileAsync(DocUrl, Offset, BufferSize, null);
        }
        
        /// <remarks/>
        /// <param name="userState">
        /// User-supplied state to be passed to the callback.
        /// </param>
        public void DownloadDigitalFileAsync(string DocUrl, long Offset, int BufferSize, object userState) {
            // Each delegate is created only on the first call on this client instance and reused
            // afterwards, so repeated calls do not allocate new ones.
            if ((this.onBeginDownloadDigitalFileDelegate == null)) {
                this.onBeginDownloadDigitalFileDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.BeginOperationDelegate(this.OnBeginDownloadDigitalFile);
            }
            if ((this.onEndDownloadDigitalFileDelegate == null)) {
                this.onEndDownloadDigitalFileDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.EndOperationDelegate(this.OnEndDownloadDigitalFile);
            }
            if ((this.onDownloadDigitalFileCompletedDelegate == null)) {
                this.onDownloadDigitalFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadDigitalFileCompleted);
            }
            // The array order fixes the contract with the begin delegate: DocUrl at index 0,
            // Offset boxed as long at 1, BufferSize boxed as int at 2. Reordering items or
            // changing their types breaks the casts that unpack them. InvokeAsync then runs begin,
            // end and the completed callback in that order.
            base.InvokeAsync(this.onBeginDownloadDigitalFileDelegate, new object[] {
                        DocUrl,
                        Offset,
                        BufferSize}, this.onEndDownloadDigitalFileDelegate, this.onDownloadDigitalFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string ZipPDFFile(byte[] ServiceResponse) {
            // Blocks until the service replies. Service faults and communication errors are thrown
            // straight to the caller rather than reported through an event.
            return base.Channel.ZipPDFFile(ServiceResponse);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginZipPDFFile(byte[] ServiceResponse, System.AsyncCallback callback, object asyncState) {
            // EditorBrowsable Advanced hides this from IntelliSense without restricting it. A
            // caller that uses it must pass the returned IAsyncResult to EndZipPDFFile to obtain
            // the string or the exception.
            return base.Channel.BeginZipPDFFile(ServiceResponse, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndZipPDFFile(System.IAsyncResult result) {
            // Any error from the call surfaces here as an exception, not in Begin.
            return base.Channel.EndZipPDFFile(result);
        }
        
        private System.IAsyncResult OnBegin_ZipPDFFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a byte array. Any other type throws InvalidCastException, while
            // null passes through to the service.
            byte[] ServiceResponse = ((byte[])(inValues[0]));
            return this.BeginZipPDFFile(ServiceResponse, callback, asyncState);
        }
        
        private object[] OnEnd_ZipPDFFile(System.IAsyncResult result) {
            // Blocks if the call has not finished. An exception thrown here is caught by
            // InvokeAsync and delivered as Error in the completed event rather than to the caller.
            string retVal = this.EndZipPDFFile(result);
            // A one-element array is returned because the completed event args read the string
            // from Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same completion path as the download operation; ZipPDFFileCompletedEventArgs receives
        /// the Results array holding the returned string.
        /// </summary>
        private void OnZipPDFFileCompleted(object state) {
            if ((this.ZipPDFFileCompleted != null)) {
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                this.ZipPDFFileCompleted(this, new ZipPDFFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ZipPDFFileAsync(byte[] ServiceResponse) {
            // Convenience overload; handlers will see a null UserState.
            this.ZipPDFFileAsync(ServiceResponse, null);
        }
        
        /// <remarks/>
        /// <param name="userState">
        /// User-supplied state to be passed to the callback.
        /// </param>
        public void ZipPDFFileAsync(byte[] ServiceResponse, object userState) {
            // The three delegates are built once and shared by every later ZipPDFFileAsync call on
            // this instance.
            if ((this.onBeginZipPDFFileDelegate == null)) {
                this.onBeginZipPDFFileDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.BeginOperationDelegate(this.OnBegin_ZipPDFFile);
            }
            if ((this.onEndZipPDFFileDelegate == null)) {
                this.onEndZipPDFFileDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.EndOperationDelegate(this.OnEnd_ZipPDFFile);
            }
            if ((this.onZipPDFFileCompletedDelegate == null)) {
                this.onZipPDFFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZipPDFFileCompleted);
            }
            // ServiceResponse is the only element, matching the index 0 read in
            // OnBegin_ZipPDFFile.
            base.InvokeAsync(this.onBeginZipPDFFileDelegate, new object[] {
                        ServiceResponse}, this.onEndZipPDFFileDelegate, this.onZipPDFFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void ZipSinglePDFFile(string vFileNameWithPath) {
            // Returns nothing, so normal return only means no exception was raised.
            base.Channel.ZipSinglePDFFile(vFileNameWithPath);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginZipSinglePDFFile(string vFileNameWithPath, System.AsyncCallback callback, object asyncState) {
            // The caller must finish with EndZipSinglePDFFile to observe errors, since there is no
            // return value to collect.
            return base.Channel.BeginZipSinglePDFFile(vFileNameWithPath, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndZipSinglePDFFile(System.IAsyncResult result) {
            base.Channel.EndZipSinglePDFFile(result);
        }
        
        /// <summary>
        /// Index 0 must hold a string. null casts without error and is sent as is.
        /// </summary>
        private System.IAsyncResult OnBegin_ZipSinglePDFFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFileNameWithPath = ((string)(inValues[0]));
            return this.BeginZipSinglePDFFile(vFileNameWithPath, callback, asyncState);
        }
        
        private object[] OnEnd_ZipSinglePDFFile(System.IAsyncResult result) {
            // There is no output to wrap, so null is returned after End has surfaced any error.
            this.EndZipSinglePDFFile(result);
            return null;
        }
        
        private void OnZipSinglePDFFileCompleted(object state) {
            if ((this.ZipSinglePDFFileCompleted != null)) {
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result. Handlers learn
                // of failure only through Error, and a null Results from the end delegate is never
                // read.
                this.ZipSinglePDFFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Cached per client instance and set on the first ZipSinglePDFFileAsync call; the next two
        /// fields follow the same rule.
        /// </summary>
        private System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.BeginOperationDelegate onBeginZipSinglePDFFileDelegate;

        private System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.EndOperationDelegate onEndZipSinglePDFFileDelegate;

        private System.Threading.SendOrPostCallback onZipSinglePDFFileCompletedDelegate;

        /// <remarks/>
        public void ZipSinglePDFFileAsync(string vFileNameWithPath) {
            // Forwards with null userState.
            this.ZipSinglePDFFileAsync(vFileNameWithPath, null);
        }
        
        /// <remarks/>
        /// <param name="userState">
        /// User-supplied state to be passed to the callback.
        /// </param>
        public void ZipSinglePDFFileAsync(string vFileNameWithPath, object userState) {
            // Lazy creation means the first call pays for building the delegates, and later calls
            // reuse them.
            if ((this.onBeginZipSinglePDFFileDelegate == null)) {
                this.onBeginZipSinglePDFFileDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.BeginOperationDelegate(this.OnBegin_ZipSinglePDFFile);
            }
            if ((this.onEndZipSinglePDFFileDelegate == null)) {
                this.onEndZipSinglePDFFileDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.EndOperationDelegate(this.OnEnd_ZipSinglePDFFile);
            }
            if ((this.onZipSinglePDFFileCompletedDelegate == null)) {
                this.onZipSinglePDFFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZipSinglePDFFileCompleted);
            }
            // The file path is sent as the sole positional argument, matching index 0 in
            // OnBegin_ZipSinglePDFFile.
            base.InvokeAsync(this.onBeginZipSinglePDFFileDelegate, new object[] {
                        vFileNameWithPath}, this.onEndZipSinglePDFFileDelegate, this.onZipSinglePDFFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string ZipClientWisePDFFile(byte[] ServiceResponse) {
            // Takes a byte array and returns a string from the service. Exceptions propagate to
            // the caller.
            return base.Channel.ZipClientWisePDFFile(ServiceResponse);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginZipClientWisePDFFile(byte[] ServiceResponse, System.AsyncCallback callback, object asyncState) {
            // Must be paired with EndZipClientWisePDFFile on the same IAsyncResult.
            return base.Channel.BeginZipClientWisePDFFile(ServiceResponse, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndZipClientWisePDFFile(System.IAsyncResult result) {
            return base.Channel.EndZipClientWisePDFFile(result);
        }
        
        /// <summary>
        /// Unpacks the single byte array placed at index 0 by ZipClientWisePDFFileAsync.
        /// </summary>
        private System.IAsyncResult OnBegin_ZipClientWisePDFFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] ServiceResponse = ((byte[])(inValues[0]));
            return this.BeginZipClientWisePDFFile(ServiceResponse, callback, asyncState);
        }
        
        private object[] OnEnd_ZipClientWisePDFFile(System.IAsyncResult result) {
            // Any error raised by End becomes the Error of the completed event args.
            string retVal = this.EndZipClientWisePDFFile(result);
            // Wrapped so ZipClientWisePDFFileCompletedEventArgs can read the string from
            // Results[0].
            return new object[] {
                    retVal};
        }
        
        private void OnZipClientWisePDFFileCompleted(object state) {
            if ((this.ZipClientWisePDFFileCompleted != null)) {
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Results carries the one-element array from OnEnd_ZipClientWisePDFFile. With no
                // handler attached, that array is discarded.
                this.ZipClientWisePDFFileCompleted(this, new ZipClientWisePDFFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ZipClientWisePDFFileAsync(byte[] ServiceResponse) {
            // Forwards with null userState.
            this.ZipClientWisePDFFileAsync(ServiceResponse, null);
        }
        
        /// <remarks/>
        /// <param name="userState">
        /// User-supplied state to be passed to the callback.
        /// </param>
        public void ZipClientWisePDFFileAsync(byte[] ServiceResponse, object userState) {
            // The delegates are created once per instance and reused.
            if ((this.onBeginZipClientWisePDFFileDelegate == null)) {
                this.onBeginZipClientWisePDFFileDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.BeginOperationDelegate(this.OnBegin_ZipClientWisePDFFile);
            }
            if ((this.onEndZipClientWisePDFFileDelegate == null)) {
                this.onEndZipClientWisePDFFileDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.EndOperationDelegate(this.OnEnd_ZipClientWisePDFFile);
            }
            if ((this.onZipClientWisePDFFileCompletedDelegate == null)) {
                this.onZipClientWisePDFFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZipClientWisePDFFileCompleted);
            }
            // The array holds only ServiceResponse, so its position must stay at 0.
            base.InvokeAsync(this.onBeginZipClientWisePDFFileDelegate, new object[] {
                        ServiceResponse}, this.onEndZipClientWisePDFFileDelegate, this.onZipClientWisePDFFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public byte[] DirectCDSLReportConfiguration(byte[] vDIRECTCDSLParamSC) {
            // Sends a byte array and returns a byte array, both passed through unchanged by this
            // client.
            return base.Channel.DirectCDSLReportConfiguration(vDIRECTCDSLParamSC);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDirectCDSLReportConfiguration(byte[] vDIRECTCDSLParamSC, System.AsyncCallback callback, object asyncState) {
            // The caller owns completion and must call EndDirectCDSLReportConfiguration to receive
            // the bytes or the exception.
            return base.Channel.BeginDirectCDSLReportConfiguration(vDIRECTCDSLParamSC, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDirectCDSLReportConfiguration(System.IAsyncResult result) {
            // Rethrows any failure of the asynchronous call.
            return base.Channel.EndDirectCDSLReportConfiguration(result);
        }
        
        private System.IAsyncResult OnBegin_DirectCDSLReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast expects a byte array at index 0, which DirectCDSLReportConfigurationAsync
            // places there.
            byte[] vDIRECTCDSLParamSC = ((byte[])(inValues[0]));
            return this.BeginDirectCDSLReportConfiguration(vDIRECTCDSLParamSC, callback, asyncState);
        }
        
        private object[] OnEnd_DirectCDSLReportConfiguration(System.IAsyncResult result) {
            // A null reply is wrapped in the array just like a non-null one.
            byte[] retVal = this.EndDirectCDSLReportConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDirectCDSLReportConfigurationCompleted(object state) {
            if ((this.DirectCDSLReportConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.InvokeAsyncCompletedEventArgs)(state));
                // Results holds the byte array from the end delegate for the typed args to expose.
                this.DirectCDSLReportConfigurationCompleted(this, new DirectCDSLReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DirectCDSLReportConfigurationAsync(byte[] vDIRECTCDSLParamSC) {
            // Forwards with null userState, so handlers cannot tell overlapping calls apart.
            this.DirectCDSLReportConfigurationAsync(vDIRECTCDSLParamSC, null);
        }
        
        /// <remarks/>
        /// <param name="userState">
        /// User-supplied state to be passed to the callback.
        /// </param>
        public void DirectCDSLReportConfigurationAsync(byte[] vDIRECTCDSLParamSC, object userState) {
            // As with the other operations, the delegate fields are filled once and then reused on
            // every call.
            if ((this.onBeginDirectCDSLReportConfigurationDelegate == null)) {
                this.onBeginDirectCDSLReportConfigurationDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.BeginOperationDelegate(this.OnBegin_DirectCDSLReportConfiguration);
            }
            if ((this.onEndDirectCDSLReportConfigurationDelegate == null)) {
                this.onEndDirectCDSLReportConfigurationDelegate = new System.ServiceModel.ClientBase<BelmeRa.ReportConfigurationRef.ReportConfiguration>.EndOperationDelegate(this.OnEnd_DirectCDSLReportConfiguration);
            }
            if ((this.onDirectCDSLReportConfigurationCompletedDelegate == null)) {
                this.onDirectCDSLReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDirectCDSLReportConfigurationCompleted);
            }
            // The parameter array has one element, consistent with the index 0 unpacking in
            // OnBegin_DirectCDSLReportConfiguration.
            base.InvokeAsync(this.onBeginDirectCDSLReportConfigurationDelegate, new object[] {
                        vDIRECTCDSLParamSC}, this.onEndDirectCDSLReportConfigurationDelegate, this.onDirectCDSLReportConfigurationCompletedDelegate, userState);
        }
    }
}
