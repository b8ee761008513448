/*
 * Runs a set of master-data reads and saves asynchronously: each public method starts its own new
 * thread, makes one blocking call there and hands the outcome back through a matching Completed
 * event. On the worker thread, the ModuleHelper flags choose the path. When both flags are false,
 * a business-layer object is built with this.UserSC and called in-process. Otherwise a fresh
 * service proxy is fetched from ServiceFactory, called and closed. Any exception is captured
 * rather than thrown, and the result and error are then queued onto the WPF application
 * dispatcher, so handlers run on the UI thread.
 */
namespace BelmeRa.MastersRef {
    using System;
    using System.ServiceModel;
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        /// <summary>
        /// Returns at once; the data arrives only through GetNSDLDPMasterCompleted. Each call gets
        /// its own thread, so two overlapping calls can complete in either order, and userState,
        /// returned unchanged in the event args, is how a caller tells them apart.
        /// </summary>
        public void GetNSDLDPMasterAsync(object userState = null) {
            
            #region System.Threading.ThreadStart
            // A thread created this way is a foreground thread, so a call still in flight keeps
            // the process alive until it finishes. Everything up to the dispatch runs off the UI
            // thread and must not touch UI objects.
            new System.Threading.Thread(delegate() {
                // Stays null when the call throws, so a handler then sees a null result alongside
                // the exception.
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                
                try {
                    // The flags are read on the worker thread at the moment the call runs, not
                    // when the method was invoked. For example, IsBranchLogin false and
                    // IsCloudDatabase true sends the call through the service proxy; only false
                    // and false goes in-process.
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        result = new BLL.Masters.NSDLDPMasterBLL(this.UserSC).GetNSDLDPMaster();
                        #pragma warning restore 612,618
                    }
                    else {
                        // A new proxy is taken for every call instead of using this client
                        // instance, and the finally closes it whether the call returns or throws.
                        // The cast requires the factory to hand back a MastersSrvClient; if it
                        // does not, the cast failure lands in the catch below and is reported as
                        // the error.
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { result = (service.GetNSDLDPMaster()); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    // Exceptions from the business layer, the proxy call or proxy closing all end
                    // here instead of escaping the worker thread.
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    // BeginInvoke only queues this delegate and does not wait, so the worker
                    // thread ends right after queuing. It relies on Application.Current being set,
                    // and this dispatch sits outside the try. With no subscriber, the outcome,
                    // including any error, is dropped silently.
                    if ((this.GetNSDLDPMasterCompleted != null)) {
                        // The single result is wrapped in a one-element array, false goes in the
                        // cancelled position, and userState comes back exactly as passed.
                        this.GetNSDLDPMasterCompleted(this, new GetNSDLDPMasterCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    // Drops the shared captured exception reference once handlers have run;
                    // nothing reads it afterwards.
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
        
        /// <summary>
        /// Same flow as the read above, but the outcome is a string. Because result starts as
        /// string.Empty, a failed save reaches the handler as an empty string plus the error, never
        /// as null.
        /// </summary>
        public void SaveNSDLDPMasterAsync(string credential, BelmeRa.Model.Masters.NSDLDPMasterSC toBeSaved, object userState = null) {
            
            #region System.Threading.ThreadStart
            new System.Threading.Thread(delegate() {
                // Initial value delivered when either path throws before assigning.
                string result = string.Empty;
                System.Exception error = null;
                
                try {
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        // Here both the in-process and the service call take credential first,
                        // then toBeSaved.
                        result = new BLL.Masters.NSDLDPMasterBLL(this.UserSC).SaveNSDLDPMaster(credential, toBeSaved);
                        #pragma warning restore 612,618
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // Proxy is closed in the finally even when the save throws, so a failure
                        // does not leave it open.
                        try { result = (service.SaveNSDLDPMaster(credential, toBeSaved)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.SaveNSDLDPMasterCompleted != null)) {
                        // Raised on the UI thread via the dispatcher; handlers should check the
                        // error before trusting the string.
                        this.SaveNSDLDPMasterCompleted(this, new SaveNSDLDPMasterCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
        
        /// <summary>
        /// The id goes unchanged to whichever path is taken; nothing here checks it, so zero or
        /// negative values reach the business layer or service as given.
        /// </summary>
        public void GetChequebookMasterAsync(int id, object userState = null) {
            
            #region System.Threading.ThreadStart
            new System.Threading.Thread(delegate() {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                
                try {
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        // In-process path: a new business-layer object is built per call from
                        // this.UserSC, so no state carries over between calls.
                        result = new BLL.Masters.ChequebookMasterBLL(this.UserSC).GetChequebookMaster(id);
                        #pragma warning restore 612,618
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // Remote path: same id, fresh proxy, closed in the finally.
                        try { result = (service.GetChequebookMaster(id)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.GetChequebookMasterCompleted != null)) {
                        // Delivers the ServiceResponse, or null plus the exception, together with
                        // the caller's userState.
                        this.GetChequebookMasterCompleted(this, new GetChequebookMasterCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
        
        /// <summary>
        /// Unlike the read methods, userState has no default value, so every caller must pass it,
        /// even if only null.
        /// </summary>
        public void SaveChequebookMasterAsync(BelmeRa.Model.Masters.ChequebookMasterSC toBeSaved, string credential, object userState) {
            
            #region System.Threading.ThreadStart
            new System.Threading.Thread(delegate() {
                string result = string.Empty;
                System.Exception error = null;
                
                try {
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        // The business layer takes toBeSaved before credential, while the service
                        // call below takes credential first; each order must be kept as is when
                        // editing either line.
                        result = new BLL.Masters.ChequebookMasterBLL(this.UserSC).SaveChequebookMaster(toBeSaved, credential);
                        #pragma warning restore 612,618
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // Service argument order is credential, then toBeSaved, the reverse of the
                        // in-process call above.
                        try { result = (service.SaveChequebookMaster(credential, toBeSaved)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.SaveChequebookMasterCompleted != null)) {
                        // A failed save reaches the handler as string.Empty plus the captured
                        // exception.
                        this.SaveChequebookMasterCompleted(this, new SaveChequebookMasterCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
        
        /// <summary>
        /// Same read pattern keyed by id. The result is null whenever the call throws, and the
        /// handler is raised on the UI thread.
        /// </summary>
        public void GetPledgePreferenceMasterAsync(int id, object userState = null) {
            
            #region System.Threading.ThreadStart
            new System.Threading.Thread(delegate() {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                
                try {
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        // In-process read, chosen only when both ModuleHelper flags are false.
                        result = new BLL.Masters.PledgePreferenceMasterBLL(this.UserSC).GetPledgePreferenceMaster(id);
                        #pragma warning restore 612,618
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // Fresh proxy per call; it is closed in the finally even when the read
                        // throws.
                        try { result = (service.GetPledgePreferenceMaster(id)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.GetPledgePreferenceMasterCompleted != null)) {
                        this.GetPledgePreferenceMasterCompleted(this, new GetPledgePreferenceMasterCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
        
        /// <summary>
        /// Save with the same shape as the chequebook save: userState has no default, and the two
        /// paths take their arguments in opposite orders.
        /// </summary>
        public void SavePledgePreferenceMasterAsync(BelmeRa.Model.Masters.PledgePreferenceMasterSC toBeSaved, string credential, object userState) {
            
            #region System.Threading.ThreadStart
            new System.Threading.Thread(delegate() {
                string result = string.Empty;
                System.Exception error = null;
                
                try {
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        // The business layer takes toBeSaved, then credential; the service call
                        // below takes credential, then toBeSaved.
                        result = new BLL.Masters.PledgePreferenceMasterBLL(this.UserSC).SavePledgePreferenceMaster(toBeSaved, credential);
                        #pragma warning restore 612,618
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { result = (service.SavePledgePreferenceMaster(credential, toBeSaved)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    // Captured here so the save failure travels to the handler instead of ending
                    // the worker thread.
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.SavePledgePreferenceMasterCompleted != null)) {
                        this.SavePledgePreferenceMasterCompleted(this, new SavePledgePreferenceMasterCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
        
        /// <summary>
        /// Read keyed by id. Like every method here, it starts a new thread per call, with no limit
        /// on how many run at once.
        /// </summary>
        public void GetExcludeISINBillingAsync(int id, object userState = null) {
            
            #region System.Threading.ThreadStart
            new System.Threading.Thread(delegate() {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                
                try {
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        // In-process read built from this.UserSC.
                        result = new BLL.Masters.ExcludeISINforBillingBLL(this.UserSC).GetExcludeISINBilling(id);
                        #pragma warning restore 612,618
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // Remote read; the proxy is closed whether or not GetExcludeISINBilling
                        // throws.
                        try { result = (service.GetExcludeISINBilling(id)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.GetExcludeISINBillingCompleted != null)) {
                        // Completion raised on the dispatcher with result, error, the
                        // not-cancelled flag and userState.
                        this.GetExcludeISINBillingCompleted(this, new GetExcludeISINBillingCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
        
        /// <summary>
        /// Save following the same pattern; the string result defaults to empty on failure.
        /// </summary>
        public void SaveExcludeISINBillingAsync(BelmeRa.Model.Masters.ExcludeISINforBillingSC toBeSaved, string credential, object userState) {
            
            #region System.Threading.ThreadStart
            new System.Threading.Thread(delegate() {
                string result = string.Empty;
                System.Exception error = null;
                
                try {
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        // The business layer takes toBeSaved first; the service call below swaps
                        // the order to credential first.
                        result = new BLL.Masters.ExcludeISINforBillingBLL(this.UserSC).SaveExcludeISINBilling(toBeSaved, credential);
                        #pragma warning restore 612,618
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // Closing the proxy in the finally happens before the outer catch records
                        // any exception.
                        try { result = (service.SaveExcludeISINBilling(credential, toBeSaved)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.SaveExcludeISINBillingCompleted != null)) {
                        // Handler receives the saved-result string and the error in one args
                        // object.
                        this.SaveExcludeISINBillingCompleted(this, new SaveExcludeISINBillingCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
        
        /// <summary>
        /// Both id and productCode pass through unchanged to either path. A null productCode is not
        /// checked here and reaches the callee as null.
        /// </summary>
        public void GetPromotersStockAsync(int id, string productCode, object userState = null) {
            
            #region System.Threading.ThreadStart
            new System.Threading.Thread(delegate() {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                
                try {
                    if ((ModuleHelper.IsBranchLogin == false) &&
                            (ModuleHelper.IsCloudDatabase == false)) {
                        #pragma warning disable 612,618
                        // In-process path taken only when neither a branch login nor a cloud
                        // database is flagged.
                        result = new BLL.Masters.PromotersStockBLL(this.UserSC).GetPromotersStock(id, productCode);
                        #pragma warning restore 612,618
                    }
                    else {
                        BelmeRa.MastersRef.MastersSrv service = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // Remote path with a per-call proxy, closed in the finally.
                        try { result = (service.GetPromotersStock(id, productCode)); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                
                // Raise the completed event in the ui thread
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.GetPromotersStockCompleted != null)) {
                        // Last completion of the set. As with the others, it is queued to the UI
                        // thread and skipped when no handler is attached.
                        this.GetPromotersStockCompleted(this, new GetPromotersStockCompletedEventArgs(new object[] {
                                        result}, error, false, userState));
                    }
                    error = null;
                }));
            
            })
            #endregion
            .Start();
        }
    }
}
