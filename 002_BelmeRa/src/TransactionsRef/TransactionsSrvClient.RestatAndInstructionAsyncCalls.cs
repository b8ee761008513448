namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        /// <summary>
        /// Runs SaveRestat off the UI thread and returns at once. The outcome arrives only through
        /// SaveRestatCompleted, so a caller that attaches no handler never sees the result or any
        /// exception.
        /// </summary>
        public void SaveRestatAsync(BelmeRa.Model.Transactions.RestateParamSC restateParamSC, BelmeRa.Model.Transactions.RestateSC restatSC, object userState = null) {
            TransactionsSrvClient client = this;
            // The task is created cold and started last. Start queues it on TaskScheduler.Current,
            // which is the thread pool when called from ordinary UI code.
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                string result = null;
                System.Exception error = null;
#region Exception catching and encapsulation
                try {
                    // Only a non-branch login against a non-cloud database runs the business layer
                    // in process under CurrentUser. A branch login or a cloud database goes
                    // through the service operation of the same name on this proxy.
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            result = new BLL.Transactions.RestateBLL(client.CurrentUser).SaveRestat(restateParamSC, restatSC);
                        } else {
                            result = this.SaveRestat(restateParamSC, restatSC);
                        }
                    } else {
                        result = this.SaveRestat(restateParamSC, restatSC);
                    }
                } catch (System.Exception e) {
                    // An exception from either path becomes the event's Error instead of escaping
                    // the task. The result then stays at its initial value.
                    error = e;
                }
#endregion
                // The event is raised on the WPF dispatcher so handlers may touch UI elements.
                // BeginInvoke only queues it, so the worker does not wait for the handlers.
                // Cancelled is always false.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.SaveRestatCompleted?.Invoke(client, new SaveRestatCompletedEventArgs(new object[] {result}, error, false, userState));
                    error = null;
                }));
            });
            task.Start();
        }
        /// <summary>
        /// Same routing, error capture and dispatcher hand-off as SaveRestatAsync, here for a
        /// ServiceResponse result.
        /// </summary>
        public void GetRestatVerifyUnverifyAsync(int poaId, BelmeRa.Model.WindowType frmMode, object userState = null) {
            TransactionsSrvClient client = this;
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                BelmeRa.Model.ServiceResponse result = default;
                System.Exception error = null;
#region Exception catching and encapsulation
                try {
                    // The in-process path uses RestatVerifyUnverifyBLL, the same class that
                    // SaveRestatVerifyUnverifyAsync uses for saving.
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            result = new BLL.Transactions.RestatVerifyUnverifyBLL(client.CurrentUser).GetRestatVerifyUnverify(poaId, frmMode);
                        } else {
                            result = this.GetRestatVerifyUnverify(poaId, frmMode);
                        }
                    } else {
                        result = this.GetRestatVerifyUnverify(poaId, frmMode);
                    }
                } catch (System.Exception e) {
                    error = e;
                }
#endregion
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.GetRestatVerifyUnverifyCompleted?.Invoke(client, new GetRestatVerifyUnverifyCompletedEventArgs(new object[] {result}, error, false, userState));
                    error = null;
                }));
            });
            task.Start();
        }
        public void SaveRestatVerifyUnverifyAsync(int poaId, BelmeRa.Model.Transactions.RestatVerifyUnverifyParamSC restatVerifyUnverifyParamSC, BelmeRa.Model.WindowType frmMode, object userState = null) {
            TransactionsSrvClient client = this;
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                // The names are reversed here: error carries the returned string and result
                // carries the caught exception. They still reach the event args in the usual
                // places, the string as the result and the exception as Error.
                string error = null; System.Exception result = null;
#region Exception catching and encapsulation
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            error = new BLL.Transactions.RestatVerifyUnverifyBLL(client.CurrentUser).SaveRestatVerifyUnverify(poaId, restatVerifyUnverifyParamSC, frmMode);
                        } else {
                            error = this.SaveRestatVerifyUnverify(poaId, restatVerifyUnverifyParamSC, frmMode);
                        }
                    } else {
                        error = this.SaveRestatVerifyUnverify(poaId, restatVerifyUnverifyParamSC, frmMode);
                    }
                } catch (System.Exception e) {
                    result = e;
                }
