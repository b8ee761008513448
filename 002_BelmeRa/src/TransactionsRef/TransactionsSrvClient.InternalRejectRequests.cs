/*
 * These nested classes run transaction operations for demat and pledge internal rejects,
 * instruction reject and revoke, and demat internal revoke, and report each result through the
 * matching Completed event on this client. Each Call object holds the arguments and the caller's
 * user state, and its Run method picks where the work is done. Run then catches any exception into
 * a paired Result object and queues that Result's RaiseCompleted on the WPF application
 * dispatcher. The operation runs through a local BLL object only when ModuleHelper.IsBranchLogin
 * and ModuleHelper.IsCloudDatabase are both false; otherwise the client's own same-named method is
 * called. RaiseCompleted builds the event args from a one-element object array holding the result,
 * the error, a cancelled flag of false and the user state.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        private sealed partial class SaveInstructionRevokeCall {
            /// <summary>
            /// The client whose CurrentUser builds the local BLL, whose method handles the branch
            /// or cloud path, and whose SaveInstructionRevokeCompleted event receives the outcome.
            /// </summary>
            public TransactionsSrvClient Client;
            /// <summary>
            /// Opaque caller value, passed unchanged into the completed event args so handlers can
            /// match the event to the request.
            /// </summary>
            public object UserState;
            /// <summary>
            /// Sole argument, passed unchanged to whichever path Run takes.
            /// </summary>
            public BelmeRa.Model.Transactions.InstructionRevokeParamSC InstructionRevokeParam;

            /// <summary>
            /// Runs synchronously until the chosen call returns or throws, and never lets an
            /// exception escape from the work itself, because the catch stores it in the Result.
            /// The event is raised later on the dispatcher, not inside Run.
            /// </summary>
            internal void Run() {
                // The Result keeps a reference back to this Call so RaiseCompleted can reach the
                // client and the user state after Run has returned.
                TransactionsSrvClient.SaveInstructionRevokeResult outcome = new TransactionsSrvClient.SaveInstructionRevokeResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    // Path choice, traced: branch login true uses the client method whatever the
                    // cloud flag; branch login false and cloud true also uses the client method;
                    // only both false builds the local BLL.
                    if (!ModuleHelper.IsBranchLogin) {
                        bool isCloud = ModuleHelper.IsCloudDatabase;
                        if (!isCloud) {
                            // A new BLL is built for each call from the client's CurrentUser, so
                            // the user at the moment Run executes is the one applied.
                            outcome.result = new BLL.Transactions.InstructionRevokeBLL(this.Client.CurrentUser).SaveInstructionRevoke(this.InstructionRevokeParam);
                        } else {
                            // The cloud case and the branch case below make the same call, so only
                            // the non-branch, non-cloud case differs.
                            outcome.result = this.Client.SaveInstructionRevoke(this.InstructionRevokeParam);
                        }
                    } else {
                        outcome.result = this.Client.SaveInstructionRevoke(this.InstructionRevokeParam);
                    }
                } catch (Exception exception) {
                    // When this runs, result keeps the null set above, so handlers see a null
                    // result together with the exception.
                    outcome.error = exception;
                }
                // BeginInvoke queues RaiseCompleted on the dispatcher's thread and returns without
                // waiting, so Completed handlers run on the UI thread after Run has finished; the
                // returned operation is not used.
                System.Windows.Threading.DispatcherOperation e = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Carries one outcome of SaveInstructionRevokeCall from Run to the dispatcher; a new one
        /// is made on each Run, so separate runs do not share state.
        /// </summary>
        private sealed class SaveInstructionRevokeResult {
            /// <summary>
            /// Holds the string the save path returns, or null when the call threw.
            /// </summary>
            public string result;
            public Exception error;
            /// <summary>
            /// Back-reference used to find the client that raises the event and the user state to
            /// put in the args.
            /// </summary>
            public TransactionsSrvClient.SaveInstructionRevokeCall call;
            public SaveInstructionRevokeResult() {
            }
            internal void RaiseCompleted() {
                // The null-conditional invoke means nothing happens when no handler is attached,
                // though the work has still run. The result goes in as element 0 of the object
                // array, and cancelled is always false here.
                call.Client.SaveInstructionRevokeCompleted?.Invoke(call.Client, new SaveInstructionRevokeCompletedEventArgs(new object[] {
                            result}, error, false, call.UserState));
                // Cleared only after all handlers have returned; the event args already hold the
                // exception, so handlers still see it.
                error = null;
            }
        }
        /// <summary>
        /// Same pattern as SaveInstructionRevokeCall, for fetching demat internal reject details by
        /// key and search criteria.
        /// </summary>
        private sealed class GetDematInternalRejectDetailsCall {
            public TransactionsSrvClient client;
            /// <summary>
            /// Passed first and unchanged to either path, together with criteria.
            /// </summary>
            public string key;
            public BelmeRa.Model.Transactions.DematInternalRejectSC criteria;
            public object userState;
            public GetDematInternalRejectDetailsCall() {
            }
            /// <summary>
            /// Same shape as the other Run methods: make a Result, choose the path, capture any
            /// exception, queue RaiseCompleted on the dispatcher.
            /// </summary>
            internal void Run() {
                TransactionsSrvClient.GetDematInternalRejectDetailsResult outcome = new TransactionsSrvClient.GetDematInternalRejectDetailsResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    // Nested form of the same rule: the local DematInternalRejectBLL is used only
                    // when neither branch login nor cloud database is set.
                    if (!ModuleHelper.IsBranchLogin) {
                        bool isCloud = ModuleHelper.IsCloudDatabase;
                        if (!isCloud) {
                            outcome.result = new BLL.Transactions.DematInternalRejectBLL(this.client.CurrentUser).GetDematInternalRejectDetails(this.key, this.criteria);
                        } else {
                            outcome.result = this.client.GetDematInternalRejectDetails(this.key, this.criteria);
                        }
                    } else {
                        outcome.result = this.client.GetDematInternalRejectDetails(this.key, this.criteria);
                    }
                } catch (Exception exception) {
                    outcome.error = exception;
                }
                // Unlike most Run methods here, the DispatcherOperation is not stored; the
                // behaviour is the same because none of them use it.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Result type is ServiceResponse, as for every Get call in this file, while the Save calls
        /// return a string.
        /// </summary>
        private sealed class GetDematInternalRejectDetailsResult {
            public BelmeRa.Model.ServiceResponse result;
            public Exception error;
            public TransactionsSrvClient.GetDematInternalRejectDetailsCall call;
            public GetDematInternalRejectDetailsResult() {
            }
            internal void RaiseCompleted() {
                // Handlers receive the client as sender; the object array has exactly one element,
                // the ServiceResponse or null.
                call.client.GetDematInternalRejectDetailsCompleted?.Invoke(call.client, new GetDematInternalRejectDetailsCompletedEventArgs(new object[] {
                            result}, error, false, call.userState));
                error = null;
            }
        }
        /// <summary>
        /// Fetches internal reject help data for a help criteria object and a window type.
        /// </summary>
        private sealed class GetInternalRejectHelpDetailsCall {
            public TransactionsSrvClient client;
            public BelmeRa.Model.Transactions.RematInternalRejectHelpSC helpCriteria;
            /// <summary>
            /// Passed through unchanged with helpCriteria to both paths.
            /// </summary>
            public BelmeRa.Model.WindowType windowType;
            public object userState;
            public GetInternalRejectHelpDetailsCall() {
            }
            /// <summary>
            /// Flags are read each time Run executes, so a change to ModuleHelper between calls
            /// changes which path the next call takes.
            /// </summary>
            internal void Run() {
                TransactionsSrvClient.GetInternalRejectHelpDetailsResult outcome = new TransactionsSrvClient.GetInternalRejectHelpDetailsResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        bool isCloud = ModuleHelper.IsCloudDatabase;
                        if (!isCloud) {
                            // Local path uses DematInternalRejectBLL, the same BLL class as the
                            // demat and pledge reject detail calls.
                            outcome.result = new BLL.Transactions.DematInternalRejectBLL(this.client.CurrentUser).GetInternalRejectHelpDetails(this.helpCriteria, this.windowType);
                        } else {
                            outcome.result = this.client.GetInternalRejectHelpDetails(this.helpCriteria, this.windowType);
                        }
                    } else {
                        outcome.result = this.client.GetInternalRejectHelpDetails(this.helpCriteria, this.windowType);
                    }
                } catch (Exception exception) {
                    outcome.error = exception;
                }
                // Queued on Application.Current's dispatcher, so the completed event is raised on
                // that dispatcher's thread rather than the one that ran Run.
                System.Windows.Threading.DispatcherOperation dispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Holds one help-details outcome until RaiseCompleted passes it to
        /// GetInternalRejectHelpDetailsCompleted.
        /// </summary>
        private sealed class GetInternalRejectHelpDetailsResult {
            public BelmeRa.Model.ServiceResponse result;
            public Exception error;
            public TransactionsSrvClient.GetInternalRejectHelpDetailsCall call;
            public GetInternalRejectHelpDetailsResult() {
            }
            internal void RaiseCompleted() {
                call.client.GetInternalRejectHelpDetailsCompleted?.Invoke(call.client, new GetInternalRejectHelpDetailsCompletedEventArgs(new object[] {
                            result}, error, false, call.userState));
                error = null;
            }
        }
        /// <summary>
        /// Fetches instruction reject help data; its only argument is the help criteria object.
        /// </summary>
        private sealed class GetInstructionRejectHelpDetailsCall {
            public TransactionsSrvClient client;
            public BelmeRa.Model.Transactions.InstructionRejectHelpSC helpCriteria;
            public object userState;
            public GetInstructionRejectHelpDetailsCall() {
            }
            /// <summary>
            /// When the work throws, error holds the exception and result stays null; both reach
            /// the handler through the event args.
            /// </summary>
            internal void Run() {
                TransactionsSrvClient.GetInstructionRejectHelpDetailsResult outcome = new TransactionsSrvClient.GetInstructionRejectHelpDetailsResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        bool isCloud = ModuleHelper.IsCloudDatabase;
                        if (!isCloud) {
                            // Local path goes through InstructionRejectBLL, built from the
                            // client's current user.
                            outcome.result = new BLL.Transactions.InstructionRejectBLL(this.client.CurrentUser).GetInstructionRejectHelpDetails(this.helpCriteria);
                        } else {
                            outcome.result = this.client.GetInstructionRejectHelpDetails(this.helpCriteria);
                        }
                    } else {
                        outcome.result = this.client.GetInstructionRejectHelpDetails(this.helpCriteria);
                    }
                } catch (Exception exception) {
                    outcome.error = exception;
                }
                System.Windows.Threading.DispatcherOperation e = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Delivers the ServiceResponse and any error to GetInstructionRejectHelpDetailsCompleted.
        /// </summary>
        private sealed class GetInstructionRejectHelpDetailsResult {
            public BelmeRa.Model.ServiceResponse result;
            public Exception error;
            public TransactionsSrvClient.GetInstructionRejectHelpDetailsCall call;
            public GetInstructionRejectHelpDetailsResult() {
            }
            internal void RaiseCompleted() {
                call.client.GetInstructionRejectHelpDetailsCompleted?.Invoke(call.client, new GetInstructionRejectHelpDetailsCompletedEventArgs(new object[] {
                            result}, error, false, call.userState));
                error = null;
            }
        }
        /// <summary>
        /// Saves a demat internal reject from a key, the reject criteria and a note.
        /// </summary>
        private sealed class SaveDematInternalRejectCall {
            public TransactionsSrvClient client;
            public string key;
            public BelmeRa.Model.Transactions.DematInternalRejectSC criteria;
            /// <summary>
            /// Free-text note passed as the third argument on both paths.
            /// </summary>
            public string note;
            public object userState;
            public SaveDematInternalRejectCall() {
            }
            internal void Run() {
                TransactionsSrvClient.SaveDematInternalRejectResult outcome = new TransactionsSrvClient.SaveDematInternalRejectResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    // Combined condition, same rule as the nested ifs elsewhere: branch login or
                    // cloud database sends the call to the client method.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        outcome.result = new BLL.Transactions.DematInternalRejectBLL(this.client.CurrentUser).SaveDematInternalReject(this.key, this.criteria, this.note);
                    } else {
                        // Reached when either flag is true, for example branch login with cloud
                        // false.
                        outcome.result = this.client.SaveDematInternalReject(this.key, this.criteria, this.note);
                    }
                } catch (Exception exception) {
                    outcome.error = exception;
                }
                System.Windows.Threading.DispatcherOperation e = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Holds the string returned by the save, or null after an exception.
        /// </summary>
        private sealed class SaveDematInternalRejectResult {
            public string result;
            public Exception error;
            public TransactionsSrvClient.SaveDematInternalRejectCall call;
            public SaveDematInternalRejectResult() {
            }
            internal void RaiseCompleted() {
                call.client.SaveDematInternalRejectCompleted?.Invoke(call.client, new SaveDematInternalRejectCompletedEventArgs(new object[] {
                            result}, error, false, call.userState));
                error = null;
            }
        }
        /// <summary>
        /// Fetches demat internal revoke data for a numeric id and window type.
        /// </summary>
        private sealed class GetDematInternalRevokeDataCall {
            public TransactionsSrvClient client;
            /// <summary>
            /// Numeric id passed unchanged to both paths.
            /// </summary>
            public int id;
            public BelmeRa.Model.WindowType windowType;
            public object userState;
            public GetDematInternalRevokeDataCall() {
            }
            internal void Run() {
                TransactionsSrvClient.GetDematInternalRevokeDataResult outcome = new TransactionsSrvClient.GetDematInternalRevokeDataResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    // Local path uses DematInternalRevokeBLL only when both flags are false.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        outcome.result = new BLL.Transactions.DematInternalRevokeBLL(this.client.CurrentUser).GetDematInternalRevokeData(this.id, this.windowType);
                    } else {
                        outcome.result = this.client.GetDematInternalRevokeData(this.id, this.windowType);
                    }
                } catch (Exception exception) {
                    outcome.error = exception;
                }
                System.Windows.Threading.DispatcherOperation e = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Carries the revoke data outcome until RaiseCompleted hands it to
        /// GetDematInternalRevokeDataCompleted.
        /// </summary>
        private sealed class GetDematInternalRevokeDataResult {
            public BelmeRa.Model.ServiceResponse result;
            public Exception error;
            public TransactionsSrvClient.GetDematInternalRevokeDataCall call;
            public GetDematInternalRevokeDataResult() {
            }
            /// <summary>
            /// Handlers see the result, the error, cancelled false and the user state from the
            /// Call.
            /// </summary>
            internal void RaiseCompleted() {
                call.client.GetDematInternalRevokeDataCompleted?.Invoke(call.client, new GetDematInternalRevokeDataCompletedEventArgs(new object[] {
                            result}, error, false, call.userState));
                error = null;
            }
        }
        /// <summary>
        /// Result for SaveDematInternalRevokeCall; it refers to that Call type, which is declared
        /// just below it.
        /// </summary>
        private sealed class SaveDematInternalRevokeResult {
            public string result;
            public Exception error;
            public TransactionsSrvClient.SaveDematInternalRevokeCall call;
            public SaveDematInternalRevokeResult() {
            }
            internal void RaiseCompleted() {
                call.client.SaveDematInternalRevokeCompleted?.Invoke(call.client, new SaveDematInternalRevokeCompletedEventArgs(new object[] {
                            result}, error, false, call.userState));
                error = null;
            }
        }
        /// <summary>
        /// Saves a demat internal revoke identified by id, with a key and a note.
        /// </summary>
        private sealed class SaveDematInternalRevokeCall {
            public TransactionsSrvClient client;
            /// <summary>
            /// First of three arguments, in the order id, key, note, used by both paths.
            /// </summary>
            public int id;
            public string key;
            public string note;
            public object userState;
            public SaveDematInternalRevokeCall() {
            }
            internal void Run() {
                TransactionsSrvClient.SaveDematInternalRevokeResult outcome = new TransactionsSrvClient.SaveDematInternalRevokeResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    // Same rule as the other calls: the local DematInternalRevokeBLL runs only
                    // outside branch login and on a non-cloud database.
                    if (!ModuleHelper.IsBranchLogin) {
                        bool isCloud = ModuleHelper.IsCloudDatabase;
                        if (!isCloud) {
                            outcome.result = new BLL.Transactions.DematInternalRevokeBLL(this.client.CurrentUser).SaveDematInternalRevoke(this.id, this.key, this.note);
                        } else {
                            outcome.result = this.client.SaveDematInternalRevoke(this.id, this.key, this.note);
                        }
                    } else {
                        outcome.result = this.client.SaveDematInternalRevoke(this.id, this.key, this.note);
                    }
                } catch (Exception exception) {
                    outcome.error = exception;
                }
                System.Windows.Threading.DispatcherOperation e = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Fetches pledge internal reject details; it takes the same key and DematInternalRejectSC
        /// criteria as the demat reject details call.
        /// </summary>
        private sealed class GetPledgeInternalRejectDetailsCall {
            public TransactionsSrvClient client;
            public string key;
            public BelmeRa.Model.Transactions.DematInternalRejectSC criteria;
            public object userState;
            public GetPledgeInternalRejectDetailsCall() {
            }
            /// <summary>
            /// Any exception from either path is kept in the Result rather than thrown from Run.
            /// </summary>
            internal void Run() {
                TransactionsSrvClient.GetPledgeInternalRejectDetailsResult outcome = new TransactionsSrvClient.GetPledgeInternalRejectDetailsResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        bool isCloud = ModuleHelper.IsCloudDatabase;
                        if (!isCloud) {
                            // Pledge details are also served locally by DematInternalRejectBLL.
                            outcome.result = new BLL.Transactions.DematInternalRejectBLL(this.client.CurrentUser).GetPledgeInternalRejectDetails(this.key, this.criteria);
                        } else {
                            outcome.result = this.client.GetPledgeInternalRejectDetails(this.key, this.criteria);
                        }
                    } else {
                        outcome.result = this.client.GetPledgeInternalRejectDetails(this.key, this.criteria);
                    }
                } catch (Exception exception) {
                    outcome.error = exception;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Holds the pledge reject ServiceResponse until the dispatcher runs RaiseCompleted.
        /// </summary>
        private sealed class GetPledgeInternalRejectDetailsResult {
            public BelmeRa.Model.ServiceResponse result;
            public Exception error;
            public TransactionsSrvClient.GetPledgeInternalRejectDetailsCall call;
            public GetPledgeInternalRejectDetailsResult() {
            }
            internal void RaiseCompleted() {
                call.client.GetPledgeInternalRejectDetailsCompleted?.Invoke(call.client, new GetPledgeInternalRejectDetailsCompletedEventArgs(new object[] {
                            result}, error, false, call.userState));
                error = null;
            }
        }
        /// <summary>
        /// Saves a pledge internal reject from a key, DematInternalRejectSC criteria and a note,
        /// the same arguments as the demat reject save.
        /// </summary>
        private sealed class SavePledgeInternalRejectCall {
            public TransactionsSrvClient client;
            public string key;
            public BelmeRa.Model.Transactions.DematInternalRejectSC criteria;
            public string note;
            public object userState;
            public SavePledgeInternalRejectCall() {
            }
            /// <summary>
            /// The save runs inside the try, so a failure is reported through the completed event
            /// with a null result.
            /// </summary>
            internal void Run() {
                TransactionsSrvClient.SavePledgeInternalRejectResult outcome = new TransactionsSrvClient.SavePledgeInternalRejectResult();
                outcome.call = this;
                outcome.error = null;
                outcome.result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        bool isCloud = ModuleHelper.IsCloudDatabase;
                        if (!isCloud) {
                            // Local save goes through
                            // DematInternalRejectBLL.SavePledgeInternalReject.
                            outcome.result = new BLL.Transactions.DematInternalRejectBLL(this.client.CurrentUser).SavePledgeInternalReject(this.key, this.criteria, this.note);
                        } else {
                            outcome.result = this.client.SavePledgeInternalReject(this.key, this.criteria, this.note);
                        }
                    } else {
                        outcome.result = this.client.SavePledgeInternalReject(this.key, this.criteria, this.note);
                    }
                } catch (Exception exception) {
                    outcome.error = exception;
                }
                System.Windows.Threading.DispatcherOperation e = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(outcome.RaiseCompleted));
            }
        }
        /// <summary>
        /// Holds the string from the pledge reject save, or null when it threw.
        /// </summary>
        private sealed class SavePledgeInternalRejectResult {
            public string result;
            public Exception error;
            public TransactionsSrvClient.SavePledgeInternalRejectCall call;
            public SavePledgeInternalRejectResult() {
            }
            /// <summary>
            /// The error is cleared after handlers run; the event args keep their own reference to
            /// it.
            /// </summary>
            internal void RaiseCompleted() {
                call.client.SavePledgeInternalRejectCompleted?.Invoke(call.client, new SavePledgeInternalRejectCompletedEventArgs(new object[] {
                            result}, error, false, call.userState));
                error = null;
            }
        }
        private sealed partial class RevokeDataCall {
            /// <summary>
            /// Holds the same arguments as GetDematInternalRevokeDataCall: client, numeric id,
            /// window type and user state.
            /// </summary>
            public TransactionsSrvClient client;
            public int id;
            public BelmeRa.Model.WindowType windowType;
            public object userState;
            public RevokeDataCall() {
            }
        }
    }
}
