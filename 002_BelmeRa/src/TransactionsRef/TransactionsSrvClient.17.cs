namespace BelmeRa.TransactionsRef {
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        /// <summary>
        /// Starts a save of a BOSetupInternalRejectSC and returns at once. The outcome arrives only
        /// through SaveBOInternalRejectCompleted. Every async method in this class follows the same
        /// shape, so a change to the pattern here has to be made in all of them.
        /// </summary>
        public void SaveBOInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.BOSetupInternalRejectSC vBOSetupInternalRejectSC, object userState = null) {
            // The body is handed as a delegate to c1cef1906bd87539de0d4324aeca6a874.Task. Nothing
            // below runs until that delegate is invoked, and this method returns without waiting
            // for it.
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                // This stays null on failure, so a handler must check Error before it reads the
                // result. On success it holds exactly one element, the service's return value.
                object[] results = null;
                // Exactly one of results and error ends up set: results when the call returns,
                // error when it throws.
                System.Exception error = null;
                // Reading base.Channel is also inside the try. A failure to create or open the
                // channel is therefore reported the same way as a fault from the service call.
                try {
                    // The single return value is wrapped in a one-element array, the shape that
                    // every completed event args constructor here receives.
                    results = new object[] { base.Channel.SaveBOInternalReject(vICUACT, vBOSetupInternalRejectSC) };
                }
                catch (System.Exception ex) {
                    // The exception is captured and never rethrown. A failed call still raises the
                    // completed event, carrying the exception instead of a result.
                    error = ex;
                }
                // The delegate is copied to a local before the null test. A handler removed
                // between the test and the call then cannot leave a null to invoke.
                var handler = this.SaveBOInternalRejectCompleted;
                // With no subscriber, the result and any captured exception are dropped without a
                // trace.
                if (handler != null) {
                    // The cancelled flag is always false because this path offers no cancellation.
                    // The handler runs outside the try, so an exception it throws is not caught
                    // here and leaves the delegate given to Task. Nothing here switches to a UI
                    // thread or synchronization context, so the handler runs wherever that
                    // delegate runs.
                    handler(this, new SaveBOInternalRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The result of checking vInternalRefNo for vFirmNumber arrives only through
        /// CheckInternalRefNoCompleted. This method itself returns nothing and throws nothing from
        /// the service.
        /// </summary>
        public void CheckInternalRefNoAsync(string vInternalRefNo, int vFirmNumber, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.CheckInternalRefNo(vInternalRefNo, vFirmNumber) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.CheckInternalRefNoCompleted;
                if (handler != null) {
                    // userState is passed back untouched. Each call has its own results and error,
                    // but all calls share one event, so userState is the only way to match a
                    // completion to its request when several checks are in flight.
                    handler(this, new CheckInternalRefNoCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The firm number is sent as given, with no range check on the client.
        /// </summary>
        public void GetBOInternalRevokeDataAsync(int vFirmnumber, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetBOInternalRevokeData(vFirmnumber) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetBOInternalRevokeDataCompleted;
                if (handler != null) {
                    handler(this, new GetBOInternalRevokeDataCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Both vFileName and vFileDirectory go to the service unchanged. This method does not
        /// touch the file system or check that either one exists.
        /// </summary>
        public void SaveBOInternalRevokeAsync(int vFirmnumber, string vICUACT, string vFileName, string vFileDirectory, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveBOInternalRevoke(vFirmnumber, vICUACT, vFileName, vFileDirectory) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveBOInternalRevokeCompleted;
                if (handler != null) {
                    handler(this, new SaveBOInternalRevokeCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The criteria come first and vICUACT second here, the reverse of
        /// GetEditInstructionRejectDetailsAsync. The differing types keep a swapped call from
        /// compiling, but the two signatures are easy to confuse.
        /// </summary>
        public void GetInstructionRejectDetailsAsync(BelmeRa.Model.Transactions.InstructionRejectSC vInstructionRejectSC, string vICUACT, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetInstructionRejectDetails(vInstructionRejectSC, vICUACT) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetInstructionRejectDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetInstructionRejectDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void GetEditInstructionRejectDetailsAsync(string vICUACT, BelmeRa.Model.Transactions.InstructionRejectSC vInstructionRejectSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetEditInstructionRejectDetails(vICUACT, vInstructionRejectSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetEditInstructionRejectDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetEditInstructionRejectDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// vFileName is forwarded as is. A null or empty name is not caught here and is left for
        /// the service to accept or fault.
        /// </summary>
        public void SaveInstructionRejectAsync(string vICUACT, BelmeRa.Model.Transactions.InstructionRejectSC vInstructionRejectSC, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveInstructionReject(vICUACT, vInstructionRejectSC, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveInstructionRejectCompleted;
                if (handler != null) {
                    handler(this, new SaveInstructionRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// vFiletype is passed through as a plain int, and no value is checked on the client.
        /// </summary>
        public void GetInstructionRevokeDetailsAsync(int vFirmnumber, int vFiletype, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetInstructionRevokeDetails(vFirmnumber, vFiletype) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetInstructionRevokeDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetInstructionRevokeDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The slip number travels in two parts, the long vSlipNo and the string vSlipNoChar. Both
        /// are sent together, and neither is combined or parsed here.
        /// </summary>
        public void GetTotalSlipDetailsAsync(int vFirmnumber, long vSlipNo, string vSlipNoChar, int vFiletype, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetTotalSlipDetails(vFirmnumber, vSlipNo, vSlipNoChar, vFiletype) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetTotalSlipDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetTotalSlipDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Validation happens on the service. A bad slip number shows up in the event's result or
        /// Error, never as an exception from this method.
        /// </summary>
        public void ValidateSlipNoAsync(int vFirmnumber, long vNewSlipNo, string vSlipNoChar, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.ValidateSlipNo(vFirmnumber, vNewSlipNo, vSlipNoChar) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.ValidateSlipNoCompleted;
                if (handler != null) {
                    handler(this, new ValidateSlipNoCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// All revoke parameters travel in one InstructionRevokeParamSC object. A null object is
        /// not rejected here.
        /// </summary>
        public void SaveInstructionRevokeAsync(BelmeRa.Model.Transactions.InstructionRevokeParamSC vInstructionRevokeParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveInstructionRevoke(vInstructionRevokeParamSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveInstructionRevokeCompleted;
                if (handler != null) {
                    handler(this, new SaveInstructionRevokeCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The demat, pledge, remat, destat and restat reject lookups below all take the same
        /// DematInternalRejectSC criteria type. Only the service operation and the completed event
        /// differ.
        /// </summary>
        public void GetDematInternalRejectDetailsAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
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
        /// vWindowType is forwarded unchanged along with the criteria.
        /// </summary>
        public void GetInternalRejectHelpDetailsAsync(BelmeRa.Model.Transactions.RematInternalRejectHelpSC vRematInternalRejectHelpSC, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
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
        public void GetInstructionRejectHelpDetailsAsync(BelmeRa.Model.Transactions.InstructionRejectHelpSC vInstructionRejectHelpSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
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
        /// As with the other reject saves, the file name is forwarded without checks.
        /// </summary>
        public void SaveDematInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveDematInternalReject(vICUACT, vDematInternalRejectSC, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveDematInternalRejectCompleted;
                if (handler != null) {
                    handler(this, new SaveDematInternalRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Revoke data for demat, pledge, remat, destat and restat is requested per firm and
        /// WindowType. Each kind raises its own completed event, so a handler on one never sees
        /// another's results.
        /// </summary>
        public void GetDematInternalRevokeDataAsync(int vFirmnumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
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
        /// Unlike SaveBOInternalRevokeAsync, no file directory is passed here, only vFileName.
        /// </summary>
        public void SaveDematInternalRevokeAsync(int vFirmnumber, string vICUACT, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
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
        public void GetPledgeInternalRejectDetailsAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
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
        public void SavePledgeInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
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
        public void GetPledgeInternalRevokeDataAsync(int vFirmnumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetPledgeInternalRevokeData(vFirmnumber, vWindowType) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetPledgeInternalRevokeDataCompleted;
                if (handler != null) {
                    handler(this, new GetPledgeInternalRevokeDataCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void SavePledgeInternalRevokeAsync(int vFirmnumber, string vICUACT, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SavePledgeInternalRevoke(vFirmnumber, vICUACT, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SavePledgeInternalRevokeCompleted;
                if (handler != null) {
                    handler(this, new SavePledgeInternalRevokeCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void GetRematInternalRejectDetailsAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetRematInternalRejectDetails(vICUACT, vDematInternalRejectSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetRematInternalRejectDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetRematInternalRejectDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void SaveRematInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveRematInternalReject(vICUACT, vDematInternalRejectSC, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveRematInternalRejectCompleted;
                if (handler != null) {
                    handler(this, new SaveRematInternalRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void GetRematInternalRevokeDataAsync(int vFirmnumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetRematInternalRevokeData(vFirmnumber, vWindowType) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetRematInternalRevokeDataCompleted;
                if (handler != null) {
                    handler(this, new GetRematInternalRevokeDataCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void SaveRematInternalRevokeAsync(int vFirmnumber, string vICUACT, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveRematInternalRevoke(vFirmnumber, vICUACT, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveRematInternalRevokeCompleted;
                if (handler != null) {
                    handler(this, new SaveRematInternalRevokeCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void GetDestatInternalRejectDetailsAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetDestatInternalRejectDetails(vICUACT, vDematInternalRejectSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetDestatInternalRejectDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetDestatInternalRejectDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void SaveDestatInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveDestatInternalReject(vICUACT, vDematInternalRejectSC, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveDestatInternalRejectCompleted;
                if (handler != null) {
                    handler(this, new SaveDestatInternalRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void GetDestatInternalRevokeDataAsync(int vFirmnumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetDestatInternalRevokeData(vFirmnumber, vWindowType) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetDestatInternalRevokeDataCompleted;
                if (handler != null) {
                    handler(this, new GetDestatInternalRevokeDataCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void SaveDestatInternalRevokeAsync(int vFirmnumber, string vICUACT, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveDestatInternalRevoke(vFirmnumber, vICUACT, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveDestatInternalRevokeCompleted;
                if (handler != null) {
                    handler(this, new SaveDestatInternalRevokeCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void GetRestatInternalRejectDetailsAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetRestatInternalRejectDetails(vICUACT, vDematInternalRejectSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetRestatInternalRejectDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetRestatInternalRejectDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void SaveRestatInternalRejectAsync(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveRestatInternalReject(vICUACT, vDematInternalRejectSC, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveRestatInternalRejectCompleted;
                if (handler != null) {
                    handler(this, new SaveRestatInternalRejectCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void GetRestatInternalRevokeDataAsync(int vFirmnumber, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetRestatInternalRevokeData(vFirmnumber, vWindowType) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetRestatInternalRevokeDataCompleted;
                if (handler != null) {
                    handler(this, new GetRestatInternalRevokeDataCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        public void SaveRestatInternalRevokeAsync(int vFirmnumber, string vICUACT, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveRestatInternalRevoke(vFirmnumber, vICUACT, vFileName) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveRestatInternalRevokeCompleted;
                if (handler != null) {
                    handler(this, new SaveRestatInternalRevokeCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// Loading and saving inward transaction processing use the same
        /// InwardTransactionProcessingSC type, and the save adds vIUAct.
        /// </summary>
        public void GetInwardTransactionProcessingDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetInwardTransactionProcessingDetails(vInwardTransactionProcessingSC) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetInwardTransactionProcessingDetailsCompleted;
                if (handler != null) {
                    handler(this, new GetInwardTransactionProcessingDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// The firm number is a long here, while the other methods take an int. vIODate is sent as
        /// a full DateTime, and nothing here truncates it to a date.
        /// </summary>
        public void GetDataForInwardOutwardAsync(long vFirmnumber, System.DateTime vIODate, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.GetDataForInwardOutward(vFirmnumber, vIODate) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.GetDataForInwardOutwardCompleted;
                if (handler != null) {
                    handler(this, new GetDataForInwardOutwardCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// vIUAct is forwarded alongside the register entry. As with the other saves, the call's
        /// outcome is known only from SaveInwardOutwardRegisterCompleted.
        /// </summary>
        public void SaveInwardOutwardRegisterAsync(BelmeRa.Model.Transactions.InwardOutwardRegisterSC vInwardOutwardRegisterSC, string vIUAct, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveInwardOutwardRegister(vInwardOutwardRegisterSC, vIUAct) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveInwardOutwardRegisterCompleted;
                if (handler != null) {
                    handler(this, new SaveInwardOutwardRegisterCompletedEventArgs(results, error, false, userState));
                }
            });
        }
        /// <summary>
        /// A failure here, including a timeout or a fault, arrives as Error on
        /// SaveInwardTransactionProcessingDetailsCompleted. The caller's stack never sees it.
        /// </summary>
        public void SaveInwardTransactionProcessingDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC, string vIUAct, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                object[] results = null;
                System.Exception error = null;
                try {
                    results = new object[] { base.Channel.SaveInwardTransactionProcessingDetails(vInwardTransactionProcessingSC, vIUAct) };
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                var handler = this.SaveInwardTransactionProcessingDetailsCompleted;
                if (handler != null) {
                    handler(this, new SaveInwardTransactionProcessingDetailsCompletedEventArgs(results, error, false, userState));
                }
            });
        }
    }
}
