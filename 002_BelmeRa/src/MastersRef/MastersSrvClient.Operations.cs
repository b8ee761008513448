/*
 * Forwards masters-data operations of the MastersSrv contract to a remote service through the WCF
 * channel that ClientBase supplies. Because the class also implements MastersSrv, callers can hold
 * it as that interface. Each method hands its arguments, unchanged and in the same order, to the
 * method of the same name on base.Channel and returns that call's result as is, with no checks,
 * caching or conversion. Most operations come in Get/Save pairs: the Get side returns a
 * ServiceResponse and the Save side usually returns a string. The only state in play is the
 * channel held by ClientBase, which all calls on an instance share, so a failure that faults it
 * affects every later call on that instance.
 */
namespace BelmeRa.MastersRef {
    using BelmeRa.Model.Masters;
    using BelmeRa.Model;
    using System;
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// Like every method here, this call blocks until the service replies or the binding's send
        /// timeout runs out. A fault sent by the service surfaces as a FaultException, and
        /// transport failures surface as CommunicationException or TimeoutException; none of these
        /// are caught here. A null vInstructionPaymentModeSC is not rejected locally; it is sent as
        /// is, and the service decides what that means.
        /// </summary>
        public string SaveInstructionPaymentMode(BelmeRa.Model.Masters.InstructionPaymentModeSC vInstructionPaymentModeSC) {
            return base.Channel.SaveInstructionPaymentMode(vInstructionPaymentModeSC);
        }
        
        /// <summary>
        /// Parameterless reads such as this one send no firm number or key, so nothing from this
        /// side narrows what the ServiceResponse holds. Callers must read the response object both
        /// for data and for any error the service reports in it.
        /// </summary>
        public ServiceResponse GetInstructionMode() {
            return base.Channel.GetInstructionMode();
        }
        
        /// <summary>
        /// The string returned by Save methods is passed back untouched. Its meaning is defined
        /// only by the service, so any check for success or failure has to follow the service's own
        /// convention rather than anything done here.
        /// </summary>
        public string SaveInstructionMode(BelmeRa.Model.Masters.InstructionModeSC vInstructionModeSC) {
            return base.Channel.SaveInstructionMode(vInstructionModeSC);
        }
        
        /// <summary>
        /// If the client has not been opened, ClientBase opens it on the first operation called
        /// through base.Channel. Even a plain read like this can therefore throw on connection or
        /// endpoint problems.
        /// </summary>
        public ServiceResponse GetFreezeReasonMaster() {
            return base.Channel.GetFreezeReasonMaster();
        }
        
        public string SaveFreezeReasonMaster(BelmeRa.Model.Masters.FreezeReasonMasterSC vFreezeReasonMasterSC) {
            return base.Channel.SaveFreezeReasonMaster(vFreezeReasonMasterSC);
        }
        
        public ServiceResponse GetFreezeSubOptionMaster() {
            return base.Channel.GetFreezeSubOptionMaster();
        }
        
        public string SaveFreezeSubOptionMaster(BelmeRa.Model.Masters.FreezeSubOptionMasterSC vFreezeSubOptionMasterSC) {
            return base.Channel.SaveFreezeSubOptionMaster(vFreezeSubOptionMasterSC);
        }
        
        public ServiceResponse GetStatementFrequencyMaster() {
            return base.Channel.GetStatementFrequencyMaster();
        }
        
        public string SaveStatementFrequencyMaster(BelmeRa.Model.Masters.StatementFrequencyMasterSC vStatementFrequencyMasterSC) {
            return base.Channel.SaveStatementFrequencyMaster(vStatementFrequencyMasterSC);
        }
        
        public ServiceResponse GetAccountTypeMaster() {
            return base.Channel.GetAccountTypeMaster();
        }
        
        public string SaveAccountTypeMaster(BelmeRa.Model.Masters.AccountTypeMasterSC vAccountTypeMasterSC) {
            return base.Channel.SaveAccountTypeMaster(vAccountTypeMasterSC);
        }
        
        public ServiceResponse GetInstructionTransfer() {
            return base.Channel.GetInstructionTransfer();
        }
        
        public string SaveInstructionTransfer(BelmeRa.Model.Masters.InstructionTransferSC vInstructionTransferSC) {
            return base.Channel.SaveInstructionTransfer(vInstructionTransferSC);
        }
        
        /// <summary>
        /// Pledge type and pledge sub type are fetched by separate parameterless calls, so nothing
        /// here links a sub type to its parent type; any such pairing has to be done by the caller
        /// or by the service.
        /// </summary>
        public ServiceResponse GetCdslPledgeType() {
            return base.Channel.GetCdslPledgeType();
        }
        
        public string SaveCdslPledgeType(BelmeRa.Model.Masters.CdslPledgeTypeSC vCdslPledgeTypeSC) {
            return base.Channel.SaveCdslPledgeType(vCdslPledgeTypeSC);
        }
        
