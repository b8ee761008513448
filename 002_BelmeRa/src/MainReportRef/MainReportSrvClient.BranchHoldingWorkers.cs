/*
 * Runs each report call as a pair of private helpers: a worker that holds one call's arguments and
 * a dispatch that carries the outcome back. The worker's Execute calls the report logic in-process
 * through a BLL class when ModuleHelper reports neither a branch login nor a cloud database.
 * Otherwise it calls the client's own synchronous service method. Either the response or the
 * caught exception is stored on a fresh dispatch object, which is then queued onto the WPF
 * application dispatcher. There RaiseCompleted fires the client's matching Completed event. The
 * caller must set the worker fields before calling Execute, and Application.Current must exist at
 * that point.
 */
namespace BelmeRa.MainReportRef {
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        /// <summary>
        /// Holds the arguments of one GetIsinBranchFamilyHold request. Client provides both
        /// CurrentUserSC for the local BLL and the service proxy for the remote route. UserState is
        /// handed back untouched in the completed event args so the caller can match the reply to
        /// its request.
        /// </summary>
        private sealed class GetIsinBranchFamilyHoldWorker {
            public MainReportSrvClient Client;
            public BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC Param;
            public BelmeRa.Model.WindowType WindowType;
            public object UserState;
            
            /// <summary>
            /// Runs the request on whatever thread calls it and blocks until a response or an
            /// exception is available. It never returns the result directly; the result only
            /// reaches the caller through the completed event raised later on the UI dispatcher.
            /// </summary>
            internal void Execute() {
                // A new dispatch object is made for every run, so two runs of the same worker
                // never share a Response or Error slot.
                GetIsinBranchFamilyHoldDispatch dispatch = new GetIsinBranchFamilyHoldDispatch();
                dispatch.Worker = this;
                // Both slots start null. A failing call therefore reaches handlers with a null
                // Response, and a successful one with a null Error.
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    // The in-process BLL path is taken only when both flags are false. For
                    // example, with IsBranchLogin true or IsCloudDatabase true, the request goes
                    // through the service proxy instead.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The BLL instance is built per call from the client's current user, so a
                        // change to CurrentUserSC between requests is picked up by the next
                        // request.
                        dispatch.Response = new BLL.Reports.Main_Reports.IsinBranchFamilyHoldBLL(this.Client.CurrentUserSC).GetIsinBranchFamilyHold(this.Param, this.WindowType);
                    }
                    else {
                        // This is the client's synchronous contract method, so the calling thread
                        // waits for the remote reply here.
                        dispatch.Response = this.Client.GetIsinBranchFamilyHold(this.Param, this.WindowType);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                // BeginInvoke queues RaiseCompleted on the UI thread and returns at once. Handlers
                // therefore run later on the dispatcher thread, where they can touch WPF controls,
                // and not on the thread that ran Execute.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Carries one run's outcome, together with the worker that made it, across to the UI
        /// thread.
        /// </summary>
        private sealed class GetIsinBranchFamilyHoldDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetIsinBranchFamilyHoldWorker Worker;
            
            /// <summary>
            /// Runs on the dispatcher thread. With no subscribers, the result is dropped and
            /// nothing is raised.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetIsinBranchFamilyHoldCompleted != null) {
                    // The response goes in as the single element of the results array, and
                    // cancelled is always passed as false, since this path has no cancellation.
                    this.Worker.Client.GetIsinBranchFamilyHoldCompleted.Invoke(this.Worker.Client, new GetIsinBranchFamilyHoldCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                // Clearing Error after the handlers run affects only this dispatch object; the
                // event args built above already hold their own reference to the exception.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Same worker shape as the family-hold worker, with the same parameter type and window
        /// type, but the request goes to GetBranchHoldingZoom on the same BLL class or on the
        /// service.
        /// </summary>
        private sealed class GetBranchHoldingZoomWorker {
            public MainReportSrvClient Client;
            public BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC Param;
            public BelmeRa.Model.WindowType WindowType;
            public object UserState;
            
            /// <summary>
            /// Same flow as the family-hold Execute: choose a route by the ModuleHelper flags,
            /// capture a response or an exception, then post the completion to the UI dispatcher.
            /// </summary>
            internal void Execute() {
                GetBranchHoldingZoomDispatch dispatch = new GetBranchHoldingZoomDispatch();
                dispatch.Worker = this;
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    // Uses the same local-versus-service test as every other worker here, so all
                    // these report calls switch route together when the flags change.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        dispatch.Response = new BLL.Reports.Main_Reports.IsinBranchFamilyHoldBLL(this.Client.CurrentUserSC).GetBranchHoldingZoom(this.Param, this.WindowType);
                    }
                    else {
                        dispatch.Response = this.Client.GetBranchHoldingZoom(this.Param, this.WindowType);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
        
        private sealed class GetBranchHoldingZoomDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetBranchHoldingZoomWorker Worker;
            
            /// <summary>
            /// Raises GetBranchHoldingZoomCompleted only when it has handlers, always with
            /// cancelled set to false.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetBranchHoldingZoomCompleted != null) {
                    this.Worker.Client.GetBranchHoldingZoomCompleted.Invoke(this.Worker.Client, new GetBranchHoldingZoomCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// No WindowType field here: the transaction-hold list call takes only its parameter object
        /// on both routes.
        /// </summary>
        private sealed class GetListForTranHoldReportWorker {
            public MainReportSrvClient Client;
            public BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC Param;
            public object UserState;
            
            /// <summary>
            /// Same flow as the other workers. The local route builds a TransactionHoldExcHoldBLL
            /// for the current user.
            /// </summary>
            internal void Execute() {
                GetListForTranHoldReportDispatch dispatch = new GetListForTranHoldReportDispatch();
                dispatch.Worker = this;
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        dispatch.Response = new BLL.Reports.Main_Reports.TransactionHoldExcHoldBLL(this.Client.CurrentUserSC).GetListForTranHoldReport(this.Param);
                    }
                    else {
                        dispatch.Response = this.Client.GetListForTranHoldReport(this.Param);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
        
        private sealed class GetListForTranHoldReportDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetListForTranHoldReportWorker Worker;
            
            /// <summary>
            /// Wraps the response in a one-element results array for
            /// GetListForTranHoldReportCompleted, the same way every dispatch here does.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetListForTranHoldReportCompleted != null) {
                    this.Worker.Client.GetListForTranHoldReportCompleted.Invoke(this.Worker.Client, new GetListForTranHoldReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Takes a ServiceRequest instead of a typed parameter object. The remote route forwards
        /// that request as it is, while the local route must first unpack it.
        /// </summary>
        private sealed class GetDataForClientTranStReportWorker {
            public BelmeRa.Model.ServiceRequest Request;
            public MainReportSrvClient Client;
            public BelmeRa.Model.WindowType WindowType;
            public object UserState;
            
            internal void Execute() {
                GetDataForClientTranStReportDispatch dispatch = new GetDataForClientTranStReportDispatch();
                dispatch.Worker = this;
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The local BLL takes a typed TransactionHoldExcHoldParamSC, so the
                        // request is deserialized here first. A request that fails to deserialize
                        // throws inside the try and reaches handlers as Error, with a null
                        // Response.
                        BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC param = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC>(this.Request);
                        dispatch.Response = new BLL.Reports.Main_Reports.TransactionHoldExcHoldBLL(this.Client.CurrentUserSC).GetDataForClientTranStReport(param, this.WindowType);
                    }
                    else {
                        // The serialized request and the window type are passed to the service
                        // unchanged; no deserialization happens on this path.
                        dispatch.Response = this.Client.GetDataForClientTranStReport(this.Request, this.WindowType);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
        
        private sealed class GetDataForClientTranStReportDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetDataForClientTranStReportWorker Worker;
            
            /// <summary>
            /// Raises GetDataForClientTranStReportCompleted on the UI thread with whatever Response
            /// or Error the chosen route produced.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetDataForClientTranStReportCompleted != null) {
                    this.Worker.Client.GetDataForClientTranStReportCompleted.Invoke(this.Worker.Client, new GetDataForClientTranStReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Carries a TransIPOISINStatementReportSCParam for the ISIN transaction statement; no
        /// window type is involved on either route.
        /// </summary>
        private sealed class GetDataForIsinTransactionWorker {
            public MainReportSrvClient Client;
            public BelmeRa.Model.Reports.Main_Reports.TransIPOISINStatementReportSCParam Param;
            public object UserState;
            
            internal void Execute() {
                GetDataForIsinTransactionDispatch dispatch = new GetDataForIsinTransactionDispatch();
                dispatch.Worker = this;
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    // The local route goes through TransIPOISINStatementReportBLL, the remote
                    // route through the client's GetDataForIsinTransaction.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        dispatch.Response = new BLL.Reports.Main_Reports.TransIPOISINStatementReportBLL(this.Client.CurrentUserSC).GetDataForIsinTransaction(this.Param);
                    }
                    else {
                        dispatch.Response = this.Client.GetDataForIsinTransaction(this.Param);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
        
        private sealed class GetDataForIsinTransactionDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetDataForIsinTransactionWorker Worker;
            
            /// <summary>
            /// Same null-checked raise as the other dispatches, with cancelled fixed to false and
            /// the worker's UserState passed back.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetDataForIsinTransactionCompleted != null) {
                    this.Worker.Client.GetDataForIsinTransactionCompleted.Invoke(this.Worker.Client, new GetDataForIsinTransactionCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Carries an IsinPledgeReportSCParam; the structure matches the ISIN transaction worker,
        /// but the calls go to the pledge report.
        /// </summary>
        private sealed class GetDataForIsinPledgeReportWorker {
            public MainReportSrvClient Client;
            public BelmeRa.Model.Reports.Main_Reports.IsinPledgeReportSCParam Param;
            public object UserState;
            
            internal void Execute() {
                GetDataForIsinPledgeReportDispatch dispatch = new GetDataForIsinPledgeReportDispatch();
                dispatch.Worker = this;
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    // The local route builds an IsinPledgeReportBLL for the current user;
                    // otherwise the service method of the same name is called.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        dispatch.Response = new BLL.Reports.Main_Reports.IsinPledgeReportBLL(this.Client.CurrentUserSC).GetDataForIsinPledgeReport(this.Param);
                    }
                    else {
                        dispatch.Response = this.Client.GetDataForIsinPledgeReport(this.Param);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
        
        private sealed class GetDataForIsinPledgeReportDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetDataForIsinPledgeReportWorker Worker;
            
            /// <summary>
            /// Delivers the pledge report outcome through GetDataForIsinPledgeReportCompleted.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetDataForIsinPledgeReportCompleted != null) {
                    this.Worker.Client.GetDataForIsinPledgeReportCompleted.Invoke(this.Worker.Client, new GetDataForIsinPledgeReportCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Carries an integer Id plus three string arguments instead of a parameter object. They
        /// are forwarded positionally and in the same order on both routes.
        /// </summary>
        private sealed class GetClientFilterColumnsWorker {
            public MainReportSrvClient Client;
            public int Id;
            public string Argument1;
            public string Argument2;
            public string Argument3;
            public object UserState;
            
            internal void Execute() {
                GetClientFilterColumnsDispatch dispatch = new GetClientFilterColumnsDispatch();
                dispatch.Worker = this;
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    // Uses ClientFilterBLL from the Reports namespace rather than Main_Reports,
                    // yet is routed by the same ModuleHelper test.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        dispatch.Response = new BLL.Reports.ClientFilterBLL(this.Client.CurrentUserSC).GetClientFilterColumns(this.Id, this.Argument1, this.Argument2, this.Argument3);
                    }
                    else {
                        dispatch.Response = this.Client.GetClientFilterColumns(this.Id, this.Argument1, this.Argument2, this.Argument3);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
        
        private sealed class GetClientFilterColumnsDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetClientFilterColumnsWorker Worker;
            
            /// <summary>
            /// Raises GetClientFilterColumnsCompleted with the captured response or error.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetClientFilterColumnsCompleted != null) {
                    this.Worker.Client.GetClientFilterColumnsCompleted.Invoke(this.Worker.Client, new GetClientFilterColumnsCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Carries a CBJVVoucherPrintParamSC. The cash-bank receipt worker below uses the same
        /// parameter type and the same BLL class.
        /// </summary>
        private sealed class GetJournalVoucherListWorker {
            public MainReportSrvClient Client;
            public BelmeRa.Model.Reports.CBJVVoucherPrintParamSC Param;
            public object UserState;
            
            internal void Execute() {
                GetJournalVoucherListDispatch dispatch = new GetJournalVoucherListDispatch();
                dispatch.Worker = this;
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    // The local route builds a CBJVVoucherPrintBLL and asks it for the journal
                    // voucher list.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        dispatch.Response = new BLL.Reports.Main_Reports.CBJVVoucherPrintBLL(this.Client.CurrentUserSC).GetJournalVoucherList(this.Param);
                    }
                    else {
                        dispatch.Response = this.Client.GetJournalVoucherList(this.Param);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
        
        private sealed class GetJournalVoucherListDispatch {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetJournalVoucherListWorker Worker;
            
            /// <summary>
            /// Raises GetJournalVoucherListCompleted with the response as its only result and
            /// cancelled always false.
            /// </summary>
            internal void RaiseCompleted() {
                if (this.Worker.Client.GetJournalVoucherListCompleted != null) {
                    this.Worker.Client.GetJournalVoucherListCompleted.Invoke(this.Worker.Client, new GetJournalVoucherListCompletedEventArgs(new object[] { this.Response }, this.Error, false, this.Worker.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Like the journal voucher worker, but it also carries a WindowType, which is passed to
        /// GetDataForCashBankReceiptPayment on both routes.
        /// </summary>
        private sealed class GetDataForCashBankReceiptPaymentWorker {
            public MainReportSrvClient Client;
            public BelmeRa.Model.Reports.CBJVVoucherPrintParamSC Param;
            public BelmeRa.Model.WindowType WindowType;
            public object UserState;
            
            /// <summary>
            /// Same flow as the other workers: a fresh dispatch, route selection, exception
            /// capture, then a queued completion.
            /// </summary>
            internal void Execute() {
                GetDataForCashBankReceiptPaymentDispatch dispatch = new GetDataForCashBankReceiptPaymentDispatch();
                dispatch.Worker = this;
                dispatch.Error = null;
                dispatch.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        dispatch.Response = new BLL.Reports.Main_Reports.CBJVVoucherPrintBLL(this.Client.CurrentUserSC).GetDataForCashBankReceiptPayment(this.Param, this.WindowType);
                    }
                    else {
                        dispatch.Response = this.Client.GetDataForCashBankReceiptPayment(this.Param, this.WindowType);
                    }
                }
                catch (System.Exception ex) {
                    dispatch.Error = ex;
                }
                // Queues RaiseCompleted of GetDataForCashBankReceiptPaymentDispatch on the UI
                // thread in the same way, so handlers see the result only after this method has
                // returned.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(dispatch.RaiseCompleted));
            }
        }
    }
}
