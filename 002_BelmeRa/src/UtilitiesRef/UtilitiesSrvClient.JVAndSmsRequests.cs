/*
 * Each request class holds the arguments for one utilities call, the owning client and a caller
 * token, and its Execute method runs that call synchronously on whichever thread invokes it. When
 * neither ModuleHelper.IsBranchLogin nor ModuleHelper.IsCloudDatabase is set, the call goes to a
 * freshly built BLL object bound to Client.CurrentUser; otherwise it goes to the client's own
 * service method. Any exception is caught and kept as Error, and Execute then queues the paired
 * completion's RaiseCompleted on the WPF application dispatcher, so handlers run on the UI thread.
 * The completion packs Result into a one-element array with Error and UserState and raises the
 * client's matching Completed handler only when one is attached.
 */
namespace BelmeRa.UtilitiesRef {

    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {
        
        private sealed partial class GetJVDetailsRequest {
            /// <summary>
            /// Owning client. Execute reads CurrentUser and the service methods from it, and the
            /// completion later reads the GetJVDetailsCompleted handler through it, so it must be
            /// set before Execute runs.
            /// </summary>
            public UtilitiesSrvClient Client;

            public int NFirmNumber;

            public string CLDFirmNumber;

            public string CCDSLJVSeries;

            public string CLDJVSeries;

            public string CCDSLFinYear;

            public int NLDFinYear;

            /// <summary>
            /// Caller token, passed unchanged into the completed event args so a handler can tell
            /// which call a result belongs to.
            /// </summary>
            public object UserState;

            
            /// <summary>
            /// Builds the completion first, so the handler is raised even when the call fails. On
            /// failure Result stays null and Error carries the exception.
            /// </summary>
            internal void Execute() {
                JVDetailsCompletion state = new JVDetailsCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    // Both flags must be false to take the in-process path. For example,
                    // IsBranchLogin true with IsCloudDatabase false gives true || false, so the
                    // condition is false and the call goes through the service client instead.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // A new FinancialTransferToLDBLL is created for every call, bound to the
                        // client's current user, and the six arguments are passed in the same
                        // order as to the service method below.
                        state.Result = new BLL.Utilities.FinancialTransferToLDBLL(Client.CurrentUser).GetJVDetails(NFirmNumber, CLDFirmNumber, CCDSLJVSeries, CLDJVSeries, CCDSLFinYear, NLDFinYear);
                    }
                    else {
                        // Synchronous service call on the client. It blocks the thread running
                        // Execute until it returns or throws.
                        state.Result = Client.GetJVDetails(NFirmNumber, CLDFirmNumber, CCDSLJVSeries, CLDJVSeries, CCDSLFinYear, NLDFinYear);
                    }
                }
                catch (System.Exception e) {
                    // The exception is stored rather than rethrown, so a failure on either path
                    // reaches the handler through the event args instead of escaping Execute.
                    state.Error = e;
                }
                // BeginInvoke only queues RaiseCompleted and returns at once; the returned
                // operation is kept in a local and never read. This line sits outside the try
                // block, so if Application.Current is null, the exception escapes Execute and no
                // handler is raised.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries the outcome of one GetJVDetails call from the thread that ran Execute to the
        /// dispatcher thread, together with the request that supplies the client and UserState.
        /// </summary>
        private sealed class JVDetailsCompletion {

            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.GetJVDetailsRequest Request;

            public JVDetailsCompletion() {
            }

            internal void RaiseCompleted() {
                // With no handler attached the outcome is dropped without any signal. The field is
                // read twice, once in this check and once in the call, so it must not be cleared
                // between the two reads.
                if ((Request.Client.GetJVDetailsCompleted != null)) {
                    // Result is wrapped in a one-element object array, so the event args hold the
                    // response at index 0. The third argument is false on every path in this file.
                    Request.Client.GetJVDetailsCompleted(Request.Client, new GetJVDetailsCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.UserState));
                }
                // Only Error is reset after the handler returns; Result and Request keep their
                // values.
                Error = null;
            }
        }
        
        /// <summary>
        /// Request for the balance-adjustment account lookup, which takes a single firm number as
        /// its argument.
        /// </summary>
        private sealed class GetBalAdjAcctRequest {
            
            public UtilitiesSrvClient Client;
            
            public int FirmNumber;
            
            public object UserState;

            public GetBalAdjAcctRequest() {
            }
            
