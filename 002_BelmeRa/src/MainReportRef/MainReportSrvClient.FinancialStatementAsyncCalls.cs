/*
 * Runs each financial report operation on a thread-pool task and reports its outcome through that
 * operation's Completed event, since the methods return nothing to await. When neither
 * ModuleHelper.IsBranchLogin nor ModuleHelper.IsCloudDatabase is set, a business-logic class does
 * the work in this process. Otherwise the service operation of the same name is called, on this
 * client or, for the Excel export, on a separate proxy. Exceptions are caught and stored, never
 * thrown to the caller. The event is raised through the WPF application dispatcher with the
 * result, the error, a cancelled flag of false and the caller's userState.
 */
namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Callers should subscribe to GetFinancialStDataPrintCompleted before calling, because
        /// this method returns at once and the outcome arrives only through that event.
        /// </summary>
        public void GetFinancialStDataPrintAsync(BelmeRa.Model.ServiceRequest requestJson, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception err = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // The in-process path is taken only when both flags are false. For example, a
                    // branch login on a local database still goes through the service call below.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // A new ReportFinancialStBLL is built for each call from CurrentUserSC, so
                        // the report uses whatever user context the client holds when the task
                        // runs.
                        result = new BLL.Reports.ReportFinancialStBLL(this.CurrentUserSC).GetFinancialStDataPrint(requestJson);
                    }
                    else {
                        // This synchronous service call blocks only the background task, not the
                        // thread that called the Async method.
                        result = this.GetFinancialStDataPrint(requestJson);
                    }
                }
                catch (System.Exception e) {
                    // The exception is kept and handed to the event, and result stays null.
                    // Handlers must check the error before reading the result.
                    err = e;
                }
                // BeginInvoke queues the event onto the UI thread, so handlers can touch WPF
                // controls. The background task does not wait for them to finish.
                // Application.Current must exist for this line to succeed.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=> {
                    // With no subscriber the outcome, including any stored exception, is dropped
                    // without notice.
                    if ((this.GetFinancialStDataPrintCompleted != null)) {
                        // The result is wrapped in a one-element object array as the event args
                        // constructor expects.
                        this.GetFinancialStDataPrintCompleted(this, new GetFinancialStDataPrintCompletedEventArgs(new object[] {
                                    result}, err, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// Same pattern as the print request, but calls the screen preview operation and raises
        /// GetScreenFinancialStDataPreviewCompleted.
        /// </summary>
        public void GetScreenFinancialStDataPreviewAsync(BelmeRa.Model.ServiceRequest requestJson, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception err = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BLL.Reports.ReportFinancialStBLL(this.CurrentUserSC).GetScreenFinancialStDataPreview(requestJson);
                    }
                    else {
                        result = this.GetScreenFinancialStDataPreview(requestJson);
                    }
                }
                catch (System.Exception e) {
                    err = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=> {
                    if ((this.GetScreenFinancialStDataPreviewCompleted != null)) {
                        this.GetScreenFinancialStDataPreviewCompleted(this, new GetScreenFinancialStDataPreviewCompletedEventArgs(new object[] {
                                    result}, err, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// Takes only a branch id and asks for the setup year of the financial statement, using the
        /// same local-or-service choice.
        /// </summary>
        public void GetFinancialStSetupYearAsync(int branchId, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception err = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BLL.Reports.ReportFinancialStBLL(this.CurrentUserSC).GetFinancialStSetupYear(branchId);
                    }
                    else {
                        result = this.GetFinancialStSetupYear(branchId);
                    }
                }
                catch (System.Exception e) {
                    err = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=> {
                    if ((this.GetFinancialStSetupYearCompleted != null)) {
                        this.GetFinancialStSetupYearCompleted(this, new GetFinancialStSetupYearCompletedEventArgs(new object[] {
                                    result}, err, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// All five arguments are passed unchanged to whichever path is chosen. The strings are not
        /// checked here, so empty or null values reach the business layer or the service as given.
        /// </summary>
        public void GetFinancialStSingleAsync(int branchId, string showReport, string lastUpdateTime, string conditionUrl, string defaultUrl, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception err = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BLL.Reports.ReportFinancialStBLL(this.CurrentUserSC).GetFinancialStSingle(branchId, showReport, lastUpdateTime, conditionUrl, defaultUrl);
                    }
                    else {
                        result = this.GetFinancialStSingle(branchId, showReport, lastUpdateTime, conditionUrl, defaultUrl);
                    }
                }
                catch (System.Exception e) {
                    err = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=> {
                    if ((this.GetFinancialStSingleCompleted != null)) {
                        this.GetFinancialStSingleCompleted(this, new GetFinancialStSingleCompletedEventArgs(new object[] {
                                    result}, err, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// The export produces no result value, so only success or failure reaches the handler.
        /// </summary>
        public void ExportToExcelForTranStateAsync(string username, string conditionJson, int branchId, string lastUpdateTime, string cultureInfoJson, string printDateTime, string logo, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception err = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        new BLL.Reports.ReportTranBLL(this.CurrentUserSC).ExportToExcelForTranState(username, conditionJson, branchId, lastUpdateTime, cultureInfoJson, printDateTime, logo);
                    }
                    else {
                        // The remote branch goes through ServiceFactory.GetMainReportSrvClient() instead
                        // of this client's own operation.
                        MainReportSrvClient proxy = ServiceFactory.GetMainReportSrvClient();
                        // The finally block closes the proxy whether or not the export throws. The
                        // exception still propagates to the outer catch and becomes the event's
                        // error.
                        try { proxy.ExportToExcelForTranState(username, conditionJson, branchId, lastUpdateTime, cultureInfoJson, printDateTime, logo); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (System.Exception e) {
                    err = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=> {
                    if ((this.ExportToExcelForTranStateCompleted != null)) {
                        // A plain AsyncCompletedEventArgs is used because there is no result to
                        // carry, only the error, the cancelled flag and userState.
                        this.ExportToExcelForTranStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(err, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// The parameter is a string passed straight through to DeleteFiles. Despite its name it is
        /// not used here as a cancellation token.
        /// </summary>
        public void DeleteFilesAsync(string cancellationTokenSource, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception err = null;
                // result starts as false, so handlers receive false together with the error when
                // deletion throws.
                bool result = false;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // ReportHelperBLL is built without CurrentUserSC, unlike the report
                        // classes in the other methods.
                        result = new BLL.Reports.ReportHelperBLL().DeleteFiles(cancellationTokenSource);
                    }
                    else {
                        result = this.DeleteFiles(cancellationTokenSource);
                    }
                }
                catch (System.Exception e) {
                    err = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=> {
                    if ((this.DeleteFilesCompleted != null)) {
                        this.DeleteFilesCompleted(this, new DeleteFilesCompletedEventArgs(new object[] {
                                    result}, err, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// The local path calls ZoomBLL.GetFinanceZoom while the service path calls
        /// GetFinancialZoom. Both take the same four arguments in the same order.
        /// </summary>
        public void GetFinancialZoomAsync(int branchId, string showReport, string lastUpdateTime, string conditionUrl, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception err = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // ZoomBLL gets the same CurrentUserSC user context as the report classes.
                        result = new BLL.Reports.ZoomBLL(this.CurrentUserSC).GetFinanceZoom(branchId, showReport, lastUpdateTime, conditionUrl);
                    }
                    else {
                        result = this.GetFinancialZoom(branchId, showReport, lastUpdateTime, conditionUrl);
                    }
                }
                catch (System.Exception e) {
                    err = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=> {
                    if ((this.GetFinancialZoomCompleted != null)) {
                        this.GetFinancialZoomCompleted(this, new GetFinancialZoomCompletedEventArgs(new object[] {
                                    result}, err, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// Like GetFinancialZoomAsync but also passes defaultUrl and cultureInfoJson, and raises
        /// GetFinancialBillZoomCompleted with a ServiceResponse.
        /// </summary>
        public void GetFinancialBillZoomAsync(int branchId, string showReport, string lastUpdateTime, string conditionUrl, string defaultUrl, string cultureInfoJson, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception err = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BLL.Reports.ZoomBLL(this.CurrentUserSC).GetFinanceBillZoom(branchId, showReport, lastUpdateTime, conditionUrl, defaultUrl, cultureInfoJson);
                    }
                    else {
                        result = this.GetFinancialBillZoom(branchId, showReport, lastUpdateTime, conditionUrl, defaultUrl, cultureInfoJson);
                    }
                }
                catch (System.Exception e) {
                    err = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(()=> {
                    if ((this.GetFinancialBillZoomCompleted != null)) {
                        // The cancelled flag is false here as in every method of this class, so a
                        // handler can tell only success from failure.
                        this.GetFinancialBillZoomCompleted(this, new GetFinancialBillZoomCompletedEventArgs(new object[] {
                                    result}, err, false, userState));
                    }
                }));
            });
        }
    }
}
