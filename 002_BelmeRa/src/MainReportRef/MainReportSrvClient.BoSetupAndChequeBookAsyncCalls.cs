#pragma warning disable 1591

namespace BelmeRa.MainReportRef {
    /// <remarks/>
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        /// <summary>
        /// The outcome reaches the caller two ways: through GetReportCheckBookMasterCompleted and
        /// through the returned task. Exceptions from the report call are captured and never thrown
        /// from this method. They fault the task and travel in the event args. Application.Current
        /// must be non-null, so calling this outside a running WPF application throws before any
        /// task is returned.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetReportCheckBookMasterAsync(BelmeRa.Model.Reports.RCheqbookIssueInfoSC rCheqCsInfoPara, BelmeRa.Model.WindowType windowType) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            // The work is queued on the dispatcher instead of running inline, so this method
            // returns the task at once. The report call then runs on the dispatcher thread and
            // holds that thread until it returns.
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    // Branch logins and cloud databases go through the service client call. Every
                    // other setup builds the business layer object locally with CurrentUserSC. The
                    // code after the try does not know which path ran, so both must give back the
                    // same ServiceResponse shape.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetReportCheckBookMaster(rCheqCsInfoPara, windowType);
                    }
                    else {
                        result = new BLL.Reports.ReportChqbookIssueInfoBLL(CurrentUserSC).GetReportCheckBookMaster(rCheqCsInfoPara, windowType);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Completion is posted as a second dispatcher item, so it runs after anything that
                // was queued while the report call was running.
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Event handlers run before the task is completed, so a subscriber sees the
                    // outcome before the task does. Swapping these two blocks changes that order.
                    // The args carry the result as a one-element array, with cancelled always
                    // false and user state always null.
                    if (this.GetReportCheckBookMasterCompleted != null) {
                        this.GetReportCheckBookMasterCompleted(this, new GetReportCheckBookMasterCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    // Only this block completes the task, and only once per call. The Try form
                    // would not throw if it were ever completed twice.
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
        /// <summary>
        /// Same dispatch pattern as GetReportCheckBookMasterAsync. The local path calls
        /// GetSingleClientList, not a method named after the service call.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetCheqBookIssueInfoSingleAsync(BelmeRa.Model.Reports.RCheqbookIssueInfoSC rCheqCsInfoPara) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetCheqBookIssueInfoSingle(rCheqCsInfoPara);
                    } 
                    else {
                        result = new BLL.Reports.ReportChqbookIssueInfoBLL(CurrentUserSC).GetSingleClientList(rCheqCsInfoPara);
                    }
                    
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetCheqBookIssueInfoSingleCompleted != null) {
                        this.GetCheqBookIssueInfoSingleCompleted(this, new GetCheqBookIssueInfoSingleCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
        /// <summary>
        /// Same dispatch pattern. poaIssueChequeNo is passed as a string on both paths.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetPoaIssueZoomDataAsync(BelmeRa.Model.Reports.RptPoaIssueChqBookSC rptPoaIssueChqInfo, string poaIssueChequeNo) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetPoaIssueZoomData(rptPoaIssueChqInfo, poaIssueChequeNo);
                    } 
                    else {
                        result = new BLL.Reports.ReportChqbookIssueInfoBLL(CurrentUserSC).GetPoaIssueZoomData(rptPoaIssueChqInfo, poaIssueChequeNo);
                    }
                    
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetPoaIssueZoomDataCompleted != null) {
                        this.GetPoaIssueZoomDataCompleted(this, new GetPoaIssueZoomDataCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
        /// <summary>
        /// Same dispatch pattern. chequeNo is an int here, unlike the string cheque number in
        /// GetPoaIssueZoomDataAsync.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetRptAllInventMaintainDataZoomAsync(BelmeRa.Model.Reports.Cheque_Book.ReportDISInventoryMaintenanceSC reportData, int chequeNo) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetRptAllInventMaintainDataZoom(reportData, chequeNo);
                    }
                    else {
                        result = new BLL.Reports.ReportChqbookIssueInfoBLL(CurrentUserSC).GetRptAllInventMaintainDataZoom(reportData, chequeNo);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetRptAllInventMaintainDataZoomCompleted != null) {
                        this.GetRptAllInventMaintainDataZoomCompleted(this, new GetRptAllInventMaintainDataZoomCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
        /// <summary>
        /// Same dispatch pattern. The local path uses ReportBoSetupMasterBLL.GetSingleClientList,
        /// which shares its name with the cheque book call above but lives in a different class.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetBoSetupSingleAsync(BelmeRa.Model.Reports.RBoSetupMasterSC boMaster) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetBoSetupSingle(boMaster);
                    }
                    else {
                        result = new BLL.Reports.Main_Reports.ReportBoSetupMasterBLL(CurrentUserSC).GetSingleClientList(boMaster);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetBoSetupSingleCompleted != null) {
                        this.GetBoSetupSingleCompleted(this, new GetBoSetupSingleCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
        /// <summary>
        /// Same dispatch pattern with no input. The result depends only on which path is taken and,
        /// on the local path, on CurrentUserSC.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetBoSetupClientStatusListAsync() {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetBoSetupClientStatusList();
                    }
                    else {
                        result = new BLL.Reports.Main_Reports.ReportBoSetupMasterBLL(CurrentUserSC).GetClientStatusList();
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetBoSetupClientStatusListCompleted != null) {
                        this.GetBoSetupClientStatusListCompleted(this, new GetBoSetupClientStatusListCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
        /// <summary>
        /// Same dispatch pattern. The ServiceRequest is handed unchanged to whichever path runs.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetBoSetupDataPrintAsync(BelmeRa.Model.ServiceRequest serviceRequest) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetBoSetupDataPrint(serviceRequest);
                    }
                    else {
                        result = new BLL.Reports.Main_Reports.ReportBoSetupMasterBLL(CurrentUserSC).GetBoSetupDataPrint(serviceRequest);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetBoSetupDataPrintCompleted != null) {
                        this.GetBoSetupDataPrintCompleted(this, new GetBoSetupDataPrintCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
        /// <summary>
        /// Same dispatch pattern. The local path goes through ClientAndNomineeMinorReportBLL.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetClientAndNomineeMinorAsync(BelmeRa.Model.Reports.ClientAndNomineeMinorReportSC clientAndNomineeMinorReport) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetClientAndNomineeMinor(clientAndNomineeMinorReport);
                    }
                    else {
                        result = new BLL.Reports.Main_Reports.ClientAndNomineeMinorReportBLL(CurrentUserSC).GetClientAndNomineeMinor(clientAndNomineeMinorReport);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetClientAndNomineeMinorCompleted != null) {
                        this.GetClientAndNomineeMinorCompleted(this, new GetClientAndNomineeMinorCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
        /// <summary>
        /// Same dispatch pattern. The local path calls ReportChargeMasterBLL.GetSingleChargeList.
        /// </summary>
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetChargeMasterSingleAsync(BelmeRa.Model.Reports.RChargeMasterSC rChequeParaInfo) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetChargeMasterSingle(rChequeParaInfo);
                    }
                    else {
                        result = new BLL.Reports.Main_Reports.ReportChargeMasterBLL(CurrentUserSC).GetSingleChargeList(rChequeParaInfo);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetChargeMasterSingleCompleted != null) {
                        this.GetChargeMasterSingleCompleted(this, new GetChargeMasterSingleCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    if (error != null) {
                        onCompleted.TrySetException(error);
                    }
                    else {
                        onCompleted.TrySetResult(result);
                    }
                    error = null;
                }));
            }));
            return onCompleted.Task;
        }
    }
}

#pragma warning restore 1591
