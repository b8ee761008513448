#pragma warning disable 1591

namespace BelmeRa.MainReportRef {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {

        /// <remarks/>
        public void GetReportCheckBookMasterAsync(BelmeRa.Model.Reports.RCheqbookIssueInfoSC rCheqCsInfoPara, BelmeRa.Model.WindowType windowType, object userState) {
            if ((this.GetReportCheckBookMasterOperationCompleted == null)) {
                this.GetReportCheckBookMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportCheckBookMasterOperationCompleted);
            }
            this.InvokeAsync(this.GetReportCheckBookMasterOperationCompleted, new object[] {
                        rCheqCsInfoPara,
                        windowType}, this.GetReportCheckBookMasterOperationCompleted, userState);
        }
        private System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> GetReportCheckBookMasterAsync(BelmeRa.Model.Reports.RCheqbookIssueInfoSC rCheqCsInfoPara, BelmeRa.Model.WindowType windowType) {
            object statePara = null;
            System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse> onCompleted = new System.Threading.Tasks.TaskCompletionSource<BelmeRa.Model.ServiceResponse>();
            _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        result = this.GetReportCheckBookMaster(rCheqCsInfoPara, windowType);
                    }
                    else {
                        result = new BLL.Reports.ReportChqbookIssueInfoBLL(ReportLoginInfo).GetReportCheckBookMaster(rCheqCsInfoPara, windowType);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                _ = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetReportCheckBookMasterCompleted != null) {
                        this.GetReportCheckBookMasterCompleted(this, new GetReportCheckBookMasterCompletedEventArgs(new object[] {
                                    result}, error, false, statePara));
                    }
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
        /// <remarks/>
        public void GetCheqBookIssueInfoSingleAsync(BelmeRa.Model.Reports.RCheqbookIssueInfoSC rCheqCsInfoPara, object userState) {
            if ((this.GetCheqBookIssueInfoSingleOperationCompleted == null)) {
                this.GetCheqBookIssueInfoSingleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheqBookIssueInfoSingleOperationCompleted);
            }
            this.InvokeAsync(this.GetCheqBookIssueInfoSingleOperationCompleted, new object[] {
                        rCheqCsInfoPara}, this.GetCheqBookIssueInfoSingleOperationCompleted, userState);
        }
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
                        result = new BLL.Reports.ReportChqbookIssueInfoBLL(ReportLoginInfo).GetSingleClientList(rCheqCsInfoPara);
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
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
        /// <remarks/>
        public void GetPoaIssueZoomDataAsync(BelmeRa.Model.Reports.RptPoaIssueChqBookSC rptPoaIssueChqInfo, string poaIssueChequeNo, object userState) {
            if ((this.GetPoaIssueZoomDataOperationCompleted == null)) {
                this.GetPoaIssueZoomDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPoaIssueZoomDataOperationCompleted);
            }
            this.InvokeAsync(this.GetPoaIssueZoomDataOperationCompleted, new object[] {
                        rptPoaIssueChqInfo,
                        poaIssueChequeNo}, this.GetPoaIssueZoomDataOperationCompleted, userState);
        }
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
                        result = new BLL.Reports.ReportChqbookIssueInfoBLL(ReportLoginInfo).GetPoaIssueZoomData(rptPoaIssueChqInfo, poaIssueChequeNo);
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
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
        /// <remarks/>
        public void GetRptAllInventMaintainDataZoomAsync(BelmeRa.Model.Reports.Cheque_Book.ReportDISInventoryMaintenanceSC reportData, int chequeNo, object userState) {
            if ((this.GetRptAllInventMaintainDataZoomOperationCompleted == null)) {
                this.GetRptAllInventMaintainDataZoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRptAllInventMaintainDataZoomOperationCompleted);
            }
            this.InvokeAsync(this.GetRptAllInventMaintainDataZoomOperationCompleted, new object[] {
                        reportData,
                        chequeNo}, this.GetRptAllInventMaintainDataZoomOperationCompleted, userState);
        }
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
                        result = new BLL.Reports.ReportChqbookIssueInfoBLL(ReportLoginInfo).GetRptAllInventMaintainDataZoom(reportData, chequeNo);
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
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
        /// <remarks/>
        public void GetBoSetupSingleAsync(BelmeRa.Model.Reports.RBoSetupMasterSC boMaster, object userState) {
            if ((this.GetBoSetupSingleOperationCompleted == null)) {
                this.GetBoSetupSingleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBoSetupSingleOperationCompleted);
            }
            this.InvokeAsync(this.GetBoSetupSingleOperationCompleted, new object[] {
                        boMaster}, this.GetBoSetupSingleOperationCompleted, userState);
        }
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
                        result = new BLL.Reports.Main_Reports.ReportBoSetupMasterBLL(ReportLoginInfo).GetSingleClientList(boMaster);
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
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
        /// <remarks/>
        public void GetBoSetupClientStatusListAsync(object userState) {
            if ((this.GetBoSetupClientStatusListOperationCompleted == null)) {
                this.GetBoSetupClientStatusListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBoSetupClientStatusListOperationCompleted);
            }
            this.InvokeAsync(this.GetBoSetupClientStatusListOperationCompleted, null, this.GetBoSetupClientStatusListOperationCompleted, userState);
        }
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
                        result = new BLL.Reports.Main_Reports.ReportBoSetupMasterBLL(ReportLoginInfo).GetClientStatusList();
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
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
        /// <remarks/>
        public void GetBoSetupDataPrintAsync(BelmeRa.Model.ServiceRequest serviceRequest, object userState) {
            if ((this.GetBoSetupDataPrintOperationCompleted == null)) {
                this.GetBoSetupDataPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBoSetupDataPrintOperationCompleted);
            }
            this.InvokeAsync(this.GetBoSetupDataPrintOperationCompleted, new object[] {
                        serviceRequest}, this.GetBoSetupDataPrintOperationCompleted, userState);
        }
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
                        result = new BLL.Reports.Main_Reports.ReportBoSetupMasterBLL(ReportLoginInfo).GetBoSetupDataPrint(serviceRequest);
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
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
        /// <remarks/>
        public void GetClientAndNomineeMinorAsync(BelmeRa.Model.Reports.ClientAndNomineeMinorReportSC clientAndNomineeMinorReport, object userState) {
            if ((this.GetClientAndNomineeMinorOperationCompleted == null)) {
                this.GetClientAndNomineeMinorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientAndNomineeMinorOperationCompleted);
            }
            this.InvokeAsync(this.GetClientAndNomineeMinorOperationCompleted, new object[] {
                        clientAndNomineeMinorReport}, this.GetClientAndNomineeMinorOperationCompleted, userState);
        }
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
                        result = new BLL.Reports.Main_Reports.ClientAndNomineeMinorReportBLL(ReportLoginInfo).GetClientAndNomineeMinor(clientAndNomineeMinorReport);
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
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
        /// <remarks/>
        public void GetChargeMasterSingleAsync(BelmeRa.Model.Reports.RChargeMasterSC rChequeParaInfo, object userState) {
            if ((this.GetChargeMasterSingleOperationCompleted == null)) {
                this.GetChargeMasterSingleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChargeMasterSingleOperationCompleted);
            }
            this.InvokeAsync(this.GetChargeMasterSingleOperationCompleted, new object[] {
                        rChequeParaInfo}, this.GetChargeMasterSingleOperationCompleted, userState);
        }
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
                        result = new BLL.Reports.Main_Reports.ReportChargeMasterBLL(ReportLoginInfo).GetSingleChargeList(rChequeParaInfo);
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
                    error = null;
                }));
            }));
            return System.Threading.Tasks.Task.FromResult(onCompleted.Task.Result);
        }
    }
}

#pragma warning restore 1591
