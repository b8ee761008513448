/*
 * Completes the partial service client with two groups of members. Explicit implementations of the
 * TransactionsSrv Begin/End operations pass each call unchanged to the base class's channel, so
 * callers holding the contract type get the channel's asynchronous pattern. Private worker methods
 * back the ...Async starters. Some build a request object from their arguments and call Execute on
 * it, and one forwards to an existing ...Async method. The rest call the channel synchronously,
 * catch any exception and post the matching Completed event to the WPF dispatcher, so results
 * travel back only through that posted event.
 */
namespace BelmeRa.TransactionsRef {

    // What the client's pieces use and no file declares.
    public partial class TransactionsSrvClient {

        // A worker field that nothing uses: every ...Async method hands its work to onBeginOpenDelegate
        // (declared in TransactionsSrvClient.cs) instead.
        private System.ComponentModel.BackgroundWorker onControlTranslationMessageReceivedOperationCompleted;

        // The contract's Begin/End pairs (TransactionsSrv.Contract.cs), handed to the channel as generated clients do.

        System.IAsyncResult TransactionsSrv.BeginMPGetPledgeeName(int vNFirmnumber, string vClientBoid, System.AsyncCallback callback, object asyncState) {
            // As an explicit implementation, this is callable only through a TransactionsSrv
            // reference, not on the client instance itself. The callback and asyncState are handed
            // over untouched, so the caller gets them back on the returned IAsyncResult.
            return base.Channel.BeginMPGetPledgeeName(vNFirmnumber, vClientBoid, callback, asyncState);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by the matching BeginMPGetPledgeeName call, not
        /// one from another operation.
        /// </summary>
        string TransactionsSrv.EndMPGetPledgeeName(System.IAsyncResult result) {
            return base.Channel.EndMPGetPledgeeName(result);
        }

        /// <summary>
        /// The pledge parameters travel as one object; nothing here checks it before the channel
        /// gets it.
        /// </summary>
        System.IAsyncResult TransactionsSrv.BeginGetPledgeDetails(BelmeRa.Model.Transactions.PledgeParam vPledgeParam, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPledgeDetails(vPledgeParam, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's ServiceResponse as it is; unwrapping it is left to the caller.
        /// </summary>
        BelmeRa.Model.ServiceResponse TransactionsSrv.EndGetPledgeDetails(System.IAsyncResult result) {
            return base.Channel.EndGetPledgeDetails(result);
        }

        /// <summary>
        /// vUact is passed beside the parameter object, not inside it.
        /// </summary>
        System.IAsyncResult TransactionsSrv.BeginSavePledgeDetails(BelmeRa.Model.Transactions.PledgeParam vPledgeParam, string vUact, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePledgeDetails(vPledgeParam, vUact, callback, asyncState);
        }

        string TransactionsSrv.EndSavePledgeDetails(System.IAsyncResult result) {
            return base.Channel.EndSavePledgeDetails(result);
        }

        /// <summary>
        /// Argument order matters: firm number, client id, year string, then holding date, matching
        /// the channel's signature position by position.
        /// </summary>
        System.IAsyncResult TransactionsSrv.BeginGetHoldingDetails(int vNFirmnumber, string vClientBoid, string vcurrentyear, System.DateTime vHoldingDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHoldingDetails(vNFirmnumber, vClientBoid, vcurrentyear, vHoldingDate, callback, asyncState);
        }

        BelmeRa.Model.ServiceResponse TransactionsSrv.EndGetHoldingDetails(System.IAsyncResult result) {
            return base.Channel.EndGetHoldingDetails(result);
        }

        /// <summary>
        /// The plain and margin PRF checks take the same two ints in the same order, PRF number
        /// first and firm number second; swapping them would still compile.
        /// </summary>
        System.IAsyncResult TransactionsSrv.BeginCheckPRFNo(int vPRFNo, int vFirmNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckPRFNo(vPRFNo, vFirmNumber, callback, asyncState);
        }

        /// <summary>
        /// Returns the channel's bool unchanged.
        /// </summary>
        bool TransactionsSrv.EndCheckPRFNo(System.IAsyncResult result) {
            return base.Channel.EndCheckPRFNo(result);
        }

        /// <summary>
        /// Same argument order as BeginCheckPRFNo, but routed to the margin operation.
        /// </summary>
        System.IAsyncResult TransactionsSrv.BeginCheckPRFNoForMargin(int vPRFNo, int vFirmNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckPRFNoForMargin(vPRFNo, vFirmNumber, callback, asyncState);
        }

        bool TransactionsSrv.EndCheckPRFNoForMargin(System.IAsyncResult result) {
            return base.Channel.EndCheckPRFNoForMargin(result);
        }

        System.IAsyncResult TransactionsSrv.BeginGetBOName(int vNFirmnumber, string vClientBoid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBOName(vNFirmnumber, vClientBoid, callback, asyncState);
        }

        string TransactionsSrv.EndGetBOName(System.IAsyncResult result) {
            return base.Channel.EndGetBOName(result);
        }

        System.IAsyncResult TransactionsSrv.BeginLogData(string vData, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogData(vData, callback, asyncState);
        }

        /// <summary>
        /// There is no value to return, but End still has to be called to complete the call and let
        /// any error from it reach the caller.
        /// </summary>
        void TransactionsSrv.EndLogData(System.IAsyncResult result) {
            base.Channel.EndLogData(result);
        }

        /// <summary>
        /// The verify/unverify queries for plain and margin pledges use separate parameter types,
        /// so each Begin is typed to its own operation.
        /// </summary>
        System.IAsyncResult TransactionsSrv.BeginGetPledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPledgeVerifyUnverifyDetails(vPledgeVerifyUnVerifyParam, callback, asyncState);
        }

        BelmeRa.Model.ServiceResponse TransactionsSrv.EndGetPledgeVerifyUnverifyDetails(System.IAsyncResult result) {
            return base.Channel.EndGetPledgeVerifyUnverifyDetails(result);
        }

        System.IAsyncResult TransactionsSrv.BeginGetMarginePledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMarginePledgeVerifyUnverifyDetails(vMarginePledgeVerifyUnVerifyParam, callback, asyncState);
        }

        BelmeRa.Model.ServiceResponse TransactionsSrv.EndGetMarginePledgeVerifyUnverifyDetails(System.IAsyncResult result) {
            return base.Channel.EndGetMarginePledgeVerifyUnverifyDetails(result);
        }
    

        // The workers that the ...Async starters of TransactionsSrvClient.DematAsyncCalls.cs and TransactionsSrvClient.MarginInvocationAndGSTNAsyncCalls.cs hand to Extensions.Task (RunX / XWork) and no
        // file declared. Where TransactionsSrvClient.ExternalMarginRequests.cs holds the operation's unstarted request class, the worker fills it and runs
        // it (local business layer or service, Completed raised on the UI thread); where none exists, it calls
        // the contract's operation and raises the Completed event on the UI thread, as the starters of TransactionsSrvClient.PledgeAsyncCalls.cs without
        // a worker do.

        private void RunGetAdvcalstampduty(BelmeRa.Model.Transactions.AdvStampdutyParam vAdvStampdutyParam, object userState) {
            // The request object carries this client and the caller's userState so it can reach
            // the service and report back; Execute does the rest of the work.
            new GetAdvcalstampdutyRequest { client = this, advStampParam = vAdvStampdutyParam, userState = userState }.Execute();
        }

        private void RunGetDemat(int vFirmNumber, string vDdrfNumber, string vSearchList, object userState) {
            // Fields are filled from this method's parameters in order: the firm number goes to
            // fiuTransactionDetailsID, and the two strings go to transactionType and systemFlag.
            new GetDematRequest { client = this, fiuTransactionDetailsID = vFirmNumber, transactionType = vDdrfNumber, systemFlag = vSearchList, userState = userState }.Execute();
        }

        private void RunSaveDemat(string vUact, BelmeRa.Model.Transactions.DematParamSC vDematParamSC, object userState) {
            // The Uact string lands in exchangeSegment.
            new SaveDematRequest { client = this, exchangeSegment = vUact, dematDetails = vDematParamSC, userState = userState }.Execute();
        }

        private void RunCheckDematDetails(int vFIRMNUMBER, string vCCLIENTBOID, string CurrYear, string vUact, object userState) {
            // The four values map to fanNo, fromDate, toDate and exchangeSegment in parameter
            // order; changing which property receives one changes what Execute sees.
            new CheckDematDetailsRequest { client = this, fanNo = vFIRMNUMBER, fromDate = vCCLIENTBOID, toDate = CurrYear, exchangeSegment = vUact, userState = userState }.Execute();
        }

        private void SaveExternalMarginInvocationReqDetailsWork(BelmeRa.Model.Transactions.MarginInvocationReqParam vExternalMarginInvocationReqParam, string vUact, object userState) {
            // This request type uses capitalised property names, unlike its neighbours, so the
            // initializer names must match that class.
            new SaveExternalMarginInvocationReqDetailsRequest { Client = this, ExternalMarginInvocationReqParam = vExternalMarginInvocationReqParam, Uact = vUact, UserState = userState }.Execute();
        }

        private void GetFIUTransactionRemarkDetailsWork(int vFirmnumber, string cTransFromDt, string cTransToDt, object userState) {
            // The two date strings are stored unparsed in tradeFlag and identityNumber.
            new GetFIUTransactionRemarkDetailsRequest { client = this, fiuTransactionDetailsID = vFirmnumber, tradeFlag = cTransFromDt, identityNumber = cTransToDt, userState = userState }.Execute();
        }

        private void SaveFIUTransactionRemarkDetailsWork(int vFirmnumber, string vFileName, object userState) {
            new SaveFIUTransactionRemarkDetailsRequest { client = this, fiuTransactionDetailsID = vFirmnumber, remarkDetails = vFileName, userState = userState }.Execute();
        }

        private void GetExternalMargineRePledgeDetailsWork(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam vExternalMargineRePledgeParam, object userState) {
            // The get and save re-pledge workers share one parameter type; only the save also
            // carries the Uact string, as exchangeSegment.
            new GetExternalMargineRePledgeDetailsRequest { client = this, param = vExternalMargineRePledgeParam, userState = userState }.Execute();
        }

        private void SaveExternalMargineRePledgeDetailsWork(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam vExternalMargineRePledgeParam, string vUact, object userState) {
            new SaveExternalMarginRePledgeDetailsRequest { client = this, param = vExternalMargineRePledgeParam, exchangeSegment = vUact, userState = userState }.Execute();
        }


        // SaveExtMargineUnPledgeCompleted is raised by SaveExternalMargineUnPledgeDetailsAsync (TransactionsSrvClient.ExternalMarginAsyncCalls.cs) (same arguments).
        private void SaveExtMargineUnPledgeWork(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact, object userState) {
            // userState is forwarded unchanged, so handlers of the completion event can match it
            // with this call.
            this.SaveExternalMargineUnPledgeDetailsAsync(vMargineUnPledgeParam, vUact, userState);
        }

        private void SaveSwitchInVerifyUnverfyDetailsWork(BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyParam vSwitchInSwitchOutISINVerifyUnverifyParam, object userState) {
            // Both start null. At most one is set by the try below, and both stay null if the call
            // succeeds but returns null.
            object result = null; System.Exception error = null;
            // The channel call blocks this worker's thread. Catching every exception keeps it from
            // escaping the worker and turns it into the event's Error instead.
            try { result = base.Channel.SaveSwitchInVerifyUnverfyDetails(vSwitchInSwitchOutISINVerifyUnverifyParam); } catch (System.Exception e) { error = e; }
            // BeginInvoke queues the event on the UI thread and returns at once. The handler is
            // read inside the lambda, so a handler removed before the queued action runs is not
            // called. The result is wrapped in a one-element array, and false is passed for every
            // call, whatever happened. A running WPF Application is required, because
            // Application.Current supplies the dispatcher.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.SaveSwitchInVerifyUnverfyDetailsCompleted != null) this.SaveSwitchInVerifyUnverfyDetailsCompleted(this, new SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); }));
        }

        /// <summary>
        /// Same shape as the switch-in worker: a blocking call, a captured error and an event
        /// raised later on the UI thread.
        /// </summary>
        private void GetMarginInvocationReqHelpWork(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam, object userState) {
            object result = null; System.Exception error = null;
            try { result = base.Channel.GetMarginInvocationReqHelp(vMarginInvocationReqParam); } catch (System.Exception e) { error = e; }
            // If the call throws, handlers see a null result and the exception as Error; if it
            // succeeds, Error is null.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetMarginInvocationReqHelpCompleted != null) this.GetMarginInvocationReqHelpCompleted(this, new GetMarginInvocationReqHelpCompletedEventArgs(new object[] { result }, error, false, userState)); }));
        }

        private void GetMarginInvocationReqDetailsWork(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam, object userState) {
            object result = null; System.Exception error = null;
            // The same MarginInvocationReqParam type also feeds the help query above, but the
            // channel operation differs.
            try { result = base.Channel.GetMarginInvocationReqDetails(vMarginInvocationReqParam); } catch (System.Exception e) { error = e; }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetMarginInvocationReqDetailsCompleted != null) this.GetMarginInvocationReqDetailsCompleted(this, new GetMarginInvocationReqDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); }));
        }

        /// <summary>
        /// vUact is the second channel argument here, after the parameter object.
        /// </summary>
        private void SaveMarginInvocationReqDetailsWork(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam, string vUact, object userState) {
            object result = null; System.Exception error = null;
            try { result = base.Channel.SaveMarginInvocationReqDetails(vMarginInvocationReqParam, vUact); } catch (System.Exception e) { error = e; }
            // Handlers must check Error before using the result, because result stays null
            // whenever the call threw.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.SaveMarginInvocationReqDetailsCompleted != null) this.SaveMarginInvocationReqDetailsCompleted(this, new SaveMarginInvocationReqDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); }));
        }

        private void GetExtMargineUnPledgeDetailsWork(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, object userState) {
            object result = null; System.Exception error = null;
            // As in every dispatcher-posting worker here, the event raised matches the method
            // name, so a new worker needs its own channel call, Completed event and event-args
            // type paired the same way.
            try { result = base.Channel.GetExtMargineUnPledgeDetails(vMargineUnPledgeParam); } catch (System.Exception e) { error = e; }
            // userState is captured by the lambda and returned on the event args, letting handlers
            // tell overlapping calls apart.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetExtMargineUnPledgeDetailsCompleted != null) this.GetExtMargineUnPledgeDetailsCompleted(this, new GetExtMargineUnPledgeDetailsCompletedEventArgs(new object[] { result }, error, false, userState)); }));
        }
    }
}