        public ServiceResponse GetCdslPledgeSubType() {
            return base.Channel.GetCdslPledgeSubType();
        }
        
        public string SaveCdslPledgeSubType(BelmeRa.Model.Masters.CdslPledgeSubTypeSC vCdslPledgeSubTypeSC) {
            return base.Channel.SaveCdslPledgeSubType(vCdslPledgeSubTypeSC);
        }
        
        public ServiceResponse GetConsentFlag() {
            return base.Channel.GetConsentFlag();
        }
        
        public string SaveConsentFlag(BelmeRa.Model.Masters.ConsentFlagSC vConsentFlagSC) {
            return base.Channel.SaveConsentFlag(vConsentFlagSC);
        }
        
        public ServiceResponse GetSegmentMaster() {
            return base.Channel.GetSegmentMaster();
        }
        
        public string SaveSegmentMaster(BelmeRa.Model.Masters.SegmentMasterSC vSegmentMasterSC) {
            return base.Channel.SaveSegmentMaster(vSegmentMasterSC);
        }
        
        /// <summary>
        /// The firm number and client BOID are forwarded in their declared order. Because the two
        /// have different types, swapping them would not compile. Calls that take two strings side
        /// by side, such as GetBoidBuyerhelpdata, have no such guard.
        /// </summary>
        public ServiceResponse GetFatcaDetails(int vFirmNumber, string vClientBOID) {
            return base.Channel.GetFatcaDetails(vFirmNumber, vClientBOID);
        }
        
        /// <summary>
        /// vFirmNumber and vUact travel as separate arguments alongside the FatcaParam object.
        /// Nothing here copies them into the object or checks them against it.
        /// </summary>
        public string SaveFatcaDetails(BelmeRa.Model.Masters.FATCA.FatcaParam vFatcaParam, int vFirmNumber, string vUact) {
            return base.Channel.SaveFatcaDetails(vFatcaParam, vFirmNumber, vUact);
        }
        
        public ServiceResponse GetClientAMCChargesMasterDetailsList(int vFirmNumber, string vFeeCode) {
            return base.Channel.GetClientAMCChargesMasterDetailsList(vFirmNumber, vFeeCode);
        }
        
        /// <summary>
        /// vICIMPORTFILENAME is only a name string. No file content is read or sent by this method,
        /// so any file it refers to is not uploaded from this side.
        /// </summary>
        public string SaveAMCChargesMasterList(BelmeRa.Model.Masters.AMCChargesMasterSC vAMCChargesMasterSC, string vICIMPORTFILENAME, string vUact) {
            return base.Channel.SaveAMCChargesMasterList(vAMCChargesMasterSC, vICIMPORTFILENAME, vUact);
        }
        
        public ServiceResponse Getexpclientlist(BelmeRa.Model.Masters.MilesExcludeClientSC vMilesExcludeClientSC, int vFirmNumber) {
            return base.Channel.Getexpclientlist(vMilesExcludeClientSC, vFirmNumber);
        }
        
        /// <summary>
        /// Unlike the name-only Save calls, this one ships lcFileContent as a byte array inside the
        /// same message, together with two separate name strings. The whole array is serialized
        /// into the request, so large files count against the binding's message-size quotas.
        /// </summary>
        public string Saveexcludecllist(byte[] lcFileContent, string FileName, BelmeRa.Model.Masters.MilesExcludeClientSC objMilesExcludeClientSC, string CsvFileName) {
            return base.Channel.Saveexcludecllist(lcFileContent, FileName, objMilesExcludeClientSC, CsvFileName);
        }
        
        /// <summary>
        /// coption is an opaque string passed straight through. The values the service accepts are
        /// not checked here, so a mistyped option shows up only in the returned ServiceResponse or
        /// as a fault.
        /// </summary>
        public ServiceResponse GetBulkFeesCodeData(int vFirmnumber, string coption) {
            return base.Channel.GetBulkFeesCodeData(vFirmnumber, coption);
        }
        
        /// <summary>
        /// This Save returns a ServiceResponse rather than a string. Code written against the
        /// string-returning Save methods cannot handle its result without change.
        /// </summary>
        public ServiceResponse SaveBulkModFeesCode(BelmeRa.Model.Masters.BulkModFeesCodeSC vBulkModFeesCodeSC) {
            return base.Channel.SaveBulkModFeesCode(vBulkModFeesCodeSC);
        }
        
        /// <summary>
        /// This read shares the BulkModFeesCodeSC parameter type with SaveBulkModFeesCode. Nothing
        /// here enforces calling one before the other, so any required order lies with the caller.
        /// </summary>
        public ServiceResponse GetBulkModFeesDateforSave(BelmeRa.Model.Masters.BulkModFeesCodeSC vBulkModFeesCodeSC) {
            return base.Channel.GetBulkModFeesDateforSave(vBulkModFeesCodeSC);
        }
        
