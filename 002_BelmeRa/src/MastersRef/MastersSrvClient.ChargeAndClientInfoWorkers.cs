/*
 * Each nested worker class holds the arguments of one masters-service call, the owning
 * MastersSrvClient and a caller-supplied state object. Its Run method chooses a path from
 * ModuleHelper.IsBranchLogin and ModuleHelper.IsCloudDatabase: if either is true the call goes
 * through a service proxy, and otherwise the matching BLL class runs in-process with the owning
 * client's UserSC. Exceptions from either path are caught and kept, never rethrown. Run then
 * queues the matching Completed event on the WPF application dispatcher, passing a one-element
 * results array, the captured exception, false and the caller's state.
 */
namespace BelmeRa.MastersRef {
    using System;

    /// <summary>
    /// <para>Client side (typed) proxy for the service defining the operations available.</para>
    /// </summary>
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        private sealed partial class GetInitialIncrementalChargeDataRequest {
            /// <summary>
            /// Owning proxy: its UserSC builds the local BLL, and its Completed event is raised
            /// with it as sender.
            /// </summary>
            public MastersSrvClient Client;
            /// <summary>
            /// Passed unchanged to whichever path is taken.
            /// </summary>
            public int FirmNumber;
            /// <summary>
            /// Handed back untouched in the event arguments so the subscriber can match this
            /// completion to its request.
            /// </summary>
            public object UserState;
            
            /// <summary>
            /// Runs the call synchronously on whatever thread invokes it, then queues a single
            /// notification for both success and failure.
            /// </summary>
            internal void Run() {
                // Both locals are captured by the dispatcher lambda below, so the callback sees
                // the values they hold when Run finishes.
                System.Exception error = null;

                BelmeRa.Model.ServiceResponse response = null;

                try {

                    // Branch logins and cloud databases go through the remote service. Otherwise
                    // the business layer runs in-process, using UserSC
                    // of the owning client.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        // A new proxy is made for each call and closed in the finally block, so it
                        // is released even when the service call throws.
                        BelmeRa.MastersRef.MastersSrvClient gateClient = ServiceFactory.GetMastersSrvClient();

                        // If the call throws and CloseProxy also throws, the exception from the
                        // finally block replaces the first; the outer catch records whichever one
                        // escapes.
                        try { response = gateClient.GetInitialIncrementalChargeData(FirmNumber); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(gateClient); }
                    } else {

                        response = new BLL.Masters.IncrementalChargesBLL(Client.UserSC)
                            .GetIncrementalChargesInitialData(FirmNumber);
                    }

                } catch (System.Exception ex) {
                    // Any failure ends here, including failures building the proxy or the BLL, so
                    // response stays null and the subscriber learns of the error only through the
                    // event arguments.
                    error = ex;
                }

                // BeginInvoke queues the callback without waiting for it, so Run returns before
                // any handler runs, and handlers execute on the dispatcher's thread, where UI
                // objects may be touched.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                    new System.Action(() => {
                        // The event is read when the callback runs, not when Run started; with no
                        // subscriber at that moment the result is dropped.
                        if ((this.Client.GetInitialIncrementalChargeDataCompleted != null)) {
                            this.Client.GetInitialIncrementalChargeDataCompleted(this.Client, new GetInitialIncrementalChargeDataCompletedEventArgs(
                                        new object[] {
                                            response}, error, false, UserState));
                        }
                        error = null;
                    }));
            }
        }

        /// <summary>
        /// Fetches incremental charge data for an id and date range through the same
        /// remote-or-local choice and completion pattern.
        /// </summary>
        private sealed class IncrementalChargeDataWorker {

            public BelmeRa.MastersRef.MastersSrvClient client;

            public int id;

            public System.DateTime fromDate;

            public System.DateTime toDate;

            /// <summary>
            /// Passed through as-is; its meaning is settled by the service or the BLL, not here.
            /// </summary>
            public int option;

            public object userState;

            internal void Run() {
                System.Exception error = null;

                BelmeRa.Model.ServiceResponse response = null;

                try {

                    // Same routing rule as the other workers: remote if either flag is set, local
                    // only if both are clear.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        BelmeRa.MastersRef.MastersSrvClient gateClient = ServiceFactory.GetMastersSrvClient();

                        try { response = gateClient.GetIncrementalChargeData(id, fromDate,
                                                                toDate, option); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(gateClient); }

                    } else {
                        // Arguments go in the same order as in the remote call, so a change to one
                        // call must be mirrored in the other.
                        response = new BLL.Masters.IncrementalChargesBLL(client.UserSC)
                                                                 .GetIncrementalChargeData(id, fromDate,
                                                                                toDate, option);
                    }

                } catch (System.Exception ex) {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                            new System.Action(() => {
                                                if ((this.client.GetIncrementalChargeDataCompleted != null)) {
                                                    this.client.GetIncrementalChargeDataCompleted(this.client, new GetIncrementalChargeDataCompletedEventArgs(
                                                                new object[] {
                                                                    response}, error, false, userState));
                                                }
                                                error = null;
                                            }));
            }
        }

        /// <summary>
        /// Saves incremental charge data. Unlike the other workers, it reports a plain string
        /// result instead of a ServiceResponse.
        /// </summary>
        private sealed class SaveIncrementalChargeDataWorker {

            public BelmeRa.MastersRef.MastersSrvClient client;

            /// <summary>
            /// Forwarded first and second to both save paths, in this order.
            /// </summary>
            public string param1;

            public string param2;

            public System.DateTime fromDate;

            public System.DateTime toDate;

            public int id;

            public object userState;

            internal void Run() {
                System.Exception error = null;

                // Starts as string.Empty, so a failed save reports an empty string alongside the
                // error instead of null.
                string result = string.Empty;

                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        BelmeRa.MastersRef.MastersSrvClient gateClient = ServiceFactory.GetMastersSrvClient();

                        try { result = gateClient.SaveIncrementalChargeData(param1, param2
                            , fromDate, toDate, id); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(gateClient); }
                    } else {

                        // Built with the owning client's UserSC, like
                        // every local path in this file.
                        BLL.Masters.IncrementalChargesBLL bll = new BLL.Masters.IncrementalChargesBLL(client.UserSC);
                        // Runs on the calling thread, and any exception from the save reaches the
                        // catch below rather than the caller.
                        result = bll.SaveIncrementalChargeData(param1, param2
                        , fromDate, toDate, id);
                    }

                } catch (System.Exception ex) {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                            new System.Action(() => {
                                                if ((this.client.SaveIncrementalChargeDataCompleted != null)) {
                                                    this.client.SaveIncrementalChargeDataCompleted(this.client, new SaveIncrementalChargeDataCompletedEventArgs(
                                                                new object[] {
                                                                            result}, error, false, userState));
                                                }
                                                error = null;
                                            }));
            }
        }

        /// <summary>
        /// Requests client info. The id and seven strings are passed by position to both paths.
        /// </summary>
        private sealed class ClientInfoWorker {

            public BelmeRa.MastersRef.MastersSrvClient client;

            public int id;

            /// <summary>
            /// param1 to param7 are forwarded in numeric order, and both GetClientInfo calls must
            /// keep that order or values land in the wrong parameters.
            /// </summary>
            public string param1;

            public string param2;

            public string param3;

            public string param4;

            public string param5;

            public string param6;

            public string param7;

            public object userState;

            internal void Run() {
                System.Exception error = null;

                BelmeRa.Model.ServiceResponse response = null;

                try {

                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        BelmeRa.MastersRef.MastersSrvClient gateClient = ServiceFactory.GetMastersSrvClient();

                        try { response = gateClient.GetClientInfo(id, param1,
                                                            param2, param3, param4
                            , param5, param6, param7); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(gateClient); }
                    } else {
                        // A new ClientInfoBLL is built for each run, so no BLL state carries over
                        // between calls.
                        BLL.Masters.ClientInfoBLL bll = new BLL.Masters.ClientInfoBLL(client.UserSC);
                        response = bll.GetClientInfo(id, param1,
                                                            param2, param3, param4
                                                            , param5, param6, param7);
                    }

                } catch (System.Exception ex) {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                            new System.Action(() => {
                                                if ((this.client.GetClientInfoCompleted != null)) {
                                                    this.client.GetClientInfoCompleted(this.client, new GetClientInfoCompletedEventArgs(
                                                                new object[] {
                                                                            response}, error, false, userState));
                                                }
                                                error = null;
                                            }));
            }
        }

        /// <summary>
        /// Requests a client code from an id and two strings, with the same routing and completion
        /// as the other workers.
        /// </summary>
        private sealed class ClientCodeWorker {

            public BelmeRa.MastersRef.MastersSrvClient client;

            public int id;

            public string param1;

            public string param2;

            public object userState;

            internal void Run() {
                System.Exception error = null;

                BelmeRa.Model.ServiceResponse response = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        BelmeRa.MastersRef.MastersSrvClient gateClient = ServiceFactory.GetMastersSrvClient();

                        try { response = gateClient.GetClientCode(id, param1, param2); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(gateClient); }
                    } else {

                        // Same BLL class as the client-info workers, built here with the owning
                        // client's UserSC.
                        BLL.Masters.ClientInfoBLL bll = new BLL.Masters.ClientInfoBLL(client.UserSC);
                        response = bll.GetClientCode(id, param1, param2);
                    }

                } catch (System.Exception ex) {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                            new System.Action(() => {
                                                if ((this.client.GetClientCodeCompleted != null)) {
                                                    this.client.GetClientCodeCompleted(this.client, new GetClientCodeCompletedEventArgs(
                                                                new object[] {
                                                                            response}, error, false, userState));
                                                }
                                                error = null;
                                            }));
            }
        }

        /// <summary>
        /// Like ClientInfoWorker, but it also takes an info type and an eighth string, and calls
        /// the GetClientInfoType operation.
        /// </summary>
        private sealed class ClientInfoTypeWorker {

            public BelmeRa.MastersRef.MastersSrvClient client;

            /// <summary>
            /// Passed first to both paths, ahead of the id.
            /// </summary>
            public BelmeRa.Model.Masters.ClientInfoType infoType;

            public int id;

            public string param1;

            public string param2;

            public string param3;

            public string param4;

            public string param5;

            public string param6;

            public string param7;

            public string param8;

            public object userState;

            internal void Run() {
                System.Exception error = null;

                BelmeRa.Model.ServiceResponse response = null;

                try {

                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        BelmeRa.MastersRef.MastersSrvClient gateClient = ServiceFactory.GetMastersSrvClient();

                        // Argument order is infoType, id, then param1 to param8, in both this call
                        // and the local one.
                        try { response = gateClient.GetClientInfoType(infoType, id, param1,
                                                            param2, param3, param4
                                                            , param5, param6, param7,
                                                            param8); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(gateClient); }
                    } else {

                        BLL.Masters.ClientInfoBLL bll = new BLL.Masters.ClientInfoBLL(client.UserSC);
                        response = bll.GetClientInfoType(infoType, id, param1,
                                                            param2, param3, param4
                                                            , param5, param6, param7,
                                                            param8);
                    }

                } catch (System.Exception ex) {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                            new System.Action(() => {
                                                if ((this.client.GetClientInfoTypeCompleted != null)) {
                                                    this.client.GetClientInfoTypeCompleted(this.client, new GetClientInfoTypeCompletedEventArgs(
                                                                new object[] {
                                                                            response}, error, false, userState));
                                                }
                                                error = null;
                                            }));
            }
        }

        /// <summary>
        /// Requests a client-info zoom using an IssueInstructionBookSC search criteria object.
        /// </summary>
        private sealed class ClientInfoDISZoomWorker {

            public BelmeRa.MastersRef.MastersSrvClient client;

            public int id;

            public string param1;

            /// <summary>
            /// The same instance is passed to whichever path runs.
            /// </summary>
            public BelmeRa.Model.Masters.IssueInstructionBookSC searchCriteria;

            public string param2;

            public object userState;

            internal void Run() {
                System.Exception error = null;

                BelmeRa.Model.ServiceResponse response = null;

                try {

                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        // On the remote branch this worker calls GetClientInfoDISZoom on the
                        // owning client itself rather than on a proxy from ServiceFactory, and it
                        // closes nothing afterwards.
                        response = client.GetClientInfoDISZoom(id,
                                                                   param1, searchCriteria, param2);
                    } else {

                        BLL.Masters.ClientInfoBLL bll = new BLL.Masters.ClientInfoBLL(client.UserSC);
                        response = bll.GetClientInfoDISZoom(id,
                                                                    param1, searchCriteria, param2);
                    }

                } catch (System.Exception ex) {
                    error = ex;
                }

                // Completion follows the same dispatcher pattern, with the captured response,
                // error and userState.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                            new System.Action(() => {
                                                if ((this.client.GetClientInfoDISZoomCompleted != null)) {
                                                    this.client.GetClientInfoDISZoomCompleted(this.client, new GetClientInfoDISZoomCompletedEventArgs(
                                                                new object[] {
                                                                            response}, error, false, userState));
                                                }
                                            }));
            }
        }

        /// <summary>
        /// Fetches cheque book inward details for an InwardControlMstSC search criteria object.
        /// </summary>
        private sealed class ChqBookInwardDetWorker {

            public BelmeRa.MastersRef.MastersSrvClient client;

            public BelmeRa.Model.Masters.InwardControlMstSC searchCriteria;

            public object userState;

            internal void Run() {
                System.Exception error = null;

                BelmeRa.Model.ServiceResponse response = null;

                try {
                    // Equivalent to the other workers' rule written as its negation: the local BLL
                    // runs only when both flags are false. For example, with IsBranchLogin false
                    // and IsCloudDatabase true the condition fails and the remote branch runs.
                    if ((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)) {
                        BLL.Masters.InwardControlBLL bll = new BLL.Masters.InwardControlBLL(client.UserSC);
                        response = bll.GetChqBookInwardDet(searchCriteria);
                    } else {

                        // Created and closed per call exactly as in the other remote branches.
                        BelmeRa.MastersRef.MastersSrvClient gateClient = ServiceFactory.GetMastersSrvClient();

                        try { response = gateClient.GetChqBookInwardDet(searchCriteria); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(gateClient); }
                    }

                } catch (System.Exception ex) {
                    error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                            new System.Action(() => {
                                                // Raised with the owning client as sender, after the
                                                // same null check used by the other workers.
                                                if ((this.client.GetChqBookInwardDetCompleted != null)) {
                                                    this.client.GetChqBookInwardDetCompleted(this.client, new GetChqBookInwardDetCompletedEventArgs(
                                                                new object[] {
                                                                            response}, error, false, userState));
                                                }
                                                error = null;
                                            }));
            }
        }
    }
}
