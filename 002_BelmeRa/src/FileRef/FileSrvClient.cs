namespace BelmeRa.FileRef {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileSrvClient : System.ServiceModel.ClientBase<FileSrv>, FileSrv {
        
        private System.ComponentModel.BackgroundWorker onInvokeBackgroundWorker;
        
        private System.EventHandler<ImportDataCompletedEventArgs> onImportDataCompleted;
        
        private System.EventHandler<ImportInstructionsDataCompletedEventArgs> onImportInstructionsDataCompleted;
        
        private System.EventHandler<RecentImportsCompletedEventArgs> onRecentImportsCompleted;
        
        private System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs> ongetrecotranholdingdp57completed;
        
        private System.EventHandler<GetLastComparedDateCompletedEventArgs> ongetlastcompareddatecompleted;
        
        private System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs> ongetrecotranholdingdpm3completed;
        
        private System.EventHandler<ImportBankStatementCompletedEventArgs> onImportBankStatementCompleted;
        
        private System.EventHandler<GetFailedInstructionCompletedEventArgs> onGetFailedInstructionCompleted;
        
        private System.EventHandler<GetImportBillFilecodeDataCompletedEventArgs> ongetimportbillfilecodedatacompleted;
        
        private System.EventHandler<GetImportCashBankExcelDetailsCompletedEventArgs> ongetimportcashbankexceldetailscompleted;
        
        private System.EventHandler<CheckImportCashBankFileCompletedEventArgs> oncheckimportcashbankfilecompleted;
        
        private System.EventHandler<ImportCashBankExcelCompletedEventArgs> onimportcashbankexcelcompleted;
        
        private System.EventHandler<GetInstTranReasonCodeCompletedEventArgs> onGetInstTranReasonCodeCompleted;
        
        private System.EventHandler<UpdateEInvoiceDetCompletedEventArgs> onupdateeinvoicedetcompleted;
        
        private System.EventHandler<GetBoModifyFilesDataCompletedEventArgs> ongetBoModifyFilesDataCompleted;
        
        private System.EventHandler<CheckUploadStatusCompletedEventArgs> oncheckuploadstatuscompleted;
        
        private System.EventHandler<GetExportBoRecordsCompletedEventArgs> onGetExportBoRecordsCompleted;
        
        private System.EventHandler<ExportBoRecordsCompletedEventArgs> onExportBoRecordsCompleted;

        private System.EventHandler<GetExportBOPOASinaturesCompletedEventArgs> onGetExportBOPOASinaturesCompleted;

        private System.EventHandler<GetExportCommonFileUploadRecordsCompletedEventArgs> ongetexportcommonfileuploadrecordscompleted;
        
        private System.EventHandler<GetFtpAutoResponseCompletedEventArgs> ongetftpautoresponsecompleted;
        
        private System.EventHandler<ExportCommonFileRecordsCompletedEventArgs> onexportcommonfilerecordscompleted;
        
        private System.EventHandler<ExportODINFileCompletedEventArgs> onexportodinfilecompleted;
        
        private System.EventHandler<ExportOtherFrontEndFileCompletedEventArgs> onexportotherfrontendfilecompleted;
        
        private System.EventHandler<GetExportBSDAPANDetailsCompletedEventArgs> ongetexportbsdapandetailscompleted;
        
        private System.EventHandler<ExportBSDAListCompletedEventArgs> onexportbsdalistcompleted;
        
        private System.EventHandler<GetExportBoRecordsDetailsCompletedEventArgs> ongetexportborecordsdetailscompleted;
        
        private System.EventHandler<ExportMilesTransactionCompletedEventArgs> onexportmilestransactioncompleted;
        
        private System.EventHandler<ExportMilesHoldingCompletedEventArgs> onexportmilesholdingcompleted;
        
        private System.EventHandler<GetDataFileTOExportCompletedEventArgs> ongetdatafiletoexportcompleted;
        
        private System.EventHandler<GetMultibsdaDetailsCompletedEventArgs> ongetmultibsdadetailscompleted;
        
        private System.EventHandler<InsertMultibsdaDetailsCompletedEventArgs> oninsertmultibsdadetailscompleted;
        
        private System.EventHandler<SaveClCASModeChargesCompletedEventArgs> onsaveclcasmodechargescompleted;
        
        private System.EventHandler<ExportOffMktLTCGCompletedEventArgs> onexportoffmktltcgcompleted;
        
        private System.EventHandler<ExportRightsLTCGCompletedEventArgs> onexportrightsltcgcompleted;
        
        private System.EventHandler<GetDataExportBuyersDetailsCompletedEventArgs> ongetdataexportbuyersdetailscompleted;
        
        private System.EventHandler<ExportBuyersFileCompletedEventArgs> onexportbuyersfilecompleted;
        
        private System.EventHandler<SFTPFORCOmmonExportGalvetroCompletedEventArgs> onsftpforcommonexportkotakcompleted;
        
        private System.EventHandler<SFTPFORCOmmonExportCompletedEventArgs> onsftpforcommonexportcompleted;
        
        private System.EventHandler<SFTPCompletedEventArgs> onsftpcompleted;
        
        private System.EventHandler<SFTPForRandomfileCompletedEventArgs> onsftpforrandomfilecompleted;
        
        private System.EventHandler<SFTPDownloadFilesForGalvetroCompletedEventArgs> onsftpdownloadfilesforkotakcompleted;
        
        private System.EventHandler<GetTransHistoryCompareDP57CompletedEventArgs> ongettranshistorycomparedp57completed;
        
        private System.EventHandler<GetBillAssociatedRecentDataCompletedEventArgs> ongetbillassociatedrecentdatacompleted;
        
        private System.EventHandler<GetBillImportDetailsCompletedEventArgs> ongetbillimportdetailscompleted;
        
        private System.EventHandler<GetCompareBillDataCompletedEventArgs> ongetcomparebilldatacompleted;

        public FileSrvClient() {
        }
        
        public FileSrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileSrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<ImportDataCompletedEventArgs> ImportDataCompleted {
            add {
                System.EventHandler<ImportDataCompletedEventArgs> inEventHandler;
                System.EventHandler<ImportDataCompletedEventArgs> outEventHandler;
                outEventHandler = this.onImportDataCompleted;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<ImportDataCompletedEventArgs> newEventHandler = ((System.EventHandler<ImportDataCompletedEventArgs>)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.onImportDataCompleted, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
            remove {
                System.EventHandler<ImportDataCompletedEventArgs> inEventHandler;
                System.EventHandler<ImportDataCompletedEventArgs> outEventHandler;
                outEventHandler = this.onImportDataCompleted;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<ImportDataCompletedEventArgs> newEventHandler = ((System.EventHandler<ImportDataCompletedEventArgs>)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.onImportDataCompleted, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
        }

        public event System.EventHandler<ImportInstructionsDataCompletedEventArgs> ImportInstructionsDataCompleted {
            add {
                System.EventHandler<ImportInstructionsDataCompletedEventArgs> inEventHandler;
                System.EventHandler<ImportInstructionsDataCompletedEventArgs> outEventHandler;
                outEventHandler = this.onImportInstructionsDataCompleted;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<ImportInstructionsDataCompletedEventArgs> newEventHandler = ((System.EventHandler<ImportInstructionsDataCompletedEventArgs>)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.onImportInstructionsDataCompleted, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
            remove {
                System.EventHandler<ImportInstructionsDataCompletedEventArgs> inEventHandler;
                System.EventHandler<ImportInstructionsDataCompletedEventArgs> outEventHandler;
                outEventHandler = this.onImportInstructionsDataCompleted;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<ImportInstructionsDataCompletedEventArgs> newEventHandler = ((System.EventHandler<ImportInstructionsDataCompletedEventArgs>)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.onImportInstructionsDataCompleted, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
        }

        public event System.EventHandler<RecentImportsCompletedEventArgs> RecentImportsCompleted {
            add {
                System.EventHandler<RecentImportsCompletedEventArgs> inEventHandler;
                System.EventHandler<RecentImportsCompletedEventArgs> outEventHandler;
                outEventHandler = this.onRecentImportsCompleted;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<RecentImportsCompletedEventArgs> newEventHandler = ((System.EventHandler<RecentImportsCompletedEventArgs>)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.onRecentImportsCompleted, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
            remove {
                System.EventHandler<RecentImportsCompletedEventArgs> inEventHandler;
                System.EventHandler<RecentImportsCompletedEventArgs> outEventHandler;
                outEventHandler = this.onRecentImportsCompleted;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<RecentImportsCompletedEventArgs> newEventHandler = ((System.EventHandler<RecentImportsCompletedEventArgs>)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.onRecentImportsCompleted, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
        }

        public event System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs> GetRecoTranHoldingDp57Completed {
            add {
                System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs> inEventHandler;
                System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs> outEventHandler;
                outEventHandler = this.ongetrecotranholdingdp57completed;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs> newEventHandler = ((System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs>)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.ongetrecotranholdingdp57completed, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
            remove {
                System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs> inEventHandler;
                System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs> outEventHandler;
                outEventHandler = this.ongetrecotranholdingdp57completed;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs> newEventHandler = ((System.EventHandler<GetRecoTranHoldingDp57CompletedEventArgs>)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.ongetrecotranholdingdp57completed, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
        }

        public event System.EventHandler<GetLastComparedDateCompletedEventArgs> GetLastComparedDateCompleted {
            add {
                System.EventHandler<GetLastComparedDateCompletedEventArgs> inEventHandler;
                System.EventHandler<GetLastComparedDateCompletedEventArgs> outEventHandler;
                outEventHandler = this.ongetlastcompareddatecompleted;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<GetLastComparedDateCompletedEventArgs> newEventHandler = ((System.EventHandler<GetLastComparedDateCompletedEventArgs>)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.ongetlastcompareddatecompleted, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
            remove {
                System.EventHandler<GetLastComparedDateCompletedEventArgs> inEventHandler;
                System.EventHandler<GetLastComparedDateCompletedEventArgs> outEventHandler;
                outEventHandler = this.ongetlastcompareddatecompleted;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<GetLastComparedDateCompletedEventArgs> newEventHandler = ((System.EventHandler<GetLastComparedDateCompletedEventArgs>)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.ongetlastcompareddatecompleted, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
        }

        public event System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs> GetRecoTranHoldingDpm3Completed {
            add {
                System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs> inEventHandler;
                System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs> outEventHandler;
                outEventHandler = this.ongetrecotranholdingdpm3completed;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs> newEventHandler = ((System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs>)(System.Delegate.Combine(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.ongetrecotranholdingdpm3completed, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
            remove {
                System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs> inEventHandler;
                System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs> outEventHandler;
                outEventHandler = this.ongetrecotranholdingdpm3completed;
                do {
                    inEventHandler = outEventHandler;
                    System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs> newEventHandler = ((System.EventHandler<GetRecoTranHoldingDpm3CompletedEventArgs>)(System.Delegate.Remove(inEventHandler, value)));
                    outEventHandler = System.Threading.Interlocked.CompareExchange(ref this.ongetrecotranholdingdpm3completed, newEventHandler, inEventHandler);
                } while ((outEventHandler != inEventHandler));
            }
        }

        public BelmeRa.Model.ServiceResponse ImportData(BelmeRa.Model.Import.ImportParamSC vImportSC) {
            return base.Channel.ImportData(vImportSC);
        }
        
        public BelmeRa.Model.ServiceResponse ImportInstructionsData(BelmeRa.Model.Import.InstructionsParamSC vInstructionsParamSC){
            return base.Channel.ImportInstructionsData(vInstructionsParamSC);
        }

        public BelmeRa.Model.ServiceResponse RecentImports(object vFilterBy, string cFileType) {
            return base.Channel.RecentImports(vFilterBy, cFileType);
        }
        
        public BelmeRa.Model.ServiceResponse GetRecoTranHoldingDp57(int vFirmNumber, string vCompareDate) {
            return base.Channel.GetRecoTranHoldingDp57(vFirmNumber, vCompareDate);
        }
        
        public string GetLastComparedDate(int vFirmNumber, string vLastCompareDate) {
            return base.Channel.GetLastComparedDate(vFirmNumber, vLastCompareDate);
        }
        
        public BelmeRa.Model.ServiceResponse GetRecoTranHoldingDpm3(int vFirmNumber, string vCompareDate) {
            return base.Channel.GetRecoTranHoldingDpm3(vFirmNumber, vCompareDate);
        }
        
        public BelmeRa.Model.ServiceResponse ImportBankStatement(BelmeRa.Model.Import.TempBankStatementParam vTempBankStatementParam){
            return base.Channel.ImportBankStatement(vTempBankStatementParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetFailedInstruction(string vImportType){
            return base.Channel.GetFailedInstruction(vImportType);
        }
        
        public BelmeRa.Model.ServiceResponse GetImportBillFilecodeData() {
            return base.Channel.GetImportBillFilecodeData();
        }
        
        public BelmeRa.Model.ServiceResponse GetImportCashBankExcelDetails(int vFirmNumber){
            return base.Channel.GetImportCashBankExcelDetails(vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstTranReasonCode(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC){
            return base.Channel.GetInstTranReasonCode(vInstructionsSC);
        }
        
        public BelmeRa.Model.ServiceResponse CheckImportCashBankFile(byte[] lcFileContent, BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC vCHECKIMPORTCASHBANKFILESC) {
            return base.Channel.CheckImportCashBankFile(lcFileContent, vCHECKIMPORTCASHBANKFILESC);
        }
        
        public BelmeRa.Model.ServiceResponse ImportCashBankExcel(string vSeries, BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC vCHECKIMPORTCASHBANKFILESC) {
            return base.Channel.ImportCashBankExcel(vSeries, vCHECKIMPORTCASHBANKFILESC);
        }
        
        public string UpdateEInvoiceDet(System.Collections.Generic.List<BelmeRa.Model.Import.modeInvoiceDetailsSC> vList, string vVendorType){
            return base.Channel.UpdateEInvoiceDet(vList, vVendorType);
        }
        
        public BelmeRa.Model.ServiceResponse GetBoModifyFilesData(BelmeRa.Model.Import.BoModifyFilesUsingAPISC vBoModifyFilesUsingAPISC){
            return base.Channel.GetBoModifyFilesData(vBoModifyFilesUsingAPISC);
        }
        
        public string CheckUploadStatus(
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
                    string lCCDSLCFAPIRESURL){
            return base.Channel.CheckUploadStatus(
                lcFileName, 
                lccdslbmapireqkey, 
                lcToken, 
                lccdslbmapiStatusurl, 
                lccdslbmapiresurl, 
                lcUploadFileName, 
                lnDpId, 
                lnFirmNumber, 
                lcAcknowledgementId, 
                lcUploadDate, 
                lcFilecode, 
                lCDSLCFAPIREQKEY,
                lCCDSLCFAPISTATUSURL, 
                lCCDSLCFAPIREFURL, 
                lCCDSLCFAPIRESURL);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataExportBuyersDetails(int vFirmNumber){
            return base.Channel.GetDataExportBuyersDetails(vFirmNumber);
        }
        
        public string ExportBuyersFile(out string vOExportFile, int vFirmNumber) {
            return base.Channel.ExportBuyersFile(out vOExportFile, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataFileTOExport(string FileName, int vFirmNumber) {
            return base.Channel.GetDataFileTOExport(FileName, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetMultibsdaDetails(string FileName, int vFirmNumber) {
            return base.Channel.GetMultibsdaDetails(FileName, vFirmNumber);
        }
        
        public string InsertMultibsdaDetails(byte[] lcFileContent, int vFirmNumber, string FileName) {
            return base.Channel.InsertMultibsdaDetails(lcFileContent, vFirmNumber, FileName);
        }
        
        public string SaveClCASModeCharges(byte[] lcFileContent, int vFirmNumber, string vNarration, string vOption) {
            return base.Channel.SaveClCASModeCharges(lcFileContent, vFirmNumber, vNarration, vOption);
        }
        
        public BelmeRa.Model.ServiceResponse GetExportBoRecords(int vFirmNumber, BelmeRa.Model.ExportType vExportType){
            return base.Channel.GetExportBoRecords(vFirmNumber, vExportType);
        }
        
        public BelmeRa.Model.ServiceResponse GetExportBORecordsDetails(int vFirmNumber, string vboid, BelmeRa.Model.ExportType vExportType){
            return base.Channel.GetExportBORecordsDetails(vFirmNumber, vboid, vExportType);
        }

        public string ExportBoRecords(out BelmeRa.Model.Export.TempExportParamSC vOutTempExportParamSC, BelmeRa.Model.Export.TempExportParamSC vTempExportParamSC) {
            return base.Channel.ExportBoRecords(out vOutTempExportParamSC, vTempExportParamSC);
        }

        public BelmeRa.Model.ServiceResponse GetExportBOPOASinatures(BelmeRa.Model.Export.TempBOPOAParamSC vTempBOPOAParamSC){
            return base.Channel.GetExportBOPOASinatures(vTempBOPOAParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetExportCommonFileUploadRecords(BelmeRa.Model.Export.CommonFileUploadSC vCommonFileUploadSC){
            return base.Channel.GetExportCommonFileUploadRecords(vCommonFileUploadSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetFtpAutoResponse(string mstring, int vNFirmNumber, string vBatchno) {
            return base.Channel.GetFtpAutoResponse(mstring, vNFirmNumber, vBatchno);
        }
        
        public BelmeRa.Model.ServiceResponse ExportCommonFileRecords(BelmeRa.Model.Export.CommonFileUploadSC vCommonFileUploadSC){
            return base.Channel.ExportCommonFileRecords(vCommonFileUploadSC);
        }
        
        public string ExportODINFile(out string vFileName, BelmeRa.Model.Export.TempODINFileSC vTempODINFileSC) {
            return base.Channel.ExportODINFile(out vFileName, vTempODINFileSC);
        }
        
        public string ExportOtherFrontEndFile(BelmeRa.Model.Export.TempExportOtherFrontEndFileParam vTempExportOtherFrontEndFileParam) {
            return base.Channel.ExportOtherFrontEndFile(vTempExportOtherFrontEndFileParam);
        }
        
        public string ExportMilesTransaction(out string vFileName, BelmeRa.Model.Export.TempExportMilesTransSC vTempExportMilesTransSC) {
            return base.Channel.ExportMilesTransaction(out vFileName, vTempExportMilesTransSC);
        }
        
        public string ExportMilesHolding(out string vFileName, BelmeRa.Model.Export.TempExportMilesTransSC vTempExportMilesTransSC) {
            return base.Channel.ExportMilesHolding(out vFileName, vTempExportMilesTransSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetExportBSDAPANDetails(int vFirmNumber, string vOptionType, string vBsda, string vLedgerdate, string vFinancialyear, string vCompanyNachid) {
            return base.Channel.GetExportBSDAPANDetails(vFirmNumber, vOptionType, vBsda, vLedgerdate, vFinancialyear, vCompanyNachid);
        }
        
        public BelmeRa.Model.ServiceResponse ExportBSDAList(int vFirmNumber, string voptionType, string vBsda) {
            return base.Channel.ExportBSDAList(vFirmNumber, voptionType, vBsda);
        }
        
        public BelmeRa.Model.ServiceResponse GetTransHistoryCompareDP57(int vFirmNumber, string vImportFileName) {
            return base.Channel.GetTransHistoryCompareDP57(vFirmNumber, vImportFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetBillAssociatedRecentData(string vFilterBy) {
            return base.Channel.GetBillAssociatedRecentData(vFilterBy);
        }
        
        public BelmeRa.Model.ServiceResponse GetBillImportDetails(int vFirmNumber, string vFileName) {
            return base.Channel.GetBillImportDetails(vFirmNumber, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetCompareBillData(BelmeRa.Model.Import.CompareBillParamSC vCompareBillParamSC) {
            return base.Channel.GetCompareBillData(vCompareBillParamSC);
        }
        
        public string ExportOffMktLTCG(out string vFileName, BelmeRa.Model.Export.ExportAldeRiaSC vExportAldeRiaSC) {
            return base.Channel.ExportOffMktLTCG(out vFileName, vExportAldeRiaSC);
        }
        
        public string ExportRightsLTCG(out string vFileName, BelmeRa.Model.Export.ExportAldeRiaSC vExportAldeRiaSC) {
            return base.Channel.ExportRightsLTCG(out vFileName, vExportAldeRiaSC);
        }

        public string SFTPFORCOmmonExport(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string lcSourceFile, string lcTargetFile) {
            return base.Channel.SFTPFORCOmmonExport(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword, lcSourceFile, lcTargetFile);
        }

        public byte[] SFTPFORCOmmonExportGalvetro(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string lcSourceFile, string lcTargetFile, string RemoteDirectory){
            return base.Channel.SFTPFORCOmmonExportGalvetro(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword, lcSourceFile, lcTargetFile, RemoteDirectory);
        }

        public byte[] SFTPDownloadFilesForGalvetro(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string Returnfilesnew, string lcSourceFile, string lcTargetFile, string RemoteDirectory){
            return base.Channel.SFTPDownloadFilesForGalvetro(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword, Returnfilesnew, lcSourceFile, lcTargetFile, RemoteDirectory);
        }

        private BelmeRa.Model.Authentication.UserSC CurrentUser {
            get {
                return BLL.BLLPathHelper.vUserSC = User.Current;
            }
        }
    }
}
