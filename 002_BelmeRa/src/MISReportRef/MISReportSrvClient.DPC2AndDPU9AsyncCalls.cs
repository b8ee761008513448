/*
 * Adds asynchronous report calls to the service client. The public Async methods pass a lambda to
 * onInvokeMethodCompletedWorker.Task. That lambda either calls GetDataForDPC2Async directly or
 * builds a request object carrying this client, the parameters and the caller's userState. The
 * private Run methods share one pattern. Two ModuleHelper flags choose between a local
 * business-logic call and the remote service operation. Any exception is captured rather than
 * thrown. The outcome is then posted to the WPF application dispatcher, so the completion handling
 * runs there.
 */
namespace BelmeRa.MISReportRef {
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {
        
        /// <summary>
        /// The parameter object and userState go unchanged to GetDataForDPC2Async.
        /// </summary>
        public void GetDataForDPC2ReportAsync(BelmeRa.Model.MISReports.DPC2ReportParamSC vDPC2ReportParamSC, object userState = null) {
            this.onInvokeMethodCompletedWorker.Task(() => this.GetDataForDPC2Async(vDPC2ReportParamSC, userState));
        }
        
        public void GetDPU9DataAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vClientboid, object userState = null) {
            // The request object gets this client as Client, so LoadDPU9Data can reach the client
            // together with the firm number, date range, client id and userState it was given.
            this.onInvokeMethodCompletedWorker.Task(() => new GetDPU9DataRequest { Client = this, Firmnumber = vFirmnumber, Fromdate = vFromdate, Todate = vTodate, Clientboid = vClientboid, UserState = userState }.LoadDPU9Data());
        }
        
        public void GetDupAndMissingIntRefNosAsync(int tnfirmnumber, object userState = null) {
            // The firm number argument is stored in ClientCodeGroupId on the request.
            this.onInvokeMethodCompletedWorker.Task(() => new DupAndMissingIntRefNosRequest { Client = this, ClientCodeGroupId = tnfirmnumber, UserState = userState }.LoadDupAndMissingIntRefNos());
        }
        
        /// <summary>
        /// Produces a ServiceResponse for the client open/close report and hands it, with any
        /// error, to GetClientOpenCloseCompleted subscribers through the dispatcher.
        /// </summary>
        private void RunGetClientOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            System.Exception toReturn = null;
            try {
                // The local BLL runs only when both flags are false; if either IsBranchLogin or
                // IsCloudDatabase is true, the remote GetClientOpenClose is used instead.
                if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                    result = new BelmeRa.BLL.MISReports.ClientOpenCloseBLL(this.CurrentUserSC).GetClientOpenClose(vClientStatusOpenCloseParam);
                }
                else {
                    result = this.GetClientOpenClose(vClientStatusOpenCloseParam);
                }
            }
            catch (System.Exception ex) {
                // When an exception is caught, result stays null and the exception travels to
                // subscribers as the event's error.
                toReturn = ex;
            }
            // BeginInvoke queues the delegate and returns at once, so this method does not wait
            // for subscribers to run.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        // With no subscribers, the result and any captured exception are dropped.
                        if ((this.GetClientOpenCloseCompleted != null)) {
                            // The event args receive a one-element results array, the error, a
                            // cancelled flag of false and the caller's userState.
                            this.GetClientOpenCloseCompleted(this, new GetClientOpenCloseCompletedEventArgs(new object[] {
                                            result}, toReturn, false, userState));
                        }
                        toReturn = null;
                    }));
        }
        
        private void RunGetBillingFrqSummary(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            System.Exception toReturn = null;
            try {
                // The same flag rule as in RunGetClientOpenClose picks local or remote;
                // vWindowType is passed through on both paths.
                if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                    result = new BelmeRa.BLL.MISReports.BillingFrequencyDetailsBLL(this.CurrentUserSC).GetBillingFrqSummary(vClientBillingFrqParam, vWindowType);
                }
                else {
                    result = this.GetBillingFrqSummary(vClientBillingFrqParam, vWindowType);
                }
            }
            catch (System.Exception ex) {
                toReturn = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.GetBillingFrqSummaryCompleted != null)) {
                            this.GetBillingFrqSummaryCompleted(this, new GetBillingFrqSummaryCompletedEventArgs(new object[] {
                                            result}, toReturn, false, userState));
                        }
                        toReturn = null;
                    }));
        }
        
        private void RunGetBilllingfreqDetails(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            System.Exception toReturn = null;
            try {
                if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                    // The local path calls GetBillingFreqDetails, while the remote path calls
                    // GetBillingFreDetails; both receive the same two arguments.
                    result = new BelmeRa.BLL.MISReports.BillingFrequencyDetailsBLL(this.CurrentUserSC).GetBillingFreqDetails(vClientBillingFrqParam, vWindowType);
                }
                else {
                    result = this.GetBillingFreDetails(vClientBillingFrqParam, vWindowType);
                }
            }
            catch (System.Exception ex) {
                toReturn = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        if ((this.GetBilllingfreqDetailsCompleted != null)) {
                            this.GetBilllingfreqDetailsCompleted(this, new GetBilllingfreqDetailsCompletedEventArgs(new object[] {
                                            result}, toReturn, false, userState));
                        }
                        toReturn = null;
                    }));
        }
        
        private void RunGetCLOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, BelmeRa.Model.WindowType vWindowType, object userState) {
            BelmeRa.Model.ServiceResponse result = null;
            System.Exception toReturn = null;
            try {
                if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                    // The BLL method used here is GetClientOpen, while the remote path calls
                    // GetCLOpenClose.
                    result = new BelmeRa.BLL.MISReports.ClientOpenCloseBLL(this.CurrentUserSC).GetClientOpen(vClientStatusOpenCloseParam, vWindowType);
                }
                else {
                    result = this.GetCLOpenClose(vClientStatusOpenCloseParam, vWindowType);
                }
            }
            catch (System.Exception ex) {
                toReturn = ex;
            }
            // Unlike the other Run methods, this one does not raise its event inline. It passes
            // result, error and userState to OnGetCLOpenCloseCompleted on the dispatcher.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.OnGetCLOpenCloseCompleted(result, toReturn, userState)));
        }
    }
}
