/*
 * Runs each AddOnUtilitySrv operation and reports the outcome through the client's completion
 * events. Each request class holds one operation's arguments, the owning client and a
 * caller-supplied UserState. Its Execute calls a business-layer object in-process, or calls the
 * matching client method when ModuleHelper reports a branch login or a cloud database. The result,
 * or any exception thrown, goes into a paired completion object whose RaiseCompleted is queued
 * onto the WPF application dispatcher. There the event args are built from the result, the error,
 * a cancelled flag of false and the original UserState, and the client's event delegate is invoked
 * if a handler is attached.
 */
namespace BelmeRa.AddOnUtilityRef {
    
    
    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<AddOnUtilitySrv>, AddOnUtilitySrv {
        
        private sealed partial class SaveChangeExeDateRequest {
            /// <summary>
            /// These fields are declared in a different order from the one in which Execute passes
            /// them, and five of them are strings, so the compiler will not notice if two of them
            /// are swapped.
            /// </summary>
            public string IMultiDP;
            public int FirmNumber;
            public string IDExeDate;
            public string ICUAct;
            public string ICOption;
            /// <summary>
            /// Owning client: Execute reads its CurrentUser for the in-process path and calls its
            /// method on the other path, and RaiseCompleted reads its private event delegate field.
            /// </summary>
            public AddOnUtilitySrvClient Client;
            /// <summary>
            /// Passed unchanged into the event args, so a handler can tell which call a completion
            /// belongs to when several are in flight.
            /// </summary>
            public object UserState;
            public string IDDateOfIssue;

            
            /// <summary>
            /// The in-process path needs both flags to be false. For example, IsBranchLogin true
            /// with IsCloudDatabase false sends the call through the client instead.
            /// </summary>
            internal void Execute() {
                SaveChangeExeDateCompletion completion = new SaveChangeExeDateCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // A new business-layer object is built for each request from the client's
                        // CurrentUser value, so no state carries over
                        // between requests.
                        completion.Result = new BLL.AddOnUtility.ChangeExecutionDateBLL(this.Client.CurrentUser).SaveChangeExeDate(this.FirmNumber, this.ICUAct, this.ICOption, this.IDDateOfIssue, this.IDExeDate, this.IMultiDP);
                    }
                    else {
                        // Same argument order as the in-process call: firm number, ICUAct,
                        // ICOption, IDDateOfIssue, IDExeDate, IMultiDP.
                        completion.Result = this.Client.SaveChangeExeDate(this.FirmNumber, this.ICUAct, this.ICOption, this.IDDateOfIssue, this.IDExeDate, this.IMultiDP);
                    }
                }
                catch (System.Exception ex) {
                    // The exception is captured, not rethrown, so Result stays null and the
                    // failure reaches handlers only as the Error on the event args.
                    completion.Error = ex;
                }
                // BeginInvoke queues the call and returns at once, so Execute finishes before any
                // handler runs, and the handlers run on the dispatcher's thread, where they can
                // touch UI objects.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Carries one SaveChangeExeDate outcome from Execute to the dispatcher; Result is a string
        /// here, unlike the ServiceResponse results of most other operations.
        /// </summary>
        private sealed class SaveChangeExeDateCompletion {
            
            public string Result;
            
            public System.Exception Error;
            
            public SaveChangeExeDateRequest Request;
            
            /// <summary>
            /// Runs on the dispatcher thread because Execute queues it there rather than calling it
            /// directly.
            /// </summary>
            internal void RaiseCompleted() {
                AddOnUtilitySrvClient client = this.Request.Client;
                // With no handler attached, the result and any error are dropped without notice.
                if (client.saveChangeExeDateCompleted != null) {
                    // The result is the single element of the object array, and cancelled is
                    // always false because nothing in this flow cancels a request.
                    client.saveChangeExeDateCompleted(client, new SaveChangeExeDateCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                // Cleared only after every handler has returned, so handlers still see the error
                // while this object no longer holds the exception.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Same request-and-completion pattern, with one long key as the only argument.
        /// </summary>
        private sealed class GetCBListRequest {
            
            public AddOnUtilitySrvClient Client;
            
            public long MasterCode;
            
            public object UserState;
            
            internal void Execute() {
                GetCBListCompletion completion = new GetCBListCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Served by the same BankDeleteBLL type as GetData and DeleteData, with a
                        // new instance for each call.
                        completion.Result = new BLL.AddOnUtility.BankDeleteBLL(this.Client.CurrentUser).GetCBList(this.MasterCode);
                    }
                    else {
                        completion.Result = this.Client.GetCBList(this.MasterCode);
                    }
                }
                catch (System.Exception ex) {
                    completion.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Carries the GetCBList outcome; a null Result with a null Error is possible only if the
        /// called method itself returned null.
        /// </summary>
        private sealed class GetCBListCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetCBListRequest Request;
            
            internal void RaiseCompleted() {
                AddOnUtilitySrvClient client = this.Request.Client;
                // The event field is read from the client each time, so a handler attached after
                // the request started but before this ran still receives the result.
                if (client.getCBListCompleted != null) {
                    client.getCBListCompleted(client, new GetCBListCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Carries a key, a date range, a filter string and a flag to GetData; Execute does not
        /// check the values, for example that FromDate is not after ToDate.
        /// </summary>
        private sealed class GetDataRequest {
            
            public AddOnUtilitySrvClient Client;
            
            public long MasterCode;
            
            public System.DateTime FromDate;
            
            public System.DateTime ToDate;
            
            public string Filter;
            
            public bool Option;
            
            public object UserState;
            
            internal void Execute() {
                GetDataCompletion completion = new GetDataCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Arguments keep the declared order: key, from date, to date, filter,
                        // flag.
                        completion.Result = new BLL.AddOnUtility.BankDeleteBLL(this.Client.CurrentUser).GetData(this.MasterCode, this.FromDate, this.ToDate, this.Filter, this.Option);
                    }
                    else {
                        completion.Result = this.Client.GetData(this.MasterCode, this.FromDate, this.ToDate, this.Filter, this.Option);
                    }
                }
                catch (System.Exception ex) {
                    completion.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Pairs with GetDataRequest; RaiseCompleted follows the same raise-then-clear steps as the
        /// other completion classes.
        /// </summary>
        private sealed class GetDataCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetDataRequest Request;
            
            internal void RaiseCompleted() {
                AddOnUtilitySrvClient client = this.Request.Client;
                if (client.getDataCompleted != null) {
                    // Handlers read the ServiceResponse from the event args, which wrap it as
                    // element zero.
                    client.getDataCompleted(client, new GetDataCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Takes one long code and five string arguments, which reach DeleteData unchanged and in
        /// the order Argument1 to Argument5.
        /// </summary>
        private sealed class DeleteDataRequest {
            
            public AddOnUtilitySrvClient Client;
            
            public long Code;
            
            public string Argument1;
            
            public string Argument2;
            
            public string Argument3;
            
            public string Argument4;
            
            public string Argument5;
            
            public object UserState;
            
            internal void Execute() {
                DeleteDataCompletion completion = new DeleteDataCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Both paths pass the five strings positionally, so their order must match
                        // the DeleteData signature on either side.
                        completion.Result = new BLL.AddOnUtility.BankDeleteBLL(this.Client.CurrentUser).DeleteData(this.Code, this.Argument1, this.Argument2, this.Argument3, this.Argument4, this.Argument5);
                    }
                    else {
                        completion.Result = this.Client.DeleteData(this.Code, this.Argument1, this.Argument2, this.Argument3, this.Argument4, this.Argument5);
                    }
                }
                catch (System.Exception ex) {
                    completion.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// The DeleteData result is a string, so handlers use the string-typed event args rather
        /// than a ServiceResponse.
        /// </summary>
        private sealed class DeleteDataCompletion {
            
            public string Result;
            
            public System.Exception Error;
            
            public DeleteDataRequest Request;
            
            internal void RaiseCompleted() {
                AddOnUtilitySrvClient client = this.Request.Client;
                if (client.deleteDataCompleted != null) {
                    client.deleteDataCompleted(client, new DeleteDataCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Sends a type id and a date held as text; Execute passes the text through without parsing
        /// it, so any format checks happen in the called method.
        /// </summary>
        private sealed class GetBillDeleteDatecheckRequest {
            
            public AddOnUtilitySrvClient Client;
            
            public int TypeId;
            
            public string DateText;
            
            public object UserState;
            
            internal void Execute() {
                GetBillDeleteDatecheckCompletion completion = new GetBillDeleteDatecheckCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Uses BillDeletionBLL, the same business-layer type as SaveBillDelete.
                        completion.Result = new BLL.AddOnUtility.BillDeletionBLL(this.Client.CurrentUser).GetBillDeleteDatecheck(this.TypeId, this.DateText);
                    }
                    else {
                        completion.Result = this.Client.GetBillDeleteDatecheck(this.TypeId, this.DateText);
                    }
                }
                catch (System.Exception ex) {
                    completion.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class GetBillDeleteDatecheckCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetBillDeleteDatecheckRequest Request;
            
            internal void RaiseCompleted() {
                AddOnUtilitySrvClient client = this.Request.Client;
                if (client.getBillDeleteDatecheckCompleted != null) {
                    // Raised through getBillDeleteDatecheckCompleted with the same args layout as
                    // the other operations.
                    client.getBillDeleteDatecheckCompleted(client, new GetBillDeleteDatecheckCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Sends one parameter object; Execute passes the reference as-is, so changes made to it
        /// before Execute runs are seen by the call.
        /// </summary>
        private sealed class SaveBillDeleteRequest {
            
            public AddOnUtilitySrvClient Client;
            
            public BelmeRa.Model.AddOnUtility.BillDeletionParamSC Parameters;
            
            public object UserState;
            
            internal void Execute() {
                SaveBillDeleteCompletion completion = new SaveBillDeleteCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The parameter object goes to SaveBillDelete in-process, or to the client
                        // method when ModuleHelper reports a branch login or a cloud database.
                        completion.Result = new BLL.AddOnUtility.BillDeletionBLL(this.Client.CurrentUser).SaveBillDelete(this.Parameters);
                    }
                    else {
                        completion.Result = this.Client.SaveBillDelete(this.Parameters);
                    }
                }
                catch (System.Exception ex) {
                    completion.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class SaveBillDeleteCompletion {
            
            /// <summary>
            /// A string result, like SaveChangeExeDate and DeleteData.
            /// </summary>
            public string Result;
            
            public System.Exception Error;
            
            public SaveBillDeleteRequest Request;
            
            internal void RaiseCompleted() {
                AddOnUtilitySrvClient client = this.Request.Client;
                if (client.saveBillDeleteCompleted != null) {
                    client.saveBillDeleteCompleted(client, new SaveBillDeleteCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Takes no arguments; only the client and UserState travel with it.
        /// </summary>
        private sealed class GetSettlementDetailsRequest {
            
            public AddOnUtilitySrvClient Client;
            
            public object UserState;
            
            internal void Execute() {
                GetSettlementDetailsCompletion completion = new GetSettlementDetailsCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The business-layer object is still built from the client's CurrentUser
                        // even though the call has no arguments.
                        completion.Result = new BLL.AddOnUtility.SettlementDetailsBLL(this.Client.CurrentUser).GetSettlementDetails();
                    }
                    else {
                        completion.Result = this.Client.GetSettlementDetails();
                    }
                }
                catch (System.Exception ex) {
                    completion.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class GetSettlementDetailsCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetSettlementDetailsRequest Request;
            
            internal void RaiseCompleted() {
                AddOnUtilitySrvClient client = this.Request.Client;
                // This event field and GetAMCDetailsCompleted start with a capital letter, unlike
                // the other event fields, so a new operation must use the matching name.
                if (client.GetSettlementDetailsCompleted != null) {
                    client.GetSettlementDetailsCompleted(client, new GetSettlementDetailsCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Also argument-free; it follows the same two paths as GetSettlementDetails.
        /// </summary>
        private sealed class GetAMCDetailsRequest {
            
            public AddOnUtilitySrvClient Client;
            
            public object UserState;
            
            internal void Execute() {
                GetAMCDetailsCompletion completion = new GetAMCDetailsCompletion();
                completion.Request = this;
                completion.Error = null;
                completion.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The business-layer type here comes from the AddOnOptions namespace, not
                        // directly from AddOnUtility.
                        completion.Result = new BLL.AddOnUtility.AddOnOptions.AMCDetailsBLL(this.Client.CurrentUser).GetAMCDetails();
                    }
                    else {
                        completion.Result = this.Client.GetAMCDetails();
                    }
                }
                catch (System.Exception ex) {
                    completion.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed class GetAMCDetailsCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;
            
            public GetAMCDetailsRequest Request;
            
            internal void RaiseCompleted() {
                AddOnUtilitySrvClient client = this.Request.Client;
                if (client.GetAMCDetailsCompleted != null) {
                    // Same args layout: result in a one-element array, the captured error, false
                    // for cancelled, and the caller's state.
                    client.GetAMCDetailsCompleted(client, new GetAMCDetailsCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Sends an integer code for one report; this is the only operation whose completion class
        /// is called ResultState.
        /// </summary>
        private sealed class GetReportInfoForAuthorisedSignRequest {
            
            public AddOnUtilitySrvClient Client;
            
            public int Code;
            
            public object UserState;
            
            internal void Execute() {
                // Result is set before Error here, the reverse of the other request classes, which
                // makes no difference because neither is read until the completion is raised.
                GetReportInfoForAuthorisedSignResultState completion = new GetReportInfoForAuthorisedSignResultState();
                completion.Request = this;
                completion.Result = null;
                completion.Error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Uses PrintAuthorisedSignatureInReportBLL with the client's CurrentUser.
                        completion.Result = new BLL.AddOnUtility.PrintAuthorisedSignatureInReportBLL(this.Client.CurrentUser).GetReportInfoForAuthorisedSign(this.Code);
                    }
                    else {
                        completion.Result = this.Client.GetReportInfoForAuthorisedSign(this.Code);
                    }
                }
                catch (System.Exception ex) {
                    completion.Error = ex;
                }
                // Queued onto the dispatcher the same way as the other operations, so the caller
                // is not blocked waiting for handlers.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(completion.RaiseCompleted));
            }
        }
        
        private sealed partial class GetReportInfoForAuthorisedSignResultState {
            
            /// <summary>
            /// Holds the ServiceResponse from either path, or null when the call threw.
            /// </summary>
            public BelmeRa.Model.ServiceResponse Result;
            
            /// <summary>
            /// Set only by the catch in Execute.
            /// </summary>
            public System.Exception Error;
            
            public GetReportInfoForAuthorisedSignRequest Request;
        }
    }
}