        public ServiceResponse GetBOHolderDeletelist(BelmeRa.Model.Masters.BOHolderRevertDeleteSC vBOHolderRevertDeleteSC) {
            return base.Channel.GetBOHolderDeletelist(vBOHolderRevertDeleteSC);
        }
        
        public string SaveBOHolderRevertlist(BelmeRa.Model.Masters.BOHolderRevertDeleteSC vBOHolderRevertDeleteSC) {
            return base.Channel.SaveBOHolderRevertlist(vBOHolderRevertDeleteSC);
        }
        
        /// <summary>
        /// The BOID is forwarded exactly as given, with no trimming, padding or length check. A
        /// value that differs only in whitespace or case reaches the service unchanged.
        /// </summary>
        public ServiceResponse GetDataForBOHolderDeletion(int vFirmNumber, string vClientBOID) {
            return base.Channel.GetDataForBOHolderDeletion(vFirmNumber, vClientBOID);
        }
        
        public string SaveDataForBOHolderDeletion(BelmeRa.Model.Masters.Client.BOHolderDelParamSC vBOHolderDelParamSC) {
            return base.Channel.SaveDataForBOHolderDeletion(vBOHolderDelParamSC);
        }
        
        /// <summary>
        /// The argument is named vBOHolderRevertDeleteSC but is typed BOHolderDelModifySC. Only the
        /// type matters to the call, and it is forwarded positionally like the rest.
        /// </summary>
        public ServiceResponse GetBOHolderDelModifyList(BelmeRa.Model.Masters.BOHolderDelModifySC vBOHolderRevertDeleteSC) {
            return base.Channel.GetBOHolderDelModifyList(vBOHolderRevertDeleteSC);
        }
        
        public ServiceResponse Getbuyersdataforentry(int tnfirmnumber) {
            return base.Channel.Getbuyersdataforentry(tnfirmnumber);
        }
        
        /// <summary>
        /// Two BOID strings sit side by side here. Passing the client and buyer values in swapped
        /// order still compiles, and the mistake can be noticed only from what the service returns.
        /// </summary>
        public ServiceResponse GetBoidBuyerhelpdata(int tnfirmnumber, string tcClientBoid, string tcBuyerBoid) {
            return base.Channel.GetBoidBuyerhelpdata(tnfirmnumber, tcClientBoid, tcBuyerBoid);
        }
        
        /// <summary>
        /// Only a firm number and vFileName are sent. The buyer rows themselves are not part of
        /// this request.
        /// </summary>
        public string SaveBeneficiaryBuyersDtls(int tnfirmnumber, string vFileName) {
            return base.Channel.SaveBeneficiaryBuyersDtls(tnfirmnumber, vFileName);
        }
        
        public ServiceResponse GetOffmktBuyersRegData(int tnfirmnumber, string tcClientBoid) {
            return base.Channel.GetOffmktBuyersRegData(tnfirmnumber, tcClientBoid);
        }
        
        public string SaveClosingRatesForBills(BelmeRa.Model.Masters.View.ClosingParam vClosingParam) {
            return base.Channel.SaveClosingRatesForBills(vClosingParam);
        }
        
        /// <summary>
        /// vWindowType travels as the WindowType enum. By contrast, SaveDISVerifyUnverify and
        /// SavePOADISVerifyUnverify take the window type as a plain string, which no compiler check
        /// guards.
        /// </summary>
        public ServiceResponse GetBenBuyerVerifyUnverify(int tnfirmnumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetBenBuyerVerifyUnverify(tnfirmnumber, vWindowType);
        }
        
        public ServiceResponse GetLabelIdentifierDetails(int vFirmnumber) {
            return base.Channel.GetLabelIdentifierDetails(vFirmnumber);
        }
        
        public string SaveLabelIdentifierDetails(int vFirmnumber, string vICIMPORTFILENAME) {
            return base.Channel.SaveLabelIdentifierDetails(vFirmnumber, vICIMPORTFILENAME);
        }
        
        public ServiceResponse GetDISClientDetailsGalvetro(BelmeRa.Model.Masters.PrintAutoDISClientParamSC mPrintAutoDISClientParamSC) {
            return base.Channel.GetDISClientDetailsGalvetro(mPrintAutoDISClientParamSC);
        }
        
        /// <summary>
        /// The detail fetch, this export and PrintAutoDISClientDetails all take the same
        /// PrintAutoDISClientParamSC type. One parameter object built by the caller can therefore
        /// be passed to all three calls.
        /// </summary>
        public ServiceResponse ExportDisBookGalvetro(BelmeRa.Model.Masters.PrintAutoDISClientParamSC mPrintAutoDISClientParamSC) {
            return base.Channel.ExportDisBookGalvetro(mPrintAutoDISClientParamSC);
        }
        
