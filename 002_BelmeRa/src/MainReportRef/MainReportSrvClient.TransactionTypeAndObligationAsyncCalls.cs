/*
 * Provides event-based asynchronous wrappers for report and obligation operations on the service
 * client. Each wrapper runs its work on a thread-pool task and reports back through a matching
 * Completed event. Every wrapper picks its data source the same way: when the session is neither a
 * branch login nor a cloud database, it builds the local business-logic class with CurrentUserSC
 * and calls it directly; otherwise it calls the synchronous service operation of the same name on
 * this client. Exceptions are captured rather than thrown, so failure reaches the caller only
 * through the event arguments. Results are raised on the WPF dispatcher thread, so handlers may
 * touch UI objects, but the void return gives callers no task to await.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports;

namespace BelmeRa.MainReportRef
{
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv
    {
        /// <summary>
        /// Returns at once, and the fetched ServiceResponse arrives later through
        /// GetDataForCBDepositCompleted. userState is handed back unchanged, so a caller with
        /// several requests in flight can tell them apart.
        /// </summary>
        public void GetDataForCBDepositAsync(CBJVVoucherPrintParamSC parameters, object userState = null)
        {
            // The task is neither kept nor returned, so the work cannot be awaited or cancelled
            // from here, and the Cancelled flag given to the event arguments is always false.
            Task.Run(() =>
            {
                // Both locals are captured by the dispatcher lambda below. On an exception result
                // stays null, so handlers should check the error before reading the result.
                ServiceResponse result = null;
                Exception error = null;
                try
                {
                    // Both flags must be false to use the in-process BLL; for example, a branch
                    // login on a local database still goes through the service call in the else
                    // branch.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.CBJVVoucherPrintBLL(CurrentUserSC).GetDataForCBDeposit(parameters);
                    else
                        result = GetDataForCBDeposit(parameters);
                }
                catch (Exception ex)
                {
                    // Catching here keeps the exception off the unobserved thread-pool task and
                    // forwards it to the handler instead.
                    error = ex;
                }
                // BeginInvoke queues the callback without blocking the worker. It depends on
                // Application.Current being set, as it is inside a running WPF application.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event is read when the dispatcher runs, so a handler attached after the
                    // call started but before the callback runs still receives the result.
                    if (GetDataForCBDepositCompleted != null)
                    {
                        // The result is wrapped in a one-element array, the layout the
                        // completed-event arguments use to expose their Result.
                        GetDataForCBDepositCompleted.Invoke(this, new GetDataForCBDepositCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    // Resets the captured local after the event arguments were already built from
                    // it, so the handler's copy is unaffected.
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Same pattern as GetDataForCBDepositAsync, using ClientFinanceBLL locally and reporting
        /// through GetDataForClientFinanceCompleted.
        /// </summary>
        public void GetDataForClientFinanceAsync(ClientFinanceParamSC parameters, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse result = null;
                Exception error = null;
                try
                {
                    // A new ClientFinanceBLL is built per call with the current user's session
                    // context, so no BLL instance is reused between requests.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.ClientFinanceBLL(CurrentUserSC).GetDataForClientFinance(parameters);
                    else
                        result = GetDataForClientFinance(parameters);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetDataForClientFinanceCompleted != null)
                    {
                        GetDataForClientFinanceCompleted.Invoke(this, new GetDataForClientFinanceCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// The unused-slip report follows the same route; its local class sits under the
        /// cheque-book master namespace rather than beside the other report BLLs.
        /// </summary>
        public void GetDataForUnusedSlipAsync(ReportUnusedSlipParamSC parameters, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse result = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.Master.Cheque_Book.ReportUnUsedSlipsBLL(CurrentUserSC).GetDataForUnusedSlip(parameters);
                    else
                        result = GetDataForUnusedSlip(parameters);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetDataForUnusedSlipCompleted != null)
                    {
                        GetDataForUnusedSlipCompleted.Invoke(this, new GetDataForUnusedSlipCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Takes no parameters, so both the local and service paths call the parameterless
        /// GetTransactionTypeDetails and only userState distinguishes requests.
        /// </summary>
        public void GetTransactionTypeDetailsAsync(object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse result = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.TransactionTypeWiseReportBLL(CurrentUserSC).GetTransactionTypeDetails();
                    else
                        result = GetTransactionTypeDetails();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event is raised only when a handler is attached by the time the
                    // dispatcher runs this.
                    GetTransactionTypeDetailsCompleted?.Invoke(this, new GetTransactionTypeDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }

        /// <summary>
        /// Uses the same TransactionTypeWiseReportBLL type as GetTransactionTypeDetailsAsync but
        /// gets its own instance, since each wrapper constructs the BLL inside its own task.
        /// </summary>
        public void GetTransactionTypeWiseDataAsync(TransactionTypewiseReportParamSC parameters, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse result = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.TransactionTypeWiseReportBLL(CurrentUserSC).GetTransactionTypeWiseData(parameters);
                    else
                        result = GetTransactionTypeWiseData(parameters);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event is raised only when a handler is attached by the time the
                    // dispatcher runs this.
                    GetTransactionTypeWiseDataCompleted?.Invoke(this, new GetTransactionTypeWiseDataCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }

        /// <summary>
        /// Parameterless like GetTransactionTypeDetailsAsync, with HoldingTypeWiseReportBLL as the
        /// local implementation.
        /// </summary>
        public void GetHoldingTypeDetailsAsync(object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse result = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.HoldingTypeWiseReportBLL(CurrentUserSC).GetHoldingTypeDetails();
                    else
                        result = GetHoldingTypeDetails();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event is raised only when a handler is attached by the time the
                    // dispatcher runs this.
                    GetHoldingTypeDetailsCompleted?.Invoke(this, new GetHoldingTypeDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }

        /// <summary>
        /// Shares HoldingTypeWiseReportBLL with GetHoldingTypeDetailsAsync and takes a
        /// HoldingTypeWiseReportSC that is passed unchanged to whichever path runs.
        /// </summary>
        public void GetHoldingTypeWiseDataAsync(HoldingTypeWiseReportSC parameters, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse result = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.HoldingTypeWiseReportBLL(CurrentUserSC).GetHoldingTypeWiseData(parameters);
                    else
                        result = GetHoldingTypeWiseData(parameters);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event is raised only when a handler is attached by the time the
                    // dispatcher runs this.
                    GetHoldingTypeWiseDataCompleted?.Invoke(this, new GetHoldingTypeWiseDataCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }

        /// <summary>
        /// The date range travels as strings and is passed unchanged to either path, so any parsing
        /// or format rule is left to the BLL or the service.
        /// </summary>
        public void GetObligationBillClientDetailsAsync(int obligationId, string partyCode, string fromDate, string toDate, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse result = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.ObligationBillReportBLL(CurrentUserSC).GetObligationBillClientDetails(obligationId, partyCode, fromDate, toDate);
                    else
                        result = GetObligationBillClientDetails(obligationId, partyCode, fromDate, toDate);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event is raised only when a handler is attached by the time the
                    // dispatcher runs this.
                    GetObligationBillClientDetailsCompleted?.Invoke(this, new GetObligationBillClientDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }

        /// <summary>
        /// Unlike the other wrappers, the result here is a string rather than a ServiceResponse; it
        /// is still packed into the one-element array for the completed event.
        /// </summary>
        public void DeleteObligationReportDetailsAsync(ObligationBillParamSC parameters, object userState = null)
        {
            Task.Run(() =>
            {
                string result = null;
                Exception error = null;
                try
                {
                    // The delete runs in-process only under the same two-flag condition as the
                    // reads; otherwise it goes through the service operation.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        result = new BLL.Reports.Main_Reports.ObligationBillReportBLL(CurrentUserSC).DeleteObligationReportDetails(parameters);
                    else
                        result = DeleteObligationReportDetails(parameters);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event is raised only when a handler is attached by the time the
                    // dispatcher runs this.
                    DeleteObligationReportDetailsCompleted?.Invoke(this, new DeleteObligationReportDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                }));
            });
        }
    }
}
