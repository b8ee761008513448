namespace BelmeRa.FileRef {
    
    
    /// <summary>
    /// This class implements the strongly typed interface for calling WCF service operations easily. In addition this class adds the new asynchronous methods ending by "Async".
    /// </summary>
    public partial class FileSrvClient : System.ServiceModel.ClientBase<BelmeRa.FileRef.FileSrv>, BelmeRa.FileRef.FileSrv {
        
        private System.EventHandler<BelmeRa.FileRef.GetTransHistoryCompareDP57CompletedEventArgs> getTransHistoryCompareDP57Completed;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.FileRef.GetTransHistoryCompareDP57CompletedEventArgs> GetTransHistoryCompareDP57Completed {
            // The handler is added to the backing field with +=, which is a Delegate.Combine. A
            // handler added twice runs twice. The read, combine and store on the field is not
            // atomic, so add and remove handlers from one thread at a time.
            add { this.getTransHistoryCompareDP57Completed += value; }
            // Removing a handler that was never added leaves the field unchanged. Removing the
            // last handler sets the field to null, so anything that later invokes the field
            // directly must allow for null.
            remove { this.getTransHistoryCompareDP57Completed -= value; }
        }
        
        private System.EventHandler<BelmeRa.FileRef.GetBillAssociatedRecentDataCompletedEventArgs> getBillAssociatedRecentDataCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.FileRef.GetBillAssociatedRecentDataCompletedEventArgs> GetBillAssociatedRecentDataCompleted {
            // This uses the same add pattern as GetTransHistoryCompareDP57Completed, with the
            // handler combined into the getBillAssociatedRecentDataCompleted field.
            add { this.getBillAssociatedRecentDataCompleted += value; }
            // Removal takes out the last matching occurrence only, so a handler added twice stays
            // attached once.
            remove { this.getBillAssociatedRecentDataCompleted -= value; }
        }
        
        private System.EventHandler<BelmeRa.FileRef.GetBillImportDetailsCompletedEventArgs> getBillImportDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.FileRef.GetBillImportDetailsCompletedEventArgs> GetBillImportDetailsCompleted {
            // This uses the same add pattern, here on the getBillImportDetailsCompleted field.
            // The event is independent of the other three bill and history events.
            add { this.getBillImportDetailsCompleted += value; }
            remove { this.getBillImportDetailsCompleted -= value; }
        }
        
        private System.EventHandler<BelmeRa.FileRef.GetCompareBillDataCompletedEventArgs> getCompareBillDataCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.FileRef.GetCompareBillDataCompletedEventArgs> GetCompareBillDataCompleted {
            // This uses the same add pattern, here on the getCompareBillDataCompleted field.
            add { this.getCompareBillDataCompleted += value; }
            // Removal follows the same rules as the other accessors: it is a no-op when the
            // handler is absent, and the field becomes null once empty.
            remove { this.getCompareBillDataCompleted -= value; }
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="vCompareDate">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetRecoTranHoldingDpm3Async(int vFirmNumber, string vCompareDate, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetRecoTranHoldingDpm3Worker { Client = this, BranchId = vFirmNumber, DematType = vCompareDate, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempBankStatementParam">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ImportBankStatementAsync(BelmeRa.Model.Import.TempBankStatementParam vTempBankStatementParam, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ImportBankStatementWorker { Client = this, BankStatementParam = vTempBankStatementParam, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vImportType">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetFailedInstructionAsync(string vImportType, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetFailedInstructionWorker { Client = this, InstructionType = vImportType, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetImportBillFilecodeDataAsync(object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetImportBillFilecodeDataWorker { Client = this, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetImportCashBankExcelDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetImportCashBankExcelDetailsWorker { Client = this, FileId = vFirmNumber, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vInstructionsSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetInstTranReasonCodeAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetInstTranReasonCodeWorker { Client = this, SearchCriteria = vInstructionsSC, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="lcFileContent">Invocation argument</param>
        /// <param name="vCHECKIMPORTCASHBANKFILESC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void CheckImportCashBankFileAsync(byte[] lcFileContent, BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC vCHECKIMPORTCASHBANKFILESC, object userState = null) {
            // Both arguments are reference types and nothing here checks them for null. A null is
            // stored in the array as is and surfaces only when the handler reads that entry.
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new CheckImportCashBankFileWorker { Client = this, ExcelFile = lcFileContent, CashBankSearchCriteria = vCHECKIMPORTCASHBANKFILESC, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vSeries">Invocation argument</param>
        /// <param name="vCHECKIMPORTCASHBANKFILESC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ImportCashBankExcelAsync(string vSeries, BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC vCHECKIMPORTCASHBANKFILESC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ImportCashBankExcelWorker { Client = this, ExcelFilePath = vSeries, CashBankSearchCriteria = vCHECKIMPORTCASHBANKFILESC, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vBoModifyFilesUsingAPISC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetBoModifyFilesDataAsync(BelmeRa.Model.Import.BoModifyFilesUsingAPISC vBoModifyFilesUsingAPISC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetBoModifyFilesDataWorker { Client = this, BoModifySearchCriteria = vBoModifyFilesUsingAPISC, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="lcFileName">Invocation argument</param>
        /// <param name="lccdslbmapireqkey">Invocation argument</param>
        /// <param name="lcToken">Invocation argument</param>
        /// <param name="lccdslbmapiStatusurl">Invocation argument</param>
        /// <param name="lccdslbmapiresurl">Invocation argument</param>
        /// <param name="lcUploadFileName">Invocation argument</param>
        /// <param name="lnDpId">Invocation argument</param>
        /// <param name="lnFirmNumber">Invocation argument</param>
        /// <param name="lcAcknowledgementId">Invocation argument</param>
        /// <param name="lcUploadDate">Invocation argument</param>
        /// <param name="lcFilecode">Invocation argument</param>
        /// <param name="lCDSLCFAPIREQKEY">Invocation argument</param>
        /// <param name="lCCDSLCFAPISTATUSURL">Invocation argument</param>
        /// <param name="lCCDSLCFAPIREFURL">Invocation argument</param>
        /// <param name="lCCDSLCFAPIRESURL">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void CheckUploadStatusAsync(
                    string lcFileName, 
                    string lccdslbmapireqkey, 
                    string lcToken, 
                    string lccdslbmapiStatusurl, 
                    string lccdslbmapiresurl, 
                    string lcUploadFileName, 
                    long lnDpId, 
                    int lnFirmNumber, 
                    string lcAcknowledgementId, 
                    string lcUploadDate, 
                    string lcFilecode, 
                    string lCDSLCFAPIREQKEY, 
                    string lCCDSLCFAPISTATUSURL, 
                    string lCCDSLCFAPIREFURL, 
                    string lCCDSLCFAPIRESURL, 
                    object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new CheckUploadStatusState { client = this, arg1 = lcFileName, arg2 = lccdslbmapireqkey, arg3 = lcToken, arg4 = lccdslbmapiStatusurl, arg5 = lccdslbmapiresurl, arg6 = lcUploadFileName, arg7 = lnDpId, arg8 = lnFirmNumber, arg9 = lcAcknowledgementId, arg10 = lcUploadDate, arg11 = lcFilecode, arg12 = lCDSLCFAPIREQKEY, arg13 = lCCDSLCFAPISTATUSURL, arg14 = lCCDSLCFAPIREFURL, arg15 = lCCDSLCFAPIRESURL, userState = userState }.Run();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="vExportType">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetExportBoRecordsAsync(int vFirmNumber, BelmeRa.Model.ExportType vExportType, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetExportBoRecordsState { client = this, id = vFirmNumber, exportType = vExportType, userState = userState }.Run();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempExportParamSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportBoRecordsAsync(BelmeRa.Model.Export.TempExportParamSC vTempExportParamSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ExportBoRecordsState { client = this, param = vTempExportParamSC, userState = userState }.Run();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempBOPOAParamSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetExportBOPOASinaturesAsync(BelmeRa.Model.Export.TempBOPOAParamSC vTempBOPOAParamSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetExportBOPOASinaturesState { client = this, param = vTempBOPOAParamSC, userState = userState }.Run();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vCommonFileUploadSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetExportCommonFileUploadRecordsAsync(BelmeRa.Model.Export.CommonFileUploadSC vCommonFileUploadSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetExportCommonFileUploadRecordsState { client = this, param = vCommonFileUploadSC, userState = userState }.Run();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="mstring">Invocation argument</param>
        /// <param name="vNFirmNumber">Invocation argument</param>
        /// <param name="vBatchno">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetFtpAutoResponseAsync(string mstring, int vNFirmNumber, string vBatchno, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetFtpAutoResponseState { client = this, arg1 = mstring, arg2 = vNFirmNumber, arg3 = vBatchno, userState = userState }.Run();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vCommonFileUploadSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportCommonFileRecordsAsync(BelmeRa.Model.Export.CommonFileUploadSC vCommonFileUploadSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ExportCommonFileRecordsState { client = this, param = vCommonFileUploadSC, userState = userState }.Run();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempODINFileSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportODINFileAsync(BelmeRa.Model.Export.TempODINFileSC vTempODINFileSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ExportODINFileState { client = this, param = vTempODINFileSC, userState = userState }.Run();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempExportOtherFrontEndFileParam">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportOtherFrontEndFileAsync(BelmeRa.Model.Export.TempExportOtherFrontEndFileParam vTempExportOtherFrontEndFileParam, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ExportOtherFrontEndFileState { client = this, param = vTempExportOtherFrontEndFileParam, userState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempExportMilesTransSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportMilesTransactionAsync(BelmeRa.Model.Export.TempExportMilesTransSC vTempExportMilesTransSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ExportMilesTransactionRequest { Client = this, TempExportMilesTrans = vTempExportMilesTransSC, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempExportMilesTransSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportMilesHoldingAsync(BelmeRa.Model.Export.TempExportMilesTransSC vTempExportMilesTransSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ExportMilesHoldingRequest { Client = this, TempExportMilesTrans = vTempExportMilesTransSC, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="vOptionType">Invocation argument</param>
        /// <param name="vBsda">Invocation argument</param>
        /// <param name="vLedgerdate">Invocation argument</param>
        /// <param name="vFinancialyear">Invocation argument</param>
        /// <param name="vCompanyNachid">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetExportBSDAPANDetailsAsync(
                    int vFirmNumber, 
                    string vOptionType, 
                    string vBsda, 
                    string vLedgerdate, 
                    string vFinancialyear, 
                    string vCompanyNachid, 
                    object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetExportBSDAPANDetailsRequest { Client = this, FirmNumber = vFirmNumber, OptionType = vOptionType, Bsda = vBsda, Ledgerdate = vLedgerdate, Financialyear = vFinancialyear, CompanyNachid = vCompanyNachid, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="voptionType">Invocation argument</param>
        /// <param name="vBsda">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportBSDAListAsync(int vFirmNumber, string voptionType, string vBsda, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ExportBSDAListRequest { Client = this, FirmNumber = vFirmNumber, OptionTypeCode = voptionType, Bsda = vBsda, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="vclientboid">Invocation argument</param>
        /// <param name="vExportType">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetExportBoRecordsDetailsAsync(int vFirmNumber, string vclientboid, BelmeRa.Model.ExportType vExportType, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new GetExportBoRecordsDetailsRequest { Client = this, FirmNumber = vFirmNumber, ClientBoId = vclientboid, ExportType = vExportType, UserState = userState }.Execute();
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vvExportAldeRiaSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportOffMktLTCGAsync(BelmeRa.Model.Export.ExportAldeRiaSC vvExportAldeRiaSC, object userState = null) {
            Extensions.Task(this.onInvokeBackgroundWorker, delegate {
                    new ExportOffMktLTCGRequest { Client = this, ExportAldeRia = vvExportAldeRiaSC, UserState = userState }.Execute();
            });
        }
    }
}
