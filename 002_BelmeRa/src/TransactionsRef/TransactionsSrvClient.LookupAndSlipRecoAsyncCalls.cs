/*
 * Runs each lookup, check and slip-reconciliation request off the UI thread and reports its
 * outcome back through a matching Completed event. Every method follows the same path. It queues a
 * task on the thread pool, and inside that task it picks a data source from two ModuleHelper
 * flags: a new in-process BLL object built for CurrentUser, or this client's own synchronous
 * method of the same name. It then catches any exception and posts the result or the error to the
 * WPF dispatcher. Callers subscribe to the event and pass an optional userState so they can tell
 * their own replies apart.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    using System.Collections.Generic;
    using BelmeRa.Model;
    using BelmeRa.Model.Transactions;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        /// <summary>
        /// Returns as soon as the task is queued, so the caller never waits on the lookup. Several
        /// calls can be in flight at once, and their Completed events may arrive in a different
        /// order from the calls.
        /// </summary>
        public void GetNSDLDPNameAsync(string DPtype, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    // The in-process BLL is used only when both flags are false. If either a
                    // branch login or a cloud database is set, the call goes through this client
                    // instead. The flags are read when the task runs, not when this method is
                    // called.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // A new InstructionsBLL is built for every call and bound to the user
                        // current at that moment, so no BLL state is shared between calls.
                        result = new BelmeRa.BLL.Transactions.InstructionsBLL(this.CurrentUser).GetNSDLDPName(DPtype);
                    }
                    else {
                        result = this.GetNSDLDPName(DPtype);
                    }
                }
                catch (System.Exception ex) {
                    // The exception is kept rather than rethrown, so it can never escape the pool
                    // thread unobserved. On failure, result stays null and the handler must check
                    // error before it reads the result.
                    error = ex;
                }
                // BeginInvoke queues the handler on the UI thread and does not wait for it. This
                // lets handlers touch UI elements, and the pool thread ends without blocking on
                // them.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // The result travels as the only item of an object array. The cancelled flag
                    // is always false, since these calls offer no cancellation. userState is
                    // handed back unchanged.
                    this.GetNSDLDPNameCompleted?.Invoke(this, new GetNSDLDPNameCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Follows the same path as GetNSDLDPNameAsync. loginObj, CMIDNo and companyName are passed
        /// unchanged to whichever source the flags select.
        /// </summary>
        public void GetCMIDNameAsync(BelmeRa.Model.CompanySC loginObj, string CMIDNo, string companyName, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        result = new BelmeRa.BLL.Transactions.InstructionsBLL(this.CurrentUser).GetCMIDName(loginObj, CMIDNo, companyName);
                    }
                    else {
                        // Captured by the lambda, so the values are read when the task runs.
                        result = this.GetCMIDName(loginObj, CMIDNo, companyName);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    this.GetCMIDNameCompleted?.Invoke(this, new GetCMIDNameCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Its result is a list of strings rather than a single string. A failure is still reported
        /// as a null list plus an error, never as an empty list.
        /// </summary>
        public void GetEarlyPayInBOIDAndCMIDAsync(string earlyPayInNo, int branchID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Collections.Generic.List<string> result = null;
                System.Exception error = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // branchID is handed to the BLL exactly as given. No range check happens
                        // here.
                        result = new BelmeRa.BLL.Transactions.InstructionsBLL(this.CurrentUser).GetEarlyPayInBOIDAndCMID(earlyPayInNo, branchID);
                    }
                    else {
                        result = this.GetEarlyPayInBOIDAndCMID(earlyPayInNo, branchID);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    this.GetEarlyPayInBOIDAndCMIDCompleted?.Invoke(this, new GetEarlyPayInBOIDAndCMIDCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Same dispatch pattern, taking a CMID number and a BOID. Whatever string the chosen
        /// source returns is passed through to the event unchanged.
        /// </summary>
        public void CheckCMIDDetailsAsync(string CMIDNo, string BOID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        result = new BelmeRa.BLL.Transactions.InstructionsBLL(this.CurrentUser).CheckCMIDDetails(CMIDNo, BOID);
                    }
                    else {
                        result = this.CheckCMIDDetails(CMIDNo, BOID);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    this.CheckCMIDDetailsCompleted?.Invoke(this, new CheckCMIDDetailsCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Checks one settlement reference. As with the other checks, null together with a non-null
        /// error means the call failed, not that the check ran.
        /// </summary>
        public void CheckSettlementDetailsAsync(string settlementRefNo, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        result = new BelmeRa.BLL.Transactions.InstructionsBLL(this.CurrentUser).CheckSettlementDetails(settlementRefNo);
                    }
                    else {
                        result = this.CheckSettlementDetails(settlementRefNo);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    this.CheckSettlementDetailsCompleted?.Invoke(this, new CheckSettlementDetailsCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Returns a list of ISINDetailsSC. A handler can tell a failed call (null with an error)
        /// apart from a lookup that found nothing (whatever the source returns for no match).
        /// </summary>
        public void CheckISINDetailsAsync(string ISIN, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                System.Collections.Generic.List<BelmeRa.Model.ISINDetailsSC> result = null;
                System.Exception error = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        result = new BelmeRa.BLL.Transactions.InstructionsBLL(this.CurrentUser).CheckISINDetails(ISIN);
                    }
                    else {
                        result = this.CheckISINDetails(ISIN);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    this.CheckISINDetailsCompleted?.Invoke(this, new CheckISINDetailsCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Uses SlipReconciliationBLL instead of InstructionsBLL, but otherwise follows the same
        /// route-catch-dispatch path. The single SlipReconciliationSC argument carries both the
        /// login data and the query parameters.
        /// </summary>
        public void GetSlipReconciliationAsync(BelmeRa.Model.Transactions.SlipReconciliationSC loginObjAndParam, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // The returned ServiceResponse is forwarded as is. Any success or failure
                        // details inside it are left for the handler to read.
                        result = new BelmeRa.BLL.Transactions.SlipReconciliationBLL(this.CurrentUser).GetSlipReconciliation(loginObjAndParam);
                    }
                    else {
                        result = this.GetSlipReconciliation(loginObjAndParam);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Like every event here, it is checked for a subscriber before it is
                    // raised, so this call may be made with no handler attached.
                    if (this.GetSlipReconciliationCompleted != null) {
                        this.GetSlipReconciliationCompleted.Invoke(this, new GetSlipReconciliationCompletedEventArgs(new object[] {
                                    result}, error, false, userState));
                    }
                }));
            });
        }
        
        /// <summary>
        /// Fetches slip grid rows through the same SlipReconciliationBLL route. Like the call
        /// above, it wraps a ServiceResponse that is null only if an exception was caught.
        /// </summary>
        public void GetSlipGridDetailsAsync(BelmeRa.Model.Transactions.SlipDetailsSC loginObjAndParam, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        result = new BelmeRa.BLL.Transactions.SlipReconciliationBLL(this.CurrentUser).GetSlipGridDetails(loginObjAndParam);
                    }
                    else {
                        result = this.GetSlipGridDetails(loginObjAndParam);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    this.GetSlipGridDetailsCompleted?.Invoke(this, new GetSlipGridDetailsCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// The only save among these calls. The three strings go unchanged to SaveSlipReco on
        /// whichever source the flags pick. Nothing here retries the save, and its outcome reaches
        /// the caller only through SaveSlipRecoCompleted.
        /// </summary>
        public void SaveSlipRecoAsync(string SlipRecoDemat, string SlipRecoDput, string SlipRecoLifting, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                System.Exception error = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        result = new BelmeRa.BLL.Transactions.SlipReconciliationBLL(this.CurrentUser).SaveSlipReco(SlipRecoDemat, SlipRecoDput, SlipRecoLifting);
                    }
                    else {
                        result = this.SaveSlipReco(SlipRecoDemat, SlipRecoDput, SlipRecoLifting);
                    }
                }
                catch (System.Exception ex) {
                    // An exception from either the in-process save or the client call is captured
                    // the same way, so a handler sees one error shape whichever route was taken.
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // Raised on the UI thread with the returned string, or with null and the
                    // caught error if the save threw.
                    this.SaveSlipRecoCompleted?.Invoke(this, new SaveSlipRecoCompletedEventArgs(new object[] {
                                result}, error, false, userState));
                }));
            });
        }
    }
}