            internal void Execute() {
                BalAdjAcctCompletion state = new BalAdjAcctCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Served by ExportOpeningBalanceBLL, the same BLL type that handles the
                        // export read and save requests further down.
                        state.Result = new BLL.Utilities.ExportOpeningBalanceBLL(Client.CurrentUser).getBalAdjAcct(FirmNumber);
                    }
                    else {
                        // Service path. The result is stored as returned, with no further checks.
                        state.Result = Client.GetBalAdjAcct(FirmNumber);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the balance-adjustment lookup. It raises the handler held in the owning
        /// client's GetBalAdjAcctCompleted field.
        /// </summary>
        private sealed class BalAdjAcctCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.GetBalAdjAcctRequest Request;

            public BalAdjAcctCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.Client.GetBalAdjAcctCompleted != null)) {
                    Request.Client.GetBalAdjAcctCompleted(Request.Client, new GetBalAdjAcctCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Request for reading opening-balance export data. Its six arguments are handed, in the
        /// same order, to getExportOpeningBalance on the local path or to GetExportOpeningBalance
        /// on the service path.
        /// </summary>
        private sealed class GetExportOpeningBalanceRequest {
            
            public UtilitiesSrvClient Client;
            
            public int FirmNumber;
            
            public string IUACT;
            
            public string ICOLDFINYEAR;
            
            public string ICDIRECTORY;
            
            public string ICNEWFINYEAR;
            
            public string ICBALADJACCT;
            
            public object UserState;

            public GetExportOpeningBalanceRequest() {
            }
            
            internal void Execute() {
                ExportOpeningBalanceCompletion state = new ExportOpeningBalanceCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Same argument order as the service call, with FirmNumber first and
                        // ICBALADJACCT last.
                        state.Result = new BLL.Utilities.ExportOpeningBalanceBLL(Client.CurrentUser).getExportOpeningBalance(FirmNumber, IUACT, ICOLDFINYEAR, ICDIRECTORY, ICNEWFINYEAR, ICBALADJACCT);
                    }
                    else {
                        state.Result = Client.GetExportOpeningBalance(FirmNumber, IUACT, ICOLDFINYEAR, ICDIRECTORY, ICNEWFINYEAR, ICBALADJACCT);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                // Posts the completion to the UI dispatcher on both the success path and the
                // failure path.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the export read. The handler is taken from the owning client's
        /// GetExportOpeningBalanceCompleted field.
        /// </summary>
        private sealed class ExportOpeningBalanceCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.GetExportOpeningBalanceRequest Request;

            public ExportOpeningBalanceCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.Client.GetExportOpeningBalanceCompleted != null)) {
                    Request.Client.GetExportOpeningBalanceCompleted(Request.Client, new GetExportOpeningBalanceCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Arguments for saving opening-balance export data. This field set differs from the read
        /// request in one string field, ICFILENAME.
        /// </summary>
        private sealed class SaveExportOpeningBalanceRequest {
            
            public UtilitiesSrvClient Client;
            
            public int FirmNumber;
            
            public string IUACT;
            
            public string ICFILENAME;
            
            public string ICDIRECTORY;
            
            public string ICNEWFINYEAR;
            
            public string ICBALADJACCT;
            
            public object UserState;

            public SaveExportOpeningBalanceRequest() {
            }
            
            internal void Execute() {
                SaveExportOpeningBalanceCompletion state = new SaveExportOpeningBalanceCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Differs from the read request only in passing ICFILENAME in the third
                        // position, where the read passes ICOLDFINYEAR.
                        state.Result = new BLL.Utilities.ExportOpeningBalanceBLL(Client.CurrentUser).saveExportOpeningBalance(FirmNumber, IUACT, ICFILENAME, ICDIRECTORY, ICNEWFINYEAR, ICBALADJACCT);
                    }
                    else {
                        state.Result = Client.SaveExportOpeningBalance(FirmNumber, IUACT, ICFILENAME, ICDIRECTORY, ICNEWFINYEAR, ICBALADJACCT);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the save call. It raises the handler held in the owning client's
        /// SaveExportOpeningBalanceCompleted field.
        /// </summary>
        private sealed class SaveExportOpeningBalanceCompletion {
            
            /// <summary>
            /// Unlike the other completions in this file, the result here is a string rather than a
            /// ServiceResponse, matching what both save paths return.
            /// </summary>
            public string Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.SaveExportOpeningBalanceRequest Request;

            public SaveExportOpeningBalanceCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.Client.SaveExportOpeningBalanceCompleted != null)) {
                    Request.Client.SaveExportOpeningBalanceCompleted(Request.Client, new SaveExportOpeningBalanceCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Request for mailing-label client data. All filter values travel in one
        /// MailingLabelsParamSC object instead of separate fields.
        /// </summary>
        private sealed class GetClientDataRequest {
            
            public UtilitiesSrvClient Client;
            
            public BelmeRa.Model.Utilities.MailingLabelsParamSC MailingLabelsParam;
            
            public object UserState;

            public GetClientDataRequest() {
            }
            
            internal void Execute() {
                ClientDataCompletion state = new ClientDataCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Served in process by MailLableBLL. MailingLabelsParam is passed as it
                        // stands, so a null value reaches the BLL or the service unchanged.
                        state.Result = new BLL.Utilities.MailLableBLL(Client.CurrentUser).GetClientData(MailingLabelsParam);
                    }
                    else {
                        state.Result = Client.GetClientData(MailingLabelsParam);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                // Same dispatch as the other requests, except that the DispatcherOperation
                // returned by BeginInvoke is discarded instead of being stored in a local.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the client-data lookup. It raises the handler held in the owning client's
        /// GetClientDataCompleted field.
        /// </summary>
        private sealed class ClientDataCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.GetClientDataRequest Request;

            public ClientDataCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.Client.GetClientDataCompleted != null)) {
                    Request.Client.GetClientDataCompleted(Request.Client, new GetClientDataCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Request for SMS details, combining a SendsmsParamSC object with a DpId and a
        /// SelectedOption string.
        /// </summary>
        private sealed class GetSmsDetailsRequest {
            
            public UtilitiesSrvClient Client;
            
            public BelmeRa.Model.Utilities.SendsmsParamSC SendsmsParam;
            
            /// <summary>
            /// Declared as long, unlike the int firm numbers used by the other requests in this
            /// file.
            /// </summary>
            public long DpId;
            
            public string SelectedOption;
            
            public object UserState;

            public GetSmsDetailsRequest() {
            }
            
            internal void Execute() {
                SmsDetailsCompletion state = new SmsDetailsCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // Served in process by SendSMSBLL, the same BLL type that serves the
                        // GetData and GetSMSSendingResponse requests below.
                        state.Result = new BLL.Utilities.SendSMSBLL(Client.CurrentUser).GetSmsDetails(SendsmsParam, DpId, SelectedOption);
                    }
                    else {
                        state.Result = Client.GetSmsDetails(SendsmsParam, DpId, SelectedOption);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the SMS details lookup. The handler is taken from the owning client's
        /// GetSmsDetailsCompleted field.
        /// </summary>
        private sealed class SmsDetailsCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.GetSmsDetailsRequest Request;

            public SmsDetailsCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.Client.GetSmsDetailsCompleted != null)) {
                    Request.Client.GetSmsDetailsCompleted(Request.Client, new GetSmsDetailsCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.UserState));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Request that passes only a SendsmsParamSC object and reports back through the client's
        /// GetDataCompleted field.
        /// </summary>
        private sealed class GetDataRequest {
            
            public UtilitiesSrvClient Client;
            
            public BelmeRa.Model.Utilities.SendsmsParamSC SendsmsParam;
            
            public object UserState;

            public GetDataRequest() {
            }
            
            internal void Execute() {
                DataCompletion state = new DataCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.SendSMSBLL(Client.CurrentUser).GetData(SendsmsParam);
                    }
                    else {
                        state.Result = Client.GetData(SendsmsParam);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                // As in the client-data request, the DispatcherOperation returned by BeginInvoke
                // is not kept.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the GetData call. It raises the handler held in the owning client's
        /// GetDataCompleted field.
        /// </summary>
        private sealed class DataCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.GetDataRequest Request;

            public DataCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.Client.GetDataCompleted != null)) {
                    Request.Client.GetDataCompleted(Request.Client, new GetDataCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.UserState));
                }
                // The exception reference is cleared after the handler returns, just as in every
                // other completion in this file.
                Error = null;
            }
        }
        
        /// <summary>
        /// Request that looks up an SMS sending response by firm number, file name and SMS type.
        /// </summary>
        private sealed class GetSMSSendingResponseRequest {
            
            public UtilitiesSrvClient Client;
            
            public int FirmNumber;
            
            public string FileName;
            
            public int SMSType;
            
            public object UserState;

            public GetSMSSendingResponseRequest() {
            }
            
            internal void Execute() {
                SmsSendingResponseCompletion state = new SmsSendingResponseCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        // FirmNumber, FileName and SMSType are passed in the same order on both
                        // paths.
                        state.Result = new BLL.Utilities.SendSMSBLL(Client.CurrentUser).GetSMSSendingResponse(FirmNumber, FileName, SMSType);
                    }
                    else {
                        state.Result = Client.GetSMSSendingResponse(FirmNumber, FileName, SMSType);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the SMS sending-response lookup. The handler is taken from the owning
        /// client's GetSMSSendingResponseCompleted field.
        /// </summary>
        private sealed class SmsSendingResponseCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.GetSMSSendingResponseRequest Request;

            public SmsSendingResponseCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.Client.GetSMSSendingResponseCompleted != null)) {
                    Request.Client.GetSMSSendingResponseCompleted(Request.Client, new GetSMSSendingResponseCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.UserState));
                }
                Error = null;
            }
        }
        
        private sealed partial class c81987531d2e8ae60997dfe43b09cc8dc {
            
            /// <summary>
            /// Holds the same five fields as GetSMSSendingResponseRequest: the owning client, firm
            /// number, file name, SMS type and caller token. It declares no Execute method of its
            /// own.
            /// </summary>
            public UtilitiesSrvClient Client;
            
            public int FirmNumber;
            
            public string FileName;
            
            public int SMSType;
            
            public object UserState;

            public c81987531d2e8ae60997dfe43b09cc8dc() {
            }
        }
    }
}
