/*
 * Runs eight master-data operations (an exclude-client list upload, BO holder delete, revert and
 * modify lists, BO holder deletion data, and beneficiary buyer help data and saving) without
 * blocking the caller. Each method queues its work on a thread pool thread and picks its path from
 * ModuleHelper.IsBranchLogin and ModuleHelper.IsCloudDatabase. If either flag is set it calls the
 * matching MastersSrv service operation; if not, it calls a business-layer class built with UserSC
 * in process. The result, or the exception caught on the worker, is posted back through
 * Application.Current.Dispatcher. There the matching completed handler field is raised with the
 * caller's userState, so handlers run on the UI thread.
 */
namespace BelmeRa.MastersRef
{
    using System;
    using System.ServiceModel;
    using System.Windows;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Masters.Client;
    using BelmeRa.BLL.Masters;


    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv
    {
        
        /// <remarks/>
        public void SaveexcludecllistAsync(byte[] filedata, string filename, BelmeRa.Model.Masters.MilesExcludeClientSC objMilesExcludeClientSC, string BranchDBName, object userState = null)
        {
            // The caller returns as soon as the work is queued. The only way to get the result or
            // an error is saveexcludecllistCompletedHandler, so callers must attach it before the
            // worker reaches the dispatcher step.
            System.Threading.ThreadPool.QueueUserWorkItem((o) => {
                System.Exception error = null;
                string RetVal = null;
                try
                {
                    // With either flag set, the file bytes, name and search object go to the
                    // Saveexcludecllist service operation on this same client instance. With
                    // neither set, MilesExcludeClientBLL does the same work locally with identical
                    // arguments.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        RetVal = this.Saveexcludecllist(filedata, filename, objMilesExcludeClientSC, BranchDBName);
                    }
                    else
                    {
                        RetVal = new MilesExcludeClientBLL(UserSC).Saveexcludecllist(filedata, filename, objMilesExcludeClientSC, BranchDBName);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from either path are caught and carried to the handler rather
                    // than rethrown on the pool thread. RetVal then stays null, so handlers should
                    // check the error before reading the result.
                    error = ex;
                }
                // Access the UI thread and update it.
                System.Windows.Threading.DispatcherOperation dt = Application.Current.Dispatcher.BeginInvoke((Action)(() => {

                    // BeginInvoke queues this lambda on the application dispatcher and returns at
                    // once. The handler therefore runs later on the UI thread. If no handler is
                    // attached by then, the result and any error are discarded silently.
                    if (this.saveexcludecllistCompletedHandler != null)
                    {
                        // The result travels as a one-element array, as the generated completed
                        // event args expect. The cancelled flag is passed as false. userState is
                        // handed back unchanged so a caller can match overlapping calls to their
                        // results.
                        this.saveexcludecllistCompletedHandler(this, new SaveexcludecllistCompletedEventArgs(new object[] { RetVal }, error, false, userState));
                    }
                    // Clears the captured local only after the event args were built. The args
                    // keep their own reference, so the handler still sees the exception.
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void GetBOHolderDeletelistAsync(BOHolderRevertDeleteSC objBOHolderRevertDeleteSC, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem((o) => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse RetVal = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        // The remote branch reuses this client instance rather than creating a new
                        // proxy, so the call goes over the channel this instance already holds.
                        RetVal = this.GetBOHolderDeletelist(objBOHolderRevertDeleteSC);
                    }
                    else
                    {
                        // Local path; the handler receives the same ServiceResponse shape either
                        // way, so the UI code does not depend on which branch ran.
                        RetVal = new BOHolderRevertDeleteBLL(UserSC).GetBOHolderDeletelist(objBOHolderRevertDeleteSC);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Access the UI thread and update it.
                System.Windows.Threading.DispatcherOperation dt = Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.getBOHolderDeletelistCompletedHandler != null)
                    {
                        this.getBOHolderDeletelistCompletedHandler(this, new GetBOHolderDeletelistCompletedEventArgs(new object[] { RetVal }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveBOHolderRevertlistAsync(BOHolderRevertDeleteSC objBOHolderRevertDeleteSC, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem((o) => {
                System.Exception error = null;
                string RetVal = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        // Same pattern as GetBOHolderDeletelistAsync, with the same search object,
                        // but it returns a string and reports through
                        // saveBOHolderRevertlistCompletedHandler.
                        RetVal = this.SaveBOHolderRevertlist(objBOHolderRevertDeleteSC);
                    }
                    else
                    {
                        RetVal = new BOHolderRevertDeleteBLL(UserSC).SaveBOHolderRevertlist(objBOHolderRevertDeleteSC);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Access the UI thread and update it.
                System.Windows.Threading.DispatcherOperation dt = Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.saveBOHolderRevertlistCompletedHandler != null)
                    {
                        this.saveBOHolderRevertlistCompletedHandler(this, new SaveBOHolderRevertlistCompletedEventArgs(new object[] { RetVal }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void GetDataForBOHolderDeletionAsync(int sBO_ID, string BranchDBName, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem((o) =>
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse RetVal = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        // Unlike the methods above, this branch asks ServiceFactory for a separate
                        // client for each call. The finally block hands that client to CloseProxy
                        // even when the service call throws; the exception then still reaches the
                        // outer catch and the handler.
                        MastersSrvClient sClient = ServiceFactory.GetMastersSrvClient();
                        try { RetVal = sClient.GetDataForBOHolderDeletion(sBO_ID, BranchDBName); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(sClient); }
                    }
                    else
                    {
                        // Local path passes the same BO id and branch database name to
                        // BOHolderDeletionBLL.
                        RetVal = new BOHolderDeletionBLL(UserSC).GetDataForBOHolderDeletion(sBO_ID, BranchDBName);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Access the UI thread and update it.
                Application.Current.Dispatcher.BeginInvoke((Action)(() =>
                {

                    // Here the DispatcherOperation from BeginInvoke is not kept, but the result
                    // still goes through getDataForBOHolderDeletionCompletedHandler exactly as in
                    // the other methods.
                    if (this.getDataForBOHolderDeletionCompletedHandler != null)
                    {
                        this.getDataForBOHolderDeletionCompletedHandler(this, new GetDataForBOHolderDeletionCompletedEventArgs(new object[] { RetVal }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveDataForBOHolderDeletionAsync(BOHolderDelParamSC objBOHolderDelParamSC, object userState)
        {
            // userState has no default in this method, so every caller must pass it, even if only
            // null.
            System.Threading.ThreadPool.QueueUserWorkItem((o) => {
                System.Exception error = null;
                // RetVal starts as string.Empty rather than null. When the call throws, the
                // handler therefore gets an empty string alongside the error.
                string RetVal = string.Empty;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        MastersSrvClient sClient = ServiceFactory.GetMastersSrvClient();
                        // A separate client is used for each call and closed in finally, as in
                        // GetDataForBOHolderDeletionAsync.
                        try { RetVal = sClient.SaveDataForBOHolderDeletion(objBOHolderDelParamSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(sClient); }
                    }
                    else
                    {
                        RetVal = new BOHolderDeletionBLL(UserSC).SaveDataForBOHolderDeletion(objBOHolderDelParamSC);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Access the UI thread and update it.
                System.Windows.Threading.DispatcherOperation dt = Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.saveBOHolderDeletionCompletedHandler != null)
                    {
                        // This reports through saveBOHolderDeletionCompletedHandler with
                        // SaveBOHolderDeletionCompletedEventArgs.
                        this.saveBOHolderDeletionCompletedHandler(this, new SaveBOHolderDeletionCompletedEventArgs(new object[] { RetVal }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetBOHolderDelModifyListAsync(BOHolderDelModifySC objSC, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem((o) => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse RetVal = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        MastersSrvClient sClient = ServiceFactory.GetMastersSrvClient();
                        // The remote path calls the GetBOHolderDelModifyList service operation on
                        // a separate client that is closed afterwards.
                        try { RetVal = sClient.GetBOHolderDelModifyList(objSC); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(sClient); }
                    }
                    else
                    {
                        // The local path calls GetBOHolderDeletelist on BOHolderDelModifyBLL,
                        // passing the same objSC. Both paths give a ServiceResponse to the
                        // handler.
                        RetVal = new BOHolderDelModifyBLL(UserSC).GetBOHolderDeletelist(objSC);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Access the UI thread and update it.
                System.Windows.Threading.DispatcherOperation dt = Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.getBOHolderDelModifyListCompletedHandler != null)
                    {
                        this.getBOHolderDelModifyListCompletedHandler(this, new GetBOHolderDelModifyListCompletedEventArgs(new object[] { RetVal }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <remarks/>
        public void GetBoidBuyerhelpdataAsync(int companyid, string nsdlclientid, string branchdbname, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem((o) => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse RetVal = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        MastersSrvClient sClient = ServiceFactory.GetMastersSrvClient();
                        // The company id, NSDL client id and branch database name are passed
                        // unchanged to the service operation on a separate client, which is closed
                        // in finally.
                        try { RetVal = sClient.GetBoidBuyerhelpdata(companyid, nsdlclientid, branchdbname); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(sClient); }
                    }
                    else
                    {
                        // Local path: BenificiaryBuyerDetailsBLL, the class that also handles
                        // SaveBeneficiaryBuyersDtlsAsync below, returns the help data as a
                        // ServiceResponse.
                        RetVal = new BenificiaryBuyerDetailsBLL(UserSC).GetBoidBuyerhelpdata(companyid, nsdlclientid, branchdbname);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Access the UI thread and update it.
                System.Windows.Threading.DispatcherOperation dt = Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                    if (this.getBoidBuyerhelpdataCompletedHandler != null)
                    {
                        this.getBoidBuyerhelpdataCompletedHandler(this, new GetBoidBuyerhelpdataCompletedEventArgs(new object[] { RetVal }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void SaveBeneficiaryBuyersDtlsAsync(int benSrNO, string nsdlclientid, object userState = null)
        {

            System.Threading.ThreadPool.QueueUserWorkItem((o) => {
                System.Exception error = null;
                string RetVal = null;
                try
                {

                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        // Like the first three methods, the remote branch calls
                        // SaveBeneficiaryBuyersDtls on this same client instance instead of a
                        // separate client.
                        RetVal = this.SaveBeneficiaryBuyersDtls(benSrNO, nsdlclientid);
                    }
                    else
                    {
                        // Only the serial number and NSDL client id go to the business layer. No
                        // branch database name is passed on either path.
                        RetVal = new BenificiaryBuyerDetailsBLL(UserSC).SaveBeneficiaryBuyersDtls(benSrNO, nsdlclientid);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Access the UI thread and update it.
                System.Windows.Threading.DispatcherOperation dt = Application.Current.Dispatcher.BeginInvoke((Action)(() => {
                     // The string result, or null after a failure, reaches
                     // saveBeneficiaryBuyersDtlsCompletedHandler on the UI thread, with any caught
                     // exception as the error.
                     if (this.saveBeneficiaryBuyersDtlsCompletedHandler != null)
                     {
                         this.saveBeneficiaryBuyersDtlsCompletedHandler(this, new SaveBeneficiaryBuyersDtlsCompletedEventArgs(new object[] { RetVal }, error, false, userState));
                     }
                     error = null;
                }));
            });
        }
    }
}
