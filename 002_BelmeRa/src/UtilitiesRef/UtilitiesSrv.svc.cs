/*
 * Wraps the utilities service calls of this client in event-based asynchronous methods that never
 * return a value and never throw to the caller. Each method hands its work to WorkerCaller.Task.
 * Inside, it makes one call, stores either the result or the caught exception, and then raises its
 * completion event with the caller's userState. The first group always calls the service Channel
 * and reports through WorkerCaller.DoOnMainThread. The error-log, batch and branch-change group
 * runs a local BLL object built with CurrentUser when the session is neither a branch login nor on
 * a cloud database, uses this client's own synchronous method otherwise, and reports through
 * Application.Current.Dispatcher.BeginInvoke.
 */
using System;
using System.ServiceModel.Activation;
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using System.IO.Compression;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System.Windows;

namespace BelmeRa.UtilitiesRef
{
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesRef.UtilitiesSrv>, UtilitiesRef.UtilitiesSrv
    {
        /// <summary>
        /// The outcome reaches the caller only through SaveExportOpeningBalanceCompleted. An exception
        /// from the call is caught and handed over in the event args rather than thrown to the
        /// caller.
        /// </summary>
        public void SaveExportOpeningBalanceAsync(int vFirmNumber, string vIUACT, string vICFILENAME, string vICDIRECTORY, string vICNEWFINYEAR, string vICBALADJACCT, object userState = null)
        {
            // The lambda is the whole unit of work given to WorkerCaller.Task, so this method
            // returns before the service answers.
            WorkerCaller.Task(() =>
            {
                // These two locals are captured by the completion delegate, so exactly one of them
                // is normally set when the event fires.
                Exception exception = null;
                string exportOpeningBalanceResult = null;
                try
                {
                    // Any exception from the channel, including a communication failure, lands in
                    // the catch below and never reaches the code that called this method.
                    exportOpeningBalanceResult = Channel.SaveExportOpeningBalance(vFirmNumber, vIUACT, vICFILENAME, vICDIRECTORY, vICNEWFINYEAR, vICBALADJACCT);
                }
                catch (Exception e) { exception = e; }
                // The completion is raised through WorkerCaller.DoOnMainThread rather than from
                // inside the work lambda, so handlers that touch the UI run where the helper
                // places them.
                WorkerCaller.DoOnMainThread(delegate
                {
                    // The result travels as the single element of the object array. When the call
                    // failed, that element is still null and the exception goes in beside it.
                    SaveExportOpeningBalanceCompletedEventArgs e = new SaveExportOpeningBalanceCompletedEventArgs(new Object[] { exportOpeningBalanceResult }, exception, false, userState);
                    // With no subscriber attached, the result and any exception are dropped
                    // without notice.
                    if (SaveExportOpeningBalanceCompleted != null)
                        SaveExportOpeningBalanceCompleted(this, e);
                });
            });
        }


        /// <summary>
        /// The method follows the same Channel-then-main-thread pattern, sending the mailing-label
        /// search criteria to GetClientData and reporting through GetClientDataCompleted.
        /// </summary>
        public void GetClientDataAsync(BelmeRa.Model.Utilities.MailingLabelsParamSC vMailingLabelsParamSC, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                ServiceResponse decryptStringResult = null;
                try
                {
                    // The returned ServiceResponse is held in decryptStringResult as named. It
                    // reaches handlers only through GetClientDataCompletedEventArgs.
                    decryptStringResult = Channel.GetClientData(vMailingLabelsParamSC);
                }
                catch (Exception e) { exception = e; }
                WorkerCaller.DoOnMainThread(delegate
                {
                    GetClientDataCompletedEventArgs e = new GetClientDataCompletedEventArgs(new Object[] { decryptStringResult }, exception, false, userState);
                    if (GetClientDataCompleted != null)
                        GetClientDataCompleted(this, e);
                });
            });
        }

        /// <summary>
        /// Three arguments are forwarded unchanged to GetSmsDetails: the SMS criteria, ndpid and
        /// the selected option. The outcome is reported through GetSmsDetailsCompleted.
        /// </summary>
        public void GetSmsDetailsAsync(BelmeRa.Model.Utilities.SendsmsParamSC vSendsmsParamSC, long ndpid, string vSelectedOption, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                ServiceResponse exportCollectionResult = null;
                try
                {
                    // Only this call sits inside the try, so a failure here is the only source of
                    // the exception passed to handlers.
                    exportCollectionResult = Channel.GetSmsDetails(vSendsmsParamSC, ndpid, vSelectedOption);
                }
                catch (Exception e) { exception = e; }
                WorkerCaller.DoOnMainThread(delegate
                {
                    GetSmsDetailsCompletedEventArgs e = new GetSmsDetailsCompletedEventArgs(new Object[] { exportCollectionResult }, exception, false, userState);
                    if (GetSmsDetailsCompleted != null)
                        GetSmsDetailsCompleted(this, e);
                });
            });
        }

        /// <summary>
        /// The method sends the SMS criteria to GetData on the channel. Its result or error is
        /// reported through GetDataCompleted.
        /// </summary>
        public void GetDataAsync(BelmeRa.Model.Utilities.SendsmsParamSC vSendsmsParamSC, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                ServiceResponse exportCollectionResult = null;
                try
                {
                    exportCollectionResult = Channel.GetData(vSendsmsParamSC);
                }
                catch (Exception e) { exception = e; }
                WorkerCaller.DoOnMainThread(delegate
                {
                    GetDataCompletedEventArgs e = new GetDataCompletedEventArgs(new Object[] { exportCollectionResult }, exception, false, userState);
                    if (GetDataCompleted != null)
                        GetDataCompleted(this, e);
                });
            });
        }

        /// <summary>
        /// The firm number, file name and SMS type go to GetSMSSendingResponse unchanged. The
        /// ServiceResponse reaches handlers through GetSMSSendingResponseCompleted.
        /// </summary>
        public void GetSMSSendingResponseAsync(int vFirmNumber, string vFileName, int vSMSType, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                ServiceResponse exportCollectionResult = null;
                try
                {
                    exportCollectionResult = Channel.GetSMSSendingResponse(vFirmNumber, vFileName, vSMSType);
                }
                catch (Exception e) { exception = e; }
                WorkerCaller.DoOnMainThread(delegate
                {
                    // If an exception was caught, exportCollectionResult is still null, so
                    // handlers should check the error before reading the result.
                    GetSMSSendingResponseCompletedEventArgs e = new GetSMSSendingResponseCompletedEventArgs(new Object[] { exportCollectionResult }, exception, false, userState);
                    if (GetSMSSendingResponseCompleted != null)
                        GetSMSSendingResponseCompleted(this, e);
                });
            });
        }
        /// <summary>
        /// This follows the same pattern as the service-only methods, except that the call may run
        /// locally. Completion is queued on Application.Current.Dispatcher instead of going through
        /// WorkerCaller.DoOnMainThread.
        /// </summary>
        public void ViewErrorLogAsync(string vErrorLog, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                ServiceResponse errorLogResult = null;
                try
                {
                    // Local work needs both flags to be false. For example, IsBranchLogin false
                    // with IsCloudDatabase true goes to the else branch.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // A new ErrorBLL is built for every call with CurrentUser, so no state
                        // carries over between calls.
                        errorLogResult = new BLL.ErrorBLL(CurrentUser).ViewErrorLog(vErrorLog);
                    }
                    else
                    {
                        // This is the class's own synchronous ViewErrorLog rather than a Channel
                        // call written here. An exception from it is caught below in the same way.
                        errorLogResult = ViewErrorLog(vErrorLog);
                    }
                }
                catch (Exception e) { exception = e; }
                // BeginInvoke queues the delegate on the WPF dispatcher and returns at once, so
                // the background work ends without waiting for handlers.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    ViewErrorLogCompletedEventArgs e = new ViewErrorLogCompletedEventArgs(new Object[] { errorLogResult }, exception, false, userState);
                    if (viewErrorLogCompleted != null)
                        viewErrorLogCompleted(this, e);
                    // Handlers already hold the exception through the event args, so clearing the
                    // captured local does not change what they received.
                    exception = null;
                }));
            });
        }

        public void DeleteErrorLogAsync(string vErrorLog, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                string errorLogResult = null;
                try
                {
                    // Both the branch-login path and the cloud path end in DeleteErrorLog on this
                    // client. In effect, only a non-branch, non-cloud session deletes through
                    // ErrorBLL locally.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            errorLogResult = new BLL.ErrorBLL(CurrentUser).DeleteErrorLog(vErrorLog);
                        }
                        else { errorLogResult = DeleteErrorLog(vErrorLog); }
                    }
                    else { errorLogResult = DeleteErrorLog(vErrorLog); }
                }
                catch (Exception e) { exception = e; }
                // As with viewing, completion goes to Application.Current.Dispatcher, and handlers
                // run after this lambda has finished.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    DeleteErrorLogCompletedEventArgs e = new DeleteErrorLogCompletedEventArgs(new Object[] { errorLogResult }, exception, false, userState);
                    if (deleteErrorLogCompleted != null)
                        deleteErrorLogCompleted(this, e);
                    exception = null;
                }));
            });
        }
        /// <summary>
        /// The batch criteria and form status go either to
        /// ReInitializeBatchNoBLL.GetInitBatchDetails locally or to GetReInitializeBatchDetails on
        /// this client.
        /// </summary>
        public void GetReInitializeBatchDetailsAsync(BelmeRa.Model.Utilities.InitializeBatchNoSC vIBNSC, BelmeRa.Model.Utilities.FormStatus vFormStatus, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                ServiceResponse entryAllowedResult = null;
                try
                {
                    // The combined condition matches the nested form used elsewhere: branch login
                    // or a cloud database routes the call away from the local BLL.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        entryAllowedResult = new BLL.Utilities.ReInitializeBatchNoBLL(CurrentUser).GetInitBatchDetails(vIBNSC, vFormStatus);
                    }
                    else { entryAllowedResult = GetReInitializeBatchDetails(vIBNSC, vFormStatus); }
                }
                catch (Exception e) { exception = e; }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    // The result travels as the single element of the object array, the same as in
                    // the other methods.
                    GetReInitializeBatchDetailsCompletedEventArgs e = new GetReInitializeBatchDetailsCompletedEventArgs(new Object[] { entryAllowedResult }, exception, false, userState);
                    if (getReInitializeBatchDetailsCompleted != null)
                        getReInitializeBatchDetailsCompleted(this, e);
                    exception = null;
                }));
            });
        }

        /// <summary>
        /// A save returns a string result rather than a ServiceResponse. That string is placed in
        /// the event args unchanged.
        /// </summary>
        public void SaveReInitializeBActhDetailsAsync(BelmeRa.Model.Utilities.InitializeBatchNoSC vIBNSC, string vUACT, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                string exportDayBooksResult = null;
                try
                {
                    // The local path calls SaveInitBatchNo on a fresh ReInitializeBatchNoBLL.
                    // Otherwise SaveReInitializeBActhDetails on this client is used with the same
                    // two arguments.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        exportDayBooksResult = new BLL.Utilities.ReInitializeBatchNoBLL(CurrentUser).SaveInitBatchNo(vIBNSC, vUACT);
                    }
                    else { exportDayBooksResult = SaveReInitializeBActhDetails(vIBNSC, vUACT); }
                }
                catch (Exception e) { exception = e; }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    SaveReInitializeBActhDetailsCompletedEventArgs e = new SaveReInitializeBActhDetailsCompletedEventArgs(new Object[] { exportDayBooksResult }, exception, false, userState);
                    if (saveReInitializeBActhDetailsCompleted != null)
                        saveReInitializeBActhDetailsCompleted(this, e);
                    exception = null;
                }));
            });
        }

        /// <summary>
        /// The branch-change parameters are saved either through BranchChangeBLL.SaveBranchChange
        /// or through this client's SaveBranchChangeDetails, and reported through
        /// saveBranchChangeDetailsCompleted.
        /// </summary>
        public void SaveBranchChangeDetailsAsync(BelmeRa.Model.Utilities.BranchParamSC BranchSC, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                // Here the captured exception local is named saveBranchChange. It plays the same
                // role as the exception locals in the other methods.
                Exception saveBranchChange = null;
                ServiceResponse saveBranchChangeResult = null;
                try
                {
                    // Comparing IsCloudDatabase to false gives the same test as the negation used
                    // elsewhere.
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {
                        saveBranchChangeResult = new BLL.Utilities.BranchChangeBLL(CurrentUser).SaveBranchChange(BranchSC);
                    }
                    else { saveBranchChangeResult = SaveBranchChangeDetails(BranchSC); }
                }
                catch (Exception e) { saveBranchChange = e; }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    SaveBranchChangeDetailsCompletedEventArgs e = new SaveBranchChangeDetailsCompletedEventArgs(new Object[] { saveBranchChangeResult }, saveBranchChange, false, userState);
                    if (saveBranchChangeDetailsCompleted != null)
                        saveBranchChangeDetailsCompleted(this, e);
                    saveBranchChange = null;
                }));
            });
        }

        /// <summary>
        /// Branch code, master-tran flag, change date, financial year and UACT pass unchanged to
        /// either BranchChangeBLL.GetInitBatchDetails or GetBranchChangeDetails.
        /// </summary>
        public void GetBranchChangeDetailsAsync(int vBranchCode, bool blnMastertranBranch, DateTime vBranchChangeDate, DateTime vFinYear, string UACT, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                Exception exception = null;
                ServiceResponse getBranchChangeResult = null;
                try
                {
                    // The outer branch-login test and the inner cloud test together leave a single
                    // case for local work: not a branch login and not cloud.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            getBranchChangeResult = new BLL.Utilities.BranchChangeBLL(CurrentUser).GetInitBatchDetails(vBranchCode, blnMastertranBranch, vBranchChangeDate, vFinYear, UACT);
                        }
                        else { getBranchChangeResult = GetBranchChangeDetails(vBranchCode, blnMastertranBranch, vBranchChangeDate, vFinYear, UACT); }
                    }
                    else { getBranchChangeResult = GetBranchChangeDetails(vBranchCode, blnMastertranBranch, vBranchChangeDate, vFinYear, UACT); }
                }
                catch (Exception e) { exception = e; }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    // Handlers receive the ServiceResponse, or null along with the exception,
                    // through GetBranchChangeDetailsCompletedEventArgs.
                    GetBranchChangeDetailsCompletedEventArgs e = new GetBranchChangeDetailsCompletedEventArgs(new Object[] { getBranchChangeResult }, exception, false, userState);
                    if (getBranchChangeDetailsCompleted != null)
                        getBranchChangeDetailsCompleted(this, e);
                    exception = null;
                }));
            });
        }

        /// <summary>
        /// The branch code and UACT are checked through BranchChangeBLL.CheckInitialData locally or
        /// through CheckInitialDetails on this client.
        /// </summary>
        public void CheckInitialDetailsAsync(int vBranchCode, string vUACT, object userState = null)
        {
            WorkerCaller.Task(() =>
            {
                // The result local is declared before the exception local here. The order has no
                // effect, because both are only assigned inside the task.
                ServiceResponse getOBRResult = null;
                Exception exception = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            // The BLL receives CurrentUser at construction, and only the branch
                            // code and UACT are passed to CheckInitialData.
                            getOBRResult = new BLL.Utilities.BranchChangeBLL(CurrentUser).CheckInitialData(vBranchCode, vUACT);
                        }
                        else { getOBRResult = CheckInitialDetails(vBranchCode, vUACT); }
                    }
                    else { getOBRResult = CheckInitialDetails(vBranchCode, vUACT); }
                }
                catch (Exception e) { exception = e; }
                // The event is raised from a dispatcher callback queued by BeginInvoke, so
                // handlers run after this task body has returned.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    CheckInitialDetailsCompletedEventArgs e = new CheckInitialDetailsCompletedEventArgs(new Object[] { getOBRResult }, exception, false, userState);
                    // A null checkInitialDetailsCompleted means no subscriber is attached, and the
                    // outcome is then discarded.
                    if (checkInitialDetailsCompleted != null)
                        checkInitialDetailsCompleted(this, e);
                    exception = null;
                }));
            });
        }
    }
}
