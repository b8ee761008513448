/*
 * Raises the Completed events of MainReportSrvClient's asynchronous report operations in three
 * ways. For ClientBase operations, a SendOrPostCallback field is paired with an
 * On...Completed(object state) method: it unpacks InvokeAsyncCompletedEventArgs and raises the
 * typed event with Results, Error, Cancelled and UserState passed through unchanged. Small holder
 * classes keep a response, an error and their originating state or worker, then raise the event
 * and clear the error. The risk-category request runs the call itself and posts its event to the
 * UI dispatcher, as do the (result, userState) methods, which always report no error and no
 * cancellation.
 */
namespace BelmeRa.MainReportRef {

    // Completion callbacks that the client's pieces create (ClientBase's SendOrPostCallback pattern) and no file
    // declares: each raises the operation's Completed event from the results ClientBase hands it.
    public partial class MainReportSrvClient {
        /// <summary>
        /// Under ClientBase's pattern, each field in this group holds the callback that InvokeAsync
        /// runs when an operation finishes. ClientBase passes an InvokeAsyncCompletedEventArgs as
        /// the callback's state, which is the type the matching On...OperationCompleted method
        /// below casts to.
        /// </summary>
        private System.Threading.SendOrPostCallback GetChargeMasterDataPrintOperationCompleted;

        private System.Threading.SendOrPostCallback GetClientListForPOAAndNomineeReportsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForBillSummaryReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForCourierMasterOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForGeneralMasterReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForOpeningBalanceMasterReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetFamilyMasterDataPrintOperationCompleted;

        private System.Threading.SendOrPostCallback GetPOAAndNomineeReportsDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetVoucherDataPrintOperationCompleted;

        /// <summary>
        /// These onXxxCompletedDelegate fields have the same role as the Get...OperationCompleted
        /// fields above, under a different naming scheme. Their matching methods are the
        /// On...Completed(object state) handlers, such as OnGetDataForAutobatchReportCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetDataForAutobatchReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetDataForPoaNormalReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetDataForRejectionReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetDataForTrialBalanceReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetListForRejectionOptionCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetListforSerialnoAndExchAndSettlementAndCmIdCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetPledgeReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetProfitAndLossDataCompletedDelegate;

