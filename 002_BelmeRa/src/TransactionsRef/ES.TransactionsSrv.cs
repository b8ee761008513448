/*
 * Each nested request class holds the arguments for one TransactionsSrv operation and runs it when
 * Execute is called. Execute passes the outcome to a private callback object, which raises the
 * client's matching Completed event through the WPF dispatcher. The data source depends on two
 * ModuleHelper flags: only when both IsBranchLogin and IsCloudDatabase are false is a local BLL
 * object called, built with the client's CurrentUser; in every other case the client's own service
 * method is called. Exceptions are caught and stored, so the event fires on failure as well as on
 * success. Callers must fill every field, Client above all, before calling Execute.
 */
namespace BelmeRa.TransactionsRef {
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        private sealed partial class GetInstructionsStatusDetailsRequest {
            /// <summary>
            /// ICFINYEAR, InstructionStatus and ICUSER go to both targets in the order
            /// (InstructionStatus, ICUSER, ICFINYEAR), not in the order they are declared here, so
            /// check positions when adding or reordering fields.
            /// </summary>
            public string ICFINYEAR;
            public BelmeRa.Model.Transactions.InstructionStatusSC InstructionStatus;
            public string ICUSER;
            /// <summary>
            /// Client must be set before Execute, because both branches use it: the local branch
            /// reads CurrentUser and the remote branch calls its service method. Its Completed
            /// event is also the one that RaiseCompleted fires.
            /// </summary>
            public TransactionsSrvClient Client;
            /// <summary>
            /// UserState goes into the event args unchanged, so a handler can match a result to the
            /// call that asked for it.
            /// </summary>
            public object UserState;

            
            /// <summary>
            /// Execute runs the operation synchronously on the calling thread. It stores the result
            /// or the exception in a new callback and queues that callback's RaiseCompleted on the
            /// dispatcher, so subscribers always run on the UI thread.
            /// </summary>
            internal void Execute() {
                // Each Execute call makes its own callback, so the Response and Error of
                // overlapping calls never mix.
                InstructionsStatusDetailsCallback callback = new InstructionsStatusDetailsCallback();
                callback.Owner = this;
                // Error and Response start null, so a failed call reports a null Response next to
                // its exception, and a successful one reports a null Error.
                callback.Error = null;
                callback.Response = null;
                try {
                    // The nested checks route the same way as one combined condition. For example,
                    // IsBranchLogin false with IsCloudDatabase true goes to the service call
                    // below, and IsBranchLogin true goes to the service call whatever the cloud
                    // flag is.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            // The local BLL is created fresh for each request with the client's
                            // CurrentUser, and it returns a ServiceResponse directly.
                            callback.Response = new BLL.Transactions.InstructionStatusBLL(Client.CurrentUser).GetInstructionStatus(InstructionStatus, ICUSER, ICFINYEAR);
                        }
                        else {
                            callback.Response = Client.GetInstructionsStatusDetails(InstructionStatus, ICUSER, ICFINYEAR);
                        }
                    }
                    else {
                        callback.Response = Client.GetInstructionsStatusDetails(InstructionStatus, ICUSER, ICFINYEAR);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                // BeginInvoke queues the callback and returns without waiting for it. This line is
                // outside the try, so it needs Application.Current to exist; otherwise the
                // exception escapes Execute and no event is raised.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            /// <summary>
            /// The callback carries the result from Execute to the UI-thread event raise. Owner
            /// gives it the client and UserState without capturing locals.
            /// </summary>
            private sealed class InstructionsStatusDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                /// <summary>
                /// Error is typed object and cast back to Exception when the event args are built,
                /// so only Exception instances, or null, may be stored here.
                /// </summary>
                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.GetInstructionsStatusDetailsRequest Owner;

                internal void RaiseCompleted() {
                    // With no subscriber the outcome is dropped silently, including any stored
                    // exception.
                    if ((this.Owner.Client.GetInstructionsStatusDetailsCompleted != null)) {
                        // The result is wrapped in a one-element object array, which the generated
                        // event args class reads back as its typed Result. The cancelled flag is
                        // always false, since these requests have no cancel path.
                        this.Owner.Client.GetInstructionsStatusDetailsCompleted(this.Owner.Client, new GetInstructionsStatusDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    }
                    // Only Error is cleared after raising; Response stays on the callback until
                    // the callback is collected.
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// This grid request follows the same pattern with a single InstructionStatusDetails
        /// argument. It reuses InstructionStatusBLL, but calls its grid method.
        /// </summary>
        private sealed class GetInstructionStatusGridRequest {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient Client;

            public BelmeRa.Model.Transactions.InstructionStatusDetailsSC InstructionStatusDetails;

            public object UserState;

            internal void Execute() {
                InstructionStatusGridCallback callback = new InstructionStatusGridCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // The single combined condition sends the call to the local BLL only when both
                    // flags are false; any true flag sends it to the service.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        callback.Response = new BLL.Transactions.InstructionStatusBLL(Client.CurrentUser).GetInstructionStatusGrid(InstructionStatusDetails);
                    }
                    else {
                        callback.Response = Client.GetInstructionStatusGrid(InstructionStatusDetails);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class InstructionStatusGridCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.GetInstructionStatusGridRequest Owner;

                internal void RaiseCompleted() {
                    // The null-conditional Invoke has the same effect as the explicit null check
                    // in the other callbacks: nothing is raised when no handler is attached.
                    this.Owner.Client.GetInstructionStatusGridCompleted?.Invoke(this.Owner.Client, new GetInstructionStatusGridCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// This request fetches holding details for a loose slip, using InstructionsBLL locally or
        /// the matching service method otherwise.
        /// </summary>
        private sealed class GetBOHoldingDetailsForLooseSlipRequest {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient Client;

            public BelmeRa.Model.Transactions.InstructionsSC Instructions;

            /// <summary>
            /// IUACT is passed as the second argument after Instructions on both paths.
            /// </summary>
            public string IUACT;

            public object UserState;

            internal void Execute() {
                BOHoldingDetailsCallback callback = new BOHoldingDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // The routing is the same as the combined test: the local BLL only when
                    // neither flag is set.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            callback.Response = new BLL.Transactions.InstructionsBLL(Client.CurrentUser).GetBOHoldingDetailsForLooseSlip(Instructions, IUACT);
                        }
                        else {
                            callback.Response = Client.GetBOHoldingDetailsForLooseSlip(Instructions, IUACT);
                        }
                    }
                    else {
                        callback.Response = Client.GetBOHoldingDetailsForLooseSlip(Instructions, IUACT);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class BOHoldingDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.GetBOHoldingDetailsForLooseSlipRequest Owner;

                internal void RaiseCompleted() {
                    this.Owner.Client.GetBOHoldingDetailsForLooseSlipCompleted?.Invoke(this.Owner.Client, new GetBOHoldingDetailsForLooseSlipCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// This request shares the Instructions argument type with the holding-details request, but
        /// calls CheckSlipNoForLooseSlip.
        /// </summary>
        private sealed class CheckSlipNoForLooseSlipRequest {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient Client;

            public BelmeRa.Model.Transactions.InstructionsSC Instructions;

            /// <summary>
            /// UACT is passed unchanged as the second argument on both paths.
            /// </summary>
            public string UACT;

            public object UserState;

            internal void Execute() {
                SlipNoCheckCallback callback = new SlipNoCheckCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        callback.Response = new BLL.Transactions.InstructionsBLL(Client.CurrentUser).CheckSlipNoForLooseSlip(Instructions, UACT);
                    }
                    else {
                        callback.Response = Client.CheckSlipNoForLooseSlip(Instructions, UACT);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class SlipNoCheckCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.CheckSlipNoForLooseSlipRequest Owner;

                internal void RaiseCompleted() {
                    this.Owner.Client.CheckSlipNoForLooseSlipCompleted?.Invoke(this.Owner.Client, new CheckSlipNoForLooseSlipCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// This request loads scan instruction details through ScanInstructionBLL, or through the
        /// service, from one ScanInstructionParam object.
        /// </summary>
        private sealed class GetScanInstructionDetailsRequest {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient Client;

            public BelmeRa.Model.Transactions.ScanInstructionParam ScanInstructionParam;

            public object UserState;

            internal void Execute() {
                ScanInstructionDetailsCallback callback = new ScanInstructionDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        callback.Response = new BLL.Transactions.ScanInstructionBLL(Client.CurrentUser).GetScanInstructionDetails(ScanInstructionParam);
                    }
                    else {
                        callback.Response = Client.GetScanInstructionDetails(ScanInstructionParam);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class ScanInstructionDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.GetScanInstructionDetailsRequest Owner;

                internal void RaiseCompleted() {
                    this.Owner.Client.GetScanInstructionDetailsCompleted?.Invoke(this.Owner.Client, new GetScanInstructionDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// The save request takes a whole ServiceRequest, and, unlike the other requests, its
        /// result is a string, not a ServiceResponse.
        /// </summary>
        private sealed class SaveScanInstructionDetailsRequest {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient Client;

            public BelmeRa.Model.ServiceRequest ServiceRequest;

            public object UserState;

            internal void Execute() {
                SaveScanInstructionCallback callback = new SaveScanInstructionCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // Nested checks again: only both flags false reaches the local
                    // ScanInstructionBLL save; any other combination goes to the service.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            callback.Response = new BLL.Transactions.ScanInstructionBLL(Client.CurrentUser).SaveScanInstructionDetails(ServiceRequest);
                        }
                        else {
                            callback.Response = Client.SaveScanInstructionDetails(ServiceRequest);
                        }
                    }
                    else {
                        callback.Response = Client.SaveScanInstructionDetails(ServiceRequest);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class SaveScanInstructionCallback {
                
                /// <summary>
                /// Response is a string here to match the return type of SaveScanInstructionDetails
                /// on both paths. A failed save leaves it null.
                /// </summary>
                public string Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.SaveScanInstructionDetailsRequest Owner;

                internal void RaiseCompleted() {
                    this.Owner.Client.SaveScanInstructionDetailsCompleted?.Invoke(this.Owner.Client, new SaveScanInstructionDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// The verify request sends one InstructionVerifyParamSC to InstructionVerifyBLL locally or
        /// to the service.
        /// </summary>
        private sealed class GetInstructionVerifyRequest {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient Client;

            public BelmeRa.Model.Transactions.InstructionVerifyParamSC InstructionVerifyParam;

            public object UserState;

            internal void Execute() {
                InstructionVerifyCallback callback = new InstructionVerifyCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            callback.Response = new BLL.Transactions.InstructionVerifyBLL(Client.CurrentUser).GetInstructionVerify(InstructionVerifyParam);
                        }
                        else {
                            callback.Response = Client.GetInstructionVerify(InstructionVerifyParam);
                        }
                    }
                    else {
                        callback.Response = Client.GetInstructionVerify(InstructionVerifyParam);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class InstructionVerifyCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.GetInstructionVerifyRequest Owner;

                internal void RaiseCompleted() {
                    // An explicit null check here, the same effect as the null-conditional Invoke
                    // used elsewhere.
                    if ((this.Owner.Client.GetInstructionVerifyCompleted != null)) {
                        this.Owner.Client.GetInstructionVerifyCompleted(this.Owner.Client, new GetInstructionVerifyCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    }
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// The settlement request passes four values to InstructionVerifyBLL or the service in the
        /// order WindowType, ExchangeID, FileType, FirmNumber.
        /// </summary>
        private sealed class GetSettlementDetailsRequest {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient Client;

            public BelmeRa.Model.WindowType WindowType;

            /// <summary>
            /// ExchangeID and FirmNumber are plain ints passed through without checks, so zero or
            /// negative values reach the BLL or service as given.
            /// </summary>
            public int ExchangeID;

            public BelmeRa.Model.Masters.Instructions FileType;

            public int FirmNumber;

            public object UserState;

            internal void Execute() {
                SettlementDetailsCallback callback = new SettlementDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // Both flags false calls the local BLL; branch login, or a cloud database,
                    // calls the service.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            callback.Response = new BLL.Transactions.InstructionVerifyBLL(Client.CurrentUser).GetSettlementDetails(WindowType, ExchangeID, FileType, FirmNumber);
                        }
                        else {
                            callback.Response = Client.GetSettlementDetails(WindowType, ExchangeID, FileType, FirmNumber);
                        }
                    }
                    else {
                        callback.Response = Client.GetSettlementDetails(WindowType, ExchangeID, FileType, FirmNumber);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class SettlementDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.GetSettlementDetailsRequest Owner;

                internal void RaiseCompleted() {
                    this.Owner.Client.GetSettlementDetailsCompleted?.Invoke(this.Owner.Client, new GetSettlementDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// The CMID request takes the same four arguments as the settlement request plus
        /// SettlementType, and it uses the same InstructionVerifyBLL.
        /// </summary>
        private sealed class GetInstructionCMIDDetailsRequest {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient Client;

            public BelmeRa.Model.WindowType WindowType;

            public int ExchangeID;

            public BelmeRa.Model.Masters.Instructions FileType;

            public int FirmNumber;

            /// <summary>
            /// SettlementType is passed last on both paths, after FirmNumber.
            /// </summary>
            public int SettlementType;

            public object UserState;

            internal void Execute() {
                InstructionCMIDDetailsCallback callback = new InstructionCMIDDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // The combined flag test matches the nested form used by the settlement
                    // request, so the two related calls always pick the same source.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // The local call's argument order must match the service call below,
                        // because both take five positional values, four of them ints or enums
                        // that the compiler cannot tell apart by meaning.
                        callback.Response = new BLL.Transactions.InstructionVerifyBLL(Client.CurrentUser).GetInstructionCMIDDetails(WindowType, ExchangeID, FileType, FirmNumber, SettlementType);
                    }
                    else {
                        callback.Response = Client.GetInstructionCMIDDetails(WindowType, ExchangeID, FileType, FirmNumber, SettlementType);
                    }
                }
                catch (System.Exception e) {
                    // Stored here, the exception reaches handlers as the Error of
                    // GetInstructionCMIDDetailsCompletedEventArgs, next to a null Response.
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class InstructionCMIDDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.GetInstructionCMIDDetailsRequest Owner;

                internal void RaiseCompleted() {
                    this.Owner.Client.GetInstructionCMIDDetailsCompleted?.Invoke(this.Owner.Client, new GetInstructionCMIDDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.UserState));
                    // Clearing Error after the raise releases the exception reference once
                    // handlers have seen it.
                    this.Error = null;
                }
            }
        }
    }
}