        public string SaveSMSMessageMaster(BelmeRa.Model.Masters.SMSMessageMasterSC vSMSMessageMasterSC, string vUact) {
            return base.Channel.SaveSMSMessageMaster(vSMSMessageMasterSC, vUact);
        }
        
        /// <summary>
        /// The read and SaveReportMsgList below use the same LetterReportMessageSC type. The save
        /// adds vUact as a separate trailing argument.
        /// </summary>
        public ServiceResponse GetReportMsgList(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC) {
            return base.Channel.GetReportMsgList(vLetterReportMessageSC);
        }
        
        public string SaveReportMsgList(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC, string vUact) {
            return base.Channel.SaveReportMsgList(vLetterReportMessageSC, vUact);
        }
        
        public ServiceResponse GetAutoEmailMaster(int vFirmnumber, string vClientBOID) {
            return base.Channel.GetAutoEmailMaster(vFirmnumber, vClientBOID);
        }
        
        public string SaveAutoEmailMaster(BelmeRa.Model.Masters.AutoEmailMasterSC vAutoEmailMasterSC, string vUact) {
            return base.Channel.SaveAutoEmailMaster(vAutoEmailMasterSC, vUact);
        }
        
        /// <summary>
        /// This is one of the few reads that returns a plain string instead of a ServiceResponse.
        /// There is no wrapper to carry an error, so any error reported without an exception has to
        /// be encoded in the string by the service.
        /// </summary>
        public string GetOpeningBalanceDate(int vNFIRMNUMBER, string vCFINALCIALYEAR) {
            return base.Channel.GetOpeningBalanceDate(vNFIRMNUMBER, vCFINALCIALYEAR);
        }
        
        /// <summary>
        /// All three filters are forwarded as given. The financial year is a free-form string, as
        /// in GetOpeningBalanceDate, so its format must match what the service expects; no parsing
        /// happens on this side.
        /// </summary>
        public ServiceResponse GetOpeningBalanceMaster(int vFirmnumber, string vBranchCode, string vFinancialyear) {
            return base.Channel.GetOpeningBalanceMaster(vFirmnumber, vBranchCode, vFinancialyear);
        }
        
        public string SaveOpeningBalanceMaster(BelmeRa.Model.Masters.OpeningBalMstrSCParam vOpeningBalMstrSCParam) {
            return base.Channel.SaveOpeningBalanceMaster(vOpeningBalMstrSCParam);
        }
        
        /// <summary>
        /// Import uses the same OpeningBalMstrSCParam type as SaveOpeningBalanceMaster but returns
        /// a ServiceResponse instead of a string.
        /// </summary>
        public ServiceResponse ImportOpeningBalanceMaster(BelmeRa.Model.Masters.OpeningBalMstrSCParam vOpeningBalMstrSCParam) {
            return base.Channel.ImportOpeningBalanceMaster(vOpeningBalMstrSCParam);
        }
        
        public ServiceResponse GetDataForImportOpBalTrans(int vFirmNumber) {
            return base.Channel.GetDataForImportOpBalTrans(vFirmNumber);
        }
        
        /// <summary>
        /// The issuer id is a long, so values above the int range are carried through without
        /// truncation on this side.
        /// </summary>
        public ServiceResponse GetIssuerDetails(long vNISSUERID) {
            return base.Channel.GetIssuerDetails(vNISSUERID);
        }
        
        public ServiceResponse GetNarrationMasterDetails() {
            return base.Channel.GetNarrationMasterDetails();
        }
        
        public string SaveNarrationMasterDetails(BelmeRa.Model.Masters.NarrationMasterSC vNarrationMasterSC, string vUact) {
            return base.Channel.SaveNarrationMasterDetails(vNarrationMasterSC, vUact);
        }
        
        public ServiceResponse GetAccountClosingTransferDetails(BelmeRa.Model.Masters.Client.AcClsTranfOnetoOneParam vAcClsTranfOnetoOneParam) {
            return base.Channel.GetAccountClosingTransferDetails(vAcClsTranfOnetoOneParam);
        }
        
        public ServiceResponse GetAccountClosingDefaultDetails(string vFormOption) {
            return base.Channel.GetAccountClosingDefaultDetails(vFormOption);
        }
        
        public string SaveAcClosingTrnsfOneToOne(BelmeRa.Model.Masters.Client.AccClsTransferOneToOneSC vAccClsTransferOneToOneSC, string vUACT) {
            return base.Channel.SaveAcClosingTrnsfOneToOne(vAccClsTransferOneToOneSC, vUACT);
        }
        
        public ServiceResponse GettransfertoBoName(int vFirmnumber, string vClientBOID) {
            return base.Channel.GettransfertoBoName(vFirmnumber, vClientBOID);
        }
        
        public ServiceResponse GetBoDetails(int vFirmNumber, string vBoid, string vOption) {
            return base.Channel.GetBoDetails(vFirmNumber, vBoid, vOption);
        }
        
