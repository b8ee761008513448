/*
 * Runs the masters client's asynchronous calls for client queries, fee details and AMC fee
 * details, each as a pair of a request class and a completion class. A request object holds the
 * call's arguments and the owning MastersSrvClient. Its Execute makes the call synchronously,
 * either through a local business-logic class or through a service proxy, and stores the result or
 * any thrown exception in a new completion object. Execute then queues the completion's
 * RaiseCompleted on the WPF application dispatcher. RaiseCompleted fires the client's matching
 * Completed event with the result, the error, a cancelled flag of false and the caller's
 * userState.
 */
#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        private sealed partial class GetClientQueryColumnsRequest {
            /// <summary>
            /// Owning client: its UserSC feeds the local business-logic constructor, and its
            /// GetClientQueryColumnsCompleted event receives the outcome, so it must be set before
            /// Execute runs.
            /// </summary>
            public MastersSrvClient Client;
            public int FirmNumber;
            public string Query1;
            public string CalledFrom;
            public string Query2;
            /// <summary>
            /// Opaque caller token, passed unchanged into the event args so a handler can tell
            /// which call finished.
            /// </summary>
            public object userState;
            
            /// <summary>
            /// Does the whole call on the calling thread and never throws from the call itself.
            /// Only the hand-off to the dispatcher can raise.
            /// </summary>
            internal void Execute() {
                // Each run gets a fresh completion that holds this request, so the event args
                // built later can reach Client and userState.
                GetClientQueryColumnsCompletion completion = new GetClientQueryColumnsCompletion();
                completion.request = this;
                completion.error = null;
                // If the call throws, result stays null and error carries the exception, so
                // handlers get one or the other, not both.
                completion.result = null;
                try {
                    // The local business layer is used only when neither the branch-login flag nor
                    // the cloud-database flag is set. Either flag on its own sends the call to the
                    // remote service.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        completion.result = new BLL.Masters.ClientQueryBLL(Client.UserSC).GetClientQueryColumns(FirmNumber, Query1, CalledFrom, Query2);
                    } else {
                        // A new proxy is created per call and closed in the finally, so it is
                        // released even when the service call throws.
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        try { completion.result = service.GetClientQueryColumns(FirmNumber, Query1, CalledFrom, Query2); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                } catch (System.Exception ex) {
                    // Failures in proxy creation, the service call or the local query all land
                    // here. They are not rethrown and only reach the caller through the event's
                    // error.
                    completion.error = ex;
                }
                // Queued with BeginInvoke, so Execute returns without waiting, and the handlers
                // run later on the application dispatcher's thread, not on the thread that ran
                // Execute.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Carries one call's outcome from Execute to the dispatcher, pairing the result or error
        /// with the originating request.
        /// </summary>
        private sealed class GetClientQueryColumnsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetClientQueryColumnsRequest request;
            
            internal void RaiseCompleted() {
                // With no subscriber, the result and any error are dropped without notice.
                if (request.Client.GetClientQueryColumnsCompleted != null) {
                    // The result is wrapped as the single element of the object array, which the
                    // event-args class exposes. The false is the cancelled flag, which these calls
                    // never set.
                    request.Client.GetClientQueryColumnsCompleted.Invoke((object)request.Client, new GetClientQueryColumnsCompletedEventArgs(new object[]{
                                result}, error, false, request.userState));
                }
                // Cleared only after every handler has returned, so handlers still see the
                // exception. Result and request keep their values.
                error = null;
            }
        }
        
        /// <summary>
        /// Same shape as the column request, but the field holding the owning client is lower-case
        /// here and in every request class below.
        /// </summary>
        private sealed class GetQueryClientsRequest {
            public MastersSrvClient client;
            public BelmeRa.Model.Masters.Client.ClientQueryDataSC queryData;
            public System.Collections.Generic.List<BelmeRa.Model.Masters.Client.ClientQueryColumnsSC> columns;
            /// <summary>
            /// Passed through as-is to both the local and the remote GetQueryClients. Nothing here
            /// reads it.
            /// </summary>
            public bool DtegrpBoxValue;
            public object userState;
            
            internal void Execute() {
                GetQueryClientsCompletion completion = new GetQueryClientsCompletion();
                completion.request = this;
                completion.error = null;
                completion.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The query data, column list and flag go to the local client-query
                        // business class in the same order the remote call uses.
                        completion.result = new BLL.Masters.ClientQueryBLL(client.UserSC).GetQueryClients(queryData, columns, DtegrpBoxValue);
                    } else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        try { completion.result = service.GetQueryClients(queryData, columns, DtegrpBoxValue); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                } catch (System.Exception ex) {
                    // The exception is kept for the event, and result stays null.
                    completion.error = ex;
                }
                // Raises GetQueryClientsCompleted later on the dispatcher, whether the call
                // succeeded or failed.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class GetQueryClientsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetQueryClientsRequest request;
            
            internal void RaiseCompleted() {
                // The event is read twice, once for the null check and once for the invoke, both
                // on the dispatcher thread.
                if (request.client.GetQueryClientsCompleted != null) {
                    request.client.GetQueryClientsCompleted.Invoke((object)request.client, new GetQueryClientsCompletedEventArgs(new object[]{
                                result}, error, false, request.userState));
                }
                error = null;
            }
        }
        
        /// <summary>
        /// Arguments for the client-query help lookup. The three string fields go to the call
        /// unchanged and in this order.
        /// </summary>
        private sealed class GetClientQueryHelpRequest {
            public MastersSrvClient client;
            public int number;
            public string ICHelpOption;
            public string ICHelpString;
            public string ICSQLQuery;
            public object userState;
            
            internal void Execute() {
                GetClientQueryHelpCompletion completion = new GetClientQueryHelpCompletion();
                completion.request = this;
                completion.error = null;
                completion.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The local path goes through the client-query business class. The remote
                        // path below calls the method of the same name with the same four
                        // arguments.
                        completion.result = new BLL.Masters.ClientQueryBLL(client.UserSC).GetClientQueryHelp(number, ICHelpOption, ICHelpString, ICSQLQuery);
                    } else {
                        // A separate proxy from the factory, not the owning client, carries the
                        // remote call, and it is closed in the finally.
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        try { completion.result = service.GetClientQueryHelp(number, ICHelpOption, ICHelpString, ICSQLQuery); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                } catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class GetClientQueryHelpCompletion {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetClientQueryHelpRequest request;
            
            internal void RaiseCompleted() {
                // Handlers subscribed to GetClientQueryHelpCompleted get the owning client as the
                // sender, not this completion object.
                if (request.client.GetClientQueryHelpCompleted != null) {
                    request.client.GetClientQueryHelpCompleted.Invoke((object)request.client, new GetClientQueryHelpCompletedEventArgs(new object[]{
                                result}, error, false, request.userState));
                }
                error = null;
            }
        }
        
        /// <summary>
        /// Arguments for a single detail lookup: an integer id and a string key, both passed
        /// through without checks.
        /// </summary>
        private sealed class GetDetailsRequest {
            public MastersSrvClient client;
            public int id;
            public string key;
            public object userState;
            
            internal void Execute() {
                GetDetailsCompletion completion = new GetDetailsCompletion();
                completion.request = this;
                completion.error = null;
                completion.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The details lookup uses the client-query business class, like the three
                        // requests above.
                        completion.result = new BLL.Masters.ClientQueryBLL(client.UserSC).GetDetails(id, key);
                    } else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        try { completion.result = service.GetDetails(id, key); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                } catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class GetDetailsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetDetailsRequest request;
            
            internal void RaiseCompleted() {
                // As in the other completions, a call with no subscriber ends silently.
                if (request.client.GetDetailsCompleted != null) {
                    request.client.GetDetailsCompleted.Invoke((object)request.client, new GetDetailsCompletedEventArgs(new object[]{
                                result}, error, false, request.userState));
                }
                error = null;
            }
        }
        
        /// <summary>
        /// Arguments for saving a fee-charges list. The import file name and Uact strings are
        /// forwarded unchanged to either path.
        /// </summary>
        private sealed class SaveClientFeeDetailsListRequest {
            public MastersSrvClient client;
            public BelmeRa.Model.Masters.FeeChargesMstSC feeCharges;
            public string ICIMPORTFILENAME;
            public string Uact;
            public object userState;
            
            internal void Execute() {
                SaveClientFeeDetailsListCompletion completion = new SaveClientFeeDetailsListCompletion();
                completion.request = this;
                completion.error = null;
                // Unlike the other requests, the result starts as an empty string. A failed save
                // therefore reports an empty string together with the error, not null.
                completion.result = string.Empty;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The local save goes through the fee-charges business class, not the
                        // client-query one.
                        BLL.Masters.FeeChargesBLL feeChargesBll = new BLL.Masters.FeeChargesBLL(client.UserSC);
                        completion.result = feeChargesBll.SaveClientFeeDetailsList(feeCharges, ICIMPORTFILENAME, Uact);
                    } else {
                        MastersSrvClient service = ServiceFactory.GetMastersSrvClient();
                        // The remote save returns a string, matching the string result field of
                        // this completion.
                        try { completion.result = service.SaveClientFeeDetailsList(feeCharges, ICIMPORTFILENAME, Uact); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(service); }
                    }
                } catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class SaveClientFeeDetailsListCompletion {
            /// <summary>
            /// A string, not a ServiceResponse. The event args receive it boxed as the single array
            /// element.
            /// </summary>
            public string result;
            public System.Exception error;
            public SaveClientFeeDetailsListRequest request;
            
            internal void RaiseCompleted() {
                if (request.client.SaveClientFeeDetailsListCompleted != null) {
                    request.client.SaveClientFeeDetailsListCompleted.Invoke((object)request.client, new SaveClientFeeDetailsListCompletedEventArgs(new object[]{
                                result}, error, false, request.userState));
                }
                error = null;
            }
        }
        
        /// <summary>
        /// Arguments for viewing one specific fee record by id.
        /// </summary>
        private sealed class ViewSpecificFeeDataRequest {
            public MastersSrvClient client;
            public int id;
            public object userState;
            
            internal void Execute() {
                ViewSpecificFeeDataCompletion completion = new ViewSpecificFeeDataCompletion();
                completion.request = this;
                completion.result = null;
                completion.error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Locally, the specific-fees business class answers the call.
                        completion.result = new BLL.Masters.SpecificFeesBLL(client.UserSC).ViewSpecificFeeData(id);
                    } else {
                        // The remote branch calls ViewSpecificFeeData on the owning client itself,
                        // not on a new factory proxy, so no proxy is closed here.
                        completion.result = client.ViewSpecificFeeData(id);
                    }
                } catch (System.Exception ex) {
                    completion.error = ex;
                }
                // Whichever branch ran, ViewSpecificFeeDataCompleted is raised later on the
                // dispatcher.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class ViewSpecificFeeDataCompletion {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public ViewSpecificFeeDataRequest request;
            
            internal void RaiseCompleted() {
                if (request.client.ViewSpecificFeeDataCompleted != null) {
                    request.client.ViewSpecificFeeDataCompleted.Invoke((object)request.client, new ViewSpecificFeeDataCompletedEventArgs(new object[]{
                                result}, error, false, request.userState));
                }
                error = null;
            }
        }
        
        /// <summary>
        /// Arguments for AMC fee details. Id, code and mode are forwarded as given, and the meaning
        /// of mode is left to the callee.
        /// </summary>
        private sealed class GetSpecificAMCFeesDetailsRequest {
            public MastersSrvClient client;
            public int id;
            public string code;
            public int mode;
            public object userState;
            
            internal void Execute() {
                GetSpecificAMCFeesDetailsCompletion completion = new GetSpecificAMCFeesDetailsCompletion();
                completion.request = this;
                completion.result = null;
                completion.error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The local path uses the specific-AMC business class.
                        completion.result = new BLL.Masters.SpecificAMCBLL(client.UserSC).GetSpecificAMCFeesDetails(id, code, mode);
                    } else {
                        // As with the fee view, the remote branch goes through the owning client's
                        // own method, without a factory proxy or a finally.
                        completion.result = client.GetSpecificAMCFeesDetails(id, code, mode);
                    }
                } catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class GetSpecificAMCFeesDetailsCompletion {
            public BelmeRa.Model.ServiceResponse result;
            public System.Exception error;
            public GetSpecificAMCFeesDetailsRequest request;
            
            internal void RaiseCompleted() {
                if (request.client.GetSpecificAMCFeesDetailsCompleted != null) {
                    request.client.GetSpecificAMCFeesDetailsCompleted.Invoke((object)request.client, new GetSpecificAMCFeesDetailsCompletedEventArgs(new object[]{
                                result}, error, false, request.userState));
                }
                error = null;
            }
        }
        
        /// <summary>
        /// Arguments for saving AMC charge details for one fee id, plus the import file name and
        /// Uact strings.
        /// </summary>
        private sealed class SaveSpecificFeeAMCChargeDetailsRequest {
            public MastersSrvClient client;
            public int feeId;
            public string ICIMPORTFILENAME;
            public string Uact;
            public object userState;
            
            internal void Execute() {
                SaveSpecificFeeAMCChargeDetailsCompletion completion = new SaveSpecificFeeAMCChargeDetailsCompletion();
                completion.request = this;
                completion.result = null;
                completion.error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The local business method is named SaveSpecificAMCFeesDetails, while the
                        // remote one below is SaveSpecificFeeAMCChargeDetails. Both take the same
                        // three arguments in the same order.
                        completion.result = new BLL.Masters.SpecificAMCBLL(client.UserSC).SaveSpecificAMCFeesDetails(feeId, ICIMPORTFILENAME, Uact);
                    } else {
                        // The remote save again uses the owning client directly.
                        completion.result = client.SaveSpecificFeeAMCChargeDetails(feeId, ICIMPORTFILENAME, Uact);
                    }
                } catch (System.Exception ex) {
                    completion.error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class SaveSpecificFeeAMCChargeDetailsCompletion {
            /// <summary>
            /// A string result that starts as null here, so a failed save reports null, unlike the
            /// fee-list save, which starts empty.
            /// </summary>
            public string result;
            public System.Exception error;
            public SaveSpecificFeeAMCChargeDetailsRequest request;
            
            internal void RaiseCompleted() {
                if (request.client.SaveSpecificFeeAMCChargeDetailsCompleted != null) {
                    request.client.SaveSpecificFeeAMCChargeDetailsCompleted.Invoke((object)request.client, new SaveSpecificFeeAMCChargeDetailsCompletedEventArgs(new object[]{
                                result}, error, false, request.userState));
                }
                // The error is cleared after the SaveSpecificFeeAMCChargeDetailsCompleted handlers
                // have run.
                error = null;
            }
        }
        
        private sealed partial class SpecificAMCFeesRequest {
            /// <summary>
            /// Fields for the specific-AMC fees call. This partial declaration holds data only and
            /// defines no Execute.
            /// </summary>
            public MastersSrvClient client;
            public int id;
            public string code;
            public object userState;
        }
    }
}

#pragma warning restore 1591
