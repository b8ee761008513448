/*
 * Gives the partial MastersSrvClient callback-style asynchronous reads and saves for the case
 * flag, AMC description, bonafied flag, BO closure balance and BO closure type masters. Each
 * method does its blocking work on a thread-pool thread. It chooses between a fresh service proxy
 * from ServiceFactory and an in-process CategoryMasterBLL according to ModuleHelper.IsBranchLogin
 * and ModuleHelper.IsCloudDatabase. The ServiceResponse, or the caught exception, is then posted
 * to Application.Current.Dispatcher, where the matching completed handler field is invoked if one
 * is set. When the dispatcher is null nothing is queued, so the caller gets neither a result nor
 * an error.
 */
namespace BelmeRa.MastersRef {
    using System;
    using System.Threading;
    using System.Windows;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Overload with no arguments, so callers need not pass a state object; it forwards null,
        /// which can only bind to the userState overload below.
        /// </summary>
        public void GetCaseFlagMasterAsync() {
            this.GetCaseFlagMasterAsync(null);
        }

        /// <summary>
        /// userState plays no part in the work itself; it is captured by the closure and returned
        /// unchanged in the completed event args.
        /// </summary>
        public void GetCaseFlagMasterAsync(object userState = null) {
            // The dispatcher check runs on the calling thread, and if it fails the method returns
            // at once with no work queued and no handler raised. The WaitCallback ignores its own
            // state parameter, because everything it needs is captured from the enclosing method.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                // Stays null unless the chosen call returns, so the handler receives null whenever
                // an exception was caught.
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    // Routing: a branch login always goes through the service, and otherwise
                    // IsCloudDatabase picks the service or the local business layer. For example,
                    // with IsBranchLogin false and IsCloudDatabase false, the request never leaves
                    // the process.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            // A separate proxy comes from ServiceFactory for each request instead
                            // of using this client. The finally closes it even when the call
                            // throws, and the exception still reaches the outer catch.
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            try { retVal = proxy.GetCaseFlagMaster(); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // In-process path: a new CategoryMasterBLL is built per request from
                            // this client's UserSC and called synchronously on the worker thread.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetCaseFlagMaster();
                        }
                    }
                    else
                    {
                        // Branch logins ignore IsCloudDatabase and always take the service path,
                        // with the same open-call-close sequence.
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { retVal = proxy.GetCaseFlagMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // Catching every exception keeps failures off the thread pool and turns them
                    // into the error carried by the event args.
                    exc = e;
                }
                // BeginInvoke queues the callback, so the handler runs later on the dispatcher's
                // thread and not on this worker. Because it follows the try/catch, success and
                // failure each lead to exactly one posted callback.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    // The handler field is read on the dispatcher thread when the post runs, not
                    // when the request started. With no handler attached at that moment, the
                    // result is dropped.
                    if ((this.getCaseFlagMasterCompletedHandler != null))
                    {
                        // The response is wrapped in a one-element object array, followed by the
                        // caught exception (null on success), false, and the caller's userState.
                        this.getCaseFlagMasterCompletedHandler(this, new GetCaseFlagMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    // Clears the captured exception variable after the handler returns; the event
                    // args built above keep their own reference to it.
                    exc = null;
                }), new object[0]);
            }));
        }

        /// <summary>
        /// Forwards to the two-argument overload with a null userState.
        /// </summary>
        public void SaveCaseFlagMasterAsync(BelmeRa.Model.Masters.CaseFlagMasterSC caseflagmaster) {
            this.SaveCaseFlagMasterAsync(caseflagmaster, null);
        }

        /// <summary>
        /// Same worker-then-dispatcher flow as GetCaseFlagMasterAsync. The caseflagmaster argument
        /// is captured by the closure and passed unchanged to whichever path runs.
        /// </summary>
        public void SaveCaseFlagMasterAsync(BelmeRa.Model.Masters.CaseFlagMasterSC caseflagmaster, object userState = null) {
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    // Same routing as the read: a branch login or a cloud database sends the save
                    // to the service, and anything else saves through the local business layer.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // SaveCaseFlagMaster runs on a proxy made for this request alone,
                            // closed by the finally whether or not the save throws.
                            try { retVal = proxy.SaveCaseFlagMaster(caseflagmaster); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // Local save through a CategoryMasterBLL built per request from this
                            // client's UserSC.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveCaseFlagMaster(caseflagmaster);
                        }
                    }
                    else
                    {
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { retVal = proxy.SaveCaseFlagMaster(caseflagmaster); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // A failed save reaches the caller only as the error in
                    // SaveCaseFlagMasterCompletedEventArgs; retVal stays null.
                    exc = e;
                }
                // Posted to the dispatcher thread so the save handler can touch UI objects.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    // Read at dispatch time; if no handler is attached, the save result is
                    // discarded.
                    if ((this.saveCaseFlagMasterCompletedHandler != null))
                    {
                        // Same argument layout as the read callbacks: the result array, the
                        // exception, false and the caller's userState.
                        this.saveCaseFlagMasterCompletedHandler(this, new SaveCaseFlagMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
        
        /// <summary>
        /// Forwards null as userState to the overload below.
        /// </summary>
        public void GetAMCDescriptionMasterAsync() {
            this.GetAMCDescriptionMasterAsync(null);
        }

        /// <summary>
        /// Follows the same flow as GetCaseFlagMasterAsync, but the service and the in-process
        /// layer use differently spelled method names.
        /// </summary>
        public void GetAMCDescriptionMasterAsync(object userState = null) {
            // Without a dispatcher no work is queued and the AMC description handler is never
            // raised.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    // A branch login goes to the service; otherwise a cloud database goes to the
                    // service and a local one goes to CategoryMasterBLL.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // The service operation here is GetAMCDesriptionMaster, called on a
                            // proxy that is closed in the finally.
                            try { retVal = proxy.GetAMCDesriptionMaster(); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // The in-process equivalent is GetAMCDescriptionMaster on a
                            // per-request CategoryMasterBLL.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetAMCDescriptionMaster();
                        }
                    }
                    else
                    {
                        // Branch login path, identical to the cloud path above.
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { retVal = proxy.GetAMCDesriptionMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // Any failure, including one from closing the proxy, ends up here.
                    exc = e;
                }
                // Runs on the dispatcher thread after the worker finishes, whether or not it
                // failed.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    // Read when the post runs; a null handler means the response is dropped.
                    if ((this.getAMCDescriptionMasterCompletedHandler != null))
                    {
                        // Passes the response in a one-element array, with the exception, false
                        // and userState.
                        this.getAMCDescriptionMasterCompletedHandler(this, new GetAMCDescriptionMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    // Resets the captured variable once the handler has returned.
                    exc = null;
                }), new object[0]);
            }));
        }
        
        /// <summary>
        /// The AMC description save takes a parameter named caseflagmaster; it forwards it with a
        /// null userState.
        /// </summary>
        public void SaveAMCDescriptionMasterAsync(BelmeRa.Model.Masters.AMCDescriptionMasterSC caseflagmaster) {
            this.SaveAMCDescriptionMasterAsync(caseflagmaster, null);
        }

        /// <summary>
        /// The argument is an AMCDescriptionMasterSC, and the same instance goes to either the
        /// service or the local layer.
        /// </summary>
        public void SaveAMCDescriptionMasterAsync(BelmeRa.Model.Masters.AMCDescriptionMasterSC caseflagmaster, object userState = null) {
            // The dispatcher guard decides synchronously whether anything happens at all.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    // Routing matches the other methods: branch login or cloud database uses the
                    // service, and any other case uses CategoryMasterBLL.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // The service operation is named SaveAMCDescriptionMasterSC, while the
                            // local one below is SaveAMCDescriptionMaster.
                            try { retVal = proxy.SaveAMCDescriptionMasterSC(caseflagmaster); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // Local save through a new CategoryMasterBLL built from UserSC.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveAMCDescriptionMaster(caseflagmaster);
                        }
                    }
                    else
                    {
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        // Branch login save; the proxy is closed in the finally even on failure.
                        try { retVal = proxy.SaveAMCDescriptionMasterSC(caseflagmaster); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // The error is kept for the callback instead of propagating on the worker
                    // thread.
                    exc = e;
                }
                // The save handler is invoked on the dispatcher thread.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    // If no handler is attached when the post runs, the result is not delivered
                    // anywhere.
                    if ((this.saveAMCDescriptionMasterCompletedHandler != null))
                    {
                        // The result goes in a one-element array, then the exception, false and
                        // userState.
                        this.saveAMCDescriptionMasterCompletedHandler(this, new SaveAMCDescriptionMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetBonafiedFlagMasterAsync() {
            this.GetBonafiedFlagMasterAsync(null);
        }

        /// <summary>
        /// Reads the bonafied flag master with the same thread-pool and dispatcher steps as the
        /// other reads.
        /// </summary>
        public void GetBonafiedFlagMasterAsync(object userState = null) {
            // Nothing happens when Application.Current.Dispatcher is null.
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    // A branch login always goes to the service, and a non-branch login uses the
                    // service only for a cloud database.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // A per-request proxy, closed in the finally.
                            try { retVal = proxy.GetBonafiedFlagMaster(); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // In-process read of the bonafied flag master.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetBonafiedFlagMaster();
                        }
                    }
                    else
                    {
                        // Branch login read through the service.
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { retVal = proxy.GetBonafiedFlagMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // Stored so the dispatcher callback can report it.
                    exc = e;
                }
                // The callback is posted even when retVal is null.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    // The handler is read on the dispatcher thread.
                    if ((this.getBonafiedFlagMasterCompletedHandler != null))
                    {
                        // Same event argument layout as the other reads.
                        this.getBonafiedFlagMasterCompletedHandler(this, new GetBonafiedFlagMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    // Clears the captured exception after delivery.
                    exc = null;
                }), new object[0]);
            }));
        }
        
        /// <summary>
        /// Forwards bonafiedFlagMasterSC with a null userState.
        /// </summary>
        public void SaveBonafiedFlagMasterAsync(BelmeRa.Model.Masters.BonafiedFlagMasterSC bonafiedFlagMasterSC) {
            this.SaveBonafiedFlagMasterAsync(bonafiedFlagMasterSC, null);
        }

        /// <summary>
        /// Saves a bonafied flag master by the same routing, passing bonafiedFlagMasterSC
        /// unchanged.
        /// </summary>
        public void SaveBonafiedFlagMasterAsync(BelmeRa.Model.Masters.BonafiedFlagMasterSC bonafiedFlagMasterSC, object userState = null) {
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    // The branch login check comes first, so the cloud flag matters only for
                    // non-branch logins.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // Service save on a proxy that the finally always closes.
                            try { retVal = proxy.SaveBonafiedFlagMaster(bonafiedFlagMasterSC); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // Local save through CategoryMasterBLL.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveBonafiedFlagMaster(bonafiedFlagMasterSC);
                        }
                    }
                    else
                    {
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        // Branch login save through the service.
                        try { retVal = proxy.SaveBonafiedFlagMaster(bonafiedFlagMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // The caught exception becomes the callback's error.
                    exc = e;
                }
                // Delivery happens on the dispatcher thread.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    // Null-checked at dispatch time.
                    if ((this.saveBonafiedFlagMasterCompletedHandler != null))
                    {
                        this.saveBonafiedFlagMasterCompletedHandler(this, new SaveBonafiedFlagMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
        
        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void GetBOClosureBalanceMasterAsync() {
            this.GetBOClosureBalanceMasterAsync(null);
        }

        /// <summary>
        /// Reads the BO closure balance master through the same three-way routing.
        /// </summary>
        public void GetBOClosureBalanceMasterAsync(object userState = null) {
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    // A branch login means service; otherwise the database flag decides.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // Proxy call, closed in finally.
                            try { retVal = proxy.GetBOClosureBalanceMaster(); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // In-process business layer read.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetBOClosureBalanceMaster();
                        }
                    }
                    else
                    {
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { retVal = proxy.GetBOClosureBalanceMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // The failure is kept for the handler.
                    exc = e;
                }
                // Raised on the dispatcher thread after the worker finishes.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.getBOClosureBalanceMasterCompletedHandler != null))
                    {
                        this.getBOClosureBalanceMasterCompletedHandler(this, new GetBOClosureBalanceMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    // Drops the captured exception after the handler runs.
                    exc = null;
                }), new object[0]);
            }));
        }
        
        /// <summary>
        /// Forwards bOClosureBalanceSC with a null userState.
        /// </summary>
        public void SaveBOClosureBalanceMasterAsync(BelmeRa.Model.Masters.BOClosureBalanceMasterSC bOClosureBalanceSC) {
            this.SaveBOClosureBalanceMasterAsync(bOClosureBalanceSC, null);
        }

        /// <summary>
        /// Saves a BO closure balance master with the routing used throughout.
        /// </summary>
        public void SaveBOClosureBalanceMasterAsync(BelmeRa.Model.Masters.BOClosureBalanceMasterSC bOClosureBalanceSC, object userState = null) {
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // Service save on a dedicated proxy.
                            try { retVal = proxy.SaveBOClosureBalanceMaster(bOClosureBalanceSC); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // Local save path.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveBOClosureBalanceMaster(bOClosureBalanceSC);
                        }
                    }
                    else
                    {
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { retVal = proxy.SaveBOClosureBalanceMaster(bOClosureBalanceSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // The error is handed to SaveBOClosureBalanceMasterCompletedEventArgs.
                    exc = e;
                }
                // Posted to the dispatcher.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.saveBOClosureBalanceMasterCompletedHandler != null))
                    {
                        this.saveBOClosureBalanceMasterCompletedHandler(this, new SaveBOClosureBalanceMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void GetBOClosureTypeMasterAsync() {
            this.GetBOClosureTypeMasterAsync(null);
        }

        /// <summary>
        /// Reads the BO closure type master; the flow matches the other reads.
        /// </summary>
        public void GetBOClosureTypeMasterAsync(object userState = null) {
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // Per-request proxy, closed in finally.
                            try { retVal = proxy.GetBOClosureTypeMaster(); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // In-process read through CategoryMasterBLL.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetBOClosureTypeMaster();
                        }
                    }
                    else
                    {
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { retVal = proxy.GetBOClosureTypeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    exc = e;
                }
                // The handler runs on the dispatcher thread.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.getBOClosureTypeMasterCompletedHandler != null))
                    {
                        this.getBOClosureTypeMasterCompletedHandler(this, new GetBOClosureTypeMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                    // Clears the captured exception after delivery.
                    exc = null;
                }), new object[0]);
            }));
        }
        
        /// <summary>
        /// The parameter is named bOClosureBalanceSC but has the type BOClosureTypeMasterSC; it is
        /// forwarded with a null userState.
        /// </summary>
        public void SaveBOClosureTypeMasterAsync(BelmeRa.Model.Masters.BOClosureTypeMasterSC bOClosureBalanceSC) {
            this.SaveBOClosureTypeMasterAsync(bOClosureBalanceSC, null);
        }

        /// <summary>
        /// Saves a BO closure type master through the same routing.
        /// </summary>
        public void SaveBOClosureTypeMasterAsync(BelmeRa.Model.Masters.BOClosureTypeMasterSC bOClosureBalanceSC, object userState = null) {
            if (Application.Current.Dispatcher != null) ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state) {
                BelmeRa.Model.ServiceResponse retVal = null;
                Exception exc = null;
                try {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                            // Service save on a fresh proxy.
                            try { retVal = proxy.SaveBOClosureTypeMaster(bOClosureBalanceSC); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                        }
                        else
                        {
                            // Local save through a per-request CategoryMasterBLL.
                            retVal = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveBOClosureTypeMaster(bOClosureBalanceSC);
                        }
                    }
                    else
                    {
                        MastersSrvClient proxy = ServiceFactory.GetMastersSrvClient();
                        try { retVal = proxy.SaveBOClosureTypeMaster(bOClosureBalanceSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(proxy); }
                    }
                }
                catch (Exception e)
                {
                    // The exception becomes the completed event's error.
                    exc = e;
                }
                // Final dispatch to the UI thread for the save result.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate()
                {
                    if ((this.saveBOClosureTypeMasterCompletedHandler != null))
                    {
                        this.saveBOClosureTypeMasterCompletedHandler(this, new SaveBOClosureTypeMasterCompletedEventArgs(new object[] {
                                retVal}, exc, false, userState));
                    }
                }), new object[0]);
            }));
        }
    }
}
