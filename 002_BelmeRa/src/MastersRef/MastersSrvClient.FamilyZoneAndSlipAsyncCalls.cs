namespace BelmeRa.MastersRef {
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        /// <summary>
        /// Loads family details for OrgId without blocking the caller. The result, or the exception
        /// that stopped it, comes back only through GetFamilyDetailsCompleted on the UI dispatcher;
        /// nothing is returned or thrown from here.
        /// </summary>
        public void GetFamilyDetailsAsync(
                    int OrgId, 
                    object userState = null) {
            // TaskScheduler.Default is passed explicitly because StartNew would otherwise use
            // TaskScheduler.Current, which may be a UI scheduler and would run this blocking work
            // on the UI thread.
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                BelmeRa.Model.ServiceResponse retValue = null;
                Exception exceptions = null;
                
                try
                {
                    // Routing rule shared by every method in this file: the local BLL is used only
                    // when the login is not a branch login and the database is not a cloud
                    // database. Both other cases go through the service.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            retValue = new BelmeRa.BLL.
                            Masters.FamilyMasterBLL(this.UserSC).GetFamilyDetails(OrgId);
                        }
                        else
                        {
                            // The proxy is handed to CloseProxy in finally, so it is released
                            // whether the call returns or throws.
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { retValue = client.GetFamilyDetails(OrgId); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                    }
                    else {
                    // Branch logins always use the service, whatever IsCloudDatabase says.
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    try { retValue = client.GetFamilyDetails(OrgId); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are caught rather than rethrown, and retValue stays null. A caller
                    // learns of them only through the Error of the completed event args, so a
                    // failure is lost if nothing is subscribed.
                    exceptions = ex;
                }

                // BeginInvoke queues the completion on the UI thread and returns at once. Handlers
                // therefore run on the dispatcher thread, after this background task has ended.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.GetFamilyDetailsCompleted != null)) {
                        // The result array holds retValue at index 0, where the event args type
                        // reads it. Cancelled is always false because these calls cannot be
                        // cancelled.
                        this.GetFamilyDetailsCompleted(this, new GetFamilyDetailsCompletedEventArgs(new object[] {
                            retValue}, exceptions, false, userState));
                    }
                    // The event args already hold the exception reference, so clearing the local
                    // here does not change what handlers saw.
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }



        /// <summary>
        /// Saves a family master record through the same local-or-service routing as
        /// GetFamilyDetailsAsync. The string result reaches SaveFamilyMasterDetailsCompleted and is
        /// null when the save throws.
        /// </summary>
        public void SaveFamilyMasterDetailsAsync(
                    BelmeRa.Model.Masters.FamilyMasterSC familyMasterSC, 
                    string ClientDate, 
                    object userState = null) {
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                string retValue = null;
                Exception exceptions = null;
                
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            retValue = new BelmeRa.BLL.
                            Masters.FamilyMasterBLL(this.UserSC).SaveFamilyDetails(familyMasterSC,ClientDate);
                        }
                        else
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { retValue = client.SaveFamilyMasterDetails(familyMasterSC, ClientDate); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                    }
                    else { 
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    try { retValue = client.SaveFamilyMasterDetails(familyMasterSC, ClientDate); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is passed to SaveFamilyMasterDetailsCompleted, not raised
                    // here.
                    exceptions = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.SaveFamilyMasterDetailsCompleted != null)) {
                        this.SaveFamilyMasterDetailsCompleted(this, new SaveFamilyMasterDetailsCompletedEventArgs(new object[] {
                            retValue}, exceptions, false, userState));
                    }
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Loads zone details for OrgId. The routing, error capture and UI-thread completion are
        /// the same as in GetFamilyDetailsAsync.
        /// </summary>
        public void GetZoneDetailsAsync(
            int OrgId, 
            object userState = null) {
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                BelmeRa.Model.ServiceResponse retValue = null;
                Exception exceptions = null;
                
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            retValue = new BelmeRa.BLL.
                            Masters.ZoneMasterBLL(this.UserSC).GetZoneDetails(OrgId);
                        }
                        else
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { retValue = client.GetZoneDetails(OrgId); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                    }
                    else {
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    try { retValue = client.GetZoneDetails(OrgId); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    exceptions = ex;
                }

                // The DispatcherOperation is not kept here, as in the other methods, because
                // completion is only signalled through the event.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.GetZoneDetailsCompleted != null)) {
                        this.GetZoneDetailsCompleted(this, new GetZoneDetailsCompletedEventArgs(new object[] {
                            retValue}, exceptions, false, userState));
                    }
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Saves a zone record. The string result, null on failure, is delivered through
        /// SaveZoneDetailsCompleted.
        /// </summary>
        public void SaveZoneDetailsAsync(
                    BelmeRa.Model.Masters.ZoneMasterSC zoneMasterSC, 
                    string ClientDate, 
                    object userState = null) {
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                string retValue = null;
                Exception exceptions = null;
                
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            retValue = new BelmeRa.BLL.
                            Masters.ZoneMasterBLL(this.UserSC).SaveZoneDetails(zoneMasterSC, ClientDate);
                        }
                        else
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { retValue = client.SaveZoneDetails(zoneMasterSC, ClientDate); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                    }
                    else { 
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    try { retValue = client.SaveZoneDetails(zoneMasterSC, ClientDate); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    exceptions = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.SaveZoneDetailsCompleted != null)) {
                        this.SaveZoneDetailsCompleted(this, new SaveZoneDetailsCompletedEventArgs(new object[] {
                            retValue}, exceptions, false, userState));
                    }
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Loads region details for OrgId. The routing and completion are the same as for families
        /// and zones.
        /// </summary>
        public void GetRegionDetailsAsync(
                    int OrgId, 
                    object userState = null) {
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                BelmeRa.Model.ServiceResponse retValue = null;
                Exception exceptions = null;
                
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            retValue = new BelmeRa.BLL.
                            Masters.RegionMasterBLL(this.UserSC).GetRegionDetails(OrgId);
                        }
                        else
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { retValue = client.GetRegionDetails(OrgId); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                    }
                    else { 
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    try { retValue = client.GetRegionDetails(OrgId); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    exceptions = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.GetRegionDetailsCompleted != null)) {
                        this.GetRegionDetailsCompleted(this, new GetRegionDetailsCompletedEventArgs(new object[] {
                            retValue}, exceptions, false, userState));
                    }
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Saves a region record. The string result, null on failure, is delivered through
        /// SaveRegionDetailsCompleted.
        /// </summary>
        public void SaveRegionDetailsAsync(
                    BelmeRa.Model.Masters.RegionMasterSC regionMasterSC, 
                    string ClientDate, 
                    object userState = null) {
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                string retValue = null;
                Exception exceptions = null;
                
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            retValue = new BelmeRa.BLL.
                            Masters.RegionMasterBLL(this.UserSC).SaveRegionDetails(regionMasterSC, ClientDate);
                        }
                        else
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { retValue = client.SaveRegionDetails(regionMasterSC, ClientDate); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                    }
                    else { 
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    try { retValue = client.SaveRegionDetails(regionMasterSC, ClientDate); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    exceptions = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.SaveRegionDetailsCompleted != null)) {
                        this.SaveRegionDetailsCompleted(this, new SaveRegionDetailsCompletedEventArgs(new object[] {
                            retValue}, exceptions, false, userState));
                    }
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Fetches stop-slip data and a second text value, csmrText. Both reach
        /// GetStopSlipCompleted in one result array.
        /// </summary>
        public void GetStopSlipAsync(
                    BelmeRa.Model.Masters.StopSlipParamSC stopSlipParamSC, 
                    object userState = null) {
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                BelmeRa.Model.ServiceResponse retValue = null;
                // csmrText starts as string.Empty, not null, because the local BLL takes it by ref
                // and needs an assigned value. It stays empty if the call fails before writing it.
                string csmrText = string.Empty;
                Exception exceptions = null;
                
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            // The local BLL reads and updates csmrText by ref, while the service
                            // proxy returns it as an out value. Both paths leave their text in the
                            // same variable.
                            retValue = new BelmeRa.BLL.
                            Masters.StopDestroySlipBLL(this.UserSC).GetStopSlip(stopSlipParamSC, ref csmrText);
                        }
                        else
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            // On the service contract the out parameter comes first, so the
                            // argument order differs from the BLL call.
                            try { retValue = client.GetStopSlip(out csmrText, stopSlipParamSC); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                    }
                    else { 
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    try { retValue = client.GetStopSlip(out csmrText, stopSlipParamSC); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    exceptions = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.GetStopSlipCompleted != null)) {
                        // The result array is ordered retValue at index 0 and csmrText at index 1,
                        // and the event args type reads it by those positions.
                        this.GetStopSlipCompleted(this, new GetStopSlipCompletedEventArgs(new object[] {
                            retValue,
                            csmrText}, exceptions, false, userState));
                    }
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Lists stopped slips for OrgId and the given window type. ApplicaitonType is passed
        /// through unchanged to both the BLL and the service.
        /// </summary>
        public void GetAllStoppedSlipAsync(
                    int OrgId, 
                    BelmeRa.Model.WindowType ApplicaitonType, 
                    object userState = null) {
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                BelmeRa.Model.ServiceResponse retValue = null;
                Exception exceptions = null;
                
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            retValue = new BelmeRa.BLL.
                            Masters.StopDestroySlipBLL(this.UserSC).GetAllStoppedSlip(OrgId, ApplicaitonType);
                        }
                        else
                        {
                            MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                            try { retValue = client.GetAllStoppedSlip(OrgId, ApplicaitonType); }
                            finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                        }
                    }
                    else { 
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    try { retValue = client.GetAllStoppedSlip(OrgId, ApplicaitonType); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    exceptions = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.GetAllStoppedSlipCompleted != null)) {
                        this.GetAllStoppedSlipCompleted(this, new GetAllStoppedSlipCompletedEventArgs(new object[] {
                            retValue}, exceptions, false, userState));
                    }
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Loads instructions for a slip filtered by OrgId, Branch_ID and window type. Completion
        /// is delivered through GetAllInstructionCompleted.
        /// </summary>
        public void GetAllInstructionAsync(
                    BelmeRa.Model.Masters.SlipInformation.SlipInfoSC slipInfoSC, 
                    int OrgId, 
                    int Branch_ID, 
                    BelmeRa.Model.WindowType ApplicaitonType, 
                    object userState = null) {
            new System.Threading.Tasks.TaskFactory().StartNew(() =>
            {
                BelmeRa.Model.ServiceResponse retValue = null;
                Exception exceptions = null;
                
                try
                {
                    // This single condition makes the same routing decision as the nested checks
                    // in the other methods: local BLL only when the login is not a branch login
                    // and the database is not cloud, otherwise the service.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        retValue = new BelmeRa.BLL.
                        Masters.StopDestroySlipBLL(this.UserSC).GetAllInstructions(slipInfoSC, OrgId, Branch_ID, ApplicaitonType);
                    }
                    else { 
                    MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                    // The service method is named GetAllInstruction while the BLL method is
                    // GetAllInstructions. Keep each name when editing either path.
                    try { retValue = client.GetAllInstruction(slipInfoSC, OrgId, Branch_ID, ApplicaitonType); }
                    finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    // As elsewhere, retValue stays null and the exception is handed to the
                    // completed event.
                    exceptions = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => { 
                    if ((this.GetAllInstructionCompleted != null)) {
                        this.GetAllInstructionCompleted(this, new GetAllInstructionCompletedEventArgs(new object[] {
                            retValue}, exceptions, false, userState));
                    }
                    exceptions = null; }));
            }, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.DenyChildAttach, System.Threading.Tasks.TaskScheduler.Default);
        }
    }
}
