namespace BelmeRa.FileRef {
    
    
    /// <summary>
    /// This class implements the strongly typed interface for calling WCF service operations easily. In addition this class adds the new asynchronous methods ending by "Async".
    /// </summary>
    public partial class FileSrvClient : System.ServiceModel.ClientBase<BelmeRa.FileRef.FileSrv>, BelmeRa.FileRef.FileSrv {
        
        /// <remarks/>
        public event System.EventHandler<BelmeRa.FileRef.GetTransHistoryCompareDP57CompletedEventArgs> GetTransHistoryCompareDP57Completed {
            // The handler is added to the backing field with +=, which is a Delegate.Combine. A
            // handler added twice runs twice. The read, combine and store on the field is not
            // atomic, so add and remove handlers from one thread at a time.
            add { this.cc7bfd4ff5c326a7762341af8f7c37c9c += value; }
            // Removing a handler that was never added leaves the field unchanged. Removing the
            // last handler sets the field to null, so anything that later invokes the field
            // directly must allow for null.
            remove { this.cc7bfd4ff5c326a7762341af8f7c37c9c -= value; }
        }
        
        /// <remarks/>
        public event System.EventHandler<BelmeRa.FileRef.GetBillAssociatedRecentDataCompletedEventArgs> GetBillAssociatedRecentDataCompleted {
            // This uses the same add pattern as GetTransHistoryCompareDP57Completed, with the
            // handler combined into the c987cb99b46a855b583ee2bddee58d0cf field.
            add { this.c987cb99b46a855b583ee2bddee58d0cf += value; }
            // Removal takes out the last matching occurrence only, so a handler added twice stays
            // attached once.
            remove { this.c987cb99b46a855b583ee2bddee58d0cf -= value; }
        }
        
        /// <remarks/>
        public event System.EventHandler<BelmeRa.FileRef.GetBillImportDetailsCompletedEventArgs> GetBillImportDetailsCompleted {
            // This uses the same add pattern, here on the c5b267004af5b8c9c92a8f8c4efadf3c1 field.
            // The event is independent of the other three bill and history events.
            add { this.c5b267004af5b8c9c92a8f8c4efadf3c1 += value; }
            remove { this.c5b267004af5b8c9c92a8f8c4efadf3c1 -= value; }
        }
        
