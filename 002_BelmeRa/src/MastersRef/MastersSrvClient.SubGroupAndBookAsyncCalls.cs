/*
 * Each method runs one masters-data operation on a thread-pool task and then raises its matching
 * Completed event on the WPF application dispatcher, so the caller returns at once and gets the
 * outcome only through that event. Where ModuleHelper reports neither a branch login nor a cloud
 * database, the work runs in-process through a business-layer object built from
 * ModuleHelper.GetCustomSchemeSetting(). Otherwise a MastersSrvClient is taken from
 * ServiceFactory, called, and closed in a finally block. Exceptions are caught and put in the
 * event args instead of being thrown, and the result goes in as a one-element object array.
 * Callers should subscribe to the event before starting the call.
 */
using System;
using BelmeRa.Model;

namespace BelmeRa.MastersRef
{
    /// <summary>
    /// Proxy class for WCF service operations
    /// </summary>
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv
    {

        /// <summary>
        /// Starts loading account sub-groups and returns at once. The outcome arrives through
        /// GetAccountSubGroupCompleted, and userState is handed back unchanged in the event args so
        /// a caller can match replies to requests.
        /// </summary>
        public void GetAccountSubGroupAsync(object userState = null)
        {
            // The work is moved off the calling thread, usually the UI thread, so a slow database
            // or service call does not block the window.
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception error = null;
                // Stays null if the call throws, so handlers must check the error before reading
                // the result.
                BelmeRa.Model.ServiceResponse result = null;

                try
                {
                    // Only when both flags are false does the client query in-process. If either
                    // flag is set, for example a branch login against a local database, the
                    // request goes through the service instead.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BelmeRa.BLL.Masters.AccountSubGroupBLL(BelmeRa.ModuleHelper.GetCustomSchemeSetting()).GetAccountSubGroup();
                    }
                    else
                    {
                        MastersSrvClient serviceClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        // The finally block closes the proxy even when the remote call throws. The
                        // exception still reaches the outer catch and is reported through the
                        // event.
                        try { result = serviceClient.GetAccountSubGroup(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(serviceClient); }
                    }

                }
                catch (Exception ex)
                {
                    // The task is never awaited, so a thrown exception would otherwise never reach
                    // the caller. Storing it lets the event report the failure.
                    error = ex;
                }

                // BeginInvoke queues the handler on the UI thread, so subscribers can update
                // controls directly. This requires a running WPF Application whose Current is set.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    // When nobody has subscribed, the event is not raised and the result is
                    // dropped.
                    if ((this.GetAccountSubGroupCompleted != null))
                    {
                        // The false argument marks the operation as not cancelled. These methods
                        // offer no way to cancel once started.
                        this.GetAccountSubGroupCompleted(this, new GetAccountSubGroupCompletedEventArgs(new object[] { result }, error, false, userState));
                    }

                    error = null;
                }));
            });
        }

        /// <summary>
        /// Saves a sub-group for the given login and reports the string returned by the save
        /// through SaveAccountSubGroupCompleted. AcBatchMap and LoginID go unchanged to whichever
        /// path is chosen.
        /// </summary>
        public void SaveAccountSubGroupAsync(BelmeRa.Model.Masters.SubGroupSC AcBatchMap, string LoginID, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception error = null;
                string result = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The in-process save uses the same AccountSubGroupBLL type as the read in
                        // GetAccountSubGroupAsync. Each call builds a fresh instance with the
                        // current scheme setting.
                        result = new BelmeRa.BLL.Masters.AccountSubGroupBLL(BelmeRa.ModuleHelper.GetCustomSchemeSetting()).SaveAccountSubGroup(AcBatchMap, LoginID);
                    }
                    else
                    {
                        MastersSrvClient serviceClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { result = serviceClient.SaveAccountSubGroup(AcBatchMap, LoginID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(serviceClient); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                // The returned operation is kept in ss, but the task does not wait for it. The
                // background work ends as soon as the handler is queued.
                System.Windows.Threading.DispatcherOperation ss = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if ((this.SaveAccountSubGroupCompleted != null))
                    {
                        this.SaveAccountSubGroupCompleted(this, new SaveAccountSubGroupCompletedEventArgs(new object[] { result }, error, false, userState));
                    }

                    error = null;
                }));
            });
        }

        /// <summary>
        /// Fetches issue slip details for a firm, transaction prefix and starting number, and
        /// reports the resulting string through GetIssueSlipDetailsCompleted.
        /// </summary>
        public void GetIssueSlipDetailsAsync(int vFirmnumber, long vDPLTransPrefix, long vDPLTransFromNumber, string vSTACERTUSERID, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception error = null;
                // Starts as string.Empty rather than null, so after a failure handlers receive an
                // empty string alongside the error.
                string result = string.Empty;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BelmeRa.BLL.Masters.IssueInstructionBookBLL(BelmeRa.ModuleHelper.GetCustomSchemeSetting()).GetIssueSlipDetails(vFirmnumber, vDPLTransPrefix, vDPLTransFromNumber, vSTACERTUSERID);
                    }
                    else
                    {
                        MastersSrvClient serviceClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { result = serviceClient.GetIssueSlipDetails(vFirmnumber, vDPLTransPrefix, vDPLTransFromNumber, vSTACERTUSERID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(serviceClient); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if ((this.GetIssueSlipDetailsCompleted != null))
                    {
                        this.GetIssueSlipDetailsCompleted(this, new GetIssueSlipDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }

                    error = null;
                }));
            });
        }

        /// <summary>
        /// Unlike the other methods here, this one has no branch or cloud check. It always runs
        /// IssueInstructionBookBLL in-process, whatever ModuleHelper reports.
        /// </summary>
        public void GetDistintClientInstructionBookAsync(BelmeRa.Model.Masters.IssueInstructionBookParam mIssueInstructionBookParam, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;

                try
                {
                    // Any exception, including one from building the business object or reading
                    // the scheme setting, is caught below and reported through the event.
                    result = new BelmeRa.BLL.Masters.IssueInstructionBookBLL(BelmeRa.ModuleHelper.GetCustomSchemeSetting()).GetDistintClientInstructionBook(mIssueInstructionBookParam);
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if ((this.GetDistintClientInstructionBookCompleted != null))
                    {
                        this.GetDistintClientInstructionBookCompleted(this, new GetDistintClientInstructionBookCompletedEventArgs(new object[] { result }, error, false, userState));
                    }

                    error = null;
                }));
            });
        }

        /// <summary>
        /// Asks for the next book number. The prefix and starting number are strings here and the
        /// window type is a WindowType value, whereas GetNextBookNoDetailsAsync takes a long number
        /// and an int window type.
        /// </summary>
        public void GetNextBookNoAsync(int vfirmnumber, string vDPLTransPrefix, string vDPLTransFromNumber, string loginID, BelmeRa.Model.WindowType frmactname, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception error = null;
                // A failed call leaves this at 0, so a handler seeing 0 must check the error to
                // tell a failure from a real result.
                long result = 0;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BelmeRa.BLL.Masters.IssueInstructionBookBLL(BelmeRa.ModuleHelper.GetCustomSchemeSetting()).GetNextBookNo(vfirmnumber, vDPLTransPrefix, vDPLTransFromNumber, loginID, frmactname);
                    }
                    else
                    {
                        MastersSrvClient serviceClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { result = serviceClient.GetNextBookNo(vfirmnumber, vDPLTransPrefix, vDPLTransFromNumber, loginID, frmactname); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(serviceClient); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if ((this.GetNextBookNoCompleted != null))
                    {
                        this.GetNextBookNoCompleted(this, new GetNextBookNoCompletedEventArgs(new object[] { result }, error, false, userState));
                    }

                    error = null;
                }));
            });
        }

        /// <summary>
        /// Fetches details for the next book number, with the window type passed as a plain int.
        /// The same four arguments are forwarded in the same order on both paths.
        /// </summary>
        public void GetNextBookNoDetailsAsync(int vfirmnumber, long vDPLTransFromNumber, int frmactname, string loginID, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BelmeRa.BLL.Masters.IssueInstructionBookBLL(BelmeRa.ModuleHelper.GetCustomSchemeSetting()).GetNextBookNoDetails(vfirmnumber, vDPLTransFromNumber, frmactname, loginID);
                    }
                    else
                    {
                        MastersSrvClient serviceClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { result = serviceClient.GetNextBookNoDetails(vfirmnumber, vDPLTransFromNumber, frmactname, loginID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(serviceClient); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if ((this.GetNextBookNoDetailsCompleted != null))
                    {
                        this.GetNextBookNoDetailsCompleted(this, new GetNextBookNoDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }

                    error = null;
                }));
            });
        }

        /// <summary>
        /// Loads fee details for a firm and login through FeeChargesBLL or the service, and reports
        /// them through GetClientFeeDetailsCompleted.
        /// </summary>
        public void GetClientFeeDetailsAsync(int vfirmnumber, string loginID, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BelmeRa.BLL.Masters.FeeChargesBLL(BelmeRa.ModuleHelper.GetCustomSchemeSetting()).GetClientFeeDetails(vfirmnumber, loginID);
                    }
                    else
                    {
                        MastersSrvClient serviceClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { result = serviceClient.GetClientFeeDetails(vfirmnumber, loginID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(serviceClient); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if ((this.GetClientFeeDetailsCompleted != null))
                    {
                        this.GetClientFeeDetailsCompleted(this, new GetClientFeeDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }

                    error = null;
                }));
            });
        }

        /// <summary>
        /// Loads every client record for the given firm number through ClientInfoBLL or the
        /// service, and delivers it through GetAllClientDetCompleted.
        /// </summary>
        public void GetAllClientDetAsync(int vFirmnumber, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result = new BelmeRa.BLL.Masters.ClientInfoBLL(BelmeRa.ModuleHelper.GetCustomSchemeSetting()).GetAllClientDet(vFirmnumber);
                    }
                    else
                    {
                        MastersSrvClient serviceClient = BelmeRa.ServiceFactory.GetMastersSrvClient();
                        try { result = serviceClient.GetAllClientDet(vFirmnumber); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(serviceClient); }
                    }

                }
                catch (Exception ex)
                {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if ((this.GetAllClientDetCompleted != null))
                    {
                        // As in the other methods, result and error are both passed, so a handler
                        // receives either the response with a null error or a null response with
                        // the exception.
                        this.GetAllClientDetCompleted(this, new GetAllClientDetCompletedEventArgs(new object[] { result }, error, false, userState));
                    }

                    error = null;
                }));
            });
        }
    }
}