#endregion
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.SaveRestatVerifyUnverifyCompleted?.Invoke(client, new SaveRestatVerifyUnverifyCompletedEventArgs(new object[] {error}, result, false, userState));
                    result = null;
                }));
            });
            task.Start();
        }
        /// <summary>
        /// Returns a pair of a string and a date through CheckInstructionEntryDateCompleted.
        /// </summary>
        public void CheckInstructionEntryDateAsync(int version, System.DateTime datePOA, string cols, int lnkConservCentreToBenfBranchId, object userState = null) {
            TransactionsSrvClient client = this;
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                System.Tuple<string, System.DateTime> result = default;                System.Exception error = null;
#region Exception catching and encapsulation
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            // The in-process call passes CurrentUser twice, to the constructor and
                            // as the first argument.
                            result = new BLL.Transactions.InstructionsBLL(client.CurrentUser).CheckInstructionEntryDate(client.CurrentUser, version, datePOA, cols, lnkConservCentreToBenfBranchId);
                        } else {
                            // The service reply has its own shape with m_Item1 and m_Item2. It is
                            // rebuilt as a System.Tuple so both paths hand the event the same
                            // type.
                            var remoteTuple = this.CheckInstructionEntryDate(version, datePOA, cols, lnkConservCentreToBenfBranchId);
                            if (remoteTuple != null) {
                                result = System.Tuple.Create<string, System.DateTime>(remoteTuple.m_Item1, remoteTuple.m_Item2);
                            } else {
                                // A null reply leaves the result null with no Error, so handlers
                                // must allow for a missing tuple.
                                result = default;
                            }
                        }
                    } else {
                        // Same conversion as the cloud branch above; the two copies must stay in
                        // step.
                        var remoteTuple = this.CheckInstructionEntryDate(version, datePOA, cols, lnkConservCentreToBenfBranchId);
                        if (remoteTuple != null) {
                            result = System.Tuple.Create<string, System.DateTime>(remoteTuple.m_Item1, remoteTuple.m_Item2);
                        } else {
                            result = default;
                        }
                    }
                } catch (System.Exception e) {
                    error = e;
                }
#endregion
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.CheckInstructionEntryDateCompleted?.Invoke(client, new CheckInstructionEntryDateCompletedEventArgs(new object[] {result}, error, false, userState));
                    error = null;
                }));
            });
            task.Start();
        }
        public void SaveInstructionAsync(BelmeRa.Model.Transactions.InstructionsParam instructionsParam, string deleteIDs, byte[] encryptedDataClientMachines, object userState = null) {
            TransactionsSrvClient client = this;
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                BelmeRa.Model.ServiceResponse result = default;                System.Exception error = null;
                // Deserialized before routing and on every path, but only the in-process call uses
                // the string. The service calls still receive the original bytes.
                string clientMachines = BelmeRa.Model.SerializationHelper.DeSerialize<string>(encryptedDataClientMachines);
                #region Exception catching and encapsulation
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            result = new BLL.Transactions.InstructionsBLL(client.CurrentUser).SaveInstruction(instructionsParam, deleteIDs, clientMachines);
                        } else {
                            result = this.SaveInstruction(instructionsParam, deleteIDs, encryptedDataClientMachines);
                        }
                    } else {
                        result = this.SaveInstruction(instructionsParam, deleteIDs, encryptedDataClientMachines);
                    }
                } catch (System.Exception e) {
                    error = e;
                }
#endregion
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.SaveInstructionCompleted?.Invoke(client, new SaveInstructionCompletedEventArgs(new object[] {result}, error, false, userState));
                    error = null;
                }));
            });
            task.Start();
        }
        /// <summary>
        /// Unlike SaveInstructionAsync, encryptedDataClientMachines arrives as a string and goes
        /// unchanged to both the business layer and the service.
        /// </summary>
        public void GetInstructionDetailsAsync(BelmeRa.Model.Transactions.InstructionsSC instructionsSC, string encryptedDataClientMachines, object userState = null) {
            TransactionsSrvClient client = this;
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                BelmeRa.Model.ServiceResponse result = default;
                System.Exception error = null;
                #region Exception catching and encapsulation
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            result = new BLL.Transactions.InstructionsBLL(client.CurrentUser).GetInstructionDetails(instructionsSC, encryptedDataClientMachines);
                        } else {
                            result = this.GetInstructionDetails(instructionsSC, encryptedDataClientMachines);
                        }
                    } else {
                        result = this.GetInstructionDetails(instructionsSC, encryptedDataClientMachines);
                    }
                } catch (System.Exception e) {
                    error = e;
                }