        /// <remarks/>
        public event System.EventHandler<BelmeRa.FileRef.GetCompareBillDataCompletedEventArgs> GetCompareBillDataCompleted {
            // This uses the same add pattern, here on the c483271bbf513075502cdf4afd50305d7 field.
            add { this.c483271bbf513075502cdf4afd50305d7 += value; }
            // Removal follows the same rules as the other accessors: it is a no-op when the
            // handler is absent, and the field becomes null once empty.
            remove { this.c483271bbf513075502cdf4afd50305d7 -= value; }
        }

        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vList">Invocation argument</param>
        /// <param name="vVendorType">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void UpdateEInvoiceDetAsync(System.Collections.Generic.List<BelmeRa.Model.Import.modeInvoiceDetailsSC> vList, string vVendorType, object userState = null) {
            // The anonymous delegate captures vList, vVendorType and userState as variables, so
            // the array is filled when the delegate runs. If Extensions.Task runs it later, the
            // handler sees any changes the caller makes to the list in the meantime, because the
            // list goes into the array by reference, not as a copy.
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The completion is built from the call's own arguments, not from a service
                    // reply. The results array is vList then vVendorType, the error is always null
                    // and cancelled is always false, so a handler never sees a failure or
                    // cancellation raised from this method.
                    UpdateEInvoiceDetCompleted(this, new UpdateEInvoiceDetCompletedEventArgs(new object[] {
                                    ((object)(vList)),
                                    ((object)(vVendorType))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vImportSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ImportDataAsync(BelmeRa.Model.Import.ImportParamSC vImportSC, object userState = null) {
            // Every Async method in this class passes the same c1cef1906bd87539de0d4324aeca6a874
            // field as the first argument to Extensions.Task, so they all depend on that field
            // being set when called.
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // userState is passed through untouched and defaults to null. Callers running
                    // several imports at once need distinct userState values to tell their
                    // completions apart.
                    ImportDataCompleted(this, new ImportDataCompletedEventArgs(new object[] {
                                    ((object)(vImportSC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vInstructionsParamSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ImportInstructionsDataAsync(BelmeRa.Model.Import.InstructionsParamSC vInstructionsParamSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the InstructionsParamSC reference at index
                    // 0.
                    ImportInstructionsDataCompleted(this, new ImportInstructionsDataCompletedEventArgs(new object[] {
                                    ((object)(vInstructionsParamSC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFilterBy">Invocation argument</param>
        /// <param name="cFileType">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void RecentImportsAsync(System.Enum vFilterBy, string cFileType = "", object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // vFilterBy is already a reference of type System.Enum, so the cast adds no
                    // boxing and keeps the concrete enum type. cFileType is stored exactly as
                    // passed, including its empty-string default.
                    RecentImportsCompleted(this, new RecentImportsCompletedEventArgs(new object[] {
                                    ((object)(vFilterBy)),
                                    ((object)(cFileType))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="vCompareDate">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetRecoTranHoldingDp57Async(int vFirmNumber, string vCompareDate, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // GetRecoTranHoldingDp57Async and GetRecoTranHoldingDpm3Async take the same
                    // arguments and build identical arrays. Only the event raised differs, so a
                    // handler attached to one never receives the other's result.
                    GetRecoTranHoldingDp57Completed(this, new GetRecoTranHoldingDp57CompletedEventArgs(new object[] {
                                    ((object)(vFirmNumber)),
                                    ((object)(vCompareDate))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmnumber">Invocation argument</param>
        /// <param name="vLastCompareDate">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetLastComparedDateAsync(int vFirmnumber, string vLastCompareDate, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // vLastCompareDate comes back unchanged as entry 1 of the results, next to the
                    // boxed int firm number at entry 0.
                    GetLastComparedDateCompleted(this, new GetLastComparedDateCompletedEventArgs(new object[] {
                                    ((object)(vFirmnumber)),
                                    ((object)(vLastCompareDate))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="vCompareDate">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetRecoTranHoldingDpm3Async(int vFirmNumber, string vCompareDate, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // This has the same two-entry layout as the Dp57 variant, with the int firm
                    // number at 0 and the compare date string at 1, but raises
                    // GetRecoTranHoldingDpm3Completed.
                    GetRecoTranHoldingDpm3Completed(this, new GetRecoTranHoldingDpm3CompletedEventArgs(new object[] {
                                    ((object)(vFirmNumber)),
                                    ((object)(vCompareDate))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempBankStatementParam">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ImportBankStatementAsync(BelmeRa.Model.Import.TempBankStatementParam vTempBankStatementParam, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the TempBankStatementParam reference at
                    // index 0, not copied.
                    ImportBankStatementCompleted(this, new ImportBankStatementCompletedEventArgs(new object[] {
                                    ((object)(vTempBankStatementParam))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vImportType">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetFailedInstructionAsync(string vImportType, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // vImportType is stored as passed at index 0; a null import type is not
                    // rejected here.
                    GetFailedInstructionCompleted(this, new GetFailedInstructionCompletedEventArgs(new object[] {
                                    ((object)(vImportType))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetImportBillFilecodeDataAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // There are no request arguments, so the results array has length zero and
                    // reading any index from it throws IndexOutOfRangeException.
                    GetImportBillFilecodeDataCompleted(this, new GetImportBillFilecodeDataCompletedEventArgs(new object[] {}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetImportCashBankExcelDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // vFirmNumber is boxed as an int at index 0 and must be unboxed as an int.
                    GetImportCashBankExcelDetailsCompleted(this, new GetImportCashBankExcelDetailsCompletedEventArgs(new object[] {
                                    ((object)(vFirmNumber))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vInstructionsSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetInstTranReasonCodeAsync(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the InstructionsSC reference at index 0.
                    GetInstTranReasonCodeCompleted(this, new GetInstTranReasonCodeCompletedEventArgs(new object[] {
                                    ((object)(vInstructionsSC))}, null, false, userState));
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
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // lcFileContent goes into the array as the same byte[] reference, not a copy,
                    // so the handler reads whatever the buffer holds when the array is built. Keep
                    // the buffer unchanged until the completion arrives.
                    CheckImportCashBankFileCompleted(this, new CheckImportCashBankFileCompletedEventArgs(new object[] {
                                    ((object)(lcFileContent)),
                                    ((object)(vCHECKIMPORTCASHBANKFILESC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vSeries">Invocation argument</param>
        /// <param name="vCHECKIMPORTCASHBANKFILESC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ImportCashBankExcelAsync(string vSeries, BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC vCHECKIMPORTCASHBANKFILESC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // vSeries is at index 0 and the CHECKIMPORTCASHBANKFILESC object is at index
                    // 1, stored by reference. This is the reverse of CheckImportCashBankFileAsync,
                    // which puts the object second after the byte array.
                    ImportCashBankExcelCompleted(this, new ImportCashBankExcelCompletedEventArgs(new object[] {
                                    ((object)(vSeries)),
                                    ((object)(vCHECKIMPORTCASHBANKFILESC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vBoModifyFilesUsingAPISC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetBoModifyFilesDataAsync(BelmeRa.Model.Import.BoModifyFilesUsingAPISC vBoModifyFilesUsingAPISC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the BoModifyFilesUsingAPISC reference at
                    // index 0.
                    GetBoModifyFilesDataCompleted(this, new GetBoModifyFilesDataCompletedEventArgs(new object[] {
                                    ((object)(vBoModifyFilesUsingAPISC))}, null, false, userState));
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
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The results array holds the fifteen request arguments in parameter order.
                    // lnDpId sits at index 6 boxed as a long, and lnFirmNumber sits at index 7
                    // boxed as an int. Unboxing either one as the other type throws
                    // InvalidCastException, and adding or reordering a parameter shifts every
                    // later index.
                    CheckUploadStatusCompleted(this, new CheckUploadStatusCompletedEventArgs(new object[] {
                                    ((object)(lcFileName)),
                                    ((object)(lccdslbmapireqkey)),
                                    ((object)(lcToken)),
                                    ((object)(lccdslbmapiStatusurl)),
                                    ((object)(lccdslbmapiresurl)),
                                    ((object)(lcUploadFileName)),
                                    ((object)(lnDpId)),
                                    ((object)(lnFirmNumber)),
                                    ((object)(lcAcknowledgementId)),
                                    ((object)(lcUploadDate)),
                                    ((object)(lcFilecode)),
                                    ((object)(lCDSLCFAPIREQKEY)),
                                    ((object)(lCCDSLCFAPISTATUSURL)),
                                    ((object)(lCCDSLCFAPIREFURL)),
                                    ((object)(lCCDSLCFAPIRESURL))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vFirmNumber">Invocation argument</param>
        /// <param name="vExportType">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetExportBoRecordsAsync(int vFirmNumber, BelmeRa.Model.ExportType vExportType, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // vExportType is boxed as BelmeRa.Model.ExportType at index 1, after the
                    // boxed int firm number at index 0. An unbox must name that enum type.
                    GetExportBoRecordsCompleted(this, new GetExportBoRecordsCompletedEventArgs(new object[] {
                                    ((object)(vFirmNumber)),
                                    ((object)(vExportType))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempExportParamSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportBoRecordsAsync(BelmeRa.Model.Export.TempExportParamSC vTempExportParamSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the TempExportParamSC reference at index 0,
                    // and the error and cancelled values are fixed at null and false as in every
                    // method here.
                    ExportBoRecordsCompleted(this, new ExportBoRecordsCompletedEventArgs(new object[] {
                                    ((object)(vTempExportParamSC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempBOPOAParamSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetExportBOPOASinaturesAsync(BelmeRa.Model.Export.TempBOPOAParamSC vTempBOPOAParamSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the TempBOPOAParamSC reference at index 0.
                    GetExportBOPOASinaturesCompleted(this, new GetExportBOPOASinaturesCompletedEventArgs(new object[] {
                                    ((object)(vTempBOPOAParamSC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vCommonFileUploadSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void GetExportCommonFileUploadRecordsAsync(BelmeRa.Model.Export.CommonFileUploadSC vCommonFileUploadSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // GetExportCommonFileUploadRecordsAsync and ExportCommonFileRecordsAsync
                    // accept the same CommonFileUploadSC type and raise separate events.
                    // Subscribing to one does not observe the other.
                    GetExportCommonFileUploadRecordsCompleted(this, new GetExportCommonFileUploadRecordsCompletedEventArgs(new object[] {
                                    ((object)(vCommonFileUploadSC))}, null, false, userState));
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
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // mstring is at 0, vNFirmNumber is boxed as an int at 1 and vBatchno is at 2.
                    // Reading index 1 as a string fails.
                    GetFtpAutoResponseCompleted(this, new GetFtpAutoResponseCompletedEventArgs(new object[] {
                                    ((object)(mstring)),
                                    ((object)(vNFirmNumber)),
                                    ((object)(vBatchno))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vCommonFileUploadSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportCommonFileRecordsAsync(BelmeRa.Model.Export.CommonFileUploadSC vCommonFileUploadSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the CommonFileUploadSC reference at index 0,
                    // raised on ExportCommonFileRecordsCompleted.
                    ExportCommonFileRecordsCompleted(this, new ExportCommonFileRecordsCompletedEventArgs(new object[] {
                                    ((object)(vCommonFileUploadSC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempODINFileSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportODINFileAsync(BelmeRa.Model.Export.TempODINFileSC vTempODINFileSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the TempODINFileSC reference at index 0.
                    ExportODINFileCompleted(this, new ExportODINFileCompletedEventArgs(new object[] {
                                    ((object)(vTempODINFileSC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempExportOtherFrontEndFileParam">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportOtherFrontEndFileAsync(BelmeRa.Model.Export.TempExportOtherFrontEndFileParam vTempExportOtherFrontEndFileParam, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The array holds a single entry, the TempExportOtherFrontEndFileParam
                    // reference at index 0.
                    ExportOtherFrontEndFileCompleted(this, new ExportOtherFrontEndFileCompletedEventArgs(new object[] {
                                    ((object)(vTempExportOtherFrontEndFileParam))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempExportMilesTransSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportMilesTransactionAsync(BelmeRa.Model.Export.TempExportMilesTransSC vTempExportMilesTransSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // ExportMilesTransactionAsync and ExportMilesHoldingAsync take the same
                    // TempExportMilesTransSC type and differ only in the event they raise.
                    ExportMilesTransactionCompleted(this, new ExportMilesTransactionCompletedEventArgs(new object[] {
                                    ((object)(vTempExportMilesTransSC))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vTempExportMilesTransSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportMilesHoldingAsync(BelmeRa.Model.Export.TempExportMilesTransSC vTempExportMilesTransSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // This is the same single-entry array as ExportMilesTransactionAsync, raised
                    // on ExportMilesHoldingCompleted instead.
                    ExportMilesHoldingCompleted(this, new ExportMilesHoldingCompletedEventArgs(new object[] {
                                    ((object)(vTempExportMilesTransSC))}, null, false, userState));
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
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // There are six entries in parameter order. Only index 0 is a boxed int;
                    // indexes 1 to 5 are strings, and any of them may be null because nothing here
                    // checks them.
                    GetExportBSDAPANDetailsCompleted(this, new GetExportBSDAPANDetailsCompletedEventArgs(new object[] {
                                    ((object)(vFirmNumber)),
                                    ((object)(vOptionType)),
                                    ((object)(vBsda)),
                                    ((object)(vLedgerdate)),
                                    ((object)(vFinancialyear)),
                                    ((object)(vCompanyNachid))}, null, false, userState));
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
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // The layout is the boxed int vFirmNumber at 0, then voptionType and vBsda as
                    // strings at 1 and 2.
                    ExportBSDAListCompleted(this, new ExportBSDAListCompletedEventArgs(new object[] {
                                    ((object)(vFirmNumber)),
                                    ((object)(voptionType)),
                                    ((object)(vBsda))}, null, false, userState));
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
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // There are three entries: the boxed int firm number at 0, the vclientboid
                    // string at 1 and the ExportType value at 2. GetExportBoRecordsAsync puts
                    // ExportType at index 1, so the two layouts are not interchangeable.
                    GetExportBoRecordsDetailsCompleted(this, new GetExportBoRecordsDetailsCompletedEventArgs(new object[] {
                                    ((object)(vFirmNumber)),
                                    ((object)(vclientboid)),
                                    ((object)(vExportType))}, null, false, userState));
            });
        }
        
        /// <summary>
        /// Implementation of the asynchronous operation
        /// </summary>
        /// <param name="vvExportAldeRiaSC">Invocation argument</param>
        /// <param name="userState">Used by the client to identify the operation</param>
        public void ExportOffMktLTCGAsync(BelmeRa.Model.Export.ExportAldeRiaSC vvExportAldeRiaSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, delegate {
                    // vvExportAldeRiaSC is stored at index 0 by reference; the handler sees later
                    // changes to that object.
                    ExportOffMktLTCGCompleted(this, new ExportOffMktLTCGCompletedEventArgs(new object[] {
                                    ((object)(vvExportAldeRiaSC))}, null, false, userState));
            });
        }
    }
}
