#pragma warning disable 1591

using System;

namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this method, so stepping from a caller
        /// does not stop inside it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SaveUnPledgeVerifyUnVerifyDetailsAsync(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifyParam unPledgeVerifyUnVerifyParam, string dbName, object userState = null) {
            // The in-process path needs both flags false; if either is true, for example
            // IsBranchLogin true and IsCloudDatabase false, the else branch goes through the
            // service client instead.
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                // A fresh business-logic object is built for each call from whatever CurrentUser
                // holds at that moment, so nothing carries over between calls.
                BLL.Transactions.UnPledgeVerifyUnVerifyBLL _unpledgeverifyunverifyBll_ = new BLL.Transactions.UnPledgeVerifyUnVerifyBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                // Stays null when the save throws, so a handler then sees a null result together
                // with the captured exception.
                string result = null;
                try {
                    // Runs synchronously despite the method's Async suffix: the caller waits here
                    // until the save returns or throws.
                    result = _unpledgeverifyunverifyBll_.SaveUnPledgeVerifyUnVerifyDetails(unPledgeVerifyUnVerifyParam, dbName);
                } catch (System.Exception ex) {
                    // Catching every exception means nothing propagates to the caller of this
                    // method; the failure is visible only through the event arguments.
                    exception_1 = ex;
                }
                // BeginInvoke only queues the lambda and returns. When this method is called on
                // the dispatcher's own thread, the handler cannot run until this method has
                // returned and the dispatcher reaches the queued item. Both result and exception_1
                // are already final by then, because the lambda is queued only after the
                // try/catch.
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The event is raised only when a handler is attached
                    // by the time the dispatcher runs this. Results[0] carries the string result,
                    // and Cancelled is always false.
                    this.SaveUnPledgeVerifyUnVerifyDetailsCompleted?.Invoke(this, new SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    // Clears the captured local once the handler has returned; the event arguments
                    // were built before this line, so handlers are unaffected.
                    exception_1 = null;
                }));
            } else {
                // Service branch: it follows the in-process branch step for step and uses its own
                // locals, so the two paths share no state.
                System.Exception exception_2 = null;
                string result = null;
                try {
                    // Calls the client's synchronous operation of the same name with the same
                    // parameter object and dbName, blocking until it returns or throws. A service
                    // failure is caught into exception_2 exactly as a local failure is in the
                    // other branch.
                    result = this.SaveUnPledgeVerifyUnVerifyDetails(unPledgeVerifyUnVerifyParam, dbName);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // Raises the same event with the same argument shape as the in-process branch,
                    // so handlers cannot tell which backend ran.
                    this.SaveUnPledgeVerifyUnVerifyDetailsCompleted?.Invoke(this, new SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
        /// <summary>
        /// Same pattern, but there is no database name and the result is a ServiceResponse. Both
        /// branches receive the caller's unPledgeParam object itself.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetUnPledgeAcceptRejectDetailsAsync(BelmeRa.Model.Transactions.UnPledgeParam unPledgeParam, object userState = null) {
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                BLL.Transactions.UnPledgeAcceptRejectBLL _unpledgeacceptrejectBll_ = new BLL.Transactions.UnPledgeAcceptRejectBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                // Null until the call succeeds; after an exception, the handler gets null here
                // alongside the error.
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // The calling thread blocks here for the whole lookup.
                    result = _unpledgeacceptrejectBll_.GetUnPledgeAcceptRejectDetails(unPledgeParam);
                } catch (System.Exception ex) {
                    exception_1 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // Queued for the dispatcher; it raises the event with the one-element results
                    // array, the caught exception, false for cancellation and the caller's
                    // userState.
                    this.GetUnPledgeAcceptRejectDetailsCompleted?.Invoke(this, new GetUnPledgeAcceptRejectDetailsCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    exception_1 = null;
                }));
            } else {
                System.Exception exception_2 = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // Service branch: the parameter object is forwarded unchanged to the
                    // synchronous operation.
                    result = this.GetUnPledgeAcceptRejectDetails(unPledgeParam);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetUnPledgeAcceptRejectDetailsCompleted?.Invoke(this, new GetUnPledgeAcceptRejectDetailsCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
        /// <summary>
        /// Uses the same business-logic type as the accept/reject lookup above, but in a separate
        /// instance, and forwards dbName as well.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SaveUnPledgeAcceptRejectDetailsAsync(BelmeRa.Model.Transactions.UnPledgeParam unPledgeParam, string dbName, object userState = null) {
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                BLL.Transactions.UnPledgeAcceptRejectBLL _unpledgeacceptrejectBll_ = new BLL.Transactions.UnPledgeAcceptRejectBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                string result = null;
                try {
                    // A string result; it stays null if the save throws.
                    result = _unpledgeacceptrejectBll_.SaveUnPledgeAcceptRejectDetails(unPledgeParam, dbName);
                } catch (System.Exception ex) {
                    exception_1 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveUnPledgeAcceptRejectDetailsCompleted?.Invoke(this, new SaveUnPledgeAcceptRejectDetailsCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    exception_1 = null;
                }));
            } else {
                System.Exception exception_2 = null;
                string result = null;
                try {
                    // Same arguments as the in-process save, sent through the service instead.
                    result = this.SaveUnPledgeAcceptRejectDetails(unPledgeParam, dbName);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveUnPledgeAcceptRejectDetailsCompleted?.Invoke(this, new SaveUnPledgeAcceptRejectDetailsCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
        /// <summary>
        /// Cash/bank details lookup with the same two-branch flow and a ServiceResponse result.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetCashBankDetailsAsync(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC reportParam, object userState = null) {
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                BLL.Transactions.CashBankReceiptPaymentBLL _cashbankreceiptpaymentBll_ = new BLL.Transactions.CashBankReceiptPaymentBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // reportParam is passed as the caller's own object; compare
                    // GetCashBankOtherDetailsAsync, which passes a copy on its in-process path.
                    result = _cashbankreceiptpaymentBll_.GetCashBankDetails(reportParam);
                } catch (System.Exception ex) {
                    exception_1 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetCashBankDetailsCompleted?.Invoke(this, new GetCashBankDetailsCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    exception_1 = null;
                }));
            } else {
                System.Exception exception_2 = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // The synchronous service call blocks the calling thread until the details
                    // arrive or an exception is caught.
                    result = this.GetCashBankDetails(reportParam);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetCashBankDetailsCompleted?.Invoke(this, new GetCashBankDetailsCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
        /// <summary>
        /// Returns the same type it takes, so the result the handler sees is whatever object the
        /// backend returns, and may be null after a failure.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetCashBankDataAsync(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC cashBankData, object userState = null) {
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                BLL.Transactions.CashBankReceiptPaymentBLL _cashbankreceiptpaymentBll_ = new BLL.Transactions.CashBankReceiptPaymentBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                BelmeRa.Model.Transactions.CashBankReceiptPaymentSC result = null;
                try {
                    result = _cashbankreceiptpaymentBll_.GetCashBankData(cashBankData);
                } catch (System.Exception ex) {
                    exception_1 = ex;
                }
                // Same dispatcher hand-off as in the other methods, but the returned
                // DispatcherOperation is not kept.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetCashBankDataCompleted?.Invoke(this, new GetCashBankDataCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    exception_1 = null;
                }));
            } else {
                System.Exception exception_2 = null;
                BelmeRa.Model.Transactions.CashBankReceiptPaymentSC result = null;
                try {
                    // Service branch, forwarding the same cashBankData object.
                    result = this.GetCashBankData(cashBankData);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetCashBankDataCompleted?.Invoke(this, new GetCashBankDataCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
        /// <summary>
        /// Other-details lookup returning a list of account-detail records; its two branches differ
        /// in which object they forward.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetCashBankOtherDetailsAsync(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC reportParam, object userState = null) {
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                BLL.Transactions.CashBankReceiptPaymentBLL _cashbankreceiptpaymentBll_ = new BLL.Transactions.CashBankReceiptPaymentBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                System.Collections.Generic.List<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC> result = null;
                try {
                    // The in-process path passes the result of reportParam.CreateCopy() rather
                    // than the caller's object. The service path below passes reportParam
                    // directly.
                    result = _cashbankreceiptpaymentBll_.GetCashBankOtherDetails(reportParam.CreateCopy());
                } catch (System.Exception ex) {
                    exception_1 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetCashBankOtherDetailsCompleted?.Invoke(this, new GetCashBankOtherDetailsCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    exception_1 = null;
                }));
            } else {
                System.Exception exception_2 = null;
                // Null after a failed call, so a handler should check the error before touching
                // the list.
                System.Collections.Generic.List<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC> result = null;
                try {
                    // Forwards the caller's reportParam itself, not a copy.
                    result = this.GetCashBankOtherDetails(reportParam);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetCashBankOtherDetailsCompleted?.Invoke(this, new GetCashBankOtherDetailsCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
        /// <summary>
        /// Ledger balance lookup. The three scalar arguments are forwarded unchanged in both
        /// branches, and the result is a string.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetLedgerBalanceAsync(int voucherTypeID, string context, string tranID, object userState = null) {
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                BLL.Transactions.CashBankReceiptPaymentBLL _cashbankreceiptpaymentBll_ = new BLL.Transactions.CashBankReceiptPaymentBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                string result = null;
                try {
                    // Blocks until the business-logic call returns; any exception ends up in
                    // exception_1.
                    result = _cashbankreceiptpaymentBll_.GetLedgerBalance(voucherTypeID, context, tranID);
                } catch (System.Exception ex) {
                    exception_1 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetLedgerBalanceCompleted?.Invoke(this, new GetLedgerBalanceCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    exception_1 = null;
                }));
            } else {
                System.Exception exception_2 = null;
                string result = null;
                try {
                    // Same three arguments, in the same order, sent through the service operation.
                    result = this.GetLedgerBalance(voucherTypeID, context, tranID);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetLedgerBalanceCompleted?.Invoke(this, new GetLedgerBalanceCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
        /// <summary>
        /// Series search filter lookup with a ServiceResponse result; CBParam is forwarded
        /// unchanged on both paths.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetCBSeriesSearchFilterAsync(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC CBParam, object userState = null) {
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                BLL.Transactions.CashBankReceiptPaymentBLL _cashbankreceiptpaymentBll_ = new BLL.Transactions.CashBankReceiptPaymentBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // In-process search, synchronous on the calling thread.
                    result = _cashbankreceiptpaymentBll_.GetCBSeriesSearchFilter(CBParam);
                } catch (System.Exception ex) {
                    exception_1 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetCBSeriesSearchFilterCompleted?.Invoke(this, new GetCBSeriesSearchFilterCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    exception_1 = null;
                }));
            } else {
                System.Exception exception_2 = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    // Service search; a failure here reaches the handler only as the error
                    // argument.
                    result = this.GetCBSeriesSearchFilter(CBParam);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                System.Windows.Threading.DispatcherOperation op = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetCBSeriesSearchFilterCompleted?.Invoke(this, new GetCBSeriesSearchFilterCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
        /// <summary>
        /// Save for a receipt or payment, taking a CashBankReceiptParam rather than the search type
        /// used above. The result is a string.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SaveCashBankReceiptPaymentAsync(BelmeRa.Model.Transactions.CashBankReceiptParam CBParam, object userState = null) {
            if ((ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)) {
                BLL.Transactions.CashBankReceiptPaymentBLL _cashbankreceiptpaymentBll_ = new BLL.Transactions.CashBankReceiptPaymentBLL(this.CurrentUser);
                System.Exception exception_1 = null;
                string result = null;
                try {
                    // Runs the save synchronously; if it throws, result stays null and the
                    // exception is queued with it.
                    result = _cashbankreceiptpaymentBll_.SaveCashBankReceiptPayment(CBParam);
                } catch (System.Exception ex) {
                    exception_1 = ex;
                }
                // Like GetCashBankDataAsync, this hand-off does not keep the DispatcherOperation.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveCashBankReceiptPaymentCompleted?.Invoke(this, new SaveCashBankReceiptPaymentCompletedEventArgs(new object[] {
                                result}, exception_1, false, userState));
                    exception_1 = null;
                }));
            } else {
                System.Exception exception_2 = null;
                string result = null;
                try {
                    // The service save receives the same CBParam object as the in-process save
                    // would.
                    result = this.SaveCashBankReceiptPayment(CBParam);
                } catch (System.Exception ex) {
                    exception_2 = ex;
                }
                // Completes the service path through the same event, so one handler covers both
                // backends.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveCashBankReceiptPaymentCompleted?.Invoke(this, new SaveCashBankReceiptPaymentCompletedEventArgs(new object[] {
                                result}, exception_2, false, userState));
                    exception_2 = null;
                }));
            }
        }
    }
}
#pragma warning restore 1591
