/*
 * Declares the synchronous request-reply operations of the MastersSrv service contract that a
 * channel can call directly. Each method carries an OperationContract attribute whose Action and
 * ReplyAction strings name the request and reply messages, and WCF routes on those strings rather
 * than on C# method names. Parameter names become message element names, so the strings, the names
 * and the parameter and return types must all agree with the service. Reads mostly return
 * ServiceResponse and writes mostly return string, while a few return an int, a long, a string or
 * a list. out parameters travel only in the reply.
 */
namespace BelmeRa.MastersRef {
    using System;
    using System.Collections.Generic;
    using BelmeRa.Model;

    // The operations that MastersSrvClient hands to base.Channel; the contract in Reference.cs declares
    // only the asynchronous-pattern ones. Written from the client's synchronous wrappers (same signatures).
    public partial interface MastersSrv {

        /// <summary>
        /// Action and ReplyAction are set explicitly, and ReplyAction is the Action with Response
        /// appended. Renaming the C# method therefore keeps the wire action, while editing either
        /// string breaks the match with the service. The whole BankMasterSC is serialized as one
        /// element, and the check outcome must be read from the ServiceResponse, not from a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/CheckBankDetails", ReplyAction="http://tempuri.org/MastersSrv/CheckBankDetailsResponse")]
        ServiceResponse CheckBankDetails(BelmeRa.Model.Masters.BankMasterSC vBankMasterSC);

        /// <summary>
        /// vHELPOPTION and vEmailOrMoBileNo travel as elements named exactly after the parameters.
        /// Renaming a parameter, even only in casing, changes the request the service receives,
        /// while the compiler still accepts every existing call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/CheckDuplicateMobileNoAndEmailID", ReplyAction="http://tempuri.org/MastersSrv/CheckDuplicateMobileNoAndEmailIDResponse")]
        ServiceResponse CheckDuplicateMobileNoAndEmailID(int vFirmnumber, string vHELPOPTION, string vEmailOrMoBileNo, string vInternalReferenceNo);