        /// <summary>
        /// A generic List&lt;string&gt; is returned straight from the channel. Its length and what
        /// each position holds are set by the service, so callers should check the list before
        /// indexing into it.
        /// </summary>
        public System.Collections.Generic.List<string> GetBOFreezeLederBal(int vFirmNumber, string vClientBoid, string vCurrentYear, string vUACT) {
            return base.Channel.GetBOFreezeLederBal(vFirmNumber, vClientBoid, vCurrentYear, vUACT);
        }
        
        /// <summary>
        /// This call takes the same AcClsTranfOnetoOneParam type as
        /// GetAccountClosingTransferDetails, so callers choose between the two by method, not by
        /// argument.
        /// </summary>
        public ServiceResponse GetAccountClosingTransferDetailsAuto(BelmeRa.Model.Masters.Client.AcClsTranfOnetoOneParam vAcClsTranfOnetoOneParam) {
            return base.Channel.GetAccountClosingTransferDetailsAuto(vAcClsTranfOnetoOneParam);
        }
        
        public ServiceResponse GetACCLSISINDET(BelmeRa.Model.Masters.Client.AccloseOnetoManyNommineeGridDetailsSC vAccloseOnetoManyNommineeGridDetailsSC) {
            return base.Channel.GetACCLSISINDET(vAccloseOnetoManyNommineeGridDetailsSC);
        }
        
        public ServiceResponse GetDocumentReceivedDetails(BelmeRa.Model.Masters.Client.DocumentsReceivedSC vDocumentsReceivedSC) {
            return base.Channel.GetDocumentReceivedDetails(vDocumentsReceivedSC);
        }
        
        public string SaveDocumentReceivedDetails(BelmeRa.Model.Masters.Client.DocumentsReceivedSC vDocumentsReceivedSC, string vIUACT) {
            return base.Channel.SaveDocumentReceivedDetails(vDocumentsReceivedSC, vIUACT);
        }
        
        public ServiceResponse GetPOAMasterDetails(int vFirmNumber, string vCMASTERPOAID) {
            return base.Channel.GetPOAMasterDetails(vFirmNumber, vCMASTERPOAID);
        }
        
        public ServiceResponse GetPOAVerifyUnverifyDetails(int vFirmNumber, string vClientID, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetPOAVerifyUnverifyDetails(vFirmNumber, vClientID, vWindowType);
        }
        
