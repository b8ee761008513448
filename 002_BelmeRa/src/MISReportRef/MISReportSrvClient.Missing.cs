/*
 * Links ClientBase's asynchronous invoke pattern to the client's public Completed events for
 * several report operations. Each SendOrPostCallback field holds the delegate an async call hands
 * to ClientBase. When the call ends, ClientBase posts that delegate with an
 * InvokeAsyncCompletedEventArgs. The matching On...OperationCompleted method then copies Results,
 * Error, Cancelled and UserState into the operation's typed args and raises its event if anyone
 * has subscribed. One raiser instead builds its args from a single result and error, and the file
 * also declares one Task field per report operation.
 */
namespace BelmeRa.MISReportRef {

    // Completion callbacks that the client's pieces create (ClientBase's SendOrPostCallback pattern) and no file
    // declares: each raises the operation's Completed event from the results ClientBase hands it.
    public partial class MISReportSrvClient {
        /// <summary>
        /// Has no initializer, so it stays null until assigned; it holds the delegate ClientBase
        /// invokes when this operation finishes.
        /// </summary>
        private System.Threading.SendOrPostCallback GetActiveInactiveISINDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetBoDPC2SingleOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForClientModifyReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForDPC2LetterReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForDPC2OperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForDebitCreditAgingOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForExpRptSuspendedISINHoldingOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDataForDebitCreditAgingOperationCompleted;

        /// <summary>
        /// Runs when ClientBase posts the completion. With no subscriber the completion is dropped,
        /// including any Error, so a failure goes unseen unless the event is handled.
        /// </summary>
        private void OnGetActiveInactiveISINDataOperationCompleted(object state) {
            if ((this.GetActiveInactiveISINDataCompleted != null)) {
                // The cast assumes state is ClientBase's InvokeAsyncCompletedEventArgs; any other
                // object passed as state throws InvalidCastException here.
                System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results unchanged, so the typed args read element 0 of the very array
                // ClientBase produced.
                this.GetActiveInactiveISINDataCompleted(this, new GetActiveInactiveISINDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetBoDPC2SingleOperationCompleted(object state) {
            if ((this.GetBoDPC2SingleCompleted != null)) {
                System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetBoDPC2SingleCompleted(this, new GetBoDPC2SingleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same unpack-and-raise steps as the methods above; only the event and the args type
        /// differ.
        /// </summary>
        private void OnGetDataForClientModifyReportOperationCompleted(object state) {
            if ((this.GetDataForClientModifyReportCompleted != null)) {
                System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForClientModifyReportCompleted(this, new GetDataForClientModifyReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForDPC2LetterReportOperationCompleted(object state) {
            if ((this.GetDataForDPC2LetterReportCompleted != null)) {
                System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForDPC2LetterReportCompleted(this, new GetDataForDPC2LetterReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Pairs with the GetDataForDebitCreditAgingCompleted event. SaveDataForDebitCreditAging
        /// has its own callback and event, so the two completions never share a handler.
        /// </summary>
        private void OnGetDataForDebitCreditAgingOperationCompleted(object state) {
            if ((this.GetDataForDebitCreditAgingCompleted != null)) {
                System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForDebitCreditAgingCompleted(this, new GetDataForDebitCreditAgingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForExpRptSuspendedISINHoldingOperationCompleted(object state) {
            if ((this.GetDataForExpRptSuspendedISINHoldingCompleted != null)) {
                System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForExpRptSuspendedISINHoldingCompleted(this, new GetDataForExpRptSuspendedISINHoldingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Raises the save operation's event; a handler must check Error, because Result is read
        /// from whatever array ClientBase supplies.
        /// </summary>
        private void OnSaveDataForDebitCreditAgingOperationCompleted(object state) {
            if ((this.SaveDataForDebitCreditAgingCompleted != null)) {
                System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDataForDebitCreditAgingCompleted(this, new SaveDataForDebitCreditAgingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }

    // Fields the pieces use and no file declares: the unstarted tasks MISReportSrvClient.PledgeAndBillAsyncCalls.cs keeps per
    // operation.
    public partial class MISReportSrvClient {
        /// <summary>
        /// One Task per report operation, each null until assigned. Nothing in this file starts,
        /// awaits or clears them.
        /// </summary>
        private System.Threading.Tasks.Task getDataForBillAnalysisReportTask;

        private System.Threading.Tasks.Task getDataForHighValueTransactionReportTask;

        private System.Threading.Tasks.Task getDataForSMSEmailReportTask;

        private System.Threading.Tasks.Task getDataForImportBatchReportTask;

        private System.Threading.Tasks.Task getListForDPSMSSTATUSTask;

        private System.Threading.Tasks.Task getDataForPledgeTask;

        private System.Threading.Tasks.Task getDataForBillAnalysisReportZoomTask;

        private System.Threading.Tasks.Task getDataForPledgeZoomTask;

        private System.Threading.Tasks.Task getDataReportAmcRefundTask;
    }

    // Raisers the pieces call and no file declares.
    public partial class MISReportSrvClient {

        // RunGetCLOpenClose (MISReportSrvClient.DPC2AndDPU9AsyncCalls.cs) hands its outcome here on the UI thread.
        private void OnGetCLOpenCloseCompleted(BelmeRa.Model.ServiceResponse result, System.Exception error, object userState) {
            if ((this.GetCLOpenCloseCompleted != null)) {
                // Wraps the single result in a one-element array so the args' Result, which reads
                // element 0, returns it. cancelled is always passed as false, so handlers see
                // Cancelled false for every completion raised here.
                this.GetCLOpenCloseCompleted(this, new GetCLOpenCloseCompletedEventArgs(new object[] {
                                result}, error, false, userState));
            }
        }

        // GetDataForDPC2Async (MISReportSrvClient.AgingAndDPC2AsyncCalls.cs) creates this callback; its event is GetDataForDPC2ReportCompleted.
        private void OnGetDataForDPC2OperationCompleted(object state) {
            // The event name does not follow the callback's operation name, so renaming either the
            // event or its args type means updating this method by hand.
            if ((this.GetDataForDPC2ReportCompleted != null)) {
                System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MISReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                // As with the other callbacks, Error and UserState come from ClientBase's args, so
                // a failed call still raises this event with Error set.
                this.GetDataForDPC2ReportCompleted(this, new GetDataForDPC2ReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
