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
        // GetCBAndJVSeriesDetails

        public void GetCBAndJVSeriesDetailsAsync(InwardTransactionProcessingSC vInwardTransactionProcessingSC, object userState = null)
        {
            // Every method in this class works the same way. The service call and the raising of
            // the matching Completed event both run inside the delegate handed to Extensions.Task.
            // The method itself returns void, so the result or the failure reaches the caller only
            // through GetCBAndJVSeriesDetailsCompleted.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // The delegate holds a reference to vInwardTransactionProcessingSC, not a
                    // copy. The service receives the object as it stands when this line runs,
                    // including any changes the caller made after calling the method.
                    var result = Channel.GetCBAndJVSeriesDetails(vInwardTransactionProcessingSC);
                    // On success the single result is wrapped in a one-element array, with a null
                    // error and cancelled always false. userState is handed back untouched, so a
                    // caller with several calls in flight can tell them apart. With no subscriber
                    // the result is dropped.
                    GetCBAndJVSeriesDetailsCompleted?.Invoke(this, new GetCBAndJVSeriesDetailsCompletedEventArgs(new object[] { result }, null, false, userState));
                }

                catch (Exception ex)
                {
                    // Any failure, including a transport or fault error from Channel, still raises
                    // the event, with null results and the caught exception as the error. Handlers
                    // have to look at Error first, because no result exists in this case.
                    GetCBAndJVSeriesDetailsCompleted?.Invoke(this, new GetCBAndJVSeriesDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        // GetInwardClientDetails

        public void GetInwardClientDetailsAsync(InwardTransactionProcessingSC vInwardTransactionProcessingSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // This takes the same criteria type as GetCBAndJVSeriesDetails but reports
                    // through its own event. Subscribers to one event hear nothing about the
                    // other.
                    var result = Channel.GetInwardClientDetails(vInwardTransactionProcessingSC);
                    GetInwardClientDetailsCompleted?.Invoke(this, new GetInwardClientDetailsCompletedEventArgs(new object[] { result }, null, false, userState));
                }

                catch (Exception ex)
                {
                    GetInwardClientDetailsCompleted?.Invoke(this, new GetInwardClientDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        // SaveInwardClientDetails

        public void SaveInwardClientDetailsAsync(InwardTransactionProcessingSC vInwardTransactionProcessingSC, string vIUAct, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // vIUAct goes to the service next to the criteria without any check here, so
                    // null and empty strings are sent as they are.
                    var result = Channel.SaveInwardClientDetails(vInwardTransactionProcessingSC, vIUAct);
                    SaveInwardClientDetailsCompleted?.Invoke(this, new SaveInwardClientDetailsCompletedEventArgs(new object[] { result }, null, false, userState));
                }

                catch (Exception ex)
                {
                    SaveInwardClientDetailsCompleted?.Invoke(this, new SaveInwardClientDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        // MANUAL BANK RECO

        public void GetListForBankRecoAsync(BankRecoParamSC vBankRecoParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.GetListForBankReco(vBankRecoParamSC);
                    GetListForBankRecoCompleted?.Invoke(this, new GetListForBankRecoCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetListForBankRecoCompleted?.Invoke(this, new GetListForBankRecoCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        /// <summary>
        /// This shares BankRecoParamSC with GetListForBankRecoAsync, but the two calls raise
        /// separate events.
        /// </summary>
        public void GetDataForAutoBankRecoAsync(BankRecoParamSC vBankRecoParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.GetDataForAutoBankReco(vBankRecoParamSC);
                    GetDataForAutoBankRecoCompleted?.Invoke(this, new GetDataForAutoBankRecoCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetDataForAutoBankRecoCompleted?.Invoke(this, new GetDataForAutoBankRecoCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void SaveBankAutoRecoAsync(int vInFirmNumber, string vIUCACT, string vICFileName1, string vICFileName2, string vICFileDirectory, string vICurrentYear, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // All six arguments are forwarded in this order. The file names and the
                    // directory are plain strings, and no local file is opened or checked before
                    // the call.
                    var result = Channel.SaveBankAutoReco(vInFirmNumber, vIUCACT, vICFileName1, vICFileName2, vICFileDirectory, vICurrentYear);
                    SaveBankAutoRecoCompleted?.Invoke(this, new SaveBankAutoRecoCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    SaveBankAutoRecoCompleted?.Invoke(this, new SaveBankAutoRecoCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        /// <summary>
        /// This is the manual counterpart of GetListForBankRecoAsync and takes
        /// BankRecoManualParamSC instead.
        /// </summary>
        public void GetListForManualBankRecoAsync(BankRecoManualParamSC vBankRecoManualParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.GetListForManualBankReco(vBankRecoManualParamSC);
                    GetListForManualBankRecoCompleted?.Invoke(this, new GetListForManualBankRecoCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetListForManualBankRecoCompleted?.Invoke(this, new GetListForManualBankRecoCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void GetDataForManualBankRecoAsync(BankRecoManualParamSC vBankRecoManualParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.GetDataForManualBankReco(vBankRecoManualParamSC);
                    GetDataForManualBankRecoCompleted?.Invoke(this, new GetDataForManualBankRecoCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetDataForManualBankRecoCompleted?.Invoke(this, new GetDataForManualBankRecoCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void SaveManualRecoAsync(int vInFirmNumber, string vIUAct, string vFileName, string vFileDirectory, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // vFileName and vFileDirectory are sent as strings only. Nothing on the client
                    // side checks that they exist.
                    var result = Channel.SaveManualReco(vInFirmNumber, vIUAct, vFileName, vFileDirectory);
                    SaveManualRecoCompleted?.Invoke(this, new SaveManualRecoCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    SaveManualRecoCompleted?.Invoke(this, new SaveManualRecoCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        // COURIER DETAILS

        public void GetListForDoucumentIdPodStatusAsync(int vFirmNumber, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // vFirmNumber is passed as given; zero or negative values are not rejected
                    // here.
                    var result = Channel.GetListForDoucumentIdPodStatus(vFirmNumber);
                    GetListForDoucumentIdPodStatusCompleted?.Invoke(this, new GetListForDoucumentIdPodStatusCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetListForDoucumentIdPodStatusCompleted?.Invoke(this, new GetListForDoucumentIdPodStatusCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void SavecourierDocdetailsAsync(CourierDocDetailsParamSC vCourierDocDetailsParamSC, string vUact, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // The service call returns nothing, so completion carries no result. A null
                    // Error is the only sign of success.
                    Channel.SavecourierDocdetails(vCourierDocDetailsParamSC, vUact);

                    SavecourierDocdetailsCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, false, userState));

                }

                catch (Exception ex)
                {
                    SavecourierDocdetailsCompleted?.Invoke(this, new AsyncCompletedEventArgs(ex, false, userState));
                }
            });
        }
        public void GetDataCourierDetailsAsync(CourierDocDetailsParamSC vCourierDocDetailsParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.GetDataCourierDetails(vCourierDocDetailsParamSC);
                    GetDataCourierDetailsCompleted?.Invoke(this, new GetDataCourierDetailsCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetDataCourierDetailsCompleted?.Invoke(this, new GetDataCourierDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        // GENERATE BILL

        public void GetBillDataAsync(object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // GetBillData takes no criteria, so userState is the only thing that tells
                    // overlapping calls apart.
                    var result = Channel.GetBillData();
                    GetBillDataCompleted?.Invoke(this, new GetBillDataCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetBillDataCompleted?.Invoke(this, new GetBillDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void GetdataforadditionalchargesAsync(AdditionalChgParamSC vAdditionalChgParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // The single, bulk and import charge calls below all take
                    // AdditionalChgParamSC, and each reports through its own event.
                    var result = Channel.Getdataforadditionalcharges(vAdditionalChgParamSC);
                    GetdataforadditionalchargesCompleted?.Invoke(this, new GetdataforadditionalchargesCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    GetdataforadditionalchargesCompleted?.Invoke(this, new GetdataforadditionalchargesCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void SavedataforadditionalchargesAsync(AdditionalChgParamSC vAdditionalChgParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.Savedataforadditionalcharges(vAdditionalChgParamSC);
                    SavedataforadditionalchargesCompleted?.Invoke(this, new SavedataforadditionalchargesCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    SavedataforadditionalchargesCompleted?.Invoke(this, new SavedataforadditionalchargesCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void GetdataforBulkadditionalchargesAsync(AdditionalChgParamSC vAdditionalChgParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.GetdataforBulkadditionalcharges(vAdditionalChgParamSC);
                    GetdataforBulkadditionalchargesCompleted?.Invoke(this, new GetdataforBulkadditionalchargesCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    GetdataforBulkadditionalchargesCompleted?.Invoke(this, new GetdataforBulkadditionalchargesCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void SavedataforBulkadditionalchargesAsync(AdditionalChgParamSC vAdditionalChgParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.SavedataforBulkadditionalcharges(vAdditionalChgParamSC);
                    SavedataforBulkadditionalchargesCompleted?.Invoke(this, new SavedataforBulkadditionalchargesCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    SavedataforBulkadditionalchargesCompleted?.Invoke(this, new SavedataforBulkadditionalchargesCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void GetBillFrequencyDataAsync(int vNfirmnumber, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // vNfirmnumber is passed as given, with no range check.
                    var result = Channel.GetBillFrequencyData(vNfirmnumber);
                    GetBillFrequencyDataCompleted?.Invoke(this, new GetBillFrequencyDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    GetBillFrequencyDataCompleted?.Invoke(this, new GetBillFrequencyDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void GetBillRefreshCheckforMissDataAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // The bill generation calls from here to SaveBillRegenDataAsync share one
                    // criteria type. Each has its own event, so a handler sees only the call it
                    // subscribed to.
                    var result = Channel.GetBillRefreshCheckforMissData(vBillGenerationParamSC);
                    GetBillRefreshCheckforMissDataCompleted?.Invoke(this, new GetBillRefreshCheckforMissDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    GetBillRefreshCheckforMissDataCompleted?.Invoke(this, new GetBillRefreshCheckforMissDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void SaveBillMissDataAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.SaveBillMissData(vBillGenerationParamSC);
                    SaveBillMissDataCompleted?.Invoke(this, new SaveBillMissDataCompletedEventArgs(new object[] { result }, null, false, userState));
                }
                catch (Exception ex)
                {
                    SaveBillMissDataCompleted?.Invoke(this, new SaveBillMissDataCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void SaveBillMissRateAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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

        public void SaveBillDataAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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

        public void GetBillRegenDatecheckAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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

        public void SaveBillRegenDataAsync(BillGenerationParamSC vBillGenerationParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // vuserState is sent to the service as an argument, while userState stays on
                    // the client and is only echoed back in the event. Both are forwarded as
                    // given.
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
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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

        public void SaveBillAmendDataAsync(BillAmendmentParamSC vBillAmendmentParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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

        public void GetBillAmendLoadcheckAsync(BillAmendmentParamSC vBillAmendmentParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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
        /// vData is forwarded as given. A null or empty array is not rejected here.
        /// </summary>
        public void SaveBoClosureInstVerifyReVerifyDataAsync(byte[] vData, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    Channel.SaveBoClosureInstVerifyReVerifyData(vData);
                    // No result comes back from this call, so completion uses plain
                    // AsyncCompletedEventArgs.
                    SaveBoClosureInstVerifyReVerifyDataCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, false, userState));

                }

                catch (Exception ex)
                {
                    SaveBoClosureInstVerifyReVerifyDataCompleted?.Invoke(this, new AsyncCompletedEventArgs(ex, false, userState));
                }
            });
        }

        public void ImportDataForBulkAdditionalChgAsync(AdditionalChgParamSC vAdditionalChgParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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
        /// This is the only method in the class that reworks the caught exception before raising
        /// its Completed event. Every other method passes the exception through as it was caught.
        /// </summary>
        public void UpdateScanInstructionZipAsync(ServiceRequest vData, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // The service call returns nothing, so success is reported with plain
                    // AsyncCompletedEventArgs and there is no result to read.
                    Channel.UpdateScanInstructionZip(vData);
                    UpdateScanInstructionZipCompleted?.Invoke(this, new AsyncCompletedEventArgs(null, false, userState));
                }
                catch (Exception ex)
                {
                    // Only the short type name is compared below, with no namespace. Any class
                    // called ValidationException, SecurityException or AppExceptions matches
                    // wherever it is declared. Derived types such as ArgumentNullException do not
                    // match, because their Name differs.
                    string ExceptionType = ex.GetType().Name;
                    Exception error = ex;

                    // The is test also matches types derived from FaultException, including the
                    // generic FaultException<T>, unlike the exact-name switch below.
                    if (ex is FaultException)
                    {
                        // The fault code's Name has to be a decimal integer string. Anything else
                        // makes Convert.ToInt32 throw FormatException inside this catch, which
                        // leaves the delegate before the Completed event is raised. A null Name
                        // converts to 0.
                        HelpLogOutput.ThrowBasedOnExceptionCode(Convert.ToInt32((ex as FaultException).Code.Name));
                    }
                    else if (ex is SqlException)
                    {
                        // Number is already an int, so this conversion passes it on unchanged.
                        HelpLogOutput.ThrowBasedOnExceptionCode(Convert.ToInt32((ex as SqlException).Number));
                    }
                    else
                    {
                        switch (ExceptionType)
                        {
                            case "ArgumentException":
                            case "ValidationException":
                            case "UnauthorizedAccessException":
                            case "SecurityException":
                            case "AppExceptions":
                                {
                                    // For these types the handler gets a plain Exception that
                                    // carries only the message. The original type, stack trace and
                                    // inner exception are lost, so a handler cannot test for
                                    // ArgumentException or the other listed types.
                                    error = new Exception(ex.Message);
                                    break;
                                }

                            default:
                                {
                                    error = ex;
                                    break;
                                }
                        }
                    }

                    // This is reached only if nothing above threw. If ThrowBasedOnExceptionCode
                    // returns normally, error is still the original fault or SQL exception;
                    // otherwise it is the original exception or the message-only copy.
                    UpdateScanInstructionZipCompleted?.Invoke(this, new AsyncCompletedEventArgs(error, false, userState));
                }
            });
        }

        public void ExportToExcelForSlipRecoAsync(SlipReconciliationSC vSlipReconciliationSC, string vFileName, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    var result = Channel.ExportToExcelForSlipReco(vSlipReconciliationSC, vFileName);
                    ExportToExcelForSlipRecoCompleted?.Invoke(this, new ExportToExcelForSlipRecoCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    ExportToExcelForSlipRecoCompleted?.Invoke(this, new ExportToExcelForSlipRecoCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        public void ExportToExcelForInstructionStatusAsync(InstructionStatusSC vInstructionStatusSC, string vUserName, string vFinancialYear, string vCEXPORTFILENAME, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // All four values are taken from the caller as given; nothing here reads or
                    // checks them against other client state.
                    var result = Channel.ExportToExcelForInstructionStatus(vInstructionStatusSC, vUserName, vFinancialYear, vCEXPORTFILENAME);
                    ExportToExcelForInstructionStatusCompleted?.Invoke(this, new ExportToExcelForInstructionStatusCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    ExportToExcelForInstructionStatusCompleted?.Invoke(this, new ExportToExcelForInstructionStatusCompletedEventArgs(null, ex, false, userState));
                }
            });
        }

        // SWITCH

        public void CheckSwitchinOutRefNoAsync(int VNFIRMNUMBER, string VCSWITCHREFNO, string vCurrentFormState, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // vCurrentFormState travels with the firm number and reference number.
                    // VCSWITCHREFNO is not checked for null or empty before the call.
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
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // VCCLIENTID is forwarded as given; an empty id is not caught here.
                    var result = Channel.GetClientISINDetails(VNFIRMNUMBER, VCCLIENTID);
                    GetClientISINDetailsCompleted?.Invoke(this, new GetClientISINDetailsCompletedEventArgs(new object[] { result }, null, false, userState));
                }

                catch (Exception ex)
                {
                    GetClientISINDetailsCompleted?.Invoke(this, new GetClientISINDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
        public void SaveSwitchISINDetailsAsync(SwitchInSwitchOutISINSC vSwitchInSwitchOutISINSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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

        public void GetAllSwitchInISINDetailsAsync(int vNFIRMNUMBER, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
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

        public void GetSwitchInVerifyUnverfyDetailsAsync(int vnfirmnumber, DateTime vdsetupdate, string vcoption, string vswitchinrefno, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () =>
            {
                try
                {
                    // vdsetupdate is sent as a DateTime with whatever Kind the caller set. No
                    // conversion happens here.
                    var result = Channel.GetSwitchInVerifyUnverfyDetails(vnfirmnumber, vdsetupdate, vcoption, vswitchinrefno);
                    GetSwitchInVerifyUnverfyDetailsCompleted?.Invoke(this, new GetSwitchInVerifyUnverfyDetailsCompletedEventArgs(new object[] { result }, null, false, userState));

                }

                catch (Exception ex)
                {
                    GetSwitchInVerifyUnverfyDetailsCompleted?.Invoke(this, new GetSwitchInVerifyUnverfyDetailsCompletedEventArgs(null, ex, false, userState));
                }
            });
        }
    }
}
