/*
 * Runs each of several master-data lookups for the MastersSrv client on a background task and
 * reports the outcome through the matching Completed event on the WPF dispatcher thread. Every
 * method follows the same path. When the login is neither a branch login nor a cloud-database one,
 * it builds a business-logic object with this client's UserSC and calls it in-process. Otherwise
 * it opens a fresh service proxy, calls the same-named operation remotely and closes the proxy.
 * Either way, the single ServiceResponse or the caught exception is packed into event args
 * together with the caller's userState.
 */
namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, MastersSrv {
        /// <summary>
        /// Starts the cheque-book lookup and returns at once. The outcome arrives only through
        /// GetChqBookIssuedToCompleted. The nullable refNo and clientRecId are forwarded unchanged
        /// to whichever path runs, so a null reaches InwardControlBLL or the remote service as
        /// null.
        /// </summary>
        public void GetChqBookIssuedToAsync(int branchId, System.Nullable<long> refNo, System.Nullable<long> clientRecId, object userState = null) {
            if ((this.GetChqBookIssuedToOperationCompleted == null))
            {
                this.GetChqBookIssuedToOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChqBookIssuedToOperationCompleted);
            }
            // The work runs as a thread-pool task, so the calling thread, usually the UI thread,
            // is not blocked by the database or network call. Nothing awaits or stores the task,
            // so any failure has to be caught inside it to reach the caller.
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             // The captured failure and result are locals of the lambda, so each call gets its own
             // pair and overlapping calls of the same method cannot overwrite each other's values.
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                 // The in-process path runs only when both flags are false. If either is true, for
                 // example IsBranchLogin true and IsCloudDatabase false, the else branch goes
                 // through the remote MastersSrv service instead.
                 if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                 {
                 BLL.Masters.InwardControlBLL bllObj = new BLL.Masters.InwardControlBLL(this.UserSC);
                 invokeRes = bllObj.GetChqBookIssuedTo(branchId, refNo, clientRecId);
                 }
                 else
                 {
                 // A new proxy is taken from ServiceFactory for each call instead of using this
                 // instance. The finally block hands it to CloseProxy even when the service call
                 // throws, and that exception still propagates to the outer catch.
                 MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                 try { invokeRes = client.GetChqBookIssuedTo(branchId, refNo, clientRecId); }
                 finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                 }
            }
            catch (System.Exception exGetChqBookIssuedTo)
            {
                 // A failure from either path, including proxy creation, is stored rather than
                 // rethrown, and invokeRes stays null. The handler sees the failure as the event
                 // args' Error.
                 invokeBil = exGetChqBookIssuedTo;
            }
            // BeginInvoke queues the event onto the application's dispatcher without waiting, so
            // handlers run on the UI thread and may touch controls. The background task ends as
            // soon as the item is queued.
            System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
            // With no subscriber the result is discarded without notice, so a caller must attach
            // its handler before the queued item runs.
            if ((this.GetChqBookIssuedToCompleted != null))
            {
                // The result array holds one element, the ServiceResponse, which is null after a
                // failure. The cancelled flag is always false, and userState is handed back
                // unchanged so a caller with several requests in flight can tell them apart.
                this.GetChqBookIssuedToCompleted(this, new GetChqBookIssuedToCompletedEventArgs(new object[] {
                                invokeRes}, invokeBil, false, userState));
                }
                invokeBil=null;
            }));
            }));
        }

        /// <summary>
        /// Uses the same pattern for instruction-book details. insBkPara and callingWindow are
        /// forwarded as-is to IssueInstructionBookBLL locally or to the service remotely, and the
        /// response comes back through GetInstructionBookDetailsCompleted.
        /// </summary>
        public void GetInstructionBookDetailsAsync(BelmeRa.Model.Masters.IssueInstructionBookParam insBkPara, BelmeRa.Model.WindowType callingWindow, object userState = null) {
            if ((this.GetInstructionBookDetailsOperationCompleted == null))
            {
                this.GetInstructionBookDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstructionBookDetailsOperationCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                 // This is the same routing test as every other method. Both login flags are read
                 // on the background thread when the task runs, not when
                 // GetInstructionBookDetailsAsync is called.
                 if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                 {
                 BLL.Masters.IssueInstructionBookBLL bllObj = new BLL.Masters.IssueInstructionBookBLL(this.UserSC);
                 invokeRes = bllObj.GetInstructionBookDetails(insBkPara, callingWindow);
                 }
                 else
                 {
                 // The proxy is opened and closed within this single call, so no connection state
                 // carries over between requests.
                 MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                 try { invokeRes = client.GetInstructionBookDetails(insBkPara, callingWindow); }
                 finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                 }
            }
            catch (System.Exception exGetInstructionBookDetails)
            {
                 invokeBil = exGetInstructionBookDetails;
            }
            // Both success and failure reach the handler through this one queued event. A handler
            // must check Error before reading the result.
            System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
            if ((this.GetInstructionBookDetailsCompleted != null))
            {
                this.GetInstructionBookDetailsCompleted(this, new GetInstructionBookDetailsCompletedEventArgs(new object[] {
                                invokeRes}, invokeBil, false, userState));
                }
                invokeBil=null;
            }));
            }));
        }

        /// <summary>
        /// Requests unused slips for a branch. Series code, status code, slip count, slip type and
        /// calling window are passed through unchanged, and this method does no checking of its
        /// own, so a zero or negative totalSlips or a null slipType is left to the business layer
        /// or service to handle.
        /// </summary>
        public void GetUnusedSlipAsync(int branchId, long seriescode, long statuscode, int totalSlips, string slipType, BelmeRa.Model.WindowType callingWindow, object userState = null) {
            if ((this.GetUnusedSlipOperationCompleted == null))
            {
                this.GetUnusedSlipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnusedSlipOperationCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                 // The local path uses IssueInstructionBookBLL, the same business class used by
                 // the instruction-book and record lookups in this file.
                 if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                 {
                 BLL.Masters.IssueInstructionBookBLL bllObj = new BLL.Masters.IssueInstructionBookBLL(this.UserSC);
                 invokeRes = bllObj.GetUnusedSlip(branchId, seriescode, statuscode, totalSlips, slipType, callingWindow);
                 }
                 else
                 {
                 // The remote path calls the service operation of the same name with the identical
                 // argument list, so both paths receive exactly what the caller supplied.
                 MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                 try { invokeRes = client.GetUnusedSlip(branchId, seriescode, statuscode, totalSlips, slipType, callingWindow); }
                 finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                 }
            }
            catch (System.Exception exGetUnusedSlip)
            {
                 // If the BLL or the service throws, for example on an invalid series code, the
                 // exception is kept here and delivered as the Error of GetUnusedSlipCompleted.
                 invokeBil = exGetUnusedSlip;
            }
            System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
            if ((this.GetUnusedSlipCompleted != null))
            {
                this.GetUnusedSlipCompleted(this, new GetUnusedSlipCompletedEventArgs(new object[] {
                                invokeRes}, invokeBil, false, userState));
                }
                invokeBil=null;
            }));
            }));
        }

        /// <summary>
        /// callingWindow is a string here, while other methods take a WindowType value. It is
        /// passed on exactly as given to SlipInfoBLL or the service.
        /// </summary>
        public void GetSlipInfoByNoAsync(int branchId, long recId, string slipNo, string slipType, string callingWindow, object userState = null) {
            if ((this.GetSlipInfoByNoOperationCompleted == null))
            {
                this.GetSlipInfoByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSlipInfoByNoOperationCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                 // SlipInfoBLL is created fresh for this call with the client's UserSC, so no
                 // business-object state is shared between calls.
                 if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                 {
                 BLL.Masters.SlipInfoBLL bllObj = new BLL.Masters.SlipInfoBLL(this.UserSC);
                 invokeRes = bllObj.GetSlipInfoByNo(branchId, recId, slipNo, slipType, callingWindow);
                 }
                 else
                 {
                 MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                 try { invokeRes = client.GetSlipInfoByNo(branchId, recId, slipNo, slipType, callingWindow); }
                 finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                 }
            }
            catch (System.Exception exGetSlipInfoByNo)
            {
                 invokeBil = exGetSlipInfoByNo;
            }
            // The slip record, or the failure, reaches the caller only through
            // GetSlipInfoByNoCompleted on the UI thread. This method itself returns nothing.
            System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
            if ((this.GetSlipInfoByNoCompleted != null))
            {
                this.GetSlipInfoByNoCompleted(this, new GetSlipInfoByNoCompletedEventArgs(new object[] {
                                invokeRes}, invokeBil, false, userState));
                }
                invokeBil=null;
            }));
            }));
        }

        /// <summary>
        /// GetClientRecordAsync, GetBranchRecordAsync and GetPOARecordAsync take the same
        /// IssueInstructionBookParam. They differ only in the BLL or service method they call and
        /// the Completed event they raise.
        /// </summary>
        public void GetClientRecordAsync(BelmeRa.Model.Masters.IssueInstructionBookParam insBkPara, object userState = null) {
            if ((this.GetClientRecordOperationCompleted == null))
            {
                this.GetClientRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientRecordOperationCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                 // IssueInstructionBookBLL.GetClientRecord receives the whole parameter object, so
                 // whichever fields it reads decide the lookup.
                 if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                 {
                 BLL.Masters.IssueInstructionBookBLL bllObj = new BLL.Masters.IssueInstructionBookBLL(this.UserSC);
                 invokeRes = bllObj.GetClientRecord(insBkPara);
                 }
                 else
                 {
                 MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                 try { invokeRes = client.GetClientRecord(insBkPara); }
                 finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                 }
            }
            catch (System.Exception exGetClientRecord)
            {
                 invokeBil = exGetClientRecord;
            }
            System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
            if ((this.GetClientRecordCompleted != null))
            {
                this.GetClientRecordCompleted(this, new GetClientRecordCompletedEventArgs(new object[] {
                                invokeRes}, invokeBil, false, userState));
                }
                invokeBil=null;
            }));
            }));
        }

        /// <summary>
        /// Fetches the branch record for the given parameters. The result is delivered through
        /// GetBranchRecordCompleted, following the same single-element result convention.
        /// </summary>
        public void GetBranchRecordAsync(BelmeRa.Model.Masters.IssueInstructionBookParam insBkPara, object userState = null) {
            if ((this.GetBranchRecordOperationCompleted == null))
            {
                this.GetBranchRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchRecordOperationCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                 if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                 {
                 // The in-process branch record lookup runs with this client's UserSC, the same
                 // context used by the other local calls in this file.
                 BLL.Masters.IssueInstructionBookBLL bllObj = new BLL.Masters.IssueInstructionBookBLL(this.UserSC);
                 invokeRes = bllObj.GetBranchRecord(insBkPara);
                 }
                 else
                 {
                 MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                 try { invokeRes = client.GetBranchRecord(insBkPara); }
                 finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                 }
            }
            catch (System.Exception exGetBranchRecord)
            {
                 invokeBil = exGetBranchRecord;
            }
            System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
            // A missing handler means the branch record, or its error, is dropped after the task
            // completes.
            if ((this.GetBranchRecordCompleted != null))
            {
                this.GetBranchRecordCompleted(this, new GetBranchRecordCompletedEventArgs(new object[] {
                                invokeRes}, invokeBil, false, userState));
                }
                invokeBil=null;
            }));
            }));
        }

        /// <summary>
        /// Fetches the POA record with the same parameter object as the client and branch lookups,
        /// completing through GetPOARecordCompleted.
        /// </summary>
        public void GetPOARecordAsync(BelmeRa.Model.Masters.IssueInstructionBookParam insBkPara, object userState = null) {
            if ((this.GetPOARecordOperationCompleted == null))
            {
                this.GetPOARecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPOARecordOperationCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                 if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                 {
                 // Any exception from this local call falls through to the catch below and becomes
                 // the Error of GetPOARecordCompleted.
                 BLL.Masters.IssueInstructionBookBLL bllObj = new BLL.Masters.IssueInstructionBookBLL(this.UserSC);
                 invokeRes = bllObj.GetPOARecord(insBkPara);
                 }
                 else
                 {
                 MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                 try { invokeRes = client.GetPOARecord(insBkPara); }
                 finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                 }
            }
            catch (System.Exception exGetPOARecord)
            {
                 invokeBil = exGetPOARecord;
            }
            System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
            // The handler receives userState exactly as passed to GetPOARecordAsync, letting it
            // match the reply to its request.
            if ((this.GetPOARecordCompleted != null))
            {
                this.GetPOARecordCompleted(this, new GetPOARecordCompletedEventArgs(new object[] {
                                invokeRes}, invokeBil, false, userState));
                }
                invokeBil=null;
            }));
            }));
        }

        /// <summary>
        /// Looks up the branch-to-client data for a branch and tempId. tempId is forwarded
        /// unchanged, including null or empty, and the reply comes through
        /// GetBranchToClientCompleted.
        /// </summary>
        public void GetBranchToClientAsync(int branchId, string tempId, object userState = null) {
            if ((this.GetBranchToClientOperationCompleted == null))
            {
                this.GetBranchToClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBranchToClientOperationCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                // The routing is the same as the other methods: local IssueInstructionBookBLL only
                // when neither login flag is set, and the remote service otherwise.
                if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                {
                BLL.Masters.IssueInstructionBookBLL bllObj = new BLL.Masters.IssueInstructionBookBLL(this.UserSC);
                invokeRes = bllObj.GetBranchToClient(branchId, tempId);
                }
                else
                {
                MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                try { invokeRes = client.GetBranchToClient(branchId, tempId); }
                finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                }
            }
            catch (System.Exception exGetBranchToClient)
            {
                 invokeBil = exGetBranchToClient;
            }
                // The dispatch is the same as elsewhere. The event is queued to the UI thread, and
                // the task does not wait for the handler to finish.
                System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
                if ((this.GetBranchToClientCompleted != null))
                {
                    this.GetBranchToClientCompleted(this, new GetBranchToClientCompletedEventArgs(new object[] {
                                    invokeRes}, invokeBil, false, userState));
                    }
                    invokeBil=null;
                }));
            }));
            }
        
        /// <summary>
        /// Checks an internal reference number for a branch, through ClientBLL locally or the
        /// service remotely. The verdict is inside the ServiceResponse delivered by
        /// CheckInternalRefNoCompleted and is not returned from this method.
        /// </summary>
        public void CheckInternalRefNoAsync(int branchId, string internalRefNo, object userState = null) {
            if ((this.CheckInternalRefNoOperationCompleted == null))
            {
                this.CheckInternalRefNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInternalRefNoOperationCompleted);
            }
            System.Threading.Tasks.Task.Factory.StartNew((System.Action)(() => {
             System.Exception invokeBil = null;
             BelmeRa.Model.ServiceResponse invokeRes = null;
                try
            {
                 if(!BelmeRa.ModuleHelper.IsBranchLogin && !BelmeRa.ModuleHelper.IsCloudDatabase)
                 {
                 // ClientBLL is the business class used for this check on the in-process path,
                 // built with the same UserSC as the others.
                 BLL.Masters.ClientBLL bllObj = new BLL.Masters.ClientBLL(this.UserSC);
                 invokeRes = bllObj.CheckInternalRefNo(branchId, internalRefNo);
                 }
                 else
                 {
                 MastersSrvClient client = BelmeRa.ServiceFactory.GetMastersSrvClient();
                 try { invokeRes = client.CheckInternalRefNo(branchId, internalRefNo); }
                 finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                 }
            }
            catch (System.Exception exGetChqBookIssuedTo)
            {
                 invokeBil = exGetChqBookIssuedTo;
            }
            System.Windows.Threading.DispatcherOperation disCreateBill = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)(() => {
            if ((this.CheckInternalRefNoCompleted != null))
            {
                // Any failure of the check arrives as the Error of CheckInternalRefNoCompleted,
                // with a null response in the single-element result array.
                this.CheckInternalRefNoCompleted(this, new CheckInternalRefNoCompletedEventArgs(new object[] {
                                invokeRes}, invokeBil, false, userState));
                }
                invokeBil=null;
            }));
            }));
        }
    }
}
