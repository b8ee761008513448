/*
 * Each public method starts a background task that reads or saves one kind of masters data
 * (language lookup, annual lookup, billing frequency, case mode, preferred DP), then returns at
 * once. When the session is a branch login on a non-cloud database, the task calls
 * CategoryMasterBLL in process with the current UserSC. Otherwise it goes through a fresh
 * MastersSrvClient proxy from ServiceFactory, which is closed after the call. The Get methods
 * produce a ServiceResponse and the Save methods produce a string. That result and any caught
 * exception are posted to the application's dispatcher, where the matching completion event or
 * handler is raised with the caller's userState, so callers must subscribe before calling.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.BLL.Masters;
namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : ClientBase<MastersSrv>, MastersSrv
    {

        /// <summary>
        /// Saves a language lookup; value is handed unchanged to whichever path the session
        /// selects, and the string result arrives only through SaveLanguageLookupCompleted.
        /// </summary>
        public void SaveLanguageLookupAsync(LanguageLookupSC value, object userState = null)
        {
            // StartNew runs the body on a thread-pool thread and the Task is not returned, so the
            // caller cannot await it and learns the outcome only from the event.
            Task.Factory.StartNew(() =>
            {

                // Result stays null when either path throws, so handlers should check the error
                // argument before reading the result.
                string Result = null;
                Exception error = null;

                try
                {

                    // Both flags must hold to stay local; a branch login on a cloud database, or
                    // any non-branch login, takes the service route instead.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // A new CategoryMasterBLL is built for every call from the current UserSC,
                        // so a user change between calls is picked up.
                        Result = new CategoryMasterBLL(UserSC).SaveLanguageLookup(value);
                    }
                    else
                    {
                        // Each call gets its own proxy so the finally below closes exactly this
                        // one; CloseProxy still runs when the service call throws, and that
                        // exception then reaches the outer catch.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { Result = client.SaveLanguageLookup(value); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }

                }
                catch (Exception ex)
                {
                    // Exceptions from either path, including proxy creation, are captured instead
                    // of thrown, so they surface only as the error passed in the event arguments.
                    error = ex;
                }

                // BeginInvoke queues the notification onto the UI thread without waiting, so
                // handlers may touch UI elements and the worker thread ends right after queuing.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // With no subscriber the result and any error are discarded silently; the
                    // result is passed as the single element of an object array.
                    if (SaveLanguageLookupCompleted != null)
                        SaveLanguageLookupCompleted(this, new SaveLanguageLookupCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }

        /// <summary>
        /// Reads the annual lookup with no input; the ServiceResponse from either path arrives via
        /// GetAnnualLookupCompleted.
        /// </summary>
        public void GetAnnualLookupAsync(object userState = null)
        {

            Task.Factory.StartNew(() =>
            {

                ServiceResponse Result = null;
                Exception error = null;

                try
                {
                    // Same routing rule as every method here: local business layer only for a
                    // branch login on a non-cloud database.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(UserSC).GetAnnualLookup();
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The proxy is closed in finally whether or not GetAnnualLookup succeeds.
                        try { Result = client.GetAnnualLookup(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetAnnualLookupCompleted != null)
                        GetAnnualLookupCompleted(this, new GetAnnualLookupCompletedEventArgs(new object[] { Result }, error, false, userState));
                    // This runs after the handler returns, and the event arguments already hold
                    // the exception, so handlers still receive it.
                    error = null;
                }));

            });
        }

        /// <summary>
        /// Saves an annual lookup record; the string outcome is delivered through
        /// SaveAnnualLookupCompleted on the UI thread.
        /// </summary>
        public void SaveAnnualLookupAsync(AnnualLookupSC value, object userState = null)
        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(UserSC).SaveAnnualLookup(value);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Proxy created per call and closed in finally even on failure.
                        try { Result = client.SaveAnnualLookup(value); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }

                }
                catch (Exception ex)
                {
                    // A failure on either path ends up here and is reported only through the
                    // event.
                    error = ex;
                }

                // Notification is queued to the dispatcher, keeping the handler on the UI thread.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SaveAnnualLookupCompleted != null)
                        SaveAnnualLookupCompleted(this, new SaveAnnualLookupCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }

        /// <summary>
        /// Reads billing frequency masters; mirrors GetAnnualLookupAsync, with the result delivered
        /// by GetBillingFrequencyMasterCompleted.
        /// </summary>
        public void GetBillingFrequencyMasterAsync(object userState = null)
        {

            Task.Factory.StartNew(() =>
            {

                ServiceResponse Result = null;
                Exception error = null;

                try
                {

                    // Branch login without a cloud database calls CategoryMasterBLL directly;
                    // every other case uses the service.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(UserSC).GetBillingFrequencyMaster();
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Service path: new proxy, one call, closed in finally.
                        try { Result = client.GetBillingFrequencyMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Only subscribers present when the queued action runs on the UI thread are
                    // notified.
                    if (GetBillingFrequencyMasterCompleted != null)
                        GetBillingFrequencyMasterCompleted(this, new GetBillingFrequencyMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                    // Clears the captured local only after the handler has already been given the
                    // exception.
                    error = null;
                }));

            });
        }

        /// <summary>
        /// Saves a billing frequency record and reports the string result via
        /// SaveBillingFrequencyMasterCompleted.
        /// </summary>
        public void SaveBillingFrequencyMasterAsync(BillingFrequencyMasterSC value, object userState = null)
        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(UserSC).SaveBillingFrequencyMaster(value);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // CloseProxy runs even if SaveBillingFrequencyMaster throws; the exception
                        // then falls to the catch below.
                        try { Result = client.SaveBillingFrequencyMaster(value); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // A null Result here together with a non-null error means the save failed on
                    // one of the two paths.
                    if (SaveBillingFrequencyMasterCompleted != null)
                        SaveBillingFrequencyMasterCompleted(this, new SaveBillingFrequencyMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }

        /// <summary>
        /// Reads case mode masters, routed and reported in the same way as the other Get methods.
        /// </summary>
        public void GetCaseModeMasterAsync(object userState = null)
        {

            Task.Factory.StartNew(() =>
            {

                ServiceResponse Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(UserSC).GetCaseModeMaster();
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // One proxy per request, closed in finally.
                        try { Result = client.GetCaseModeMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Raised on the UI thread; the userState passed in is echoed back so callers
                    // can tell concurrent requests apart.
                    if (GetCaseModeMasterCompleted != null)
                        GetCaseModeMasterCompleted(this, new GetCaseModeMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                    error = null;
                }));

            });
        }

        /// <summary>
        /// Saves a case mode record; the result reaches SaveCaseModeMasterCompleted.
        /// </summary>
        public void SaveCaseModeMasterAsync(CaseModeMasterSC value, object userState = null)

        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    // Local business call only for a branch login against a non-cloud database.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(UserSC).SaveCaseModeMaster(value);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { Result = client.SaveCaseModeMaster(value); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SaveCaseModeMasterCompleted != null)
                        SaveCaseModeMasterCompleted(this, new SaveCaseModeMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }

        /// <summary>
        /// Reads preferred DP masters; unlike the methods above, it notifies through the
        /// getPreferedDPMasterCompletedHandler member rather than a Completed-named event.
        /// </summary>
        public void GetPreferedDPMasterAsync(object userState = null)
        {

            Task.Factory.StartNew(() =>
            {

                ServiceResponse Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // In-process path uses CategoryMasterBLL with the current UserSC.
                        Result = new CategoryMasterBLL(UserSC).GetPreferedDPMaster();
                    }
                    else
                    {

                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Service path closes its proxy in finally regardless of outcome.
                        try { Result = client.GetPreferedDPMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }



                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Handler is checked for null on the UI thread at the moment the queued action
                    // runs, not when the request started.
                    if (getPreferedDPMasterCompletedHandler != null)
                        getPreferedDPMasterCompletedHandler(this, new GetPreferedDPMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                    error = null;
                }));

            });
        }

        /// <summary>
        /// Saves a preferred DP record; completion goes to the savePreferedDPMasterCompletedHandler
        /// member.
        /// </summary>
        public void SavePreferedDPMasterAsync(PreferedDPMasterSC value, object userState = null)

        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(UserSC).SavePreferedDPMaster(value);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The proxy is released even when SavePreferedDPMaster throws.
                        try { Result = client.SavePreferedDPMaster(value); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }

                    }


                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // With no handler assigned, the save outcome and any error are dropped.
                    if (savePreferedDPMasterCompletedHandler != null)
                        savePreferedDPMasterCompletedHandler(this, new SavePreferedDPMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }
    }
}
