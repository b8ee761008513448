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
            // The lambda captures vFreezeClientISINSC and userState as given. The underscore
            // method receives them only when Extensions.Task invokes the delegate. userState
            // defaults to null and is passed along unchanged.
            Extensions.Task(backgroundWorker, () => this.Save_UnFreezeClientISINDetailsAsync(vFreezeClientISINSC, userState));
        }
        
        public void GetClientISINFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam, object userState = null) {
            Extensions.Task(backgroundWorker, () => this.Get_ClientISINFreezeUnFreezeVerifyUnverifyAsync(vClientISINFreezeUnFreezeVerifyUnverifyParam, userState));
        }
        
        /// <summary>
        /// Takes the same parameter type as the Get call above, plus vIUACT. vIUACT is forwarded as
        /// the second argument to Save_ClientISINFreezeUnFreezeVerifyUnverifyAsync, ahead of
        /// userState.
        /// </summary>
        public void SaveClientISINFreezeUnFreezeVerifyUnverifyAsync(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, () => this.Save_ClientISINFreezeUnFreezeVerifyUnverifyAsync(vClientISINFreezeUnFreezeVerifyUnverifyParam, vIUACT, userState));
        }
        
        public void GetScanDetailsAsync(int vFirmNumber, string vOption, object userState = null) {
            // From here on, the lambda builds a request object instead of calling an underscore
            // method. The object initializer sets every property before Execute is called.
            // vFirmNumber goes into BranchCode and vOption into DpNo.
            Extensions.Task(backgroundWorker, () => new GetScanDetailsState { Client = this, BranchCode = vFirmNumber, DpNo = vOption, UserState = userState }.Execute());
        }
        
        public void SaveBOScanDetailsAsync(int vFirmNumber, string vGridFileName, System.Collections.Generic.Dictionary<string, byte[]> ScanImages, string vWindowType, object userState = null) {
            // ScanImages is assigned by reference into DocumentList, so Execute reads the caller's
            // own string-to-byte-array dictionary. vGridFileName lands in Data and vWindowType in
            // Mode.
            Extensions.Task(backgroundWorker, () => new SaveBOScanDetailsState { Client = this, BranchCode = vFirmNumber, Data = vGridFileName, DocumentList = ScanImages, Mode = vWindowType, UserState = userState }.Execute());
        }
        
        public void SaveCDSLChargesVariationDetailsAsync(BelmeRa.Model.Masters.Client.CDSLChargesVariationSC vCDSLChargesVariationSC, string vIUACT, object userState = null) {
            // vIUACT is stored in Action, next to the CDSLChargesVariationSC held in
            // ChargesVariationSC.
            Extensions.Task(backgroundWorker, () => new SaveCDSLChargesVariationDetailsState { Client = this, ChargesVariationSC = vCDSLChargesVariationSC, Action = vIUACT, UserState = userState }.Execute());
        }
        
        public void ImportCDSLChargesVariationFileAsync(BelmeRa.Model.WindowType vWindowType, BelmeRa.Model.Masters.Client.CDSLChargesVariationSC vCDSLChargesVariationSC, object userState = null) {
            // The save call above takes a string action. This import instead takes a
            // BelmeRa.Model.WindowType value, stored in WindowType, and uses the same
            // ChargesVariationSC property.
            Extensions.Task(backgroundWorker, () => new ImportCDSLChargesVariationFileState { Client = this, WindowType = vWindowType, ChargesVariationSC = vCDSLChargesVariationSC, UserState = userState }.Execute());
        }
        
        public void GetQueryFinderDataAsync(BelmeRa.Model.Masters.Client.QueryFinderSC vQueryFinderSC, object userState = null) {
            // The whole query input is the single QueryFinderSC object, assigned by reference into
            // the property of the same name.
            Extensions.Task(backgroundWorker, () => new GetQueryFinderDataState { Client = this, QueryFinderSC = vQueryFinderSC, UserState = userState }.Execute());
        }
        
        public void GetDataForClientImportAsync(int vFirmNumber, string vIUACT, string vICOpt, string vICFileName, string vICFileDir, object userState = null) {
            // The five scalar arguments map onto differently named properties. vFirmNumber goes to
            // BranchCode, vIUACT to LlName, vICOpt to Userid, vICFileName to Password and
            // vICFileDir to IsFreezeREMISIN. Renaming either side needs the matching change on the
            // other.
            Extensions.Task(backgroundWorker, () => new GetDataForClientImportState { Client = this, BranchCode = vFirmNumber, LlName = vIUACT, Userid = vICOpt, Password = vICFileName, IsFreezeREMISIN = vICFileDir, UserState = userState }.Execute());
        }
        
        public void GetDetailForPODStatusAndCorierCodeAsync(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetDetailForPODStatusAndCorierCodeState { Client = this, SearchCriteria = vCourierPODStatusAndDocumentTypeSC, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// Both courier methods put the same CourierPODStatusAndDocumentTypeSC into SearchCriteria.
        /// Only the request class differs, and with it the operation that Execute performs.
        /// </summary>
        public void GetCourierAndDocumentTypeDetailAsync(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetCourierAndDocumentTypeDetailState { Client = this, SearchCriteria = vCourierPODStatusAndDocumentTypeSC, UserState = userState }.Execute());
        }
        
        public void SavePOADISVerifyUnverifyAsync(int vFirmNumber, string vICFileName, string vWindowTypeString, object userState = null) {
            // From here, the request objects use lowercase fields and a Run method instead of
            // Execute. vICFileName goes to autoDISBookSerialNo and vWindowTypeString to
            // countOfNOs.
            Extensions.Task(backgroundWorker, () => new SavePOADISVerifyUnverifyCall { client = this, branchCode = vFirmNumber, autoDISBookSerialNo = vICFileName, countOfNOs = vWindowTypeString, userState = userState }.Run());
        }
        
        public void GetPOADISVerifyUnverifyAsync(int vFirmNumber, string coption, string dFromDate, string dToDate, object userState = null) {
            // The two dates are strings here, put into receivedDate and transactionType, and
            // coption goes to autoDISBookSerialNo. GetAutoDISClientDetailsAsync below takes
            // DateTime values instead.
            Extensions.Task(backgroundWorker, () => new GetPOADISVerifyUnverifyCall { client = this, branchCode = vFirmNumber, autoDISBookSerialNo = coption, receivedDate = dFromDate, transactionType = dToDate, userState = userState }.Run());
        }
        
        public void GetStateMasterDetailsAsync(object userState = null) {
            // With no argument besides userState, the request object carries only this client and
            // userState.
            Extensions.Task(backgroundWorker, () => new GetStateMasterDetailsCall { client = this, userState = userState }.Run());
        }
        
        public void SaveStateMasterDetailsAsync(BelmeRa.Model.Masters.StateMasterSC vStateMasterDetails, string vIUAct, object userState = null) {
            // vIUAct is stored in the strXml field, alongside the StateMasterSC in scStateMaster.
            Extensions.Task(backgroundWorker, () => new SaveStateMasterDetailsCall { client = this, scStateMaster = vStateMasterDetails, strXml = vIUAct, userState = userState }.Run());
        }
        
        public void GetStampDutyDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetStampDutyDetailsCall { client = this, userState = userState }.Run());
        }
        
        public void SaveStampDutyDetailsAsync(BelmeRa.Model.Masters.StampDutyMasterSC vStampDutyMasterSC, string vICIMPORTFILENAME, object userState = null) {
            // vICIMPORTFILENAME goes into strXmlGSTGroupDetails, next to the StampDutyMasterSC.
            Extensions.Task(backgroundWorker, () => new SaveStampDutyDetailsCall { client = this, stampDutyMasterSC = vStampDutyMasterSC, strXmlGSTGroupDetails = vICIMPORTFILENAME, userState = userState }.Run());
        }
        
        public void GetAutoDISClientDetailsAsync(int vNFirmNumber, string vAccountType, System.DateTime vAccountFromDate, System.DateTime vAccountToDate, object userState = null) {
            // vAccountFromDate and vAccountToDate stay System.DateTime values in fromDate and
            // toDate. vAccountType goes into autoDISBookSerialNo and vNFirmNumber into branchCode.
            Extensions.Task(backgroundWorker, () => new GetAutoDISClientDetailsCall { client = this, branchCode = vNFirmNumber, autoDISBookSerialNo = vAccountType, fromDate = vAccountFromDate, toDate = vAccountToDate, userState = userState }.Run());
        }
        
        public void SaveAutoDISClientDetailsAsync(BelmeRa.Model.Masters.AutoDISBookIssueParam vAutoDISBookIssueParam, object userState = null) {
            // Save and Print each take one parameter object, stored in autoDISBookIssueSC and
            // printAutoDisClientParamSC respectively.
            Extensions.Task(backgroundWorker, () => new SaveAutoDISClientDetailsCall { client = this, autoDISBookIssueSC = vAutoDISBookIssueParam, userState = userState }.Run());
        }
        
        public void PrintAutoDISClientDetailsAsync(BelmeRa.Model.Masters.PrintAutoDISClientParamSC mPrintAutoDISClientParamSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => new PrintAutoDISClientDetailsCall { client = this, printAutoDisClientParamSC = mPrintAutoDISClientParamSC, userState = userState }.Run());
        }
        
        public void GetBulkFeesCodeDataAsync(int vFirmnumber, string coption, object userState = null) {
            // The last group returns to capitalized properties and Execute. vFirmnumber goes to
            // Firmnumber and coption to Option.
            Extensions.Task(backgroundWorker, () => new GetBulkFeesCodeDataRequest { Client = this, Firmnumber = vFirmnumber, Option = coption, UserState = userState }.Execute());
        }
        
        public void SaveBulkModFeesCodeAsync(BelmeRa.Model.Masters.BulkModFeesCodeSC vBulkModFeesCodeSC, object userState = null) {
            // The save call and the GetBulkModFeesDateforSave lookup both put a BulkModFeesCodeSC
            // into BulkModFeesCode. They differ only in request class.
            Extensions.Task(backgroundWorker, () => new SaveBulkModFeesCodeRequest { Client = this, BulkModFeesCode = vBulkModFeesCodeSC, UserState = userState }.Execute());
        }
        
        public void GetBulkModFeesDateforSaveAsync(BelmeRa.Model.Masters.BulkModFeesCodeSC vBulkModFeesCodeSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetBulkModFeesDateforSaveRequest { Client = this, BulkModFeesCode = vBulkModFeesCodeSC, UserState = userState }.Execute());
        }
        
        public void GetPincodeMasterAsync(object userState = null) {
            // The pincode, category and product master lookups take nothing but userState.
            Extensions.Task(backgroundWorker, () => new GetPincodeMasterRequest { Client = this, UserState = userState }.Execute());
        }
        
        public void GetCountryMasaterAsync(int vFirmNumber, object userState = null) {
            // vFirmNumber is the only input, copied into FirmNumber.
            Extensions.Task(backgroundWorker, () => new GetCountryMasaterRequest { Client = this, FirmNumber = vFirmNumber, UserState = userState }.Execute());
        }
        
        public void GetCDSLMastersAsync(BelmeRa.Model.Masters.CDSLLookUpMasterSC vCDSLLookUpMasterSC, object userState = null) {
            // The CDSLLookUpMasterSC criteria object is assigned by reference to CDSLLookUpMaster.
            Extensions.Task(backgroundWorker, () => new GetCDSLMastersRequest { Client = this, CDSLLookUpMaster = vCDSLLookUpMasterSC, UserState = userState }.Execute());
        }
        
        public void GetCategoryMasterDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetCategoryMasterDetailsRequest { Client = this, UserState = userState }.Execute());
        }
        
        public void SaveCategoryMasterDetailsAsync(BelmeRa.Model.Masters.CategoryMasterSC vCategoryMasterSC, object userState = null) {
            // Save counterpart of the category lookup above; the CategoryMasterSC goes into
            // CategoryMaster.
            Extensions.Task(backgroundWorker, () => new SaveCategoryMasterDetailsRequest { Client = this, CategoryMaster = vCategoryMasterSC, UserState = userState }.Execute());
        }
        
        public void GetProductMasterDetailsAsync(object userState = null) {
            // Same shape as the pincode and category getters. userState is again forwarded
            // unchanged and is null by default.
            Extensions.Task(backgroundWorker, () => new GetProductMasterDetailsRequest { Client = this, UserState = userState }.Execute());
        }
    }
}