        /// <summary>
        /// Takes only a firm number and a reference string. Whether the reference is free or taken
        /// has to be read from the returned ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/CheckInternalRefNo", ReplyAction="http://tempuri.org/MastersSrv/CheckInternalRefNoResponse")]
        ServiceResponse CheckInternalRefNo(int vFirmNumber, string vIntRefNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/CheckReasonCode", ReplyAction="http://tempuri.org/MastersSrv/CheckReasonCodeResponse")]
        ServiceResponse CheckReasonCode(BelmeRa.Model.Masters.HolderDetailSC vHolderDetailSC);

        /// <summary>
        /// Returns a bare int, so any status is carried in that number. A service fault arrives as
        /// a FaultException thrown from the call, not as a special return value.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/CheckRefNo", ReplyAction="http://tempuri.org/MastersSrv/CheckRefNoResponse")]
        int CheckRefNo(int vFirnumber, string vPOAinternalRefNo);

        /// <summary>
        /// Shares PrintAutoDISClientParamSC with GetDISClientDetailsGalvetro and
        /// PrintAutoDISClientDetails. Its ServiceResponse return matches what
        /// ExportDisBookGalvetroCompletedEventArgs.Result casts to.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/ExportDisBookGalvetro", ReplyAction="http://tempuri.org/MastersSrv/ExportDisBookGalvetroResponse")]
        ServiceResponse ExportDisBookGalvetro(BelmeRa.Model.Masters.PrintAutoDISClientParamSC mPrintAutoDISClientParamSC);

        /// <summary>
        /// Returns nothing but is not marked IsOneWay. The call still waits for an empty reply
        /// message, and service faults still reach the caller. vNFIRMNUMBER is the third argument
        /// here, not the first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/ExportToExcelForClientMasterSetup", ReplyAction="http://tempuri.org/MastersSrv/ExportToExcelForClientMasterSetupResponse")]
        void ExportToExcelForClientMasterSetup(string vCOPTION, string vCEXPORTFILENAME, int vNFIRMNUMBER, string vMAINOPTION);

        /// <summary>
        /// A lookup that takes a single nominee-grid SC object. All of its filter values travel
        /// inside that object rather than as separate parameters.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetACCLSISINDET", ReplyAction="http://tempuri.org/MastersSrv/GetACCLSISINDETResponse")]
        ServiceResponse GetACCLSISINDET(BelmeRa.Model.Masters.Client.AccloseOnetoManyNommineeGridDetailsSC vAccloseOnetoManyNommineeGridDetailsSC);

        /// <summary>
        /// The only input is one option string, and the contract places no limit on which values it
        /// may hold.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAccountClosingDefaultDetails", ReplyAction="http://tempuri.org/MastersSrv/GetAccountClosingDefaultDetailsResponse")]
        ServiceResponse GetAccountClosingDefaultDetails(string vFormOption);

        /// <summary>
        /// Takes the same AcClsTranfOnetoOneParam type as the next operation. The two differ only
        /// in name and action, so the service tells them apart purely by which method is called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAccountClosingTransferDetails", ReplyAction="http://tempuri.org/MastersSrv/GetAccountClosingTransferDetailsResponse")]
        ServiceResponse GetAccountClosingTransferDetails(BelmeRa.Model.Masters.Client.AcClsTranfOnetoOneParam vAcClsTranfOnetoOneParam);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAccountClosingTransferDetailsAuto", ReplyAction="http://tempuri.org/MastersSrv/GetAccountClosingTransferDetailsAutoResponse")]
        ServiceResponse GetAccountClosingTransferDetailsAuto(BelmeRa.Model.Masters.Client.AcClsTranfOnetoOneParam vAcClsTranfOnetoOneParam);

        /// <summary>
        /// Takes no parameters. Its ServiceResponse return is the type
        /// GetAccountSubGroupCompletedEventArgs.Result casts to, and SaveAccountSubGroup below is
        /// the matching write.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAccountSubGroup", ReplyAction="http://tempuri.org/MastersSrv/GetAccountSubGroupResponse")]
        ServiceResponse GetAccountSubGroup();

        /// <summary>
        /// Like the other parameterless Get...Master operations, the request body carries no
        /// values. The reply can therefore not depend on a firm number or any other argument from
        /// the caller.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAccountTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetAccountTypeMasterResponse")]
        ServiceResponse GetAccountTypeMaster();

        /// <summary>
        /// The firm number parameter is named pnFirmnumber. Each operation uses its own spelling,
        /// and that spelling is the wire name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAllClientDet", ReplyAction="http://tempuri.org/MastersSrv/GetAllClientDetResponse")]
        ServiceResponse GetAllClientDet(int pnFirmnumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAllIncrementalChargesDateRange", ReplyAction="http://tempuri.org/MastersSrv/GetAllIncrementalChargesDateRangeResponse")]
        ServiceResponse GetAllIncrementalChargesDateRange(int vFirmNumber);

        /// <summary>
        /// vStartSlipNo and vEndSlipNo are int here, while GetIssueSlipDetails and GetUnusedSlip
        /// take long. A slip number above 2147483647 cannot pass through this operation, and an
        /// unchecked cast from long wraps it: 2147483648 becomes -2147483648.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAllInstruction", ReplyAction="http://tempuri.org/MastersSrv/GetAllInstructionResponse")]
        ServiceResponse GetAllInstruction(BelmeRa.Model.Masters.SlipInformation.SlipInfoSC vSlipInfoSC, int vStartSlipNo, int vEndSlipNo, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// WindowType is an enum, and enum values travel by member name. Both sides therefore need
        /// the same names, and a numeric value with no named member cannot be serialized.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAllStoppedSlip", ReplyAction="http://tempuri.org/MastersSrv/GetAllStoppedSlipResponse")]
        ServiceResponse GetAllStoppedSlip(int vFirmNumber, BelmeRa.Model.WindowType vWindowType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAMCDesriptionMaster", ReplyAction="http://tempuri.org/MastersSrv/GetAMCDesriptionMasterResponse")]
        ServiceResponse GetAMCDesriptionMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAnnualLookup", ReplyAction="http://tempuri.org/MastersSrv/GetAnnualLookupResponse")]
        ServiceResponse GetAnnualLookup();

        /// <summary>
        /// The range bounds are DateTime values here, not strings as in GetClosingRates. A DateTime
        /// is written with its Kind, so a Local value carries its offset and can be read back
        /// shifted on a machine in another time zone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAutoDISClientDetails", ReplyAction="http://tempuri.org/MastersSrv/GetAutoDISClientDetailsResponse")]
        ServiceResponse GetAutoDISClientDetails(int vNFirmNumber, string vAccountType, System.DateTime vAccountFromDate, System.DateTime vAccountToDate);

        /// <summary>
        /// Looks up by firm number and one client string. The same settings are written back
        /// through SaveAutoEmailMaster, which also takes vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetAutoEmailMaster", ReplyAction="http://tempuri.org/MastersSrv/GetAutoEmailMasterResponse")]
        ServiceResponse GetAutoEmailMaster(int vFirmnumber, string vClientBOID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBankDetails", ReplyAction="http://tempuri.org/MastersSrv/GetBankDetailsResponse")]
        ServiceResponse GetBankDetails();

        /// <summary>
        /// Pairs with GetBenBuyerVerifyUnverifyCompletedEventArgs. The firm number is named
        /// tnfirmnumber here, as in the other buyer operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBenBuyerVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/GetBenBuyerVerifyUnverifyResponse")]
        ServiceResponse GetBenBuyerVerifyUnverify(int tnfirmnumber, BelmeRa.Model.WindowType vWindowType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBillingFrequencyMaster", ReplyAction="http://tempuri.org/MastersSrv/GetBillingFrequencyMasterResponse")]
        ServiceResponse GetBillingFrequencyMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBOClosureBalanceMaster", ReplyAction="http://tempuri.org/MastersSrv/GetBOClosureBalanceMasterResponse")]
        ServiceResponse GetBOClosureBalanceMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBOClosureReasonMaster", ReplyAction="http://tempuri.org/MastersSrv/GetBOClosureReasonMasterResponse")]
        ServiceResponse GetBOClosureReasonMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBOClosureTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetBOClosureTypeMasterResponse")]
        ServiceResponse GetBOClosureTypeMaster();

        /// <summary>
        /// vOption is free text whose allowed values are fixed by the service. Nothing in the
        /// contract restricts it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBoDetails", ReplyAction="http://tempuri.org/MastersSrv/GetBoDetailsResponse")]
        ServiceResponse GetBoDetails(int vFirmNumber, string vBoid, string vOption);

        /// <summary>
        /// Returns List&lt;string&gt; rather than a ServiceResponse. The list is rebuilt from the
        /// reply on each call, and callers must handle both a null list and an empty one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBOFreezeLederBal", ReplyAction="http://tempuri.org/MastersSrv/GetBOFreezeLederBalResponse")]
        System.Collections.Generic.List<string> GetBOFreezeLederBal(int vFirmNumber, string vClientBoid, string vCurrentYear, string vUACT);

        /// <summary>
        /// Takes the same BOHolderRevertDeleteSC as SaveBOHolderRevertlist, so the object used to
        /// read the list has the same type as the one used to save it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBOHolderDeletelist", ReplyAction="http://tempuri.org/MastersSrv/GetBOHolderDeletelistResponse")]
        ServiceResponse GetBOHolderDeletelist(BelmeRa.Model.Masters.BOHolderRevertDeleteSC vBOHolderRevertDeleteSC);

        /// <summary>
        /// The parameter is typed BOHolderDelModifySC but named vBOHolderRevertDeleteSC. The name,
        /// not the type, becomes the element name, so it has to stay as written to match the
        /// service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBOHolderDelModifyList", ReplyAction="http://tempuri.org/MastersSrv/GetBOHolderDelModifyListResponse")]
        ServiceResponse GetBOHolderDelModifyList(BelmeRa.Model.Masters.BOHolderDelModifySC vBOHolderRevertDeleteSC);

        /// <summary>
        /// Takes two client strings after the firm number. Both are strings, so swapping them
        /// compiles without complaint and sends each value under the other element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBoidBuyerhelpdata", ReplyAction="http://tempuri.org/MastersSrv/GetBoidBuyerhelpdataResponse")]
        ServiceResponse GetBoidBuyerhelpdata(int tnfirmnumber, string tcClientBoid, string tcBuyerBoid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBonafiedFlagMaster", ReplyAction="http://tempuri.org/MastersSrv/GetBonafiedFlagMasterResponse")]
        ServiceResponse GetBonafiedFlagMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBoVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/GetBoVerifyUnverifyResponse")]
        ServiceResponse GetBoVerifyUnverify(int vFirmNumber, string vClientID, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// The firm number here is named lnFirmnumber. Other operations use vFirmNumber,
        /// pnFirmnumber or tnfirmnumber, and each name is fixed by its own operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBranchDetails", ReplyAction="http://tempuri.org/MastersSrv/GetBranchDetailsResponse")]
        ServiceResponse GetBranchDetails(int lnFirmnumber);

        /// <summary>
        /// IssueInstructionBookParam is shared with GetClientRecord, GetPOARecord,
        /// GetDistintClientInstructionBook and GetInstructionBookDetails. A change to that type
        /// alters the requests of all five operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBranchRecord", ReplyAction="http://tempuri.org/MastersSrv/GetBranchRecordResponse")]
        ServiceResponse GetBranchRecord(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBranchToClient", ReplyAction="http://tempuri.org/MastersSrv/GetBranchToClientResponse")]
        ServiceResponse GetBranchToClient(int vFirmNumber, string vBranchCode);

        /// <summary>
        /// The firm number comes first and is followed by a fee code string and vIUACT.
        /// SaveBSDAChargesDetails takes only the SC object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBSDAChargesDetails", ReplyAction="http://tempuri.org/MastersSrv/GetBSDAChargesDetailsResponse")]
        ServiceResponse GetBSDAChargesDetails(int vNFIRMNUMBER, string vFeesCode, string vIUACT);

        /// <summary>
        /// The lowercase coption is the element name the service expects. It must not be renamed to
        /// match the other parameter names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBulkFeesCodeData", ReplyAction="http://tempuri.org/MastersSrv/GetBulkFeesCodeDataResponse")]
        ServiceResponse GetBulkFeesCodeData(int vFirmnumber, string coption);

        /// <summary>
        /// Although it is a Get, it takes the same BulkModFeesCodeSC that SaveBulkModFeesCode
        /// writes, so one object can feed both calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetBulkModFeesDateforSave", ReplyAction="http://tempuri.org/MastersSrv/GetBulkModFeesDateforSaveResponse")]
        ServiceResponse GetBulkModFeesDateforSave(BelmeRa.Model.Masters.BulkModFeesCodeSC vBulkModFeesCodeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/Getbuyersdataforentry", ReplyAction="http://tempuri.org/MastersSrv/GetbuyersdataforentryResponse")]
        ServiceResponse Getbuyersdataforentry(int tnfirmnumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCancelComboList", ReplyAction="http://tempuri.org/MastersSrv/GetCancelComboListResponse")]
        ServiceResponse GetCancelComboList();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCaseFlagMaster", ReplyAction="http://tempuri.org/MastersSrv/GetCaseFlagMasterResponse")]
        ServiceResponse GetCaseFlagMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCaseModeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetCaseModeMasterResponse")]
        ServiceResponse GetCaseModeMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCategoryMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetCategoryMasterDetailsResponse")]
        ServiceResponse GetCategoryMasterDetails();

        /// <summary>
        /// Which master list is returned depends on the CDSLLookUpMasterSC that is passed. The
        /// operation name alone does not fix it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCDSLMasters", ReplyAction="http://tempuri.org/MastersSrv/GetCDSLMastersResponse")]
        ServiceResponse GetCDSLMasters(BelmeRa.Model.Masters.CDSLLookUpMasterSC vCDSLLookUpMasterSC);

        /// <summary>
        /// This operation and the next are parameterless. Their replies arrive as ServiceResponse
        /// and match the two pledge completion classes, while SaveCdslPledgeSubType and
        /// SaveCdslPledgeType below return string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCdslPledgeSubType", ReplyAction="http://tempuri.org/MastersSrv/GetCdslPledgeSubTypeResponse")]
        ServiceResponse GetCdslPledgeSubType();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCdslPledgeType", ReplyAction="http://tempuri.org/MastersSrv/GetCdslPledgeTypeResponse")]
        ServiceResponse GetCdslPledgeType();

        /// <summary>
        /// vImageFileName travels as a plain string, and the reply is a ServiceResponse. Any image
        /// content is carried inside that reply rather than as a separate stream.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCDSLSign", ReplyAction="http://tempuri.org/MastersSrv/GetCDSLSignResponse")]
        ServiceResponse GetCDSLSign(int vFirmNumber, string vClientBOID, string vImageFileName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetChangeNameReasonMaster", ReplyAction="http://tempuri.org/MastersSrv/GetChangeNameReasonMasterResponse")]
        ServiceResponse GetChangeNameReasonMaster();

        /// <summary>
        /// The return type is written fully qualified here while most operations rely on the using
        /// directive. The matching save, SaveChequebookMaster, takes vUact before the SC object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetChequebookMaster", ReplyAction="http://tempuri.org/MastersSrv/GetChequebookMasterResponse")]
        BelmeRa.Model.ServiceResponse GetChequebookMaster(int vFirmnumber);

        /// <summary>
        /// Reads the details for one inward control record passed as an InwardControlMstSC.
        /// GetChqBookInwardMst below lists the records for a firm.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetChqBookInwardDet", ReplyAction="http://tempuri.org/MastersSrv/GetChqBookInwardDetResponse")]
        ServiceResponse GetChqBookInwardDet(BelmeRa.Model.Masters.InwardControlMstSC vInwardControlMstSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetChqBookInwardMst", ReplyAction="http://tempuri.org/MastersSrv/GetChqBookInwardMstResponse")]
        ServiceResponse GetChqBookInwardMst(int vFirmNumber);

        /// <summary>
        /// vBookNo and vFileType are long? and may be null. A null is sent as a nil element, so the
        /// service receives no value rather than 0.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetChqBookIssuedTo", ReplyAction="http://tempuri.org/MastersSrv/GetChqBookIssuedToResponse")]
        ServiceResponse GetChqBookIssuedTo(int vFirmNumber, System.Nullable<long> vBookNo, System.Nullable<long> vFileType);

        /// <summary>
        /// Pairs with GetClientAMCChargesMasterDetailsListCompletedEventArgs. The fee code is a
        /// string here, whereas GetSingleCMChargeList takes it as an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientAMCChargesMasterDetailsList", ReplyAction="http://tempuri.org/MastersSrv/GetClientAMCChargesMasterDetailsListResponse")]
        ServiceResponse GetClientAMCChargesMasterDetailsList(int vFirmNumber, string vFeeCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientCode", ReplyAction="http://tempuri.org/MastersSrv/GetClientCodeResponse")]
        ServiceResponse GetClientCode(int pnFirmnumber, string pcClientboid, string pcOption);

        /// <summary>
        /// Takes eight arguments, six of them strings. If two of them, for example vCalledToZoom
        /// and vModifyForCDSL, are given in swapped order, the call still compiles and sends each
        /// value under the other's element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientDetails", ReplyAction="http://tempuri.org/MastersSrv/GetClientDetailsResponse")]
        ServiceResponse GetClientDetails(int vFirmNumber, string vClientBOID, string vPagerOption, string vCalledToZoom, string vModifyForCDSL, string vCONFORMLOAD, string vCSEARCHONINSTREF, BelmeRa.Model.WindowType vWindowType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientDocumentTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetClientDocumentTypeMasterResponse")]
        ServiceResponse GetClientDocumentTypeMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientFeeDetails", ReplyAction="http://tempuri.org/MastersSrv/GetClientFeeDetailsResponse")]
        ServiceResponse GetClientFeeDetails(int vFirmNumber, string vFeeCode);

        /// <summary>
        /// The start and end dates are strings, so their format is set by agreement with the
        /// service, not by the contract. vcUserId is the last of eight arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientInfo", ReplyAction="http://tempuri.org/MastersSrv/GetClientInfoResponse")]
        ServiceResponse GetClientInfo(int pnFirmnumber, string pcClientboid, string pcFinancialyear, string pcStartdate, string pcEnddate, string pcShowLdLedgerBal, string vGETFACEVALUE, string vcUserId);

        /// <summary>
        /// Combines a client code string with an IssueInstructionBookSC and an option string. The
        /// firm number again comes first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientInfoDISZoom", ReplyAction="http://tempuri.org/MastersSrv/GetClientInfoDISZoomResponse")]
        ServiceResponse GetClientInfoDISZoom(int vFirmNumber, string vClientCode, BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, string vOption);

        /// <summary>
        /// The ClientInfoType enum value picks the kind of information returned. The seven date and
        /// period values that follow are all strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientInfoType", ReplyAction="http://tempuri.org/MastersSrv/GetClientInfoTypeResponse")]
        ServiceResponse GetClientInfoType(BelmeRa.Model.Masters.ClientInfoType vClientInfoType, int vFirmnumber, string vClientBoid, string vFinancialyear, string vTranStDate, string vTranEnDate, string vFinanceStDate, string vFinanceEnDate, string vLastHoldDate, string vLastMarketDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientISINFreezeUnFreezeVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/GetClientISINFreezeUnFreezeVerifyUnverifyResponse")]
        ServiceResponse GetClientISINFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam);

        /// <summary>
        /// vQuery1 and vQuery2 are passed through unchanged, and the contract sets no length or
        /// format on them. vCalledFrom sits between the two queries.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientQueryColumns", ReplyAction="http://tempuri.org/MastersSrv/GetClientQueryColumnsResponse")]
        ServiceResponse GetClientQueryColumns(int vFirmNumber, string vQuery1, string vCalledFrom, string vQuery2);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientQueryHelp", ReplyAction="http://tempuri.org/MastersSrv/GetClientQueryHelpResponse")]
        ServiceResponse GetClientQueryHelp(int vNFirmNumber, string vICHelpOption, string vICHelpString, string vICSQLQuery);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClientRecord", ReplyAction="http://tempuri.org/MastersSrv/GetClientRecordResponse")]
        ServiceResponse GetClientRecord(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam);

        /// <summary>
        /// The dates are strings. vGetExchangeList is an int placed after the exchange id, and its
        /// values are fixed by the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClosingRates", ReplyAction="http://tempuri.org/MastersSrv/GetClosingRatesResponse")]
        ServiceResponse GetClosingRates(string vclDateFrom, string vclDateTo, string vExchangeID, int vGetExchangeList);

        /// <summary>
        /// Takes a single date string and an ISIN code string. It has no firm number and no
        /// exchange argument, unlike GetClosingRates.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetClosingRatesNew", ReplyAction="http://tempuri.org/MastersSrv/GetClosingRatesNewResponse")]
        ServiceResponse GetClosingRatesNew(string vclDate, string vcIsincode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCMIDDetails", ReplyAction="http://tempuri.org/MastersSrv/GetCMIDDetailsResponse")]
        ServiceResponse GetCMIDDetails();

        /// <summary>
        /// Parameterless, and its result type matches GetConsentFlagCompletedEventArgs.
        /// SaveConsentFlag returns string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetConsentFlag", ReplyAction="http://tempuri.org/MastersSrv/GetConsentFlagResponse")]
        ServiceResponse GetConsentFlag();

        /// <summary>
        /// The name is spelled GetCountryMasater in the method and in both action strings. The
        /// action must keep exactly this spelling, because the service matches the string itself.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCountryMasater", ReplyAction="http://tempuri.org/MastersSrv/GetCountryMasaterResponse")]
        ServiceResponse GetCountryMasater(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCourierAndDocumentTypeDetail", ReplyAction="http://tempuri.org/MastersSrv/GetCourierAndDocumentTypeDetailResponse")]
        ServiceResponse GetCourierAndDocumentTypeDetail(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetCourierMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetCourierMasterDetailsResponse")]
        ServiceResponse GetCourierMasterDetails();

        /// <summary>
        /// Pairs with GetDataForBOHolderDeletionCompletedEventArgs. The write side,
        /// SaveDataForBOHolderDeletion, takes a BOHolderDelParamSC instead of a firm number and a
        /// client string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDataForBOHolderDeletion", ReplyAction="http://tempuri.org/MastersSrv/GetDataForBOHolderDeletionResponse")]
        ServiceResponse GetDataForBOHolderDeletion(int vFirmNumber, string vClientBOID);

        /// <summary>
        /// The file name and the directory go as separate strings after the firm number and vIUACT.
        /// No file content is sent with this request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDataForClientImport", ReplyAction="http://tempuri.org/MastersSrv/GetDataForClientImportResponse")]
        ServiceResponse GetDataForClientImport(int vFirmNumber, string vIUACT, string vICOpt, string vICFileName, string vICFileDir);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDataForImportOpBalTrans", ReplyAction="http://tempuri.org/MastersSrv/GetDataForImportOpBalTransResponse")]
        ServiceResponse GetDataForImportOpBalTrans(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDebarredEntityMaster", ReplyAction="http://tempuri.org/MastersSrv/GetDebarredEntityMasterResponse")]
        BelmeRa.Model.ServiceResponse GetDebarredEntityMaster(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDefaultOnAdd", ReplyAction="http://tempuri.org/MastersSrv/GetDefaultOnAddResponse")]
        ServiceResponse GetDefaultOnAdd(int vFirmNumber);

        /// <summary>
        /// Takes the same CourierPODStatusAndDocumentTypeSC as GetCourierAndDocumentTypeDetail but
        /// returns a bare int. Any detail beyond that number has to come from the other operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDetailForPODStatusAndCorierCode", ReplyAction="http://tempuri.org/MastersSrv/GetDetailForPODStatusAndCorierCodeResponse")]
        int GetDetailForPODStatusAndCorierCode(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDetails", ReplyAction="http://tempuri.org/MastersSrv/GetDetailsResponse")]
        ServiceResponse GetDetails(int vFirmNumber, string vClientBOID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDISCancelMaster", ReplyAction="http://tempuri.org/MastersSrv/GetDISCancelMasterResponse")]
        ServiceResponse GetDISCancelMaster();

        /// <summary>
        /// Pairs with GetDISClientDetailsGalvetroCompletedEventArgs and takes the same parameter
        /// type as ExportDisBookGalvetro.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDISClientDetailsGalvetro", ReplyAction="http://tempuri.org/MastersSrv/GetDISClientDetailsGalvetroResponse")]
        ServiceResponse GetDISClientDetailsGalvetro(BelmeRa.Model.Masters.PrintAutoDISClientParamSC mPrintAutoDISClientParamSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDispatchModeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetDispatchModeMasterResponse")]
        ServiceResponse GetDispatchModeMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDISStatusMaster", ReplyAction="http://tempuri.org/MastersSrv/GetDISStatusMasterResponse")]
        ServiceResponse GetDISStatusMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDistintClientInstructionBook", ReplyAction="http://tempuri.org/MastersSrv/GetDistintClientInstructionBookResponse")]
        ServiceResponse GetDistintClientInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam);

        /// <summary>
        /// The dates are strings. The matching save, SaveDISVerifyUnverify, passes the window type
        /// as a string instead of the WindowType enum.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDISVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/GetDISVerifyUnverifyResponse")]
        ServiceResponse GetDISVerifyUnverify(int vFirmNumber, string coption, string dFromDate, string dToDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDocumentReceivedDetails", ReplyAction="http://tempuri.org/MastersSrv/GetDocumentReceivedDetailsResponse")]
        ServiceResponse GetDocumentReceivedDetails(BelmeRa.Model.Masters.Client.DocumentsReceivedSC vDocumentsReceivedSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDocumentTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetDocumentTypeMasterResponse")]
        ServiceResponse GetDocumentTypeMaster();

        /// <summary>
        /// Returns a plain string for one DP id. An empty or null reply is not turned into an
        /// exception.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetDPNameList", ReplyAction="http://tempuri.org/MastersSrv/GetDPNameListResponse")]
        string GetDPNameList(string vDpID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetEducationMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetEducationMasterDetailsResponse")]
        ServiceResponse GetEducationMasterDetails();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetExchangeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetExchangeMasterResponse")]
        ServiceResponse GetExchangeMaster();

        /// <summary>
        /// The matching save, SaveExcludeISINBilling, takes vUact as its first argument, ahead of
        /// the SC object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetExcludeISINBilling", ReplyAction="http://tempuri.org/MastersSrv/GetExcludeISINBillingResponse")]
        BelmeRa.Model.ServiceResponse GetExcludeISINBilling(int vFirmnumber);

        /// <summary>
        /// Takes the SC object first and the firm number second, which reverses the usual order.
        /// Its result matches GetexpclientlistCompletedEventArgs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/Getexpclientlist", ReplyAction="http://tempuri.org/MastersSrv/GetexpclientlistResponse")]
        ServiceResponse Getexpclientlist(BelmeRa.Model.Masters.MilesExcludeClientSC vMilesExcludeClientSC, int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetExternalPledgeeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetExternalPledgeeMasterResponse")]
        BelmeRa.Model.ServiceResponse GetExternalPledgeeMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetExternalPledgorMaster", ReplyAction="http://tempuri.org/MastersSrv/GetExternalPledgorMasterResponse")]
        BelmeRa.Model.ServiceResponse GetExternalPledgorMaster();

        /// <summary>
        /// The parameter keeps its underscore spelling, p_nFirmnumber, as the element name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFamilyDetails", ReplyAction="http://tempuri.org/MastersSrv/GetFamilyDetailsResponse")]
        ServiceResponse GetFamilyDetails(int p_nFirmnumber);

        /// <summary>
        /// Pairs with GetFatcaDetailsCompletedEventArgs. SaveFatcaDetails writes a FatcaParam and
        /// returns string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFatcaDetails", ReplyAction="http://tempuri.org/MastersSrv/GetFatcaDetailsResponse")]
        ServiceResponse GetFatcaDetails(int vFirmNumber, string vClientBOID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFilteredClientFeeDetails", ReplyAction="http://tempuri.org/MastersSrv/GetFilteredClientFeeDetailsResponse")]
        ServiceResponse GetFilteredClientFeeDetails(int vFirmNumber, string vFeesMainCode);

        /// <summary>
        /// FreezeAccountsSC is also taken by SaveFreezeAccountsDetails and
        /// SaveUnFreezeAccountsDetails. Only the freeze save takes vIUACT as well.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezeAccountsDetails", ReplyAction="http://tempuri.org/MastersSrv/GetFreezeAccountsDetailsResponse")]
        ServiceResponse GetFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccountsSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezeActivationTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetFreezeActivationTypeMasterResponse")]
        ServiceResponse GetFreezeActivationTypeMaster();

        /// <summary>
        /// FreezeClientISINSC is likewise shared with a freeze save that takes vIUACT and an
        /// unfreeze save that does not.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezeClientISINDetails", ReplyAction="http://tempuri.org/MastersSrv/GetFreezeClientISINDetailsResponse")]
        ServiceResponse GetFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezedForMaster", ReplyAction="http://tempuri.org/MastersSrv/GetFreezedForMasterResponse")]
        ServiceResponse GetFreezedForMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezeInitiatedBy", ReplyAction="http://tempuri.org/MastersSrv/GetFreezeInitiatedByResponse")]
        ServiceResponse GetFreezeInitiatedBy();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezeQuantityType", ReplyAction="http://tempuri.org/MastersSrv/GetFreezeQuantityTypeResponse")]
        ServiceResponse GetFreezeQuantityType();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezeReasonMaster", ReplyAction="http://tempuri.org/MastersSrv/GetFreezeReasonMasterResponse")]
        ServiceResponse GetFreezeReasonMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezeSubOptionMaster", ReplyAction="http://tempuri.org/MastersSrv/GetFreezeSubOptionMasterResponse")]
        ServiceResponse GetFreezeSubOptionMaster();

        /// <summary>
        /// Uses the same param type as SaveFreezeUnFreezeVerifyUnverify, so a read result can be
        /// edited and sent back together with vIUACT.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetFreezeUnFreezeVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/GetFreezeUnFreezeVerifyUnverifyResponse")]
        ServiceResponse GetFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetGeneralAccounts", ReplyAction="http://tempuri.org/MastersSrv/GetGeneralAccountsResponse")]
        ServiceResponse GetGeneralAccounts(int vNFirmnumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetGeographicalMaster", ReplyAction="http://tempuri.org/MastersSrv/GetGeographicalMasterResponse")]
        ServiceResponse GetGeographicalMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetGroupMaster", ReplyAction="http://tempuri.org/MastersSrv/GetGroupMasterResponse")]
        BelmeRa.Model.ServiceResponse GetGroupMaster(int vFirmNumber);

        /// <summary>
        /// The out parameter comes first in the signature but is not part of the request. WCF
        /// returns it in the reply next to the ServiceResponse, and vOutsysdate can be read only
        /// after the call returns normally.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetHolidayDetails", ReplyAction="http://tempuri.org/MastersSrv/GetHolidayDetailsResponse")]
        ServiceResponse GetHolidayDetails(out string vOutsysdate, int vNfirmnumber, string vStartdate, string vEnddate);

        /// <summary>
        /// The dates are DateTime values, and the fee code is an int here. Most other fee
        /// operations use strings for these codes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetIncrementalChargeData", ReplyAction="http://tempuri.org/MastersSrv/GetIncrementalChargeDataResponse")]
        ServiceResponse GetIncrementalChargeData(int vFirmNumber, System.DateTime vDateFrom, System.DateTime vDateTo, int vFeesCode);

        /// <summary>
        /// Takes only a firm number, unlike GetIncrementalChargeData, which also needs a date range
        /// and a fee code.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetInitialIncrementalChargeData", ReplyAction="http://tempuri.org/MastersSrv/GetInitialIncrementalChargeDataResponse")]
        ServiceResponse GetInitialIncrementalChargeData(int vFirmNumber);

        /// <summary>
        /// Takes the shared IssueInstructionBookParam plus a WindowType enum. The two parameter
        /// types are serialized independently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetInstructionBookDetails", ReplyAction="http://tempuri.org/MastersSrv/GetInstructionBookDetailsResponse")]
        ServiceResponse GetInstructionBookDetails(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam, BelmeRa.Model.WindowType vWindowType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetInstructionMode", ReplyAction="http://tempuri.org/MastersSrv/GetInstructionModeResponse")]
        ServiceResponse GetInstructionMode();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetInstructionPaymentMode", ReplyAction="http://tempuri.org/MastersSrv/GetInstructionPaymentModeResponse")]
        ServiceResponse GetInstructionPaymentMode();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetInstructionTransfer", ReplyAction="http://tempuri.org/MastersSrv/GetInstructionTransferResponse")]
        ServiceResponse GetInstructionTransfer();

        /// <summary>
        /// Takes an ISIN string and an int RTA id. GetRTADetails takes that kind of id as an int as
        /// well, while GetIssuerDetails takes a long.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetISINDetails", ReplyAction="http://tempuri.org/MastersSrv/GetISINDetailsResponse")]
        ServiceResponse GetISINDetails(string vCISINCODE, int vInRTAID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetIssuerDetails", ReplyAction="http://tempuri.org/MastersSrv/GetIssuerDetailsResponse")]
        ServiceResponse GetIssuerDetails(long vNISSUERID);

        /// <summary>
        /// Returns a string rather than a ServiceResponse. The slip range is given as long values
        /// together with a slip character string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetIssueSlipDetails", ReplyAction="http://tempuri.org/MastersSrv/GetIssueSlipDetailsResponse")]
        string GetIssueSlipDetails(int vFirmNumber, long vStartSlipNo, long vEndSlipNo, string vSlipChar);

        /// <summary>
        /// Pairs with GetLabelIdentifierDetailsCompletedEventArgs. SaveLabelIdentifierDetails takes
        /// a firm number and an import file name, not an SC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetLabelIdentifierDetails", ReplyAction="http://tempuri.org/MastersSrv/GetLabelIdentifierDetailsResponse")]
        ServiceResponse GetLabelIdentifierDetails(int vFirmnumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetLanguageLookup", ReplyAction="http://tempuri.org/MastersSrv/GetLanguageLookupResponse")]
        ServiceResponse GetLanguageLookup();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetMainNomineeDetails", ReplyAction="http://tempuri.org/MastersSrv/GetMainNomineeDetailsResponse")]
        ServiceResponse GetMainNomineeDetails(int vFirmNumber, string vClientBOID);

        /// <summary>
        /// Takes a firm number. SaveMarketTypeDetails takes a firm number, a lowercase vicuact and
        /// a MarketTypeSC, and it returns ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetMarketType", ReplyAction="http://tempuri.org/MastersSrv/GetMarketTypeResponse")]
        ServiceResponse GetMarketType(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetMasterISINDetails", ReplyAction="http://tempuri.org/MastersSrv/GetMasterISINDetailsResponse")]
        ServiceResponse GetMasterISINDetails(int vFirmNumber, string vISINCode);

        /// <summary>
        /// Parameterless read. SaveNarrationMasterDetails writes a NarrationMasterSC and vUact and
        /// returns string, and there is no separate delete operation for narrations in this
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetNarrationMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetNarrationMasterDetailsResponse")]
        ServiceResponse GetNarrationMasterDetails();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetNationalityMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetNationalityMasterDetailsResponse")]
        ServiceResponse GetNationalityMasterDetails();

        /// <summary>
        /// Returns a long. vFileType is a string here, an int in GetNextBookNoDetails and
        /// GetUnusedSlip, and a long? in GetChqBookIssuedTo, so each call needs its own conversion.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetNextBookNo", ReplyAction="http://tempuri.org/MastersSrv/GetNextBookNoResponse")]
        long GetNextBookNo(int vFirmNumber, string vGetOnlot, string vFileType, string vLot, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// vFrombookNo is a long and vFileType an int, and vIssueType is a trailing string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetNextBookNoDetails", ReplyAction="http://tempuri.org/MastersSrv/GetNextBookNoDetailsResponse")]
        ServiceResponse GetNextBookNoDetails(int vFirmNumber, long vFrombookNo, int vFileType, string vIssueType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetNSDLDPMaster", ReplyAction="http://tempuri.org/MastersSrv/GetNSDLDPMasterResponse")]
        BelmeRa.Model.ServiceResponse GetNSDLDPMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetOffmktBuyersRegData", ReplyAction="http://tempuri.org/MastersSrv/GetOffmktBuyersRegDataResponse")]
        ServiceResponse GetOffmktBuyersRegData(int tnfirmnumber, string tcClientBoid);

        /// <summary>
        /// Returns the date as a string, so its format is fixed by the service. The financial year
        /// also goes in as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetOpeningBalanceDate", ReplyAction="http://tempuri.org/MastersSrv/GetOpeningBalanceDateResponse")]
        string GetOpeningBalanceDate(int vNFIRMNUMBER, string vCFINALCIALYEAR);

        /// <summary>
        /// Takes the firm, the branch code and the financial year. SaveOpeningBalanceMaster and
        /// ImportOpeningBalanceMaster both take an OpeningBalMstrSCParam instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetOpeningBalanceMaster", ReplyAction="http://tempuri.org/MastersSrv/GetOpeningBalanceMasterResponse")]
        ServiceResponse GetOpeningBalanceMaster(int vFirmnumber, string vBranchCode, string vFinancialyear);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPincodeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetPincodeMasterResponse")]
        ServiceResponse GetPincodeMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPledgePreferenceMaster", ReplyAction="http://tempuri.org/MastersSrv/GetPledgePreferenceMasterResponse")]
        BelmeRa.Model.ServiceResponse GetPledgePreferenceMaster(int vFirmnumber);

        /// <summary>
        /// This operation and the next start with a lowercase pledge in their method and action
        /// names. They are separate from GetCdslPledgeSubType and GetCdslPledgeType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetpledgeSubtypeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetpledgeSubtypeMasterResponse")]
        ServiceResponse GetpledgeSubtypeMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetpledgetypeMaster", ReplyAction="http://tempuri.org/MastersSrv/GetpledgetypeMasterResponse")]
        ServiceResponse GetpledgetypeMaster();

        /// <summary>
        /// Same shape as GetDPNameList but with its own action. Both return a plain string for a DP
        /// id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPledgorDPNameList", ReplyAction="http://tempuri.org/MastersSrv/GetPledgorDPNameListResponse")]
        string GetPledgorDPNameList(string vDpID);

        /// <summary>
        /// Has the same four-argument shape as GetDISVerifyUnverify, and its save likewise takes
        /// the window type as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPOADISVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/GetPOADISVerifyUnverifyResponse")]
        ServiceResponse GetPOADISVerifyUnverify(int vFirmNumber, string coption, string dFromDate, string dToDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPOAMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetPOAMasterDetailsResponse")]
        ServiceResponse GetPOAMasterDetails(int vFirmNumber, string vCMASTERPOAID);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPOARecord", ReplyAction="http://tempuri.org/MastersSrv/GetPOARecordResponse")]
        ServiceResponse GetPOARecord(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam);

        /// <summary>
        /// Uses the same three arguments as GetBoVerifyUnverify: firm number, client id string and
        /// WindowType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPOAVerifyUnverifyDetails", ReplyAction="http://tempuri.org/MastersSrv/GetPOAVerifyUnverifyDetailsResponse")]
        ServiceResponse GetPOAVerifyUnverifyDetails(int vFirmNumber, string vClientID, BelmeRa.Model.WindowType vWindowType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPreferedDPMaster", ReplyAction="http://tempuri.org/MastersSrv/GetPreferedDPMasterResponse")]
        ServiceResponse GetPreferedDPMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetProductMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetProductMasterDetailsResponse")]
        ServiceResponse GetProductMasterDetails();

        /// <summary>
        /// Takes a firm number and a client string. SavePromotersStock writes a PromotersStockParam
        /// with vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetPromotersStock", ReplyAction="http://tempuri.org/MastersSrv/GetPromotersStockResponse")]
        BelmeRa.Model.ServiceResponse GetPromotersStock(int vFirmnumber, string vClientBOID);

        /// <summary>
        /// The column list is serialized element by element, so every ClientQueryColumnsSC in it
        /// goes on the wire. vdtegrpBoxValue is a bool, which has no null state.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetQueryClients", ReplyAction="http://tempuri.org/MastersSrv/GetQueryClientsResponse")]
        ServiceResponse GetQueryClients(BelmeRa.Model.Masters.Client.ClientQueryDataSC mClientQueryDataSC, System.Collections.Generic.List<BelmeRa.Model.Masters.Client.ClientQueryColumnsSC> vClientQueryColumnsSC, bool vdtegrpBoxValue);

        /// <summary>
        /// Its only input is a QueryFinderSC, so every filter value travels inside that object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetQueryFinderData", ReplyAction="http://tempuri.org/MastersSrv/GetQueryFinderDataResponse")]
        ServiceResponse GetQueryFinderData(BelmeRa.Model.Masters.Client.QueryFinderSC vQueryFinderSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetReasonCode", ReplyAction="http://tempuri.org/MastersSrv/GetReasonCodeResponse")]
        ServiceResponse GetReasonCode();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetRegionDetails", ReplyAction="http://tempuri.org/MastersSrv/GetRegionDetailsResponse")]
        ServiceResponse GetRegionDetails(int vNFirmnumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetRejectionMaster", ReplyAction="http://tempuri.org/MastersSrv/GetRejectionMasterResponse")]
        BelmeRa.Model.ServiceResponse GetRejectionMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetRemissierCharges", ReplyAction="http://tempuri.org/MastersSrv/GetRemissierChargesResponse")]
        BelmeRa.Model.ServiceResponse GetRemissierCharges(int vFirmnumber, string vIcremissierfeescode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetRemissiers", ReplyAction="http://tempuri.org/MastersSrv/GetRemissiersResponse")]
        ServiceResponse GetRemissiers(int vFirmnumber, string vIcremissiercode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetReportMsgList", ReplyAction="http://tempuri.org/MastersSrv/GetReportMsgListResponse")]
        ServiceResponse GetReportMsgList(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC);

        /// <summary>
        /// Takes two option strings after the client string, vOption and vRevertStatus. Both are
        /// plain strings, with no enum to limit their values.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetRevertDetails", ReplyAction="http://tempuri.org/MastersSrv/GetRevertDetailsResponse")]
        ServiceResponse GetRevertDetails(int vFirmNumber, string vClientBOID, string vOption, string vRevertStatus);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetRTADetails", ReplyAction="http://tempuri.org/MastersSrv/GetRTADetailsResponse")]
        ServiceResponse GetRTADetails(int vNRTAID);

        /// <summary>
        /// Takes a firm number and an option string. The scans themselves are saved through
        /// SaveBOScanDetails, which sends the image bytes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetScanDetails", ReplyAction="http://tempuri.org/MastersSrv/GetScanDetailsResponse")]
        ServiceResponse GetScanDetails(int vFirmNumber, string vOption);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSegmentMaster", ReplyAction="http://tempuri.org/MastersSrv/GetSegmentMasterResponse")]
        ServiceResponse GetSegmentMaster();

        /// <summary>
        /// Takes no firm number and an int fee code. The POA variant that follows takes the firm
        /// number first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSingleCMChargeList", ReplyAction="http://tempuri.org/MastersSrv/GetSingleCMChargeListResponse")]
        ServiceResponse GetSingleCMChargeList(int vFeeCode, string vOptionType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSingleCMPOAChargeList", ReplyAction="http://tempuri.org/MastersSrv/GetSingleCMPOAChargeListResponse")]
        ServiceResponse GetSingleCMPOAChargeList(int vFirmNumber, int vFeeCode, string vOptionType);

        /// <summary>
        /// The slip is given twice, as a long and as a string, followed by the user id and the
        /// financial year as strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSlipInfoByNo", ReplyAction="http://tempuri.org/MastersSrv/GetSlipInfoByNoResponse")]
        ServiceResponse GetSlipInfoByNo(int vFirmNumber, long vSlipNumber, string vcSlipNo, string vcUserId, string vcFinYear);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSMSMessageMaster", ReplyAction="http://tempuri.org/MastersSrv/GetSMSMessageMasterResponse")]
        BelmeRa.Model.ServiceResponse GetSMSMessageMaster();

        /// <summary>
        /// The fee code is the last argument, an int named lnFeesCode. The two operations after
        /// this one insert an lcOption string before it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSpecificAMCFeesDetails", ReplyAction="http://tempuri.org/MastersSrv/GetSpecificAMCFeesDetailsResponse")]
        ServiceResponse GetSpecificAMCFeesDetails(int vFirmNumber, string vFeesMainCode, int lnFeesCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSpecificDiscountDetails", ReplyAction="http://tempuri.org/MastersSrv/GetSpecificDiscountDetailsResponse")]
        ServiceResponse GetSpecificDiscountDetails(int vFirmNumber, string vFeesMainCode, string lcOption, int lnFeesCode);

        /// <summary>
        /// Same order as GetSpecificDiscountDetails: firm, main code string, lcOption, and then the
        /// int fee code.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSpecificFeesDetails", ReplyAction="http://tempuri.org/MastersSrv/GetSpecificFeesDetailsResponse")]
        ServiceResponse GetSpecificFeesDetails(int vFirmNumber, string vFeesMainCode, string lcOption, int lnFeesCode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetStampDutyDetails", ReplyAction="http://tempuri.org/MastersSrv/GetStampDutyDetailsResponse")]
        ServiceResponse GetStampDutyDetails();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetStateMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetStateMasterDetailsResponse")]
        ServiceResponse GetStateMasterDetails();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetStatementFrequencyMaster", ReplyAction="http://tempuri.org/MastersSrv/GetStatementFrequencyMasterResponse")]
        ServiceResponse GetStatementFrequencyMaster();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetStatusMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetStatusMasterDetailsResponse")]
        ServiceResponse GetStatusMasterDetails();

        /// <summary>
        /// Same firm and WindowType shape as GetAllStoppedSlip. The revoke itself goes through
        /// SaveClientSlipToRevoke.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetStoppedSlipToRevoke", ReplyAction="http://tempuri.org/MastersSrv/GetStoppedSlipToRevokeResponse")]
        ServiceResponse GetStoppedSlipToRevoke(int vFirmNumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// vResult is an out string that comes back in the reply along with the ServiceResponse. It
        /// is not sent in the request, even though it is listed first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetStopSlip", ReplyAction="http://tempuri.org/MastersSrv/GetStopSlipResponse")]
        ServiceResponse GetStopSlip(out string vResult, BelmeRa.Model.Masters.StopSlipParamSC vStopSlipParamSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSubFamilyDetails", ReplyAction="http://tempuri.org/MastersSrv/GetSubFamilyDetailsResponse")]
        ServiceResponse GetSubFamilyDetails(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetSubStatusMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/GetSubStatusMasterDetailsResponse")]
        ServiceResponse GetSubStatusMasterDetails();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GettransfertoBoName", ReplyAction="http://tempuri.org/MastersSrv/GettransfertoBoNameResponse")]
        ServiceResponse GettransfertoBoName(int vFirmnumber, string vClientBOID);

        /// <summary>
        /// The range is given as long values here. vFileType is an int and vSlipChar a string, and
        /// the WindowType enum is the last argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetUnusedSlip", ReplyAction="http://tempuri.org/MastersSrv/GetUnusedSlipResponse")]
        ServiceResponse GetUnusedSlip(int vFirmNumber, long vStartSlip, long vEndSlip, int vFileType, string vSlipChar, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Takes a ViewType enum. Like WindowType, it is serialized by member name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetViewDetails", ReplyAction="http://tempuri.org/MastersSrv/GetViewDetailsResponse")]
        ServiceResponse GetViewDetails(BelmeRa.Model.ViewType vViewType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetVoucherDetails", ReplyAction="http://tempuri.org/MastersSrv/GetVoucherDetailsResponse")]
        ServiceResponse GetVoucherDetails(int vNFirmnumber, string vIsMultiDP, string vFinancialYear);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/GetZoneDetails", ReplyAction="http://tempuri.org/MastersSrv/GetZoneDetailsResponse")]
        ServiceResponse GetZoneDetails(int vNFirmnumber);

        /// <summary>
        /// Places the WindowType before the SC object. SaveCDSLChargesVariationDetails takes the
        /// same SC type followed by vIUACT.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/ImportCDSLChargesVariationFile", ReplyAction="http://tempuri.org/MastersSrv/ImportCDSLChargesVariationFileResponse")]
        ServiceResponse ImportCDSLChargesVariationFile(BelmeRa.Model.WindowType vWindowType, BelmeRa.Model.Masters.Client.CDSLChargesVariationSC vCDSLChargesVariationSC);

        /// <summary>
        /// Takes a DebarredEntityMasterSC and returns ServiceResponse, while
        /// SaveDebarredEntityMaster takes the same type plus vUact and returns string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/ImportDebarred", ReplyAction="http://tempuri.org/MastersSrv/ImportDebarredResponse")]
        BelmeRa.Model.ServiceResponse ImportDebarred(BelmeRa.Model.Masters.DebarredEntityMasterSC vDebarredEntityMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/ImportOpeningBalanceMaster", ReplyAction="http://tempuri.org/MastersSrv/ImportOpeningBalanceMasterResponse")]
        ServiceResponse ImportOpeningBalanceMaster(BelmeRa.Model.Masters.OpeningBalMstrSCParam vOpeningBalMstrSCParam);

        /// <summary>
        /// Returns ServiceResponse, not bool. The validity of the number has to be read from that
        /// object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/IsValidPanCard", ReplyAction="http://tempuri.org/MastersSrv/IsValidPanCardResponse")]
        ServiceResponse IsValidPanCard(int vFirmNumber, string vPanCardNumber);

        /// <summary>
        /// The third operation that takes PrintAutoDISClientParamSC, next to ExportDisBookGalvetro
        /// and GetDISClientDetailsGalvetro.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/PrintAutoDISClientDetails", ReplyAction="http://tempuri.org/MastersSrv/PrintAutoDISClientDetailsResponse")]
        ServiceResponse PrintAutoDISClientDetails(BelmeRa.Model.Masters.PrintAutoDISClientParamSC mPrintAutoDISClientParamSC);

        /// <summary>
        /// Returns string. vUACT here is uppercase, while most other saves spell the user argument
        /// vUact or vIUACT.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveAcClosingTrnsfOneToOne", ReplyAction="http://tempuri.org/MastersSrv/SaveAcClosingTrnsfOneToOneResponse")]
        string SaveAcClosingTrnsfOneToOne(BelmeRa.Model.Masters.Client.AccClsTransferOneToOneSC vAccClsTransferOneToOneSC, string vUACT);

        /// <summary>
        /// The string it returns is what SaveAccountSubGroupCompletedEventArgs.Result casts to. Its
        /// SC parameter is named mSubGroupSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveAccountSubGroup", ReplyAction="http://tempuri.org/MastersSrv/SaveAccountSubGroupResponse")]
        string SaveAccountSubGroup(BelmeRa.Model.Masters.SubGroupSC mSubGroupSC, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveAccountTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveAccountTypeMasterResponse")]
        string SaveAccountTypeMaster(BelmeRa.Model.Masters.AccountTypeMasterSC vAccountTypeMasterSC);

        /// <summary>
        /// Its string return matches SaveAMCChargesMasterListCompletedEventArgs. The import file
        /// name goes between the SC object and vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveAMCChargesMasterList", ReplyAction="http://tempuri.org/MastersSrv/SaveAMCChargesMasterListResponse")]
        string SaveAMCChargesMasterList(BelmeRa.Model.Masters.AMCChargesMasterSC vAMCChargesMasterSC, string vICIMPORTFILENAME, string vUact);

        /// <summary>
        /// One of the Save operations that return ServiceResponse instead of string. Callers cannot
        /// treat all saves alike.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveAMCDescriptionMasterSC", ReplyAction="http://tempuri.org/MastersSrv/SaveAMCDescriptionMasterSCResponse")]
        ServiceResponse SaveAMCDescriptionMasterSC(BelmeRa.Model.Masters.AMCDescriptionMasterSC vAMCDescriptionMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveAnnualLookup", ReplyAction="http://tempuri.org/MastersSrv/SaveAnnualLookupResponse")]
        string SaveAnnualLookup(BelmeRa.Model.Masters.AnnualLookupSC vAnnualLookupSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveAutoDISClientDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveAutoDISClientDetailsResponse")]
        ServiceResponse SaveAutoDISClientDetails(BelmeRa.Model.Masters.AutoDISBookIssueParam vAutoDISBookIssueParam);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveAutoEmailMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveAutoEmailMasterResponse")]
        string SaveAutoEmailMaster(BelmeRa.Model.Masters.AutoEmailMasterSC vAutoEmailMasterSC, string vUact);

        /// <summary>
        /// Takes only a firm number and a file name, with no SC object. All content comes from what
        /// the service reads under that name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBeneficiaryBuyersDtls", ReplyAction="http://tempuri.org/MastersSrv/SaveBeneficiaryBuyersDtlsResponse")]
        string SaveBeneficiaryBuyersDtls(int tnfirmnumber, string vFileName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBillingFrequencyMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveBillingFrequencyMasterResponse")]
        string SaveBillingFrequencyMaster(BelmeRa.Model.Masters.BillingFrequencyMasterSC vBillingFrequencyMasterSC);

        /// <summary>
        /// Returns ServiceResponse, like SaveBOClosureTypeMaster, while SaveBOClosureReasonMaster
        /// between them returns string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBOClosureBalanceMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveBOClosureBalanceMasterResponse")]
        ServiceResponse SaveBOClosureBalanceMaster(BelmeRa.Model.Masters.BOClosureBalanceMasterSC vBOClosureBalanceMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBOClosureReasonMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveBOClosureReasonMasterResponse")]
        string SaveBOClosureReasonMaster(BelmeRa.Model.Masters.BOClosureReasonMasterSC vBOClosureReasonMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBOClosureTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveBOClosureTypeMasterResponse")]
        ServiceResponse SaveBOClosureTypeMaster(BelmeRa.Model.Masters.BOClosureTypeMasterSC vBOClosureTypeMasterSC);

        /// <summary>
        /// Returns the string cast by SaveBOHolderRevertlistCompletedEventArgs, and it takes the
        /// same type as GetBOHolderDeletelist.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBOHolderRevertlist", ReplyAction="http://tempuri.org/MastersSrv/SaveBOHolderRevertlistResponse")]
        string SaveBOHolderRevertlist(BelmeRa.Model.Masters.BOHolderRevertDeleteSC vBOHolderRevertDeleteSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBonafiedFlagMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveBonafiedFlagMasterResponse")]
        ServiceResponse SaveBonafiedFlagMaster(BelmeRa.Model.Masters.BonafiedFlagMasterSC vBonafiedFlagMasterSC);

        /// <summary>
        /// The whole dictionary of image bytes goes in one message, so its total size must fit the
        /// binding's message quotas. The window type is a string here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBOScanDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveBOScanDetailsResponse")]
        string SaveBOScanDetails(int vFirmNumber, string vGridFileName, System.Collections.Generic.Dictionary<string, byte[]> ScanImages, string vWindowType);

        /// <summary>
        /// Argument order is firm, WindowType, file name. SaveDISVerifyUnverify uses firm, file
        /// name and a window type string instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBoVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/SaveBoVerifyUnverifyResponse")]
        string SaveBoVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, string vFileName);

        /// <summary>
        /// Lowercase save in both the method and its actions. The user argument is named lcUserAct.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/saveBranchDetails", ReplyAction="http://tempuri.org/MastersSrv/saveBranchDetailsResponse")]
        string saveBranchDetails(BelmeRa.Model.Masters.BranchMasterSC loBranchMasterSc, string lcUserAct);

        /// <summary>
        /// Takes the book SC, the client SC and vUact. SaveClientInstructionBook and
        /// SavePOAInstructionBook add the old slip and book numbers as long values.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBranchInstructionBook", ReplyAction="http://tempuri.org/MastersSrv/SaveBranchInstructionBookResponse")]
        string SaveBranchInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBSDAChargesDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveBSDAChargesDetailsResponse")]
        string SaveBSDAChargesDetails(BelmeRa.Model.Masters.BSDAChargesSC vBSDAChargesSC);

        /// <summary>
        /// Returns ServiceResponse. It pairs with GetBulkModFeesDateforSave, which takes the same
        /// SC type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveBulkModFeesCode", ReplyAction="http://tempuri.org/MastersSrv/SaveBulkModFeesCodeResponse")]
        ServiceResponse SaveBulkModFeesCode(BelmeRa.Model.Masters.BulkModFeesCodeSC vBulkModFeesCodeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveCaseFlagMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveCaseFlagMasterResponse")]
        ServiceResponse SaveCaseFlagMaster(BelmeRa.Model.Masters.CaseFlagMasterSC vCaseFlagMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveCaseModeMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveCaseModeMasterResponse")]
        string SaveCaseModeMaster(BelmeRa.Model.Masters.CaseModeMasterSC vCaseModeMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveCategoryMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveCategoryMasterDetailsResponse")]
        string SaveCategoryMasterDetails(BelmeRa.Model.Masters.CategoryMasterSC vCategoryMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveCDSLChargesVariationDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveCDSLChargesVariationDetailsResponse")]
        string SaveCDSLChargesVariationDetails(BelmeRa.Model.Masters.Client.CDSLChargesVariationSC vCDSLChargesVariationSC, string vIUACT);

        /// <summary>
        /// This operation and the next return the strings cast by the CDSL pledge save completion
        /// classes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveCdslPledgeSubType", ReplyAction="http://tempuri.org/MastersSrv/SaveCdslPledgeSubTypeResponse")]
        string SaveCdslPledgeSubType(BelmeRa.Model.Masters.CdslPledgeSubTypeSC vCdslPledgeSubTypeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveCdslPledgeType", ReplyAction="http://tempuri.org/MastersSrv/SaveCdslPledgeTypeResponse")]
        string SaveCdslPledgeType(BelmeRa.Model.Masters.CdslPledgeTypeSC vCdslPledgeTypeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveChangeNameReasonMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveChangeNameReasonMasterResponse")]
        string SaveChangeNameReasonMaster(BelmeRa.Model.Masters.ChangeNameReasonMasterSC vChangeNameReasonMasterSC);

        /// <summary>
        /// vUact comes before the SC object here, the reverse of SaveNarrationMasterDetails and
        /// most others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveChequebookMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveChequebookMasterResponse")]
        string SaveChequebookMaster(string vUact, BelmeRa.Model.Masters.ChequebookMasterSC vChequebookMasterSC);

        /// <summary>
        /// Returns a string and also fills vNTRANSACTIONNO from the reply. Both values are
        /// available only after a normal return.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveChqBookInward", ReplyAction="http://tempuri.org/MastersSrv/SaveChqBookInwardResponse")]
        string SaveChqBookInward(out string vNTRANSACTIONNO, BelmeRa.Model.Masters.InwardControlMstSC vInwardControlMstSC, string vUact, string vImportDestroyFileName);

        /// <summary>
        /// SaveClientModify, further down, takes the same ClientParamSC with vFirmnumber in
        /// lowercase and an extra vOptionSelected. The two are separate actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClientDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveClientDetailsResponse")]
        string SaveClientDetails(BelmeRa.Model.Masters.Client.ClientParamSC vClientParamSC, int vFirmNumber, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClientDocumentTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveClientDocumentTypeMasterResponse")]
        string SaveClientDocumentTypeMaster(BelmeRa.Model.Masters.ClientDocumentTypeMasterSC vClientDocumentTypeMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClientFeeDetailsList", ReplyAction="http://tempuri.org/MastersSrv/SaveClientFeeDetailsListResponse")]
        string SaveClientFeeDetailsList(BelmeRa.Model.Masters.FeeChargesMstSC vClientFeeSC, string vICIMPORTFILENAME, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClientInstructionBook", ReplyAction="http://tempuri.org/MastersSrv/SaveClientInstructionBookResponse")]
        string SaveClientInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, long vOldSlipNo, long vOldBookNo, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClientISINFreezeUnFreezeVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/SaveClientISINFreezeUnFreezeVerifyUnverifyResponse")]
        string SaveClientISINFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverifyParam vClientISINFreezeUnFreezeVerifyUnverifyParam, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClientModify", ReplyAction="http://tempuri.org/MastersSrv/SaveClientModifyResponse")]
        string SaveClientModify(BelmeRa.Model.Masters.Client.ClientParamSC vClientParamSC, int vFirmnumber, string vUAct, string vOptionSelected);

        /// <summary>
        /// Sends a file name and a WindowType with the firm number and vUact. The slips to revoke
        /// are not passed as a list.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClientSlipToRevoke", ReplyAction="http://tempuri.org/MastersSrv/SaveClientSlipToRevokeResponse")]
        string SaveClientSlipToRevoke(int vFirmNumber, string vUact, string vImportFileName, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// This operation and SaveClosingRatesNew take ClosingParam, vUact and ClosingRatesSC and
        /// return ServiceResponse. SaveClosingRatesForBills takes only the ClosingParam and returns
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClosingRates", ReplyAction="http://tempuri.org/MastersSrv/SaveClosingRatesResponse")]
        ServiceResponse SaveClosingRates(BelmeRa.Model.Masters.View.ClosingParam vClosingParam, string vUact, BelmeRa.Model.Masters.View.ClosingRatesSC vClosingRatesSC);

        /// <summary>
        /// Its string return is what SaveClosingRatesForBillsCompletedEventArgs casts to.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClosingRatesForBills", ReplyAction="http://tempuri.org/MastersSrv/SaveClosingRatesForBillsResponse")]
        string SaveClosingRatesForBills(BelmeRa.Model.Masters.View.ClosingParam vClosingParam);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveClosingRatesNew", ReplyAction="http://tempuri.org/MastersSrv/SaveClosingRatesNewResponse")]
        ServiceResponse SaveClosingRatesNew(BelmeRa.Model.Masters.View.ClosingParam vClosingParam, string vUact, BelmeRa.Model.Masters.View.ClosingRatesSC vClosingRatesSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveCMIDDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveCMIDDetailsResponse")]
        string SaveCMIDDetails(BelmeRa.Model.Masters.CMAccountMasterSC vCMAccountMasterSC, string vIUACT);

        /// <summary>
        /// Returns the string cast by SaveConsentFlagCompletedEventArgs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveConsentFlag", ReplyAction="http://tempuri.org/MastersSrv/SaveConsentFlagResponse")]
        string SaveConsentFlag(BelmeRa.Model.Masters.ConsentFlagSC vConsentFlagSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveCourierDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveCourierDetailsResponse")]
        string SaveCourierDetails(BelmeRa.Model.Masters.CourierMasterSC mCourierMasterSC, string vIUACT);

        /// <summary>
        /// Writes through BOHolderDelParamSC, while the matching read takes a firm number and a
        /// client string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveDataForBOHolderDeletion", ReplyAction="http://tempuri.org/MastersSrv/SaveDataForBOHolderDeletionResponse")]
        string SaveDataForBOHolderDeletion(BelmeRa.Model.Masters.Client.BOHolderDelParamSC vBOHolderDelParamSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveDebarredEntityMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveDebarredEntityMasterResponse")]
        string SaveDebarredEntityMaster(BelmeRa.Model.Masters.DebarredEntityMasterSC vDebarredEntityMasterSC, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveDISCancelMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveDISCancelMasterResponse")]
        string SaveDISCancelMaster(BelmeRa.Model.Masters.DISCancelMasterSC vDISCancelMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveDispatchModeMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveDispatchModeMasterResponse")]
        string SaveDispatchModeMaster(BelmeRa.Model.Masters.DispatchModeMasterSC vDispatchModeMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveDISStatusMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveDISStatusMasterResponse")]
        string SaveDISStatusMaster(BelmeRa.Model.Masters.DISStatusMasterSC vDISStatusMasterSC);

        /// <summary>
        /// The window type travels as plain text, so the enum's member names are not checked on the
        /// client. The text must be a value the service accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveDISVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/SaveDISVerifyUnverifyResponse")]
        string SaveDISVerifyUnverify(int vFirmNumber, string vICFileName, string vWindowTypeString);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveDocumentReceivedDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveDocumentReceivedDetailsResponse")]
        string SaveDocumentReceivedDetails(BelmeRa.Model.Masters.Client.DocumentsReceivedSC vDocumentsReceivedSC, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveDocumentTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveDocumentTypeMasterResponse")]
        string SaveDocumentTypeMaster(BelmeRa.Model.Masters.DocumentTypeMasterSC vDocumentTypeMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveEducationMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveEducationMasterDetailsResponse")]
        string SaveEducationMasterDetails(BelmeRa.Model.Masters.EducationMasterSC vEducationMasterSC);

        /// <summary>
        /// The file bytes travel in the same message as two file names and the SC. With text
        /// encoding, byte arrays are base64, so a 3 MB file adds about 4 MB to the message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/Saveexcludecllist", ReplyAction="http://tempuri.org/MastersSrv/SaveexcludecllistResponse")]
        string Saveexcludecllist(byte[] lcFileContent, string FileName, BelmeRa.Model.Masters.MilesExcludeClientSC objMilesExcludeClientSC, string CsvFileName);

        /// <summary>
        /// This operation and the two after it take vUact first, then the SC object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveExcludeISINBilling", ReplyAction="http://tempuri.org/MastersSrv/SaveExcludeISINBillingResponse")]
        string SaveExcludeISINBilling(string vUact, BelmeRa.Model.Masters.ExcludeISINforBillingSC vExcludeISINforBillingSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveExternalPledgeeMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveExternalPledgeeMasterResponse")]
        string SaveExternalPledgeeMaster(string vUact, BelmeRa.Model.Masters.ExternalPledgeeMasterSC vExternalPledgeeMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveExternalPledgorMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveExternalPledgorMasterResponse")]
        string SaveExternalPledgorMaster(string vUact, BelmeRa.Model.Masters.ExternalPledgorMasterSC vExternalPledgorMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFamilyMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveFamilyMasterDetailsResponse")]
        string SaveFamilyMasterDetails(BelmeRa.Model.Masters.FamilyMasterSC mFamilyMasterSC, string vIUACT);

        /// <summary>
        /// Returns the string cast by SaveFatcaDetailsCompletedEventArgs. It takes FatcaParam, the
        /// firm number and vUact, in that order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFatcaDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveFatcaDetailsResponse")]
        string SaveFatcaDetails(BelmeRa.Model.Masters.FATCA.FatcaParam vFatcaParam, int vFirmNumber, string vUact);

        /// <summary>
        /// Takes vIUACT, unlike SaveUnFreezeAccountsDetails further down, which takes the same SC
        /// type alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezeAccountsDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezeAccountsDetailsResponse")]
        string SaveFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccounts, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezeActivationTypeMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezeActivationTypeMasterResponse")]
        string SaveFreezeActivationTypeMaster(BelmeRa.Model.Masters.FreezeActivationTypesSC vFreezeActivationTypesSC);

        /// <summary>
        /// Likewise takes vIUACT, while SaveUnFreezeClientISINDetails takes the same SC type alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezeClientISINDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezeClientISINDetailsResponse")]
        string SaveFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezedForMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezedForMasterResponse")]
        string SaveFreezedForMaster(BelmeRa.Model.Masters.FreezedForMasterSC vFreezedForMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezeInitiatedBy", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezeInitiatedByResponse")]
        string SaveFreezeInitiatedBy(BelmeRa.Model.Masters.FreezeInititatedBySC vFreezeInititatedBySC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezeQuantityType", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezeQuantityTypeResponse")]
        string SaveFreezeQuantityType(BelmeRa.Model.Masters.FreezeQuantityTypeSC vFreezeQuantityTypeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezeReasonMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezeReasonMasterResponse")]
        string SaveFreezeReasonMaster(BelmeRa.Model.Masters.FreezeReasonMasterSC vFreezeReasonMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezeSubOptionMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezeSubOptionMasterResponse")]
        string SaveFreezeSubOptionMaster(BelmeRa.Model.Masters.FreezeSubOptionMasterSC vFreezeSubOptionMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveFreezeUnFreezeVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/SaveFreezeUnFreezeVerifyUnverifyResponse")]
        string SaveFreezeUnFreezeVerifyUnverify(BelmeRa.Model.Masters.Client.FreezeUnFreezeVerifyUnverifyParam vFreezeUnFreezeVerifyUnverifyParam, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveGeneralAccounts", ReplyAction="http://tempuri.org/MastersSrv/SaveGeneralAccountsResponse")]
        string SaveGeneralAccounts(BelmeRa.Model.Masters.GeneralAccountsSC mGeneralAccountsSC, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveGeographicalMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveGeographicalMasterResponse")]
        string SaveGeographicalMaster(BelmeRa.Model.Masters.GeographicalMasterSC vGeographicalMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveGroupMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveGroupMasterResponse")]
        string SaveGroupMaster(BelmeRa.Model.Masters.GroupMasterSC vGroupMasterSC, string vUact);

        /// <summary>
        /// Lowercase save in the method and its actions, with vIUACT ahead of the SC object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/saveHolidayDetails", ReplyAction="http://tempuri.org/MastersSrv/saveHolidayDetailsResponse")]
        string saveHolidayDetails(string vIUACT, BelmeRa.Model.Masters.HolidayMasterSC vHolidayMasterSC);

        /// <summary>
        /// The file name comes first and the firm number last, and the dates are DateTime values.
        /// This order differs from GetIncrementalChargeData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveIncrementalChargeData", ReplyAction="http://tempuri.org/MastersSrv/SaveIncrementalChargeDataResponse")]
        string SaveIncrementalChargeData(string vICFILENAME, string vICUACT, System.DateTime vFromDate, System.DateTime vToDate, int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveInstructionMode", ReplyAction="http://tempuri.org/MastersSrv/SaveInstructionModeResponse")]
        string SaveInstructionMode(BelmeRa.Model.Masters.InstructionModeSC vInstructionModeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveInstructionPaymentMode", ReplyAction="http://tempuri.org/MastersSrv/SaveInstructionPaymentModeResponse")]
        string SaveInstructionPaymentMode(BelmeRa.Model.Masters.InstructionPaymentModeSC vInstructionPaymentModeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveInstructionTransfer", ReplyAction="http://tempuri.org/MastersSrv/SaveInstructionTransferResponse")]
        string SaveInstructionTransfer(BelmeRa.Model.Masters.InstructionTransferSC vInstructionTransferSC);

        /// <summary>
        /// Returns the string cast by SaveLabelIdentifierDetailsCompletedEventArgs and sends only a
        /// firm number and an import file name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveLabelIdentifierDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveLabelIdentifierDetailsResponse")]
        string SaveLabelIdentifierDetails(int vFirmnumber, string vICIMPORTFILENAME);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveLanguageLookup", ReplyAction="http://tempuri.org/MastersSrv/SaveLanguageLookupResponse")]
        string SaveLanguageLookup(BelmeRa.Model.Masters.LanguageLookupSC vLanguageLookupSC);

        /// <summary>
        /// Returns ServiceResponse. The user argument is the lowercase vicuact and sits between the
        /// firm number and the SC object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveMarketTypeDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveMarketTypeDetailsResponse")]
        ServiceResponse SaveMarketTypeDetails(int vFirmNumber, string vicuact, BelmeRa.Model.Masters.MarketTypeSC vMarketTypeSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveNarrationMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveNarrationMasterDetailsResponse")]
        string SaveNarrationMasterDetails(BelmeRa.Model.Masters.NarrationMasterSC vNarrationMasterSC, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveNationalityMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveNationalityMasterDetailsResponse")]
        string SaveNationalityMasterDetails(BelmeRa.Model.Masters.NationalityMasterSC vNationalityMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveNSDLDPMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveNSDLDPMasterResponse")]
        string SaveNSDLDPMaster(string vUact, BelmeRa.Model.Masters.NSDLDPMasterSC vNSDLDPMasterSC);

        /// <summary>
        /// Shares OpeningBalMstrSCParam with ImportOpeningBalanceMaster, but this operation returns
        /// string and the import returns ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveOpeningBalanceMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveOpeningBalanceMasterResponse")]
        string SaveOpeningBalanceMaster(BelmeRa.Model.Masters.OpeningBalMstrSCParam vOpeningBalMstrSCParam);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavePledgePreferenceMaster", ReplyAction="http://tempuri.org/MastersSrv/SavePledgePreferenceMasterResponse")]
        string SavePledgePreferenceMaster(string vUact, BelmeRa.Model.Masters.PledgePreferenceMasterSC vPledgePreferenceMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavepledgeSubtypeMaster", ReplyAction="http://tempuri.org/MastersSrv/SavepledgeSubtypeMasterResponse")]
        string SavepledgeSubtypeMaster(BelmeRa.Model.Masters.pledgeSubtypeMasterSC vpledgeSubtypeMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavepledgetypeMaster", ReplyAction="http://tempuri.org/MastersSrv/SavepledgetypeMasterResponse")]
        string SavepledgetypeMaster(BelmeRa.Model.Masters.pledgetypeMasterSC vpledgetypeMasterSC);

        /// <summary>
        /// Same argument order as SaveDISVerifyUnverify, with the window type again sent as a
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavePOADISVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/SavePOADISVerifyUnverifyResponse")]
        string SavePOADISVerifyUnverify(int vFirmNumber, string vICFileName, string vWindowTypeString);

        /// <summary>
        /// Same shape as SaveClientInstructionBook: two SC objects, the old slip and book numbers
        /// as long values, then vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavePOAInstructionBook", ReplyAction="http://tempuri.org/MastersSrv/SavePOAInstructionBookResponse")]
        string SavePOAInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, long vOldSlipNo, long vOldBookNo, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavePOAMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SavePOAMasterDetailsResponse")]
        string SavePOAMasterDetails(BelmeRa.Model.Masters.MasterPOASC vMasterPOASC, string vUact);

        /// <summary>
        /// Same order as SaveBoVerifyUnverify: firm, WindowType enum, file name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavePOAVerifyUnverify", ReplyAction="http://tempuri.org/MastersSrv/SavePOAVerifyUnverifyResponse")]
        string SavePOAVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, string vFileName);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavePreferedDPMaster", ReplyAction="http://tempuri.org/MastersSrv/SavePreferedDPMasterResponse")]
        string SavePreferedDPMaster(BelmeRa.Model.Masters.PreferedDPMasterSC vPreferedDPMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveProductMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveProductMasterDetailsResponse")]
        string SaveProductMasterDetails(BelmeRa.Model.Masters.ProductMasterSC vProductMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SavePromotersStock", ReplyAction="http://tempuri.org/MastersSrv/SavePromotersStockResponse")]
        string SavePromotersStock(BelmeRa.Model.Masters.PromotersStockParam vPromotersStockParam, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveRegionDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveRegionDetailsResponse")]
        string SaveRegionDetails(BelmeRa.Model.Masters.RegionMasterSC mRegionMasterSC, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveRejectionMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveRejectionMasterResponse")]
        string SaveRejectionMaster(BelmeRa.Model.Masters.RejectionMasterSC vRejectionMasterSC, string vUact);

        /// <summary>
        /// Takes a RemiClosingParam with vUact. SaveRemissiers below puts vIUACT before its SC
        /// object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveRemissierCharges", ReplyAction="http://tempuri.org/MastersSrv/SaveRemissierChargesResponse")]
        string SaveRemissierCharges(BelmeRa.Model.Masters.RemiClosingParam vRemiClosingParam, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveRemissiers", ReplyAction="http://tempuri.org/MastersSrv/SaveRemissiersResponse")]
        string SaveRemissiers(string vIUACT, BelmeRa.Model.Masters.RemissierMasterSC vRemissierMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveReportMsgList", ReplyAction="http://tempuri.org/MastersSrv/SaveReportMsgListResponse")]
        string SaveReportMsgList(BelmeRa.Model.Masters.LetterReportMessageSC vLetterReportMessageSC, string vUact);

        /// <summary>
        /// Returns the string cast by SaveSegmentMasterCompletedEventArgs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveSegmentMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveSegmentMasterResponse")]
        string SaveSegmentMaster(BelmeRa.Model.Masters.SegmentMasterSC vSegmentMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveSMSMessageMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveSMSMessageMasterResponse")]
        string SaveSMSMessageMaster(BelmeRa.Model.Masters.SMSMessageMasterSC vSMSMessageMasterSC, string vUact);

        /// <summary>
        /// This operation and SaveSpecificFeeCMChargeDetails take the same SC type, file name and
        /// vUact, with the firm number last. SaveSpecificFeeAMCChargeDetails puts the firm number
        /// first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveSpecificDiscountCMChargeDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveSpecificDiscountCMChargeDetailsResponse")]
        string SaveSpecificDiscountCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC vSpecificChargeSC, string vICIMPORTFILENAME, string vUact, int vNFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveSpecificFeeAMCChargeDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveSpecificFeeAMCChargeDetailsResponse")]
        string SaveSpecificFeeAMCChargeDetails(int vFirmnumber, string vICIMPORTFILENAME, string vUact);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveSpecificFeeCMChargeDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveSpecificFeeCMChargeDetailsResponse")]
        string SaveSpecificFeeCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC vSpecificChargeSC, string vICIMPORTFILENAME, string vUact, int vNFirmNumber);

        /// <summary>
        /// Takes an SC object and an import file name, with no user argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveStampDutyDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveStampDutyDetailsResponse")]
        string SaveStampDutyDetails(BelmeRa.Model.Masters.StampDutyMasterSC vStampDutyMasterSC, string vICIMPORTFILENAME);

        /// <summary>
        /// Returns ServiceResponse, and its user argument is spelled vIUAct, different again from
        /// the other saves.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveStateMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveStateMasterDetailsResponse")]
        ServiceResponse SaveStateMasterDetails(BelmeRa.Model.Masters.StateMasterSC vStateMasterDetails, string vIUAct);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveStatementFrequencyMaster", ReplyAction="http://tempuri.org/MastersSrv/SaveStatementFrequencyMasterResponse")]
        string SaveStatementFrequencyMaster(BelmeRa.Model.Masters.StatementFrequencyMasterSC vStatementFrequencyMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveStatusMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveStatusMasterDetailsResponse")]
        string SaveStatusMasterDetails(BelmeRa.Model.Masters.StatusMasterSC vStatusMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveSubFamilyMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveSubFamilyMasterDetailsResponse")]
        string SaveSubFamilyMasterDetails(BelmeRa.Model.Masters.SubFamilyMasterSC mSubFamilyMasterSC, string vIUACT);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveSubStatusMasterDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveSubStatusMasterDetailsResponse")]
        string SaveSubStatusMasterDetails(BelmeRa.Model.Masters.SubStatusMasterSC vSubStatusMasterSC);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveUnFreezeAccountsDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveUnFreezeAccountsDetailsResponse")]
        string SaveUnFreezeAccountsDetails(BelmeRa.Model.Masters.Client.FreezeAccountsSC vFreezeAccounts);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveUnFreezeClientISINDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveUnFreezeClientISINDetailsResponse")]
        string SaveUnFreezeClientISINDetails(BelmeRa.Model.Masters.Client.FreezeClientISINSC vFreezeClientISINSC);

        /// <summary>
        /// A single action serves saving, updating and deleting. The SC type is the one also read
        /// by GetCourierAndDocumentTypeDetail and GetDetailForPODStatusAndCorierCode.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveUpdateDeleteCourierPODAndDocumentType", ReplyAction="http://tempuri.org/MastersSrv/SaveUpdateDeleteCourierPODAndDocumentTypeResponse")]
        string SaveUpdateDeleteCourierPODAndDocumentType(BelmeRa.Model.Masters.CourierPODStatusAndDocumentTypeSC vCourierPODStatusAndDocumentTypeSC);

        /// <summary>
        /// Takes the financial year as a string after vIUACT, matching GetVoucherDetails, which
        /// also takes a financial year string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveVoucherDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveVoucherDetailsResponse")]
        string SaveVoucherDetails(BelmeRa.Model.Masters.VoucherMasterSC mVoucherMasterSC, string vIUACT, string vFinancialYear);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/SaveZoneDetails", ReplyAction="http://tempuri.org/MastersSrv/SaveZoneDetailsResponse")]
        string SaveZoneDetails(BelmeRa.Model.Masters.ZoneMasterSC mZoneMasterSC, string vIUACT);

        /// <summary>
        /// vSlipNo is an int here, while other slip operations use long. A slip number above
        /// 2147483647 cannot be passed to this operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/StopCheck", ReplyAction="http://tempuri.org/MastersSrv/StopCheckResponse")]
        string StopCheck(BelmeRa.Model.Masters.StopSlipParamSC vStopSlip, string vUact, int vSlipNo, string vOperator);

        /// <summary>
        /// This operation and the next take only a firm number and return ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/ViewSpecificDiscountData", ReplyAction="http://tempuri.org/MastersSrv/ViewSpecificDiscountDataResponse")]
        ServiceResponse ViewSpecificDiscountData(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MastersSrv/ViewSpecificFeeData", ReplyAction="http://tempuri.org/MastersSrv/ViewSpecificFeeDataResponse")]
        ServiceResponse ViewSpecificFeeData(int vFirmNumber);
    }
}
