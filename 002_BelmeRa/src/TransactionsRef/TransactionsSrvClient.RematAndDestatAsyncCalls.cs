/*
 * Runs Remat, Destat and Restat transaction operations off the UI thread and reports each outcome
 * through a matching Completed event instead of a return value. Every method has the same shape:
 * Task.Run starts the work on the thread pool, and a mode check picks one of two paths. One path
 * uses a business-layer object built with CurrentUser; the other calls the synchronous operation
 * of the same name on this client. Any exception is caught rather than thrown, and the result or
 * error is posted back through the WPF application dispatcher. Each call gets its own task, so
 * completions of overlapping calls can arrive in a different order from the calls.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <summary>
        /// SaveRemat
        /// </summary>
        public void SaveRematAsync(BelmeRa.Model.Transactions.RematParamSC RematParam, BelmeRa.Model.Transactions.RematSC Remat, object userState = null) {
            // Task.Run lets the method return at once, before any work is done, so the caller
            // learns the outcome only from SaveRematCompleted.
            System.Threading.Tasks.Task.Run(() => {
                // The default stays null when the call throws, so handlers must check the error
                // before reading the result.
                BelmeRa.Model.ServiceResponse result = null;
                Exception error = null;
                try {
                    // The local business layer is used only when both flags are false; branch
                    // logins and cloud databases go through the service operation on this client
                    // instead.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // A new business object is built on every call and is given CurrentUser as
                        // read on the worker thread when the task runs.
                        result = new BLL.Transactions.RematBLL(this.CurrentUser).SaveRemat(RematParam, Remat);
                    } else {
                        // This is the blocking operation on this client, so it runs on the
                        // thread-pool thread and keeps the UI responsive.
                        result = this.SaveRemat(RematParam, Remat);
                    }
                } catch (Exception e) {
                    // The exception is kept and not rethrown, because an exception escaping
                    // Task.Run would be lost with no handler to see it.
                    error = e;
                }
                // BeginInvoke queues the completion on the UI dispatcher without waiting, so
                // handlers run on the UI thread and may touch WPF controls directly.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The event is raised only when a handler is subscribed by the time the
                    // dispatcher runs this. Cancelled is always false, and userState is
                    // handed back unchanged so callers can match a completion to its request.
                    this.SaveRematCompleted?.Invoke(this, new SaveRematCompletedEventArgs(new object[] { result }, error, false, userState));
                    // The event args already hold the exception, so clearing this captured local
                    // afterwards does not change what handlers received.
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Follows the same pattern as SaveRematAsync: on failure the result stays null and the
        /// exception travels in GetDestatCompletedEventArgs.
        /// </summary>
        public void GetDestatAsync(int ParamBranchID, string ParamDRFNo, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                Exception error = null;
                try {
                    // The mode check is evaluated per call, so a change to the login or database
                    // flags affects the next call but not one already running.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.DestatBLL(this.CurrentUser).GetDestat(ParamBranchID, ParamDRFNo);
                    } else {
                        result = this.GetDestat(ParamBranchID, ParamDRFNo);
                    }
                } catch (Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetDestatCompleted?.Invoke(this, new GetDestatCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// The parameter order is DRFNo first and then branch ID, the reverse of GetDestatAsync, so
        /// positional arguments must not be swapped when copying between the two.
        /// </summary>
        public void CheckDestatDRFNoAsync(string ParamDRFNo, int ParamBranchID, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                // A bool defaults to false, so a thrown exception and a genuine false result look
                // the same unless the handler checks the error first.
                bool result = false;
                Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.DestatBLL(this.CurrentUser).CheckDestatDRFNo(ParamDRFNo, ParamBranchID);
                    } else {
                        result = this.CheckDestatDRFNo(ParamDRFNo, ParamBranchID);
                    }
                } catch (Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The bool is boxed into the results array in the same single-element form
                    // that the other completions use.
                    this.CheckDestatDRFNoCompleted?.Invoke(this, new CheckDestatDRFNoCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Both inputs are plain strings, handed unchanged to either the business layer or the
        /// service operation.
        /// </summary>
        public void SaveDestatAsync(string Destat, string DestatDetails, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                // Null here means the operation failed before returning; a null or empty string
                // returned by the operation itself would also reach handlers unchanged.
                string result = null;
                Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.DestatBLL(this.CurrentUser).SaveDestat(Destat, DestatDetails);
                    } else {
                        result = this.SaveDestat(Destat, DestatDetails);
                    }
                } catch (Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveDestatCompleted?.Invoke(this, new SaveDestatCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Uses the verify/unverify business object, not the one that GetDestatAsync uses, and is
        /// keyed by company and window type rather than branch and DRF number.
        /// </summary>
        public void GetDestatVerifyUnverifyAsync(int ParamCompanyID, BelmeRa.Model.WindowType ParamWindowType, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.DestatVerifyUnverifyBLL(this.CurrentUser).GetDestatVerifyUnverify(ParamCompanyID, ParamWindowType);
                    } else {
                        result = this.GetDestatVerifyUnverify(ParamCompanyID, ParamWindowType);
                    }
                } catch (Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetDestatVerifyUnverifyCompleted?.Invoke(this, new GetDestatVerifyUnverifyCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// The window type comes before the parameter object here, while
        /// SaveRematVerifyUnverifyAsync takes them the other way round.
        /// </summary>
        public void SaveDestatVerifyUnverifyAsync(int ParamCompanyID, BelmeRa.Model.WindowType ParamWindowType, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC DestatVerifyUnverifyParam, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The Destat save is passed a DematVerifyUnVerifyParamSC; the same object
                        // goes to either path unchanged.
                        result = new BLL.Transactions.DestatVerifyUnverifyBLL(this.CurrentUser).SaveDestatVerifyUnverify(ParamCompanyID, ParamWindowType, DestatVerifyUnverifyParam);
                    } else {
                        result = this.SaveDestatVerifyUnverify(ParamCompanyID, ParamWindowType, DestatVerifyUnverifyParam);
                    }
                } catch (Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveDestatVerifyUnverifyCompleted?.Invoke(this, new SaveDestatVerifyUnverifyCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// This mirrors GetDestatVerifyUnverifyAsync but goes through the Remat verify/unverify
        /// business object and raises its own Completed event.
        /// </summary>
        public void GetRematVerifyUnverifyAsync(int ParamCompanyID, BelmeRa.Model.WindowType ParamWindowType, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.RematVerifyUnverifyBLL(this.CurrentUser).GetRematVerifyUnverify(ParamCompanyID, ParamWindowType);
                    } else {
                        result = this.GetRematVerifyUnverify(ParamCompanyID, ParamWindowType);
                    }
                } catch (Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetRematVerifyUnverifyCompleted?.Invoke(this, new GetRematVerifyUnverifyCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// The parameter object sits between company ID and window type, and both paths receive the
        /// arguments in that order.
        /// </summary>
        public void SaveRematVerifyUnverifyAsync(int ParamCompanyID, BelmeRa.Model.Transactions.RematVerifyUnverifyParamSC RematVerifyUnverifyParam, BelmeRa.Model.WindowType ParamWindowType, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                string result = null;
                Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result = new BLL.Transactions.RematVerifyUnverifyBLL(this.CurrentUser).SaveRematVerifyUnverify(ParamCompanyID, RematVerifyUnverifyParam, ParamWindowType);
                    } else {
                        result = this.SaveRematVerifyUnverify(ParamCompanyID, RematVerifyUnverifyParam, ParamWindowType);
                    }
                } catch (Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveRematVerifyUnverifyCompleted?.Invoke(this, new SaveRematVerifyUnverifyCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// This is the only Restat call here; it takes branch, Restat value and DRF number, in that
        /// order, on both paths.
        /// </summary>
        public void GetRestatDetailsAsync(int ParamBranchID, string ParamRestat, string ParamDRFNo, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse result = null;
                Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The business class is named RestateBLL while the method and event use
                        // Restat, so a search for one spelling will miss the other.
                        result = new BLL.Transactions.RestateBLL(this.CurrentUser).GetRestatDetails(ParamBranchID, ParamRestat, ParamDRFNo);
                    } else {
                        result = this.GetRestatDetails(ParamBranchID, ParamRestat, ParamDRFNo);
                    }
                } catch (Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The Completed event uses the same one-element results array, with Cancelled
                    // always false, as every other method here.
                    this.GetRestatDetailsCompleted?.Invoke(this, new GetRestatDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }
    }
}
