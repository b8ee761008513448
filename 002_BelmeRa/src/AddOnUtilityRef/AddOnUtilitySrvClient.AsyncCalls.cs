/*
 * Wraps each synchronous call of this service client in an event-based asynchronous variant. Each
 * Async method passes a lambda to Extensions.Task together with the backgroundWorker field. The
 * lambda calls the matching synchronous operation and catches any exception. It then queues a
 * callback on the WPF application dispatcher, which raises that operation's completed event.
 * Lookups return a ServiceResponse and save or delete operations return a string. Either one
 * travels in a one-element object array inside the event args, together with the error, a
 * cancelled flag of false and the caller's userState.
 */
namespace BelmeRa.AddOnUtilityRef {
    using System;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Net.Security;
    using BelmeRa.Model;
    

    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<BelmeRa.AddOnUtilityRef.AddOnUtilitySrv>, BelmeRa.AddOnUtilityRef.AddOnUtilitySrv {

        /// <summary>
        /// Starts the reset-signature lookup and returns at once; the outcome arrives only through
        /// the getResetSignatureDetailsCompleted event. The lambda captures the parameter object by
        /// reference, so the call sees its state when the work actually runs, not a snapshot taken
        /// here.
        /// </summary>
        public void GetResetSignatureDetailsAsync(BelmeRa.Model.AddOnUtility.ReImportSignatureParam vReImportSignatureParam, object userState = null) {
            // The work goes to Extensions.Task along with the backgroundWorker field, which every
            // Async method in this class shares.
            Extensions.Task(backgroundWorker, () => {
                // Starts as null so that when the service call throws, the completed event still
                // fires, with a null result and the exception alongside it.
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    // Runs the synchronous operation of this client with the same argument;
                    // whatever it returns becomes the event's result.
                    result = GetResetSignatureDetails(vReImportSignatureParam);
                } catch (System.Exception e) {
                    // The exception is kept rather than rethrown. A failing call therefore reaches
                    // the handler through the event args' Error instead of propagating out of the
                    // lambda.
                    error = e;
                }
                // BeginInvoke queues the callback on the WPF application's dispatcher and does not
                // wait for it. The event handlers therefore run later on that dispatcher's thread,
                // where they may touch UI objects.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    // With no subscriber, the result and any error are dropped without notice, so
                    // a handler must be attached before the call finishes.
                    if (getResetSignatureDetailsCompleted != null) {
                        // The result goes in a one-element array, so the event args read it from
                        // index 0. Cancelled is always false because these wrappers offer no
                        // cancellation. userState is passed back unchanged, which lets one handler
                        // tell concurrent calls apart.
                        getResetSignatureDetailsCompleted(this, new GetResetSignatureDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Save counterpart of the reset-signature lookup. The six arguments are forwarded
        /// unchanged, and the handler receives the service's string reply rather than a
        /// ServiceResponse.
        /// </summary>
        public void SaveResetSignatureDetailsAsync(int vFirmNumber, string vICUact, string vOption, string vSignCriteria, string vFile, string vOutputFolder, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                // Typed as string to match what SaveResetSignatureDetails returns; it stays null
                // when the call fails.
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveResetSignatureDetails(vFirmNumber, vICUact, vOption, vSignCriteria, vFile, vOutputFolder);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (saveResetSignatureDetailsCompleted != null) {
                        // Because this args class receives the string, handlers for save
                        // operations read a string result while lookup handlers read a
                        // ServiceResponse.
                        saveResetSignatureDetailsCompleted(this, new SaveResetSignatureDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Bulk-deletion lookup driven by a BulkJVDeleteParam. SaveDeleteBulkImportAsync and
        /// SaveCashBankDeleteAsync take the same parameter type.
        /// </summary>
        public void GetDeleteBulkImportAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam vBulkJVDeleteParam, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetDeleteBulkImport(vBulkJVDeleteParam);
                } catch (System.Exception e) {
                    error = e;
                }
                // As in the other wrappers, the handler runs later on the dispatcher thread, after
                // this lambda has finished.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (getDeleteBulkImportCompleted != null) {
                        getDeleteBulkImportCompleted(this, new GetDeleteBulkImportCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards the same BulkJVDeleteParam plus vIUACT. The service's string reply is delivered
        /// through saveDeleteBulkImportCompleted.
        /// </summary>
        public void SaveDeleteBulkImportAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam vBulkJVDeleteParam, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveDeleteBulkImport(vBulkJVDeleteParam, vIUACT);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (saveDeleteBulkImportCompleted != null) {
                        saveDeleteBulkImportCompleted(this, new SaveDeleteBulkImportCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Has the same parameters as SaveDeleteBulkImportAsync but calls SaveCashBankDelete and
        /// raises saveCashBankDeleteCompleted. Each of the two events needs its own subscription.
        /// </summary>
        public void SaveCashBankDeleteAsync(BelmeRa.Model.AddOnUtility.BulkJVDeleteParam vBulkJVDeleteParam, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveCashBankDelete(vBulkJVDeleteParam, vIUACT);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (saveCashBankDeleteCompleted != null) {
                        saveCashBankDeleteCompleted(this, new SaveCashBankDeleteCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards the series string with the import parameters. The ServiceResponse reply comes
        /// back through importCashBankFileCompleted.
        /// </summary>
        public void ImportCashBankFileAsync(string vSeries, BelmeRa.Model.AddOnUtility.BulkJVImportParam vBulkJVImportParam, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = ImportCashBankFile(vSeries, vBulkJVImportParam);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (importCashBankFileCompleted != null) {
                        importCashBankFileCompleted(this, new ImportCashBankFileCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// The date range is passed as DateTime values and forwarded untouched. This wrapper does
        /// not check that vFromdate precedes vTodate.
        /// </summary>
        public void GetClientListForPasswordGenerationAsync(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vIncludeinstabo, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetClientListForPasswordGeneration(vFirmnumber, vFromdate, vTodate, vIncludeinstabo);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (getClientListForPasswordGenerationCompleted != null) {
                        getClientListForPasswordGenerationCompleted(this, new GetClientListForPasswordGenerationCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Sends the criteria object to GeneratePassword; the reply is delivered as a
        /// ServiceResponse through generatePasswordCompleted.
        /// </summary>
        public void GeneratePasswordAsync(BelmeRa.Model.AddOnUtility.ClientPasswordGenerationSC vClientPasswordGenerationSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GeneratePassword(vClientPasswordGenerationSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (generatePasswordCompleted != null) {
                        generatePasswordCompleted(this, new GeneratePasswordCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Unlike GetClientListForPasswordGenerationAsync, the date ICExeDate travels as a string.
        /// Its format is whatever the caller supplies, since this wrapper neither parses nor
        /// validates it.
        /// </summary>
        public void GetChangeExeDateAsync(int vFirmNumber, string vAllDP, string vICOption, string ICExeDate, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetChangeExeDate(vFirmNumber, vAllDP, vICOption, ICExeDate);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (getChangeExeDateCompleted != null) {
                        getChangeExeDateCompleted(this, new GetChangeExeDateCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Both IDDateOfIssue and IDExeDate are strings passed straight through, and the string
        /// reply reaches saveChangeExeDateCompleted.
        /// </summary>
        public void SaveChangeExeDateAsync(int vFirmNumber, string vICUAct, string ICOption, string IDDateOfIssue, string IDExeDate, string IMultiDP, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveChangeExeDate(vFirmNumber, vICUAct, ICOption, IDDateOfIssue, IDExeDate, IMultiDP);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (saveChangeExeDateCompleted != null) {
                        saveChangeExeDateCompleted(this, new SaveChangeExeDateCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// The simplest lookup shape: one firm number in, and a ServiceResponse out through
        /// getCBListCompleted.
        /// </summary>
        public void GetCBListAsync(long vFirmnumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetCBList(vFirmnumber);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (getCBListCompleted != null) {
                        getCBListCompleted(this, new GetCBListCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Takes its dates as DateTime and IsUnRecpOnly as a bool. DeleteDataAsync below takes its
        /// dates and its flag as strings instead.
        /// </summary>
        public void GetDataAsync(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vBankCode, bool IsUnRecpOnly, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetData(vFirmnumber, vFromdate, vTodate, vBankCode, IsUnRecpOnly);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (getDataCompleted != null) {
                        // The handler receives the ServiceResponse as the single element of the
                        // results array. When GetData threw, that element is null and Error
                        // carries the exception.
                        getDataCompleted(this, new GetDataCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards all six arguments in order, with the start and end dates as strings. The string
        /// reply is raised through deleteDataCompleted.
        /// </summary>
        public void DeleteDataAsync(long vFirmNumber, string vIUCAct, string vICBankCode, string vIBUNRECOONLY, string vIDStartDate, string vIDEndDate, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = DeleteData(vFirmNumber, vIUCAct, vICBankCode, vIBUNRECOONLY, vIDStartDate, vIDEndDate);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (deleteDataCompleted != null) {
                        deleteDataCompleted(this, new DeleteDataCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards the firm number and vBsda unchanged; the ServiceResponse comes back via
        /// getBillDeleteDatecheckCompleted.
        /// </summary>
        public void GetBillDeleteDatecheckAsync(int vInFirmNumber, string vBsda, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetBillDeleteDatecheck(vInFirmNumber, vBsda);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (getBillDeleteDatecheckCompleted != null) {
                        getBillDeleteDatecheckCompleted(this, new GetBillDeleteDatecheckCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Passes the whole BillDeletionParamSC object by reference to SaveBillDelete; its string
        /// reply reaches saveBillDeleteCompleted.
        /// </summary>
        public void SaveBillDeleteAsync(BelmeRa.Model.AddOnUtility.BillDeletionParamSC vBillDeletionParamSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveBillDelete(vBillDeletionParamSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (saveBillDeleteCompleted != null) {
                        saveBillDeleteCompleted(this, new SaveBillDeleteCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Takes no query arguments, only the optional userState. That value is the only way to
        /// tell overlapping calls apart, because every call raises the same
        /// GetSettlementDetailsCompleted event.
        /// </summary>
        public void GetSettlementDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetSettlementDetails();
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetSettlementDetailsCompleted != null) {
                        GetSettlementDetailsCompleted(this, new GetSettlementDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Same argument-free shape as GetSettlementDetailsAsync, but raises
        /// GetAMCDetailsCompleted.
        /// </summary>
        public void GetAMCDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetAMCDetails();
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetAMCDetailsCompleted != null) {
                        GetAMCDetailsCompleted(this, new GetAMCDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// One firm number in; the ServiceResponse returns through
        /// GetReportInfoForAuthorisedSignCompleted.
        /// </summary>
        public void GetReportInfoForAuthorisedSignAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetReportInfoForAuthorisedSign(vFirmNumber);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetReportInfoForAuthorisedSignCompleted != null) {
                        GetReportInfoForAuthorisedSignCompleted(this, new GetReportInfoForAuthorisedSignCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// The dictionary of image byte arrays is captured by reference and not copied here.
        /// Changing it after this method returns, but before the work runs, can therefore alter
        /// what SaveAuthorisedSignature receives.
        /// </summary>
        public void SaveAuthorisedSignatureAsync(int vFirmNumber, string vUact, string vAuthorisedSignatory, string vFileName, System.Collections.Generic.Dictionary<string, byte[]> vScanImage, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveAuthorisedSignature(vFirmNumber, vUact, vAuthorisedSignatory, vFileName, vScanImage);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (SaveAuthorisedSignatureCompleted != null) {
                        SaveAuthorisedSignatureCompleted(this, new SaveAuthorisedSignatureCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Sends the IntrestParamSC object to GetIntrestCalculation and raises
        /// GetIntrestCalculationCompleted.
        /// </summary>
        public void GetIntrestCalculationAsync(BelmeRa.Model.AddOnUtility.IntrestParamSC vIntrestParamSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetIntrestCalculation(vIntrestParamSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetIntrestCalculationCompleted != null) {
                        GetIntrestCalculationCompleted(this, new GetIntrestCalculationCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Takes the same IntrestParamSC type as GetIntrestCalculationAsync but calls
        /// GetIntrestCalculationDetails and raises its own event. Handlers of one event never
        /// receive replies to the other.
        /// </summary>
        public void GetIntrestCalculationDetailsAsync(BelmeRa.Model.AddOnUtility.IntrestParamSC vIntrestParamSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetIntrestCalculationDetails(vIntrestParamSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetIntrestCalculationDetailsCompleted != null) {
                        GetIntrestCalculationDetailsCompleted(this, new GetIntrestCalculationDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards the firm number and file name; the ServiceResponse comes back through
        /// GetDataForRemoveInactiveClientCompleted.
        /// </summary>
        public void GetDataForRemoveInactiveClientAsync(int vFirmNumber, string vICFileName, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetDataForRemoveInactiveClient(vFirmNumber, vICFileName);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetDataForRemoveInactiveClientCompleted != null) {
                        GetDataForRemoveInactiveClientCompleted(this, new GetDataForRemoveInactiveClientCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Sends the raw file bytes, the file name and the RemoveInactiveClientSC criteria. Like
        /// the other arguments, the byte array is captured by reference. The string reply reaches
        /// SaveRemoveInactiveClientCompleted.
        /// </summary>
        public void SaveRemoveInactiveClientAsync(byte[] lcFileContent, string FileName, BelmeRa.Model.RemoveInactiveClientSC mRemoveInactiveClientSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveRemoveInactiveClient(lcFileContent, FileName, mRemoveInactiveClientSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (SaveRemoveInactiveClientCompleted != null) {
                        SaveRemoveInactiveClientCompleted(this, new SaveRemoveInactiveClientCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Lookup keyed by a MarginImportedfromJallaLorDetailSC object.
        /// SaveMarginInstructionDeleteDetailsAsync takes the same type plus vCUact.
        /// </summary>
        public void GetMarginBatchDetailNoAsync(BelmeRa.Model.AddOnUtility.MarginImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetMarginBatchDetailNo(vImportedfromJallaLorDetailSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetMarginBatchDetailNoCompleted != null) {
                        GetMarginBatchDetailNoCompleted(this, new GetMarginBatchDetailNoCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards the criteria object and vCUact to SaveMarginInstructionDeleteDetails; the
        /// string reply goes to SaveMarginInstructionDeleteDetailsCompleted.
        /// </summary>
        public void SaveMarginInstructionDeleteDetailsAsync(BelmeRa.Model.AddOnUtility.MarginImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, string vCUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveMarginInstructionDeleteDetails(vImportedfromJallaLorDetailSC, vCUact);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (SaveMarginInstructionDeleteDetailsCompleted != null) {
                        SaveMarginInstructionDeleteDetailsCompleted(this, new SaveMarginInstructionDeleteDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Same shape as GetMarginBatchDetailNoAsync but takes MTFImportedfromJallaLorDetailSC and
        /// calls GetMTFBatchDetailNo.
        /// </summary>
        public void GetMTFBatchDetailNoAsync(BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetMTFBatchDetailNo(vImportedfromJallaLorDetailSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetMTFBatchDetailNoCompleted != null) {
                        GetMTFBatchDetailNoCompleted(this, new GetMTFBatchDetailNoCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Mirrors SaveMarginInstructionDeleteDetailsAsync for the MTF criteria type and raises
        /// SaveMTFInstructionDeleteDetailsCompleted.
        /// </summary>
        public void SaveMTFInstructionDeleteDetailsAsync(BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC vImportedfromJallaLorDetailSC, string vCUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveMTFInstructionDeleteDetails(vImportedfromJallaLorDetailSC, vCUact);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (SaveMTFInstructionDeleteDetailsCompleted != null) {
                        SaveMTFInstructionDeleteDetailsCompleted(this, new SaveMTFInstructionDeleteDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// The method's name differs from the call it makes: it invokes GetCASFileDelete. It then
        /// raises cASFileDeletionCompleted with CASFileDeletionCompletedEventArgs, so subscribers
        /// must use that event name.
        /// </summary>
        public void CASFileDeletionAsync(int vInFirmNumber, string vOption, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetCASFileDelete(vInFirmNumber, vOption);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (cASFileDeletionCompleted != null) {
                        cASFileDeletionCompleted(this, new CASFileDeletionCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Passes the CASFileDeletionParamSC object to SaveCASFileDelete and reports the string
        /// result through saveCASFileDeleteCompleted.
        /// </summary>
        public void SaveCASFileDeleteAsync(BelmeRa.Model.AddOnUtility.CASFileDeletionParamSC vCASFileDeletionParamSCSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveCASFileDelete(vCASFileDeletionParamSCSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (saveCASFileDeleteCompleted != null) {
                        saveCASFileDeleteCompleted(this, new SaveCASFileDeleteCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Sends the ResetScanInstructionSC criteria to GetResetScanInstructionDetails; the
        /// ServiceResponse comes back via GetResetScanInstructionDetailsCompleted.
        /// </summary>
        public void GetResetScanInstructionDetailsAsync(BelmeRa.Model.AddOnUtility.ResetScanInstructionSC vResetScanInstructionSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                BelmeRa.Model.ServiceResponse result = null;
                System.Exception error = null;
                try {
                    result = GetResetScanInstructionDetails(vResetScanInstructionSC);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (GetResetScanInstructionDetailsCompleted != null) {
                        GetResetScanInstructionDetailsCompleted(this, new GetResetScanInstructionDetailsCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards the firm number, the file string and the output-folder string to
        /// SaveResetScanInstruction. Nothing here checks that either path exists.
        /// </summary>
        public void SaveResetScanInstructionAsync(int vFirmNumber, string vFile, string vOutputFolder, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                string result = null;
                System.Exception error = null;
                try {
                    result = SaveResetScanInstruction(vFirmNumber, vFile, vOutputFolder);
                } catch (System.Exception e) {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if (SaveResetScanInstructionCompleted != null) {
                        // As everywhere else, a failed call yields a null string result with the
                        // error set, and the flag and userState are passed through as given.
                        SaveResetScanInstructionCompleted(this, new SaveResetScanInstructionCompletedEventArgs(new object[] { result }, error, false, userState));
                    }
                }));
            });
        }
    }
}
