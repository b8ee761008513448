/*
 * Runs masters-data requests (RTA, ISIN, closing rates, remissier charges) on thread-pool tasks
 * and reports each outcome on the WPF UI thread through a matching Completed event. Most methods
 * choose a local business-layer object built from UserSC when the session is neither a branch
 * login nor on a cloud database, and otherwise call the MastersSrv service. Each method returns
 * void right away, so callers get results only by subscribing to the event before calling.
 * Exceptions are caught and passed in the event args with the result, cancelled set to false and
 * the caller's userState.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using BelmeRa.Model;

namespace BelmeRa.MastersRef {

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {

        /// <summary>
        /// Unlike the other getters, this method has no local business-layer path. It always
        /// fetches a fresh proxy from ServiceFactory, whatever the login or database mode.
        /// </summary>
        public void GetRTADetailsAsync(int year, object userState = null) {
            Task.Run(() =>
            {
                // The dispatcher closure captures both locals. If the call throws, taskResult
                // stays null and err carries the exception.
                Exception err = null;
                ServiceResponse taskResult = null;
                try
                {
                    // A new proxy is taken for each call. The finally block closes it even when
                    // GetRTADetails throws, so a failed request does not leave the channel open.
                    MastersSrv cClient = ServiceFactory.GetMastersSrvClient();
                    try { taskResult = cClient.GetRTADetails(year); }
                    finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)cClient); }
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown. It reaches subscribers as the args' error,
                    // and this includes failures from the proxy call or from CloseProxy itself.
                    err = ex;
                }

                // BeginInvoke queues the raise on the UI dispatcher, so handlers can touch
                // controls. The background task does not wait for it to run, and
                // Application.Current must exist when this runs.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // With no subscriber, the result and any captured error are silently dropped.
                    if (GetRTADetailsCompleted != null)
                        GetRTADetailsCompleted(this, new GetRTADetailsCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                    err = null;
                }), new object[] { });
            });
        }

        /// <summary>
        /// Fetches ISIN details for a given isin and year. The method takes the local ISINMasterBLL
        /// path or the remote proxy, depending on the session mode.
        /// </summary>
        public void GetISINDetailsAsync(string isin, int year, object userState = null)
        {
            Task.Run(() =>
            {
                Exception err = null;
                ServiceResponse taskResult = null;
                try
                {
                    // The local path is used only when both flags are false. For example,
                    // IsBranchLogin true with IsCloudDatabase false goes to the service, and so
                    // does IsCloudDatabase true alone.
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        // The business object is built per call with the current UserSC, and
                        // nothing here closes or disposes it.
                        BLL.Masters.ISINMasterBLL cClient = new BLL.Masters.ISINMasterBLL(UserSC);
                        taskResult = cClient.GetISINDetails(isin, year);
                    }
                    else
                    {
                        MastersSrv cClient = ServiceFactory.GetMastersSrvClient();
                        try { taskResult = cClient.GetISINDetails(isin, year); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)cClient); }
                    }
                }
                catch (Exception ex)
                {
                    err = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetISINDetailsCompleted != null)
                        GetISINDetailsCompleted(this, new GetISINDetailsCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                    err = null;
                }), new object[] { });
            });
        }

        /// <summary>
        /// Passes idtFrom, idtTo, rType and workDate unchanged to whichever path is chosen. Any
        /// parsing or validation of the date strings is left to the callee.
        /// </summary>
        public void GetClosingRatesAsync(string idtFrom, string idtTo, string rType, int workDate, object userState = null)
        {
            Task.Run(() =>
            {
                Exception err = null;
                ServiceResponse taskResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        // ClosingRatesBLL serves both this read and SaveClosingRatesAsync's local
                        // save, each with its own new instance.
                        BLL.Masters.ClosingRatesBLL cClient = new BLL.Masters.ClosingRatesBLL(UserSC);
                        taskResult = cClient.GetClosingRates(idtFrom, idtTo, rType, workDate);
                    }
                    else
                    {
                        MastersSrv cClient = ServiceFactory.GetMastersSrvClient();
                        try { taskResult = cClient.GetClosingRates(idtFrom, idtTo, rType, workDate); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)cClient); }
                    }
                }
                catch (Exception ex)
                {
                    err = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetClosingRatesCompleted != null)
                        GetClosingRatesCompleted(this, new GetClosingRatesCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                    err = null;
                }), new object[] { });
            });
        }


        /// <summary>
        /// Saves closing rates and reports the ServiceResponse through SaveClosingRatesCompleted.
        /// The remote branch differs from the getters in how it reaches the service.
        /// </summary>
        public void SaveClosingRatesAsync(BelmeRa.Model.Masters.View.ClosingParam clParams, string userLogin, BelmeRa.Model.Masters.View.ClosingRatesSC closingRates, object userState = null)
        {
            Task.Run(() =>
            {
                Exception err = null;
                ServiceResponse taskResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        BLL.Masters.ClosingRatesBLL cClient = new BLL.Masters.ClosingRatesBLL(UserSC);
                        taskResult = cClient.SaveClosingRates(clParams, userLogin, closingRates);
                    }
                    else
                    {
                        // In the remote case the synchronous SaveClosingRates is called on this
                        // client instance rather than on a factory proxy. No CloseProxy is done
                        // here, so this instance's channel stays open after the call.
                        taskResult = SaveClosingRates(clParams, userLogin, closingRates);
                    }
                }
                catch (Exception ex)
                {
                    err = ex;
                }

                // Unlike the getters, this callback does not reset err after raising. The event
                // args are still built from the same captured values.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SaveClosingRatesCompleted != null)
                        SaveClosingRatesCompleted(this, new SaveClosingRatesCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                }), new object[] { });
            });
        }



        /// <summary>
        /// Fetches ISIN details for the masters screen and raises GetMasterISINDetailsCompleted,
        /// not GetISINDetailsCompleted. The local path uses a different business class from
        /// GetISINDetailsAsync.
        /// </summary>
        public void GetMasterISINDetailsAsync(int year, string isin, object userState = null)
        {
            Task.Run(() =>
            {
                Exception err = null;
                ServiceResponse taskResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        // The local call is a static ClosingRatesBLL method taking (year, isin,
                        // UserSC), in that order. The remote branch passes (isin, year) to the
                        // same GetISINDetails operation used by GetISINDetailsAsync.
                        taskResult = BLL.Masters.ClosingRatesBLL.GetISINDetails(year, isin, UserSC);
                    }
                    else
                    {
                        MastersSrv cClient = ServiceFactory.GetMastersSrvClient();
                        try { taskResult = cClient.GetISINDetails(isin, year); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)cClient); }
                    }
                }
                catch (Exception ex)
                {
                    err = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetMasterISINDetailsCompleted != null)
                        GetMasterISINDetailsCompleted(this, new GetMasterISINDetailsCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                    err = null;
                }), new object[] { });
            });
        }

        /// <summary>
        /// Reads closing rates in the newer format for a from/to range. It has no rate type or work
        /// date, unlike GetClosingRatesAsync.
        /// </summary>
        public void GetClosingRatesNewAsync(string idtFrom, string idtTo, object userState = null)
        {
            Task.Run(() =>
            {
                Exception err = null;
                ServiceResponse taskResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        // ClosingRatesNewBLL handles this method and SaveClosingRatesNewAsync,
                        // with a new instance for each call.
                        BLL.Masters.ClosingRatesNewBLL cClient = new BLL.Masters.ClosingRatesNewBLL(UserSC);
                        taskResult = cClient.GetClosingRatesNew(idtFrom, idtTo);
                    }
                    else
                    {
                        MastersSrv cClient = ServiceFactory.GetMastersSrvClient();
                        try { taskResult = cClient.GetClosingRatesNew(idtFrom, idtTo); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)cClient); }
                    }
                }
                catch (Exception ex)
                {
                    err = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The raise reads the getClosingRatesNewCompletedHandler field, not a public
                    // event name. A subscription only counts if it lands in that delegate field.
                    if (getClosingRatesNewCompletedHandler != null)
                        getClosingRatesNewCompletedHandler(this, new GetClosingRatesNewCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                    err = null;
                }), new object[] { });
            });
        }

        /// <summary>
        /// Mirrors SaveClosingRatesAsync for the newer format: it uses the local
        /// ClosingRatesNewBLL, or calls this instance's SaveClosingRatesNew remotely.
        /// </summary>
        public void SaveClosingRatesNewAsync(BelmeRa.Model.Masters.View.ClosingParam clParams, string userLogin, BelmeRa.Model.Masters.View.ClosingRatesSC closingRates, object userState = null)
        {
            Task.Run(() =>
            {
                Exception err = null;
                ServiceResponse taskResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        BLL.Masters.ClosingRatesNewBLL cClient = new BLL.Masters.ClosingRatesNewBLL(UserSC);
                        taskResult = cClient.SaveClosingRatesNew(clParams, userLogin, closingRates);
                    }
                    else
                    {
                        // As in SaveClosingRatesAsync, the call goes through this client instance,
                        // with no fresh proxy and no CloseProxy.
                        taskResult = SaveClosingRatesNew(clParams, userLogin, closingRates);
                    }
                }
                catch (Exception ex)
                {
                    err = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The raise goes through the saveClosingRatesNewCompletedHandler field. The
                    // captured err is not cleared afterwards.
                    if (saveClosingRatesNewCompletedHandler != null)
                        saveClosingRatesNewCompletedHandler(this, new SaveClosingRatesNewCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                }), new object[] { });
            });
        }

        /// <summary>
        /// Fetches remissier charges for a year and the type code bType. Both values are passed
        /// unchanged to the local RemissierChargesBLL or to the service.
        /// </summary>
        public void GetRemissierChargesAsync(int year, string bType, object userState = null)
        {
            Task.Run(() =>
            {
                Exception err = null;
                ServiceResponse taskResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        BLL.Masters.RemissierChargesBLL cClient = new BLL.Masters.RemissierChargesBLL(UserSC);
                        taskResult = cClient.GetRemissierCharges(year, bType);
                    }
                    else
                    {
                        MastersSrv cClient = ServiceFactory.GetMastersSrvClient();
                        try { taskResult = cClient.GetRemissierCharges(year, bType); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)cClient); }
                    }
                }
                catch (Exception ex)
                {
                    err = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetRemissierChargesCompleted != null)
                        GetRemissierChargesCompleted(this, new GetRemissierChargesCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                    err = null;
                }), new object[] { });
            });
        }

        /// <summary>
        /// Saves remissier charges, and unlike the other methods its result is a string rather than
        /// a ServiceResponse. The remote path uses a factory proxy closed in finally, unlike the
        /// closing-rate saves.
        /// </summary>
        public void SaveRemissierChargesAsync(BelmeRa.Model.Masters.RemiClosingParam closingRates, string userLogin, object userState = null)
        {
            Task.Run(() =>
            {
                Exception err = null;
                // The result starts as string.Empty, not null. On failure, subscribers therefore
                // get an empty string together with the error in the args.
                string taskResult = string.Empty;
                try
                {
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        BLL.Masters.RemissierChargesBLL cClient = new BLL.Masters.RemissierChargesBLL(UserSC);
                        taskResult = cClient.SaveRemissierCharges(closingRates, userLogin);
                    }
                    else
                    {
                        // The proxy is named service here, but it is handled like cClient in the
                        // getters: it is taken from ServiceFactory and cast back to
                        // MastersSrvClient so CloseProxy can close it.
                        MastersSrv service = ServiceFactory.GetMastersSrvClient();
                        try { taskResult = service.SaveRemissierCharges(closingRates, userLogin); }
                        finally { BelmeRa.ServiceFactory.CloseProxy((MastersSrvClient)service); }
                    }
                }
                catch (Exception ex)
                {
                    err = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event args wrap the string result in the same one-element object array
                    // that the other methods use for ServiceResponse.
                    if (SaveRemissierChargesCompleted != null)
                        SaveRemissierChargesCompleted(this, new SaveRemissierChargesCompletedEventArgs(new object[]
                            {
                        taskResult,
                            },
                            err,
                            false,
                            userState));
                    err = null;
                }), new object[] { });
            });
        }

    }

}
