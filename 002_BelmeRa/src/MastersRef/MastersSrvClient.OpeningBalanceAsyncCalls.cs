/*
 * Gives the client callback-style asynchronous versions of the auto-email, opening-balance, issuer
 * and narration master calls. Each method returns at once and does its work on a thread-pool task.
 * There it either runs a business-logic object in process or calls the masters service, depending
 * on the ModuleHelper branch-login and cloud-database flags. Any exception from that work is
 * caught, not thrown. The result or the exception then comes back through the matching Completed
 * event, raised via the WPF application dispatcher so handlers run on the UI thread. The caller's
 * userState is passed through unchanged so a handler can tell apart several requests that are in
 * flight at once.
 */
namespace BelmeRa.MastersRef {
    using System;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// Starts the lookup and returns right away. The ServiceResponse arrives later through
        /// GetAutoEmailMasterCompleted, or stays null with the exception set in the event arguments
        /// if the call threw.
        /// </summary>
        public void GetAutoEmailMasterAsync(int CompanyRID, string CampCode, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exp = null;
                BelmeRa.Model.ServiceResponse retVal = null;
                try {
                    // The call stays in process only when both flags are false. For example, a
                    // branch login on a non-cloud database still takes the remote path.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        retVal = new BLL.Masters.AutoEmailMasterBLL(this.UserSC).GetAutoEmailMaster(CompanyRID, CampCode);
                    }
                    else {
                        // Each remote call gets its own proxy from ServiceFactory. The finally
                        // block hands it to CloseProxy even when the service call throws, and the
                        // catch below still records that exception.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retVal = client.GetAutoEmailMaster(CompanyRID, CampCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    // Nothing is rethrown, so a failure reaches the caller only as the error in
                    // the Completed event arguments. Unhandled task exceptions never arise from
                    // this work.
                    exp = ex;
                }
                // BeginInvoke queues the callback on the application's UI dispatcher without
                // waiting, so the worker task ends as soon as it is queued. This needs
                // Application.Current to exist when the work finishes.
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // With no subscriber attached, both the result and any caught exception are
                    // dropped without notice.
                    if ((this.GetAutoEmailMasterCompleted != null)) {
                        // The arguments carry a one-element result array, the caught exception or
                        // null, a cancelled flag that is always false, and the caller's userState.
                        GetAutoEmailMasterCompleted(this, new GetAutoEmailMasterCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                    // Clears the captured exception only after every handler has returned.
                    // Handlers have already received it through the event arguments.
                    exp = null;
                }));
            });
        }
        
        /// <summary>
        /// Saves the auto-email settings and reports a string result through
        /// SaveAutoEmailMasterCompleted. LogInsert is passed unchanged to whichever path runs.
        /// </summary>
        public void SaveAutoEmailMasterAsync(BelmeRa.Model.Masters.AutoEmailMasterSC AutoEmailMasterDS, string LogInsert, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exp = null;
                // Starts as an empty string, so a failed save reports an empty string together
                // with the exception, never null.
                string retVal = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        retVal = new BLL.Masters.AutoEmailMasterBLL(this.UserSC).SaveAutoEmailMaster(AutoEmailMasterDS, LogInsert);
                    }
                    else {
                        // Same remote pattern: a fresh proxy per call, always closed through
                        // CloseProxy in the finally block.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retVal = client.SaveAutoEmailMaster(AutoEmailMasterDS, LogInsert); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    exp = ex;
                }
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveAutoEmailMasterCompleted != null)) {
                        SaveAutoEmailMasterCompleted(this, new SaveAutoEmailMasterCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                    exp = null;
                }));
            });
        }
        
        /// <summary>
        /// Fetches the opening-balance date for a company and year suffix. The string result is
        /// delivered through GetOpeningBalanceDateCompleted.
        /// </summary>
        public void GetOpeningBalanceDateAsync(int CompanyRID, string YearSuffix, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exp = null;
                string retVal = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // A new business-logic object is built for every call, using this client's
                        // UserSC.
                        BLL.Masters.OpeningBalanceMasterBLL openingBalanceMasterBLL = new BLL.Masters.OpeningBalanceMasterBLL(this.
                            UserSC);
                        // The business layer writes its answer into retVal through the ref
                        // parameter instead of returning it. The string.Empty set above is the
                        // value left if it assigns nothing.
                        openingBalanceMasterBLL.GetOpeningBalanceDate(CompanyRID,YearSuffix, ref retVal);

                    }
                    else
                    {
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { proxy.GetOpeningBalanceDate(CompanyRID, YearSuffix); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (System.Exception ex) {
                    exp = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetOpeningBalanceDateCompleted != null)) {
                        GetOpeningBalanceDateCompleted(this, new GetOpeningBalanceDateCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                    exp = null;
                }));
            });
        }
        
        /// <summary>
        /// Loads the opening-balance master rows selected by company, year suffix and currency
        /// code. The ServiceResponse comes back through GetOpeningBalanceMasterCompleted.
        /// </summary>
        public void GetOpeningBalanceMasterAsync(int CompanyRID, string YearSuffix, string CurrencyCode, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exp = null;
                BelmeRa.Model.ServiceResponse retVal = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.OpeningBalanceMasterBLL openingBalanceMasterBLL = new BLL.Masters.OpeningBalanceMasterBLL(this.
                            UserSC);
                        // All three keys go to the business layer unchanged; no validation or
                        // defaulting happens here.
                        retVal = openingBalanceMasterBLL.GetOpeningBalanceMaster(CompanyRID, YearSuffix, CurrencyCode);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retVal = client.GetOpeningBalanceMaster(CompanyRID, YearSuffix, CurrencyCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    exp = ex;
                }
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetOpeningBalanceMasterCompleted != null)) {
                        GetOpeningBalanceMasterCompleted(this, new GetOpeningBalanceMasterCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                    exp = null;
                }));
            });
        }
        
        /// <summary>
        /// Saves an opening-balance parameter object and reports the business or service layer's
        /// string result through SaveOpeningBalanceMasterCompleted.
        /// </summary>
        public void SaveOpeningBalanceMasterAsync(BelmeRa.Model.Masters.OpeningBalMstrSCParam OpeningBalanceDS, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exp = null;
                // An empty string, not null, is what a failed save reports alongside the
                // exception.
                string retVal = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.OpeningBalanceMasterBLL openingBalanceMasterBLL = new BLL.Masters.OpeningBalanceMasterBLL(this.
                            UserSC);
                        retVal = openingBalanceMasterBLL.SaveOpeningBalanceMaster(OpeningBalanceDS);
                    }
                    else
                    {
                        // The same OpeningBalanceDS instance is passed to the proxy call; it is
                        // not copied here.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retVal = client.SaveOpeningBalanceMaster(OpeningBalanceDS); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    exp = ex;
                }
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveOpeningBalanceMasterCompleted != null)) {
                        SaveOpeningBalanceMasterCompleted(this, new SaveOpeningBalanceMasterCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                    exp = null;
                }));
            });
        }
        
        /// <summary>
        /// Takes the same parameter type as the save call but returns a ServiceResponse. Callers
        /// therefore read an import result object rather than a string.
        /// </summary>
        public void ImportOpeningBalanceMasterAsync(BelmeRa.Model.Masters.OpeningBalMstrSCParam OpeningBalanceDS, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exp = null;
                BelmeRa.Model.ServiceResponse retVal = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.OpeningBalanceMasterBLL openingBalanceMasterBLL = new BLL.Masters.OpeningBalanceMasterBLL(this.
                            UserSC);
                        // Uses the same OpeningBalanceMasterBLL as the other opening-balance
                        // calls, just its import operation.
                        retVal = openingBalanceMasterBLL.ImportOpeningBalanceMaster(OpeningBalanceDS);

                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retVal = client.ImportOpeningBalanceMaster(OpeningBalanceDS); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    exp = ex;
                }
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.ImportOpeningBalanceMasterCompleted != null)) {
                        ImportOpeningBalanceMasterCompleted(this, new ImportOpeningBalanceMasterCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                    exp = null;
                }));
            });
        }
        
        /// <summary>
        /// Loads the data needed for importing opening-balance transactions for one company. The
        /// result comes back through GetDataForImportOpBalTransCompleted.
        /// </summary>
        public void GetDataForImportOpBalTransAsync(int CompanyRID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse retVal = null;
                System.Exception exp = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.OpeningBalanceMasterBLL openingBalanceMasterBLL = new BLL.Masters.OpeningBalanceMasterBLL(this.
                            UserSC);
                        retVal = openingBalanceMasterBLL.GetDataForImportOpBalTrans(CompanyRID);
                    }
                    else
                    {
                        // Unlike the other methods, the remote path calls the synchronous
                        // operation on this client instance itself, not on a factory proxy.
                        // Nothing is closed here, so the instance's lifetime stays with whoever
                        // created it.
                        retVal = this.GetDataForImportOpBalTrans(CompanyRID);
                    }
                }
                catch (System.Exception ex) {
                    exp = ex;
                }
                // Here the captured exception is not cleared after the handlers run. Handlers
                // still receive it through the event arguments.
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetDataForImportOpBalTransCompleted != null)) {
                        GetDataForImportOpBalTransCompleted(this, new GetDataForImportOpBalTransCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// Looks up one issuer by its long key. The ServiceResponse is delivered through
        /// GetIssuerDetailsCompleted.
        /// </summary>
        public void GetIssuerDetailsAsync(long IssuerRID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exp = null;
                BelmeRa.Model.ServiceResponse retVal = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The issuer lookup uses IssuerMasterBLL rather than the opening-balance
                        // business object, but with the same UserSC.
                        BLL.Masters.IssuerMasterBLL issuerMasterBLL = new BLL.Masters.IssuerMasterBLL(this.UserSC);
                        retVal = issuerMasterBLL.GetIssuerDetails(IssuerRID);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // A failing call still reaches CloseProxy through finally before the catch
                        // records the exception.
                        try { retVal = client.GetIssuerDetails(IssuerRID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    exp = ex;
                }
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetIssuerDetailsCompleted != null)) {
                        GetIssuerDetailsCompleted(this, new GetIssuerDetailsCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                    exp = null;
                }));
            });
        }
        
        /// <summary>
        /// Takes no query parameters; only userState is passed through to
        /// GetNarrationMasterDetailsCompleted.
        /// </summary>
        public void GetNarrationMasterDetailsAsync(object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exp = null;
                BelmeRa.Model.ServiceResponse retVal = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The business object is created inline and used for this single call
                        // only.
                        retVal = new BLL.Masters.NarrationMasterBLL(this.UserSC).GetNarrationMasterDetails();
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Same per-call proxy lifetime as the other remote paths.
                        try { retVal = client.GetNarrationMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    exp = ex;
                }
                // Like every method here, completion is raised on the UI dispatcher, so handlers
                // may touch UI elements directly.
                System.Windows.Threading.DispatcherOperation dt = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetNarrationMasterDetailsCompleted != null)) {
                        GetNarrationMasterDetailsCompleted(this, new GetNarrationMasterDetailsCompletedEventArgs(new object[] {
                                            retVal}, exp, false, userState));
                    }
                    exp = null;
                }));
            });
        }

    }
}
