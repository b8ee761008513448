/*
 * Wraps the ReportConfiguration service contract so its report-configuration operations and two
 * chunked download operations can be called in up to three ways: blocking, through a Begin/End
 * pair, or event-based through an ...Async method. The blocking and Begin/End members pass their
 * arguments straight to base.Channel and return what the channel returns, which is a byte array in
 * each case shown. On the event-based path, an ...Async method packs the arguments into an object
 * array and hands it to ClientBase.InvokeAsync along with three delegates cached in fields. The
 * matching OnBegin helper unpacks that array by position and starts the channel call. The OnEnd
 * helper wraps the reply in a new array, and the On...Completed helper raises the typed Completed
 * event. The positions and boxed types chosen in each ...Async method must stay in step with the
 * casts in its OnBegin helper.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;

namespace BelmeRa.ReportConfigurationRef
{
    public partial class ReportConfigurationClient : ClientBase<ReportConfiguration>, ReportConfiguration
    {
        /// <summary>
        /// Convenience overload that passes a null user state, so handlers of the completed event
        /// cannot use UserState to tell several concurrent calls of this operation apart.
        /// </summary>
        public void BranchFamilyHoldingReportConfigurationAsync(byte[] vIsinBranchFamilyHoldParamSC, WindowType vWindowType, string vReportName)
        {
            this.BranchFamilyHoldingReportConfigurationAsync(vIsinBranchFamilyHoldParamSC, vWindowType, vReportName, null);
        }
        /// <summary>
        /// Returns without waiting. The reply reaches
        /// OnBranchFamilyHoldingReportConfigurationCompleted, which ClientBase posts back through
        /// the synchronization context captured when this call starts, so UI handlers run on the UI
        /// thread.
        /// </summary>
        public void BranchFamilyHoldingReportConfigurationAsync(byte[] vIsinBranchFamilyHoldParamSC, WindowType vWindowType, string vReportName, object userState)
        {
            // Each of the three delegates is created on first use and then kept in its field, so
            // later calls reuse the same instances instead of allocating new ones every time.
            if ((this.onBeginBranchFamilyHoldingReportConfigurationDelegate == null))
            {
                this.onBeginBranchFamilyHoldingReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginBranchFamilyHoldingReportConfiguration);
            }
            if ((this.onEndBranchFamilyHoldingReportConfigurationDelegate == null))
            {
                this.onEndBranchFamilyHoldingReportConfigurationDelegate = new EndOperationDelegate(this.OnEndBranchFamilyHoldingReportConfiguration);
            }
            if ((this.onBranchFamilyHoldingReportConfigurationCompletedDelegate == null))
            {
                this.onBranchFamilyHoldingReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBranchFamilyHoldingReportConfigurationCompleted);
            }
            // The order of the values in this array is the contract with
            // OnBeginBranchFamilyHoldingReportConfiguration, which reads them back by index.
            // InvokeAsync first runs the begin delegate, then runs the end delegate when the
            // channel completes. Finally it runs the completed callback, passing the end
            // delegate's array as Results.
            base.InvokeAsync(this.onBeginBranchFamilyHoldingReportConfigurationDelegate, new object[] {
                        vIsinBranchFamilyHoldParamSC,
                        vWindowType,
                        vReportName}, this.onEndBranchFamilyHoldingReportConfigurationDelegate, this.onBranchFamilyHoldingReportConfigurationCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking call: sends the parameter bytes, window type and report name over the channel
        /// and waits for the byte array reply. Communication failures and timeouts surface here as
        /// exceptions thrown to the caller.
        /// </summary>
        public byte[] ExceptionHoldingReportConfiguration(byte[] vTransactionHoldExcHoldParamSC, WindowType vWindowType, string vReportName)
        {
            return base.Channel.ExceptionHoldingReportConfiguration(vTransactionHoldExcHoldParamSC, vWindowType, vReportName);
        }

        /// <summary>
        /// Hidden from IntelliSense by the EditorBrowsable attribute. It starts the operation on
        /// the channel and returns at once, and callback is invoked when either the reply or a
        /// failure arrives.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExceptionHoldingReportConfiguration(byte[] vTransactionHoldExcHoldParamSC, WindowType vWindowType, string vReportName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginExceptionHoldingReportConfiguration(vTransactionHoldExcHoldParamSC, vWindowType, vReportName, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It blocks until that
        /// call has finished and rethrows any failure the call produced.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public byte[] EndExceptionHoldingReportConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndExceptionHoldingReportConfiguration(result);
        }

        /// <summary>
        /// Called only by InvokeAsync as the begin delegate. inValues is the array built in
        /// ExceptionHoldingReportConfigurationAsync, so index 0 holds the parameter bytes, index 1
        /// the window type and index 2 the report name.
        /// </summary>
        private System.IAsyncResult OnBeginExceptionHoldingReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            byte[] vTransactionHoldExcHoldParamSC = ((byte[])(inValues[0]));
            WindowType vWindowType = ((WindowType)(inValues[1]));
            string vReportName = ((string)(inValues[2]));
            return this.BeginExceptionHoldingReportConfiguration(vTransactionHoldExcHoldParamSC, vWindowType, vReportName, callback, asyncState);
        }

        /// <summary>
        /// Runs as the end delegate. The single-element array it returns becomes Results on the
        /// completed event args, so Results[0] is the reply bytes. If
        /// EndExceptionHoldingReportConfiguration throws, InvokeAsync catches the exception and
        /// passes it on as Error instead.
        /// </summary>
        private object[] OnEndExceptionHoldingReportConfiguration(System.IAsyncResult result)
        {
            byte[] retVal = this.EndExceptionHoldingReportConfiguration(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase prepares. When nobody has
        /// subscribed to the event, the reply and any error are dropped without notice.
        /// </summary>
        private void OnExceptionHoldingReportConfigurationCompleted(object state)
        {
            if ((this.exceptionHoldingReportConfigurationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type, so handlers receive the reply through a typed event rather than the
                // general one.
                this.exceptionHoldingReportConfigurationCompleted(this, new ExceptionHoldingReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void ExceptionHoldingReportConfigurationAsync(byte[] vTransactionHoldExcHoldParamSC, WindowType vWindowType, string vReportName)
        {
            this.ExceptionHoldingReportConfigurationAsync(vTransactionHoldExcHoldParamSC, vWindowType, vReportName, null);
        }

        /// <summary>
        /// Follows the same lazy delegate setup and InvokeAsync hand-off as the other ...Async
        /// methods. Only the operation-specific begin, end and completed targets differ.
        /// </summary>
        public void ExceptionHoldingReportConfigurationAsync(byte[] vTransactionHoldExcHoldParamSC, WindowType vWindowType, string vReportName, object userState)
        {
            if ((this.onBeginExceptionHoldingReportConfigurationDelegate == null))
            {
                this.onBeginExceptionHoldingReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginExceptionHoldingReportConfiguration);
            }
            if ((this.onEndExceptionHoldingReportConfigurationDelegate == null))
            {
                this.onEndExceptionHoldingReportConfigurationDelegate = new EndOperationDelegate(this.OnEndExceptionHoldingReportConfiguration);
            }
            if ((this.onExceptionHoldingReportConfigurationCompletedDelegate == null))
            {
                this.onExceptionHoldingReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExceptionHoldingReportConfigurationCompleted);
            }
            // OnBeginExceptionHoldingReportConfiguration reads these three values back by index.
            // If the order here changes without a matching change there, the casts in that method
            // throw InvalidCastException when the call starts.
            base.InvokeAsync(this.onBeginExceptionHoldingReportConfigurationDelegate, new object[] {
                        vTransactionHoldExcHoldParamSC,
                        vWindowType,
                        vReportName}, this.onEndExceptionHoldingReportConfigurationDelegate, this.onExceptionHoldingReportConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same three inputs as ExceptionHoldingReportConfiguration, including the same
        /// parameter name, but calls a separate operation on the channel.
        /// </summary>
        public byte[] TransactionHoldExcHoldReportConfiguration(byte[] vTransactionHoldExcHoldParamSC, WindowType vWindowType, string vReportName)
        {
            return base.Channel.TransactionHoldExcHoldReportConfiguration(vTransactionHoldExcHoldParamSC, vWindowType, vReportName);
        }

        /// <summary>
        /// Starts the operation without blocking; pass the returned IAsyncResult to
        /// EndTransactionHoldExcHoldReportConfiguration to collect the reply.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTransactionHoldExcHoldReportConfiguration(byte[] vTransactionHoldExcHoldParamSC, WindowType vWindowType, string vReportName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginTransactionHoldExcHoldReportConfiguration(vTransactionHoldExcHoldParamSC, vWindowType, vReportName, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call identified by result has finished, then returns its reply bytes or
        /// rethrows its failure.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public byte[] EndTransactionHoldExcHoldReportConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndTransactionHoldExcHoldReportConfiguration(result);
        }

        /// <summary>
        /// Index 0 holds the parameter bytes, index 1 the window type and index 2 the report name,
        /// matching the array built in TransactionHoldExcHoldReportConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginTransactionHoldExcHoldReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            byte[] vTransactionHoldExcHoldParamSC = ((byte[])(inValues[0]));
            WindowType vWindowType = ((WindowType)(inValues[1]));
            string vReportName = ((string)(inValues[2]));
            return this.BeginTransactionHoldExcHoldReportConfiguration(vTransactionHoldExcHoldParamSC, vWindowType, vReportName, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply so that Results[0] on the completed args is the byte array returned by
        /// the service.
        /// </summary>
        private object[] OnEndTransactionHoldExcHoldReportConfiguration(System.IAsyncResult result)
        {
            byte[] retVal = this.EndTransactionHoldExcHoldReportConfiguration(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raises the completed event only when a handler is attached; otherwise the reply and any
        /// error are dropped.
        /// </summary>
        private void OnTransactionHoldExcHoldReportConfigurationCompleted(object state)
        {
            if ((this.transactionHoldExcHoldReportConfigurationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.transactionHoldExcHoldReportConfigurationCompleted(this, new TransactionHoldExcHoldReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void TransactionHoldExcHoldReportConfigurationAsync(byte[] vTransactionHoldExcHoldParamSC, WindowType vWindowType, string vReportName)
        {
            this.TransactionHoldExcHoldReportConfigurationAsync(vTransactionHoldExcHoldParamSC, vWindowType, vReportName, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void TransactionHoldExcHoldReportConfigurationAsync(byte[] vTransactionHoldExcHoldParamSC, WindowType vWindowType, string vReportName, object userState)
        {
            if ((this.onBeginTransactionHoldExcHoldReportConfigurationDelegate == null))
            {
                this.onBeginTransactionHoldExcHoldReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginTransactionHoldExcHoldReportConfiguration);
            }
            if ((this.onEndTransactionHoldExcHoldReportConfigurationDelegate == null))
            {
                this.onEndTransactionHoldExcHoldReportConfigurationDelegate = new EndOperationDelegate(this.OnEndTransactionHoldExcHoldReportConfiguration);
            }
            if ((this.onTransactionHoldExcHoldReportConfigurationCompletedDelegate == null))
            {
                this.onTransactionHoldExcHoldReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransactionHoldExcHoldReportConfigurationCompleted);
            }
            // The order of these values must match the indexes read in
            // OnBeginTransactionHoldExcHoldReportConfiguration.
            base.InvokeAsync(this.onBeginTransactionHoldExcHoldReportConfigurationDelegate, new object[] {
                        vTransactionHoldExcHoldParamSC,
                        vWindowType,
                        vReportName}, this.onEndTransactionHoldExcHoldReportConfigurationDelegate, this.onTransactionHoldExcHoldReportConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// A two-argument operation: unlike the holding-report calls above, it carries no
        /// WindowType.
        /// </summary>
        public byte[] TransIPOISINStatementReportConfiguration(byte[] vTransIPOISINStatementReportSCParam, string vReportName)
        {
            return base.Channel.TransIPOISINStatementReportConfiguration(vTransIPOISINStatementReportSCParam, vReportName);
        }

        /// <summary>
        /// Starts the statement call without blocking, with callback invoked when it ends.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTransIPOISINStatementReportConfiguration(byte[] vTransIPOISINStatementReportSCParam, string vReportName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginTransIPOISINStatementReportConfiguration(vTransIPOISINStatementReportSCParam, vReportName, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call identified by result has finished, then returns its reply bytes or
        /// rethrows its failure.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public byte[] EndTransIPOISINStatementReportConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndTransIPOISINStatementReportConfiguration(result);
        }

        /// <summary>
        /// Index 0 holds the parameter bytes and index 1 the report name, matching the two-element
        /// array built in TransIPOISINStatementReportConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginTransIPOISINStatementReportConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            byte[] vTransIPOISINStatementReportSCParam = ((byte[])(inValues[0]));
            string vReportName = ((string)(inValues[1]));
            return this.BeginTransIPOISINStatementReportConfiguration(vTransIPOISINStatementReportSCParam, vReportName, callback, asyncState);
        }

        /// <summary>
        /// Results[0] on the completed args will be this reply array.
        /// </summary>
        private object[] OnEndTransIPOISINStatementReportConfiguration(System.IAsyncResult result)
        {
            byte[] retVal = this.EndTransIPOISINStatementReportConfiguration(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// When no handler is attached, the reply and any error are dropped.
        /// </summary>
        private void OnTransIPOISINStatementReportConfigurationCompleted(object state)
        {
            if ((this.TransIPOISINStatementReportConfigurationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TransIPOISINStatementReportConfigurationCompleted(this, new TransIPOISINStatementReportConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void TransIPOISINStatementReportConfigurationAsync(byte[] vTransIPOISINStatementReportSCParam, string vReportName)
        {
            this.TransIPOISINStatementReportConfigurationAsync(vTransIPOISINStatementReportSCParam, vReportName, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void TransIPOISINStatementReportConfigurationAsync(byte[] vTransIPOISINStatementReportSCParam, string vReportName, object userState)
        {
            if ((this.onBeginTransIPOISINStatementReportConfigurationDelegate == null))
            {
                this.onBeginTransIPOISINStatementReportConfigurationDelegate = new BeginOperationDelegate(this.OnBeginTransIPOISINStatementReportConfiguration);
            }
            if ((this.onEndTransIPOISINStatementReportConfigurationDelegate == null))
            {
                this.onEndTransIPOISINStatementReportConfigurationDelegate = new EndOperationDelegate(this.OnEndTransIPOISINStatementReportConfiguration);
            }
            if ((this.onTransIPOISINStatementReportConfigurationCompletedDelegate == null))
            {
                this.onTransIPOISINStatementReportConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTransIPOISINStatementReportConfigurationCompleted);
            }
            // This is a two-element array; its order must match the indexes 0 and 1 read in
            // OnBeginTransIPOISINStatementReportConfiguration.
            base.InvokeAsync(this.onBeginTransIPOISINStatementReportConfigurationDelegate, new object[] {
                        vTransIPOISINStatementReportSCParam,
                        vReportName}, this.onEndTransIPOISINStatementReportConfigurationDelegate, this.onTransIPOISINStatementReportConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one byte array and returns the reply bytes; no report name or window type is
        /// involved.
        /// </summary>
        public byte[] ChqbookIssueInfoConfiguration(byte[] vCheqbookInfoSC)
        {
            return base.Channel.ChqbookIssueInfoConfiguration(vCheqbookInfoSC);
        }

        /// <summary>
        /// Starts the call without blocking; the returned IAsyncResult is what
        /// EndChqbookIssueInfoConfiguration needs.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChqbookIssueInfoConfiguration(byte[] vCheqbookInfoSC, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginChqbookIssueInfoConfiguration(vCheqbookInfoSC, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call has finished, then returns the reply or rethrows its failure.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public byte[] EndChqbookIssueInfoConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndChqbookIssueInfoConfiguration(result);
        }

        /// <summary>
        /// inValues holds exactly one element, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginChqbookIssueInfoConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            byte[] vCheqbookInfoSC = ((byte[])(inValues[0]));
            return this.BeginChqbookIssueInfoConfiguration(vCheqbookInfoSC, callback, asyncState);
        }

        /// <summary>
        /// Results[0] on the completed args will be this reply array.
        /// </summary>
        private object[] OnEndChqbookIssueInfoConfiguration(System.IAsyncResult result)
        {
            byte[] retVal = this.EndChqbookIssueInfoConfiguration(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// When no handler is attached, the reply and any error are dropped.
        /// </summary>
        private void OnChqbookIssueInfoConfigurationCompleted(object state)
        {
            if ((this.ChqbookIssueInfoConfigurationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChqbookIssueInfoConfigurationCompleted(this, new ChqbookIssueInfoConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void ChqbookIssueInfoConfigurationAsync(byte[] vCheqbookInfoSC)
        {
            this.ChqbookIssueInfoConfigurationAsync(vCheqbookInfoSC, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void ChqbookIssueInfoConfigurationAsync(byte[] vCheqbookInfoSC, object userState)
        {
            if ((this.onBeginChqbookIssueInfoConfigurationDelegate == null))
            {
                this.onBeginChqbookIssueInfoConfigurationDelegate = new BeginOperationDelegate(this.OnBeginChqbookIssueInfoConfiguration);
            }
            if ((this.onEndChqbookIssueInfoConfigurationDelegate == null))
            {
                this.onEndChqbookIssueInfoConfigurationDelegate = new EndOperationDelegate(this.OnEndChqbookIssueInfoConfiguration);
            }
            if ((this.onChqbookIssueInfoConfigurationCompletedDelegate == null))
            {
                this.onChqbookIssueInfoConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChqbookIssueInfoConfigurationCompleted);
            }
            // The single argument goes in at index 0, where OnBeginChqbookIssueInfoConfiguration
            // expects it.
            base.InvokeAsync(this.onBeginChqbookIssueInfoConfigurationDelegate, new object[] {
                        vCheqbookInfoSC}, this.onEndChqbookIssueInfoConfigurationDelegate, this.onChqbookIssueInfoConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a single byte array and returns a single byte array, the same shape as
        /// ChqbookIssueInfoConfiguration.
        /// </summary>
        public byte[] BOSetupConfiguration(byte[] vBOSetupMasterSC)//BO
        {
            return base.Channel.BOSetupConfiguration(vBOSetupMasterSC);
        }

        /// <summary>
        /// Starts the call without blocking, with callback invoked when it ends.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBOSetupConfiguration(byte[] vBOSetupMasterSC, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginBOSetupConfiguration(vBOSetupMasterSC, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call has finished, then returns the reply or rethrows its failure.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public byte[] EndBOSetupConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndBOSetupConfiguration(result);
        }

        /// <summary>
        /// Reads the only argument from index 0 of the array built in BOSetupConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginBOSetupConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            byte[] vBOSetupMasterSC = ((byte[])(inValues[0]));
            return this.BeginBOSetupConfiguration(vBOSetupMasterSC, callback, asyncState);
        }

        /// <summary>
        /// Results[0] on the completed args will be this reply array.
        /// </summary>
        private object[] OnEndBOSetupConfiguration(System.IAsyncResult result)
        {
            byte[] retVal = this.EndBOSetupConfiguration(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// When no handler is attached, the reply and any error are dropped.
        /// </summary>
        private void OnBOSetupConfigurationCompleted(object state)
        {
            if ((this.BOSetupConfigurationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BOSetupConfigurationCompleted(this, new BOSetupConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void BOSetupConfigurationAsync(byte[] vBOSetupMasterSC)
        {
            this.BOSetupConfigurationAsync(vBOSetupMasterSC, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void BOSetupConfigurationAsync(byte[] vBOSetupMasterSC, object userState)
        {
            if ((this.onBeginBOSetupConfigurationDelegate == null))
            {
                this.onBeginBOSetupConfigurationDelegate = new BeginOperationDelegate(this.OnBeginBOSetupConfiguration);
            }
            if ((this.onEndBOSetupConfigurationDelegate == null))
            {
                this.onEndBOSetupConfigurationDelegate = new EndOperationDelegate(this.OnEndBOSetupConfiguration);
            }
            if ((this.onBOSetupConfigurationCompletedDelegate == null))
            {
                this.onBOSetupConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBOSetupConfigurationCompleted);
            }
            // The single argument goes in at index 0, matching the read in
            // OnBeginBOSetupConfiguration.
            base.InvokeAsync(this.onBeginBOSetupConfigurationDelegate, new object[] {
                        vBOSetupMasterSC}, this.onEndBOSetupConfigurationDelegate, this.onBOSetupConfigurationCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the parameter bytes and the report name, and returns the reply bytes.
        /// </summary>
        public byte[] POAAndNomineeRegisterConfiguration(byte[] vPoaAndNomineeRegisterParamSC, string vReportName)
        {
            return base.Channel.POAAndNomineeRegisterConfiguration(vPoaAndNomineeRegisterParamSC, vReportName);
        }

        /// <summary>
        /// Starts the call without blocking, with callback invoked when it ends.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPOAAndNomineeRegisterConfiguration(byte[] vPoaAndNomineeRegisterParamSC, string vReportName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginPOAAndNomineeRegisterConfiguration(vPoaAndNomineeRegisterParamSC, vReportName, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call has finished, then returns the reply or rethrows its failure.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public byte[] EndPOAAndNomineeRegisterConfiguration(System.IAsyncResult result)
        {
            return base.Channel.EndPOAAndNomineeRegisterConfiguration(result);
        }

        /// <summary>
        /// Index 0 holds the parameter bytes and index 1 the report name, matching the array built
        /// in POAAndNomineeRegisterConfigurationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPOAAndNomineeRegisterConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            byte[] vPoaAndNomineeRegisterParamSC = ((byte[])(inValues[0]));
            string vReportName = ((string)(inValues[1]));
            return this.BeginPOAAndNomineeRegisterConfiguration(vPoaAndNomineeRegisterParamSC, vReportName, callback, asyncState);
        }

        /// <summary>
        /// Results[0] on the completed args will be this reply array.
        /// </summary>
        private object[] OnEndPOAAndNomineeRegisterConfiguration(System.IAsyncResult result)
        {
            byte[] retVal = this.EndPOAAndNomineeRegisterConfiguration(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// When no handler is attached, the reply and any error are dropped.
        /// </summary>
        private void OnPOAAndNomineeRegisterConfigurationCompleted(object state)
        {
            if ((this.POAAndNomineeRegisterConfigurationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.POAAndNomineeRegisterConfigurationCompleted(this, new POAAndNomineeRegisterConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void POAAndNomineeRegisterConfigurationAsync(byte[] vPoaAndNomineeRegisterParamSC, string vReportName)
        {
            this.POAAndNomineeRegisterConfigurationAsync(vPoaAndNomineeRegisterParamSC, vReportName, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void POAAndNomineeRegisterConfigurationAsync(byte[] vPoaAndNomineeRegisterParamSC, string vReportName, object userState)
        {
            if ((this.onBeginPOAAndNomineeRegisterConfigurationDelegate == null))
            {
                this.onBeginPOAAndNomineeRegisterConfigurationDelegate = new BeginOperationDelegate(this.OnBeginPOAAndNomineeRegisterConfiguration);
            }
            if ((this.onEndPOAAndNomineeRegisterConfigurationDelegate == null))
            {
                this.onEndPOAAndNomineeRegisterConfigurationDelegate = new EndOperationDelegate(this.OnEndPOAAndNomineeRegisterConfiguration);
            }
            if ((this.onPOAAndNomineeRegisterConfigurationCompletedDelegate == null))
            {
                this.onPOAAndNomineeRegisterConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPOAAndNomineeRegisterConfigurationCompleted);
            }
            // The order of these values must match the indexes read in
            // OnBeginPOAAndNomineeRegisterConfiguration.
            base.InvokeAsync(this.onBeginPOAAndNomineeRegisterConfigurationDelegate, new object[] {
                        vPoaAndNomineeRegisterParamSC,
                        vReportName}, this.onEndPOAAndNomineeRegisterConfigurationDelegate, this.onPOAAndNomineeRegisterConfigurationCompletedDelegate, userState);
        }
        #region Common Downloader

        //Start bytewise pdf download
        public byte[] DownloadPDF(string DocUrl,long Offset, int BufferSize)
        {
            // Each call returns one byte array for the given DocUrl, Offset and BufferSize, which
            // are passed to the service unchanged. Offset is a long, so it can address positions
            // beyond the int range, while BufferSize is an int. If chunks are read in sequence,
            // the next Offset is the current one plus the length returned, for example 8192 + 4096
            // = 12288.
            return base.Channel.DownloadPDF(DocUrl, Offset, BufferSize);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadPDF(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState)
        {
            // Starts the chunk request without blocking, with callback invoked when the chunk or a
            // failure arrives.
            return base.Channel.BeginDownloadPDF(DocUrl, Offset, BufferSize, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public byte[] EndDownloadPDF(System.IAsyncResult result)
        {
            // Blocks until the request has finished, then returns the chunk bytes or rethrows its
            // failure.
            return base.Channel.EndDownloadPDF(result);
        }

        /// <summary>
        /// The three casts below unpack the array built in DownloadPDFAsync, in that order.
        /// </summary>
        private System.IAsyncResult OnBeginDownloadPDF(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string DocUrl = ((string)(inValues[0]));
            // This is an unboxing cast, so the slot must hold a boxed long. DownloadPDFAsync boxes
            // its long parameter, but an array built with an int value here would throw
            // InvalidCastException.
            long Offset = ((long)(inValues[1]));
            int BufferSize = ((int)(inValues[2]));
            return this.BeginDownloadPDF(DocUrl, Offset, BufferSize, callback, asyncState);
        }

        /// <summary>
        /// Results[0] on the completed args will be the chunk bytes.
        /// </summary>
        private object[] OnEndDownloadPDF(System.IAsyncResult result)
        {
            byte[] retVal = this.EndDownloadPDF(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// When no handler is attached, the chunk and any error are dropped.
        /// </summary>
        private void OnDownloadPDFCompleted(object state)
        {
            if ((this.DownloadPDFCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DownloadPDFCompleted(this, new DownloadPDFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state to the full overload below.
        /// </summary>
        public void DownloadPDFAsync(string DocUrl,long Offset, int BufferSize)
        {
            this.DownloadPDFAsync(DocUrl, Offset,BufferSize, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the chunk request through
        /// InvokeAsync.
        /// </summary>
        public void DownloadPDFAsync(string DocUrl, long Offset, int BufferSize, object userState)
        {
            if ((this.onBeginDownloadPDFDelegate == null))
            {
                this.onBeginDownloadPDFDelegate = new BeginOperationDelegate(this.OnBeginDownloadPDF);
            }
            if ((this.onEndDownloadPDFDelegate == null))
            {
                this.onEndDownloadPDFDelegate = new EndOperationDelegate(this.OnEndDownloadPDF);
            }
            if ((this.onDownloadPDFCompletedDelegate == null))
            {
                this.onDownloadPDFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadPDFCompleted);
            }
            // The order of url, offset and size must match the indexes 0, 1 and 2 read in
            // OnBeginDownloadPDF.
            base.InvokeAsync(this.onBeginDownloadPDFDelegate, new object[] {
                        DocUrl,Offset,BufferSize }, this.onEndDownloadPDFDelegate, this.onDownloadPDFCompletedDelegate, userState);
        }
        //End bytewise pdf download

        public byte[] DownloadDigitalFile(out long DigitalFileSize, string DocUrl, long Offset, int BufferSize)
        {
            // Along with the returned chunk, the channel fills DigitalFileSize through the out
            // parameter. The caller receives that value only when the call returns normally, not
            // when it throws.
            return base.Channel.DownloadDigitalFile(out DigitalFileSize, DocUrl, Offset, BufferSize);
        }

        /// <summary>
        /// Begin has no out parameter because the size exists only once the reply arrives;
        /// EndDownloadDigitalFile returns it instead.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadDigitalFile(string DocUrl, long Offset, int BufferSize, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDownloadDigitalFile(DocUrl, Offset, BufferSize, callback, asyncState);
        }

        /// <summary>
        /// The out parameter comes before result, following the order in the channel's End method.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public byte[] EndDownloadDigitalFile(out long DigitalFileSize, System.IAsyncResult result)
        {
            return base.Channel.EndDownloadDigitalFile(out DigitalFileSize, result);
        }

        /// <summary>
        /// Unpacks url, offset and size from indexes 0, 1 and 2; the offset slot must hold a boxed
        /// long for its unboxing cast to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginDownloadDigitalFile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string DocUrl = ((string)(inValues[0]));
            long Offset = ((long)(inValues[1]));
            int BufferSize = ((int)(inValues[2]));
            return this.BeginDownloadDigitalFile(DocUrl, Offset, BufferSize, callback, asyncState);
        }

        /// <summary>
        /// Builds the array that InvokeAsync exposes as Results.
        /// </summary>
        private object[] OnEndDownloadDigitalFile(System.IAsyncResult result)
        {
            // GetDefaultValueForInitialization returns default(long), which is 0. It only makes
            // the variable definitely assigned before the out call, and EndDownloadDigitalFile
            // overwrites it.
            long outDigitalFileSize = this.GetDefaultValueForInitialization<long>();
            byte[] retVal = this.EndDownloadDigitalFile(out outDigitalFileSize, result);
            // The order here is the size first and the chunk second, so anything reading Results
            // must take a boxed long from index 0 and the byte array from index 1.
            return new object[] {
                        outDigitalFileSize,
                        retVal};
        }
        #endregion
    }

}
