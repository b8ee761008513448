/*
 * Runs freeze, unfreeze and verify operations on client accounts and client ISIN records in the
 * background, then reports each outcome to the WPF UI thread. Every method follows the same path.
 * A task picks either a direct business-layer call or a call through a fresh service proxy,
 * depending on ModuleHelper.IsBranchLogin and ModuleHelper.IsCloudDatabase. It catches any
 * exception, then posts a completed-event raise to Application.Current.Dispatcher carrying the
 * result, the caught exception and the caller's userData. No state is shared between calls beyond
 * this.UserSC and the completion handlers, so calls may be issued in any order. Each completion
 * arrives separately on the dispatcher.
 */
using BelmeRa.BLL;
using BelmeRa.BLL.Masters;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;

namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv
    {
        /// <summary>
        /// Saves freeze details for accounts and never blocks the caller. The outcome, a string
        /// from the save or an exception, is delivered only through the save-freeze-accounts
        /// completion handler.
        /// </summary>
        public void Save_FreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC freezeAccountDetails, string userCode, object userData)
        {
            // StartNew returns at once and the Task it creates is not kept. Waiting on or
            // observing the work is only possible through the completion handler.
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                // Starts as string.Empty, so if the save throws, the handler sees an empty result
                // alongside a non-null Error rather than a stale value.
                string result = string.Empty;
                try
                {
                    // The local path runs only when both flags are false. For example,
                    // IsBranchLogin true with IsCloudDatabase false takes the remote branch, as
                    // does any case where IsCloudDatabase is true.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // A new business-layer object is built for every call from this.UserSC, so
                        // no business-layer state survives between calls.
                        BLL.Masters.FreezeAccountsBLL bll = new BLL.Masters.FreezeAccountsBLL(this.UserSC);
                        result = bll.SaveFreezeAccountsDetails(freezeAccountDetails, userCode);
                    }
                    else
                    {
                        // The remote call goes through a separate proxy obtained from
                        // ServiceFactory rather than through this instance. The finally block
                        // hands that proxy to CloseProxy whether the call returns or throws.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveFreezeAccountsDetails(freezeAccountDetails, userCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    // This catch also covers failures in building the business object, obtaining
                    // the proxy and closing it. None of these escape the task; each becomes the
                    // Error of the completion arguments.
                    valEx = ex;
                }

                // BeginInvoke queues the raise on the WPF dispatcher and does not wait, so
                // handlers run on the UI thread after this task has finished.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The handler is read when the dispatcher runs this delegate, not when the
                    // task started. A subscription made after the call but before dispatch still
                    // receives the result.
                    if (this.saveFreezeAccountsDetailsCompletedHandler != null)
                    {
                        // The result goes in a one-element array. Cancelled is always false here,
                        // and userData is passed back unchanged so the caller can match the
                        // completion to its request.
                        this.saveFreezeAccountsDetailsCompletedHandler(this, new SaveFreezeAccountsDetailsCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }

        /// <summary>
        /// Same flow as the freeze save, but the unfreeze takes no userCode. Only the
        /// FreezeAccountsSC reaches the business layer or the service.
        /// </summary>
        public void Save_UnFreezeAccountsDetailsAsync(BelmeRa.Model.Masters.Client.FreezeAccountsSC freezeAccountDetails, object userData)
        {
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                string result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.FreezeAccountsBLL bll = new BLL.Masters.FreezeAccountsBLL(this.UserSC);
                        // On the local path, the unfreeze is served by the same FreezeAccountsBLL
                        // type as the freeze save, using its SaveUnFreezeAccountsDetails method.
                        result = bll.SaveUnFreezeAccountsDetails(freezeAccountDetails);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveUnFreezeAccountsDetails(freezeAccountDetails); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    valEx = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.saveUnFreezeAccountsDetailsCompletedHandler != null)
                    {
                        this.saveUnFreezeAccountsDetailsCompletedHandler(this, new SaveUnFreezeAccountsDetailsCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }

        /// <summary>
        /// Fetches freeze/unfreeze/verify data as a ServiceResponse. Because result starts as null,
        /// a failed fetch delivers a null result together with the exception.
        /// </summary>
        public void Get_FreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam freezeUnFreezeVerifyUnverifyParam, object userData)
        {
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The lookup is served locally by FreezeUnFreezeVerifyUnverifyBLL, a
                        // different business type from the account freeze saves above.
                        BLL.Masters.FreezeUnFreezeVerifyUnverifyBLL bll = new BLL.Masters.FreezeUnFreezeVerifyUnverifyBLL(this.UserSC);
                        result = bll.GetFreezeUnFreezeVerifyUnverify(freezeUnFreezeVerifyUnverifyParam);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetFreezeUnFreezeVerifyUnverify(freezeUnFreezeVerifyUnverifyParam); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    valEx = ex;
                }
                // Posting happens after the try/catch, so the handler is raised once per call
                // whether the fetch succeeded or failed.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.getFreezeUnFreezeVerifyUnverifyCompletedHandler != null)
                    {
                        this.getFreezeUnFreezeVerifyUnverifyCompletedHandler(this, new GetFreezeUnFreezeVerifyUnverifyCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }

        /// <summary>
        /// Saves the verify/unverify decision described by the parameter object, passing userCode
        /// down to whichever path is chosen. The returned string reaches the handler as the single
        /// result.
        /// </summary>
        public void Save_FreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam freezeUnFreezeVerifyUnverifyParam, string userCode, object userData)
        {
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                string result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.FreezeUnFreezeVerifyUnverifyBLL bll = new BLL.Masters.FreezeUnFreezeVerifyUnverifyBLL(this.UserSC);
                        result = bll.SaveFreezeUnFreezeVerifyUnverify(freezeUnFreezeVerifyUnverifyParam, userCode);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // Both arguments are forwarded to the remote service in the same order the
                        // local business method receives them.
                        try { result = client.SaveFreezeUnFreezeVerifyUnverify(freezeUnFreezeVerifyUnverifyParam, userCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    valEx = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.saveFreezeUnFreezeVerifyUnverifyCompletedHandler != null)
                    {
                        this.saveFreezeUnFreezeVerifyUnverifyCompletedHandler(this, new SaveFreezeUnFreezeVerifyUnverifyCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }

        /// <summary>
        /// Freezes client ISIN records from a FreezeClientISINSC and reports the returned string
        /// through the ISIN-freeze completion handler.
        /// </summary>
        public void Save_FreezeClientISINDetailsAsync(BelmeRa.Model.Masters.Client.FreezeClientISINSC freezeClientIsinSC, string userCode, object userData)
        {
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                string result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Locally, ISIN freezes, unfreezes and detail lookups all go through
                        // FreezeClientISINBLL, built fresh from this.UserSC on each call.
                        BLL.Masters.FreezeClientISINBLL bll = new BLL.Masters.FreezeClientISINBLL(this.UserSC);
                        result = bll.SaveFreezeClientISINDetails(freezeClientIsinSC, userCode);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveFreezeClientISINDetails(freezeClientIsinSC, userCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    valEx = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.saveFreezeClientISINDetailsCompletedHandler != null)
                    {
                        this.saveFreezeClientISINDetailsCompletedHandler(this, new SaveFreezeClientISINDetailsCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }

        /// <summary>
        /// Unfreezes client ISIN records. Like the account unfreeze, it sends no userCode, only the
        /// FreezeClientISINSC.
        /// </summary>
        public void Save_UnFreezeClientISINDetailsAsync(FreezeClientISINSC freezeClientISINSC, object userData)
        {
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                string result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.FreezeClientISINBLL bll = new BLL.Masters.FreezeClientISINBLL(this.UserSC);
                        result = bll.SaveUnFreezeClientISINDetails(freezeClientISINSC);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveUnFreezeClientISINDetails(freezeClientISINSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }

                }
                catch (Exception ex)
                {
                    // An exception here leaves result as string.Empty, so consumers should check
                    // Error before reading the result.
                    valEx = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.saveUnFreezeClientISINDetailsCompletedHandler != null)
                    {
                        this.saveUnFreezeClientISINDetailsCompletedHandler(this, new SaveUnFreezeClientISINDetailsCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }

        /// <summary>
        /// Reads client ISIN freeze details as a ServiceResponse. It uses the same
        /// FreezeClientISINSC type that the save methods send.
        /// </summary>
        public void Get_FreezeClientISINDetailsAsync(FreezeClientISINSC freezeClientIsinSC, object userData)
        {
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.FreezeClientISINBLL bll = new BLL.Masters.FreezeClientISINBLL(this.UserSC);
                        result = bll.GetFreezeClientISINDetails(freezeClientIsinSC);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetFreezeClientISINDetails(freezeClientIsinSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    valEx = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Only the ISIN-details lookup handler is consulted. The other methods'
                    // handlers are not raised by this call.
                    if (this.getFreezeClientISINDetailsCompletedHandler != null)
                    {
                        this.getFreezeClientISINDetailsCompletedHandler(this, new GetFreezeClientISINDetailsCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }

        /// <summary>
        /// Fetches client ISIN freeze/unfreeze/verify data with a
        /// ClientISINFreezeUnFreezeVerifyUnverifyParam. It follows the same local-or-remote choice
        /// and delivers a null result on failure.
        /// </summary>
        public void Get_ClientISINFreezeUnFreezeVerifyUnverifyAsync(ClientISINFreezeUnFreezeVerifyUnverifyParam clientISINFreezeUnFreezeVerifyUnverifyParam, object userData)
        {
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                BelmeRa.Model.ServiceResponse result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // ClientISINFreezeUnFreezeVerifyUnverifyBLL serves both this lookup and
                        // the matching save below.
                        BLL.Masters.ClientISINFreezeUnFreezeVerifyUnverifyBLL bll = new BLL.Masters.ClientISINFreezeUnFreezeVerifyUnverifyBLL(this.UserSC);
                        result = bll.GetClientISINFreezeUnFreezeVerifyUnverify(clientISINFreezeUnFreezeVerifyUnverifyParam);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetClientISINFreezeUnFreezeVerifyUnverify(clientISINFreezeUnFreezeVerifyUnverifyParam); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    valEx = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.getClientISINFreezeUnFreezeVerifyUnverifyCompletedHandler != null)
                    {
                        this.getClientISINFreezeUnFreezeVerifyUnverifyCompletedHandler(this, new GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }

        /// <summary>
        /// Saves the client ISIN verify/unverify decision with userCode and reports the returned
        /// string on the UI thread.
        /// </summary>
        public void Save_ClientISINFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam clientISINFreezeUnFreezeVerifyUnverifyParam, string userCode, object userData)
        {
            Task.Factory.StartNew((Action)delegate
            {
                Exception valEx = null;
                string result = string.Empty;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        BLL.Masters.ClientISINFreezeUnFreezeVerifyUnverifyBLL bll = new BLL.Masters.ClientISINFreezeUnFreezeVerifyUnverifyBLL(this.UserSC);
                        result = bll.SaveClientISINFreezeUnFreezeVerifyUnverify(clientISINFreezeUnFreezeVerifyUnverifyParam, userCode);
                    }
                    else
                    {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveClientISINFreezeUnFreezeVerifyUnverify(clientISINFreezeUnFreezeVerifyUnverifyParam, userCode); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (Exception ex)
                {
                    valEx = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Unlike the other methods, which read a handler field, this one checks and
                    // raises the SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted member
                    // directly.
                    if (this.SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted != null)
                    {
                        this.SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted(this, new SaveClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs(new object[] { result }, valEx, false, userData));
                    }
                    valEx = null;
                }));
            });
        }
    }
}
