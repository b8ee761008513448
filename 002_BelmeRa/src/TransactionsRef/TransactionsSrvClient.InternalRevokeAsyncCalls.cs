/*
 * Offers event-based asynchronous wrappers on the transactions client for fetching and saving
 * pledge, remat and destat internal revoke and reject data. Each method returns at once and does
 * its work on a thread-pool task, which either calls a business-logic class in-process (when
 * neither the branch-login nor the cloud-database flag is set) or calls the client's own
 * same-named synchronous operation. Exceptions are caught and never rethrown; the result or the
 * caught exception is handed to the matching Completed event. That event is raised through the WPF
 * application dispatcher, so handlers run on the UI thread. The caller's userState is passed
 * through untouched, so concurrent calls can be told apart, and the cancelled flag is passed as
 * false in every method.
 */
using System;

namespace BelmeRa.TransactionsRef {
    #pragma warning disable 1591

    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        /// <summary>
        /// Loads pledge internal revoke data for the given BORef and window, reporting through
        /// GetPledgeInternalRevokeDataCompleted rather than a return value.
        /// </summary>
        public void GetPledgeInternalRevokeDataAsync(int BORef, BelmeRa.Model.WindowType WindowName, object userState = null) {
            // The task is not returned or stored, so the caller cannot await it; the Completed
            // event is the only way to learn the outcome.
            System.Threading.Tasks.Task.Run(() =>
            {
                // Starts as null so that a failed call still reaches the event with a null result
                // alongside the exception.
                BelmeRa.Model.ServiceResponse result = null;
                Exception exception = null;
                try {
                    // Only when both flags are false does the work run in-process; for example,
                    // IsBranchLogin true with IsCloudDatabase false makes the condition false and
                    // takes the client-call branch.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // A new business-logic object is built for each call from CurrentUser, so
                        // no instance is shared between concurrent calls.
                        result = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser)
                                                                .GetPledgeInternalRevokeData(BORef, WindowName);
                    }
                    else
                    {
                        // Branch-login and cloud-database sessions go through the client's
                        // synchronous operation on the background thread instead of the local
                        // business layer.
                        result = this.GetPledgeInternalRevokeData(BORef, WindowName);
                    }
                } catch (Exception ex) {
                    // Catching here keeps a fault from being lost inside the unobserved task; it
                    // is delivered to the handler instead.
                    exception = ex;
                }

                // BeginInvoke queues the event onto the UI thread without blocking this background
                // task, so handlers can touch WPF controls directly.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The result is wrapped in a one-element array as the event-args constructor
                    // takes it; with no subscribers the null-conditional call skips the event and
                    // the result is dropped.
                    this.GetPledgeInternalRevokeDataCompleted?.Invoke(this, new GetPledgeInternalRevokeDataCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        
        /// <summary>
        /// Saves a pledge internal revoke for BORef with the executor and remarks, delivering the
        /// string the save returns through SavePledgeInternalRevokeCompleted.
        /// </summary>
        public void SavePledgeInternalRevokeAsync(int BORef, string ExecutedBy, string Remarks, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                string result = null;
                Exception exception = null;
                try {
                    // Same routing rule as the other methods: in-process only when neither branch
                    // login nor cloud database applies.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The in-process save uses the revoke business class; its method name is
                        // used exactly as that class declares it.
                        result = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser)
                                                                .SavePlegdeInternalRevoke(BORef, ExecutedBy, Remarks);
                    }
                    else
                    {
                        result = this.SavePledgeInternalRevoke(BORef, ExecutedBy, Remarks);
                    }
                } catch (Exception ex) {
                    // A failed save leaves result null and reports the exception, so handlers
                    // should check the error before reading the string.
                    exception = ex;
                }

                // Marshals the save outcome back to the UI thread, in the same way as every other
                // method here.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.SavePledgeInternalRevokeCompleted?.Invoke(this, new SavePledgeInternalRevokeCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        
        /// <summary>
        /// Fetches remat internal reject details for a transaction id, with DematInternalRejectSC
        /// carrying the search criteria, and reports through
        /// GetRematInternalRejectDetailsCompleted.
        /// </summary>
        public void GetRematInternalRejectDetailsAsync(string TransId, BelmeRa.Model.Transactions.DematInternalRejectSC RematInternalRejectSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse result = null;
                Exception exception = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Reject operations use the reject business class, while revoke operations
                        // use the revoke class.
                        result = new BLL.Transactions.DematInternalRejectBLL(this.CurrentUser)
                                                                .GetRematInternalRejectDetails(TransId, RematInternalRejectSC);
                    }
                    else
                    {
                        result = this.GetRematInternalRejectDetails(TransId, RematInternalRejectSC);
                    }
                } catch (Exception ex) {
                    exception = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Handlers receive a ServiceResponse, or null alongside the exception when the
                    // fetch failed.
                    this.GetRematInternalRejectDetailsCompleted?.Invoke(this, new GetRematInternalRejectDetailsCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        
        /// <summary>
        /// Saves a remat internal reject for the transaction, passing ClientMessage along with the
        /// criteria object, and reports the returned string through
        /// SaveRematInternalRejectCompleted.
        /// </summary>
        public void SaveRematInternalRejectAsync(string TransId, BelmeRa.Model.Transactions.DematInternalRejectSC RematInternalRejectSC, string ClientMessage, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                string result = null;
                Exception exception = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Passes all three arguments unchanged to the business layer; any
                        // validation of the message happens there, not here.
                        result = new BLL.Transactions.DematInternalRejectBLL(this.CurrentUser)
                                                        .SaveRematInternalReject(TransId, RematInternalRejectSC, ClientMessage);
                    }
                    else
                    {
                        result = this.SaveRematInternalReject(TransId, RematInternalRejectSC, ClientMessage);
                    }
                } catch (Exception ex) {
                    exception = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Raised on the UI thread with the caller's userState so the handler can match
                    // it to this save request.
                    this.SaveRematInternalRejectCompleted?.Invoke(this, new SaveRematInternalRejectCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        
        /// <summary>
        /// Loads remat internal revoke data for BORef and the window type, mirroring the pledge
        /// revoke fetch, and reports through GetRematInternalRevokeDataCompleted.
        /// </summary>
        public void GetRematInternalRevokeDataAsync(int BORef, BelmeRa.Model.WindowType WindowName, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse result = null;
                Exception exception = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Uses the same revoke business class as the pledge methods, calling its
                        // remat-specific fetch.
                        result = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser)
                                                                .GetRematInternalRevokeData(BORef, WindowName);
                    }
                    else
                    {
                        result = this.GetRematInternalRevokeData(BORef, WindowName);
                    }
                } catch (Exception ex) {
                    exception = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.GetRematInternalRevokeDataCompleted?.Invoke(this, new GetRematInternalRevokeDataCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        
        /// <summary>
        /// Saves a remat internal revoke with executor and remarks, reporting through
        /// SaveRematInternalRevokeCompleted.
        /// </summary>
        public void SaveRematInternalRevokeAsync(int BORef, string ExecutedBy, string Remarks, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                string result = null;
                Exception exception = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser)
                                                            .SaveRematInternalRevoke(BORef, ExecutedBy, Remarks);
                    }
                    else
                    {
                        // Runs the client's synchronous save on this background thread, so the UI
                        // thread stays free while it runs.
                        result = this.SaveRematInternalRevoke(BORef, ExecutedBy, Remarks);
                    }
                } catch (Exception ex) {
                    exception = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.SaveRematInternalRevokeCompleted?.Invoke(this, new SaveRematInternalRevokeCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        
        /// <summary>
        /// Fetches destat internal reject details; the criteria parameter has the same type and
        /// name as in the remat methods but feeds the destat call.
        /// </summary>
        public void GetDestatInternalRejectDetailsAsync(string TransId, BelmeRa.Model.Transactions.DematInternalRejectSC RematInternalRejectSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse result = null;
                Exception exception = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Routes to the destat-specific fetch on the reject business class.
                        result = new BLL.Transactions.DematInternalRejectBLL(this.CurrentUser)
                                                                .GetDestatInternalRejectDetails(TransId, RematInternalRejectSC);
                    }
                    else
                    {
                        result = this.GetDestatInternalRejectDetails(TransId, RematInternalRejectSC);
                    }
                } catch (Exception ex) {
                    exception = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // A null result with a null error means the operation itself returned null
                    // rather than failing.
                    this.GetDestatInternalRejectDetailsCompleted?.Invoke(this, new GetDestatInternalRejectDetailsCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        
        /// <summary>
        /// Saves a destat internal reject with the client message, reporting the returned string
        /// through SaveDestatInternalRejectCompleted.
        /// </summary>
        public void SaveDestatInternalRejectAsync(string TransId, BelmeRa.Model.Transactions.DematInternalRejectSC RematInternalRejectSC, string ClientMessage, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                string result = null;
                Exception exception = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Uses the reject business class with the destat save method, passing the
                        // arguments unchanged.
                        result = new BLL.Transactions.DematInternalRejectBLL(this.CurrentUser)
                                                         .SaveDestatInternalReject(TransId, RematInternalRejectSC, ClientMessage);
                    }
                    else
                    {
                        result = this.SaveDestatInternalReject(TransId, RematInternalRejectSC, ClientMessage);
                    }
                } catch (Exception ex) {
                    exception = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // As in the other methods, the event args carry the result, the caught
                    // exception, a false cancelled flag and the caller's userState.
                    this.SaveDestatInternalRejectCompleted?.Invoke(this, new SaveDestatInternalRejectCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
        
        /// <summary>
        /// Loads destat internal revoke data for BORef and the window type, reporting through
        /// GetDestatInternalRevokeDataCompleted.
        /// </summary>
        public void GetDestatInternalRevokeDataAsync(int BORef, BelmeRa.Model.WindowType WindowName, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse result = null;
                Exception exception = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Uses the revoke business class with its destat-specific fetch, built for
                        // CurrentUser as in the other in-process paths.
                        result = new BLL.Transactions.DematInternalRevokeBLL(this.CurrentUser)
                                                                .GetDestatInternalRevokeData(BORef, WindowName);
                    }
                    else
                    {
                        result = this.GetDestatInternalRevokeData(BORef, WindowName);
                    }
                } catch (Exception ex) {
                    exception = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Delivered on the UI thread with the ServiceResponse, or null plus the
                    // exception when the call threw.
                    this.GetDestatInternalRevokeDataCompleted?.Invoke(this, new GetDestatInternalRevokeDataCompletedEventArgs(new object[] { result }, exception, false, userState));
                    exception = null;
                }));
            });
        }
    }
}
#pragma warning restore 1591
