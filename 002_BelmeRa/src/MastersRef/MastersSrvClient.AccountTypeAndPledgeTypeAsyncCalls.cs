/*
 * Loads and saves master records (statement frequency, account type, instruction transfer, pledge
 * type and pledge sub-type) without blocking the caller, by running each call on a thread-pool
 * task and reporting the outcome through a matching completed event. Each method picks its data
 * path at run time: when ModuleHelper reports neither branch login nor cloud database, it calls
 * CategoryMasterBLL in process with this client's UserSC; otherwise it opens a fresh service proxy
 * from ServiceFactory and closes it afterwards. Exceptions are caught on the worker thread and
 * handed to the event args instead of being thrown. The event is always raised through the WPF
 * application dispatcher, so handlers run on the UI thread.
 */
namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {

        /// <remarks/>
        public void SaveStatementFrequencyMasterAsync(BelmeRa.Model.Masters.StatementFrequencyMasterSC modelSC, object userState = null) {
            // The method returns at once and hands back no Task, so the completed event is the
            // only way to learn the outcome. Calls made close together may finish in any order,
            // and userState is passed back unchanged so handlers can tell them apart.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                // Save calls start from string.Empty, so if the work throws, handlers receive an
                // empty string together with the error.
                string result = string.Empty;
                try {
                    // The in-process path is used only when both flags are false. For example,
                    // IsBranchLogin false with IsCloudDatabase true takes the remote branch, and
                    // so does any case where IsBranchLogin is true.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // A new BLL is built for every call, and UserSC is read when the task
                        // runs, not when the method was called.
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SaveStatementFrequencyMaster(modelSC);
                    }
                    else {
                        // The remote call goes through its own proxy from the factory rather than
                        // through this instance, and it runs synchronously on the worker thread.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The finally block closes the proxy whether the call returns or throws,
                        // and any exception still reaches the outer catch.
                        try { result = client.SaveStatementFrequencyMaster(modelSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    // Failures from either branch, including creating the proxy, are kept here
                    // rather than rethrown, so nothing escapes the task and the caller sees the
                    // exception only in the event args.
                    error = ex;
                }
                // BeginInvoke queues the notification on the application's UI dispatcher and does
                // not wait, so the worker task ends without waiting for handlers to run.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // The subscription check runs on the UI thread when the queued item executes.
                    // A handler added after the call but before dispatch is still notified, and if
                    // no handler is attached, the result and error are dropped.
                    if ((this.SaveStatementFrequencyMasterCompleted != null)) {
                        // The result is wrapped as the only element of the results array, the
                        // cancelled flag is always false, and the caller's userState goes back as
                        // given.
                        this.SaveStatementFrequencyMasterCompleted(this, new SaveStatementFrequencyMasterCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    // The event args were already built with the exception, so clearing the
                    // captured local does not change what handlers received.
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetAccountTypeMasterAsync(object userState = null) {
            // Follows the same pattern as the save call above, but it takes no input and produces
            // a ServiceResponse.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                // Get calls start from null, so a failed load reaches handlers as a null result
                // with the error set.
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // The same run-time choice applies, so one client can switch between local BLL
                    // and service calls if the ModuleHelper flags change between calls.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetAccountTypeMaster();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The proxy is opened and closed within this one request, so no connection
                        // is shared between concurrent calls.
                        try { result = client.GetAccountTypeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Handlers should check the error before using the result, because the event
                    // fires on both success and failure.
                    if ((this.GetAccountTypeMasterCompleted != null)) {
                        this.GetAccountTypeMasterCompleted(this, new GetAccountTypeMasterCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void SaveAccountTypeMasterAsync(BelmeRa.Model.Masters.AccountTypeMasterSC modelSC, object userState = null) {
            // The caller's modelSC is captured by the lambda and read on the worker thread, so
            // changing it before the task runs changes what is saved.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                string result = string.Empty;
                try {
                    // The same flag test as the other calls decides between local persistence and
                    // the service.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SaveAccountTypeMaster(modelSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveAccountTypeMaster(modelSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Completion is always posted, even after a failure, so a UI waiting on this event
                // is never left without a reply.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveAccountTypeMasterCompleted != null)) {
                        this.SaveAccountTypeMasterCompleted(this, new SaveAccountTypeMasterCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetInstructionTransferAsync(object userState = null) {
            // The load runs off the UI thread, and results come back only through
            // GetInstructionTransferCompleted.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The in-process path returns whatever ServiceResponse the BLL builds,
                        // with no further checking here.
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetInstructionTransfer();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetInstructionTransfer(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // If handlers are removed before the dispatched item runs, this check skips
                    // the notification.
                    if ((this.GetInstructionTransferCompleted != null)) {
                        this.GetInstructionTransferCompleted(this, new GetInstructionTransferCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void SaveInstructionTransferAsync(BelmeRa.Model.Masters.InstructionTransferSC modelSC, object userState = null) {
            // Saves an InstructionTransferSC using the same local-or-remote choice and the same
            // error capture as the other save calls.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                string result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SaveInstructionTransfer(modelSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The remote branch passes the model straight to the service, and the
                        // proxy is closed in the finally block.
                        try { result = client.SaveInstructionTransfer(modelSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveInstructionTransferCompleted != null)) {
                        this.SaveInstructionTransferCompleted(this, new SaveInstructionTransferCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public event System.EventHandler<SaveInstructionTransferCompletedEventArgs> SaveInstructionTransferCompleted;

        /// <remarks/>
        public void GetCdslPledgeTypeAsync(object userState = null) {
            // Loads pledge types, returning null with the error if the call fails.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetCdslPledgeType();
                    }
                    else {
                        // A failure to create the proxy is caught by the outer handler just like a
                        // failed service call.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetCdslPledgeType(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetCdslPledgeTypeCompleted != null)) {
                        this.GetCdslPledgeTypeCompleted(this, new GetCdslPledgeTypeCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public event System.EventHandler<GetCdslPledgeTypeCompletedEventArgs> GetCdslPledgeTypeCompleted;

        /// <remarks/>
        public void SaveCdslPledgeTypeAsync(BelmeRa.Model.Masters.CdslPledgeTypeSC modelSC, object userState = null) {
            // Persists a CdslPledgeTypeSC, and the string the BLL or service returns is passed
            // through unchanged.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                string result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SaveCdslPledgeType(modelSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveCdslPledgeType(modelSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveCdslPledgeTypeCompleted != null)) {
                        // Raised on the UI thread with a single-element results array holding the
                        // save's return string.
                        this.SaveCdslPledgeTypeCompleted(this, new SaveCdslPledgeTypeCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public event System.EventHandler<SaveCdslPledgeTypeCompletedEventArgs> SaveCdslPledgeTypeCompleted;

        /// <remarks/>
        public void GetCdslPledgeSubTypeAsync(object userState = null) {
            // Loads pledge sub-types, with the same threading and dispatch behaviour as
            // GetCdslPledgeTypeAsync.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetCdslPledgeSubType();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetCdslPledgeSubType(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetCdslPledgeSubTypeCompleted != null)) {
                        this.GetCdslPledgeSubTypeCompleted(this, new GetCdslPledgeSubTypeCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public event System.EventHandler<GetCdslPledgeSubTypeCompletedEventArgs> GetCdslPledgeSubTypeCompleted;

        /// <remarks/>
        public void SaveCdslPledgeSubTypeAsync(BelmeRa.Model.Masters.CdslPledgeSubTypeSC modelSC, object userState = null) {
            // Saves a CdslPledgeSubTypeSC, and on failure handlers get string.Empty as the result.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                string result = string.Empty;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // The local save runs under this client's UserSC as read on the worker
                        // thread.
                        result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SaveCdslPledgeSubType(modelSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveCdslPledgeSubType(modelSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveCdslPledgeSubTypeCompleted != null)) {
                        // As with the other calls, the error and userState come back with the
                        // result in the same event args.
                        this.SaveCdslPledgeSubTypeCompleted(this, new SaveCdslPledgeSubTypeCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public event System.EventHandler<SaveCdslPledgeSubTypeCompletedEventArgs> SaveCdslPledgeSubTypeCompleted;
    }
}
