/*
 * Runs master-data reads and saves for products, statuses, sub-statuses, education, nationality
 * and language off the UI thread, then reports each outcome through a matching Completed event.
 * Each method starts a thread-pool task that calls CategoryMasterBLL in-process when neither
 * ModuleHelper.IsBranchLogin nor ModuleHelper.IsCloudDatabase is set, and otherwise calls the same
 * operation on a fresh service proxy from ServiceFactory. The result or the caught exception is
 * then posted to the WPF dispatcher, which raises the event with a one-element result array, the
 * error, a cancelled flag of false and the caller's userState. The methods return before any work
 * finishes, so callers must subscribe to the Completed event first to receive anything.
 */
namespace BelmeRa.MastersRef {
    using System;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <remarks/>
        public void SaveProductMasterDetailsAsync(BelmeRa.Model.Masters.ProductMasterSC _ProductMasterSC, object userState = null) {
            // Task.Run keeps the calling thread, usually the UI thread, free; this method returns
            // before the save starts or finishes.
            System.Threading.Tasks.Task.Run(() => {
                // The result stays null if the call throws, so subscribers then get a null result
                // together with a non-null error.
                string result = null;
                System.Exception error = null;
                try {
                    // The local path is taken only when both flags are false; for example,
                    // IsBranchLogin true with IsCloudDatabase false sends the call to the remote
                    // service.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // A new CategoryMasterBLL is built for each call from this client's
                        // UserSC, so no business-layer instance is shared between calls.
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveProductMasterDetails(_ProductMasterSC);
                    }
                    else {
                        // The remote call uses a separate proxy from ServiceFactory rather than
                        // this instance; the finally block hands it to CloseProxy whether the call
                        // returns or throws.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveProductMasterDetails(_ProductMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    // The exception is captured instead of rethrown, because an exception thrown
                    // inside the task would never reach the caller; the event args carry it
                    // instead.
                    error = ex;
                }
                // BeginInvoke queues the event onto the application's UI dispatcher without
                // waiting, so handlers can update controls directly.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // The string result is wrapped in a one-element array for the event args; with
                    // no subscribers, the result and error are dropped.
                    this.SaveProductMasterDetailsCompleted?.Invoke(this, new SaveProductMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }
        
        /// <remarks/>
        public void GetStatusMasterDetailsAsync(object userState = null) {
            // Follows the same background, route and dispatch sequence as the save above, but
            // takes no input and yields a ServiceResponse.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Status details are read through CategoryMasterBLL even though this is a
                        // status lookup; the routing flags alone decide between this call and the
                        // service.
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetStatusMasterDetails();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // If CloseProxy runs after a failed call, the original exception still
                        // propagates to the outer catch below.
                        try { result = client.GetStatusMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // When nothing is subscribed, no event is raised and the fetched response is
                    // discarded.
                    if (this.GetStatusMasterDetailsCompleted != null) {
                        this.GetStatusMasterDetailsCompleted.Invoke(this, new GetStatusMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    // Resetting the captured local after the handler ran does not alter the event
                    // args, which already hold their own reference to the exception.
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveStatusMasterDetailsAsync(BelmeRa.Model.Masters.StatusMasterSC _spFilter, object userState = null) {
            // The status filter object is passed unchanged to whichever path the flags select.
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The string returned by the business layer becomes the event result as
                        // is; this code does not interpret it.
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveStatusMasterDetails(_spFilter);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The remote call receives the same _spFilter instance that the local
                        // branch would have used.
                        try { result = client.SaveStatusMasterDetails(_spFilter); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // The completion event is raised on the UI thread even when the save failed;
                    // handlers need to check the error before reading the result.
                    this.SaveStatusMasterDetailsCompleted?.Invoke(this, new SaveStatusMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }
        
        /// <remarks/>
        public void GetSubStatusMasterDetailsAsync(object userState = null) {
            // Reads sub-status details using the same pattern as GetStatusMasterDetailsAsync.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Like the other reads here, this takes no filter argument, so the full
                        // set comes from the business layer or the service.
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetSubStatusMasterDetails();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetSubStatusMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    // Any failure, whether from the business layer, proxy creation or the remote
                    // call, ends up here.
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Only a subscribed handler receives the ServiceResponse; this method keeps no
                    // copy of it.
                    if (this.GetSubStatusMasterDetailsCompleted != null) {
                        this.GetSubStatusMasterDetailsCompleted.Invoke(this, new GetSubStatusMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveSubStatusMasterDetailsAsync(BelmeRa.Model.Masters.SubStatusMasterSC _SubStatusMasterSC, object userState = null) {
            // Saves a sub-status record; the result is a string, as with the other saves.
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The SubStatusMasterSC argument goes unchanged to the local business
                        // layer when both routing flags are false.
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveSubStatusMasterDetails(_SubStatusMasterSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveSubStatusMasterDetails(_SubStatusMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // The userState given by the caller is returned in the args, so one handler
                    // can tell concurrent saves apart.
                    this.SaveSubStatusMasterDetailsCompleted?.Invoke(this, new SaveSubStatusMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }
        
        /// <remarks/>
        public void GetEducationMasterDetailsAsync(object userState = null) {
            // Education reads repeat the same routing and dispatch sequence.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The business-layer instance is created inside the task, so its work also
                        // runs on the thread-pool thread.
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetEducationMasterDetails();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetEducationMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // Marshalling happens after the try/catch, so the event is raised on both success
                // and failure.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetEducationMasterDetailsCompleted != null) {
                        this.GetEducationMasterDetailsCompleted.Invoke(this, new GetEducationMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveEducationMasterDetailsAsync(BelmeRa.Model.Masters.EducationMasterSC _EducationMasterSC, object userState = null) {
            // Saves education details; a null argument is passed on as is, and any exception it
            // causes becomes the event's error.
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveEducationMasterDetails(_EducationMasterSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The proxy is closed before control leaves this block, before the
                        // dispatcher call is queued.
                        try { result = client.SaveEducationMasterDetails(_EducationMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    this.SaveEducationMasterDetailsCompleted?.Invoke(this, new SaveEducationMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }
        
        /// <remarks/>
        public void GetNationalityMasterDetailsAsync(object userState = null) {
            // Nationality reads follow the same background-then-dispatch order as the other Get
            // methods.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The local result is a ServiceResponse, the same type the remote call
                        // returns, so both paths fill the same variable.
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetNationalityMasterDetails();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetNationalityMasterDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (this.GetNationalityMasterDetailsCompleted != null) {
                        this.GetNationalityMasterDetailsCompleted.Invoke(this, new GetNationalityMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveNationalityMasterDetailsAsync(BelmeRa.Model.Masters.NationalityMasterSC _NationalityMasterSC, object userState = null) {
            // Saves nationality details and reports a string result through
            // SaveNationalityMasterDetailsCompleted.
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).SaveNationalityMasterDetails(_NationalityMasterSC);
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Proxy creation sits outside the inner try, so a failure there skips
                        // CloseProxy and goes straight to the outer catch.
                        try { result = client.SaveNationalityMasterDetails(_NationalityMasterSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    this.SaveNationalityMasterDetailsCompleted?.Invoke(this, new SaveNationalityMasterDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }
        
        /// <remarks/>
        public void GetLanguageLookupAsync(object userState = null) {
            // Language lookup values are fetched with the same pattern and delivered through
            // GetLanguageLookupCompleted.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.CategoryMasterBLL(this.UserSC).GetLanguageLookup();
                    }
                    else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The remote branch runs whenever the client is a branch login or uses the
                        // cloud database.
                        try { result = client.GetLanguageLookup(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Subscribers should attach before calling, because the event is raised at
                    // most once for each invocation.
                    if (this.GetLanguageLookupCompleted != null) {
                        this.GetLanguageLookupCompleted.Invoke(this, new GetLanguageLookupCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
    }
}
