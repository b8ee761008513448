namespace BelmeRa.MISReportRef {
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {
        /// <summary>
        /// The Run call sits inside a lambda, so nothing reaches the service in this method;
        /// Extensions.Task decides when and where the lambda runs. The method itself returns
        /// nothing, and userState, null by default, is passed through unchanged with the request.
        /// </summary>
        public void GetClientOpenCloseAsync(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => this.RunGetClientOpenClose(vClientStatusOpenCloseParam, userState));
        }

        /// <summary>
        /// Same first argument to Extensions.Task as the other two request methods; vWindowType
        /// goes to the service alongside the parameter object.
        /// </summary>
        public void GetBillingFrqSummaryAsync(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => this.RunGetBillingFrqSummary(vClientBillingFrqParam, vWindowType, userState));
        }

        /// <summary>
        /// Mirrors the summary request with the same arguments, but calls
        /// RunGetBilllingfreqDetails, which raises GetBilllingfreqDetailsCompleted.
        /// </summary>
        public void GetBilllingfreqDetailsAsync(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => this.RunGetBilllingfreqDetails(vClientBillingFrqParam, vWindowType, userState));
        }
    }
}
