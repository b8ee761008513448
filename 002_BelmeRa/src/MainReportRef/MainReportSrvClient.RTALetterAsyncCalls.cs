/*
 * Eight asynchronous report calls run a query on a thread-pool task and report back through a
 * Completed event. Each one picks a path from ModuleHelper: when IsBranchLogin or IsCloudDatabase
 * is true it calls the synchronous service operation of the same name on this client, and
 * otherwise it builds a report BLL object with CurrentUserSC and runs the query in process. Any
 * exception is caught and carried to the event instead of being thrown. The event is raised
 * through the WPF application dispatcher. Its event args get a one-element result array, the
 * exception, a cancelled flag of false and the caller's userState. Calls run concurrently, so
 * their events can arrive in a different order from the calls.
 */
namespace BelmeRa.MainReportRef {
    using System;
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        #region GetBillDetZoom
        
        /// <summary>
        /// Returns as soon as the work is queued. The caller cannot await it, so the only way to
        /// get the result or an error is GetBillDetZoomCompleted. All six bill arguments reach
        /// either path unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetBillDetZoomAsync(int branch_id, string seriestype, long seriestypekey, int bill_id, string currdate, string finyear, object userState = null) {
            // Task.Run moves the remote call or the local query off the calling thread, so a slow
            // report does not block the UI that started it.
            System.Threading.Tasks.Task.Run(() =>
            {
                // Both locals start as null. If the query throws, the event gets a null response
                // with the exception. If the query returns null without throwing, both values are
                // null.
                BelmeRa.Model.ServiceResponse _ServiceResponse = null;
                System.Exception _Ex = null;
                try {
                    // Either flag alone is enough to choose the remote service. Only when both are
                    // false does the work run locally through the BLL.
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                        _ServiceResponse = this.GetBillDetZoom(branch_id, seriestype, seriestypekey, bill_id, currdate, finyear);
                    }
                    else {
                        // A new ZoomBLL is made for each call with the current user's context, so
                        // nothing is cached between requests.
                        _ServiceResponse = new BLL.Reports.ZoomBLL(CurrentUserSC).GetBillDetZoom(branch_id, seriestype, seriestypekey, bill_id, currdate, finyear);
                    }
                }
                catch (System.Exception ex) {
                    // Every exception from either path is caught here, so the task itself never
                    // faults. The error reaches the caller only as the event's error argument.
                    _Ex = ex;
                }
                // BeginInvoke queues the callback on the UI dispatcher without waiting for it, so
                // handlers may update WPF controls directly. This line reads Application.Current,
                // so it needs a running WPF Application.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // If nobody has subscribed, the event is not raised and the result is
                    // discarded.
                    if (GetBillDetZoomCompleted != null)
                        GetBillDetZoomCompleted(this, new GetBillDetZoomCompletedEventArgs(new object[] { _ServiceResponse }, _Ex, false, userState));
                    _Ex = null;
                }));
            });
        }
        #endregion
        #region GetLetRTAPendDataPrint
        
        /// <summary>
        /// Follows the same pattern as GetBillDetZoomAsync. The ServiceRequest object goes to both
        /// paths as is, so its contents are read only by the service or the BLL.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetLetRTAPendDataPrintAsync(BelmeRa.Model.ServiceRequest _ServiceRequest, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse _ServiceResponse = null;
                System.Exception _Ex = null;
                try {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                        _ServiceResponse = this.GetLetRTAPendDataPrint(_ServiceRequest);
                    }
                    else {
                        // The local path here and in every later wrapper uses
                        // RptRTADematSetupAndPendingandRejLetBLL, with a new instance built for
                        // each call.
                        _ServiceResponse = new BLL.Reports.RptRTADematSetupAndPendingandRejLetBLL(CurrentUserSC).GetLetRTAPendDataPrint(_ServiceRequest);
                    }
                }
                catch (System.Exception ex) {
                    _Ex = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Subscribers read the response from slot 0 of the result array given to the
                    // event args.
                    if (GetLetRTAPendDataPrintCompleted != null)
                        GetLetRTAPendDataPrintCompleted(this, new GetLetRTAPendDataPrintCompletedEventArgs(new object[] { _ServiceResponse }, _Ex, false, userState));
                    _Ex = null;
                }));
            });
        }
        #endregion
        #region GetDestatPendDataPrint
        
        /// <summary>
        /// Same flow with the same BLL class as the other ServiceRequest-based wrappers. Only the
        /// operation name differs.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetDestatPendDataPrintAsync(BelmeRa.Model.ServiceRequest _ServiceRequest, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse _ServiceResponse = null;
                System.Exception _Ex = null;
                try {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                        _ServiceResponse = this.GetDestatPendDataPrint(_ServiceRequest);
                    }
                    else {
                        _ServiceResponse = new BLL.Reports.RptRTADematSetupAndPendingandRejLetBLL(CurrentUserSC).GetDestatPendDataPrint(_ServiceRequest);
                    }
                }
                catch (System.Exception ex) {
                    _Ex = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetDestatPendDataPrintCompleted != null)
                        GetDestatPendDataPrintCompleted(this, new GetDestatPendDataPrintCompletedEventArgs(new object[] { _ServiceResponse }, _Ex, false, userState));
                    _Ex = null;
                }));
            });
        }
        #endregion
        #region GetLetRTADematRejLISTSingleData
        
        /// <summary>
        /// Takes four separate filter values instead of a ServiceRequest. They are passed by
        /// position in the same order to both paths, so any change to either signature must keep
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetLetRTADematRejLISTSingleDataAsync(string SearchType, int PrefNo, System.DateTime FromDate, System.DateTime ToDate, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse _ServiceResponse = null;
                System.Exception _Ex = null;
                try {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                        _ServiceResponse = this.GetLetRTADematRejLISTSingleData(SearchType, PrefNo, FromDate, ToDate);
                    }
                    else {
                        // The in-process method is named GetRTALISTSingleData, not the service
                        // operation's name. Both calls get the same four arguments.
                        _ServiceResponse = new BLL.Reports.RptRTADematSetupAndPendingandRejLetBLL(CurrentUserSC).GetRTALISTSingleData(SearchType, PrefNo, FromDate, ToDate);
                    }
                }
                catch (System.Exception ex) {
                    _Ex = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // userState is passed back untouched, so a caller with several requests in
                    // flight can tell which one this event answers.
                    if (GetLetRTADematRejLISTSingleDataCompleted != null)
                        GetLetRTADematRejLISTSingleDataCompleted(this, new GetLetRTADematRejLISTSingleDataCompletedEventArgs(new object[] { _ServiceResponse }, _Ex, false, userState));
                    _Ex = null;
                }));
            });
        }
        #endregion
        #region GetLetRTADematRejListSingleDrnData
        
        /// <summary>
        /// Works like GetLetRTADematRejLISTSingleDataAsync plus a nullable DPId. That value, null
        /// included, goes to both paths without any check here.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetLetRTADematRejListSingleDrnDataAsync(string SearchType, int PrefNo, System.DateTime FromDate, System.DateTime ToDate, System.Nullable<long> DPId, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse _ServiceResponse = null;
                System.Exception _Ex = null;
                try {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                        _ServiceResponse = this.GetLetRTADematRejListSingleDrnData(SearchType, PrefNo, FromDate, ToDate, DPId);
                    }
                    else {
                        // The local call is GetRTAListSingleDrnData, which takes the same five
                        // arguments in the same order as the remote operation.
                        _ServiceResponse = new BLL.Reports.RptRTADematSetupAndPendingandRejLetBLL(CurrentUserSC).GetRTAListSingleDrnData(SearchType, PrefNo, FromDate, ToDate, DPId);
                    }
                }
                catch (System.Exception ex) {
                    _Ex = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetLetRTADematRejListSingleDrnDataCompleted != null)
                        GetLetRTADematRejListSingleDrnDataCompleted(this, new GetLetRTADematRejListSingleDrnDataCompletedEventArgs(new object[] { _ServiceResponse }, _Ex, false, userState));
                    _Ex = null;
                }));
            });
        }
        #endregion
        #region GetLetRTADematRejDataPrint
        
        /// <summary>
        /// Another wrapper that passes a ServiceRequest through unchanged. It raises
        /// GetLetRTADematRejDataPrintCompleted on the UI dispatcher whether the call succeeded or
        /// failed.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetLetRTADematRejDataPrintAsync(BelmeRa.Model.ServiceRequest _ServiceRequest, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse _ServiceResponse = null;
                System.Exception _Ex = null;
                try {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                        _ServiceResponse = this.GetLetRTADematRejDataPrint(_ServiceRequest);
                    }
                    else {
                        _ServiceResponse = new BLL.Reports.RptRTADematSetupAndPendingandRejLetBLL(CurrentUserSC).GetLetRTADematRejDataPrint(_ServiceRequest);
                    }
                }
                catch (System.Exception ex) {
                    // The exception is kept as is, without being wrapped, so handlers see the
                    // original type thrown by the service proxy or the BLL.
                    _Ex = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetLetRTADematRejDataPrintCompleted != null)
                        GetLetRTADematRejDataPrintCompleted(this, new GetLetRTADematRejDataPrintCompletedEventArgs(new object[] { _ServiceResponse }, _Ex, false, userState));
                    _Ex = null;
                }));
            });
        }
        #endregion
        #region GetRTADematRejectionFollowData
        
        /// <summary>
        /// Same flow as the other ServiceRequest wrappers, reporting through
        /// GetRTADematRejectionFollowDataCompleted.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetRTADematRejectionFollowDataAsync(BelmeRa.Model.ServiceRequest _ServiceRequest, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse _ServiceResponse = null;
                System.Exception _Ex = null;
                try {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                        _ServiceResponse = this.GetRTADematRejectionFollowData(_ServiceRequest);
                    }
                    else {
                        // The in-process method is named GetRTADematRejectionFollowDataset. It
                        // returns a ServiceResponse just like the remote operation.
                        _ServiceResponse = new BLL.Reports.RptRTADematSetupAndPendingandRejLetBLL(CurrentUserSC).GetRTADematRejectionFollowDataset(_ServiceRequest);
                    }
                }
                catch (System.Exception ex) {
                    _Ex = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetRTADematRejectionFollowDataCompleted != null)
                        GetRTADematRejectionFollowDataCompleted(this, new GetRTADematRejectionFollowDataCompletedEventArgs(new object[] { _ServiceResponse }, _Ex, false, userState));
                    _Ex = null;
                }));
            });
        }
        #endregion
        #region GetLetRTADematSetupDataPrint
        
        /// <summary>
        /// The last wrapper in this group. It runs the query remotely or locally under the same
        /// flag test and raises GetLetRTADematSetupDataPrintCompleted on the UI dispatcher.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetLetRTADematSetupDataPrintAsync(BelmeRa.Model.ServiceRequest _ServiceRequest, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse _ServiceResponse = null;
                System.Exception _Ex = null;
                try {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)) {
                        _ServiceResponse = this.GetLetRTADematSetupDataPrint(_ServiceRequest);
                    }
                    else {
                        _ServiceResponse = new BLL.Reports.RptRTADematSetupAndPendingandRejLetBLL(CurrentUserSC).GetLetRTADematSetupDataPrint(_ServiceRequest);
                    }
                }
                catch (System.Exception ex) {
                    _Ex = ex;
                }
                // The dispatcher runs this callback later, after the task has finished, so
                // handlers must not assume they run in the same call stack as
                // GetLetRTADematSetupDataPrintAsync.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetLetRTADematSetupDataPrintCompleted != null)
                        GetLetRTADematSetupDataPrintCompleted(this, new GetLetRTADematSetupDataPrintCompletedEventArgs(new object[] { _ServiceResponse }, _Ex, false, userState));
                    _Ex = null;
                }));
            });
        }
        #endregion
    }
}
