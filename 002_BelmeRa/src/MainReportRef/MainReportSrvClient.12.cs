namespace BelmeRa.MainReportRef {
    using System.ServiceModel;
    using System;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    

    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {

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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                base.Channel.BeginGetHoldingReportDataPrint(vHoldingSC, delegate(IAsyncResult asyncResult) {
                    GetHoldingReportDataPrintResponse result = base.Channel.EndGetHoldingReportDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetTranStReportZoomAsync(ServiceRequest vTransactionSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                base.Channel.BeginGetGlobBoHoldingwithvalue(vHoldingSC, delegate(IAsyncResult asyncResult) {
                    BelmeRa.Model.Reports.HoldingSR result = base.Channel.EndGetGlobBoHoldingwithvalue(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetHoldingForPreviewAsync(ServiceRequest vHoldingSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                base.Channel.BeginGetBoGlobSingle(p_nFirmnumber, pUsername, pFinancialyear, delegate(IAsyncResult asyncResult) {
                    BelmeRa.Model.Reports.GlobalHolding result = base.Channel.EndGetBoGlobSingle(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetGlobBillReportDataPrintAsync(ServiceRequest vGlobalBillSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                base.Channel.BeginGetCombiedBillReportDataPrint(vGlobalBillSC, delegate(IAsyncResult asyncResult) {
                    GetCombiedBillReportDataPrintResponse result = base.Channel.EndGetCombiedBillReportDataPrint(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetDigitalGlobalBillReportDataAsync(ServiceRequest vGlobalBillSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                base.Channel.BeginSaveLayoutDetails(vReportCode, vReportName, vfile, delegate(IAsyncResult asyncResult) {
                    SaveLayoutDetailsResponse result = base.Channel.EndSaveLayoutDetails(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        public void GetLayoutDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                base.Channel.BeginGetLayoutDetails(vFirmNumber, delegate(IAsyncResult asyncResult) {
                    GetLayoutDetailsResponse result = base.Channel.EndGetLayoutDetails(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }
        public void SaveHoldingLayoutDetailsAsync(string vReportCode, string vReportName, string vfile, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                base.Channel.BeginSaveHoldingLayoutDetails(vReportCode, vReportName, vfile, delegate(IAsyncResult asyncResult) {
                    SaveHoldingLayoutDetailsResponse result = base.Channel.EndSaveHoldingLayoutDetails(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }

        /// <summary>
        /// This method lacks the Async suffix and mirrors the operation name exactly, so callers
        /// must use this spelling.
        /// </summary>
        public void GetReportmsgAstnc(string vCode, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new Action(delegate {
                base.Channel.BeginGetReportmsgAstnc(vCode, delegate(IAsyncResult asyncResult) {
                    GetReportmsgAstncResponse result = base.Channel.EndGetReportmsgAstnc(asyncResult);
                    ((System.ComponentModel.BackgroundWorker)userState).ReportProgress(0, result);
                });
            }));
        }
    }
}
