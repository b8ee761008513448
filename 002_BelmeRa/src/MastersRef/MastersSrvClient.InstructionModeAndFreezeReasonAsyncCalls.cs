/*
 * Runs reads and saves of master data (instruction modes, freeze reasons, freeze sub-options,
 * geographical masters and statement frequencies) in the background, and reports each outcome
 * through a matching Completed event on the WPF UI thread. Every method has the same shape. A pool
 * task picks a route from ModuleHelper flags: a newly created remote proxy when IsBranchLogin or
 * IsCloudDatabase is set, otherwise CategoryMasterBLL built from this.UserSC. Any exception from
 * either route is caught and passed to the event args beside the result, so callers learn of
 * failure only through the event.
 */
namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <remarks/>
        public void SaveInstructionModeAsync(object userState) {
            // Passes a null instruction mode and a null callback, keeping only userState. The null
            // entity reaches SaveInstructionMode unchanged on whichever route is chosen, so that
            // call decides how null is handled.
            this.SaveInstructionModeAsync(null, null, userState);
        }
        
        /// <remarks/>
        public void SaveInstructionModeAsync(BelmeRa.Model.Masters.InstructionModeSC cInstructionMode, System.Threading.SendOrPostCallback callback, object userState) {
            // Returns at once without awaiting the task. Concurrent calls each keep their own
            // locals, and userState is what lets a handler tell them apart.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                // Because msg starts as string.Empty, handlers receive an empty string together
                // with the exception if the route throws before assigning it.
                string msg = string.Empty;
                try {
                    // Branch logins and cloud databases go through the remote service. Any other
                    // setup runs CategoryMasterBLL in this process. The flags are read on the pool
                    // thread when the task runs, not when the method is called.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        // The remote call uses a new proxy from ServiceFactory rather than this
                        // instance, so that proxy lives only for this one call.
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        // The finally closes the proxy even when the save throws, and the
                        // exception still reaches the outer catch to become the event's error. By
                        // C# finally rules, an exception thrown by CloseProxy itself replaces the
                        // original one.
                        try { msg = server.SaveInstructionMode(cInstructionMode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveInstructionMode(cInstructionMode);
                } catch (System.Exception e) { exception = e; }
                // BeginInvoke queues the notification on the UI dispatcher without waiting, so
                // handlers run on the UI thread and can update controls directly. This step sits
                // outside the try, so nothing thrown here is caught.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    // The null check runs when the dispatcher executes the delegate. A handler
                    // attached after the call started but before dispatch is therefore still
                    // notified. With no handler attached, the result is dropped.
                    if ((this.SaveInstructionModeCompleted != null))
                        this.SaveInstructionModeCompleted(this, new SaveInstructionModeCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    // Clears the captured local only after the event args have been built from it,
                    // so handlers still receive the error.
                    if (exception != null) exception = null;
                });
            });
        }
        
        /// <remarks/>
        public void GetInstructionModeAsync(System.Threading.SendOrPostCallback callback, object userState) {
            // Same flow as the save above but with no input entity, so there is no single-argument
            // overload to forward from.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                // Defaults to null, so a failed fetch delivers a null ServiceResponse with the
                // exception. Handlers need to check the error before reading the response.
                BelmeRa.Model.ServiceResponse msg = default(BelmeRa.Model.ServiceResponse);
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        try { msg = server.GetInstructionMode(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetInstructionMode();
                } catch (System.Exception e) { exception = e; }
                // The result array has one slot holding msg. Cancelled is fixed to false because
                // these operations offer no way to cancel.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    if ((this.GetInstructionModeCompleted != null))
                        this.GetInstructionModeCompleted(this, new GetInstructionModeCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    if (exception != null) exception = null;
                });
            });
        }
        
        /// <remarks/>
        public void SaveFreezeReasonMasterAsync(object userState) {
            // Like the other single-argument save overloads, this forwards a null freeze reason
            // master and a null callback, keeping only userState.
            this.SaveFreezeReasonMasterAsync(null, null, userState);
        }
        
        /// <remarks/>
        public void SaveFreezeReasonMasterAsync(BelmeRa.Model.Masters.FreezeReasonMasterSC cFreezeReasonMaster, System.Threading.SendOrPostCallback callback, object userState) {
            // Save shape again: a string result, the route chosen by the login and database flags,
            // the exception captured, and the event raised on the UI thread.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                // Example: if GetMastersSrvClient throws, msg stays string.Empty and the event
                // carries that empty string with the thrown exception as its error.
                string msg = string.Empty;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        try { msg = server.SaveFreezeReasonMaster(cFreezeReasonMaster); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveFreezeReasonMaster(cFreezeReasonMaster);
                } catch (System.Exception e) { exception = e; }
                // Raised on the UI thread regardless of route, so a handler cannot tell from the
                // args alone whether the remote or in-process path ran.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    if ((this.SaveFreezeReasonMasterCompleted != null))
                        this.SaveFreezeReasonMasterCompleted(this, new SaveFreezeReasonMasterCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    if (exception != null) exception = null;
                });
            });
        }
        
        /// <remarks/>
        public void GetFreezeReasonMasterAsync(System.Threading.SendOrPostCallback callback, object userState) {
            // On the in-process route, freeze reasons are read from the same CategoryMasterBLL
            // class that serves instruction modes.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                // A null default, as in the other getters, is what handlers see on failure.
                BelmeRa.Model.ServiceResponse msg = default(BelmeRa.Model.ServiceResponse);

                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        try { msg = server.GetFreezeReasonMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetFreezeReasonMaster();
                } catch (System.Exception e) { exception = e; }
                // The error and response travel together, so a handler sees either a response with
                // a null error or a null response with an error.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    if ((this.GetFreezeReasonMasterCompleted != null))
                        this.GetFreezeReasonMasterCompleted(this, new GetFreezeReasonMasterCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    if (exception != null) exception = null;
                });
            });
        }
        
        /// <remarks/>
        public void GetFreezeSubOptionMasterAsync(System.Threading.SendOrPostCallback callback, object userState) {
            // Freeze sub-options take no filter, so the fetch depends only on the route flags and,
            // locally, on this.UserSC.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                BelmeRa.Model.ServiceResponse msg = default(BelmeRa.Model.ServiceResponse);
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        try { msg = server.GetFreezeSubOptionMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetFreezeSubOptionMaster();
                } catch (System.Exception e) { exception = e; }
                // Dispatched the same way as the other getters; handlers for different operations
                // run in the order their tasks finish, not the order the calls were made.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    if ((this.GetFreezeSubOptionMasterCompleted != null))
                        this.GetFreezeSubOptionMasterCompleted(this, new GetFreezeSubOptionMasterCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    if (exception != null) exception = null;
                });
            });
        }
        
        /// <remarks/>
        public void SaveFreezeSubOptionMasterAsync(object userState) {
            // Forwards a null sub-option entity; only userState survives into the completion
            // event.
            this.SaveFreezeSubOptionMasterAsync(null, null, userState);
        }
        
        /// <remarks/>
        public void SaveFreezeSubOptionMasterAsync(BelmeRa.Model.Masters.FreezeSubOptionMasterSC cFreezeSubOptionMaster, System.Threading.SendOrPostCallback callback, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                // An empty string here means the call did not complete; a result the service
                // itself returns empty looks the same unless the error is checked.
                string msg = string.Empty;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        try { msg = server.SaveFreezeSubOptionMaster(cFreezeSubOptionMaster); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveFreezeSubOptionMaster(cFreezeSubOptionMaster);
                } catch (System.Exception e) { exception = e; }
                // The exception captured on the pool thread is handed across to the UI thread
                // inside the event args rather than rethrown.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    if ((this.SaveFreezeSubOptionMasterCompleted != null))
                        this.SaveFreezeSubOptionMasterCompleted(this, new SaveFreezeSubOptionMasterCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    if (exception != null) exception = null;
                });
            });
        }
        
        /// <remarks/>
        public void GetGeographicalMasterAsync(System.Threading.SendOrPostCallback callback, object userState) {
            // Geographical masters are fetched like the other lookups, with one proxy per call on
            // the remote route.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                BelmeRa.Model.ServiceResponse msg = default(BelmeRa.Model.ServiceResponse);
                try {
                    // If the flags change between two calls, consecutive fetches can be served by
                    // different routes.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        try { msg = server.GetGeographicalMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetGeographicalMaster();
                } catch (System.Exception e) { exception = e; }
                // Handlers get a null ServiceResponse whenever the fetch failed.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    if ((this.GetGeographicalMasterCompleted != null))
                        this.GetGeographicalMasterCompleted(this, new GetGeographicalMasterCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    if (exception != null) exception = null;
                });
            });
        }
        
        /// <remarks/>
        public void SaveGeographicalMasterAsync(object userState) {
            // A null geographical master and null callback are passed on, so only userState
            // reaches the completion event.
            this.SaveGeographicalMasterAsync(null, null, userState);
        }
        
        /// <remarks/>
        public void SaveGeographicalMasterAsync(BelmeRa.Model.Masters.GeographicalMasterSC cGeographicalMaster, System.Threading.SendOrPostCallback callback, object userState) {
            // The entity is captured by the lambda and read on the pool thread, so changes the
            // caller makes before the task runs can be seen by the save.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                string msg = string.Empty;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        try { msg = server.SaveGeographicalMaster(cGeographicalMaster); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveGeographicalMaster(cGeographicalMaster);
                } catch (System.Exception e) { exception = e; }
                // Raised through the dispatcher so that save confirmations reach the UI thread
                // like the fetch results.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    if ((this.SaveGeographicalMasterCompleted != null))
                        this.SaveGeographicalMasterCompleted(this, new SaveGeographicalMasterCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    if (exception != null) exception = null;
                });
            });
        }
        
        /// <remarks/>
        public void GetStatementFrequencyMasterAsync(System.Threading.SendOrPostCallback callback, object userState) {
            // Statement frequencies follow the same getter pattern; nothing here caches the
            // response, so each call hits the chosen route again.
            System.Threading.Tasks.Task.Run(() => {
                System.Exception exception = default(System.Exception);
                BelmeRa.Model.ServiceResponse msg = default(BelmeRa.Model.ServiceResponse);
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase == true) {
                        MastersSrvClient server = ServiceFactory.GetMastersSrvClient();
                        try { msg = server.GetStatementFrequencyMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(server); }
                    } else
                        msg = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetStatementFrequencyMaster();
                } catch (System.Exception e) { exception = e; }
                // Final dispatch, the same as the others: the result in a one-slot array,
                // cancelled false, and userState passed through unchanged.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate () {
                    if ((this.GetStatementFrequencyMasterCompleted != null))
                        this.GetStatementFrequencyMasterCompleted(this, new GetStatementFrequencyMasterCompletedEventArgs(new object[] {
                                        msg}, exception, false, userState));
                    if (exception != null) exception = null;
                });
            });
        }
    }
}