        public string SavePOAVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, string vFileName) {
            return base.Channel.SavePOAVerifyUnverify(vFirmNumber, vWindowType, vFileName);
        }
        
        /// <summary>
        /// SavePOAMasterDetails and CheckRefNo are independent calls. Nothing here runs the
        /// reference check before saving, so a caller that needs the check must make it first.
        /// </summary>
        public string SavePOAMasterDetails(BelmeRa.Model.Masters.MasterPOASC vMasterPOASC, string vUact) {
            return base.Channel.SavePOAMasterDetails(vMasterPOASC, vUact);
        }
        
        /// <summary>
        /// A bare int is returned, and what the number means is defined by the service alone.
        /// vFirnumber is only a parameter name and is passed positionally like any other argument.
        /// </summary>
        public int CheckRefNo(int vFirnumber, string vPOAinternalRefNo) {
            return base.Channel.CheckRefNo(vFirnumber, vPOAinternalRefNo);
        }
        
        public ServiceResponse GetFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccountsSC) {
            return base.Channel.GetFreezeAccountsDetails(vFreezeAccountsSC);
        }
        
        public string SaveFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccounts, string vIUACT) {
            return base.Channel.SaveFreezeAccountsDetails(vFreezeAccounts, vIUACT);
        }
        
        /// <summary>
        /// The unfreeze save takes the same FreezeAccountsSC type as the freeze save above it but,
        /// unlike that call, has no vIUACT argument.
        /// </summary>
        public string SaveUnFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccounts) {
            return base.Channel.SaveUnFreezeAccountsDetails(vFreezeAccounts);
        }
        
        public ServiceResponse GetFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam) {
            return base.Channel.GetFreezeUnFreezeVerifyUnverify(vFreezeUnFreezeVerifyUnverifyParam);
        }
        
        public string SaveFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam, string vIUACT) {
            return base.Channel.SaveFreezeUnFreezeVerifyUnverify(vFreezeUnFreezeVerifyUnverifyParam, vIUACT);
        }
        
        public ServiceResponse GetFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC) {
            return base.Channel.GetFreezeClientISINDetails(vFreezeClientISINSC);
        }
        
        public string SaveFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC, string vIUACT) {
            return base.Channel.SaveFreezeClientISINDetails(vFreezeClientISINSC, vIUACT);
        }
        
        /// <summary>
        /// This uses the same FreezeClientISINSC type as SaveFreezeClientISINDetails and, again,
        /// the unfreeze variant drops the vIUACT argument.
        /// </summary>
        public string SaveUnFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC) {
            return base.Channel.SaveUnFreezeClientISINDetails(vFreezeClientISINSC);
        }
        
        public ServiceResponse GetClientISINFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam) {
            return base.Channel.GetClientISINFreezeUnFreezeVerifyUnverify(vClientISINFreezeUnFreezeVerifyUnverifyParam);
        }
        
        public string SaveClientISINFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam, string vIUACT) {
            return base.Channel.SaveClientISINFreezeUnFreezeVerifyUnverify(vClientISINFreezeUnFreezeVerifyUnverifyParam, vIUACT);
        }
        
        public ServiceResponse GetScanDetails(int vFirmNumber, string vOption) {
            return base.Channel.GetScanDetails(vFirmNumber, vOption);
        }
        
        /// <summary>
        /// ScanImages carries every image as a byte array in one dictionary inside a single
        /// message. The request size grows with the number and size of images and is bounded by the
        /// binding's quotas. The window type here is a string, not the WindowType enum.
        /// </summary>
        public string SaveBOScanDetails(int vFirmNumber, string vGridFileName, System.Collections.Generic.Dictionary<string, byte[]> ScanImages, string vWindowType) {
            return base.Channel.SaveBOScanDetails(vFirmNumber, vGridFileName, ScanImages, vWindowType);
        }
        
        public string SaveCDSLChargesVariationDetails(BelmeRa.Model.Masters.Client.CDSLChargesVariationSC vCDSLChargesVariationSC, string vIUACT) {
            return base.Channel.SaveCDSLChargesVariationDetails(vCDSLChargesVariationSC, vIUACT);
        }
        
        /// <summary>
        /// The enum comes first and the parameter object second, the reverse of the argument order
        /// used by most calls here.
        /// </summary>
        public ServiceResponse ImportCDSLChargesVariationFile(BelmeRa.Model.WindowType vWindowType, BelmeRa.Model.Masters.Client.CDSLChargesVariationSC vCDSLChargesVariationSC) {
            return base.Channel.ImportCDSLChargesVariationFile(vWindowType, vCDSLChargesVariationSC);
        }
        
        public ServiceResponse GetQueryFinderData(BelmeRa.Model.Masters.Client.QueryFinderSC vQueryFinderSC) {
            return base.Channel.GetQueryFinderData(vQueryFinderSC);
        }
        
        /// <summary>
        /// The file name and directory are passed as separate strings. No path is joined or checked
        /// on this side, so the service receives them exactly as the caller built them.
        /// </summary>
        public ServiceResponse GetDataForClientImport(int vFirmNumber, string vIUACT, string vICOpt, string vICFileName, string vICFileDir) {
            return base.Channel.GetDataForClientImport(vFirmNumber, vIUACT, vICOpt, vICFileName, vICFileDir);
        }
        
        /// <summary>
        /// Despite the Get prefix, this returns an int rather than a ServiceResponse. It shares
        /// CourierPODStatusAndDocumentTypeSC with the two calls that follow, so one object can be
        /// reused across the check, the read and the save.
        /// </summary>
        public int GetDetailForPODStatusAndCorierCode(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC) {
            return base.Channel.GetDetailForPODStatusAndCorierCode(vCourierPODStatusAndDocumentTypeSC);
        }
        
        public ServiceResponse GetCourierAndDocumentTypeDetail(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC) {
            return base.Channel.GetCourierAndDocumentTypeDetail(vCourierPODStatusAndDocumentTypeSC);
        }
        
        /// <summary>
        /// Nothing here branches, so which change is applied is decided by the service from the
        /// contents of the parameter object.
        /// </summary>
        public string SaveUpdateDeleteCourierPODAndDocumentType(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC) {
            return base.Channel.SaveUpdateDeleteCourierPODAndDocumentType(vCourierPODStatusAndDocumentTypeSC);
        }
        
        /// <summary>
        /// dFromDate and dToDate are strings, not DateTime, so no parsing or range check happens
        /// here. A from date later than the to date, or a format the service cannot read, can only
        /// be caught remotely.
        /// </summary>
        public ServiceResponse GetDISVerifyUnverify(int vFirmNumber, string coption, string dFromDate, string dToDate) {
            return base.Channel.GetDISVerifyUnverify(vFirmNumber, coption, dFromDate, dToDate);
        }
        
        public string SaveDISVerifyUnverify(int vFirmNumber, string vICFileName, string vWindowTypeString) {
            return base.Channel.SaveDISVerifyUnverify(vFirmNumber, vICFileName, vWindowTypeString);
        }
        
        public ServiceResponse GetMarketType(int vFirmNumber) {
            return base.Channel.GetMarketType(vFirmNumber);
        }
        
        /// <summary>
        /// vicuact sits between the firm number and the parameter object, not at the end as in most
        /// Save calls, and the result is a ServiceResponse. Argument order must follow this
        /// signature exactly.
        /// </summary>
        public ServiceResponse SaveMarketTypeDetails(int vFirmNumber, string vicuact, BelmeRa.Model.Masters.MarketTypeSC vMarketTypeSC) {
            return base.Channel.SaveMarketTypeDetails(vFirmNumber, vicuact, vMarketTypeSC);
        }
        
        public ServiceResponse GetCMIDDetails() {
            return base.Channel.GetCMIDDetails();
        }
        
        public string SaveCMIDDetails(BelmeRa.Model.Masters.CMAccountMasterSC vCMAccountMasterSC, string vIUACT) {
            return base.Channel.SaveCMIDDetails(vCMAccountMasterSC, vIUACT);
        }
        
        /// <summary>
        /// This read takes vIUACT, which most Get calls in this class do not.
        /// </summary>
        public ServiceResponse GetBSDAChargesDetails(int vNFIRMNUMBER, string vFeesCode, string vIUACT) {
            return base.Channel.GetBSDAChargesDetails(vNFIRMNUMBER, vFeesCode, vIUACT);
        }
        
        public string SaveBSDAChargesDetails(BelmeRa.Model.Masters.BSDAChargesSC vBSDAChargesSC) {
            return base.Channel.SaveBSDAChargesDetails(vBSDAChargesSC);
        }
        
        public ServiceResponse GetPOADISVerifyUnverify(int vFirmNumber, string coption, string dFromDate, string dToDate) {
            return base.Channel.GetPOADISVerifyUnverify(vFirmNumber, coption, dFromDate, dToDate);
        }
        
        public string SavePOADISVerifyUnverify(int vFirmNumber, string vICFileName, string vWindowTypeString) {
            return base.Channel.SavePOADISVerifyUnverify(vFirmNumber, vICFileName, vWindowTypeString);
        }
        
        public ServiceResponse GetStateMasterDetails() {
            return base.Channel.GetStateMasterDetails();
        }
        
        /// <summary>
        /// vIUAct trails the parameter object here, and the result is a ServiceResponse rather than
        /// the string most Save calls return.
        /// </summary>
        public ServiceResponse SaveStateMasterDetails(BelmeRa.Model.Masters.StateMasterSC vStateMasterDetails, string vIUAct) {
            return base.Channel.SaveStateMasterDetails(vStateMasterDetails, vIUAct);
        }
        
        public ServiceResponse GetStampDutyDetails() {
            return base.Channel.GetStampDutyDetails();
        }
        
        public string SaveStampDutyDetails(BelmeRa.Model.Masters.StampDutyMasterSC vStampDutyMasterSC, string vICIMPORTFILENAME) {
            return base.Channel.SaveStampDutyDetails(vStampDutyMasterSC, vICIMPORTFILENAME);
        }
        
        /// <summary>
        /// Here the range is passed as DateTime values, which are serialized together with their
        /// Kind. Mixing local and UTC values can change the instant the service sees, unlike the
        /// string dates of GetDISVerifyUnverify.
        /// </summary>
        public ServiceResponse GetAutoDISClientDetails(int vNFirmNumber, string vAccountType, System.DateTime vAccountFromDate, System.DateTime vAccountToDate) {
            return base.Channel.GetAutoDISClientDetails(vNFirmNumber, vAccountType, vAccountFromDate, vAccountToDate);
        }
        
        public ServiceResponse SaveAutoDISClientDetails(BelmeRa.Model.Masters.AutoDISBookIssueParam vAutoDISBookIssueParam) {
            return base.Channel.SaveAutoDISClientDetails(vAutoDISBookIssueParam);
        }
        
        public ServiceResponse PrintAutoDISClientDetails(BelmeRa.Model.Masters.PrintAutoDISClientParamSC mPrintAutoDISClientParamSC) {
            return base.Channel.PrintAutoDISClientDetails(mPrintAutoDISClientParamSC);
        }
        
        public ServiceResponse GetPincodeMaster() {
            return base.Channel.GetPincodeMaster();
        }
        
        public ServiceResponse GetCountryMasater(int vFirmNumber) {
            return base.Channel.GetCountryMasater(vFirmNumber);
        }
        
        /// <summary>
        /// Unlike the parameterless master reads around it, this one takes a parameter object, so
        /// what comes back depends on how the caller fills it.
        /// </summary>
        public ServiceResponse GetCDSLMasters(BelmeRa.Model.Masters.CDSLLookUpMasterSC vCDSLLookUpMasterSC) {
            return base.Channel.GetCDSLMasters(vCDSLLookUpMasterSC);
        }
        
        /// <summary>
        /// From here down, each master follows one shape: a parameterless Get returning
        /// ServiceResponse and a Save taking one parameter object. All of these Saves return a
        /// string except SaveCaseFlagMaster.
        /// </summary>
        public ServiceResponse GetCategoryMasterDetails() {
            return base.Channel.GetCategoryMasterDetails();
        }
        
        public string SaveCategoryMasterDetails(BelmeRa.Model.Masters.CategoryMasterSC vCategoryMasterSC) {
            return base.Channel.SaveCategoryMasterDetails(vCategoryMasterSC);
        }
        
        public ServiceResponse GetProductMasterDetails() {
            return base.Channel.GetProductMasterDetails();
        }
        
        public string SaveProductMasterDetails(BelmeRa.Model.Masters.ProductMasterSC vProductMasterSC) {
            return base.Channel.SaveProductMasterDetails(vProductMasterSC);
        }
        
        public ServiceResponse GetStatusMasterDetails() {
            return base.Channel.GetStatusMasterDetails();
        }
        
        public string SaveStatusMasterDetails(BelmeRa.Model.Masters.StatusMasterSC vStatusMasterSC) {
            return base.Channel.SaveStatusMasterDetails(vStatusMasterSC);
        }
        
        public ServiceResponse GetSubStatusMasterDetails() {
            return base.Channel.GetSubStatusMasterDetails();
        }
        
        public string SaveSubStatusMasterDetails(BelmeRa.Model.Masters.SubStatusMasterSC vSubStatusMasterSC) {
            return base.Channel.SaveSubStatusMasterDetails(vSubStatusMasterSC);
        }
        
        public ServiceResponse GetEducationMasterDetails() {
            return base.Channel.GetEducationMasterDetails();
        }
        
        public string SaveEducationMasterDetails(BelmeRa.Model.Masters.EducationMasterSC vEducationMasterSC) {
            return base.Channel.SaveEducationMasterDetails(vEducationMasterSC);
        }
        
        public ServiceResponse GetNationalityMasterDetails() {
            return base.Channel.GetNationalityMasterDetails();
        }
        
        public string SaveNationalityMasterDetails(BelmeRa.Model.Masters.NationalityMasterSC vNationalityMasterSC) {
            return base.Channel.SaveNationalityMasterDetails(vNationalityMasterSC);
        }
        
        public ServiceResponse GetGeographicalMaster() {
            return base.Channel.GetGeographicalMaster();
        }
        
        public string SaveGeographicalMaster(BelmeRa.Model.Masters.GeographicalMasterSC vGeographicalMasterSC) {
            return base.Channel.SaveGeographicalMaster(vGeographicalMasterSC);
        }
        
        public ServiceResponse GetLanguageLookup() {
            return base.Channel.GetLanguageLookup();
        }
        
        public string SaveLanguageLookup(BelmeRa.Model.Masters.LanguageLookupSC vLanguageLookupSC) {
            return base.Channel.SaveLanguageLookup(vLanguageLookupSC);
        }
        
        public ServiceResponse GetAnnualLookup() {
            return base.Channel.GetAnnualLookup();
        }
        
        public string SaveAnnualLookup(BelmeRa.Model.Masters.AnnualLookupSC vAnnualLookupSC) {
            return base.Channel.SaveAnnualLookup(vAnnualLookupSC);
        }
        
        public ServiceResponse GetBillingFrequencyMaster() {
            return base.Channel.GetBillingFrequencyMaster();
        }
        
        public string SaveBillingFrequencyMaster(BelmeRa.Model.Masters.BillingFrequencyMasterSC vBillingFrequencyMasterSC) {
            return base.Channel.SaveBillingFrequencyMaster(vBillingFrequencyMasterSC);
        }
        
        public ServiceResponse GetCaseModeMaster() {
            return base.Channel.GetCaseModeMaster();
        }
        
        public string SaveCaseModeMaster(BelmeRa.Model.Masters.CaseModeMasterSC vCaseModeMasterSC) {
            return base.Channel.SaveCaseModeMaster(vCaseModeMasterSC);
        }
        
        public ServiceResponse GetPreferedDPMaster() {
            return base.Channel.GetPreferedDPMaster();
        }
        
        public string SavePreferedDPMaster(BelmeRa.Model.Masters.PreferedDPMasterSC vPreferedDPMasterSC) {
            return base.Channel.SavePreferedDPMaster(vPreferedDPMasterSC);
        }
        
        public ServiceResponse GetCaseFlagMaster() {
            return base.Channel.GetCaseFlagMaster();
        }
        
        /// <summary>
        /// Unlike the other Save methods in this last group, this one returns a ServiceResponse, so
        /// its result must be read as a response object rather than a string.
        /// </summary>
        public ServiceResponse SaveCaseFlagMaster(BelmeRa.Model.Masters.CaseFlagMasterSC vCaseFlagMasterSC) {
            return base.Channel.SaveCaseFlagMaster(vCaseFlagMasterSC);
        }
    }
}
