/*
 * Each method runs one masters operation on a thread-pool task and reports back through a matching
 * completion event, so callers subscribe before calling and read the outcome from the event args.
 * Inside the task, a branch login or cloud database sends the call through a remote service proxy;
 * otherwise the matching business-logic class runs in process with this client's UserSC. The
 * result and any exception are kept in locals, then handed to the WPF dispatcher, which raises the
 * event on the UI thread. The event args wrap the result in a one-element array, and the cancelled
 * flag is always false.
 */
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;

namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient
    {
        /// <summary>
        /// Sends the courier POD and document type request off the UI thread; the string result
        /// comes back only through SaveUpdateDeleteCourierPODAndDocumentTypeCompleted, since the
        /// method returns before any work is done.
        /// </summary>
        public void SaveUpdateDeleteCourierPODAndDocumentTypeAsync(CourierPODStatusAndDocumentTypeSC req, object userState = null)
        {
            // The task returned by Task.Run is not kept, so completion is reported only through
            // the dispatcher callback at the end of this lambda.
            Task.Run(() =>
            {
                Exception serviceException = null;
                // Starts as an empty string, so if the call throws, the event still carries
                // string.Empty in its results next to the exception.
                string result = string.Empty;
                try
                {
                    // The remote service is used for branch logins or a cloud database; in every
                    // other case the business-logic class is called directly in this process.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        // A new proxy is made for every call, and the finally closes it whether
                        // the call succeeds or throws; a thrown exception still reaches the outer
                        // catch after the close.
                        var cli = ServiceFactory.GetMastersSrvClient();
                        try { result = cli.SaveUpdateDeleteCourierPODAndDocumentType(req); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        // The BLL is built with this client's UserSC, so the local path runs with
                        // the same user context the client holds.
                        result = new BLL.Masters.CourierPODStatusAndDocumentTypeBLL(this.UserSC).saveUpdateDeleteCourierAndDocumentTypeDetail(req);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from creating the proxy, from the call, or from closing the proxy
                    // end here instead of escaping the pool thread; they are passed on as the
                    // event's error.
                    serviceException = ex;
                }
                // BeginInvoke queues the callback on the UI dispatcher without waiting, so
                // handlers may touch WPF controls while the worker thread ends at once.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // With no subscriber the result and any exception are dropped without notice.
                    if (SaveUpdateDeleteCourierPODAndDocumentTypeCompleted != null)
                    {
                        // The single-element array is what the event args expose as their results,
                        // false marks the call as not cancelled, and userState is handed back so a
                        // caller can match replies to requests when several calls overlap.
                        SaveUpdateDeleteCourierPODAndDocumentTypeCompleted(this, new SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    // Only resets the local captured by this callback; the event args already hold
                    // their own reference to the exception.
                    serviceException = null;
                }), null);
            });
        }

        /// <summary>
        /// Get Market Type Details
        /// </summary>
        /// <param name="TokenNo"></param>
        /// <param name="userState"></param>
        public void GetMarketTypeAsync(Int32 TokenNo, object userState = null)
        {
            // Fetches market type details for a token number; the ServiceResponse arrives through
            // GetMarketTypeCompleted on the UI thread.
            Task.Run(() =>
            {
                Exception serviceException = null;
                // Stays null if the call throws, so handlers should check the event's error before
                // using the result.
                ServiceResponse result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        var cli = ServiceFactory.GetMastersSrvClient();
                        // The same TokenNo goes unchanged to both the remote and the local path.
                        try { result = cli.GetMarketType(TokenNo); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        // MarketTypeBLL is also the class used by SaveMarketTypeDetailsAsync on
                        // the local path.
                        result = new BLL.Masters.MarketTypeBLL(this.UserSC).GetMarketType(TokenNo);
                    }
                }
                catch (Exception ex)
                {
                    serviceException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetMarketTypeCompleted != null)
                    {
                        GetMarketTypeCompleted(this, new GetMarketTypeCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    serviceException = null;
                }), null);
            });
        }

        /// <summary>
        /// Save Market Type Details
        /// </summary>
        /// <param name="TokenNo"></param>
        /// <param name="UserID"></param>
        /// <param name="req"></param>
        /// <param name="userState"></param>
        public void SaveMarketTypeDetailsAsync(Int32 TokenNo, String UserID, MarketTypeSC req, object userState = null)
        {
            // Saves market type details; the token, user ID and request are passed in the same
            // order to the service and to the BLL.
            Task.Run(() =>
            {
                Exception serviceException = null;
                // Null on failure, as in the other ServiceResponse methods.
                ServiceResponse result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        var cli = ServiceFactory.GetMastersSrvClient();
                        try { result = cli.SaveMarketTypeDetails(TokenNo, UserID, req); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        // A new BLL instance is created per call, so no state carries over between
                        // saves.
                        result = new BLL.Masters.MarketTypeBLL(this.UserSC).SaveMarketTypeDetails(TokenNo, UserID, req);
                    }
                }
                catch (Exception ex)
                {
                    serviceException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SaveMarketTypeDetailsCompleted != null)
                    {
                        SaveMarketTypeDetailsCompleted(this, new SaveMarketTypeDetailsCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    // Clears the closure's copy after the event has been raised.
                    serviceException = null;
                }), null);
            });
        }

        /// <summary>
        /// Get CMID Details
        /// </summary>
        /// <param name="userState"></param>
        public void GetCMIDDetailsAsync(object userState = null)
        {
            // Takes no lookup arguments; only userState is echoed back through
            // GetCMIDDetailsCompleted.
            Task.Run(() =>
            {
                Exception serviceException = null;
                ServiceResponse result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        var cli = ServiceFactory.GetMastersSrvClient();
                        // The proxy is closed in the finally even when GetCMIDDetails throws.
                        try { result = cli.GetCMIDDetails(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        // CMAccountMasterBLL serves both this read and SaveCMIDDetailsAsync.
                        result = new BLL.Masters.CMAccountMasterBLL(this.UserSC).GetCMIDDetails();
                    }

                }
                catch (Exception ex)
                {
                    serviceException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetCMIDDetailsCompleted != null)
                    {
                        GetCMIDDetailsCompleted(this, new GetCMIDDetailsCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    serviceException = null;
                }), null);
            });
        }

        /// <summary>
        /// Save CM ID Details
        /// </summary>
        /// <param name="req"></param>
        /// <param name="userID"></param>
        /// <param name="userState"></param>
        public void SaveCMIDDetailsAsync(CMAccountMasterSC req, string userID, object userState = null)
        {
            // Saves CM ID details with the given user ID; the string result arrives through
            // SaveCMIDDetailsCompleted.
            Task.Run(() =>
            {
                Exception serviceException = null;
                // Empty string by default, so a failed save reports string.Empty together with the
                // exception.
                String result = string.Empty;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        var cli = ServiceFactory.GetMastersSrvClient();
                        try { result = cli.SaveCMIDDetails(req, userID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        // The userID argument is passed to the BLL alongside the UserSC given to
                        // its constructor.
                        result = new BLL.Masters.CMAccountMasterBLL(this.UserSC).SaveCMIDDetails(req, userID);
                    }

                }
                catch (Exception ex)
                {
                    serviceException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SaveCMIDDetailsCompleted != null)
                    {
                        SaveCMIDDetailsCompleted(this, new SaveCMIDDetailsCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    serviceException = null;
                }), null);
            });
        }

        /// <summary>
        /// Get BSDA Charges Details
        /// </summary>
        /// <param name="id"></param>
        /// <param name="code"></param>
        /// <param name="userID"></param>
        /// <param name="userState"></param>
        public void GetBSDAChargesDetailsAsync(Int32 id, String code, String userID, object userState = null)
        {
            // Looks up BSDA charges by id, code and user ID; the ServiceResponse arrives through
            // GetBSDAChargesDetailsCompleted.
            Task.Run(() =>
            {
                Exception serviceException = null;
                ServiceResponse result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        var cli = ServiceFactory.GetMastersSrvClient();
                        // All three arguments go to the service in the order received.
                        try { result = cli.GetBSDAChargesDetails(id, code, userID); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        // BSDAChargesBLL is also the class used by SaveBSDAChargesDetailsAsync.
                        result = new BLL.Masters.BSDAChargesBLL(this.UserSC).GetBSDAChargesDetails(id, code, userID);
                    }

                }
                catch (Exception ex)
                {
                    serviceException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetBSDAChargesDetailsCompleted != null)
                    {
                        GetBSDAChargesDetailsCompleted(this, new GetBSDAChargesDetailsCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    serviceException = null;
                }), null);
            });
        }

        /// <summary>
        /// Save BSDA Charges Details
        /// </summary>
        /// <param name="req"></param>
        /// <param name="userState"></param>
        public void SaveBSDAChargesDetailsAsync(BSDAChargesSC req, object userState = null)
        {
            // Saves BSDA charges; the string result is reported through the
            // saveBSDAChargesDetailsCompletedHandler field rather than an event named after the
            // method.
            Task.Run(() =>
            {
                Exception serviceException = null;
                // Empty string on failure, as with the other string-returning saves apart from
                // SaveDISVerifyUnverifyAsync.
                String result = string.Empty;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        var cli = ServiceFactory.GetMastersSrvClient();
                        try { result = cli.SaveBSDAChargesDetails(req); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        result = new BLL.Masters.BSDAChargesBLL(this.UserSC).SaveBSDAChargesDetails(req);
                    }
                }
                catch (Exception ex)
                {
                    serviceException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Unlike the other methods here, the handler checked and invoked is the
                    // saveBSDAChargesDetailsCompletedHandler field, though the args type still
                    // follows the SaveBSDAChargesDetails naming.
                    if (saveBSDAChargesDetailsCompletedHandler != null)
                    {
                        saveBSDAChargesDetailsCompletedHandler(this, new SaveBSDAChargesDetailsCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    serviceException = null;
                }), null);
            });
        }

        /// <summary>
        /// Get Verify Unverify Details
        /// </summary>
        /// <param name="tokenNo"></param>
        /// <param name="screenName"></param>
        /// <param name="screenKeyValue"></param>
        /// <param name="screenColoumn"></param>
        /// <param name="userState"></param>
        public void GetDISVerifyUnverifyAsync(Int32 tokenNo, String screenName, String screenKeyValue, string screenColoumn, object userState = null)
        {
            // Reads verify or unverify state for one screen record, keyed by token, screen name,
            // key value and column; the result comes through GetDISVerifyUnverifyCompleted.
            Task.Run(() =>
            {
                Exception serviceException = null;
                ServiceResponse result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        var cli = ServiceFactory.GetMastersSrvClient();
                        // The four arguments reach the service in the order received, and the
                        // proxy is closed whatever the outcome.
                        try { result = cli.GetDISVerifyUnverify(tokenNo, screenName, screenKeyValue, screenColoumn); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        // DISVerifyUnverifyBLL is also the class used by
                        // SaveDISVerifyUnverifyAsync.
                        result = new BLL.Masters.DISVerifyUnverifyBLL(this.UserSC).GetDISVerifyUnverify(tokenNo, screenName, screenKeyValue, screenColoumn);
                    }
                }
                catch (Exception ex)
                {
                    serviceException = ex;
                }

                // Raised on the UI thread whether the lookup succeeded or failed.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (GetDISVerifyUnverifyCompleted != null)
                    {
                        GetDISVerifyUnverifyCompleted(this, new GetDISVerifyUnverifyCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    serviceException = null;
                }), null);
            });
        }

        /// <summary>
        /// Save Verify Unverify
        /// </summary>
        /// <param name="tokenNo"></param>
        /// <param name="screenName"></param>
        /// <param name="screenKeyValue"></param>
        /// <param name="userState"></param>
        public void SaveDISVerifyUnverifyAsync(Int32 tokenNo, String screenName, string screenKeyValue, object userState = null)
        {
            // Saves verify or unverify state for one screen record; it takes no column argument,
            // unlike the read.
            Task.Run(() =>
            {
                Exception serviceException = null;
                // Starts as null rather than string.Empty, so a failed save here delivers null
                // next to the exception, while SaveCMIDDetailsAsync would deliver an empty string.
                String result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        var cli = ServiceFactory.GetMastersSrvClient();
                        try { result = cli.SaveDISVerifyUnverify(tokenNo, screenName, screenKeyValue); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(cli); }
                    }
                    else
                    {
                        // Uses the same token, screen name and key value as the remote call.
                        result = new BLL.Masters.DISVerifyUnverifyBLL(this.UserSC).SaveDISVerifyUnverify(tokenNo, screenName, screenKeyValue);
                    }
                }
                catch (Exception ex)
                {
                    serviceException = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (SaveDISVerifyUnverifyCompleted != null)
                    {
                        SaveDISVerifyUnverifyCompleted(this, new SaveDISVerifyUnverifyCompletedEventArgs(new object[] { result }, serviceException, false, userState));
                    }
                    // Clears the captured exception local once the completion event has been
                    // raised.
                    serviceException = null;
                }), null);
            });
        }
    }
}
