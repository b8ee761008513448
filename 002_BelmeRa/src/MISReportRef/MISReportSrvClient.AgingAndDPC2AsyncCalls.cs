/*
 * Wraps aging, ISIN-holding, client-modification and DPC2 report operations on the MIS report
 * client in event-based methods. Each method picks a path from two module flags. When the session
 * is neither a branch login nor on a cloud database, it builds the matching business-logic object
 * with CurrentUserSC and calls it in-process; otherwise it calls the client's own synchronous
 * service operation. On both paths the work runs to completion on the calling thread, and any
 * exception is captured rather than thrown. The outcome is queued to the WPF application
 * dispatcher, which raises the matching Completed event with the result, the error, a cancelled
 * flag of false and the caller's userState, so handlers run on the UI thread after the call has
 * returned.
 */
#pragma warning disable 1591

namespace BelmeRa.MISReportRef {
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MISReportRef.MISReportSrv>, BelmeRa.MISReportRef.MISReportSrv {
        
        /// <summary>
        /// Fetches suspended-ISIN holding data for a BO id as of fromDate. Unlike most methods
        /// here, userState has no default; it is handed back unchanged in the event args so a
        /// caller can tell its calls apart.
        /// </summary>
        public void GetDataForExpRptSuspendedISINHoldingAsync(long bOId, System.DateTime fromDate, string userName, object userState) {
            // The local path needs both flags to be anything other than true. A branch login, or a
            // cloud database, falls through to the service call below.
            if ((ModuleHelper.IsBranchLogin != true)) {
                if ((ModuleHelper.IsCloudDatabase != true)) {
                    // The callback delegate is created only on the first call and kept in the
                    // field for later calls on this client instance.
                    if ((this.GetDataForExpRptSuspendedISINHoldingOperationCompleted == null)) {
                        this.GetDataForExpRptSuspendedISINHoldingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForExpRptSuspendedISINHoldingOperationCompleted);
                    }

                    // error and result are captured by the dispatcher lambda below, so they must
                    // be locals assigned before BeginInvoke; if the BLL throws, result stays null
                    // and error carries the exception.
                    System.Exception error = null;
                    BelmeRa.Model.ServiceResponse result = null;
                    try
                    {
                        // A new business-logic object is built for every call with the current
                        // user's context, and none is kept between calls.
                        var blException = new BLL.MISReports.ExceptionReportBLL(CurrentUserSC);
                        result = blException.GetDataForSuspendedIsinHoldreport(bOId, fromDate, userName);
                    }
                    catch (System.Exception ex)
                    {
                        // Every exception is caught and forwarded to handlers through the event
                        // args, so the caller never sees it thrown from this method.
                        error = ex;
                    }

                    // BeginInvoke queues the notification rather than running it, so handlers fire
                    // on the UI thread only once this method has returned and the dispatcher
                    // reaches the item. This needs a WPF Application instance, and because the
                    // dispatch sits outside the try, a failure here is thrown to the caller.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate ()
                    {
                        // The event is read when the dispatcher runs, not at call time, so a
                        // handler attached after the call but before dispatch still gets the
                        // result; with no subscribers the outcome is dropped.
                        if ((this.GetDataForExpRptSuspendedISINHoldingCompleted != null))
                        {
                            // The result travels as a one-element array, and the cancelled flag is
                            // always false because these wrappers offer no cancellation.
                            this.GetDataForExpRptSuspendedISINHoldingCompleted(this, new GetDataForExpRptSuspendedISINHoldingCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                        }
                        // Clears the captured exception only after handlers have run; they already
                        // received it through the event args.
                        error = null;
                    }));
                    // Returning here keeps the local path from also making the remote call below.
                    return;
            
                }
            }
            // Remote path, reached when either flag is true; for example, IsBranchLogin true with
            // IsCloudDatabase false lands here.
            if ((this.GetDataForExpRptSuspendedISINHoldingOperationCompleted == null)) {
                this.GetDataForExpRptSuspendedISINHoldingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForExpRptSuspendedISINHoldingOperationCompleted);
            }

            System.Exception callError = null;
            BelmeRa.Model.ServiceResponse callResult = null;
            try
            {
                // The client's synchronous operation blocks the calling thread until a reply or
                // fault arrives; it shares its name with the BLL method, not with this wrapper.
                callResult = this.GetDataForSuspendedIsinHoldreport(bOId, fromDate, userName);
            }
            catch (System.Exception callException)
            {
                callError = callException;
            }

            // Same dispatch as the local path, so handlers cannot tell which path produced the
            // result.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                if ((this.GetDataForExpRptSuspendedISINHoldingCompleted != null))
                {
                    this.GetDataForExpRptSuspendedISINHoldingCompleted(this, new GetDataForExpRptSuspendedISINHoldingCompletedEventArgs(new object[] { callResult }, callError, false, userState));
                }
                callError = null;
            }));
        }

        /// <summary>
        /// Debit/credit aging analysis query. The whole parameter object goes unchanged to either
        /// the BLL or the service, and userState defaults to null so callers may omit it.
        /// </summary>
        public void GetDataForDebitCreditAgingAsync(BelmeRa.Model.MISReports.DebitCreditAgingAnalysisParamSC dbCrAgingParam, object userState = null)
        {
            if ((ModuleHelper.IsBranchLogin != true))
            {
                // Both checks must pass before the in-process branch is used; the order of the two
                // tests does not change the outcome.
                if ((ModuleHelper.IsCloudDatabase != true))
                {
                    if ((this.GetDataForDebitCreditAgingOperationCompleted == null))
                    {
                        this.GetDataForDebitCreditAgingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForDebitCreditAgingOperationCompleted);
                    }

                    // result is null until the BLL returns, so a thrown exception leaves a null
                    // result alongside a non-null error.
                    System.Exception error = null;
                    BelmeRa.Model.ServiceResponse result = null;
                    try
                    {
                        // DebitorCreditorAgeingAnalysisBLL also performs the save operation below,
                        // each call getting its own instance.
                        var blExceptionRpt = new BLL.MISReports.DebitorCreditorAgeingAnalysisBLL(CurrentUserSC);
                        result = blExceptionRpt.GetDataForDebitCreditAging(dbCrAgingParam);
                    } 
                    catch (System.Exception ex)
                    {
                        error = ex;
                    }
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                        if ((this.GetDataForDebitCreditAgingCompleted != null))
                        {
                            // Handlers must check the error before using the result, since on
                            // failure the array holds a single null.
                            this.GetDataForDebitCreditAgingCompleted(this, new GetDataForDebitCreditAgingCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                        }
                        error = null;
                    }));
                    // Ends the local path before the proxy setup below.
                    return;

                }
            }
            if ((this.GetDataForDebitCreditAgingOperationCompleted == null))
            {
                this.GetDataForDebitCreditAgingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForDebitCreditAgingOperationCompleted);
            }
            
            System.Exception callError = null;
            BelmeRa.Model.ServiceResponse callResult = null;
            try
            {
                // Any fault or timeout from the service surfaces as callError, not as an exception
                // from this method.
                callResult = this.GetDataForDebitCreditAging(dbCrAgingParam);
            }
            catch (System.Exception callException)
            {
                callError = callException;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                if ((this.GetDataForDebitCreditAgingCompleted != null))
                {
                    // On the remote path the proxy's own synchronous call supplies callResult. When it
                    // throws, callResult stays null and only the error is meaningful to handlers.
                    this.GetDataForDebitCreditAgingCompleted(this, new GetDataForDebitCreditAgingCompletedEventArgs(new object[] { callResult }, callError, false, userState));
                }
                callError = null;
            }));
        }
        
        /// <summary>
        /// Saves aging payout data for a BO and yields a string rather than a ServiceResponse, so
        /// its event args wrap a string result. aGSPayOutBO is an int here, while the query methods
        /// take a parameter object.
        /// </summary>
        public void SaveDataForDebitCreditAgingAsync(int aGSPayOutBO, string BoCode, string userName, object userState = null) {
            if ((ModuleHelper.IsBranchLogin != true)) {
                if ((ModuleHelper.IsCloudDatabase != true)) {
                    if ((this.SaveDataForDebitCreditAgingOperationCompleted == null)) {
                        this.SaveDataForDebitCreditAgingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataForDebitCreditAgingOperationCompleted);
                    }

                    System.Exception error = null;
                    // result is a string on this path and stays null when the save throws.
                    string result = null;
                    try
                    {
                        var blException = new BLL.MISReports.DebitorCreditorAgeingAnalysisBLL(CurrentUserSC);
                        // The same BLL type as the aging query performs the save, given
                        // aGSPayOutBO, BoCode and userName in that order.
                        result = blException.SaveDataForDebitCreditAging(aGSPayOutBO, BoCode, userName);
                    }
                    catch (System.Exception ex)
                    {
                        error = ex;
                    }
                    
                    // Handlers for the save see its outcome only here, on the UI thread, after the
                    // save has already finished.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                        if ((this.SaveDataForDebitCreditAgingCompleted != null))
                        {
                            this.SaveDataForDebitCreditAgingCompleted(this, new SaveDataForDebitCreditAgingCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                        }
                        error = null;
                    }));
                    return;
                    
                }
            }

            if ((this.SaveDataForDebitCreditAgingOperationCompleted == null))
            {
                this.SaveDataForDebitCreditAgingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveDataForDebitCreditAgingOperationCompleted);
            }
            System.Exception callError = null;
            // A null callResult after the call means either the service threw, which sets
            // callError, or the service returned null; handlers can tell these apart only by
            // callError.
            string callResult = null;
            try
            {
                // The proxy's save runs with the same three arguments as the local path.
                callResult = this.SaveDataForDebitCreditAging(aGSPayOutBO, BoCode, userName);
            }
            catch (System.Exception callException)
            {
                callError = callException;
            }
            
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                if ((this.SaveDataForDebitCreditAgingCompleted != null))
                {
                    // The string result and any captured error reach handlers together in one
                    // event args object.
                    this.SaveDataForDebitCreditAgingCompleted(this, new SaveDataForDebitCreditAgingCompletedEventArgs(new object[] { callResult }, callError, false, userState));
                }
                callError = null;
            }));
        }
        
        /// <summary>
        /// Active/inactive ISIN holder query driven by a single criteria object, following the same
        /// two-path pattern as the methods above.
        /// </summary>
        public void GetActiveInactiveISINDataAsync(BelmeRa.Model.MISReports.ActiveInactiveISINHolderReportSC aisinParam, object userState = null) {
            if ((ModuleHelper.IsBranchLogin != true)) {
                if ((ModuleHelper.IsCloudDatabase != true)) {
                    if ((this.GetActiveInactiveISINDataOperationCompleted == null)) {
                        this.GetActiveInactiveISINDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveInactiveISINDataOperationCompleted);
                    }
                    
                    System.Exception error = null;
                    // Starts null so a thrown BLL call still dispatches an event, with a null
                    // result and the error set.
                    BelmeRa.Model.ServiceResponse result = null;
                    try
                    {
                        var bltemp = new BLL.MISReports.ActiveInactiveISINHolderBLL(CurrentUserSC);
                        // aisinParam is not inspected here; a null criteria object is passed
                        // straight to the BLL.
                        result = bltemp.GetActiveInactiveISINData(aisinParam);
                    }
                    catch (System.Exception ex)
                    {
                        error = ex;
                    }

                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                        if ((this.GetActiveInactiveISINDataCompleted != null))
                        {
                            this.GetActiveInactiveISINDataCompleted(this, new GetActiveInactiveISINDataCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                        }
                        error = null;
                    }));
                    // Skips the remote section so each call raises exactly one completion event.
                    return;
                    
                }
            }
            if ((this.GetActiveInactiveISINDataOperationCompleted == null)) {
                this.GetActiveInactiveISINDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveInactiveISINDataOperationCompleted);
            }
            System.Exception callError = null;
            BelmeRa.Model.ServiceResponse callResult = null;
            try {
                // On the remote path aisinParam is likewise passed as-is, so null goes straight to
                // the service call.
                callResult = this.GetActiveInactiveISINData(aisinParam);
            } catch (System.Exception callException) {
                callError = callException;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                if ((this.GetActiveInactiveISINDataCompleted != null)) {
                    this.GetActiveInactiveISINDataCompleted(this, new GetActiveInactiveISINDataCompletedEventArgs(new object[] { callResult }, callError, false, userState));
                }
                callError = null;
            }));
        }
        
        /// <summary>
        /// Client modification report query.
        /// </summary>
        public void GetDataForClientModifyReportAsync(BelmeRa.Model.MISReports.ClientModifyReportParam clientModifyParam, object userState = null) {
            // The local-path test here is written as false == IsBranchLogin rather than the !=
            // true form used above; for a plain bool the two agree.
            if ((false == ModuleHelper.IsBranchLogin)) {
                if ((ModuleHelper.IsCloudDatabase != true)) {
                    if ((this.GetDataForClientModifyReportOperationCompleted == null)) {
                        this.GetDataForClientModifyReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForClientModifyReportOperationCompleted);
                    }
                    
                    System.Exception error = null;
                    BelmeRa.Model.ServiceResponse result = null;
                    try {
                        var blClMdRpt = new BLL.MISReports.ClientModifyReportBLL(CurrentUserSC);
                        // The BLL method is GetDataForModifyClient, while the remote operation
                        // below is GetDataForClientModifyReport; both receive the same
                        // clientModifyParam.
                        result = blClMdRpt.GetDataForModifyClient(clientModifyParam);
                    } catch (System.Exception ex) {
                        error = ex;
                    }
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                        if ((this.GetDataForClientModifyReportCompleted != null)) {
                            this.GetDataForClientModifyReportCompleted(this, new GetDataForClientModifyReportCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                        }
                        // Runs after the handlers, so they always see the exception that was
                        // captured.
                        error = null;
                    }));
                    return;
                }
            }
            if ((this.GetDataForClientModifyReportOperationCompleted == null)) {
                this.GetDataForClientModifyReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForClientModifyReportOperationCompleted);
            }
            
            System.Exception callError = null;
            BelmeRa.Model.ServiceResponse callResult = null;
            try {
                // Remote fallback used when the session is a branch login or on a cloud database.
                callResult = this.GetDataForClientModifyReport(clientModifyParam);
            } catch (System.Exception callException) {
                callError = callException;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                if ((this.GetDataForClientModifyReportCompleted != null)) {
                    this.GetDataForClientModifyReportCompleted(this, new GetDataForClientModifyReportCompletedEventArgs(new object[] { callResult }, callError, false, userState));
                }
                callError = null;
            }));
        }
        
        /// <summary>
        /// DPC2 report query with a required userState. Completion is raised through
        /// GetDataForDPC2ReportCompleted, whose name differs from the
        /// GetDataForDPC2OperationCompleted callback field, so subscribers must attach to the
        /// Report-named event.
        /// </summary>
        public void GetDataForDPC2Async(BelmeRa.Model.MISReports.DPC2ReportParamSC dpc2Param, object userState) {
            if ((false == ModuleHelper.IsBranchLogin)) {
                if ((ModuleHelper.IsCloudDatabase != true)) {
                    if ((this.GetDataForDPC2OperationCompleted == null)) {
                        this.GetDataForDPC2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForDPC2OperationCompleted);
                    }
                    
                    System.Exception error = null;
                    BelmeRa.Model.ServiceResponse result = null;
                    try {
                        var blDpc2 = new BLL.MISReports.DPC2ReportBLL(CurrentUserSC);
                        // The BLL receives the typed dpc2Param directly, unlike the letter report
                        // below, which starts from a serialized request.
                        result = blDpc2.GetDataForDPC2(dpc2Param);
                    } catch (System.Exception ex) {
                        error = ex;
                    }

                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                        // Both paths raise this same Report-named event, so one subscription
                        // covers either branch.
                        if ((this.GetDataForDPC2ReportCompleted != null)) {
                            this.GetDataForDPC2ReportCompleted(this, new GetDataForDPC2ReportCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                        }
                        error = null;
                    }));
                    return;
                }
            }
            if ((this.GetDataForDPC2OperationCompleted == null)) {
                this.GetDataForDPC2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForDPC2OperationCompleted);
            }
            
            System.Exception callError = null;
            BelmeRa.Model.ServiceResponse callResult = null;
            try {
                // The typed parameter object is sent to the service unchanged.
                callResult = this.GetDataForDPC2(dpc2Param);
            } catch (System.Exception callException) {
                callError = callException;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                if ((this.GetDataForDPC2ReportCompleted != null)) {
                    this.GetDataForDPC2ReportCompleted(this, new GetDataForDPC2ReportCompletedEventArgs(new object[] { callResult }, callError, false, userState));
                }
                callError = null;
            }));
        }
        
        /// <summary>
        /// The DPC2 letter report takes a serialized ServiceRequest instead of a parameter object.
        /// The local path must turn it back into DPC2ReportParamSC itself, while the remote path
        /// sends the request unchanged.
        /// </summary>
        public void GetDataForDPC2LetterReportAsync(BelmeRa.Model.ServiceRequest dpc2Param, object userState = null) {
            if ((false == ModuleHelper.IsBranchLogin)) {
                if ((ModuleHelper.IsCloudDatabase != true)) {
                    if ((this.GetDataForDPC2LetterReportOperationCompleted == null)) {
                        this.GetDataForDPC2LetterReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForDPC2LetterReportOperationCompleted);
                    }

                    System.Exception error = null;
                    BelmeRa.Model.ServiceResponse result = null;
                    try
                    {
                        // Deserialization sits inside the try, so a malformed request reaches
                        // handlers as an error rather than being thrown. The local dpc2param
                        // differs from the parameter dpc2Param only by letter case.
                        var dpc2param = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.MISReports.DPC2ReportParamSC>(dpc2Param);
                        var blDpc2 = new BLL.MISReports.DPC2ReportBLL(CurrentUserSC);
                        // The BLL works on the deserialized parameter object, never on the raw
                        // request.
                        result = blDpc2.GetDataForDPC2LetterReport(dpc2param);
                    } catch (System.Exception ex) {
                        error = ex;
                    }

                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                        if ((this.GetDataForDPC2LetterReportCompleted != null)) {
                            // One event reports failures from either deserialization or the report
                            // query, and handlers see only the exception.
                            this.GetDataForDPC2LetterReportCompleted(this, new GetDataForDPC2LetterReportCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                        }
                        error = null;
                    }));
                    return;
                }
            }
            if ((this.GetDataForDPC2LetterReportOperationCompleted == null)) {
                this.GetDataForDPC2LetterReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataForDPC2LetterReportOperationCompleted);
            }
            
            System.Exception callError = null;
            BelmeRa.Model.ServiceResponse callResult = null;
            try {
                // The proxy takes the ServiceRequest itself, so no deserialization happens on this
                // path.
                callResult = this.GetDataForDPC2LetterReport(dpc2Param);
            } catch (System.Exception callException) {
                callError = callException;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                if ((this.GetDataForDPC2LetterReportCompleted != null)) {
                    // Uses the same event type as the local path, so handlers need not know which
                    // route ran.
                    this.GetDataForDPC2LetterReportCompleted(this, new GetDataForDPC2LetterReportCompletedEventArgs(new object[] { callResult }, callError, false, userState));
                }
                callError = null;
            }));
        }
        
        /// <summary>
        /// Single-BO DPC2 lookup by due date. duedate is passed as a string without any parsing
        /// here, so its format is whatever the BLL or the service accepts.
        /// </summary>
        public void GetBoDPC2SingleAsync(string duedate, int boId, object userState = null) {
            if ((ModuleHelper.IsBranchLogin != true)) {
                if ((ModuleHelper.IsCloudDatabase != true)) {
                    if ((this.GetBoDPC2SingleOperationCompleted == null)) {
                        this.GetBoDPC2SingleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBoDPC2SingleOperationCompleted);
                    }
                    
                    System.Exception error = null;
                    BelmeRa.Model.ServiceResponse result = null;
                    try
                    {
                        var bldpc2 = new BLL.MISReports.DPC2ReportBLL(CurrentUserSC);
                        // A fresh DPC2ReportBLL handles this single-BO lookup, like the two DPC2
                        // methods above.
                        result = bldpc2.GetBoDPC2Single(duedate, boId);
                    }
                    catch (System.Exception ex)
                    {
                        error = ex;
                    }

                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                        if ((this.GetBoDPC2SingleCompleted != null))
                        {
                            this.GetBoDPC2SingleCompleted(this, new GetBoDPC2SingleCompletedEventArgs(new object[] {
                                                result}, error, false, userState));
                        }
                        error = null;
                    }));
                    // Prevents the remote call from also running after a local lookup.
                    return;
                   
                }
            }
            if ((this.GetBoDPC2SingleOperationCompleted == null)) {
                this.GetBoDPC2SingleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBoDPC2SingleOperationCompleted);
            }
            System.Exception callError = null;
            BelmeRa.Model.ServiceResponse callResult = null;
            try
            {
                // The proxy receives the same duedate string and boId as the local path.
                callResult = this.GetBoDPC2Single(duedate, boId);
            }
            catch (System.Exception callException)
            {
                callError = callException;
            }

            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                if ((this.GetBoDPC2SingleCompleted != null))
                {
                    // Same completion contract as every wrapper here: a one-element result array,
                    // the captured error, cancelled false and the caller's userState.
                    this.GetBoDPC2SingleCompleted(this, new GetBoDPC2SingleCompletedEventArgs(new object[] { callResult }, callError, false, userState));
                }
                callError = null;
            }));
        }
    }
}
#pragma warning restore 1591