        /// <summary>
        /// Called by ClientBase, through the stored callback, once the charge-master print
        /// operation ends.
        /// </summary>
        private void OnGetChargeMasterDataPrintOperationCompleted(object state) {
            // With no subscriber the method returns before touching state, so an unsubscribed
            // completion does nothing at all.
            if ((this.GetChargeMasterDataPrintCompleted != null)) {
                // The cast throws InvalidCastException if state is anything other than
                // ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs. It is only reached when
                // a handler is attached.
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are handed on as received, so the
                // userState given to the Async call comes back to the handler with the event.
                this.GetChargeMasterDataPrintCompleted(this, new GetChargeMasterDataPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Identical in shape to the charge-master handler: it checks for a subscriber, casts the
        /// state and re-raises the typed event.
        /// </summary>
        private void OnGetClientListForPOAAndNomineeReportsOperationCompleted(object state) {
            if ((this.GetClientListForPOAAndNomineeReportsCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClientListForPOAAndNomineeReportsCompleted(this, new GetClientListForPOAAndNomineeReportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This handler belongs to onGetDataForAutobatchReportCompletedDelegate, and the same holds
        /// for the other On...Completed(object state) methods, which lack "Operation" in their
        /// names.
        /// </summary>
        private void OnGetDataForAutobatchReportCompleted(object state) {
            if ((this.GetDataForAutobatchReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForAutobatchReportCompleted(this, new GetDataForAutobatchReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The bill-summary completion. A failed call arrives with e.Error set and reaches the
        /// handler that way, with nothing thrown here.
        /// </summary>
        private void OnGetDataForBillSummaryReportOperationCompleted(object state) {
            if ((this.GetDataForBillSummaryReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForBillSummaryReportCompleted(this, new GetDataForBillSummaryReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// For the courier-master completion, e.Cancelled is passed through, unlike the (result,
        /// userState) methods further down, which always report false.
        /// </summary>
        private void OnGetDataForCourierMasterOperationCompleted(object state) {
            if ((this.GetDataForCourierMasterCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForCourierMasterCompleted(this, new GetDataForCourierMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises GetDataForGeneralMasterReportCompleted, which the UI code handles. The thread it
        /// runs on is the one ClientBase posts the callback to.
        /// </summary>
        private void OnGetDataForGeneralMasterReportOperationCompleted(object state) {
            if ((this.GetDataForGeneralMasterReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForGeneralMasterReportCompleted(this, new GetDataForGeneralMasterReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the opening-balance master report's event from ClientBase's completion arguments.
        /// </summary>
        private void OnGetDataForOpeningBalanceMasterReportOperationCompleted(object state) {
            if ((this.GetDataForOpeningBalanceMasterReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForOpeningBalanceMasterReportCompleted(this, new GetDataForOpeningBalanceMasterReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the normal POA report's event from ClientBase's completion arguments.
        /// </summary>
        private void OnGetDataForPoaNormalReportCompleted(object state) {
            if ((this.GetDataForPoaNormalReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForPoaNormalReportCompleted(this, new GetDataForPoaNormalReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The rejection report's completion. Its sibling OnGetListForRejectionOptionCompleted
        /// raises a separate event for the option list.
        /// </summary>
        private void OnGetDataForRejectionReportCompleted(object state) {
            if ((this.GetDataForRejectionReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForRejectionReportCompleted(this, new GetDataForRejectionReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the trial-balance report's event from ClientBase's completion arguments.
        /// </summary>
        private void OnGetDataForTrialBalanceReportCompleted(object state) {
            if ((this.GetDataForTrialBalanceReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForTrialBalanceReportCompleted(this, new GetDataForTrialBalanceReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the family-master print data's event from ClientBase's completion arguments.
        /// </summary>
        private void OnGetFamilyMasterDataPrintOperationCompleted(object state) {
            if ((this.GetFamilyMasterDataPrintCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFamilyMasterDataPrintCompleted(this, new GetFamilyMasterDataPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the rejection-option list's event from ClientBase's completion arguments.
        /// </summary>
        private void OnGetListForRejectionOptionCompleted(object state) {
            if ((this.GetListForRejectionOptionCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListForRejectionOptionCompleted(this, new GetListForRejectionOptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the event for the list of serial numbers, exchanges, settlements and CM ids.
        /// </summary>
        private void OnGetListforSerialnoAndExchAndSettlementAndCmIdCompleted(object state) {
            if ((this.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted(this, new GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The POA and nominee report data completion. The client list for the same reports has its
        /// own handler, OnGetClientListForPOAAndNomineeReportsOperationCompleted.
        /// </summary>
        private void OnGetPOAAndNomineeReportsDataOperationCompleted(object state) {
            if ((this.GetPOAAndNomineeReportsDataCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPOAAndNomineeReportsDataCompleted(this, new GetPOAAndNomineeReportsDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the pledge report's event from ClientBase's completion arguments.
        /// </summary>
        private void OnGetPledgeReportCompleted(object state) {
            if ((this.GetPledgeReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPledgeReportCompleted(this, new GetPledgeReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the profit-and-loss data's event from ClientBase's completion arguments.
        /// </summary>
        private void OnGetProfitAndLossDataCompleted(object state) {
            if ((this.GetProfitAndLossDataCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProfitAndLossDataCompleted(this, new GetProfitAndLossDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The voucher print completion, the last of the ClientBase-style handlers. Everything
        /// after this raises its events from hand-built arguments instead.
        /// </summary>
        private void OnGetVoucherDataPrintOperationCompleted(object state) {
            if ((this.GetVoucherDataPrintCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVoucherDataPrintCompleted(this, new GetVoucherDataPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        // The results and requests that MainReportSrvClient.HoldingStates.cs and MainReportSrvClient.BranchHoldingWorkers.cs create and no file declares, in the shape of their
        // neighbours (GetBoHoldingSingleResult, GetIsinBranchFamilyHoldDispatch, GetGlobBoHoldingwithvalueState).
        private sealed class GetGlobBoHoldingwithvalueResult {
            /// <summary>
            /// The service's reply. It stays null when the call failed.
            /// </summary>
            public BelmeRa.Model.ServiceResponse response;
            /// <summary>
            /// The failure, if any, reported to the handler as the event's Error.
            /// </summary>
            public System.Exception error;
            /// <summary>
            /// The originating request, supplying both the client whose event is raised and the
            /// userState returned with it.
            /// </summary>
            public MainReportSrvClient.GetGlobBoHoldingwithvalueState state;

            /// <summary>
            /// Wraps the single response in a one-element object[] for the event args and always
            /// reports Cancelled as false. A null state or state.client throws
            /// NullReferenceException before the subscriber check.
            /// </summary>
            internal void Complete() {
                if (this.state.client.GetGlobBoHoldingwithvalueCompleted != null) {
                    // The client is passed as sender, the same as the ClientBase-style handlers,
                    // which pass this.
                    this.state.client.GetGlobBoHoldingwithvalueCompleted(this.state.client, new GetGlobBoHoldingwithvalueCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
                }
                // The error is reset after the event has been raised, so any later call of
                // Complete on this object reports no error. The response stays as it was.
                this.error = null;
            }
        }

        /// <summary>
        /// Same role as GetGlobBoHoldingwithvalueResult, but reaches the client and userState
        /// through its Worker rather than through a state object.
        /// </summary>
        private sealed class GetDataForCashBankReceiptPaymentDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            /// <summary>
            /// The worker whose Client raises the event and whose UserState is returned to the
            /// handler.
            /// </summary>
            public GetDataForCashBankReceiptPaymentWorker Worker;

            /// <summary>
            /// Raises GetDataForCashBankReceiptPaymentCompleted with the response as Results[0] and
            /// Cancelled false.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetDataForCashBankReceiptPaymentCompleted != null) {
                    this.Worker.Client.GetDataForCashBankReceiptPaymentCompleted(this.Worker.Client, new GetDataForCashBankReceiptPaymentCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                // Cleared only after the handlers have run, so they still see the failure in the
                // event args.
                this.Error = null;
            }
        }

        // The risk-category summary report: the screen subscribes GetRiskCategorywiseSummaryCompleted and calls
        // GetDataForClientRiskCategorywiseSummaryAsync (MainReportSrvClient.HoldingStates.cs), whose request class nobody declared.

        private sealed class GetDataForClientRiskCategorywiseSummaryState {
            /// <summary>
            /// The client used both for the service call and as the sender of the completion event.
            /// </summary>
            public MainReportSrvClient client;
            /// <summary>
            /// The criteria object, passed unchanged to whichever path Run takes.
            /// </summary>
            public BelmeRa.Model.Reports.RiskCategorywiseSummarySC vRiskCategorywiseSummarySC;
            /// <summary>
            /// Handed back on the completion event so the caller can match the reply to its
            /// request.
            /// </summary>
            public object userState;

            /// <summary>
            /// Does the work synchronously on the calling thread, then only queues the event.
            /// Callers that want it off the UI thread must start it on another thread.
            /// </summary>
            internal void Run() {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    // The data source is chosen by login mode. With IsBranchLogin false and
                    // IsCloudDatabase false, the BLL runs in-process under the client's
                    // CurrentUserSC. If either flag is true, the request goes through the client's
                    // own GetDataForClientRiskCategorywiseSummary call.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // A new RiskCategoryWiseSummaryBLL is built for each request, so no BLL
                        // state carries over between runs.
                        response = new BelmeRa.BLL.Reports.RiskCategoryWiseSummaryBLL(this.client.CurrentUserSC).GetDataForClientRiskCategorywiseSummary(this.vRiskCategorywiseSummarySC);
                    } else {
                        // On this path the reply comes from the client's synchronous call to the
                        // service.
                        response = this.client.GetDataForClientRiskCategorywiseSummary(this.vRiskCategorywiseSummarySC);
                    }
                } catch (System.Exception e) {
                    // Any exception from either path is kept rather than rethrown. The event still
                    // fires, with Results holding a single null and this error.
                    error = e;
                }
                // BeginInvoke queues the event on the application's dispatcher and returns at
                // once, so Run finishes before any handler runs. Application.Current must exist
                // when this line runs.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Subscribers are checked when the queued action runs, not when Run started,
                    // so a handler removed in between is not called.
                    if (this.client.GetRiskCategorywiseSummaryCompleted != null) {
                        this.client.GetRiskCategorywiseSummaryCompleted(this.client, new GetRiskCategorywiseSummaryCompletedEventArgs(new object[] { response }, error, false, this.userState));
                    }
                }));
            }
        }

        // The completion methods that MainReportSrvClient.LetterAndMasterAsyncCalls.cs calls with (result, userState) after each channel call and no file
        // declares: each raises the operation's Completed event on the UI thread.

        private void OnGetBoSetupClientStatusListCompleted(object result, object userState) {
            // Posts to the UI dispatcher without waiting. The args carry the result as Results[0],
            // a null Error and Cancelled false, so a handler cannot learn of a failure from them.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetBoSetupClientStatusListCompleted != null) {
                    this.GetBoSetupClientStatusListCompleted(this, new GetBoSetupClientStatusListCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The BoSetup print data completion. The result object is passed as received, without a
        /// cast, and the event args class reads it from Results[0].
        /// </summary>
        private void OnGetBoSetupDataPrintCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetBoSetupDataPrintCompleted != null) {
                    this.GetBoSetupDataPrintCompleted(this, new GetBoSetupDataPrintCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the single BoSetup record's event on the UI thread. The result and userState are
        /// captured by the lambda, so they are the values given at the call.
        /// </summary>
        private void OnGetBoSetupSingleCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetBoSetupSingleCompleted != null) {
                    this.GetBoSetupSingleCompleted(this, new GetBoSetupSingleCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The branch-master print data completion, posted the same way as the other (result,
        /// userState) methods.
        /// </summary>
        private void OnGetBranchMasterDataPrintCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetBranchMasterDataPrintCompleted != null) {
                    this.GetBranchMasterDataPrintCompleted(this, new GetBranchMasterDataPrintCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The single charge-master record's completion. Unlike
        /// OnGetChargeMasterDataPrintOperationCompleted above, it never passes an error or a
        /// cancelled flag.
        /// </summary>
        private void OnGetChargeMasterSingleCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetChargeMasterSingleCompleted != null) {
                    this.GetChargeMasterSingleCompleted(this, new GetChargeMasterSingleCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the cheque-book issue info event for a single record. The report form of it has
        /// OnGetRptCheqBookIssueInfoCompleted at the end.
        /// </summary>
        private void OnGetCheqBookIssueInfoSingleCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetCheqBookIssueInfoSingleCompleted != null) {
                    this.GetCheqBookIssueInfoSingleCompleted(this, new GetCheqBookIssueInfoSingleCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the client and nominee minor data event on the UI thread.
        /// </summary>
        private void OnGetClientAndNomineeMinorCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetClientAndNomineeMinorCompleted != null) {
                    this.GetClientAndNomineeMinorCompleted(this, new GetClientAndNomineeMinorCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The client list for account-opening and welcome letters. The letter data itself arrives
        /// through OnGetReportDataForAccountOpeningAndWelcomeLetterCompleted.
        /// </summary>
        private void OnGetClientListForAccountOpeningAndWelcomeLetterCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetClientListForAccountOpeningAndWelcomeLetterCompleted != null) {
                    this.GetClientListForAccountOpeningAndWelcomeLetterCompleted(this, new GetClientListForAccountOpeningAndWelcomeLetterCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The client list for dormant, common debit, DIS and close-note letters. Its report data
        /// is raised by OnGetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted.
        /// </summary>
        private void OnGetClientListForDormantCommonDebitDISCloseNoteLetterCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted != null) {
                    this.GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted(this, new GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The DRF details for the internal-rejection destat letter. Its restat counterpart
        /// follows, with its own separate event.
        /// </summary>
        private void OnGetDRFDetailsForInternalRejectionDestatLetterCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetDRFDetailsForInternalRejectionDestatLetterCompleted != null) {
                    this.GetDRFDetailsForInternalRejectionDestatLetterCompleted(this, new GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The DRF details for the internal-rejection restat letter, raised on the UI thread.
        /// </summary>
        private void OnGetDRFDetailsForInternalRejectionRestatLetterCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetDRFDetailsForInternalRejectionRestatLetterCompleted != null) {
                    this.GetDRFDetailsForInternalRejectionRestatLetterCompleted(this, new GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The DRN number list for RTA destat setup and rejection letters.
        /// </summary>
        private void OnGetDRNNoListForRTADestatSetupAndRejectionLettersCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted != null) {
                    this.GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted(this, new GetDRNNoListForRTADestatSetupAndRejectionLettersCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The DRN number list for the restat side of the RTA setup and rejection letters.
        /// </summary>
        private void OnGetDRNNoListForRTARestatSetupAndRejectionLettersCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetDRNNoListForRTARestatSetupAndRejectionLettersCompleted != null) {
                    this.GetDRNNoListForRTARestatSetupAndRejectionLettersCompleted(this, new GetDRNNoListForRTARestatSetupAndRejectionLettersCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the internal-rejection letter data event on the UI thread.
        /// </summary>
        private void OnGetDataForInternalRejectionLettersCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetDataForInternalRejectionLettersCompleted != null) {
                    this.GetDataForInternalRejectionLettersCompleted(this, new GetDataForInternalRejectionLettersCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The pledge-number details for the internal-rejection pledge letter.
        /// </summary>
        private void OnGetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted != null) {
                    this.GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted(this, new GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the POA issue zoom data event on the UI thread.
        /// </summary>
        private void OnGetPoaIssueZoomDataCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetPoaIssueZoomDataCompleted != null) {
                    this.GetPoaIssueZoomDataCompleted(this, new GetPoaIssueZoomDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The RTA destat setup and rejection letter data. The RTA list for the same letters comes
        /// through OnGetRTAListForRTADestatSetupAndRejectionCompleted.
        /// </summary>
        private void OnGetRTADestatSetupAndRejectionLetterDataCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetRTADestatSetupAndRejectionLetterDataCompleted != null) {
                    this.GetRTADestatSetupAndRejectionLetterDataCompleted(this, new GetRTADestatSetupAndRejectionLetterDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The RTA list for destat setup and rejection, raised with a null Error and Cancelled
        /// false.
        /// </summary>
        private void OnGetRTAListForRTADestatSetupAndRejectionCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetRTAListForRTADestatSetupAndRejectionCompleted != null) {
                    this.GetRTAListForRTADestatSetupAndRejectionCompleted(this, new GetRTAListForRTADestatSetupAndRejectionCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The RTA list for restat setup and rejection, posted the same way as its destat
        /// counterpart.
        /// </summary>
        private void OnGetRTAListForRTARestatSetupAndRejectionCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetRTAListForRTARestatSetupAndRejectionCompleted != null) {
                    this.GetRTAListForRTARestatSetupAndRejectionCompleted(this, new GetRTAListForRTARestatSetupAndRejectionCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// The RTA restat setup and rejection letter data, raised on the UI thread.
        /// </summary>
        private void OnGetRTARestatSetupAndRejectionLetterDataCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetRTARestatSetupAndRejectionLetterDataCompleted != null) {
                    this.GetRTARestatSetupAndRejectionLetterDataCompleted(this, new GetRTARestatSetupAndRejectionLetterDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the cheque-book master report event on the UI thread.
        /// </summary>
        private void OnGetReportCheckBookMasterCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetReportCheckBookMasterCompleted != null) {
                    this.GetReportCheckBookMasterCompleted(this, new GetReportCheckBookMasterCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the account-opening and welcome letter report data event on the UI thread.
        /// </summary>
        private void OnGetReportDataForAccountOpeningAndWelcomeLetterCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetReportDataForAccountOpeningAndWelcomeLetterCompleted != null) {
                    this.GetReportDataForAccountOpeningAndWelcomeLetterCompleted(this, new GetReportDataForAccountOpeningAndWelcomeLetterCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the dormant, common debit, DIS and close-note letter report data event on the UI
        /// thread.
        /// </summary>
        private void OnGetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted != null) {
                    this.GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted(this, new GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the zoom event for all inventory maintenance data. As with every method in this
        /// group, nothing is raised if no handler is attached when the queued action runs.
        /// </summary>
        private void OnGetRptAllInventMaintainDataZoomCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetRptAllInventMaintainDataZoomCompleted != null) {
                    this.GetRptAllInventMaintainDataZoomCompleted(this, new GetRptAllInventMaintainDataZoomCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }

        /// <summary>
        /// Raises the cheque-book issue info report event, the report form of
        /// OnGetCheqBookIssueInfoSingleCompleted.
        /// </summary>
        private void OnGetRptCheqBookIssueInfoCompleted(object result, object userState) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                if (this.GetRptCheqBookIssueInfoCompleted != null) {
                    this.GetRptCheqBookIssueInfoCompleted(this, new GetRptCheqBookIssueInfoCompletedEventArgs(new object[] { result }, null, false, userState));
                }
            }));
        }
    }
}
