/*
 * Each public method starts a background task that reads or saves master data (BO verify and
 * unverify, a CDSL signing request, holidays, remissiers or view details), and the caller gets the
 * result only through the matching Completed event. Inside the task, two ModuleHelper flags decide
 * the route: a business-logic class runs in this process, or a fresh service proxy from
 * ServiceFactory makes the call and is then closed. The return value or caught exception is handed
 * to the WPF dispatcher, so each Completed event is raised on the UI thread with the caller's
 * userState. All eight operations come as a pair: a short overload that passes a null userState,
 * and the full version, which first increments the session request counter.
 */
namespace BelmeRa.MastersRef {

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        /// <remarks/>
        public void GetBoVerifyUnverifyAsync(int branchId, string pfxPass, BelmeRa.Model.WindowType windowType) {
            // Passes a null userState, so handlers of GetBoVerifyUnverifyCompleted see null as the
            // user state for calls made through this overload.
            this.GetBoVerifyUnverifyAsync(branchId, pfxPass, windowType, null);
        }

        /// <remarks/>
        public void GetBoVerifyUnverifyAsync(int branchId, string pfxPass, BelmeRa.Model.WindowType windowType, object userState = null) {
            // The counter is incremented on the calling thread before the task is queued, so it
            // already counts the request while the work is still pending.
            Session.SessionManager.IncrementReqCount();
            // Task.Run moves the BLL or proxy call off the caller's thread, so this method returns
            // at once and the ServiceResponse reaches the caller only through
            // GetBoVerifyUnverifyCompleted.
            System.Threading.Tasks.Task.Run(new System.Action(delegate () {
                // If the call throws, retValue stays null and error holds the exception, so a
                // handler gets either a response or an error.
                BelmeRa.Model.ServiceResponse retValue = null;
                System.Exception error = null;

                try {
                    // The in-process BLL runs only when both flags are false; for example,
                    // IsBranchLogin=false with IsCloudDatabase=true still goes through the remote
                    // service.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // A new BLL instance is built for each call and given this client's
                        // UserSC.
                        retValue = new BelmeRa.BLL.Masters.BoVerifyUnverifyBLL(this.UserSC).GetBoVerifyUnverify(branchId, pfxPass, windowType);
                    } else {
                        // The remote call uses a separate proxy from ServiceFactory, not this
                        // instance, and the finally closes that proxy whether the call returns or
                        // throws.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retValue = client.GetBoVerifyUnverify(branchId, pfxPass, windowType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception exception) {
                    // Exceptions from either route are caught here instead of escaping the task,
                    // so they can be passed to the UI handler in the event args.
                    error = exception;
                }

                // BeginInvoke queues the event on the dispatcher of Application.Current, so
                // handlers run on the UI thread and may update controls; this needs a running WPF
                // Application object.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    // With no subscriber, the result and any error are dropped and nothing else
                    // reports them.
                    if ((this.GetBoVerifyUnverifyCompleted != null)) {
                        // The results array holds one item, the ServiceResponse; the cancelled
                        // flag is always false here.
                        this.GetBoVerifyUnverifyCompleted(this, new GetBoVerifyUnverifyCompletedEventArgs(new object[] {
                                    retValue}, error, false, userState));
                    }
                    error = null;
                }), new object[] {});
            }));
        }

        /// <remarks/>
        public void SaveBoVerifyUnverifyAsync(int branchId, BelmeRa.Model.WindowType windowType, string BoData) {
            // Passes a null userState, like the other short overloads.
            this.SaveBoVerifyUnverifyAsync(branchId, windowType, BoData, null);
        }

        /// <remarks/>
        public void SaveBoVerifyUnverifyAsync(int branchId, BelmeRa.Model.WindowType windowType, string BoData, object userState = null) {
            Session.SessionManager.IncrementReqCount();
            System.Threading.Tasks.Task.Run(new System.Action(delegate () {
                // The save returns a string instead of a ServiceResponse; it stays null if the
                // call fails.
                System.String retValue = null;
                System.Exception error = null;

                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // BoData is passed through unchanged, and the same BoVerifyUnverifyBLL
                        // handles both the read and the save.
                        retValue = new BelmeRa.BLL.Masters.BoVerifyUnverifyBLL(this.UserSC).SaveBoVerifyUnverify(branchId, windowType, BoData);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retValue = client.SaveBoVerifyUnverify(branchId, windowType, BoData); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception exception) {
                    error = exception;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.SaveBoVerifyUnverifyCompleted != null)) {
                        // The single result is the string returned by the save, or null when error
                        // is set.
                        this.SaveBoVerifyUnverifyCompleted(this, new SaveBoVerifyUnverifyCompletedEventArgs(new object[] {
                                    retValue}, error, false, userState));
                    }
                    error = null;
                }), new object[] {});
            }));
        }

        /// <remarks/>
        public void GetCDSLSignAsync(int branchId, string fileName, string path) {
            this.GetCDSLSignAsync(branchId, fileName, path, null);
        }

        /// <remarks/>
        public void GetCDSLSignAsync(int branchId, string fileName, string path, object userState = null) {
            // Same pattern as the other full overloads: the counter goes up first, then the work
            // runs on a background task.
            Session.SessionManager.IncrementReqCount();
            System.Threading.Tasks.Task.Run(new System.Action(delegate () {
                BelmeRa.Model.ServiceResponse retValue = null;
                System.Exception error = null;

                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The CDSL signing request also goes through BoVerifyUnverifyBLL, with
                        // fileName and path passed through unchanged.
                        retValue = new BelmeRa.BLL.Masters.BoVerifyUnverifyBLL(this.UserSC).GetCDSLSign(branchId, fileName, path);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retValue = client.GetCDSLSign(branchId, fileName, path); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception exception) {
                    error = exception;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetCDSLSignCompleted != null)) {
                        // Handlers read the ServiceResponse from the single result, or the
                        // exception when the BLL or proxy threw.
                        this.GetCDSLSignCompleted(this, new GetCDSLSignCompletedEventArgs(new object[] {
                                    retValue}, error, false, userState));
                    }
                    error = null;
                }), new object[] {});
            }));
        }

        /// <remarks/>
        public void GetHolidayDetailsAsync(int Year, string holidayName, string Dates) {
            this.GetHolidayDetailsAsync(Year, holidayName, Dates, null);
        }

        /// <remarks/>
        public void GetHolidayDetailsAsync(int Year, string holidayName, string Dates, object userState = null) {
            // The holiday lookup returns a response plus a message string, so its task keeps a
            // second output beside retValue.
            Session.SessionManager.IncrementReqCount();
            System.Threading.Tasks.Task.Run(new System.Action(delegate () {
                BelmeRa.Model.ServiceResponse retValue = null;
                // msgString starts empty; the local BLL fills it through ref and the proxy through
                // out, and if the call throws it keeps whatever value it last held.
                System.String msgString = string.Empty;
                System.Exception error = null;

                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Year, holidayName and Dates are passed unchanged; the BLL can also write
                        // a message into msgString.
                        retValue = new BelmeRa.BLL.Masters.HolidayMasterBLL(this.UserSC).GetHolidayDetails(Year, holidayName, Dates, ref msgString);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // In the proxy signature the out message comes first, before the three
                        // input parameters.
                        try { retValue = client.GetHolidayDetails(out msgString, Year, holidayName, Dates); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    error = exception;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetHolidayDetailsCompleted != null)) {
                        // Two results: index 0 is the ServiceResponse and index 1 is msgString, so
                        // handlers can read both from the event args.
                        this.GetHolidayDetailsCompleted(this, new GetHolidayDetailsCompletedEventArgs(new object[] {
                                    retValue,
                                    msgString}, error, false, userState));
                    }
                    error = null;
                }), new object[] {});
            }));
        }

        /// <remarks/>
        public void saveHolidayDetailsAsync(string actionMode, BelmeRa.Model.Masters.HolidayMasterSC holidayMasterSC) {
            this.saveHolidayDetailsAsync(actionMode, holidayMasterSC, null);
        }

        /// <remarks/>
        public void saveHolidayDetailsAsync(string actionMode, BelmeRa.Model.Masters.HolidayMasterSC holidayMasterSC, object userState = null) {
            // The lower-case method name must match the saveHolidayDetailsCompleted event and its
            // args type below.
            Session.SessionManager.IncrementReqCount();
            System.Threading.Tasks.Task.Run(new System.Action(delegate () {
                // This starts as string.Empty, unlike the null in SaveBoVerifyUnverifyAsync, so
                // after a failure handlers see an empty string rather than null.
                System.String retValue = string.Empty;
                System.Exception error = null;

                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The local BLL method is SaveHolidayDetails, while the proxy uses
                        // saveHolidayDetails; actionMode and holidayMasterSC reach both unchanged.
                        retValue = new BelmeRa.BLL.Masters.HolidayMasterBLL(this.UserSC).SaveHolidayDetails(actionMode, holidayMasterSC);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retValue = client.saveHolidayDetails(actionMode, holidayMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    error = exception;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.saveHolidayDetailsCompleted != null)) {
                        // The single result is the string returned by the save, or the empty
                        // initial value if an exception was caught.
                        this.saveHolidayDetailsCompleted(this, new saveHolidayDetailsCompletedEventArgs(new object[] {
                                    retValue}, error, false, userState));
                    }
                    error = null;
                }), new object[] {});
            }));
        }

        /// <remarks/>
        public void GetRemissiersAsync(int offSet, string filter) {
            this.GetRemissiersAsync(offSet, filter, null);
        }

        /// <remarks/>
        public void GetRemissiersAsync(int offSet, string filter, object userState = null) {
            // Remissier lookups follow the same background-then-dispatcher pattern as the other
            // calls.
            Session.SessionManager.IncrementReqCount();
            System.Threading.Tasks.Task.Run(new System.Action(delegate () {
                BelmeRa.Model.ServiceResponse retValue = null;
                System.Exception error = null;

                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // offSet and filter go unchanged to RemissierMasterBLL.GetRemissiers, or
                        // to the proxy on the remote route.
                        retValue = new BelmeRa.BLL.Masters.RemissierMasterBLL(this.UserSC).GetRemissiers(offSet, filter);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retValue = client.GetRemissiers(offSet, filter); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    error = exception;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetRemissiersCompleted != null)) {
                        // Handlers receive the ServiceResponse as the only result item.
                        this.GetRemissiersCompleted(this, new GetRemissiersCompletedEventArgs(new object[] {
                                    retValue}, error, false, userState));
                    }
                    error = null;
                }), new object[] {});
            }));
        }

        /// <remarks/>
        public void SaveRemissiersAsync(string actionMode, BelmeRa.Model.Masters.RemissierMasterSC remissierMasterSC) {
            this.SaveRemissiersAsync(actionMode, remissierMasterSC, null);
        }

        /// <remarks/>
        public void SaveRemissiersAsync(string actionMode, BelmeRa.Model.Masters.RemissierMasterSC remissierMasterSC, object userState = null) {
            // The remissier save mirrors saveHolidayDetailsAsync, including the empty-string
            // default for its result.
            Session.SessionManager.IncrementReqCount();
            System.Threading.Tasks.Task.Run(new System.Action(delegate () {
                System.String retValue = string.Empty;
                System.Exception error = null;

                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // actionMode and remissierMasterSC are passed unchanged; the returned
                        // string becomes the single event result.
                        retValue = new BelmeRa.BLL.Masters.RemissierMasterBLL(this.UserSC).SaveRemissiers(actionMode, remissierMasterSC);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retValue = client.SaveRemissiers(actionMode, remissierMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    error = exception;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.SaveRemissiersCompleted != null)) {
                        // After a failure, the result is string.Empty and error is set.
                        this.SaveRemissiersCompleted(this, new SaveRemissiersCompletedEventArgs(new object[] {
                                    retValue}, error, false, userState));
                    }
                    error = null;
                }), new object[] {});
            }));
        }

        /// <remarks/>
        public void GetViewDetailsAsync(BelmeRa.Model.ViewType viewType) {
            this.GetViewDetailsAsync(viewType, null);
        }

        /// <remarks/>
        public void GetViewDetailsAsync(BelmeRa.Model.ViewType viewType, object userState = null) {
            // View details take only a ViewType, so the background task has just one input to
            // capture.
            Session.SessionManager.IncrementReqCount();
            System.Threading.Tasks.Task.Run(new System.Action(delegate () {
                BelmeRa.Model.ServiceResponse retValue = null;
                System.Exception error = null;

                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // ViewBLL serves this request in-process when neither branch login nor
                        // cloud database is active.
                        retValue = new BelmeRa.BLL.Masters.ViewBLL(this.UserSC).GetViewDetails(viewType);
                    } else {
                        // This is the same MastersSrvClient type as in the other methods, written
                        // with its full namespace.
                        BelmeRa.MastersRef.MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { retValue = client.GetViewDetails(viewType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception exception) {
                    error = exception;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate () {
                    if ((this.GetViewDetailsCompleted != null)) {
                        // Handlers of GetViewDetailsCompleted receive the ServiceResponse, or the
                        // exception, on the UI thread.
                        this.GetViewDetailsCompleted(this, new GetViewDetailsCompletedEventArgs(new object[] {
                                    retValue}, error, false, userState));
                    }
                    error = null;
                }), new object[] {});
            }));
        }

    }
}
