namespace BelmeRa.MastersRef {
    using System;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {

        /// <summary>
        /// Runs the save on the calling thread and only then posts the completion to the
        /// application dispatcher. The method blocks until the local or remote call returns. The
        /// completed event always fires later as a separate dispatcher item, never before this
        /// method returns, and Cancelled is always passed as false.
        /// </summary>
        public void SavepledgeSubtypeMasterAsync(BelmeRa.Model.Masters.pledgeSubtypeMasterSC pledgeSubtypeMasterSC, object userState = null) {
            Exception state = null;
            string result = string.Empty;
            try {
                // Only a login that is neither branch nor cloud uses the local business layer.
                // Branch and cloud logins both go through a new service proxy, and those two
                // remote branches are identical.
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SavepledgeSubtypeMaster(pledgeSubtypeMasterSC);
                    }
                    else {
                        // A proxy is obtained for each call and closed in finally even when the
                        // call throws. If CloseProxy itself throws, that exception replaces any
                        // from the call and is captured by the catch below in the same way.
                        MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                        try { result = WCFclient.SavepledgeSubtypeMaster(pledgeSubtypeMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                    }
                }
                else {
                    MastersSrvClient WCFclient2 = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient2.SavepledgeSubtypeMaster(pledgeSubtypeMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient2); }
                }
            }
            catch (Exception ex) {
                // Failures from either path are stored rather than rethrown, so the caller never
                // sees them directly. They reach handlers as the args' Error, with result still at
                // its initial value, here an empty string.
                state = ex;
            }
            // Application.Current is read outside the try, so without a running WPF application
            // this throws straight to the caller instead of reporting through the event.
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                // Subscribers are read when the dispatcher item runs, not when the call was made.
                // If none are attached by then, the outcome, including any error, is dropped.
                if (this.SavepledgeSubtypeMasterCompleted != null) {
                    // The args are built from a one-element array whose slot 0 holds the result.
                    this.SavepledgeSubtypeMasterCompleted(this, new SavepledgeSubtypeMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                // Clears the captured local after the handlers have run. The args already hold
                // their own reference to the exception.
                state = null;
            }), new object[0]);
        }

        /// <summary>
        /// Same routing, error capture and dispatcher posting as the save above. Here the result is
        /// a ServiceResponse that stays null if the call throws.
        /// </summary>
        public void GetClientDocumentTypeMasterAsync(object userState = null) {
            Exception state = null;
            BelmeRa.Model.ServiceResponse result = null;
            try {
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetClientDocumentTypeMaster();
                    }
                    else {
                        MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                        try { result = WCFclient.GetClientDocumentTypeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                    }
                }
                else {
                    MastersSrvClient WCFclient2 = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient2.GetClientDocumentTypeMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient2); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.GetClientDocumentTypeMasterCompleted != null) {
                    this.GetClientDocumentTypeMasterCompleted(this, new GetClientDocumentTypeMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                state = null;
            }), new object[0]);
        }

        /// <summary>
        /// The result starts as null here, not as an empty string, so a failed save hands handlers
        /// null along with the exception.
        /// </summary>
        public void SaveClientDocumentTypeMasterAsync(BelmeRa.Model.Masters.ClientDocumentTypeMasterSC clientDocumentTypeMasterSC, object userState = null) {
            Exception state = null;
            string result = null;
            try {
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveClientDocumentTypeMaster(clientDocumentTypeMasterSC);
                    }
                    else {
                        MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                        try { result = WCFclient.SaveClientDocumentTypeMaster(clientDocumentTypeMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                    }
                }
                else {
                    MastersSrvClient WCFclient2 = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient2.SaveClientDocumentTypeMaster(clientDocumentTypeMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient2); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.SaveClientDocumentTypeMasterCompleted != null) {
                    this.SaveClientDocumentTypeMasterCompleted(this, new SaveClientDocumentTypeMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
            }), new object[0]);
        }

        /// <summary>
        /// Same pattern as the other fetches in this file. A failure leaves the response null and
        /// sets Error.
        /// </summary>
        public void GetDISCancelMasterAsync(object userState = null) {
            Exception state = null;
            BelmeRa.Model.ServiceResponse result = null;
            try {
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetDISCancelMaster();
                    }
                    else {
                        MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                        try { result = WCFclient.GetDISCancelMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                    }
                }
                else {
                    MastersSrvClient WCFclient2 = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient2.GetDISCancelMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient2); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.GetDISCancelMasterCompleted != null) {
                    this.GetDISCancelMasterCompleted(this, new GetDISCancelMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                state = null;
            }), new object[0]);
        }

        /// <summary>
        /// A failed save leaves an empty string, so handlers must check Error rather than the
        /// result to detect a failure.
        /// </summary>
        public void SaveDISCancelMasterAsync(BelmeRa.Model.Masters.DISCancelMasterSC disCancelMasterSC, object userState = null) {
            Exception state = null;
            string result = string.Empty;
            try {
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveDISCancelMaster(disCancelMasterSC);
                    }
                    else {
                        MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                        try { result = WCFclient.SaveDISCancelMaster(disCancelMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                    }
                }
                else {
                    MastersSrvClient WCFclient2 = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient2.SaveDISCancelMaster(disCancelMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient2); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.SaveDISCancelMasterCompleted != null) {
                    this.SaveDISCancelMasterCompleted(this, new SaveDISCancelMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                state = null;
            }), new object[0]);
        }

        /// <summary>
        /// The single combined test routes the same way as the nested checks: local only when both
        /// flags are false, remote otherwise.
        /// </summary>
        public void GetDispatchModeMasterAsync(object userState = null) {
            Exception state = null;
            BelmeRa.Model.ServiceResponse result = null;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetDispatchModeMaster();
                }
                else {
                    MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient.GetDispatchModeMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.GetDispatchModeMasterCompleted != null) {
                    this.GetDispatchModeMasterCompleted(this, new GetDispatchModeMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                state = null;
            }), new object[0]);
        }

        /// <summary>
        /// The nested checks lead to the same remote call for branch and cloud logins.
        /// </summary>
        public void SaveDispatchModeMasterAsync(BelmeRa.Model.Masters.DispatchModeMasterSC dispatchModeMasterSC, object userState = null) {
            Exception state = null;
            string result = string.Empty;
            try {
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveDispatchModeMaster(dispatchModeMasterSC);
                    }
                    else {
                        MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                        try { result = WCFclient.SaveDispatchModeMaster(dispatchModeMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                    }
                }
                else {
                    MastersSrvClient WCFclient2 = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient2.SaveDispatchModeMaster(dispatchModeMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient2); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.SaveDispatchModeMasterCompleted != null) {
                    this.SaveDispatchModeMasterCompleted(this, new SaveDispatchModeMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                state = null;
            }), new object[0]);
        }

        /// <summary>
        /// A failure leaves the response null and is reported only through Error.
        /// </summary>
        public void GetDISStatusMasterAsync(object userState = null) {
            Exception state = null;
            BelmeRa.Model.ServiceResponse result = null;
            try {
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetDISStatusMaster();
                    }
                    else {
                        MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                        try { result = WCFclient.GetDISStatusMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                    }
                }
                else {
                    MastersSrvClient WCFclient2 = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient2.GetDISStatusMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient2); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.GetDISStatusMasterCompleted != null) {
                    this.GetDISStatusMasterCompleted(this, new GetDISStatusMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                state = null;
            }), new object[0]);
        }

        /// <summary>
        /// The combined condition is equivalent to the nested form used elsewhere. A failed save
        /// hands handlers an empty string with the exception.
        /// </summary>
        public void SaveDISStatusMasterAsync(BelmeRa.Model.Masters.DISStatusMasterSC disStatusMasterSC, object userState = null) {
            Exception state = null;
            string result = string.Empty;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveDISStatusMaster(disStatusMasterSC);
                }
                else {
                    MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient.SaveDISStatusMaster(disStatusMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.SaveDISStatusMasterCompleted != null) {
                    this.SaveDISStatusMasterCompleted(this, new SaveDISStatusMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                state = null;
            }), new object[0]);
        }

        /// <summary>
        /// Blocks the calling thread for the length of the fetch, then posts the completion with
        /// Cancelled always false.
        /// </summary>
        public void GetFreezeActivationTypeMasterAsync(object userState = null) {
            Exception state = null;
            BelmeRa.Model.ServiceResponse result = null;
            try {
                if (!ModuleHelper.IsBranchLogin) {
                    if (!ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetFreezeActivationTypeMaster();
                    }
                    else {
                        MastersSrvClient WCFclient = ServiceFactory.GetMastersSrvClient();
                        try { result = WCFclient.GetFreezeActivationTypeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient); }
                    }
                }
                else {
                    MastersSrvClient WCFclient2 = ServiceFactory.GetMastersSrvClient();
                    try { result = WCFclient2.GetFreezeActivationTypeMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(WCFclient2); }
                }
            }
            catch (Exception ex) {
                state = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                if (this.GetFreezeActivationTypeMasterCompleted != null) {
                    this.GetFreezeActivationTypeMasterCompleted(this, new GetFreezeActivationTypeMasterCompletedEventArgs(new object[]
                    {
                        result
                    }, state, false, userState));
                }
                state = null;
            }), new object[0]);
        }
    }
}
