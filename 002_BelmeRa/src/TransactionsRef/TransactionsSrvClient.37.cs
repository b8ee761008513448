/*
 * Adds userState overloads for ten asynchronous transaction operations on the WCF client, each
 * choosing between the remote service and a local business-logic call. When the branch-login or
 * cloud-database flag is set, the call goes to the interface's async member of the same name.
 * Otherwise the method lazily sets a completion callback field and runs the work on a thread-pool
 * task. That task calls a BLL class built from the local connection string, catches any exception,
 * and hands the result, the exception and userState to the callback on the WPF dispatcher thread.
 */
namespace BelmeRa.TransactionsRef {
    using System;

    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        /// <summary>
        /// Starts the client ISIN lookup and returns at once; the outcome arrives later through
        /// GetClientISINDetailsOperationCompleted together with the given userState.
        /// </summary>
        public void GetClientISINDetailsAsync(int clientAccount_Pk, string modeOfHolding, object userState) {
            // Remote path: the cast picks the interface member without a userState parameter, so
            // userState is not passed on from here. Any other flag combination falls to the local
            // branch below.
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).GetClientISINDetailsAsync(clientAccount_Pk, modeOfHolding);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.GetClientISINDetailsOperationCompleted == null)) {
                    // The field is null until the first local call on this client instance; it is
                    // set once here and reused, and the dispatched completion below calls it
                    // directly, so it must be assigned before the task is queued.
                    this.GetClientISINDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientISINDetailsOperationCompleted);
                }
                // The work runs on a thread-pool thread so the calling UI thread is not blocked by
                // the database call; the method returns before the task starts or finishes.
                System.Threading.Tasks.Task.Run(() => { 						
                    // Stays null unless the work throws; the completion args carry it as the
                    // error, so a handler can tell success from failure by checking it.
                    System.Exception errorEventArgs = null;
                    // Stays null when an exception is thrown before assignment, so on failure the
                    // completion args carry a null result alongside the error.
                    BelmeRa.Model.ServiceResponse resultVariables = null;
                    try
                    {
                        // The flags are read again on the worker thread. The else branch can only
                        // run if one of them has become true since the outer check in the calling
                        // method.
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // A new BLL instance is built for every call from the connection
                            // string that ModuleHelper provides, so no BLL state is kept between
                            // calls.
                            resultVariables = new BLL.Transactions.SwitchInSwitchOutISINBLL(ModuleHelper.GetBFSQLConnectionStr).GetClientISINDetails(clientAccount_Pk, modeOfHolding);
                        }
                        else
                        {
                            // The synchronous client method is called here, and its return value
                            // is not assigned to resultVariables.
                            this.GetClientISINDetails(clientAccount_Pk, modeOfHolding);
                        }
                    }
                    catch (System.Exception e)
                    {
                        // Every exception type is caught, so a failure never escapes the task
                        // unobserved; it is reported through the completion args instead.
                        errorEventArgs = e;
                    }
                    // BeginInvoke queues the completion on the WPF UI thread and does not wait, so
                    // the worker task ends at once and the handler can touch UI elements.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // The single result goes in a one-element object array, the cancelled flag
                        // is always false, and the caller's userState is passed back so it can
                        // match the reply to its request.
                        this.GetClientISINDetailsOperationCompleted(this, new GetClientISINDetailsCompletedEventArgs(
                            new object[] { resultVariables }, errorEventArgs, false, userState));
                    })); 						
					
				});
                
            }
        }

        /// <summary>
        /// Saves switch-in/switch-out ISIN details asynchronously using the same remote-or-local
        /// routing as the lookup above, and reports the ServiceResponse through
        /// SaveSwitchISINDetailsOperationCompleted.
        /// </summary>
        public void SaveSwitchISINDetailsAsync(BelmeRa.Model.Transactions.SwitchInSwitchOutISINSC switchInOutSaveSc, object userState) {
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).SaveSwitchISINDetailsAsync(switchInOutSaveSc);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.SaveSwitchISINDetailsOperationCompleted == null)) {
                    // Created on first use only; later calls on the same client reuse the same
                    // callback.
                    this.SaveSwitchISINDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveSwitchISINDetailsOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => {
                    System.Exception errorEventArgs = null;
                    BelmeRa.Model.ServiceResponse resultVariables = null;
                    try
                    {
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // Local save is done by a fresh SwitchInSwitchOutISINBLL bound to the
                            // local connection string.
                            resultVariables = new BLL.Transactions.SwitchInSwitchOutISINBLL(ModuleHelper.GetBFSQLConnectionStr).SaveSwitchISINDetails(switchInOutSaveSc);
                        }
                        else
                        {
                            // Here the synchronous client call's ServiceResponse is stored, so the
                            // completion carries the remote result.
                            resultVariables = this.SaveSwitchISINDetails(switchInOutSaveSc);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    // Unlike the other methods here, this uses Invoke, so the worker thread blocks
                    // until the handler has finished on the UI thread before the task completes.
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        this.SaveSwitchISINDetailsOperationCompleted(this, new SaveSwitchISINDetailsCompletedEventArgs(
                            new object[] { resultVariables }, errorEventArgs, false, userState));
                        // Runs after the event args were built, so the handler has already
                        // received the exception reference.
                        errorEventArgs = null; //CLEARING
                    }));

                });
                
            }
        }
        
        
        /// <summary>
        /// Checks a switch-in/out reference number for a client account and holding mode; the
        /// ServiceResponse reaches the caller through CheckSwitchinOutRefNoOperationCompleted.
        /// </summary>
        public void CheckSwitchinOutRefNoAsync(int clientAccount_Pk, string modeOfHolding, string switchinOutRefNo, object userState) {
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).CheckSwitchinOutRefNoAsync(clientAccount_Pk, modeOfHolding, switchinOutRefNo);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.CheckSwitchinOutRefNoOperationCompleted == null)) {
                    // Lazily assigned so the first local call wires the On...Completed method into
                    // the field the dispatcher later calls.
                    this.CheckSwitchinOutRefNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSwitchinOutRefNoOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => { 						
                    System.Exception errorEventArgs = null;
                    BelmeRa.Model.ServiceResponse resultVariables = null;
                    try
                    {
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // All three inputs go unchanged to the BLL check, which runs against
                            // the local database connection string.
                            resultVariables = new BLL.Transactions.SwitchInSwitchOutISINBLL(ModuleHelper.GetBFSQLConnectionStr).CheckSwitchinOutRefNo(clientAccount_Pk, modeOfHolding, switchinOutRefNo);
                        }
                        else
                        {
                            resultVariables = this.CheckSwitchinOutRefNo(clientAccount_Pk, modeOfHolding, switchinOutRefNo);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    // The completion is queued on the UI thread and the task ends without waiting
                    // for it.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.CheckSwitchinOutRefNoOperationCompleted(this, new CheckSwitchinOutRefNoCompletedEventArgs(
                            new object[] { resultVariables }, errorEventArgs, false, userState));
                        errorEventArgs = null; //CLEARING
                    })); 						
					
				});
                
            }
        }

        /*SlipReconciliation*/
        public void ExportToExcelForSlipRecoAsync(BelmeRa.Model.Transactions.SlipReconciliationSC slipReconSc, string txtFileName, object userState) {
            // Export has no result value; on the remote path the file name and search criteria are
            // forwarded to the interface member.
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).ExportToExcelForSlipRecoAsync(slipReconSc, txtFileName);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.ExportToExcelForSlipRecoOperationCompleted == null)) {
                    // The callback is created once per client instance and shared by all later
                    // export calls on it.
                    this.ExportToExcelForSlipRecoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportToExcelForSlipRecoOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => { 						
                    System.Exception errorEventArgs = null;
                    try
                    {
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // The return of the local export, if any, is not kept; only success or
                            // an exception matters to the completion.
                            new BLL.Transactions.SlipReconciliationBLL(ModuleHelper.GetBFSQLConnectionStr).ExportToExcelForSlipReco(slipReconSc, txtFileName);
                        }
                        else
                        {
                            this.ExportToExcelForSlipReco(slipReconSc, txtFileName);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    // Plain AsyncCompletedEventArgs is used because there is no result to pass; a
                    // null Error means the export finished without throwing.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExportToExcelForSlipRecoOperationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(errorEventArgs, false, userState));
                        errorEventArgs = null; //CLEARING
                    })); 						
					
				});
                
            }
        }

        /*InstructionStatus*/
        public void ExportToExcelForInstructionStatusAsync(BelmeRa.Model.Transactions.InstructionStatusSC instrStatSC, string fromDate, string txtFileName, string toDate, object userState) {
            // Both date values are strings passed through untouched; no parsing or range check
            // happens in this method.
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).ExportToExcelForInstructionStatusAsync(instrStatSC, fromDate, txtFileName, toDate);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.ExportToExcelForInstructionStatusOperationCompleted == null)) {
                    // Set on first local use so the dispatched completion has a callback to call.
                    this.ExportToExcelForInstructionStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportToExcelForInstructionStatusOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => { 						
                    System.Exception errorEventArgs = null;
                    try
                    {
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // Argument order differs from the method signature: fromDate,
                            // txtFileName, toDate are passed positionally to InstructionStatusBLL
                            // in that same order.
                            new BLL.Transactions.InstructionStatusBLL(ModuleHelper.GetBFSQLConnectionStr).ExportToExcelForInstructionStatus(instrStatSC, fromDate, txtFileName, toDate);
                        }
                        else
                        {
                            this.ExportToExcelForInstructionStatus(instrStatSC, fromDate, txtFileName, toDate);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    // Completion carries only the error and userState, as with the slip
                    // reconciliation export.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExportToExcelForInstructionStatusOperationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(errorEventArgs, false, userState));
                        errorEventArgs = null; //CLEARING
                    })); 						
					
				});
                
            }
        }

        /*Additional Charges*/
        public void ImportDataForBulkAdditionalChgAsync(BelmeRa.Model.Transactions.AdditionalChgParamSC importDataParam, object userState) {
            // Bulk import of additional charges; the ServiceResponse reaches the caller through
            // ImportDataForBulkAdditionalChgOperationCompleted.
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).ImportDataForBulkAdditionalChgAsync(importDataParam);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.ImportDataForBulkAdditionalChgOperationCompleted == null)) {
                    this.ImportDataForBulkAdditionalChgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportDataForBulkAdditionalChgOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => { 						
                    System.Exception errorEventArgs = null;
                    BelmeRa.Model.ServiceResponse resultVariables = null;
                    try
                    {
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // The client method is named ImportDataForBulkAdditionalChg but the
                            // local BLL method is ImportDataForBulkAdditionalCharges on
                            // BillDataBLL.
                            resultVariables = new BLL.Transactions.BillDataBLL(ModuleHelper.GetBFSQLConnectionStr).ImportDataForBulkAdditionalCharges(importDataParam);
                        }
                        else
                        {
                            resultVariables = this.ImportDataForBulkAdditionalChg(importDataParam);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    // The result, possibly null on failure, and the exception are both handed to
                    // the UI-thread callback.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ImportDataForBulkAdditionalChgOperationCompleted(this, new ImportDataForBulkAdditionalChgCompletedEventArgs(
                            new object[] { resultVariables }, errorEventArgs, false, userState));
                        errorEventArgs = null; //CLEARING
                    })); 						
					
				});
                
            }
        }

        /*Bill Amendment*/
        public void GetBillAmendLoadcheckAsync(BelmeRa.Model.Transactions.BillAmendmentParamSC loadcheckSC, object userState) {
            // Loads the bill amendment check data; the ServiceResponse is delivered through
            // GetBillAmendLoadcheckOperationCompleted.
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).GetBillAmendLoadcheckAsync(loadcheckSC);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.GetBillAmendLoadcheckOperationCompleted == null)) {
                    this.GetBillAmendLoadcheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillAmendLoadcheckOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => { 						
                    System.Exception errorEventArgs = null;
                    BelmeRa.Model.ServiceResponse resultVariables = null;
                    try
                    {
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // The same BillDataBLL class used for the bulk import handles this
                            // check, created fresh for this call.
                            resultVariables = new BLL.Transactions.BillDataBLL(ModuleHelper.GetBFSQLConnectionStr).GetBillAmendLoadcheck(loadcheckSC);
                        }
                        else
                        {
                            resultVariables = this.GetBillAmendLoadcheck(loadcheckSC);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.GetBillAmendLoadcheckOperationCompleted(this, new GetBillAmendLoadcheckCompletedEventArgs(
                            new object[] { resultVariables }, errorEventArgs, false, userState));
                        errorEventArgs = null; //CLEARING
                    })); 						
					
				});
                
            }
        }

        /*Instruction Veirify/ReVerify Load Data*/
        public void GetBoClosureInstVerifyReVerifyDataAsync(BelmeRa.Model.Transactions.BoClosureInstructionVerifySC instrLoadDataSc, object userState) {
            // Loads BO closure instruction data for verify or re-verify; the result comes back
            // through GetBoClosureInstVerifyReVerifyDataOperationCompleted.
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).GetBoClosureInstVerifyReVerifyDataAsync(instrLoadDataSc);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.GetBoClosureInstVerifyReVerifyDataOperationCompleted == null)) {
                    this.GetBoClosureInstVerifyReVerifyDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBoClosureInstVerifyReVerifyDataOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => { 						
                    System.Exception errorEventArgs = null;
                    BelmeRa.Model.ServiceResponse resultVariables = null;
                    try
                    {						
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // BoClosureInstructionVerifyBLL receives the search criteria object
                            // unchanged and runs against the local connection string.
                            resultVariables = new BLL.Transactions.BoClosureInstructionVerifyBLL(ModuleHelper.GetBFSQLConnectionStr).GetBoClosureInstVerifyReVerifyData(instrLoadDataSc);
                        }
                        else
                        {
                            resultVariables = this.GetBoClosureInstVerifyReVerifyData(instrLoadDataSc);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.GetBoClosureInstVerifyReVerifyDataOperationCompleted(this, new GetBoClosureInstVerifyReVerifyDataCompletedEventArgs(
                            new object[] { resultVariables }, errorEventArgs, false, userState));
                        errorEventArgs = null; //CLEARING
                    })); 						
					
				});
                
            }
        }

        /// <summary>
        /// Takes the instruction data as a byte array rather than a typed object, and the result is
        /// a string instead of a ServiceResponse.
        /// </summary>
        public void SaveBoClosureInstVerifyReVerifyDataAsync(byte[] instrDataSC, object userState) {
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).SaveBoClosureInstVerifyReVerifyDataAsync(instrDataSC);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.SaveBoClosureInstVerifyReVerifyDataOperationCompleted == null)) {
                    this.SaveBoClosureInstVerifyReVerifyDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBoClosureInstVerifyReVerifyDataOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => {
                    System.Exception errorEventArgs = null;
                    // Typed as string to match the save method's return; null on failure.
                    string resultVariables = null;
                    try
                    {
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // The byte array is handed to the BLL as-is; this method neither reads
                            // nor checks its contents.
                            resultVariables = new BLL.Transactions.BoClosureInstructionVerifyBLL(ModuleHelper.GetBFSQLConnectionStr).SaveBoClosureInstVerifyReVerifyData(instrDataSC);
                        }
                        else
                        {
                            resultVariables = this.SaveBoClosureInstVerifyReVerifyData(instrDataSC);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // The string result is wrapped in a one-element array for the completed
                        // args, with cancelled always false.
                        this.SaveBoClosureInstVerifyReVerifyDataOperationCompleted(this, new SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs(new object[] { resultVariables }, errorEventArgs, false, userState));
                        errorEventArgs = null; //CLEARING
                    }));

                });                
            }
        }

        /*Scan Instruction Zip*/
        public void UpdateScanInstructionZipAsync(BelmeRa.Model.ServiceRequest scanInstrZip, object userState) {
            // Sends a scan-instruction zip request; on the remote path the ServiceRequest goes to
            // the interface's async member without userState.
            if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                ((TransactionsSrv)(this)).UpdateScanInstructionZipAsync(scanInstrZip);
            } else {
                //*******HAND_CODE-IN CASE IF CLOUD (SERVER), THEN CALLING THE REMOTE METHOD THROUGH CLIENT*******/
                if ((this.UpdateScanInstructionZipOperationCompleted == null)) {
                    // Wired on the first local call; the UI-thread completion below calls this
                    // field.
                    this.UpdateScanInstructionZipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateScanInstructionZipOperationCompleted);
                }
                System.Threading.Tasks.Task.Run(() => {
                    System.Exception errorEventArgs = null;
                    string resultVariables = null;
                    try
                    {
                        if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                        {
                            // ScanInstructionBLL performs the local update and returns a string
                            // result, which is passed straight to the completion.
                            resultVariables = new BLL.Transactions.ScanInstructionBLL(ModuleHelper.GetBFSQLConnectionStr).UpdateScanInstructionZip(scanInstrZip);
                        }
                        else
                        {
                            resultVariables = this.UpdateScanInstructionZip(scanInstrZip);
                        }
                    }
                    catch (System.Exception e)
                    {
                        errorEventArgs = e;
                    }
                    // Queued on the UI thread without waiting; the worker task ends once the
                    // completion is queued.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.UpdateScanInstructionZipOperationCompleted(this, new UpdateScanInstructionZipCompletedEventArgs(new object[] { resultVariables }, errorEventArgs, false, userState));
                        errorEventArgs = null; //CLEARING
                    }));

                });                
            }
        }

    }
}
