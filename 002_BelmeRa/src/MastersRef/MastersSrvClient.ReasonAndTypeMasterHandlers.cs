#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    /// <remarks/>
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {

        /// <summary>
        /// Runs on the UI thread, posted by the matching begin method. With no subscriber, the
        /// result and any error are dropped. Cancelled is always passed as false, because nothing
        /// here cancels a call.
        /// </summary>
        private void onSaveBOClosureTypeMasterCompleted(BelmeRa.Model.ServiceResponse result, System.Exception error, object asyncState) {
            if ((this.saveBOClosureTypeMasterCompletedHandler != null)) {
                this.saveBOClosureTypeMasterCompletedHandler(this, new SaveBOClosureTypeMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }
        
        /// <summary>
        /// Worker body for the asynchronous get. It runs the call off the UI thread and posts
        /// exactly one completion back, whether the call succeeded or threw.
        /// </summary>
        private void onBeginGetBOClosureReasonMaster(object asyncState) {
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = default;
            try {
                // Only a direct login on a non-cloud database calls the business layer in-process.
                // Branch logins and cloud databases go through a freshly obtained service proxy
                // instead.
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetBOClosureReasonMaster();
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    // The proxy is closed in finally, so a failed call does not leave it open. The
                    // exception still reaches the catch below.
                    try { result = serviceProxy.GetBOClosureReasonMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                // Any failure, local or remote, is captured instead of rethrown so it reaches
                // subscribers in the event args. The result then keeps its default of null.
                error = ex;
            }
            // BeginInvoke queues the completion on the UI thread without waiting, so handlers may
            // touch UI objects. This line is outside the try: if Application.Current is null it
            // throws here, and no completion is raised.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onGetBOClosureReasonMasterCompleted(result, error, asyncState)));
        }

        private void onGetBOClosureReasonMasterCompleted(BelmeRa.Model.ServiceResponse result, System.Exception error, object asyncState) {
            // Invoking the delegate with no subscriber would throw NullReferenceException, so the
            // check is required.
            if ((this.getBOClosureReasonMasterCompletedHandler != null)) {
                this.getBOClosureReasonMasterCompletedHandler(this, new GetBOClosureReasonMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }

        /// <summary>
        /// Uses the same local-or-remote routing as the get above, but the save returns a string
        /// instead of a ServiceResponse.
        /// </summary>
        private void onBeginSaveBOClosureReasonMaster(BelmeRa.Model.Masters.BOClosureReasonMasterSC bOClosureReasonMasterSC, object asyncState) {
            System.Exception error = null;
            // Stays null if the save throws, so handlers must read the error before the result.
            string result = default;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SaveBOClosureReasonMaster(bOClosureReasonMasterSC);
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    try { result = serviceProxy.SaveBOClosureReasonMaster(bOClosureReasonMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                error = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onSaveBOClosureReasonMasterCompleted(result, error, asyncState)));
        }
        private void onSaveBOClosureReasonMasterCompleted(string result, System.Exception error, object asyncState) {
            if ((this.saveBOClosureReasonMasterCompletedHandler != null)) {
                this.saveBOClosureReasonMasterCompletedHandler(this, new SaveBOClosureReasonMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }
        
        /// <summary>
        /// Same flow as the BOClosure reason get; only the business-layer method and the proxy
        /// method differ.
        /// </summary>
        private void onBeginGetChangeNameReasonMaster(object asyncState) {
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = default;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetChangeNameReasonMaster();
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    try { result = serviceProxy.GetChangeNameReasonMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                error = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onGetChangeNameReasonMasterCompleted(result, error, asyncState)));
        }

        private void onGetChangeNameReasonMasterCompleted(BelmeRa.Model.ServiceResponse result, System.Exception error, object asyncState) {
            if ((this.getChangeNameReasonMasterCompletedHandler != null)) {
                this.getChangeNameReasonMasterCompletedHandler(this, new GetChangeNameReasonMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }

        /// <summary>
        /// Same flow as the BOClosure reason save. The result stays null when an exception is
        /// captured.
        /// </summary>
        private void onBeginSaveChangeNameReasonMaster(BelmeRa.Model.Masters.ChangeNameReasonMasterSC changeNameReasonMasterSC, object asyncState) {
            System.Exception error = null;
            string result = default;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SaveChangeNameReasonMaster(changeNameReasonMasterSC);
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    try { result = serviceProxy.SaveChangeNameReasonMaster(changeNameReasonMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                error = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onSaveChangeNameReasonMasterCompleted(result, error, asyncState)));
        }
        private void onSaveChangeNameReasonMasterCompleted(string result, System.Exception error, object asyncState) {
            if ((this.saveChangeNameReasonMasterCompletedHandler != null)) {
                this.saveChangeNameReasonMasterCompletedHandler(this, new SaveChangeNameReasonMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }

        /// <summary>
        /// Same flow as the other gets; only the business-layer method and the proxy method differ.
        /// </summary>
        private void onBeginGetDocumentTypeMaster(object asyncState) {
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = default;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetDocumentTypeMaster();
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    try { result = serviceProxy.GetDocumentTypeMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                error = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onGetDocumentTypeMasterCompleted(result, error, asyncState)));
        }

        private void onGetDocumentTypeMasterCompleted(BelmeRa.Model.ServiceResponse result, System.Exception error, object asyncState) {
            if ((this.getDocumentTypeMasterCompletedHandler != null)) {
                this.getDocumentTypeMasterCompletedHandler(this, new GetDocumentTypeMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }

        private void onBeginSaveDocumentTypeMaster(BelmeRa.Model.Masters.DocumentTypeMasterSC documentTypeMasterSC, object asyncState) {
            System.Exception error = null;
            string result = default;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SaveDocumentTypeMaster(documentTypeMasterSC);
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    try { result = serviceProxy.SaveDocumentTypeMaster(documentTypeMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                error = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onSaveDocumentTypeMasterCompleted(result, error, asyncState)));
        }
        private void onSaveDocumentTypeMasterCompleted(string result, System.Exception error, object asyncState) {
            // Checks the public event itself rather than a private handler field. Nothing is
            // raised when no handler is attached.
            if ((this.SaveDocumentTypeMasterCompleted != null)) {
                this.SaveDocumentTypeMasterCompleted(this, new SaveDocumentTypeMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }

        /// <summary>
        /// Same flow as the other gets; only the business-layer method and the proxy method differ.
        /// </summary>
        private void onBeginGetpledgetypeMaster(object asyncState) {
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = default;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetpledgetypeMaster();
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    try { result = serviceProxy.GetpledgetypeMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                error = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onGetpledgetypeMasterCompleted(result, error, asyncState)));
        }

        private void onGetpledgetypeMasterCompleted(BelmeRa.Model.ServiceResponse result, System.Exception error, object asyncState) {
            // Checks the public event directly. The result is discarded when nobody has
            // subscribed.
            if ((this.GetpledgetypeMasterCompleted != null)) {
                this.GetpledgetypeMasterCompleted(this, new GetpledgetypeMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }

        private void onBeginSavepledgetypeMaster(BelmeRa.Model.Masters.pledgetypeMasterSC pledgetypeMasterSC, object asyncState) {
            System.Exception error = null;
            // Starts as string.Empty rather than null, so a failed save hands subscribers an empty
            // string alongside the error.
            string result = string.Empty;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).SavepledgetypeMaster(pledgetypeMasterSC);
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    try { result = serviceProxy.SavepledgetypeMaster(pledgetypeMasterSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                error = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onSavepledgetypeMasterCompleted(result, error, asyncState)));
        }
        private void onSavepledgetypeMasterCompleted(string result, System.Exception error, object asyncState) {
            // Checks the public event directly. A save error is lost when no handler is attached.
            if ((this.SavepledgetypeMasterCompleted != null)) {
                this.SavepledgetypeMasterCompleted(this, new SavepledgetypeMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }
        
        /// <summary>
        /// Same flow as the other gets; only the business-layer method and the proxy method differ.
        /// </summary>
        private void onBeginGetpledgeSubtypeMaster(object asyncState) {
            System.Exception error = null;
            BelmeRa.Model.ServiceResponse result = default;
            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    result = new BelmeRa.BLL.Masters.CategoryMasterBLL(this.UserSC).GetpledgeSubtypeMaster();
                } else {
                    BelmeRa.MastersRef.MastersSrvClient serviceProxy = BelmeRa.ServiceFactory.GetMastersSrvClient();
                    try { result = serviceProxy.GetpledgeSubtypeMaster(); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(serviceProxy); }
                }
            }
            catch (System.Exception ex) {
                error = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => this.onGetpledgeSubtypeMasterCompleted(result, error, asyncState)));
        }

        private void onGetpledgeSubtypeMasterCompleted(BelmeRa.Model.ServiceResponse result, System.Exception error, object asyncState) {
            // Checks the public event directly. The result is discarded when nobody has
            // subscribed.
            if ((this.GetpledgeSubtypeMasterCompleted != null)) {
                this.GetpledgeSubtypeMasterCompleted(this, new GetpledgeSubtypeMasterCompletedEventArgs(new object[] {
                                        result}, error, false, asyncState));
            }
        }
    }
}

#pragma warning restore 1591
