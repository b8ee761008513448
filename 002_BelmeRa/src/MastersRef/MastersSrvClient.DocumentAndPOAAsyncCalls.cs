/*
 * Gives the MastersSrv client asynchronous-style calls for received documents, freeze accounts and
 * POA master data, each reporting through its own completed handler. Each method queues its work
 * on the application's UI dispatcher, so the caller returns at once, but the work itself then runs
 * on that dispatcher's thread. That work calls a local BLL class directly when ModuleHelper
 * reports neither a branch login nor a cloud database. Otherwise it opens a fresh proxy from
 * ServiceFactory, calls the matching synchronous operation and closes the proxy in a finally
 * block. Any exception is caught and passed, with the single result and the caller's userState, to
 * a second dispatcher callback that invokes the handler if one is attached.
 */
namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// Returns as soon as the work is queued; the outcome arrives only through the
        /// save-document completed handler, with the string from the save as its single result.
        /// </summary>
        public void SaveDocumentReceivedDetailsAsync(BelmeRa.Model.Masters.Client.DocumentsReceivedSC searchCriteria, string _UserName, object userState = null) {
            // Captured by the completion callback and handed back as the event's user state, so a
            // caller can match replies to requests when several calls are outstanding.
            object asyncState = userState;
            // BeginInvoke only queues this lambda on the UI dispatcher; it runs later on that same
            // thread, so the BLL or service call below occupies the UI thread while it executes.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        // Starts as string.Empty, so if the save throws, the handler receives an
                        // empty string as the result alongside the exception.
                        string SaveResult = string.Empty;
                        try {
                            // Local data access is used only when both flags are false; either
                            // flag being true sends the call through the service. For example,
                            // IsBranchLogin false with IsCloudDatabase true takes the else branch.
                            if (((ModuleHelper.IsBranchLogin == false) 
                                        && (ModuleHelper.IsCloudDatabase == false))) {
                                // A new BLL instance is built for each call from UserSC, so no BLL
                                // state carries over between requests.
                                SaveResult = new BLL.Masters.DocumentsReceivedBLL(UserSC).SaveDocumentReceivedDetails(searchCriteria, _UserName);
                            }
                            else {
                                // A separate proxy from ServiceFactory is used rather than this
                                // client instance. It is closed in finally whether the call
                                // returns or throws, and an exception from the call still reaches
                                // the outer catch.
                                MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                                try { SaveResult = client.SaveDocumentReceivedDetails(searchCriteria, _UserName); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                            }
                        }
                        catch (System.Exception ex) {
                            // Failures, local or remote, are stored rather than rethrown, so they
                            // are reported through the completed handler instead of escaping the
                            // dispatcher callback.
                            exception = ex;
                        }
                        // A second BeginInvoke queues the notification behind anything already
                        // waiting on the dispatcher, so the handler runs in a later dispatcher
                        // turn than the call itself.
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    // With no handler attached, the result and any stored
                                    // exception are dropped without notice.
                                    if ((this.saveDocumentReceivedDetailsCompletedHandler != null)) {
                                        // The result goes in a one-element object array; the third
                                        // argument is always false here, and asyncState is the
                                        // caller's token.
                                        this.saveDocumentReceivedDetailsCompletedHandler(this, new SaveDocumentReceivedDetailsCompletedEventArgs(new object[1] {
                                                        SaveResult}, exception, false, asyncState));
                                    }
                                    // Clears the captured exception after the handler has run; the
                                    // variable belongs to this call's closure only.
                                    exception = null;
                                }));
                    }));
        }
        
        /// <summary>
        /// Follows the same queue, call and notify sequence as the save above, returning the
        /// ServiceResponse from the received-documents lookup.
        /// </summary>
        public void GetDocumentReceivedDetailsAsync(BelmeRa.Model.Masters.Client.DocumentsReceivedSC searchCriteria, object userState = null) {
            object asyncState = userState;
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        // Stays null on failure, so the handler then gets a null response together
                        // with the exception.
                        BelmeRa.Model.ServiceResponse ServResponse = null;
                        try {
                            // The nested checks route exactly as the combined condition in the
                            // save method: only the non-branch, non-cloud case uses the BLL, and
                            // both remote branches make the same proxy call.
                            if ((ModuleHelper.IsBranchLogin == false)) {
                                if ((ModuleHelper.IsCloudDatabase == false)) {
                                    ServResponse = new BLL.Masters.DocumentsReceivedBLL(UserSC).GetDocumentReceivedDetails(searchCriteria);
                                }
                                else {
                                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                                    try { ServResponse = client.GetDocumentReceivedDetails(searchCriteria); }
                                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                                }
                            }
                            else {
                                // Branch logins always go through the service, whatever the cloud
                                // flag says.
                                MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                                try { ServResponse = client.GetDocumentReceivedDetails(searchCriteria); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                            }
                        }
                        catch (System.Exception ex) {
                            exception = ex;
                        }
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    if ((this.getDocumentReceivedDetailsCompletedHandler != null)) {
                                        this.getDocumentReceivedDetailsCompletedHandler(this, new GetDocumentReceivedDetailsCompletedEventArgs(new object[1] {
                                                        ServResponse}, exception, false, asyncState));
                                    }
                                    exception = null;
                                }));
                    }));
        }
        
        /// <summary>
        /// Loads freeze-account details with the same local-or-remote choice, using
        /// FreezeAccountsBLL for the local case.
        /// </summary>
        public void GetFreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC searchCriteria, object userState = null) {
            object asyncState = userState;
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        BelmeRa.Model.ServiceResponse ServResponse = null;
                        try {
                            if ((ModuleHelper.IsBranchLogin == false)) {
                                if ((ModuleHelper.IsCloudDatabase == false)) {
                                    ServResponse = new BLL.Masters.FreezeAccountsBLL(UserSC).GetFreezeAccountsDetails(searchCriteria);
                                }
                                else {
                                    // A cloud database without a branch login also goes remote.
                                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                                    try { ServResponse = client.GetFreezeAccountsDetails(searchCriteria); }
                                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                                }
                            }
                            else {
                                MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                                try { ServResponse = client.GetFreezeAccountsDetails(searchCriteria); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                            }
                        }
                        catch (System.Exception ex) {
                            exception = ex;
                        }
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    if ((this.getFreezeAccountsDetailsCompletedHandler != null)) {
                                        this.getFreezeAccountsDetailsCompletedHandler(this, new GetFreezeAccountsDetailsCompletedEventArgs(new object[1] {
                                                        ServResponse}, exception, false, asyncState));
                                    }
                                    exception = null;
                                }));
                    }));
        }
        
        /// <summary>
        /// Saves freeze-account details; the service returns a string, as for the
        /// received-document save.
        /// </summary>
        public void SaveFreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC searchCriteria, string _UserName, object userState = null) {
            object asyncState = userState;
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        // Unlike the received-document save, this starts as null, so a failed save
                        // reports a null result rather than an empty string.
                        string SaveResult = null;
                        try {
                            // Combined form of the routing rule: FreezeAccountsBLL runs only when
                            // both flags are false, and the service handles every other case.
                            if (((ModuleHelper.IsBranchLogin == false) 
                                        && (ModuleHelper.IsCloudDatabase == false))) {
                                SaveResult = new BLL.Masters.FreezeAccountsBLL(UserSC).SaveFreezeAccountsDetails(searchCriteria, _UserName);
                            }
                            else {
                                MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                                try { SaveResult = client.SaveFreezeAccountsDetails(searchCriteria, _UserName); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                            }
                        }
                        catch (System.Exception ex) {
                            exception = ex;
                        }
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    if ((this.saveFreezeAccountsDetailsCompletedHandler != null)) {
                                        this.saveFreezeAccountsDetailsCompletedHandler(this, new SaveFreezeAccountsDetailsCompletedEventArgs(new object[1] {
                                                        SaveResult}, exception, false, asyncState));
                                    }
                                    exception = null;
                                }));
                    }));
        }
        
        /// <summary>
        /// Runs CheckRefNo for the given deptId and control; the count arrives as an int result in
        /// the completed handler.
        /// </summary>
        public void CheckRefNoAsync(int deptId, string control, object userState = null) {
            object asyncState = userState;
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        // Defaults to 0, so a failed check reports 0 along with the exception; a
                        // handler must test the error before treating 0 as a real count.
                        int count = 0;
                        try {
                            if ((ModuleHelper.IsBranchLogin == false)) {
                                if ((ModuleHelper.IsCloudDatabase == false)) {
                                    // POAMasterBLL serves this check as well as the POA master
                                    // load and save below.
                                    var bll = new BLL.Masters.POAMasterBLL(UserSC);
                                    count = bll.CheckRefNo(deptId, control);
                                }
                                else {
                                    var client = ServiceFactory.GetMastersSrvClient();
                                    try { count = client.CheckRefNo(deptId, control); }
                                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                                }
                            }
                            else {
                                var client = ServiceFactory.GetMastersSrvClient();
                                try { count = client.CheckRefNo(deptId, control); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                            }
                        }
                        catch (System.Exception ex) {
                            exception = ex;
                        }
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    if ((this.checkRefNoCompletedHandler != null)) {
                                        // count is boxed into the object array, so the result slot
                                        // holds an int.
                                        this.checkRefNoCompletedHandler(this, new CheckRefNoCompletedEventArgs(new object[1] {
                                                        count}, exception, false, asyncState));
                                    }
                                    exception = null;
                                }));
                    }));
        }
        
        /// <summary>
        /// Loads POA master details for deptId, passing fromFunction unchanged to either the BLL or
        /// the service.
        /// </summary>
        public void GetPOAMasterDetailsAsync(int deptId, string fromFunction, object userState = null) {
            object asyncState = userState;
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        // The local takes the same name as its type; it stays null if the load
                        // throws.
                        BelmeRa.Model.ServiceResponse ServiceResponse = null;
                        try {
                            if ((ModuleHelper.IsBranchLogin == false)) {
                                if ((ModuleHelper.IsCloudDatabase == false)) {
                                    ServiceResponse = new BLL.Masters.POAMasterBLL(UserSC).GetPOAMasterDetails(deptId, fromFunction);
                                }
                                else {
                                    // Named proxy here, but it follows the same open, call and
                                    // close sequence as client in the other methods.
                                    MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                                    try { ServiceResponse = proxy.GetPOAMasterDetails(deptId, fromFunction); }
                                    finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                                }
                            }
                            else {
                                MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                                try { ServiceResponse = proxy.GetPOAMasterDetails(deptId, fromFunction); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                            }
                        }
                        catch (System.Exception ex) {
                            exception = ex;
                        }
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    if ((this.getPOAMasterDetailsCompletedHandler != null)) {
                                        this.getPOAMasterDetailsCompletedHandler(this, new GetPOAMasterDetailsCompletedEventArgs(new object[1] {
                                                        ServiceResponse}, exception, false, asyncState));
                                    }
                                    exception = null;
                                }));
                    }));
        }
        
        /// <summary>
        /// Saves POA master data from poaMasterSC under userName and reports the resulting string.
        /// </summary>
        public void SavePOAMasterDetailsAsync(BelmeRa.Model.Masters.MasterPOASC poaMasterSC, string userName, object userState = null) {
            object asyncState = userState;
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        // Starts null, so the handler receives null when the save throws.
                        string SaveReuslt = null;
                        try {
                            if ((ModuleHelper.IsBranchLogin == false)) {
                                if ((ModuleHelper.IsCloudDatabase == false)) {
                                    SaveReuslt = new BLL.Masters.POAMasterBLL(UserSC).SavePOAMasterDetails(poaMasterSC, userName);
                                }
                                else {
                                    MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                                    try { SaveReuslt = proxy.SavePOAMasterDetails(poaMasterSC, userName); }
                                    finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                                }
                            }
                            else {
                                MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                                try { SaveReuslt = proxy.SavePOAMasterDetails(poaMasterSC, userName); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                            }
                        }
                        catch (System.Exception ex) {
                            exception = ex;
                        }
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    if ((this.savePOAMasterDetailsCompletedHandler != null)) {
                                        this.savePOAMasterDetailsCompletedHandler(this, new SavePOAMasterDetailsCompletedEventArgs(new object[1] {
                                                        SaveReuslt}, exception, false, asyncState));
                                    }
                                    exception = null;
                                }));
                    }));
        }
        
        /// <summary>
        /// Fetches verify/unverify details for deptId, control and windowType; windowType travels
        /// unchanged to the BLL or the service.
        /// </summary>
        public void GetPOAVerifyUnverifyDetailsAsync(int deptId, string control, BelmeRa.Model.WindowType windowType, object userState = null) {
            object asyncState = userState;
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        BelmeRa.Model.ServiceResponse ServResponse = null;
                        try {
                            // Combined form of the routing rule; POAMasterVerifyUnverifyBLL runs
                            // locally only when both ModuleHelper flags are false.
                            if (((ModuleHelper.IsBranchLogin == false) 
                                        && (ModuleHelper.IsCloudDatabase == false))) {
                                ServResponse = new BLL.Masters.POAMasterVerifyUnverifyBLL(UserSC).GetPOAVerifyUnverifyDetails(deptId, control, windowType);
                            }
                            else {
                                MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                                try { ServResponse = client.GetPOAVerifyUnverifyDetails(deptId, control, windowType); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                            }
                        }
                        catch (System.Exception ex) {
                            exception = ex;
                        }
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    if ((this.getPOAVerifyUnverifyDetailsCompletedHandler != null)) {
                                        this.getPOAVerifyUnverifyDetailsCompletedHandler(this, new GetPOAVerifyUnverifyDetailsCompletedEventArgs(new object[1] {
                                                        ServResponse}, exception, false, asyncState));
                                    }
                                    exception = null;
                                }));
                    }));
        }
        
        /// <summary>
        /// Saves the verify/unverify action for DeptId and window under _UserName; unlike the
        /// lookup above, it passes no control value.
        /// </summary>
        public void SavePOAVerifyUnverifyAsync(int DeptId, BelmeRa.Model.WindowType window, string _UserName, object userState = null) {
            object asyncState = userState;
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                        System.Exception exception = null;
                        string SaveResult = null;
                        try {
                            // Nested form of the same rule, with identical proxy calls for the
                            // cloud and branch cases.
                            if ((ModuleHelper.IsBranchLogin == false)) {
                                if ((ModuleHelper.IsCloudDatabase == false)) {
                                    SaveResult = new BLL.Masters.POAMasterVerifyUnverifyBLL(UserSC).SavePOAVerifyUnverify(DeptId, window, _UserName);
                                }
                                else {
                                    MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                                    try { SaveResult = proxy.SavePOAVerifyUnverify(DeptId, window, _UserName); }
                                    finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                                }
                            }
                            else {
                                MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                                try { SaveResult = proxy.SavePOAVerifyUnverify(DeptId, window, _UserName); }
                                finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                            }
                        }
                        catch (System.Exception ex) {
                            exception = ex;
                        }
                        // As in every method here, the notification is queued separately and
                        // skipped if savePOAVerifyUnverifyCompletedHandler is not attached.
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                                    if ((this.savePOAVerifyUnverifyCompletedHandler != null)) {
                                        this.savePOAVerifyUnverifyCompletedHandler(this, new SavePOAVerifyUnverifyCompletedEventArgs(new object[1] {
                                                        SaveResult}, exception, false, asyncState));
                                    }
                                    exception = null;
                                }));
                    }));
        }
    }
}
