#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// Each ...Async method in this part of the class has the same shape. It passes
        /// backgroundWorker and a lambda to Extensions.Task, then returns void.
        /// The caller gets no result object from the method itself. Anything the channel call
        /// returns is not handed back here.
        /// </summary>
        public void SaveUnFreezeClientISINDetailsAsync(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC, object userState = null) {
            // The lambda captures the parameters; it does not copy them. If the caller changes a
            // reference-type argument before the lambda runs, the changed state is what gets sent.
            Extensions.Task(backgroundWorker, () => {
                // base.Channel is read inside the lambda. The ClientBase channel is therefore
                // obtained, and created on first use, when the lambda runs rather than when this
                // method is entered.
                base.Channel.SaveUnFreezeClientISINDetails(vFreezeClientISINSC);
            });
        }
        
        public void GetClientISINFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetClientISINFreezeUnFreezeVerifyUnverify(vClientISINFreezeUnFreezeVerifyUnverifyParam);
            });
        }
        
        /// <summary>
        /// vIUACT goes to the service unchanged. This client applies no check or default to it, so
        /// a null or empty value is sent as it is.
        /// </summary>
        public void SaveClientISINFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SaveClientISINFreezeUnFreezeVerifyUnverify(vClientISINFreezeUnFreezeVerifyUnverifyParam, vIUACT);
            });
        }
        
        public void GetScanDetailsAsync(int vFirmNumber, string vOption, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetScanDetails(vFirmNumber, vOption);
            });
        }
        
        /// <summary>
        /// The dictionary and its byte arrays go out as the caller's own instances, with no size
        /// limit applied here. All images therefore travel in the single request message for this
        /// operation.
        /// </summary>
        public void SaveBOScanDetailsAsync(int vFirmNumber, string vGridFileName, System.Collections.Generic.Dictionary<string, byte[]> ScanImages, string vWindowType, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SaveBOScanDetails(vFirmNumber, vGridFileName, ScanImages, vWindowType);
            });
        }
        
        public void SaveCDSLChargesVariationDetailsAsync(BelmeRa.Model.Masters.Client.CDSLChargesVariationSC vCDSLChargesVariationSC, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SaveCDSLChargesVariationDetails(vCDSLChargesVariationSC, vIUACT);
            });
        }
        
        /// <summary>
        /// vWindowType is the Model enum here, while the DIS and POA DIS saves take a plain string
        /// for the window type. A value from one cannot be passed to the other without conversion.
        /// </summary>
        public void ImportCDSLChargesVariationFileAsync(BelmeRa.Model.WindowType vWindowType, BelmeRa.Model.Masters.Client.CDSLChargesVariationSC vCDSLChargesVariationSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.ImportCDSLChargesVariationFile(vWindowType, vCDSLChargesVariationSC);
            });
        }
        
        public void GetQueryFinderDataAsync(BelmeRa.Model.Masters.Client.QueryFinderSC vQueryFinderSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetQueryFinderData(vQueryFinderSC);
            });
        }
        
        /// <summary>
        /// The file name and directory are passed through as text. No path is checked or combined
        /// on this side.
        /// </summary>
        public void GetDataForClientImportAsync(int vFirmNumber, string vIUACT, string vICOpt, string vICFileName, string vICFileDir, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetDataForClientImport(vFirmNumber, vIUACT, vICOpt, vICFileName, vICFileDir);
            });
        }
        
        public void GetDetailForPODStatusAndCorierCodeAsync(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetDetailForPODStatusAndCorierCode(vCourierPODStatusAndDocumentTypeSC);
            });
        }
        
        public void GetCourierAndDocumentTypeDetailAsync(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetCourierAndDocumentTypeDetail(vCourierPODStatusAndDocumentTypeSC);
            });
        }
        
        /// <summary>
        /// This has the same parameter list as SaveDISVerifyUnverifyAsync but calls the POA
        /// operation. The compiler will not catch a swap between them.
        /// </summary>
        public void SavePOADISVerifyUnverifyAsync(int vFirmNumber, string vICFileName, string vWindowTypeString, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SavePOADISVerifyUnverify(vFirmNumber, vICFileName, vWindowTypeString);
            });
        }
        
        /// <summary>
        /// The dates are strings here too, sent unparsed. Any format or range rule is applied by
        /// the service, not by this client.
        /// </summary>
        public void GetPOADISVerifyUnverifyAsync(int vFirmNumber, string coption, string dFromDate, string dToDate, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetPOADISVerifyUnverify(vFirmNumber, coption, dFromDate, dToDate);
            });
        }
        
        public void GetStateMasterDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetStateMasterDetails();
            });
        }
        
        public void SaveStateMasterDetailsAsync(BelmeRa.Model.Masters.StateMasterSC vStateMasterDetails, string vIUAct, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SaveStateMasterDetails(vStateMasterDetails, vIUAct);
            });
        }
        
        public void GetStampDutyDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetStampDutyDetails();
            });
        }
        
        /// <summary>
        /// vICIMPORTFILENAME is sent alongside the SC object rather than inside it. The two must
        /// describe the same import.
        /// </summary>
        public void SaveStampDutyDetailsAsync(BelmeRa.Model.Masters.StampDutyMasterSC vStampDutyMasterSC, string vICIMPORTFILENAME, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SaveStampDutyDetails(vStampDutyMasterSC, vICIMPORTFILENAME);
            });
        }
        
        /// <summary>
        /// Unlike the DIS verify lookups, this range is typed as DateTime, so callers pass dates
        /// rather than text. The range is still not checked for order here.
        /// </summary>
        public void GetAutoDISClientDetailsAsync(int vNFirmNumber, string vAccountType, System.DateTime vAccountFromDate, System.DateTime vAccountToDate, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetAutoDISClientDetails(vNFirmNumber, vAccountType, vAccountFromDate, vAccountToDate);
            });
        }
        
        public void SaveAutoDISClientDetailsAsync(BelmeRa.Model.Masters.AutoDISBookIssueParam vAutoDISBookIssueParam, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SaveAutoDISClientDetails(vAutoDISBookIssueParam);
            });
        }
        
        public void PrintAutoDISClientDetailsAsync(BelmeRa.Model.Masters.PrintAutoDISClientParamSC mPrintAutoDISClientParamSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.PrintAutoDISClientDetails(mPrintAutoDISClientParamSC);
            });
        }
        
        public void GetBulkFeesCodeDataAsync(int vFirmnumber, string coption, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetBulkFeesCodeData(vFirmnumber, coption);
            });
        }
        
        public void SaveBulkModFeesCodeAsync(BelmeRa.Model.Masters.BulkModFeesCodeSC vBulkModFeesCodeSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SaveBulkModFeesCode(vBulkModFeesCodeSC);
            });
        }
        
        /// <summary>
        /// Despite the Get prefix, this takes the same BulkModFeesCodeSC type that
        /// SaveBulkModFeesCodeAsync sends.
        /// </summary>
        public void GetBulkModFeesDateforSaveAsync(BelmeRa.Model.Masters.BulkModFeesCodeSC vBulkModFeesCodeSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetBulkModFeesDateforSave(vBulkModFeesCodeSC);
            });
        }
        
        public void GetPincodeMasterAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetPincodeMaster();
            });
        }
        
        public void GetCountryMasaterAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetCountryMasater(vFirmNumber);
            });
        }
        
        public void GetCDSLMastersAsync(BelmeRa.Model.Masters.CDSLLookUpMasterSC vCDSLLookUpMasterSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetCDSLMasters(vCDSLLookUpMasterSC);
            });
        }
        
        public void GetCategoryMasterDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetCategoryMasterDetails();
            });
        }
        
        public void SaveCategoryMasterDetailsAsync(BelmeRa.Model.Masters.CategoryMasterSC vCategoryMasterSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.SaveCategoryMasterDetails(vCategoryMasterSC);
            });
        }
        
        public void GetProductMasterDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => {
                base.Channel.GetProductMasterDetails();
            });
        }
    }
}
