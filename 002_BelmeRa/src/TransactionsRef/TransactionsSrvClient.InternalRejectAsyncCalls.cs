/*
 * Each method here starts one service operation without returning its result directly. It wraps
 * the call in a delegate passed to onBeginOpenDelegate.Task. When the delegate runs, it calls the
 * matching operation on base.Channel and keeps either the return value or the thrown exception. It
 * then raises the matching Completed event with those and the caller's userState. All ten methods
 * share this shape and differ only in the operation, the forwarded arguments and the event type,
 * so callers learn the outcome solely by handling the Completed event.
 */
namespace BelmeRa.TransactionsRef {
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        /// <summary>
        /// userState is never sent to the service; it only travels back in the event args, so a
        /// caller that starts several calls can match each completion to its request.
        /// </summary>
        public void SaveBOInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.BOSetupInternalRejectSC vBOSetupInternalRejectSC, object userState = null) {
            // The body is handed as a delegate to onBeginOpenDelegate.Task. Nothing
            // below runs until that delegate is invoked, and this method returns without waiting
            // for it.
            this.onBeginOpenDelegate.Task(() => {
                // Exactly one of results and error ends up non-null: results stays null when the
                // call throws, and error stays null when it returns.
                object[] results = null;
                System.Exception error = null;
                try {
                    // The single return value becomes element 0 of a one-element array, which is
                    // the form the completed-event args constructor is given here.
                    results = new object[] { base.Channel.SaveBOInternalReject(vICUACT, vBOSetupInternalRejectSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // The event is copied to a local before the null test, so a handler unsubscribing
                // between the test and the call cannot turn the invocation into a null call.
                var handler = this.SaveBOInternalRejectCompleted;
                // With no subscriber at the time the delegate runs, the result or error is dropped
                // with no other trace, so handlers must be attached before that point.
                if (handler != null) {
                    // The third argument is the literal false in every method of this file.
                    handler(this, new SaveBOInternalRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Unlike most methods here this one takes no account string; only the revoke parameter
        /// object is forwarded.
        /// </summary>
        public void SaveInstructionRevokeAsync(BelmeRa.Model.Transactions.InstructionRevokeParamSC vInstructionRevokeParamSC, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveInstructionRevoke(vInstructionRevokeParamSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                // The event is read when the call finishes, not when the method was invoked, so a
                // handler added in between still sees the completion.
                var handler = this.SaveInstructionRevokeCompleted;
                if (handler != null) {
                    handler(this, new SaveInstructionRevokeCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Forwards the account string and search object unchanged to
        /// GetDematInternalRejectDetails.
        /// </summary>
        public void GetDematInternalRejectDetailsAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetDematInternalRejectDetails(vICUACT, vDematInternalRejectSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetDematInternalRejectDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetDematInternalRejectDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The window type is forwarded unchanged alongside the help search object; nothing is
        /// checked locally.
        /// </summary>
        public void GetInternalRejectHelpDetailsAsync(BelmeRa.Model.Transactions.RematInternalRejectHelpSC vRematInternalRejectHelpSC, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetInternalRejectHelpDetails(vRematInternalRejectHelpSC, vWindowType) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetInternalRejectHelpDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetInternalRejectHelpDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Single-argument variant of the same pattern, reporting through
        /// GetInstructionRejectHelpDetailsCompleted.
        /// </summary>
        public void GetInstructionRejectHelpDetailsAsync(BelmeRa.Model.Transactions.InstructionRejectHelpSC vInstructionRejectHelpSC, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetInstructionRejectHelpDetails(vInstructionRejectHelpSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetInstructionRejectHelpDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetInstructionRejectHelpDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The file name is passed through as given; any check on it happens only on the service
        /// side or not at all.
        /// </summary>
        public void SaveDematInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveDematInternalReject(vICUACT, vDematInternalRejectSC, vFileName) };
                }
                catch (System.Exception ex) {
                    // An exception here, for example a fault from the save, leaves results null,
                    // so a handler reading the result without checking error gets nothing.
                    error = ex;
                }
                var handler = this.SaveDematInternalRejectCompleted;
                if (handler != null) {
                    handler(this, new SaveDematInternalRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// vFirmnumber is an int forwarded as is, so zero or negative values reach the service
        /// unchanged.
        /// </summary>
        public void GetDematInternalRevokeDataAsync(int vFirmnumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetDematInternalRevokeData(vFirmnumber, vWindowType) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetDematInternalRevokeDataCompleted;
                if (handler != null) {
                    handler(this, new GetDematInternalRevokeDataCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Takes the firm number, account string and file name in that order, matching the
        /// channel's SaveDematInternalRevoke parameters.
        /// </summary>
        public void SaveDematInternalRevokeAsync(int vFirmnumber, string vICUACT, string vFileName, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveDematInternalRevoke(vFirmnumber, vICUACT, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveDematInternalRevokeCompleted;
                if (handler != null) {
                    handler(this, new SaveDematInternalRevokeCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The pledge lookup reuses the DematInternalRejectSC search type from the demat methods
        /// and differs only in the channel operation and event.
        /// </summary>
        public void GetPledgeInternalRejectDetailsAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetPledgeInternalRejectDetails(vICUACT, vDematInternalRejectSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetPledgeInternalRejectDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetPledgeInternalRejectDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Same argument list as SaveDematInternalRejectAsync, but it calls
        /// SavePledgeInternalReject and reports through SavePledgeInternalRejectCompleted.
        /// </summary>
        public void SavePledgeInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName, object userState = null) {
            this.onBeginOpenDelegate.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SavePledgeInternalReject(vICUACT, vDematInternalRejectSC, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SavePledgeInternalRejectCompleted;
                if (handler != null) {
                    handler(this, new SavePledgeInternalRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
    }
}
