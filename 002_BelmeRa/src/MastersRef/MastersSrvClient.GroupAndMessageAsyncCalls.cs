/*
 * Runs each master-data operation (group masters, debarred entities, SMS message masters and
 * letter report messages) on a thread-pool task, then reports the outcome through a matching
 * Completed event raised on the WPF dispatcher thread. Every method picks its backend the same
 * way. When ModuleHelper reports neither a branch login nor a cloud database, it calls the
 * business-logic class directly with this client's UserSC. Otherwise it obtains a separate
 * MastersSrvClient from ServiceFactory, calls the synchronous contract method on it and closes
 * that proxy. Exceptions from either path are caught and handed to the event args instead of being
 * thrown, so handlers must check the error before using the result.
 */
namespace BelmeRa.MastersRef {
    using System;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// Returns at once without a Task, so the group for GroupId is only available by
        /// subscribing to GetGroupMasterCompleted. The userState object passes through unchanged,
        /// which lets a handler tell overlapping calls apart, since calls started together may
        /// finish in any order.
        /// </summary>
        public void GetGroupMasterAsync(int GroupId, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                // Stays null if the call throws, so the event args then carry a null result
                // alongside the exception.
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // Example: with IsBranchLogin true and IsCloudDatabase false the test is !true
                    // && !false, which is false, so the remote service path is taken; the local
                    // BLL runs only when both flags are false.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.GroupMasterBLL(this.UserSC).GetGroupMaster(GroupId);
                    } else {
                        // A fresh proxy for this one request, distinct from this instance, so the
                        // forwarded call does not go through this client's own channel.
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        // The finally closes the proxy whether the call succeeds or throws; any
                        // exception still reaches the outer catch below.
                        try { result = client.GetGroupMaster(GroupId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    // Capturing instead of rethrowing matters because an exception escaping the
                    // Task.Run lambda would never reach the caller; this way it is delivered as
                    // the event args' error.
                    error = ex;
                }
                // BeginInvoke queues the notification on the UI thread and does not wait for it,
                // so handlers may touch WPF controls while the worker thread finishes straight
                // away.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // The event is read when the queued action runs, not when the call started, so
                    // a handler added in between still receives this result.
                    if ((this.GetGroupMasterCompleted != null)) {
                        // The false argument marks the operation as not cancelled, and the result
                        // goes in as a one-element object array.
                        this.GetGroupMasterCompleted(this, new GetGroupMasterCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        public void SaveGroupMasterAsync(BelmeRa.Model.Masters.GroupMasterSC groupMaster, string userName, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                // Save methods yield a string that starts as string.Empty rather than null, so a
                // failed save reports an empty string together with the error.
                string result = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // groupMaster and userName are forwarded unchanged to the BLL or the
                        // service; this method does not check either for null.
                        result = new BLL.Masters.GroupMasterBLL(this.UserSC).SaveGroupMaster(groupMaster, userName);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveGroupMaster(groupMaster, userName); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                // As in every method here, the completion is queued whether or not an exception
                // was captured, so handlers see both successes and failures.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveGroupMasterCompleted != null)) {
                        this.SaveGroupMasterCompleted(this, new SaveGroupMasterCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Looks up one debarred entity by EntityMasterId, with the same local-or-remote choice and
        /// dispatcher callback as GetGroupMasterAsync.
        /// </summary>
        public void GetDebarredEntityMasterAsync(int EntityMasterId, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // A new DebarredEntityMasterBLL is built from UserSC for each call, so
                        // this method keeps no BLL instance between calls.
                        result = new BLL.Masters.DebarredEntityMasterBLL(this.UserSC).GetDebarredEntityMaster(EntityMasterId);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetDebarredEntityMaster(EntityMasterId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetDebarredEntityMasterCompleted != null)) {
                        this.GetDebarredEntityMasterCompleted(this, new GetDebarredEntityMasterCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        public void SaveDebarredEntityMasterAsync(BelmeRa.Model.Masters.DebarredEntityMasterSC debarredEntityMaster, string userName, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                // Empty until the save returns, and left empty on failure.
                string result = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.DebarredEntityMasterBLL(this.UserSC).SaveDebarredEntityMaster(debarredEntityMaster, userName);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveDebarredEntityMaster(debarredEntityMaster, userName); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveDebarredEntityMasterCompleted != null)) {
                        this.SaveDebarredEntityMasterCompleted(this, new SaveDebarredEntityMasterCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Unlike the save above, the import takes no userName and yields a ServiceResponse instead
        /// of a string.
        /// </summary>
        public void ImportDebarredAsync(BelmeRa.Model.Masters.DebarredEntityMasterSC debarredEntityMaster, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.DebarredEntityMasterBLL(this.UserSC).ImportDebarred(debarredEntityMaster);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.ImportDebarred(debarredEntityMaster); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.ImportDebarredCompleted != null)) {
                        this.ImportDebarredCompleted(this, new ImportDebarredCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Takes no filter argument, so every call sends the same request and only userState tells
        /// the calls apart.
        /// </summary>
        public void GetSMSMessageMasterAsync(object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.SMSMessageMasterBLL(this.UserSC).GetSMSMessageMaster();
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetSMSMessageMaster(); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetSMSMessageMasterCompleted != null)) {
                        this.GetSMSMessageMasterCompleted(this, new GetSMSMessageMasterCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Follows the other saves: a string result, userName forwarded, and any exception
        /// delivered through SaveSMSMessageMasterCompleted.
        /// </summary>
        public void SaveSMSMessageMasterAsync(BelmeRa.Model.Masters.SMSMessageMasterSC sMSMessageMaster, string userName, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                string result = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.SMSMessageMasterBLL(this.UserSC).SaveSMSMessageMaster(sMSMessageMaster, userName);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveSMSMessageMaster(sMSMessageMaster, userName); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.SaveSMSMessageMasterCompleted != null)) {
                        this.SaveSMSMessageMasterCompleted(this, new SaveSMSMessageMasterCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// userState has no default here, unlike the methods above, so callers must pass it, even
        /// if only as null.
        /// </summary>
        public void GetReportMsgListAsync(BelmeRa.Model.Masters.LetterReportMessageSC letterReportMessage, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The whole LetterReportMessageSC is passed as the query object to either
                        // backend.
                        result = new BLL.Masters.LetterReportMessageBLL(this.UserSC).GetReportMsgList(letterReportMessage);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.GetReportMsgList(letterReportMessage); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetReportMsgListCompleted != null)) {
                        this.GetReportMsgListCompleted(this, new GetReportMsgListCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Like GetReportMsgListAsync, this requires an explicit userState; the result is the
        /// string returned by SaveReportMsgList, or empty on failure.
        /// </summary>
        public void SaveReportMsgListAsync(BelmeRa.Model.Masters.LetterReportMessageSC letterReportMessage, string userName, object userState) {
            System.Threading.Tasks.Task.Run(() => {
                System.Exception error = null;
                string result = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Masters.LetterReportMessageBLL(this.UserSC).SaveReportMsgList(letterReportMessage, userName);
                    } else {
                        MastersSrvClient client = ServiceFactory.GetMastersSrvClient();
                        try { result = client.SaveReportMsgList(letterReportMessage, userName); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Handlers should test the error first, because when it is set the wrapped
                    // result holds only the empty string from initialization.
                    if ((this.SaveReportMsgListCompleted != null)) {
                        this.SaveReportMsgListCompleted(this, new SaveReportMsgListCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
    }
}
