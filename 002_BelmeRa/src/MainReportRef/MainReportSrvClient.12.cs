namespace BelmeRa.MainReportRef {
    using System.ServiceModel;
    using System;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    

    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {


        /// <summary>
        /// Occurs when the GetAnnualIncomeTranValueDataAsync operation completes.
        /// </summary>
        public event EventHandler<GetAnnualIncomeTranValueDataCompletedEventArgs> GetAnnualIncomeTranValueDataCompleted {
            // Subscriptions are combined into a delegate field in subscription order, and removing
            // a handler that was never added does nothing. None of the methods in this file raise
            // this event; their results reach callers only through the BackgroundWorker.
            add { cf0167fe863be8c5f26ffa73caf7234be += value; }
            remove { cf0167fe863be8c5f26ffa73caf7234be -= value; }
        }

        /// <summary>
        /// All the Async methods here follow one pattern. Each returns at once, and the service
        /// result arrives later in a WCF completion callback on an I/O thread. The result is handed
        /// to the BackgroundWorker passed as userState by calling ReportProgress. userState must
        /// therefore be a BackgroundWorker with WorkerReportsProgress set to true. With the default
        /// of null, or any other object, the callback throws instead of reporting.
        /// </summary>
        public void GetBoHoldingSingleAsync(string p_cHoldingDate, string p_cBoid, int p_nFirmnumber, bool p_IsBranchLogin, string p_Username, string p_financialyear, object userState = null) {
            // The parameters are captured by this closure, so whatever Extensions.Task does with
            // the Action, the Begin call sends the values given here.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                // The percentage passed to ReportProgress is always 0. The response object travels
                // in ProgressChangedEventArgs.UserState, so a ProgressChanged handler must cast it
                // to the result type of the operation it started. If the worker's RunWorkerAsync
                // was called from the UI thread and the worker is still running, the handler is
                // raised there and may touch WPF controls.
                base.Channel.BeginGetBoHoldingSingle(p_cHoldingDate, p_cBoid, p_nFirmnumber, p_IsBranchLogin, p_Username, p_financialyear, delegate(IAsyncResult asyncResult) {
                    // The End call rethrows any service fault, communication error or timeout
                    // here, on the callback thread. ReportProgress is then skipped, so the worker
                    // receives nothing for that call.
                    MainReportSrv.BoHoldingSingleResponse result = base.Channel.EndGetBoHoldingSingle(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetISINAsync(string vISIN, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetISIN(vISIN, delegate(IAsyncResult asyncResult) {
                    // This operation yields a model object rather than a Response wrapper, as do
                    // GetGlobBoHolding, GetGlobBoHoldingwithvalue, GetBoGlobSingle,
                    // GetFinancialStSingle and GetFinancialStSetupYear. Handlers must cast
                    // accordingly.
                    BelmeRa.Model.Reports.ISIN result = base.Channel.EndGetISIN(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// The ServiceRequest is not copied here. It is serialized only when the Begin call runs
        /// inside the Action, so the caller should leave it unchanged until then.
        /// </summary>
        public void GetHoldingReportDataPrintAsync(ServiceRequest vHoldingSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetHoldingReportDataPrint(vHoldingSC, delegate(IAsyncResult asyncResult) {
                    GetHoldingReportDataPrintResponse result = base.Channel.EndGetHoldingReportDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetTranStReportZoomAsync(ServiceRequest vTransactionSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetTranStReportZoom(vTransactionSC, delegate(IAsyncResult asyncResult) {
                    GetTranStReportZoomResponse result = base.Channel.EndGetTranStReportZoom(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// This takes the same HoldingSC and returns the same HoldingSR type as
        /// GetGlobBoHoldingwithvalueAsync. A worker shared by both calls cannot tell from the
        /// result's type which operation produced it.
        /// </summary>
        public void GetGlobBoHoldingAsync(BelmeRa.Model.Reports.HoldingSC vHoldingSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetGlobBoHolding(vHoldingSC, delegate(IAsyncResult asyncResult) {
                    BelmeRa.Model.Reports.HoldingSR result = base.Channel.EndGetGlobBoHolding(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// This shares its request and result types with GetGlobBoHoldingAsync; only the operation
        /// invoked differs.
        /// </summary>
        public void GetGlobBoHoldingwithvalueAsync(BelmeRa.Model.Reports.HoldingSC vHoldingSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetGlobBoHoldingwithvalue(vHoldingSC, delegate(IAsyncResult asyncResult) {
                    BelmeRa.Model.Reports.HoldingSR result = base.Channel.EndGetGlobBoHoldingwithvalue(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetHoldingForPreviewAsync(ServiceRequest vHoldingSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetHoldingForPreview(vHoldingSC, delegate(IAsyncResult asyncResult) {
                    GetHoldingForPreviewResponse result = base.Channel.EndGetHoldingForPreview(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }


        /// <summary>
        /// Unlike GetBoHoldingSingleAsync, no holding date, BO id or branch flag is sent. Only the
        /// firm, user and financial year are passed.
        /// </summary>
        public void GetBoGlobSingleAsync(int p_nFirmnumber, string pUsername, string pFinancialyear,  object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetBoGlobSingle(p_nFirmnumber, pUsername, pFinancialyear, delegate(IAsyncResult asyncResult) {
                    BelmeRa.Model.Reports.GlobalHolding result = base.Channel.EndGetBoGlobSingle(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetGlobBillReportDataPrintAsync(ServiceRequest vGlobalBillSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetGlobBillReportDataPrint(vGlobalBillSC, delegate(IAsyncResult asyncResult) {
                    GetGlobBillReportDataPrintResponse result = base.Channel.EndGetGlobBillReportDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// This takes the same ServiceRequest shape as the other bill calls, but it invokes a
        /// different operation and returns its own Response type.
        /// </summary>
        public void GetCombiedBillReportDataPrintAsync(ServiceRequest vGlobalBillSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetCombiedBillReportDataPrint(vGlobalBillSC, delegate(IAsyncResult asyncResult) {
                    GetCombiedBillReportDataPrintResponse result = base.Channel.EndGetCombiedBillReportDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetDigitalGlobalBillReportDataAsync(ServiceRequest vGlobalBillSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetDigitalGlobalBillReportData(vGlobalBillSC, delegate(IAsyncResult asyncResult) {
                    GetDigitalGlobalBillReportDataResponse result = base.Channel.EndGetDigitalGlobalBillReportData(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// This and SaveHoldingLayoutDetailsAsync take identical arguments. Only the chosen
        /// operation decides which layout store receives vfile.
        /// </summary>
        public void SaveLayoutDetailsAsync(string vReportCode, string vReportName, string vfile, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginSaveLayoutDetails(vReportCode, vReportName, vfile, delegate(IAsyncResult asyncResult) {
                    SaveLayoutDetailsResponse result = base.Channel.EndSaveLayoutDetails(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetLayoutDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetLayoutDetails(vFirmNumber, delegate(IAsyncResult asyncResult) {
                    GetLayoutDetailsResponse result = base.Channel.EndGetLayoutDetails(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }
        public void SaveHoldingLayoutDetailsAsync(string vReportCode, string vReportName, string vfile, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginSaveHoldingLayoutDetails(vReportCode, vReportName, vfile, delegate(IAsyncResult asyncResult) {
                    SaveHoldingLayoutDetailsResponse result = base.Channel.EndSaveHoldingLayoutDetails(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetHoldingLayoutDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetHoldingLayoutDetails(vFirmNumber, delegate(IAsyncResult asyncResult) {
                    GetHoldingLayoutDetailsResponse result = base.Channel.EndGetHoldingLayoutDetails(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetSortTypeDataAsync(int vncatcd, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetSortTypeData(vncatcd, delegate(IAsyncResult asyncResult) {
                    GetSortTypeDataResponse result = base.Channel.EndGetSortTypeData(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetClientstatusDataAsync(int vncatcd, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetClientstatusData(vncatcd, delegate(IAsyncResult asyncResult) {
                    GetClientstatusDataResponse result = base.Channel.EndGetClientstatusData(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// When omitted, vReportNames is the enum's zero value and vCatcd is 0. Both are sent to
        /// the service unchanged.
        /// </summary>
        public void GetCompanyAddrDataAsync(int vFirmNumber, string vStartFinanceDate, string vEndFinanceDate, BelmeRa.Model.ReportNames vReportNames = default(BelmeRa.Model.ReportNames), int vCatcd = 0, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetCompanyAddrData(vFirmNumber, vStartFinanceDate, vEndFinanceDate, vReportNames, vCatcd, delegate(IAsyncResult asyncResult) {
                    GetCompanyAddrDataResponse result = base.Channel.EndGetCompanyAddrData(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// A null vRTINo is sent as null; no default is substituted here.
        /// </summary>
        public void GetRTALISTDataAsync(System.Nullable<long> vRTINo, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetRTALISTData(vRTINo, delegate(IAsyncResult asyncResult) {
                    GetRTALISTDataResponse result = base.Channel.EndGetRTALISTData(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// The global:: qualifier resolves OtherDetailsParamSC from the global namespace, not from
        /// BelmeRa.Model. A null argument, the default, is sent as is.
        /// </summary>
        public void GetOtherDetailsListAsync(global::OtherDetailsParamSC vOtherDetailsParamSC = null, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetOtherDetailsList(vOtherDetailsParamSC, delegate(IAsyncResult asyncResult) {
                    GetOtherDetailsListResponse result = base.Channel.EndGetOtherDetailsList(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// A null vSelectedClientSC, the default, is sent to the service as is.
        /// </summary>
        public void GetNewClientDetailsListAsync(BelmeRa.Model.Reports.SelectedClientSC vSelectedClientSC = null, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetNewClientDetailsList(vSelectedClientSC, delegate(IAsyncResult asyncResult) {
                    GetNewClientDetailsListResponse result = base.Channel.EndGetNewClientDetailsList(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// This method lacks the Async suffix and mirrors the operation name exactly, so callers
        /// must use this spelling.
        /// </summary>
        public void GetReportmsgAstnc(string vCode, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetReportmsgAstnc(vCode, delegate(IAsyncResult asyncResult) {
                    GetReportmsgAstncResponse result = base.Channel.EndGetReportmsgAstnc(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }


        /// <summary>
        /// The dates travel as strings and are not parsed or checked here. The service receives
        /// them in whatever format the caller built.
        /// </summary>
        public void GetBoTranSingleAsync(string vTranStDate, string vTranEnDate, string vBocode, int vFirmnumber,  object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetBoTranSingle(vTranStDate, vTranEnDate, vBocode, vFirmnumber, delegate(IAsyncResult asyncResult) {
                    BoTranSingleResponse result = base.Channel.EndGetBoTranSingle(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetTranStReportDataPrintAsync(ServiceRequest vTransactionSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetTranStReportDataPrint(vTransactionSC, delegate(IAsyncResult asyncResult) {
                    GetTranStReportDataPrintResponse result = base.Channel.EndGetTranStReportDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// The export file name is chosen by the caller and sent unchanged, together with the
        /// option code and the date range as strings.
        /// </summary>
        public void ExportToExcelForTranStateAsync(string vCOPTION, string vCEXPORTFILENAME, int vNFIRMNUMBER, string vBoid, string vFromdate, string vTodate, string vFinancialyear, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginExportToExcelForTranState(vCOPTION, vCEXPORTFILENAME, vNFIRMNUMBER, vBoid, vFromdate, vTodate, vFinancialyear, delegate(IAsyncResult asyncResult) {
                    ExportToExcelForTranStateResponse result = base.Channel.EndExportToExcelForTranState(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetFinancialStDataPrintAsync(BelmeRa.Model.ServiceRequest vFinancialSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetFinancialStDataPrint(vFinancialSC, delegate(IAsyncResult asyncResult) {
                    GetFinancialStDataPrintResponse result = base.Channel.EndGetFinancialStDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// All three BO filters are strings and are sent exactly as given, including empty values.
        /// </summary>
        public void GetFinancialStSingleAsync(int vFirmnumber, string vFinancialyear, string vBoid, string vBoidlike, string vOnlyBo, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetFinancialStSingle(vFirmnumber, vFinancialyear, vBoid, vBoidlike, vOnlyBo, delegate(IAsyncResult asyncResult) {
                    BelmeRa.Model.Reports.FinancialStReportSingle result = base.Channel.EndGetFinancialStSingle(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetFinancialStSetupYearAsync(int vFirmnumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetFinancialStSetupYear(vFirmnumber, delegate(IAsyncResult asyncResult) {
                    BelmeRa.Model.Reports.FinancialSetupYearSingle result = base.Channel.EndGetFinancialStSetupYear(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// Only the name is sent. This method touches no local file.
        /// </summary>
        public void DeleteFilesAsync(string pFileName, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginDeleteFiles(pFileName, delegate(IAsyncResult asyncResult) {
                    DeleteFilesResponse result = base.Channel.EndDeleteFiles(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }


        public void GetScreenFinancialStDataPreviewAsync(ServiceRequest vFinancialSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetScreenFinancialStDataPreview(vFinancialSC, delegate(IAsyncResult asyncResult) {
                    GetScreenFinancialStDataPreviewResponse result = base.Channel.EndGetScreenFinancialStDataPreview(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// The voucher number and year are strings here, while GetBillDetZoomAsync takes its bill
        /// number as long. Callers converting between these zoom calls must convert types.
        /// </summary>
        public void GetFinancialZoomAsync(int vFirmNumber, string vType, string vVoucherNo, string vCurrentYear, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetFinancialZoom(vFirmNumber, vType, vVoucherNo, vCurrentYear, delegate(IAsyncResult asyncResult) {
                    GetFinancialZoomResponse result = base.Channel.EndGetFinancialZoom(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetFinancialBillZoomAsync(int vFirmNumber, string vBillno, string vBillDate, string vFromDate, string vToDate, string vBoid, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetFinancialBillZoom(vFirmNumber, vBillno, vBillDate, vFromDate, vToDate, vBoid, delegate(IAsyncResult asyncResult) {
                    GetFinancialBillZoomResponse result = base.Channel.EndGetFinancialBillZoom(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// vBillno is a long here but a string in GetFinancialBillZoomAsync. A value taken from one
        /// zoom must be converted before being passed to the other.
        /// </summary>
        public void GetBillDetZoomAsync(int vFirmNumber, string vBoid, long vBillno, int vFeescode, string vFromDate, string vToDate, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetBillDetZoom(vFirmNumber, vBoid, vBillno, vFeescode, vFromDate, vToDate, delegate(IAsyncResult asyncResult) {
                    GetBillDetZoomResponse result = base.Channel.EndGetBillDetZoom(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetLetRTAPendDataPrintAsync(ServiceRequest vRReportRTAPendingSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetLetRTAPendDataPrint(vRReportRTAPendingSC, delegate(IAsyncResult asyncResult) {
                    GetLetRTAPendDataPrintResponse result = base.Channel.EndGetLetRTAPendDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetDestatPendDataPrintAsync(ServiceRequest vRReportRTAPendingSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetDestatPendDataPrint(vRReportRTAPendingSC, delegate(IAsyncResult asyncResult) {
                    GetDestatPendDataPrintResponse result = base.Channel.EndGetDestatPendDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// Unlike the string dates elsewhere in this client, these are DateTime values serialized
        /// with their Kind. A Local value carries its offset and may be read as a different local
        /// time on a server in another zone.
        /// </summary>
        public void GetLetRTADematRejLISTSingleDataAsync(string vFormnm, int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, new Action(delegate {
                base.Channel.BeginGetLetRTADematRejLISTSingleData(vFormnm, vFirnumber, vFromDate, vToDate, delegate(IAsyncResult asyncResult) {
                    GetLetRTADematRejLISTSingleDataResponse result = base.Channel.EndGetLetRTADematRejLISTSingleData(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }
    }
}
