/*
 * Adds non-blocking report fetches for master-type reports to the partial service client. Each
 * method runs its work on a thread-pool task and chooses a path: the client's own service
 * operation when ModuleHelper reports a branch login or a cloud database, or a business-logic
 * object built in process with CurrentUserSC otherwise. Any exception is captured instead of
 * thrown. The result, the error and the caller's userState are then posted to the WPF application
 * dispatcher, which raises the matching Completed event on the UI thread. Callers should subscribe
 * to that event before calling and check the error before using the result.
 */
using System;

namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Returns at once and delivers data only through GetChargeMasterDataPrintCompleted. A
        /// handler attached after the dispatcher has run the raise will miss this result. userState
        /// defaults to null and is passed through untouched, so a caller can tell overlapping
        /// requests apart.
        /// </summary>
        public void GetChargeMasterDataPrintAsync(BelmeRa.Model.ServiceRequest oServiceRequestParameters, object userState = null) {
            // The SendOrPostCallback field is created on the first call only and then reused by
            // later calls on the same client instance.
            if ((this.GetChargeMasterDataPrintOperationCompleted == null)) {
                this.GetChargeMasterDataPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChargeMasterDataPrintOperationCompleted);
            }
            // The service or database work runs on the thread pool, so a caller on the UI thread
            // is not blocked while the report is built.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    // Branch logins and cloud databases go through the service operation. Every
                    // other setup calls the business-logic class directly, so both paths must
                    // produce the same ServiceResponse for the event handler.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetChargeMasterDataPrint(oServiceRequestParameters);
                    }
                    else {
                        retVal = new BLL.Reports.Main_Reports.ReportChargeMasterBLL(this.CurrentUserSC).GetChargeMasterDataPrint(oServiceRequestParameters);
                    }
                }
                catch (Exception ex) {
                    // The exception is stored rather than rethrown, because an exception escaping
                    // Task.Run would never reach the caller. On this path retVal stays null and
                    // the handler receives the exception instead.
                    error = ex;
                }
                // BeginInvoke queues the event raise on the application dispatcher, so handlers
                // run on the UI thread and may touch controls. The task does not wait for them to
                // finish.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    // When nobody has subscribed, the result and any error are dropped without
                    // notice.
                    if (this.GetChargeMasterDataPrintCompleted != null) {
                        // The single result is wrapped in a one-element array. The false flag is
                        // passed on every path, including failures.
                        this.GetChargeMasterDataPrintCompleted(this, new GetChargeMasterDataPrintCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    // Clears the captured local after the handlers have run. The event args built
                    // above still hold their own reference to the exception.
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Voucher print follows the same flow as the charge master fetch. Its local path uses the
        /// voucher series master business logic.
        /// </summary>
        public void GetVoucherDataPrintAsync(BelmeRa.Model.ServiceRequest oServiceRequestParameters, object userState = null) {
            if ((this.GetVoucherDataPrintOperationCompleted == null)) {
                this.GetVoucherDataPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVoucherDataPrintOperationCompleted);
            }
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    // Same routing rule as every method here: either flag alone is enough to use
                    // the service operation.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetVoucherDataPrint(oServiceRequestParameters);
                    }
                    else {
                        retVal = new BLL.Reports.Main_Reports.Master.ReportVoucherSeriesMasterBLL(this.CurrentUserSC).GetVoucherDataPrint(oServiceRequestParameters);
                    }
                }
                catch (Exception ex) {
                    // A failure in either the service call or the local business logic ends up
                    // here and is reported only through GetVoucherDataPrintCompleted.
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.GetVoucherDataPrintCompleted != null) {
                        this.GetVoucherDataPrintCompleted(this, new GetVoucherDataPrintCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Takes plain values rather than a ServiceRequest: a user ID, a date range, a grouping key
        /// and a client ID string. All five are forwarded unchanged to whichever path is chosen.
        /// </summary>
        public void GetClientListForPOAAndNomineeReportsAsync(long oLongUserID, System.DateTime oFromDate, System.DateTime oTODate, string oStringGroupBy, string sClientIds, object userState = null) {
            if ((this.GetClientListForPOAAndNomineeReportsOperationCompleted == null)) {
                this.GetClientListForPOAAndNomineeReportsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientListForPOAAndNomineeReportsOperationCompleted);
            }
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetClientListForPOAAndNomineeReports(oLongUserID, oFromDate, oTODate, oStringGroupBy, sClientIds);
                    }
                    else {
                        retVal = new BLL.Reports.Main_Reports.Master.PoaAndNomineeRegisterBLL(this.CurrentUserSC).GetClientListForPOAAndNomineeReports(oLongUserID, oFromDate, oTODate, oStringGroupBy, sClientIds);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }

                // Both success and failure reach the handler through this single dispatcher post.
                // A caller distinguishes them by the error in the event args, not by the result
                // alone.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.GetClientListForPOAAndNomineeReportsCompleted != null) {
                        this.GetClientListForPOAAndNomineeReportsCompleted(this, new GetClientListForPOAAndNomineeReportsCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

		/// <summary>
		/// The request arrives as a ServiceRequest. Only the service path consumes it as is, while
		/// the local path below converts it first. sUserTypeToShowInfo is forwarded to both paths
		/// unchanged.
		/// </summary>
		public void GetPOAAndNomineeReportsDataAsync(BelmeRa.Model.ServiceRequest oPOAAndNomineeParamSC, string sUserTypeToShowInfo ,object userState = null) {
            if ((this.GetPOAAndNomineeReportsDataOperationCompleted == null)) {
                this.GetPOAAndNomineeReportsDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPOAAndNomineeReportsDataOperationCompleted);
            }
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetPOAAndNomineeReportsData(oPOAAndNomineeParamSC, sUserTypeToShowInfo);
                    }
                    else {
                        // The local business-logic call needs a typed
                        // PoaAndNomineeRegisterParamSC, so the request is first deserialized
                        // through BLLCompressor. If deserialization throws, it is caught like any
                        // other error and reaches the Completed event with a null result.
                        BelmeRa.Model.Reports.PoaAndNomineeRegisterParamSC SerializedoPOAAndNomineeParamSC = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.PoaAndNomineeRegisterParamSC>(oPOAAndNomineeParamSC);
                        retVal = new BLL.Reports.Main_Reports.Master.PoaAndNomineeRegisterBLL(this.CurrentUserSC).GetPOAAndNomineeReportsData(SerializedoPOAAndNomineeParamSC, sUserTypeToShowInfo);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    // Handlers receive the report data for the requested user type, or the stored
                    // exception, on the UI thread.
                    if (this.GetPOAAndNomineeReportsDataCompleted != null) {
                        this.GetPOAAndNomineeReportsDataCompleted(this, new GetPOAAndNomineeReportsDataCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Family master print uses the same flow. Its request object is passed unchanged to either
        /// path.
        /// </summary>
        public void GetFamilyMasterDataPrintAsync(BelmeRa.Model.ServiceRequest oServiceRequestParameters, object userState = null) {
            if ((this.GetFamilyMasterDataPrintOperationCompleted == null)) {
                this.GetFamilyMasterDataPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFamilyMasterDataPrintOperationCompleted);
            }
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    // As in the other methods, the routing is decided afresh on each call from the
                    // current ModuleHelper flags, not cached on the client.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetFamilyMasterDataPrint(oServiceRequestParameters);
                    }
                    else {
                        retVal = new BLL.Reports.ReportFamilyMasterBLL(this.CurrentUserSC).GetFamilyMasterDataPrint(oServiceRequestParameters);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.GetFamilyMasterDataPrintCompleted != null) {
                        this.GetFamilyMasterDataPrintCompleted(this, new GetFamilyMasterDataPrintCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Courier master data uses the same flow, with ReportCourierMasterBLL handling the
        /// in-process path.
        /// </summary>
        public void GetDataForCourierMasterAsync(BelmeRa.Model.ServiceRequest oServiceRequestParameters, object userState = null) {
            if ((this.GetDataForCourierMasterOperationCompleted == null)) {
                this.GetDataForCourierMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForCourierMasterOperationCompleted);
            }
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetDataForCourierMaster(oServiceRequestParameters);
                    }
                    else {
                        retVal = new BLL.Reports.ReportCourierMasterBLL(this.CurrentUserSC).GetDataForCourierMaster(oServiceRequestParameters);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                // Posts to Application.Current's dispatcher, so the event is raised on the UI
                // thread regardless of which thread started the call.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.GetDataForCourierMasterCompleted != null) {
                        this.GetDataForCourierMasterCompleted(this, new GetDataForCourierMasterCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// The general master report uses the same flow. Its request object goes untouched to the
        /// service operation or to ReportGeneralMasterBLL.
        /// </summary>
        public void GetDataForGeneralMasterReportAsync(BelmeRa.Model.ServiceRequest oServiceRequestParameters, object userState = null) {
            if ((this.GetDataForGeneralMasterReportOperationCompleted == null)) {
                this.GetDataForGeneralMasterReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForGeneralMasterReportOperationCompleted);
            }
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetDataForGeneralMasterReport(oServiceRequestParameters);
                    }
                    else {
                        retVal = new BLL.Reports.ReportGeneralMasterBLL(this.CurrentUserSC).GetDataForGeneralMasterReport(oServiceRequestParameters);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                // Each call produces exactly one raise of GetDataForGeneralMasterReportCompleted,
                // with either a result or an error.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.GetDataForGeneralMasterReportCompleted != null) {
                        this.GetDataForGeneralMasterReportCompleted(this, new GetDataForGeneralMasterReportCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Takes raw bytes rather than a ServiceRequest. Both paths receive the same byte array,
        /// with no deserialization in this method, unlike the POA and nominee fetch.
        /// </summary>
        public void GetDataForOpeningBalanceMasterReportAsync(byte[] oOpeningBalanceReportParamSC, object userState = null) {
            if ((this.GetDataForOpeningBalanceMasterReportOperationCompleted == null)) {
                this.GetDataForOpeningBalanceMasterReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForOpeningBalanceMasterReportOperationCompleted);
            }
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetDataForOpeningBalanceMasterReport(oOpeningBalanceReportParamSC);
                    }
                    else {
                        // The in-process path hands the bytes to ReportOpeningBalanceMasterBLL
                        // exactly as the caller supplied them.
                        retVal = new BLL.Reports.ReportOpeningBalanceMasterBLL(this.CurrentUserSC).GetDataForOpeningBalanceMasterReport(oOpeningBalanceReportParamSC);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.GetDataForOpeningBalanceMasterReportCompleted != null) {
                        this.GetDataForOpeningBalanceMasterReportCompleted(this, new GetDataForOpeningBalanceMasterReportCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Takes a typed bill summary parameter object and a window type directly, passing both
        /// unchanged to either path. Callers of this method therefore build the typed object
        /// themselves.
        /// </summary>
        public void GetDataForBillSummaryReportAsync(BelmeRa.Model.Reports.ReportBillSummaryParamSC oBillSummaryReportParamSC, BelmeRa.Model.WindowType oRptWindowType, object userState = null) {
            if ((this.GetDataForBillSummaryReportOperationCompleted == null)) {
                this.GetDataForBillSummaryReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForBillSummaryReportOperationCompleted);
            }
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception error = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        retVal = this.GetDataForBillSummaryReport(oBillSummaryReportParamSC, oRptWindowType);
                    }
                    else {
                        // The local path constructs BillSummaryBLL with the current user's context
                        // on every call. No business-logic instance is kept between requests.
                        retVal = new BLL.Reports.BillSummaryBLL(this.CurrentUserSC).GetDataForBillSummaryReport(oBillSummaryReportParamSC, oRptWindowType);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Threading.DispatcherOperation ds = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    // The handler receives the bill summary result, or the stored exception, along
                    // with the original userState.
                    if (this.GetDataForBillSummaryReportCompleted != null) {
                        this.GetDataForBillSummaryReportCompleted(this, new GetDataForBillSummaryReportCompletedEventArgs(new object[] {
                                    retVal}, error, false, userState));
                    }
                    // Clears the captured error once the handlers have been called, matching the
                    // other methods in this client.
                    error = null;
                }));
            });
        }
    }
}
