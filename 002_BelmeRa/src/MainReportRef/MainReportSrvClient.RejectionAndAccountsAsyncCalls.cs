/*
 * Runs report and accounts queries off the UI thread and reports each result back on the WPF
 * dispatcher thread. Each Async method starts a thread-pool task that picks a data path from two
 * ModuleHelper flags. Only when the user is neither on a branch login nor on a cloud database does
 * it call a local BLL class directly with CurrentUserSC. Otherwise it calls the synchronous client
 * method of the same name. The result or exception is captured, and in most methods it is raised
 * through a matching Completed event together with the caller's userState.
 */
namespace BelmeRa.MainReportRef {
    using System;
    using System.ServiceModel;


    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        /// <summary>
        /// Returns at once; callers get SerialNo, ExchangeSegmentId, the FromDate–ToDate range and
        /// CmID back only as a ServiceResponse in
        /// GetListforSerialnoAndExchAndSettlementAndCmIdCompleted. Overlapping calls each get their
        /// own closure, so userState is the way to tell their results apart.
        /// </summary>
        public void GetListforSerialnoAndExchAndSettlementAndCmIdAsync(int SerialNo, int ExchangeSegmentId, System.DateTime FromDate, System.DateTime ToDate, string CmID, object userState = null) {
            // The SendOrPostCallback is built lazily on the first call and then kept on this
            // client instance, so repeated calls do not allocate it again.
            if ((this.onGetListforSerialnoAndExchAndSettlementAndCmIdCompletedDelegate == null)) {
                this.onGetListforSerialnoAndExchAndSettlementAndCmIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListforSerialnoAndExchAndSettlementAndCmIdCompleted);
            }
            // StartNew runs the body on a thread-pool thread, so the blocking BLL or service call
            // below does not freeze the UI.
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                // Both locals are captured by the dispatcher callback below, which reads them
                // after this task has finished its work.
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    // The flags are read at call time, not cached, so a login or database mode
                    // change affects the next call. Example: IsBranchLogin false and
                    // IsCloudDatabase false takes the local BLL path; false and true, or any call
                    // with IsBranchLogin true, goes to the synchronous client method.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            // The local path builds a new ReportPoaNormalInstListBLL per call with
                            // the current user's CurrentUserSC, so no BLL state carries over
                            // between calls.
                            retVal = new BLL.Reports.Main_Reports.ReportPoaNormalInstListBLL(this.CurrentUserSC).GetListforSerialnoAndExchAndSettlementAndCmId(SerialNo, ExchangeSegmentId, FromDate, ToDate, CmID);
                        }
                        else {
                            // The cloud-database branch and the branch-login branch below make the
                            // same call; only the fully local case differs.
                            retVal = this.GetListforSerialnoAndExchAndSettlementAndCmId(SerialNo, ExchangeSegmentId, FromDate, ToDate, CmID);
                        }
                    }
                    else {
                        retVal = this.GetListforSerialnoAndExchAndSettlementAndCmId(SerialNo, ExchangeSegmentId, FromDate, ToDate, CmID);
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                // BeginInvoke queues the callback on the dispatcher of the running WPF
                // Application, so handlers can touch UI objects. This needs Application.Current to
                // be set when the task finishes.
                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    // The subscriber check runs on the UI thread at dispatch time, so a handler
                    // attached after the call but before dispatch still gets the result; with no
                    // subscriber the result is dropped.
                    if ((this.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted != null)) {
                        // The result is wrapped as a one-element object array, followed by the
                        // error, a cancelled flag that is always false here, and the caller's
                        // userState.
                        this.GetListforSerialnoAndExchAndSettlementAndCmIdCompleted(this, new GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs(new object[] {
                                        retVal}, retError, false, userState));
                    }
                    // Clears the captured error only after the handler has run, so the handler
                    // still sees the original value.
                    retError = null;
                }));
            });
        }

        /// <summary>
        /// Same pattern for the POA normal report, taking a RPOANormalInstListSC filter and a CMID
        /// and raising GetDataForPoaNormalReportCompleted.
        /// </summary>
        public void GetDataForPoaNormalReportAsync(BelmeRa.Model.Reports.Main_Reports.RPOANormalInstListSC oRPOANInstListSC, string CMID, object userState = null) {
            if ((this.onGetDataForPoaNormalReportCompletedDelegate == null)) {
                this.onGetDataForPoaNormalReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataForPoaNormalReportCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    // One combined test, equivalent to the nested checks in the other methods: the
                    // local BLL runs only when both flags are false.
                    if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                        // Uses the same ReportPoaNormalInstListBLL class as the serial-number
                        // list, with a fresh instance per call.
                        retVal = new BLL.Reports.Main_Reports.ReportPoaNormalInstListBLL(this.CurrentUserSC).GetDataForPoaNormalReport(oRPOANInstListSC, CMID);
                    }
                    else {
                        // Branch logins and cloud databases both use the synchronous client
                        // method, and its result is passed on unchanged.
                        retVal = this.GetDataForPoaNormalReport(oRPOANInstListSC, CMID);
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetDataForPoaNormalReportCompleted != null)) {
                        this.GetDataForPoaNormalReportCompleted(this, new GetDataForPoaNormalReportCompletedEventArgs(new object[] {
                                        retVal}, retError, false, userState));
                    }
                    retError = null;
                }));
            });
        }

        /// <summary>
        /// AutoBatchOrManualBatch is forwarded untouched to whichever path runs; this method does
        /// not check its value.
        /// </summary>
        public void GetDataForAutobatchReportAsync(BelmeRa.Model.Reports.Main_Reports.ReportAutoBatchSc oReportAutoBatchSc, int AutoBatchOrManualBatch, object userState = null) {
            if ((this.onGetDataForAutobatchReportCompletedDelegate == null)) {
                this.onGetDataForAutobatchReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataForAutobatchReportCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    // Nested form of the same routing rule: only the branch where both flags are
                    // false calls the BLL locally.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            // The autobatch report is served by ReportPoaNormalInstListBLL as
                            // well, not by a separate BLL class.
                            retVal = new BLL.Reports.Main_Reports.ReportPoaNormalInstListBLL(this.CurrentUserSC).GetDataForAutobatchReport(oReportAutoBatchSc, AutoBatchOrManualBatch);
                        }
                        else {
                            retVal = this.GetDataForAutobatchReport(oReportAutoBatchSc, AutoBatchOrManualBatch);
                        }
                    }
                    else {
                        retVal = this.GetDataForAutobatchReport(oReportAutoBatchSc, AutoBatchOrManualBatch);
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetDataForAutobatchReportCompleted != null)) {
                        this.GetDataForAutobatchReportCompleted(this, new GetDataForAutobatchReportCompletedEventArgs(new object[] {
                                        retVal}, retError, false, userState));
                    }
                    retError = null;
                }));
            });
        }

        /// <summary>
        /// Takes no query parameters; only userState travels to GetListForRejectionOptionCompleted,
        /// so repeated calls differ only by that value.
        /// </summary>
        public void GetListForRejectionOptionAsync(object userState = null) {
            if ((this.onGetListForRejectionOptionCompletedDelegate == null)) {
                this.onGetListForRejectionOptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetListForRejectionOptionCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    // Routing matches the other methods: local ReportRejectionBLL only for a
                    // non-branch, non-cloud login, otherwise the synchronous client method.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            // A new ReportRejectionBLL is created with CurrentUserSC, so the
                            // options come back for the user who is current when the task runs.
                            retVal = new BLL.Reports.ReportRejectionBLL(this.CurrentUserSC).GetListForRejectionOption();
                        }
                        else {
                            retVal = this.GetListForRejectionOption();
                        }
                    }
                    else {
                        retVal = this.GetListForRejectionOption();
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetListForRejectionOptionCompleted != null)) {
                        this.GetListForRejectionOptionCompleted(this, new GetListForRejectionOptionCompletedEventArgs(new object[] {
                                        retVal}, retError, false, userState));
                    }
                    retError = null;
                }));
            });
        }

        /// <summary>
        /// Rejection report data for a RejectionReportParamSC, delivered through
        /// GetDataForRejectionReportCompleted.
        /// </summary>
        public void GetDataForRejectionReportAsync(BelmeRa.Model.Reports.RejectionReportParamSC oParams, object userState = null) {
            if ((this.onGetDataForRejectionReportCompletedDelegate == null)) {
                this.onGetDataForRejectionReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataForRejectionReportCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    // The combined condition gives the same outcome as the nested version used for
                    // the rejection options above.
                    if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                        retVal = new BLL.Reports.ReportRejectionBLL(this.CurrentUserSC).GetDataForRejectionReport(oParams);
                    }
                    else {
                        retVal = this.GetDataForRejectionReport(oParams);
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetDataForRejectionReportCompleted != null)) {
                        this.GetDataForRejectionReportCompleted(this, new GetDataForRejectionReportCompletedEventArgs(new object[] {
                                        retVal}, retError, false, userState));
                    }
                    retError = null;
                }));
            });
        }

        /// <summary>
        /// reportType, a WindowType, is passed with the pledge parameters to both paths, and the
        /// same pledge call handles both report kinds.
        /// </summary>
        public void GetPledgeReportAsync(BelmeRa.Model.Reports.Main_Reports.PledgeReportsParam oParams, BelmeRa.Model.WindowType reportType, object userState = null) {
            if ((this.onGetPledgeReportCompletedDelegate == null)) {
                this.onGetPledgeReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPledgeReportCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            // Pledge reports use ReportInternalExternalPledgeBLL, a different
                            // class from the POA reports in this client.
                            retVal = new BLL.Reports.Main_Reports.ReportInternalExternalPledgeBLL(this.CurrentUserSC).GetPledgeReport(oParams, reportType);
                        }
                        else {
                            retVal = this.GetPledgeReport(oParams, reportType);
                        }
                    }
                    else {
                        retVal = this.GetPledgeReport(oParams, reportType);
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetPledgeReportCompleted != null)) {
                        this.GetPledgeReportCompleted(this, new GetPledgeReportCompletedEventArgs(new object[] {
                                        retVal}, retError, false, userState));
                    }
                    retError = null;
                }));
            });
        }

        /// <summary>
        /// Profit-and-loss data for a ProfitAndLossAccountsParam, raised through
        /// GetProfitAndLossDataCompleted.
        /// </summary>
        public void GetProfitAndLossDataAsync(BelmeRa.Model.Reports.Main_Reports.ProfitAndLossAccountsParam objProfitandLossAccountsParam, object userState = null) {
            if ((this.onGetProfitAndLossDataCompletedDelegate == null)) {
                this.onGetProfitAndLossDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProfitAndLossDataCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    // Local ProfitAndLossAccountsBLL only when both flags are false; every other
                    // combination goes through the synchronous client method.
                    if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                        retVal = new BLL.Reports.Main_Reports.ProfitAndLossAccountsBLL(this.CurrentUserSC).GetProfitAndLossData(objProfitandLossAccountsParam);
                    }
                    else {
                        retVal = this.GetProfitAndLossData(objProfitandLossAccountsParam);
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetProfitAndLossDataCompleted != null)) {
                        this.GetProfitAndLossDataCompleted(this, new GetProfitAndLossDataCompletedEventArgs(new object[] {
                                        retVal}, retError, false, userState));
                    }
                    retError = null;
                }));
            });
        }

        /// <summary>
        /// Trial balance data for a TrialBalanceReportParamSC, raised through
        /// GetDataForTrialBalanceReportCompleted.
        /// </summary>
        public void GetDataForTrialBalanceReportAsync(BelmeRa.Model.Reports.TrialBalanceReportParamSC trialBalanceReportParamSC, object userState = null) {
            if ((this.onGetDataForTrialBalanceReportCompletedDelegate == null)) {
                this.onGetDataForTrialBalanceReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataForTrialBalanceReportCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            // The TrialBalanceReportBLL built here is also the class the Zoom
                            // variant below uses for its local path.
                            retVal = new BLL.Reports.TrialBalanceReportBLL(this.CurrentUserSC).GetDataForTrialBalanceReport(trialBalanceReportParamSC);
                        }
                        else {
                            retVal = this.GetDataForTrialBalanceReport(trialBalanceReportParamSC);
                        }
                    }
                    else {
                        retVal = this.GetDataForTrialBalanceReport(trialBalanceReportParamSC);
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetDataForTrialBalanceReportCompleted != null)) {
                        this.GetDataForTrialBalanceReportCompleted(this, new GetDataForTrialBalanceReportCompletedEventArgs(new object[] {
                                        retVal}, retError, false, userState));
                    }
                    retError = null;
                }));
            });
        }

        /// <summary>
        /// Takes the same TrialBalanceReportParamSC as the trial balance method above and routes it
        /// by the same flag rule to GetDataForTrialBalanceReportZoom. Unlike the other methods, it
        /// does not set a cached SendOrPostCallback first.
        /// </summary>
        public void GetDataForTrialBalanceReportZoomAsync(BelmeRa.Model.Reports.TrialBalanceReportParamSC trialBalanceReportParamSC, object userState = null) {
            System.Threading.Tasks.Task.Factory.StartNew(delegate () {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception retError = null;
                try {
                    // Local TrialBalanceReportBLL only when both flags are false; otherwise the
                    // synchronous Zoom client method is called.
                    if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                        retVal = new BLL.Reports.TrialBalanceReportBLL(this.CurrentUserSC).GetDataForTrialBalanceReportZoom(trialBalanceReportParamSC);
                    }
                    else {
                        retVal = this.GetDataForTrialBalanceReportZoom(trialBalanceReportParamSC);
                    }

                }
                catch (System.Exception ex) {
                    retError = ex;
                }

                System.Windows.Threading.DispatcherOperation ret = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                        retError = null;
                    }));
                }));
            });
        }
    }
}
