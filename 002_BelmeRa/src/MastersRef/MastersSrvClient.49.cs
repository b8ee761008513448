using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.DAL.Masters;
using BelmeRa.BLL.Masters;
using BelmeRa.DAL.Pool;
namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : ClientBase<MastersSrv>, MastersSrv
    {
        /// <summary>
        /// Returns at once, and the result arrives later through GetLanguageLookupCompleted on the
        /// interface thread. Each call runs on its own task, so concurrent calls can complete in
        /// any order, and callers match results to requests by userState.
        /// </summary>
        public void GetLanguageLookupAsync(object userState)
        {

            Task.Factory.StartNew(() =>
            {

                // Result stays null when either source throws, so handlers must check the error
                // before reading the result.
                ServiceResponse Result = null;
                Exception error = null;

                // Exceptions from the local database or the service are caught here and passed to
                // the completed event as its error rather than thrown to the caller.
                try
                {
                    // Language lookup is routed differently from the other lists. Here a
                    // non-branch login reads the local database, while the other methods send
                    // non-branch logins to the service. Within a branch login, a cloud database
                    // always goes through _Prx. Otherwise an open online connection reads the
                    // local database, and without one the call also goes through _Prx.
                    if (ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            Result = _Prx.GetLanguageLookup();
                        }
                        else if (ModuleHelper.IsOnlineConnectionOpen)
                        {

                            Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).GetLanguageLookup();

                        }
                        else
                        {

                            Result = _Prx.GetLanguageLookup();
                        }
                    }
                    else
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).GetLanguageLookup();
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                // Invoke blocks this worker task until the handler has finished on the interface
                // thread. The other methods use BeginInvoke, which queues the handler and returns.
                // Application.Current must exist when this line runs.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // The subscriber check runs on the interface thread at dispatch time. A
                    // handler attached after the call started still receives the result, and with
                    // no handler attached the result is dropped.
                    if (GetLanguageLookupCompleted != null)
                        GetLanguageLookupCompleted(this, new GetLanguageLookupCompletedEventArgs(new object[] { Result }, error, false, userState));
                    error = null;
                });

            });
        }

        /// <summary>
        /// Saves report a string instead of a ServiceResponse, with the same threading and
        /// completion rules as the loads.
        /// </summary>
        public void SaveLanguageLookupAsync(LanguageLookupSC value, object userState)
        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    // A branch login on a non-cloud database saves directly into the local
                    // database through the pooled transaction object. Every other combination
                    // saves through the service, including any non-branch login.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).SaveLanguageLookup(value);
                    }
                    else
                    {
                        // The save goes through a client taken from ServiceFactory, not through
                        // the _Prx proxy that the language lookup uses.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.SaveLanguageLookup(value);
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                // BeginInvoke queues the handler and lets this task end without waiting, so the
                // handler may run after the worker has finished.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The completed-event args receive the result as the only element of a
                    // one-item array, with cancelled always false.
                    if (SaveLanguageLookupCompleted != null)
                        SaveLanguageLookupCompleted(this, new SaveLanguageLookupCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }

        public void GetAnnualLookupAsync(object userState)
        {

            Task.Factory.StartNew(() =>
            {

                ServiceResponse Result = null;
                Exception error = null;

                try
                {
                    // Same routing as the saves: the local database only for a branch login on a
                    // non-cloud database, and the service client otherwise.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).GetAnnualLookup();
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.GetAnnualLookup();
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
                    error = null;
                }));

            });
        }

        public void SaveAnnualLookupAsync(AnnualLookupSC value, object userState)
        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).SaveAnnualLookup(value);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.SaveAnnualLookup(value);
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SaveAnnualLookupCompleted != null)
                        SaveAnnualLookupCompleted(this, new SaveAnnualLookupCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }

        public void GetBillingFrequencyMasterAsync(object userState)
        {

            Task.Factory.StartNew(() =>
            {

                ServiceResponse Result = null;
                Exception error = null;

                try
                {

                    // Billing frequencies follow the same local-or-service split, keyed only on
                    // branch login and cloud database. The online connection state is not
                    // consulted.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).GetBillingFrequencyMaster();
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.GetBillingFrequencyMaster();
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetBillingFrequencyMasterCompleted != null)
                        GetBillingFrequencyMasterCompleted(this, new GetBillingFrequencyMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                    error = null;
                }));

            });
        }

        public void SaveBillingFrequencyMasterAsync(BillingFrequencyMasterSC value, object userState)
        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).SaveBillingFrequencyMaster(value);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.SaveBillingFrequencyMaster(value);
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SaveBillingFrequencyMasterCompleted != null)
                        SaveBillingFrequencyMasterCompleted(this, new SaveBillingFrequencyMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }

        public void GetCaseModeMasterAsync(object userState)
        {

            Task.Factory.StartNew(() =>
            {

                ServiceResponse Result = null;
                Exception error = null;

                try
                {

                    // Case modes use the same split. A failure in either source reaches the
                    // handler only through the event's error.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).GetCaseModeMaster();
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.GetCaseModeMaster();
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetCaseModeMasterCompleted != null)
                        GetCaseModeMasterCompleted(this, new GetCaseModeMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                    error = null;
                }));

            });
        }

        public void SaveCaseModeMasterAsync(CaseModeMasterSC value, object userState)

        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).SaveCaseModeMaster(value);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.SaveCaseModeMaster(value);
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

        public void GetPreferedDPMasterAsync(object userState)
        {

            Task.Factory.StartNew(() =>
            {

                ServiceResponse Result = null;
                Exception error = null;

                try
                {

                    // Preferred depository settings use the same split, with the result delivered
                    // asynchronously by BeginInvoke.
                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).GetPreferedDPMaster();
                    }
                    else
                    {

                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.GetPreferedDPMaster();
                    }



                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetPreferedDPMasterCompleted != null)
                        GetPreferedDPMasterCompleted(this, new GetPreferedDPMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                    error = null;
                }));

            });
        }

        public void SavePreferedDPMasterAsync(PreferedDPMasterSC value, object userState)

        {
            Task.Factory.StartNew(() =>
            {

                string Result = null;
                Exception error = null;

                try
                {

                    if (ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        Result = new CategoryMasterBLL(DBTransPool.DBTransactionObject).SavePreferedDPMaster(value);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        Result = client.SavePreferedDPMaster(value);

                    }


                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SavePreferedDPMasterCompleted != null)
                        SavePreferedDPMasterCompleted(this, new SavePreferedDPMasterCompletedEventArgs(new object[] { Result }, error, false, userState));
                }));

            });
        }
    }
}
