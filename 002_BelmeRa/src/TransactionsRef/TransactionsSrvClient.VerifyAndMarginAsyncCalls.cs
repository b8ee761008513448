/*
 * Runs instruction-verify, margin pledge and margin unpledge operations off the UI thread and
 * reports each outcome through a matching Completed event. Every method follows one pattern.
 * Task.Run starts the work on a pool thread. ModuleHelper's IsBranchLogin and IsCloudDatabase
 * flags choose between a new BLL object built with CurrentUser and the client's own same-named
 * service call. Any exception from that call is caught into error, and Dispatcher.BeginInvoke
 * raises the event with the result at index 0 and cancelled set to false. Handlers run on the UI
 * thread and should check e.Error before reading e.Result, because the Result getter calls
 * RaiseExceptionIfNecessary, which rethrows when Error is set.
 */
namespace BelmeRa.TransactionsRef {
    using System;

    public partial class TransactionsSrvClient {

        /// <summary>
        /// The completion event receives a string result, which is null whenever the call threw.
        /// </summary>
        public void SaveInstructionVerifyAsync(BelmeRa.Model.ServiceRequest request, string userName, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                string result = null;
                // The deserialized SaveInstVerifyParamSC is used only on the in-process path; the
                // service path sends the original request unchanged. Deserialization runs before
                // the try block, so an exception from it is not caught here and no
                // SaveInstructionVerifyCompleted event is raised for that call.
                BelmeRa.Model.Transactions.SaveInstVerifyParamSC param = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Transactions.SaveInstVerifyParamSC>(request);
                try {
                    // The in-process BLL path runs only when both flags are false. For example,
                    // IsBranchLogin false and IsCloudDatabase true takes the else branch and goes
                    // through the service call.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.InstructionVerifyBLL(this.CurrentUser).SaveInstructionVerify(param, userName);
                    } else {
                        result = this.SaveInstructionVerify(request, userName);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                // BeginInvoke queues the callback on the WPF dispatcher and returns at once, so
                // the pool thread finishes without waiting for handlers. Application.Current must
                // exist when this line runs.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The handler list is read when the dispatcher runs this callback, so a
                    // handler attached later misses this result. With no handler, the result and
                    // any error are simply dropped.
                    if (this.SaveInstructionVerifyCompleted != null) {
                        // userState is handed back unchanged, so a caller with several calls in
                        // flight can tell which one finished.
                        this.SaveInstructionVerifyCompleted(this, new SaveInstructionVerifyCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// accountNo, isinCode and mode are forwarded as-is to whichever path runs. The event's
        /// Result is the ServiceResponse from that path, or null if it threw.
        /// </summary>
        public void GetVerifyHoldingDetailsAsync(string accountNo, string isinCode, int mode, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.InstructionVerifyBLL(this.CurrentUser).GetVerifyHoldingDetails(accountNo, isinCode, mode);
                    } else {
                        result = this.GetVerifyHoldingDetails(accountNo, isinCode, mode);
                    }
                } catch (Exception ex) {
                    // Any exception from either path ends up here and reaches handlers only
                    // through the event args' Error.
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.GetVerifyHoldingDetailsCompleted != null) {
                        this.GetVerifyHoldingDetailsCompleted(this, new GetVerifyHoldingDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// The same MargineUnPledgeParam object goes to MarginUnPledgeRequestBLL locally or to the
        /// service remotely. A fresh BLL instance is created on each call, so no BLL state carries
        /// over between calls.
        /// </summary>
        public void GetMarginHelpAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam param, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.MarginUnPledgeRequestBLL(this.CurrentUser).GetMarginHelp(param);
                    } else {
                        result = this.GetMarginHelp(param);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.GetMarginHelpCompleted != null) {
                        this.GetMarginHelpCompleted(this, new GetMarginHelpCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Follows the same local-or-service choice as GetMarginHelpAsync and reports through
        /// GetMargineUnPledgeDetailsCompleted.
        /// </summary>
        public void GetMargineUnPledgeDetailsAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam param, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.MarginUnPledgeRequestBLL(this.CurrentUser).GetMargineUnPledgeDetails(param);
                    } else {
                        result = this.GetMargineUnPledgeDetails(param);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.GetMargineUnPledgeDetailsCompleted != null) {
                        this.GetMargineUnPledgeDetailsCompleted(this, new GetMargineUnPledgeDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Does the same work as SaveMargineUnPledgeDetailsAsync and differs only in raising
        /// SaveMargineUnPledgeCompleted, which carries
        /// SaveMargineUnPledgeDetailsCompletedEventArgs. A handler attached to one of these events
        /// does not hear the other method's completions.
        /// </summary>
        public void SaveMargineUnPledgeAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam param, string userName, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.MarginUnPledgeRequestBLL(this.CurrentUser).SaveMargineUnPledgeDetails(param, userName);
                    } else {
                        // The service method is named SaveMarginUnPledgeDetails, while the BLL
                        // method is SaveMargineUnPledgeDetails; both receive param and userName.
                        result = this.SaveMarginUnPledgeDetails(param, userName);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.SaveMargineUnPledgeCompleted != null) {
                        this.SaveMargineUnPledgeCompleted(this, new SaveMargineUnPledgeCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Saves unpledge details and reports the string result through
        /// SaveMargineUnPledgeDetailsCompleted.
        /// </summary>
        public void SaveMargineUnPledgeDetailsAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam param, string userName, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                string result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.MarginUnPledgeRequestBLL(this.CurrentUser).SaveMargineUnPledgeDetails(param, userName);
                    } else {
                        result = this.SaveMarginUnPledgeDetails(param, userName);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.SaveMargineUnPledgeDetailsCompleted != null) {
                        this.SaveMargineUnPledgeDetailsCompleted(this, new SaveMargineUnPledgeDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Pledge lookups use MarginPledgeBLL locally; the ServiceResponse becomes the event's
        /// Result.
        /// </summary>
        public void GetMarginPledgeDetailsAsync(BelmeRa.Model.Transactions.MarginPledgeParam param, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.MarginPledgeBLL(this.CurrentUser).GetMarginPledgeDetails(param);
                    } else {
                        result = this.GetMarginPledgeDetails(param);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.GetMarginPledgeDetailsCompleted != null) {
                        this.GetMarginPledgeDetailsCompleted(this, new GetMarginPledgeDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Unlike the unpledge saves, no userName is passed on either path. The returned string is
        /// surfaced as Result.
        /// </summary>
        public void SaveMarginPledgeDetailsAsync(BelmeRa.Model.Transactions.MarginPledgeParam param, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                string result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.MarginPledgeBLL(this.CurrentUser).SaveMarginPledgeDetails(param);
                    } else {
                        result = this.SaveMarginPledgeDetails(param);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.SaveMarginPledgeDetailsCompleted != null) {
                        this.SaveMarginPledgeDetailsCompleted(this, new SaveMarginPledgeDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <summary>
        /// companyId and boId are forwarded unchanged to MarginPledgeBLL.MPGetBOName or to the
        /// service's MPGetBOName.
        /// </summary>
        public void MPGetBONameAsync(int companyId, string boId, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.MarginPledgeBLL(this.CurrentUser).MPGetBOName(companyId, boId);
                    } else {
                        result = this.MPGetBOName(companyId, boId);
                    }
                } catch (Exception ex) {
                    error = ex;
                }
                // As in the other methods, the event is raised on the UI thread with cancelled
                // always false, so e.Cancelled never signals anything for these calls.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (this.MPGetBONameCompleted != null) {
                        this.MPGetBONameCompleted(this, new MPGetBONameCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
    }
}
