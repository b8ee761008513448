namespace BelmeRa.TransactionsRef {
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        private sealed partial class c962fcdaa8f8748e0419f09311c0a2467 {
            public string c0b0d966ac58baa8f2cd3c8a7c3bc1fc0;
            public BelmeRa.Model.Transactions.InstructionStatusSC c27051ca455230e634b59c3555bdb30f0;
            public string c2844912b3331e2c5a05eb68588cb6df5;
            public TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            
            /// <summary>
            /// Runs the status-details lookup and queues its completion on the application
            /// dispatcher. Every outcome, success or exception, reaches the caller through one
            /// RaiseCompleted call. The method returns as soon as that call is queued and does not
            /// wait for the handler to run.
            /// </summary>
            internal void c919da9ef8dc9ad139e86af1fee628ea8() {
                // Each call gets a new callback, so overlapping requests never share a Response or
                // an Error.
                InstructionsStatusDetailsCallback callback = new InstructionsStatusDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // Only a login that is neither branch nor cloud runs the business logic
                    // in-process. A branch login and a cloud database both call the remote
                    // service, which is why the two remote branches make the same call.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            // The BLL and the service operation take the same three arguments in
                            // the same order. When a parameter changes, change both calls
                            // together.
                            callback.Response = new BLL.Transactions.InstructionStatusBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetInstructionStatus(c27051ca455230e634b59c3555bdb30f0, c2844912b3331e2c5a05eb68588cb6df5, c0b0d966ac58baa8f2cd3c8a7c3bc1fc0);
                        }
                        else {
                            callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionsStatusDetails(c27051ca455230e634b59c3555bdb30f0, c2844912b3331e2c5a05eb68588cb6df5, c0b0d966ac58baa8f2cd3c8a7c3bc1fc0);
                        }
                    }
                    else {
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionsStatusDetails(c27051ca455230e634b59c3555bdb30f0, c2844912b3331e2c5a05eb68588cb6df5, c0b0d966ac58baa8f2cd3c8a7c3bc1fc0);
                    }
                }
                catch (System.Exception e) {
                    // Exceptions from either path are caught here and not rethrown. The caller
                    // learns of a failure only through the completed event's Error, and Response
                    // stays null in that case.
                    callback.Error = e;
                }
                // BeginInvoke queues the raise on the application dispatcher, so handlers run on
                // the UI thread. This line sits outside the try, so it needs a running WPF
                // Application. If it fails, the failure is not reported through Error.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            /// <summary>
            /// Holds one call's outcome until the dispatcher runs RaiseCompleted. Owner supplies
            /// the client whose handler is raised and the user state that is passed back.
            /// </summary>
            private sealed class InstructionsStatusDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                /// <summary>
                /// Kept as object and cast back to Exception when raised. Only caught exceptions
                /// are ever assigned, so the cast holds, and null means the call succeeded.
                /// </summary>
                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.c962fcdaa8f8748e0419f09311c0a2467 Owner;

                internal void RaiseCompleted() {
                    // The handler is tested for null first, so a completion with no subscriber is
                    // dropped and Error is still cleared.
                    if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionsStatusDetailsCompleted != null)) {
                        // Cancelled is always false because this path offers no cancellation. The
                        // result travels as the only element of the array. The owner's user state
                        // is handed back unchanged so the caller can match the completion to its
                        // request.
                        this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionsStatusDetailsCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetInstructionsStatusDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    }
                    // Releases the exception once it has been delivered.
                    this.Error = null;
                }
            }
        }
        
        /// <summary>
        /// Captured arguments for the status-grid request. They are read on the worker side and
        /// again in RaiseCompleted on the UI thread, so the user state must stay as it was until
        /// the completion is raised.
        /// </summary>
        private sealed class cb6e2a928b1478d7b09985a8adc608cfd {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Transactions.InstructionStatusDetailsSC cd3ebba347aa9a082639b92a2f926f980;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c5c3ab2983bd3704f0f6f94128b0bc48f() {
                InstructionStatusGridCallback callback = new InstructionStatusGridCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // Same routing as the status-details call, written as one condition: the call
                    // runs in-process only when both flags are false.
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        callback.Response = new BLL.Transactions.InstructionStatusBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetInstructionStatusGrid(cd3ebba347aa9a082639b92a2f926f980);
                    }
                    else {
                        // Both the branch-login case and the cloud-database case end up here.
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionStatusGrid(cd3ebba347aa9a082639b92a2f926f980);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                // Outside the try, as in the other requests. A failure to reach the dispatcher is
                // not turned into a completed event.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class InstructionStatusGridCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.cb6e2a928b1478d7b09985a8adc608cfd Owner;

                internal void RaiseCompleted() {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionStatusGridCompleted?.Invoke(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetInstructionStatusGridCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    this.Error = null;
                }
            }
        }
        
        private sealed class ce6a872d4e319958861e8877a6d6d183c {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Transactions.InstructionsSC ca7344769298b60a91190666025fb96b1;

            public string c113bef2addca25acbc4c69a4f8ab81c4;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            /// <summary>
            /// Loose-slip holdings: the instruction criteria and the string argument go to both
            /// paths in the same order.
            /// </summary>
            internal void cae973948781bec08bdb42c5387585ea7() {
                BOHoldingDetailsCallback callback = new BOHoldingDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // The nested test routes exactly like the combined condition used elsewhere:
                    // in-process only for a non-branch, non-cloud login.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            callback.Response = new BLL.Transactions.InstructionsBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetBOHoldingDetailsForLooseSlip(ca7344769298b60a91190666025fb96b1, c113bef2addca25acbc4c69a4f8ab81c4);
                        }
                        else {
                            callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetBOHoldingDetailsForLooseSlip(ca7344769298b60a91190666025fb96b1, c113bef2addca25acbc4c69a4f8ab81c4);
                        }
                    }
                    else {
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetBOHoldingDetailsForLooseSlip(ca7344769298b60a91190666025fb96b1, c113bef2addca25acbc4c69a4f8ab81c4);
                    }
                }
                catch (System.Exception e) {
                    // On failure the handler still receives the event, with a null Response.
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class BOHoldingDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.ce6a872d4e319958861e8877a6d6d183c Owner;

                internal void RaiseCompleted() {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetBOHoldingDetailsForLooseSlipCompleted?.Invoke(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetBOHoldingDetailsForLooseSlipCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    this.Error = null;
                }
            }
        }
        
        private sealed class ced0e02dec0c910a0010873d562150054 {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Transactions.InstructionsSC ca7344769298b60a91190666025fb96b1;

            public string c5fdd8f795dbed8165297e78297a5e7bd;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            /// <summary>
            /// Slip-number check for a loose slip. Routing and error capture follow the same rules
            /// as the other requests.
            /// </summary>
            internal void c27b6a13478fb8db8ddb450391f25098a() {
                SlipNoCheckCallback callback = new SlipNoCheckCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // Both paths receive the instruction criteria first and the string second.
                        // Swapping them still compiles, because only the first one is typed.
                        callback.Response = new BLL.Transactions.InstructionsBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).CheckSlipNoForLooseSlip(ca7344769298b60a91190666025fb96b1, c5fdd8f795dbed8165297e78297a5e7bd);
                    }
                    else {
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.CheckSlipNoForLooseSlip(ca7344769298b60a91190666025fb96b1, c5fdd8f795dbed8165297e78297a5e7bd);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class SlipNoCheckCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.ced0e02dec0c910a0010873d562150054 Owner;

                internal void RaiseCompleted() {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.CheckSlipNoForLooseSlipCompleted?.Invoke(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new CheckSlipNoForLooseSlipCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    this.Error = null;
                }
            }
        }
        
        private sealed class c738a770c9c9ae09ae443557ceaece15b {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Transactions.ScanInstructionParam c7b7a589c96bda8ce2bf2166ff55c0a88;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            /// <summary>
            /// Fetches scanned-instruction details from a single parameter object. Both paths
            /// receive the same object.
            /// </summary>
            internal void cbebc534711e2d91fced4c90027bda14f() {
                ScanInstructionDetailsCallback callback = new ScanInstructionDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        callback.Response = new BLL.Transactions.ScanInstructionBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetScanInstructionDetails(c7b7a589c96bda8ce2bf2166ff55c0a88);
                    }
                    else {
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetScanInstructionDetails(c7b7a589c96bda8ce2bf2166ff55c0a88);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class ScanInstructionDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.c738a770c9c9ae09ae443557ceaece15b Owner;

                internal void RaiseCompleted() {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetScanInstructionDetailsCompleted?.Invoke(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetScanInstructionDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    this.Error = null;
                }
            }
        }
        
        private sealed class c7a1de37cdde354ff655b78b3ced0f2c7 {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.ServiceRequest ca581ffce1dff5ba5cf83bf718e78ce91;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            /// <summary>
            /// Saves scanned-instruction details. Unlike the other requests, the result is a plain
            /// string rather than a ServiceResponse.
            /// </summary>
            internal void cf9395cb8975712e99539f19f2c8a3d7e() {
                SaveScanInstructionCallback callback = new SaveScanInstructionCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            callback.Response = new BLL.Transactions.ScanInstructionBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).SaveScanInstructionDetails(ca581ffce1dff5ba5cf83bf718e78ce91);
                        }
                        else {
                            callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.SaveScanInstructionDetails(ca581ffce1dff5ba5cf83bf718e78ce91);
                        }
                    }
                    else {
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.SaveScanInstructionDetails(ca581ffce1dff5ba5cf83bf718e78ce91);
                    }
                }
                catch (System.Exception e) {
                    // A failed save is reported only through the event. Response stays null, so
                    // the handler cannot tell a failure from a save that returned null unless it
                    // checks Error.
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class SaveScanInstructionCallback {
                
                /// <summary>
                /// Typed as string to match the save operation's return value. The completed event
                /// args receive it as the array's only element.
                /// </summary>
                public string Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.c7a1de37cdde354ff655b78b3ced0f2c7 Owner;

                internal void RaiseCompleted() {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveScanInstructionDetailsCompleted?.Invoke(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new SaveScanInstructionDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    this.Error = null;
                }
            }
        }
        
        private sealed class c66d154c2546ee21b559dfb7012e9caf8 {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.Transactions.InstructionVerifyParamSC c82009c6c7db06fbe2d1bf16ae7f10e5e;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            /// <summary>
            /// Instruction verification. The routing and the single queued completion are the same
            /// as in the other requests.
            /// </summary>
            internal void c38d5a067a694ad596da9fb36fa2d6f03() {
                InstructionVerifyCallback callback = new InstructionVerifyCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            callback.Response = new BLL.Transactions.InstructionVerifyBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetInstructionVerify(c82009c6c7db06fbe2d1bf16ae7f10e5e);
                        }
                        else {
                            callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionVerify(c82009c6c7db06fbe2d1bf16ae7f10e5e);
                        }
                    }
                    else {
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionVerify(c82009c6c7db06fbe2d1bf16ae7f10e5e);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class InstructionVerifyCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.c66d154c2546ee21b559dfb7012e9caf8 Owner;

                internal void RaiseCompleted() {
                    // Tested for null like the status-details handler, so a verification with no
                    // subscriber completes without raising anything.
                    if ((this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionVerifyCompleted != null)) {
                        this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionVerifyCompleted(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetInstructionVerifyCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    }
                    this.Error = null;
                }
            }
        }
        
        private sealed class c23a612a3b75c0c5ffbeb5a7daef638ff {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.WindowType ca29ddabd6587c9bc31d0f1e82916ca29;

            public int ce0f3bae522c08304d21626c99b2029d3;

            public BelmeRa.Model.Masters.Instructions c373579e47ea27c5bd99fc603782d2261;

            public int c0644522edede8559891175b2eb37d0b0;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            /// <summary>
            /// Settlement details take four arguments, and both paths must receive them in the same
            /// order. Two of them are ints, so swapping those compiles and only changes the result.
            /// </summary>
            internal void c121eb205ab73d08933fe1bc67b97ba1f() {
                SettlementDetailsCallback callback = new SettlementDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    // Branch and cloud logins both call the service. Only a non-branch, non-cloud
                    // login uses the InstructionVerifyBLL directly.
                    if ((ModuleHelper.IsBranchLogin == false)) {
                        if ((ModuleHelper.IsCloudDatabase == false)) {
                            callback.Response = new BLL.Transactions.InstructionVerifyBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetSettlementDetails(ca29ddabd6587c9bc31d0f1e82916ca29, ce0f3bae522c08304d21626c99b2029d3, c373579e47ea27c5bd99fc603782d2261, c0644522edede8559891175b2eb37d0b0);
                        }
                        else {
                            callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetSettlementDetails(ca29ddabd6587c9bc31d0f1e82916ca29, ce0f3bae522c08304d21626c99b2029d3, c373579e47ea27c5bd99fc603782d2261, c0644522edede8559891175b2eb37d0b0);
                        }
                    }
                    else {
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetSettlementDetails(ca29ddabd6587c9bc31d0f1e82916ca29, ce0f3bae522c08304d21626c99b2029d3, c373579e47ea27c5bd99fc603782d2261, c0644522edede8559891175b2eb37d0b0);
                    }
                }
                catch (System.Exception e) {
                    // The exception is held until RaiseCompleted runs on the UI thread. It is not
                    // thrown on the worker side.
                    callback.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class SettlementDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.c23a612a3b75c0c5ffbeb5a7daef638ff Owner;

                internal void RaiseCompleted() {
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetSettlementDetailsCompleted?.Invoke(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetSettlementDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    this.Error = null;
                }
            }
        }
        
        private sealed class cb8b10c161a611f4a961b38bcd67b655f {
            
            public BelmeRa.TransactionsRef.TransactionsSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public BelmeRa.Model.WindowType ca29ddabd6587c9bc31d0f1e82916ca29;

            public int ce0f3bae522c08304d21626c99b2029d3;

            public BelmeRa.Model.Masters.Instructions c373579e47ea27c5bd99fc603782d2261;

            public int c0644522edede8559891175b2eb37d0b0;

            /// <summary>
            /// Extra int that only the CMID lookup takes. It follows the four settlement arguments,
            /// which keep the same order.
            /// </summary>
            public int cc478d1b0a0f034a917a6fb3708c4b78d;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            internal void c55cf71fe5d5d11e71e6111472a6c80aa() {
                InstructionCMIDDetailsCallback callback = new InstructionCMIDDetailsCallback();
                callback.Owner = this;
                callback.Error = null;
                callback.Response = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) 
                                && (ModuleHelper.IsCloudDatabase == false))) {
                        // Five arguments in the same order on both paths. Three of them are ints,
                        // so the compiler will not catch a swap among them.
                        callback.Response = new BLL.Transactions.InstructionVerifyBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetInstructionCMIDDetails(ca29ddabd6587c9bc31d0f1e82916ca29, ce0f3bae522c08304d21626c99b2029d3, c373579e47ea27c5bd99fc603782d2261, c0644522edede8559891175b2eb37d0b0, cc478d1b0a0f034a917a6fb3708c4b78d);
                    }
                    else {
                        callback.Response = c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionCMIDDetails(ca29ddabd6587c9bc31d0f1e82916ca29, ce0f3bae522c08304d21626c99b2029d3, c373579e47ea27c5bd99fc603782d2261, c0644522edede8559891175b2eb37d0b0, cc478d1b0a0f034a917a6fb3708c4b78d);
                    }
                }
                catch (System.Exception e) {
                    callback.Error = e;
                }
                // Queued, not invoked directly, so the handler always runs on the dispatcher's
                // thread whichever path produced the result.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted));
            }

            private sealed class InstructionCMIDDetailsCallback {
                
                public BelmeRa.Model.ServiceResponse Response;

                public object Error;

                public BelmeRa.TransactionsRef.TransactionsSrvClient.cb8b10c161a611f4a961b38bcd67b655f Owner;

                internal void RaiseCompleted() {
                    // The handler and the user state are read at raise time from the owner
                    // captured when the request was made.
                    this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a.GetInstructionCMIDDetailsCompleted?.Invoke(this.Owner.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetInstructionCMIDDetailsCompletedEventArgs(new object[] {
                                this.Response}, ((System.Exception)(this.Error)), false, this.Owner.c6e1094addce3a73eb8fc9bb0220ae5c9));
                    this.Error = null;
                }
            }
        }
    }
}