#endregion
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.GetInstructionDetailsCompleted?.Invoke(client, new GetInstructionDetailsCompletedEventArgs(new object[] {result}, error, false, userState));
                    error = null;
                }));
            });
            task.Start();
        }
        public void GetPOAInstructionDetailsAsync(BelmeRa.Model.Transactions.POAInstructionSC POAInstructionSC, string encryptedDataClientMachines, object userState = null) {
            TransactionsSrvClient client = this;
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                BelmeRa.Model.ServiceResponse result = default;
                System.Exception error = null;
                #region Exception catching and encapsulation
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            // Served in process by POAInstructionBLL, not InstructionsBLL.
                            result = new BLL.Transactions.POAInstructionBLL(client.CurrentUser).GetPOAInstructionDetails(POAInstructionSC, encryptedDataClientMachines);
                        } else {
                            result = this.GetPOAInstructionDetails(POAInstructionSC, encryptedDataClientMachines);
                        }
                    } else {
                        result = this.GetPOAInstructionDetails(POAInstructionSC, encryptedDataClientMachines);
                    }
                } catch (System.Exception e) {
                    error = e;
                }
#endregion
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.GetPOAInstructionDetailsCompleted?.Invoke(client, new GetPOAInstructionDetailsCompletedEventArgs(new object[] {result}, error, false, userState));
                    error = null;
                }));
            });
            task.Start();
        }
        /// <summary>
        /// Shares POAInstructionSC and POAInstructionBLL with GetPOAInstructionDetailsAsync; only
        /// the operation differs.
        /// </summary>
        public void GetImportPOAInstCSVAsync(BelmeRa.Model.Transactions.POAInstructionSC POAInstructionSC, string encryptedDataClientMachines, object userState = null) {
            TransactionsSrvClient client = this;
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                BelmeRa.Model.ServiceResponse result = default;
                System.Exception error = null;
                #region Exception catching and encapsulation
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            result = new BLL.Transactions.POAInstructionBLL(client.CurrentUser).GetImportPOAInstCSV(POAInstructionSC, encryptedDataClientMachines);
                        } else {
                            result = this.GetImportPOAInstCSV(POAInstructionSC, encryptedDataClientMachines);
                        }
                    } else {
                        result = this.GetImportPOAInstCSV(POAInstructionSC, encryptedDataClientMachines);
                    }
                } catch (System.Exception e) {
                    error = e;
                }
#endregion
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.GetImportPOAInstCSVCompleted?.Invoke(client, new GetImportPOAInstCSVCompletedEventArgs(new object[] {result}, error, false, userState));
                    error = null;
                }));
            });
            task.Start();
        }
        public void GetImportNormalInstCSVAsync(BelmeRa.Model.Transactions.InstructionsSC instructionsSC, string encryptedDataClientMachines, object userState = null) {
            TransactionsSrvClient client = this;
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(delegate {
                BelmeRa.Model.ServiceResponse result = default;
                System.Exception error = null;
                #region Exception catching and encapsulation
                try {
                    if (!ModuleHelper.IsBranchLogin) {
                        if (ModuleHelper.IsCloudDatabase == false) {
                            // The normal-instruction import stays on InstructionsBLL, while the
                            // POA import above uses POAInstructionBLL.
                            result = new BLL.Transactions.InstructionsBLL(client.CurrentUser).GetImportNormalInstCSV(instructionsSC, encryptedDataClientMachines);
                        } else {
                            result = this.GetImportNormalInstCSV(instructionsSC, encryptedDataClientMachines);
                        }
                    } else {
                        result = this.GetImportNormalInstCSV(instructionsSC, encryptedDataClientMachines);
                    }
                } catch (System.Exception e) {
                    error = e;
                }
#endregion
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate {
                    client.GetImportNormalInstCSVCompleted?.Invoke(client, new GetImportNormalInstCSVCompletedEventArgs(new object[] {result}, error, false, userState));
                    error = null;
                }));
            });
            task.Start();
        }
    }
}
