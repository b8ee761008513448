/*
 * Runs master-data operations for segment masters, consent flags, FATCA details, AMC charges and
 * an excluded-client list, then reports each result to a registered handler through the WPF
 * application dispatcher. Every method follows the same path. It makes one blocking call, taking
 * the result from either a service proxy or an in-process BLL object built with UserSC. It catches
 * any exception into a local. It then queues a callback that raises the matching completed-handler
 * field with an event-args object holding the result, the exception, a cancelled flag of false and
 * the caller's state. The service path is taken whenever ModuleHelper.IsBranchLogin is true or
 * ModuleHelper.IsCloudDatabase is true; only when both are false is the BLL used.
 */
namespace BelmeRa.MastersRef {
    using System;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Fetches the excluded-client list for the given search criteria and Type and reports it
        /// to getexpclientlistCompletedHandler. Unlike the other methods here, the service path
        /// calls Getexpclientlist on this same client instance rather than on a fresh proxy from
        /// ServiceFactory, so no proxy is opened or closed for this call.
        /// </summary>
        private void OngetexpclientlistCompleted(BelmeRa.Model.Masters.MilesExcludeClientSC objMilesExcludeClientSC, int Type, object state) {
            BelmeRa.Model.ServiceResponse getexpclientlistRetVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception getexpclientlistException = null;
            
            try {
                // Branch login always goes to the service, whatever IsCloudDatabase says; for
                // example IsBranchLogin true with IsCloudDatabase false still calls the service.
                if (ModuleHelper.IsBranchLogin) {
                    getexpclientlistRetVal = this.Getexpclientlist(objMilesExcludeClientSC, Type);
                } else {
                    if (ModuleHelper.IsCloudDatabase == false) {
                        // Local, non-cloud database: the BLL object is created per call from the
                        // current UserSC and works in process, with no service round trip.
                        BLL.Masters.MilesExcludeClientBLL _objBLL = new BLL.Masters.MilesExcludeClientBLL(UserSC);
                        getexpclientlistRetVal = _objBLL.Getexpclientlist(objMilesExcludeClientSC, Type);
                    }
                    else
                        getexpclientlistRetVal = this.Getexpclientlist(objMilesExcludeClientSC, Type);
                }
            }
            catch (Exception ex) { getexpclientlistException = ex; }
            
            // The handler is raised inside the dispatcher callback rather than directly, so
            // subscribers run through the WPF application dispatcher. The result and exception
            // locals are captured by the lambda, so the queued callback sees their values as they
            // stand after the try block.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                // The null check runs when the dispatcher executes the callback, not when the work
                // finished, so a handler detached in between is simply not called.
                if ((this.getexpclientlistCompletedHandler != null)) {
                    this.getexpclientlistCompletedHandler(this, new GetexpclientlistCompletedEventArgs(new object[] {
                                    getexpclientlistRetVal}, getexpclientlistException, false, state));
                }
                // The event args already hold their own reference to the exception, so clearing
                // the captured local here does not change what the handler received.
                getexpclientlistException = null;
            }), null);
        }
        
        /// <summary>
        /// Loads the segment master data with no input arguments and reports it as a
        /// ServiceResponse through getSegmentMasterCompletedHandler; on failure the result stays at
        /// its default value and the exception is passed instead.
        /// </summary>
        private void OnGetSegmentMasterCompleted(object state) {
            BelmeRa.Model.ServiceResponse GetSegmentMasterRetVal = default(BelmeRa.Model.ServiceResponse);
            Exception GetSegmentMasterException = null;
            
            try {
                if (ModuleHelper.IsBranchLogin) {
                    // A new proxy is taken from ServiceFactory for this one call rather than
                    // reusing this client.
                    MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                    // The finally closes the proxy even when GetSegmentMaster throws; the
                    // exception still propagates to the outer catch and ends up in the event args.
                    try { GetSegmentMasterRetVal = _serviceClient.GetSegmentMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                } else {
                    // Non-branch, non-cloud logins use CategoryMasterBLL, which also serves the
                    // consent-flag methods below.
                    if (ModuleHelper.IsCloudDatabase == false) {
                        BLL.Masters.CategoryMasterBLL _objBLL = new BLL.Masters.CategoryMasterBLL(UserSC);
                        GetSegmentMasterRetVal = _objBLL.GetSegmentMaster();
                    }
                    else {
                        MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                        try { GetSegmentMasterRetVal = _serviceClient.GetSegmentMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                    }
                }
            }
            catch (Exception ex) { GetSegmentMasterException = ex; }
            
            // Exceptions thrown by the handler itself are not caught here, because the try block
            // above only covers the fetch.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                if ((this.getSegmentMasterCompletedHandler != null)) {
                    this.getSegmentMasterCompletedHandler(this, new GetSegmentMasterCompletedEventArgs(new object[] {
                                    GetSegmentMasterRetVal}, GetSegmentMasterException, false, state));
                }
                GetSegmentMasterException = null;
            }), null);
        }
        
        /// <summary>
        /// Saves one segment master record and reports the string returned by the service or BLL
        /// through saveSegmentMasterCompletedHandler.
        /// </summary>
        private void OnSaveSegmentMasterCompleted(BelmeRa.Model.Masters.SegmentMasterSC objSegmentMasterSC, object state) {
            // Starts as an empty string, so a failed save reports an empty result alongside the
            // captured exception.
            string SaveSegmentMasterRetVal = string.Empty;
            System.Exception SaveSegmentMasterException = null;
            
            try {
                if (ModuleHelper.IsBranchLogin) {
                    MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                    // The same SegmentMasterSC instance is passed unchanged to whichever path is
                    // chosen.
                    try { SaveSegmentMasterRetVal = _serviceClient.SaveSegmentMaster(objSegmentMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                } else {
                    if (ModuleHelper.IsCloudDatabase == false) {
                        BLL.Masters.CategoryMasterBLL _objBLL = new BLL.Masters.CategoryMasterBLL(UserSC);
                        SaveSegmentMasterRetVal = _objBLL.SaveSegmentMaster(objSegmentMasterSC);
                    }
                    else {
                        MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                        try { SaveSegmentMasterRetVal = _serviceClient.SaveSegmentMaster(objSegmentMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                    }
                }
            }
            catch (Exception ex) { SaveSegmentMasterException = ex; }
            
            // The cancelled flag passed to the event args is always false; these methods offer no
            // cancellation.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                if ((this.saveSegmentMasterCompletedHandler != null)) {
                    this.saveSegmentMasterCompletedHandler(this, new SaveSegmentMasterCompletedEventArgs(new object[] {
                                    SaveSegmentMasterRetVal}, SaveSegmentMasterException, false, state));
                }
                SaveSegmentMasterException = null;
            }), null);
        }
        
        /// <summary>
        /// Reads the consent flag setting through the same service-or-CategoryMasterBLL choice as
        /// the segment methods and raises getConsentFlagCompletedHandler with the ServiceResponse.
        /// </summary>
        private void OnGetConsentFlagCompleted(object state) {
            BelmeRa.Model.ServiceResponse GetConsentFlagRetVal = default(BelmeRa.Model.ServiceResponse);
            Exception GetConsentFlagException = null;
            
            try {
                if (ModuleHelper.IsBranchLogin) {
                    MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                    try { GetConsentFlagRetVal = _serviceClient.GetConsentFlag(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                } else {
                    // Both IsBranchLogin and IsCloudDatabase must be false to reach this local
                    // branch.
                    if (ModuleHelper.IsCloudDatabase == false) {
                        BLL.Masters.CategoryMasterBLL _objBLL = new BLL.Masters.CategoryMasterBLL(UserSC);
                        GetConsentFlagRetVal = _objBLL.GetConsentFlag();
                    }
                    else {
                        MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                        try { GetConsentFlagRetVal = _serviceClient.GetConsentFlag(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                    }
                }
            }
            catch (Exception ex) { GetConsentFlagException = ex; }
            
            // The state object supplied by the caller is handed back untouched, which lets a
            // caller match this completion to its request.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                if ((this.getConsentFlagCompletedHandler != null)) {
                    this.getConsentFlagCompletedHandler(this, new GetConsentFlagCompletedEventArgs(new object[] {
                                    GetConsentFlagRetVal}, GetConsentFlagException, false, state));
                }
                GetConsentFlagException = null;
            }), null);
        }
        
        /// <summary>
        /// Saves a consent flag record and reports the returned string through
        /// saveConsentFlagCompletedHandler.
        /// </summary>
        private void OnSaveConsentFlagCompleted(BelmeRa.Model.Masters.ConsentFlagSC objConsentFlagSC, object state) {
            // An empty string remains the reported value whenever the save throws before assigning
            // a result.
            string SaveConsentFlagRetVal = string.Empty;
            Exception SaveConsentFlagException = null;
            
            try {
                if (ModuleHelper.IsBranchLogin) {
                    MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                    try { SaveConsentFlagRetVal = _serviceClient.SaveConsentFlag(objConsentFlagSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                } else {
                    if (ModuleHelper.IsCloudDatabase == false) {
                        BLL.Masters.CategoryMasterBLL _objBLL = new BLL.Masters.CategoryMasterBLL(UserSC);
                        SaveConsentFlagRetVal = _objBLL.SaveConsentFlag(objConsentFlagSC);
                    }
                    else {
                        MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                        try { SaveConsentFlagRetVal = _serviceClient.SaveConsentFlag(objConsentFlagSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                    }
                }
            }
            catch (Exception ex) { SaveConsentFlagException = ex; }
            
            // Only the first element of the object array carries the result; the event args read
            // it from there.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                if ((this.saveConsentFlagCompletedHandler != null)) {
                    this.saveConsentFlagCompletedHandler(this, new SaveConsentFlagCompletedEventArgs(new object[] {
                                    SaveConsentFlagRetVal}, SaveConsentFlagException, false, state));
                }
                SaveConsentFlagException = null;
            }), null);
        }

        /// <summary>
        /// Loads FATCA details identified by FatherId and ClientCode and reports them through
        /// getFatcaDetailsCompletedHandler. Both keys are forwarded unchanged to either FatcaBLL or
        /// the service, so any validation of them happens there.
        /// </summary>
        private void OnGetFatcaDetailsCompleted(int FatherId, string ClientCode, object state) {
            BelmeRa.Model.ServiceResponse GetFatcaDetailsRetVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception GetFatcaDetailsException = null;

            try {
                if (ModuleHelper.IsBranchLogin) {
                    MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                    // The proxy is closed in finally on both success and failure, so each call
                    // leaves no open channel behind.
                    try { GetFatcaDetailsRetVal = _serviceClient.GetFatcaDetails(FatherId, ClientCode); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                }
                else {
                    if (ModuleHelper.IsCloudDatabase == false) {
                        BLL.Masters.FatcaBLL _objBLL = new BLL.Masters.FatcaBLL(UserSC);
                        GetFatcaDetailsRetVal = _objBLL.GetFatcaDetails(FatherId, ClientCode);
                    }
                    else {
                        MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                        try { GetFatcaDetailsRetVal = _serviceClient.GetFatcaDetails(FatherId, ClientCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                    }
                }
            }
            catch (Exception ex) { GetFatcaDetailsException = ex; }

            // The result keeps its default value if an exception was caught, so handlers should
            // check the exception before using it.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                if ((this.getFatcaDetailsCompletedHandler != null)) {
                    this.getFatcaDetailsCompletedHandler(this, new GetFatcaDetailsCompletedEventArgs(new object[] {
                                    GetFatcaDetailsRetVal}, GetFatcaDetailsException, false, state));
                }
                GetFatcaDetailsException = null;
            }), null);
        }

        /// <summary>
        /// Saves a FatcaParam for the given FatherId and ClientCode and reports the returned string
        /// through saveFatcaDetailsCompletedHandler; all three inputs are passed through unchanged.
        /// </summary>
        private void OnSaveFatcaDetailsCompleted(BelmeRa.Model.Masters.FATCA.FatcaParam objFatcaParam, int FatherId, string ClientCode, object state) {
            string SaveFatcaDetailsRetVal = string.Empty;
            System.Exception SaveFatcaDetailsException = null;

            try {
                if (ModuleHelper.IsBranchLogin) {
                    MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                    try { SaveFatcaDetailsRetVal = _serviceClient.SaveFatcaDetails(objFatcaParam, FatherId, ClientCode); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                }
                else {
                    // FatcaBLL handles both the FATCA read and save on the local path.
                    if (ModuleHelper.IsCloudDatabase == false) {
                        BLL.Masters.FatcaBLL _objBLL = new BLL.Masters.FatcaBLL(UserSC);
                        SaveFatcaDetailsRetVal = _objBLL.SaveFatcaDetails(objFatcaParam, FatherId, ClientCode);
                    }
                    else {
                        MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                        try { SaveFatcaDetailsRetVal = _serviceClient.SaveFatcaDetails(objFatcaParam, FatherId, ClientCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                    }
                }
            }
            catch (Exception ex) { SaveFatcaDetailsException = ex; }

            // The handler is raised once per call, whether the save succeeded or threw.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                if ((this.saveFatcaDetailsCompletedHandler != null)) {
                    this.saveFatcaDetailsCompletedHandler(this, new SaveFatcaDetailsCompletedEventArgs(new object[] {
                                    SaveFatcaDetailsRetVal}, SaveFatcaDetailsException, false, state));
                }
                SaveFatcaDetailsException = null;
            }), null);
        }

        /// <summary>
        /// Loads a client's AMC charges detail list keyed by FatherId and ClientCode and reports it
        /// through getClientAMCChargesMasterDetailsListCompletedHandler.
        /// </summary>
        private void OnGetClientAMCChargesMasterDetailsListCompleted(int FatherId, string ClientCode, object state) {
            BelmeRa.Model.ServiceResponse GetClientAMCChargesMasterDetailsListRetVal = default(BelmeRa.Model.ServiceResponse);
            System.Exception GetClientAMCChargesMasterDetailsListException = null;

            try {
                if (ModuleHelper.IsBranchLogin) {
                    MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                    try { GetClientAMCChargesMasterDetailsListRetVal = _serviceClient.GetClientAMCChargesMasterDetailsList(FatherId, ClientCode); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                }
                else {
                    if (ModuleHelper.IsCloudDatabase == false) {
                        BLL.Masters.AMCChargesMasterBLL _objBLL = new BLL.Masters.AMCChargesMasterBLL(UserSC);
                        GetClientAMCChargesMasterDetailsListRetVal = _objBLL.GetClientAMCChargesMasterDetailsList(FatherId, ClientCode);
                    }
                    else {
                        MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                        try { GetClientAMCChargesMasterDetailsListRetVal = _serviceClient.GetClientAMCChargesMasterDetailsList(FatherId, ClientCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                    }
                }
            }
            catch (Exception ex) { GetClientAMCChargesMasterDetailsListException = ex; }

            // If neither path throws, the exception argument is null and the result holds the
            // returned ServiceResponse.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                if ((this.getClientAMCChargesMasterDetailsListCompletedHandler != null)) {
                    this.getClientAMCChargesMasterDetailsListCompletedHandler(this, new GetClientAMCChargesMasterDetailsListCompletedEventArgs(new object[] {
                                    GetClientAMCChargesMasterDetailsListRetVal}, GetClientAMCChargesMasterDetailsListException, false, state));
                }
                GetClientAMCChargesMasterDetailsListException = null;
            }), null);
        }

        /// <summary>
        /// Saves an AMC charges list, passing fatherType and activity through to
        /// AMCChargesMasterBLL or the service, and reports the returned string through
        /// saveAMCChargesMasterListCompletedHandler.
        /// </summary>
        private void OnSaveAMCChargesMasterListCompleted(BelmeRa.Model.Masters.AMCChargesMasterSC objAMCChargesMasterSC, string fatherType, string activity, object state) {
            string SaveAMCChargesMasterListRetVal = string.Empty;
            System.Exception SaveAMCChargesMasterListException = null;

            try {
                if (ModuleHelper.IsBranchLogin) {
                    MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                    // The three arguments are forwarded in the same order on both the branch and
                    // cloud service paths.
                    try { SaveAMCChargesMasterListRetVal = _serviceClient.SaveAMCChargesMasterList(objAMCChargesMasterSC, fatherType, activity); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                }
                else {
                    if (ModuleHelper.IsCloudDatabase == false) {
                        BLL.Masters.AMCChargesMasterBLL _objBLL = new BLL.Masters.AMCChargesMasterBLL(UserSC);
                        SaveAMCChargesMasterListRetVal = _objBLL.SaveAMCChargesMasterList(objAMCChargesMasterSC, fatherType, activity);
                    }
                    else {
                        MastersSrvClient _serviceClient = ServiceFactory.GetMastersSrvClient();
                        try { SaveAMCChargesMasterListRetVal = _serviceClient.SaveAMCChargesMasterList(objAMCChargesMasterSC, fatherType, activity); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(_serviceClient); }
                    }
                }
            }
            catch (Exception ex) { SaveAMCChargesMasterListException = ex; }

            // Queued with no dispatcher priority argument, so the callback runs in the
            // dispatcher's normal order after work already queued.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                if ((this.saveAMCChargesMasterListCompletedHandler != null)) {
                    this.saveAMCChargesMasterListCompletedHandler(this, new SaveAMCChargesMasterListCompletedEventArgs(new object[] {
                                    SaveAMCChargesMasterListRetVal}, SaveAMCChargesMasterListException, false, state));
                }
                // This clears only the lambda-captured local after the handler has run; the event
                // args passed above keep their reference.
                SaveAMCChargesMasterListException = null;
            }), null);
        }
    }
}
