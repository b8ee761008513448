namespace BelmeRa.MainReportRef {

    // Completion callbacks that the client's pieces create (ClientBase's SendOrPostCallback pattern) and no file
    // declares: each raises the operation's Completed event from the results ClientBase hands it.
    public partial class MainReportSrvClient {
        private System.Threading.SendOrPostCallback GetChargeMasterDataPrintOperationCompleted;

        private System.Threading.SendOrPostCallback GetClientListForPOAAndNomineeReportsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForBillSummaryReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForCourierMasterOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForGeneralMasterReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetDataForOpeningBalanceMasterReportOperationCompleted;

        private System.Threading.SendOrPostCallback GetFamilyMasterDataPrintOperationCompleted;

        private System.Threading.SendOrPostCallback GetPOAAndNomineeReportsDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetVoucherDataPrintOperationCompleted;

        private System.Threading.SendOrPostCallback onGetDataForAutobatchReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetDataForPoaNormalReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetDataForRejectionReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetDataForTrialBalanceReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetListForRejectionOptionCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetListforSerialnoAndExchAndSettlementAndCmIdCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetPledgeReportCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetProfitAndLossDataCompletedDelegate;

        private void OnGetChargeMasterDataPrintOperationCompleted(object state) {
            if ((this.GetChargeMasterDataPrintCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetChargeMasterDataPrintCompleted(this, new GetChargeMasterDataPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetClientListForPOAAndNomineeReportsOperationCompleted(object state) {
            if ((this.GetClientListForPOAAndNomineeReportsCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClientListForPOAAndNomineeReportsCompleted(this, new GetClientListForPOAAndNomineeReportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForAutobatchReportCompleted(object state) {
            if ((this.GetDataForAutobatchReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForAutobatchReportCompleted(this, new GetDataForAutobatchReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForBillSummaryReportOperationCompleted(object state) {
            if ((this.GetDataForBillSummaryReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForBillSummaryReportCompleted(this, new GetDataForBillSummaryReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForCourierMasterOperationCompleted(object state) {
            if ((this.GetDataForCourierMasterCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForCourierMasterCompleted(this, new GetDataForCourierMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForGeneralMasterReportOperationCompleted(object state) {
            if ((this.GetDataForGeneralMasterReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForGeneralMasterReportCompleted(this, new GetDataForGeneralMasterReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForOpeningBalanceMasterReportOperationCompleted(object state) {
            if ((this.GetDataForOpeningBalanceMasterReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForOpeningBalanceMasterReportCompleted(this, new GetDataForOpeningBalanceMasterReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForPoaNormalReportCompleted(object state) {
            if ((this.GetDataForPoaNormalReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForPoaNormalReportCompleted(this, new GetDataForPoaNormalReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForRejectionReportCompleted(object state) {
            if ((this.GetDataForRejectionReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForRejectionReportCompleted(this, new GetDataForRejectionReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDataForTrialBalanceReportCompleted(object state) {
            if ((this.GetDataForTrialBalanceReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDataForTrialBalanceReportCompleted(this, new GetDataForTrialBalanceReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetFamilyMasterDataPrintOperationCompleted(object state) {
            if ((this.GetFamilyMasterDataPrintCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetFamilyMasterDataPrintCompleted(this, new GetFamilyMasterDataPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetListForRejectionOptionCompleted(object state) {
            if ((this.GetListForRejectionOptionCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListForRejectionOptionCompleted(this, new GetListForRejectionOptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetListforSerialnoAndExchAndSettlementAndCmIdCompleted(object state) {
            if ((this.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted(this, new GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetPOAAndNomineeReportsDataOperationCompleted(object state) {
            if ((this.GetPOAAndNomineeReportsDataCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPOAAndNomineeReportsDataCompleted(this, new GetPOAAndNomineeReportsDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetPledgeReportCompleted(object state) {
            if ((this.GetPledgeReportCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPledgeReportCompleted(this, new GetPledgeReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetProfitAndLossDataCompleted(object state) {
            if ((this.GetProfitAndLossDataCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProfitAndLossDataCompleted(this, new GetProfitAndLossDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetVoucherDataPrintOperationCompleted(object state) {
            if ((this.GetVoucherDataPrintCompleted != null)) {
                System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MainReportSrv>.InvokeAsyncCompletedEventArgs)(state));
                this.GetVoucherDataPrintCompleted(this, new GetVoucherDataPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
