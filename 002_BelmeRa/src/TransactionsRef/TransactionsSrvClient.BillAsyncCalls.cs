/*
 * Wraps the synchronous TransactionsSrv contract calls in event-based async methods for billing,
 * bill amendment, closure instructions, bulk charges, scan zips, exports and switch ISINs. Each
 * method passes a lambda to Extensions.Task along with onBeginOpenDelegate. Inside that lambda,
 * the request goes through the ClientBase Channel and the outcome is reported by raising the
 * matching Completed event. A result travels as the single element of an object array with a null
 * error, and a thrown exception travels as the error with null results. Every event is raised with
 * cancelled false and the caller's userState, and only UpdateScanInstructionZipAsync reshapes its
 * exception first.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.ServiceModel;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;

namespace BelmeRa.TransactionsRef
{
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv
    {

        /// <summary>
        /// The method returns void, so the service result is observable only through
        /// SaveBillMissDataCompleted; a caller that has not subscribed by the time the lambda runs
        /// loses the outcome.
        /// </summary>
        public void SaveBillMissDataAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            // The lambda captures vBillGenerationParamSC by reference, so if it runs after this
            // method returns, changes the caller makes to that object in the meantime are what
            // gets sent.
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.SaveBillMissData(vBillGenerationParamSC);
                    // Because this invocation sits inside the try, an exception thrown by a
                    // subscriber is caught below and the same event is raised a second time, now
                    // carrying that exception as its error.
                    SaveBillMissDataCompleted?.Invoke(this, new SaveBillMissDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    // On failure the results array is null, so a handler must check Error before
                    // using the result.
                    SaveBillMissDataCompleted?.Invoke(this, new SaveBillMissDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// Same shape as SaveBillMissDataAsync; the two calls share no state here, so any order
        /// between them is left to the caller.
        /// </summary>
        public void SaveBillMissRateAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.SaveBillMissRate(vBillGenerationParamSC);
                    SaveBillMissRateCompleted?.Invoke(this, new SaveBillMissRateCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    SaveBillMissRateCompleted?.Invoke(this, new SaveBillMissRateCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// userState never reaches the service; it is only echoed back in the event args so a
        /// handler can tell overlapping calls apart.
        /// </summary>
        public void SaveBillDataAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.SaveBillData(vBillGenerationParamSC);
                    SaveBillDataCompleted?.Invoke(this, new SaveBillDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    SaveBillDataCompleted?.Invoke(this, new SaveBillDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void ObligetoryBillDataAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.ObligetoryBillData(vBillGenerationParamSC);
                    ObligetoryBillDataCompleted?.Invoke(this, new ObligetoryBillDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    ObligetoryBillDataCompleted?.Invoke(this, new ObligetoryBillDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// Although named as a check, it uses the same fire-then-event pattern, and its answer
        /// arrives only as the first element of the results array.
        /// </summary>
        public void GetBillRegenDatecheckAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.GetBillRegenDatecheck(vBillGenerationParamSC);
                    GetBillRegenDatecheckCompleted?.Invoke(this, new GetBillRegenDatecheckCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    GetBillRegenDatecheckCompleted?.Invoke(this, new GetBillRegenDatecheckCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// Nothing here requires GetBillRegenDatecheckAsync to have run first; any ordering between
        /// the check and this save must come from the caller.
        /// </summary>
        public void SaveBillRegenDataAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.SaveBillRegenData(vBillGenerationParamSC);
                    SaveBillRegenDataCompleted?.Invoke(this, new SaveBillRegenDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    SaveBillRegenDataCompleted?.Invoke(this, new SaveBillRegenDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        // Amendment Methods

        public void GetListDataAsync(BillAmendmentParamSC vBillAmendmentParamSC, string vuserState, object userState = null)
        {
            // vuserState is a service argument sent with the request, while the optional userState
            // never leaves the client and is only handed back in GetListDataCompleted.
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.GetListData(vBillAmendmentParamSC, vuserState);
                    GetListDataCompleted?.Invoke(this, new GetListDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    GetListDataCompleted?.Invoke(this, new GetListDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void GetDataForBillAmendmentAsync(BillAmendmentParamSC vBillAmendmentParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.GetDataForBillAmendment(vBillAmendmentParamSC);
                    GetDataForBillAmendmentCompleted?.Invoke(this, new GetDataForBillAmendmentCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    GetDataForBillAmendmentCompleted?.Invoke(this, new GetDataForBillAmendmentCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// A subscriber exception on the success path causes a second raise of
        /// SaveBillAmendDataCompleted, as in the methods above.
        /// </summary>
        public void SaveBillAmendDataAsync(BillAmendmentParamSC vBillAmendmentParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.SaveBillAmendData(vBillAmendmentParamSC);
                    SaveBillAmendDataCompleted?.Invoke(this, new SaveBillAmendDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    SaveBillAmendDataCompleted?.Invoke(this, new SaveBillAmendDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// cancelled is always false because this method has no cancellation path.
        /// </summary>
        public void GetBillAmendLoadcheckAsync(BillAmendmentParamSC vBillAmendmentParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.GetBillAmendLoadcheck(vBillAmendmentParamSC);
                    GetBillAmendLoadcheckCompleted?.Invoke(this, new GetBillAmendLoadcheckCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    GetBillAmendLoadcheckCompleted?.Invoke(this, new GetBillAmendLoadcheckCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void GetBoClosureInstVerifyReVerifyDataAsync(BoClosureInstructionVerifySC vBoClosureInstructionVerifySC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.GetBoClosureInstVerifyReVerifyData(vBoClosureInstructionVerifySC);
                    GetBoClosureInstVerifyReVerifyDataCompleted?.Invoke(this, new GetBoClosureInstVerifyReVerifyDataCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetBoClosureInstVerifyReVerifyDataCompleted?.Invoke(this, new GetBoClosureInstVerifyReVerifyDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }


        /// <summary>
        /// The byte array is captured by reference, so the bytes sent are whatever it holds when
        /// the channel call runs.
        /// </summary>
        public void SaveBoClosureInstVerifyReVerifyDataAsync(byte[] vData, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    // The save returns a string, which the event args carry as Result.
                    var result = Channel.SaveBoClosureInstVerifyReVerifyData(vData);
                    SaveBoClosureInstVerifyReVerifyDataCompleted?.Invoke(this, new SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    SaveBoClosureInstVerifyReVerifyDataCompleted?.Invoke(this, new SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// Errors are forwarded as thrown, without the translation used in
        /// UpdateScanInstructionZipAsync.
        /// </summary>
        public void ImportDataForBulkAdditionalChgAsync(AdditionalChgParamSC vAdditionalChgParamSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.ImportDataForBulkAdditionalChg(vAdditionalChgParamSC);
                    ImportDataForBulkAdditionalChgCompleted?.Invoke(this, new ImportDataForBulkAdditionalChgCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    ImportDataForBulkAdditionalChgCompleted?.Invoke(this, new ImportDataForBulkAdditionalChgCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        /// <summary>
        /// Unlike the other methods, this one reshapes a failure before raising
        /// UpdateScanInstructionZipCompleted: fault and SQL exceptions go to HelpLogOutput first,
        /// and a listed set of exception names is rewrapped.
        /// </summary>
        public void UpdateScanInstructionZipAsync(ServiceRequest vData, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    // The service call returns a string, which the event args carry as Result.
                    var result = Channel.UpdateScanInstructionZip(vData);
                    UpdateScanInstructionZipCompleted?.Invoke(this, new UpdateScanInstructionZipCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    // Name is the short type name without namespace, so the switch matches any
                    // class with a listed name whatever its namespace, but not a subclass with its
                    // own name; ArgumentNullException, for example, falls to default.
                    string ExceptionType = ex.GetType().Name;
                    Exception error = ex;

                    // FaultException<T> derives from FaultException, so typed faults also take
                    // this branch, and they are tested before the SqlException branch.
                    if (ex is FaultException)
                    {
                        // The fault code's Name is passed on only when it is a decimal integer
                        // string. Anything else leaves error as the original fault, which is
                        // reported through the Completed event below. A null Name converts to 0.
                        string codeName = (ex as FaultException).Code.Name;
                        int codeNumber;
                        if (int.TryParse(codeName, out codeNumber) || codeName == null)
                        {
                            // If ThrowBasedOnExceptionCode throws, that exception leaves the catch
                            // block and the lambda, and the Completed event below is not raised;
                            // if it returns, error is still the original fault.
                            HelpLogOutput.ThrowBasedOnExceptionCode(codeNumber);
                        }
                    }
                    else if (ex is SqlException)
                    {
                        // Passes the server error number; the same throw-or-return outcome as the
                        // fault branch applies, with error left as the SqlException.
                        HelpLogOutput.ThrowBasedOnExceptionCode(Convert.ToInt32((ex as SqlException).Number));
                    }
                    else
                    {
                        switch (ExceptionType)
                        {
                            // These five names share one body: the exception is replaced by a
                            // plain Exception that keeps only the message, so the handler loses
                            // the original type, stack trace and any inner exception.
                            case "ArgumentException":
                            case "ValidationException":
                            case "UnauthorizedAccessException":
                            case "SecurityException":
                            case "AppExceptions":
                                {
                                    error = new Exception(ex.Message);
                                    break;
                                }

                            default:
                                {
                                    // Every other type is forwarded unchanged, which is what error
                                    // already held.
                                    error = ex;
                                    break;
                                }
                        }
                    }

                    // Reached by every branch that does not throw, with results null and error as
                    // decided above.
                    UpdateScanInstructionZipCompleted?.Invoke(this, new UpdateScanInstructionZipCompletedEventArgs(null, error, false, userState));
                }
            });
        }

        /// <summary>
        /// Sends the criteria and vFileName as given; on success the event carries neither an error
        /// nor a result.
        /// </summary>
        public void ExportToExcelForSlipRecoAsync(SlipReconciliationSC vSlipReconciliationSC, string vFileName, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    // The export returns nothing; the event (TransactionsSrvClient.ExportToExcelEvents.cs, over the field
                    // exportToExcelForSlipRecoCompleted) carries plain AsyncCompletedEventArgs.
                    Channel.ExportToExcelForSlipReco(vSlipReconciliationSC, vFileName);
                    this.exportToExcelForSlipRecoCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, false, userState));

                }

                catch (Exception ex)
                {
                    this.exportToExcelForSlipRecoCompleted?.Invoke(this, new AsyncCompletedEventArgs(ex, false, userState));
                }
            });
        }

        /// <summary>
        /// The last three arguments are all strings, so a call site that swaps user name, financial
        /// year and file name still compiles and sends them in the swapped order.
        /// </summary>
        public void ExportToExcelForInstructionStatusAsync(InstructionStatusSC vInstructionStatusSC, string vUserName, string vFinancialYear, string vCEXPORTFILENAME, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    // All four values are taken from the caller as given; nothing here reads or
                    // checks them against other client state.
                    // The export returns nothing; the event (TransactionsSrvClient.ExportToExcelEvents.cs, over the field
                    // exportToExcelForInstructionStatusCompleted) carries plain AsyncCompletedEventArgs.
                    Channel.ExportToExcelForInstructionStatus(vInstructionStatusSC, vUserName, vFinancialYear, vCEXPORTFILENAME);
                    this.exportToExcelForInstructionStatusCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, false, userState));

                }

                catch (Exception ex)
                {
                    this.exportToExcelForInstructionStatusCompleted?.Invoke(this, new AsyncCompletedEventArgs(ex, false, userState));
                }
            });
        }

        // SWITCH

        public void CheckSwitchinOutRefNoAsync(int VNFIRMNUMBER, string VCSWITCHREFNO, string vCurrentFormState, object userState = null)
        {
            // The firm number, reference and form state are forwarded as given, so an empty or
            // null reference string reaches the service unchanged.
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.CheckSwitchinOutRefNo(VNFIRMNUMBER, VCSWITCHREFNO, vCurrentFormState);
                    CheckSwitchinOutRefNoCompleted?.Invoke(this, new CheckSwitchinOutRefNoCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    CheckSwitchinOutRefNoCompleted?.Invoke(this, new CheckSwitchinOutRefNoCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void GetClientISINDetailsAsync(int VNFIRMNUMBER, string VCCLIENTID, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.GetClientISINDetails(VNFIRMNUMBER, VCCLIENTID);
                    GetClientISINDetailsCompleted?.Invoke(this, new GetClientISINDetailsCompletedEventArgs(new object[] { result }, null, false, userState));
                }

                catch (Exception ex)
                {
                    GetClientISINDetailsCompleted?.Invoke(this, new GetClientISINDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        /// <summary>
        /// The parameter object is captured by reference, so edits to it before the call runs
        /// change what is saved.
        /// </summary>
        public void SaveSwitchISINDetailsAsync(SwitchInSwitchOutISINSC vSwitchInSwitchOutISINSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.SaveSwitchISINDetails(vSwitchInSwitchOutISINSC);
                    SaveSwitchISINDetailsCompleted?.Invoke(this, new SaveSwitchISINDetailsCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    SaveSwitchISINDetailsCompleted?.Invoke(this, new SaveSwitchISINDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// When the lambda runs, it makes one service request and raises the event once, or twice
        /// if a success handler throws.
        /// </summary>
        public void GetAllSwitchInISINDetailsAsync(int vNFIRMNUMBER, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.GetAllSwitchInISINDetails(vNFIRMNUMBER);
                    GetAllSwitchInISINDetailsCompleted?.Invoke(this, new GetAllSwitchInISINDetailsCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetAllSwitchInISINDetailsCompleted?.Invoke(this, new GetAllSwitchInISINDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// The DateTime is passed as given, including its time part and Kind; nothing here
        /// truncates it to a date.
        /// </summary>
        public void GetSwitchInVerifyUnverfyDetailsAsync(int vnfirmnumber, DateTime vdsetupdate, string vcoption, string vswitchinrefno, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, () =>
            {
                try
                {
                    var result = Channel.GetSwitchInVerifyUnverfyDetails(vnfirmnumber, vdsetupdate, vcoption, vswitchinrefno);
                    GetSwitchInVerifyUnverfyDetailsCompleted?.Invoke(this, new GetSwitchInVerifyUnverfyDetailsCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    // As everywhere in this file, a failed call leaves results null, so a handler
                    // must read Error before the result.
                    GetSwitchInVerifyUnverfyDetailsCompleted?.Invoke(this, new GetSwitchInVerifyUnverfyDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
    }
}
