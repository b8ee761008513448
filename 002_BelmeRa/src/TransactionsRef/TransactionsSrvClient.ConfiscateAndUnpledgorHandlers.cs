/*
 * Runs confiscation, confiscation verify/unverify, external unpledgor accept/reject and internal
 * reject operations for the client. Each handler works in one of two ways. When ModuleHelper
 * reports neither a branch login nor a cloud database, it calls a business-logic class built with
 * CurrentUser. Otherwise it calls this client's own service operation of the same name. Any
 * exception is caught and kept, and in finally the outcome is queued on the WPF application
 * dispatcher, so the matching Completed event fires on the UI thread with the caller's state
 * object as user state. Get handlers deliver a ServiceResponse and Save handlers deliver a string.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using BelmeRa.Model;
    using BelmeRa.BLL;
    using BelmeRa.Model.Transactions;
    using BelmeRa.BLL.Transactions;
    


    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetConfiscateDetailsOperationCompleted(object state, BelmeRa.Model.Transactions.ConfiscateParam _confiscateParam) {

            // Stays null on success; when set, the event args carry it as the error, so
            // subscribers should check it before reading the result.
            Exception lException = null;
            // Starts null so that a failed call still gives the event a result array whose element
            // at index 0 is null.
            BelmeRa.Model.ServiceResponse lResponse = null;

            try {
                // The local business-logic path is taken only when both flags are false. For
                // example, with IsBranchLogin true and IsCloudDatabase false, the negated branch
                // check is false, so the else branch calls the service operation.
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // A fresh ConfiscateBLL is built for every call from the current CurrentUser,
                    // so no business-logic state carries over between calls.
                    lResponse = new ConfiscateBLL(CurrentUser).GetConfiscateDetails(_confiscateParam);

                } else {
                    // The service operation returns its ServiceResponse directly, so this thread
                    // waits for it before the finally block queues the event.
                    lResponse = this.GetConfiscateDetails(_confiscateParam);
                }

            } catch ( Exception ex ) {
                // Catching every exception keeps this handler from throwing to its caller; a
                // failure from either path reaches subscribers only through the event args.
                lException = ex;
            } finally {
                // Being in finally, the event is queued on success and on failure. BeginInvoke
                // queues without waiting, so this method may return before subscribers run, and
                // the lambda reads the captured locals when it executes.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {

                    // The event is raised only when a handler is attached by the time the
                    // dispatcher runs this. The result array holds the single response at
                    // index 0, and the cancelled flag is always false.
                    this.GetConfiscateDetailsCompleted?.Invoke(this, new GetConfiscateDetailsCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    // Clears the captured local after the event is raised; the event args already
                    // hold their own reference to the exception.
                    lException = null;
                }));
            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetConfiscateEditDetailsOperationCompleted(object state, BelmeRa.Model.Transactions.ConfiscateParam _confiscateParam) {

            // Null unless the edit-details call throws.
            Exception lException = null;
            BelmeRa.Model.ServiceResponse lResponse = null;

            try {
                // Same routing rule as the details handler: local logic only when neither flag is
                // set.
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // Uses the same ConfiscateBLL type as the details handler but its edit-details
                    // operation, with the same ConfiscateParam shape.
                    lResponse = new ConfiscateBLL(CurrentUser).GetConfiscateEditDetails(_confiscateParam);

                } else {
                    lResponse = this.GetConfiscateEditDetails(_confiscateParam);
                }

            } catch ( Exception ex ) {
                lException = ex;
            } finally {
                // Queued in finally so subscribers hear about success and failure alike.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {

                    // If nothing is subscribed when the dispatcher runs this, the response and any
                    // exception are dropped.
                    this.GetConfiscateEditDetailsCompleted?.Invoke(this, new GetConfiscateEditDetailsCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    lException = null;
                }));
            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnSaveConfiscateDetailsOperationCompleted(object state, BelmeRa.Model.Transactions.ConfiscateParam _confiscateParam, String _type) {

            // Save failures surface only here, through the event args.
            Exception lException = null;
            // Save operations produce a string, not a ServiceResponse, so subscribers read a
            // string at index 0, and null if the save threw.
            string lResponse = null;

            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // _type is passed unchanged to the business logic, and to the service on the
                    // other path, so both paths see the same argument.
                    lResponse = new ConfiscateBLL(CurrentUser).SaveConfiscateDetails(_confiscateParam, _type);

                } else {
                    lResponse = this.SaveConfiscateDetails(_confiscateParam, _type);
                }

            } catch ( Exception ex ) {
                lException = ex;
            } finally {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {

                    // The args use the same layout as the other handlers: one-element result
                    // array, exception or null, false, and the caller's state.
                    this.SaveConfiscateDetailsCompleted?.Invoke(this, new SaveConfiscateDetailsCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    lException = null;
                }));
            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetConfiscateVerifyUnverifyDetailsOperationCompleted(object state, BelmeRa.Model.Transactions.ConfiscateVerifyUnverifySC _confiscateVerifyUnverifyDetails) {

            // Null unless the verify/unverify lookup throws.
            Exception lException = null;
            BelmeRa.Model.ServiceResponse lResponse = null;

            try {
                // Routing here uses the same two ModuleHelper flags as the confiscation handlers.
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // Uses a different business-logic class from the confiscation handlers.
                    // Lookups take a ConfiscateVerifyUnverifySC, while the save handler below
                    // takes a ConfiscateVerifyUnverifyParam.
                    lResponse = new ConfiscateVerifyUnVerifyBLL(CurrentUser).GetConfiscateVerifyUnverifyDetails(_confiscateVerifyUnverifyDetails);

                } else {
                    lResponse = this.GetConfiscateVerifyUnverifyDetails(_confiscateVerifyUnverifyDetails);
                }

            } catch ( Exception ex ) {
                lException = ex;
            } finally {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // Raised on the dispatcher thread, so handlers may update WPF controls
                    // directly.
                    this.GetConfiscateVerifyUnverifyDetailsCompleted?.Invoke(this, new GetConfiscateVerifyUnverifyDetailsCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    lException = null;
                }));
            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnSaveConfiscateVerifyUnVerifyDetailsOperationCompleted(object state, BelmeRa.Model.Transactions.ConfiscateVerifyUnverifyParam _confiscateVerifyUnverifyDetails, String _type) {

            Exception lException = null;
            // Null on failure; only the event's exception tells a failed save apart from a save
            // that returned null.
            string lResponse = null;

            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // Save goes through the same ConfiscateVerifyUnVerifyBLL type as the lookup,
                    // with _type passed through unchanged.
                    lResponse = new ConfiscateVerifyUnVerifyBLL(CurrentUser).SaveConfiscateVerifyUnVerifyDetails(_confiscateVerifyUnverifyDetails, _type);

                } else {
                    lResponse = this.SaveConfiscateVerifyUnVerifyDetails(_confiscateVerifyUnverifyDetails, _type);
                }

            } catch ( Exception ex ) {
                lException = ex;
            } finally {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {

                    // Same event pattern as the lookup, with a string result in place of a
                    // ServiceResponse.
                    this.SaveConfiscateVerifyUnVerifyDetailsCompleted?.Invoke(this, new SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    lException = null;
                }));
            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetExternalUnPledgorAcceptRejectDetailsOperationCompleted(object state, BelmeRa.Model.Transactions.ExternalUnPledgorAcceptRejectParam _confiscateParam) {

            // Null unless the accept/reject lookup throws.
            Exception lException = null;
            BelmeRa.Model.ServiceResponse lResponse = null;

            try {
                // Uses the same two-flag routing rule as the other handlers.
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // The parameter is an ExternalUnPledgorAcceptRejectParam despite its name; it
                    // goes to ExternalUnPledgorAcceptRejectBLL.
                    lResponse = new ExternalUnPledgorAcceptRejectBLL(CurrentUser).GetExternalUnPledgorAcceptRejectDetails(_confiscateParam);

                } else {
                    lResponse = this.GetExternalUnPledgorAcceptRejectDetails(_confiscateParam);
                }

            } catch ( Exception ex ) {
                lException = ex;
            } finally {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {

                    // The user state passed in as state is returned unchanged, letting callers
                    // match this completion to their request.
                    this.GetExternalUnPledgorAcceptRejectDetailsCompleted?.Invoke(this, new GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    lException = null;
                }));

            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnSaveExternalUnPledgorAcceptRejectDetailsOperationCompleted(object state, BelmeRa.Model.Transactions.ExternalUnPledgorAcceptRejectParam _confiscateParam, String _type) {

            Exception lException = null;
            // Holds the string returned by the save, or null if it threw.
            string lResponse = null;

            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // Uses the same business-logic class as the lookup, with _type forwarded as
                    // the second argument.
                    lResponse = new ExternalUnPledgorAcceptRejectBLL(CurrentUser).SaveExternalUnPledgorAcceptRejectDetails(_confiscateParam, _type);

                } else {
                    lResponse = this.SaveExternalUnPledgorAcceptRejectDetails(_confiscateParam, _type);
                }

            } catch ( Exception ex ) {
                lException = ex;
            } finally {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {

                    // Queued rather than invoked in place, so subscribers never run on the thread
                    // that did the save.
                    this.SaveExternalUnPledgorAcceptRejectDetailsCompleted?.Invoke(this, new SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    lException = null;
                }));

            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnGetBOInternalRejectDataOperationCompleted(object state, int entityId) {

            // Null unless the internal-reject lookup throws.
            Exception lException = null;
            BelmeRa.Model.ServiceResponse lResponse = null;

            try {
                // Uses the same routing rule as the other handlers.
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // The lookup is keyed by the integer entityId alone and goes to
                    // BOSetupInternalRejectBLL.
                    lResponse = new BOSetupInternalRejectBLL(CurrentUser).GetBOInternalRejectData(entityId);

                } else {
                    lResponse = this.GetBOInternalRejectData(entityId);
                }

            } catch ( Exception ex ) {
                lException = ex;
            } finally {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {

                    // A ServiceResponse result at index 0, matching the other Get handlers.
                    this.GetBOInternalRejectDataCompleted?.Invoke(this, new GetBOInternalRejectDataCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    lException = null;
                }));

            }
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private void OnSaveBOInternalRejectOperationCompleted(object state, BelmeRa.Model.Transactions.BOSetupInternalRejectSC _confiscateParam, String _type) {

            // Null unless the internal-reject save throws.
            Exception lException = null;
            // String result, null on failure.
            string lResponse = null;

            try {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                    // Unlike the other Save handlers, _type comes first and the data object
                    // second, so swapping them when editing this call would not match the
                    // business-logic signature.
                    lResponse = new BOSetupInternalRejectBLL(CurrentUser).SaveBOInternalReject(_type, _confiscateParam);

                } else {
                    // The service operation takes the same argument order as the business-logic
                    // call above.
                    lResponse = this.SaveBOInternalReject(_type, _confiscateParam);
                }

            } catch ( Exception ex ) {
                lException = ex;
            } finally {
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {

                    // Raised on the dispatcher with the string result and any caught exception.
                    this.SaveBOInternalRejectCompleted?.Invoke(this, new SaveBOInternalRejectCompletedEventArgs(new object[] {
                                lResponse
                            }, lException, false, state));
                    lException = null;
                }));
            }
        }
    }
}
