/*
 * Forwards the MastersSrv service operations to the WCF channel that
 * System.ServiceModel.ClientBase manages. These operations cover master lookups, fees and charges,
 * clients, instruction books and slips, accounts, holidays and closing rates. Every method passes
 * its arguments in the same order to the base.Channel member of the same name. Each one returns
 * the channel's result unchanged, except the void export call, which returns nothing. The class
 * keeps no state of its own. The channel's lifetime belongs to ClientBase: it opens on first use,
 * and once a call faults the channel, later calls on the same instance throw, so a new client is
 * needed.
 */
namespace BelmeRa.MastersRef
{
    using BelmeRa.Model.Masters.View;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Masters.Client;
    using System;
    using System.Collections.Generic;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters.SlipInformation;
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv
    {
        /// <summary>
        /// Each lookup below without arguments returns a ServiceResponse, and its Save partner
        /// sends one SC object. That object is serialized into the request message, so any change
        /// the service makes to it never reaches the caller's instance. Only the return value
        /// carries the outcome back.
        /// </summary>
        public ServiceResponse GetAMCDesriptionMaster()
        {
            return base.Channel.GetAMCDesriptionMaster();
        }

        /// <summary>
        /// This Save and the next three return a ServiceResponse. Most later Save operations return
        /// a plain string instead, so a caller moving between masters must read the result in the
        /// matching shape.
        /// </summary>
        public ServiceResponse SaveAMCDescriptionMasterSC(BelmeRa.Model.Masters.AMCDescriptionMasterSC vAMCDescriptionMasterSC)
        {
            return base.Channel.SaveAMCDescriptionMasterSC(vAMCDescriptionMasterSC);
        }

        public ServiceResponse GetBonafiedFlagMaster()
        {
            return base.Channel.GetBonafiedFlagMaster();
        }

        public ServiceResponse SaveBonafiedFlagMaster(BelmeRa.Model.Masters.BonafiedFlagMasterSC vBonafiedFlagMasterSC)
        {
            return base.Channel.SaveBonafiedFlagMaster(vBonafiedFlagMasterSC);
        }

        public ServiceResponse GetBOClosureBalanceMaster()
        {
            return base.Channel.GetBOClosureBalanceMaster();
        }

        public ServiceResponse SaveBOClosureBalanceMaster(BelmeRa.Model.Masters.BOClosureBalanceMasterSC vBOClosureBalanceMasterSC)
        {
            return base.Channel.SaveBOClosureBalanceMaster(vBOClosureBalanceMasterSC);
        }

        public ServiceResponse GetBOClosureTypeMaster()
        {
            return base.Channel.GetBOClosureTypeMaster();
        }

        public ServiceResponse SaveBOClosureTypeMaster(BelmeRa.Model.Masters.BOClosureTypeMasterSC vBOClosureTypeMasterSC)
        {
            return base.Channel.SaveBOClosureTypeMaster(vBOClosureTypeMasterSC);
        }

        public ServiceResponse GetBOClosureReasonMaster()
        {
            return base.Channel.GetBOClosureReasonMaster();
        }

        /// <summary>
        /// This is the first Save here that returns a string. The proxy passes that string through
        /// untouched, so a null or empty reply is exactly what came back over the channel.
        /// </summary>
        public string SaveBOClosureReasonMaster(BelmeRa.Model.Masters.BOClosureReasonMasterSC vBOClosureReasonMasterSC)
        {
            return base.Channel.SaveBOClosureReasonMaster(vBOClosureReasonMasterSC);
        }

        public ServiceResponse GetChangeNameReasonMaster()
        {
            return base.Channel.GetChangeNameReasonMaster();
        }

        public string SaveChangeNameReasonMaster(BelmeRa.Model.Masters.ChangeNameReasonMasterSC vChangeNameReasonMasterSC)
        {
            return base.Channel.SaveChangeNameReasonMaster(vChangeNameReasonMasterSC);
        }

        public ServiceResponse GetDocumentTypeMaster()
        {
            return base.Channel.GetDocumentTypeMaster();
        }

        public string SaveDocumentTypeMaster(BelmeRa.Model.Masters.DocumentTypeMasterSC vDocumentTypeMasterSC)
        {
            return base.Channel.SaveDocumentTypeMaster(vDocumentTypeMasterSC);
        }

        /// <summary>
        /// Each public method implicitly implements the MastersSrv member with the same signature.
        /// Renaming one, or changing its parameters in this class alone, breaks the interface
        /// implementation at compile time. The lowercase names here must therefore stay as they
        /// are.
        /// </summary>
        public ServiceResponse GetpledgetypeMaster()
        {
            return base.Channel.GetpledgetypeMaster();
        }

        public string SavepledgetypeMaster(BelmeRa.Model.Masters.pledgetypeMasterSC vpledgetypeMasterSC)
        {
            return base.Channel.SavepledgetypeMaster(vpledgetypeMasterSC);
        }

        public ServiceResponse GetpledgeSubtypeMaster()
        {
            return base.Channel.GetpledgeSubtypeMaster();
        }

        public string SavepledgeSubtypeMaster(BelmeRa.Model.Masters.pledgeSubtypeMasterSC vpledgeSubtypeMasterSC)
        {
            return base.Channel.SavepledgeSubtypeMaster(vpledgeSubtypeMasterSC);
        }

        public ServiceResponse GetClientDocumentTypeMaster()
        {
            return base.Channel.GetClientDocumentTypeMaster();
        }

        public string SaveClientDocumentTypeMaster(BelmeRa.Model.Masters.ClientDocumentTypeMasterSC vClientDocumentTypeMasterSC)
        {
            return base.Channel.SaveClientDocumentTypeMaster(vClientDocumentTypeMasterSC);
        }

        public ServiceResponse GetDISCancelMaster()
        {
            return base.Channel.GetDISCancelMaster();
        }

        public string SaveDISCancelMaster(BelmeRa.Model.Masters.DISCancelMasterSC vDISCancelMasterSC)
        {
            return base.Channel.SaveDISCancelMaster(vDISCancelMasterSC);
        }

        public ServiceResponse GetDispatchModeMaster()
        {
            return base.Channel.GetDispatchModeMaster();
        }

        public string SaveDispatchModeMaster(BelmeRa.Model.Masters.DispatchModeMasterSC vDispatchModeMasterSC)
        {
            return base.Channel.SaveDispatchModeMaster(vDispatchModeMasterSC);
        }

        public ServiceResponse GetDISStatusMaster()
        {
            return base.Channel.GetDISStatusMaster();
        }

        public string SaveDISStatusMaster(BelmeRa.Model.Masters.DISStatusMasterSC vDISStatusMasterSC)
        {
            return base.Channel.SaveDISStatusMaster(vDISStatusMasterSC);
        }

        public ServiceResponse GetFreezeActivationTypeMaster()
        {
            return base.Channel.GetFreezeActivationTypeMaster();
        }

        public string SaveFreezeActivationTypeMaster(BelmeRa.Model.Masters.FreezeActivationTypesSC vFreezeActivationTypesSC)
        {
            return base.Channel.SaveFreezeActivationTypeMaster(vFreezeActivationTypesSC);
        }

        public ServiceResponse GetFreezedForMaster()
        {
            return base.Channel.GetFreezedForMaster();
        }

        public string SaveFreezedForMaster(BelmeRa.Model.Masters.FreezedForMasterSC vFreezedForMasterSC)
        {
            return base.Channel.SaveFreezedForMaster(vFreezedForMasterSC);
        }

        public ServiceResponse GetFreezeInitiatedBy()
        {
            return base.Channel.GetFreezeInitiatedBy();
        }

        public string SaveFreezeInitiatedBy(BelmeRa.Model.Masters.FreezeInititatedBySC vFreezeInititatedBySC)
        {
            return base.Channel.SaveFreezeInitiatedBy(vFreezeInititatedBySC);
        }

        public ServiceResponse GetFreezeQuantityType()
        {
            return base.Channel.GetFreezeQuantityType();
        }

        public string SaveFreezeQuantityType(BelmeRa.Model.Masters.FreezeQuantityTypeSC vFreezeQuantityTypeSC)
        {
            return base.Channel.SaveFreezeQuantityType(vFreezeQuantityTypeSC);
        }

        /// <summary>
        /// Unlike the masters above it, this lookup has no Save partner in this class, so through
        /// this proxy it can only be read.
        /// </summary>
        public ServiceResponse GetInstructionPaymentMode()
        {
            return base.Channel.GetInstructionPaymentMode();
        }

        /// <summary>
        /// The firm number, main fee code and numeric fee code go over as given. The proxy does no
        /// range or null check, so a null vFeesMainCode is sent as null.
        /// </summary>
        public ServiceResponse GetSpecificAMCFeesDetails(int vFirmNumber, string vFeesMainCode, int lnFeesCode)
        {
            return base.Channel.GetSpecificAMCFeesDetails(vFirmNumber, vFeesMainCode, lnFeesCode);
        }

        /// <summary>
        /// Only three scalar values cross this call, and no row collection is sent. The proxy
        /// neither opens nor checks the file named in vICIMPORTFILENAME.
        /// </summary>
        public string SaveSpecificFeeAMCChargeDetails(int vFirmnumber, string vICIMPORTFILENAME, string vUact)
        {
            return base.Channel.SaveSpecificFeeAMCChargeDetails(vFirmnumber, vICIMPORTFILENAME, vUact);
        }

        /// <summary>
        /// This call returns a string despite its Get prefix. The slip bounds are long and are not
        /// compared here, so a range such as 500 to 100 reaches the service reversed, exactly as
        /// passed.
        /// </summary>
        public string GetIssueSlipDetails(int vFirmNumber, long vStartSlipNo, long vEndSlipNo, string vSlipChar)
        {
            return base.Channel.GetIssueSlipDetails(vFirmNumber, vStartSlipNo, vEndSlipNo, vSlipChar);
        }

        /// <summary>
        /// This is one of the few operations with a scalar result: the long is taken straight from
        /// the reply. All four string arguments are forwarded positionally, so mixing up vGetOnlot,
        /// vFileType and vLot still compiles.
        /// </summary>
        public long GetNextBookNo(int vFirmNumber, string vGetOnlot, string vFileType, string vLot, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.GetNextBookNo(vFirmNumber, vGetOnlot, vFileType, vLot, vWindowType);
        }

        /// <summary>
        /// vFileType is an int here but a string in GetNextBookNo. The two calls cannot share one
        /// variable without a conversion.
        /// </summary>
        public ServiceResponse GetNextBookNoDetails(int vFirmNumber, long vFrombookNo, int vFileType, string vIssueType)
        {
            return base.Channel.GetNextBookNoDetails(vFirmNumber, vFrombookNo, vFileType, vIssueType);
        }

        public ServiceResponse GetClientFeeDetails(int vFirmNumber, string vFeeCode)
        {
            return base.Channel.GetClientFeeDetails(vFirmNumber, vFeeCode);
        }

        public ServiceResponse GetAllClientDet(int pnFirmnumber)
        {
            return base.Channel.GetAllClientDet(pnFirmnumber);
        }

        /// <summary>
        /// Both query strings are forwarded verbatim. This proxy adds no escaping, trimming or
        /// validation to vQuery1 or vQuery2.
        /// </summary>
        public ServiceResponse GetClientQueryColumns(int vFirmNumber, string vQuery1, string vCalledFrom, string vQuery2)
        {
            return base.Channel.GetClientQueryColumns(vFirmNumber, vQuery1, vCalledFrom, vQuery2);
        }

        /// <summary>
        /// The query data object and the whole column list travel in one message, so its size grows
        /// with the list. If it exceeds the binding's message size limit, the call throws. An empty
        /// list is sent as empty and a null list as null.
        /// </summary>
        public ServiceResponse GetQueryClients(BelmeRa.Model.Masters.Client.ClientQueryDataSC mClientQueryDataSC, System.Collections.Generic.List<BelmeRa.Model.Masters.Client.ClientQueryColumnsSC> vClientQueryColumnsSC, bool vdtegrpBoxValue)
        {
            return base.Channel.GetQueryClients(mClientQueryDataSC, vClientQueryColumnsSC, vdtegrpBoxValue);
        }

        public ServiceResponse GetClientQueryHelp(int vNFirmNumber, string vICHelpOption, string vICHelpString, string vICSQLQuery)
        {
            return base.Channel.GetClientQueryHelp(vNFirmNumber, vICHelpOption, vICHelpString, vICSQLQuery);
        }

        public ServiceResponse GetDetails(int vFirmNumber, string vClientBOID)
        {
            return base.Channel.GetDetails(vFirmNumber, vClientBOID);
        }

        /// <summary>
        /// The fee object, the import file name and vUact are sent together in one request. The
        /// string reply is returned as is, with no parsing here.
        /// </summary>
        public string SaveClientFeeDetailsList(BelmeRa.Model.Masters.FeeChargesMstSC vClientFeeSC, string vICIMPORTFILENAME, string vUact)
        {
            return base.Channel.SaveClientFeeDetailsList(vClientFeeSC, vICIMPORTFILENAME, vUact);
        }

        public ServiceResponse ViewSpecificFeeData(int vFirmNumber)
        {
            return base.Channel.ViewSpecificFeeData(vFirmNumber);
        }

        public ServiceResponse ViewSpecificDiscountData(int vFirmNumber)
        {
            return base.Channel.ViewSpecificDiscountData(vFirmNumber);
        }

        public ServiceResponse GetFilteredClientFeeDetails(int vFirmNumber, string vFeesMainCode)
        {
            return base.Channel.GetFilteredClientFeeDetails(vFirmNumber, vFeesMainCode);
        }

        /// <summary>
        /// This call and GetSpecificDiscountDetails below take identical parameter lists. Calling
        /// the wrong one still compiles and sends the same values to the other operation.
        /// </summary>
        public ServiceResponse GetSpecificFeesDetails(int vFirmNumber, string vFeesMainCode, string lcOption, int lnFeesCode)
        {
            return base.Channel.GetSpecificFeesDetails(vFirmNumber, vFeesMainCode, lcOption, lnFeesCode);
        }

        public ServiceResponse GetSpecificDiscountDetails(int vFirmNumber, string vFeesMainCode, string lcOption, int lnFeesCode)
        {
            return base.Channel.GetSpecificDiscountDetails(vFirmNumber, vFeesMainCode, lcOption, lnFeesCode);
        }

        /// <summary>
        /// This Save and SaveSpecificDiscountCMChargeDetails share one signature. Here the firm
        /// number comes last, unlike the AMC save above where it comes first.
        /// </summary>
        public string SaveSpecificFeeCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC vSpecificChargeSC, string vICIMPORTFILENAME, string vUact, int vNFirmNumber)
        {
            return base.Channel.SaveSpecificFeeCMChargeDetails(vSpecificChargeSC, vICIMPORTFILENAME, vUact, vNFirmNumber);
        }

        public string SaveSpecificDiscountCMChargeDetails(BelmeRa.Model.Masters.SpecificCMChargesSC vSpecificChargeSC, string vICIMPORTFILENAME, string vUact, int vNFirmNumber)
        {
            return base.Channel.SaveSpecificDiscountCMChargeDetails(vSpecificChargeSC, vICIMPORTFILENAME, vUact, vNFirmNumber);
        }

        /// <summary>
        /// Unlike the POA variant below, this call carries no firm number. The fee code and the
        /// option type are all it sends.
        /// </summary>
        public ServiceResponse GetSingleCMChargeList(int vFeeCode, string vOptionType)
        {
            return base.Channel.GetSingleCMChargeList(vFeeCode, vOptionType);
        }

        public ServiceResponse GetSingleCMPOAChargeList(int vFirmNumber, int vFeeCode, string vOptionType)
        {
            return base.Channel.GetSingleCMPOAChargeList(vFirmNumber, vFeeCode, vOptionType);
        }

        public ServiceResponse GetAllIncrementalChargesDateRange(int vFirmNumber)
        {
            return base.Channel.GetAllIncrementalChargesDateRange(vFirmNumber);
        }

        public ServiceResponse GetInitialIncrementalChargeData(int vFirmNumber)
        {
            return base.Channel.GetInitialIncrementalChargeData(vFirmNumber);
        }

        /// <summary>
        /// Both DateTime values go into the message exactly as passed, Kind included. The proxy
        /// does no time-zone conversion, no trimming of the time part and no check that vDateFrom
        /// precedes vDateTo.
        /// </summary>
        public ServiceResponse GetIncrementalChargeData(int vFirmNumber, System.DateTime vDateFrom, System.DateTime vDateTo, int vFeesCode)
        {
            return base.Channel.GetIncrementalChargeData(vFirmNumber, vDateFrom, vDateTo, vFeesCode);
        }

        /// <summary>
        /// The firm number comes last here, the reverse of GetIncrementalChargeData. The two
        /// leading strings and the two dates share types, so swapping vICFILENAME with vICUACT, or
        /// vFromDate with vToDate, compiles silently.
        /// </summary>
        public string SaveIncrementalChargeData(string vICFILENAME, string vICUACT, System.DateTime vFromDate, System.DateTime vToDate, int vFirmNumber)
        {
            return base.Channel.SaveIncrementalChargeData(vICFILENAME, vICUACT, vFromDate, vToDate, vFirmNumber);
        }

        /// <summary>
        /// Every argument after the firm number is a string, the dates included. Their format is
        /// never parsed here, and a swap of pcStartdate and pcEnddate is not caught at compile
        /// time.
        /// </summary>
        public ServiceResponse GetClientInfo(int pnFirmnumber, string pcClientboid, string pcFinancialyear, string pcStartdate, string pcEnddate, string pcShowLdLedgerBal, string vGETFACEVALUE, string vcUserId)
        {
            return base.Channel.GetClientInfo(pnFirmnumber, pcClientboid, pcFinancialyear, pcStartdate, pcEnddate, pcShowLdLedgerBal, vGETFACEVALUE, vcUserId);
        }

        public ServiceResponse GetClientCode(int pnFirmnumber, string pcClientboid, string pcOption)
        {
            return base.Channel.GetClientCode(pnFirmnumber, pcClientboid, pcOption);
        }

        /// <summary>
        /// The ClientInfoType value travels with nine positional arguments. Eight of them are
        /// strings, so an argument out of place goes through unnoticed.
        /// </summary>
        public ServiceResponse GetClientInfoType(BelmeRa.Model.Masters.ClientInfoType vClientInfoType, int vFirmnumber, string vClientBoid, string vFinancialyear, string vTranStDate, string vTranEnDate, string vFinanceStDate, string vFinanceEnDate, string vLastHoldDate, string vLastMarketDate)
        {
            return base.Channel.GetClientInfoType(vClientInfoType, vFirmnumber, vClientBoid, vFinancialyear, vTranStDate, vTranEnDate, vFinanceStDate, vFinanceEnDate, vLastHoldDate, vLastMarketDate);
        }

        public ServiceResponse GetClientInfoDISZoom(int vFirmNumber, string vClientCode, BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, string vOption)
        {
            return base.Channel.GetClientInfoDISZoom(vFirmNumber, vClientCode, vIssueInstructionBookSC, vOption);
        }

        public ServiceResponse GetChqBookInwardDet(BelmeRa.Model.Masters.InwardControlMstSC vInwardControlMstSC)
        {
            return base.Channel.GetChqBookInwardDet(vInwardControlMstSC);
        }

        public ServiceResponse GetDistintClientInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam)
        {
            return base.Channel.GetDistintClientInstructionBook(vIssueInstructionBookParam);
        }

        /// <summary>
        /// vNTRANSACTIONNO is declared first and is filled from the reply message. If the call
        /// throws, the caller's variable is not assigned by this method and must not be read.
        /// </summary>
        public string SaveChqBookInward(out string vNTRANSACTIONNO, BelmeRa.Model.Masters.InwardControlMstSC vInwardControlMstSC, string vUact, string vImportDestroyFileName)
        {
            return base.Channel.SaveChqBookInward(out vNTRANSACTIONNO, vInwardControlMstSC, vUact, vImportDestroyFileName);
        }

        /// <summary>
        /// This method and SavePOAInstructionBook have the same signature. Each sends the old slip
        /// and book numbers as longs, together with both SC objects, in one request.
        /// </summary>
        public string SaveClientInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, long vOldSlipNo, long vOldBookNo, string vUact)
        {
            return base.Channel.SaveClientInstructionBook(vIssueInstructionBookSC, vClientSC, vOldSlipNo, vOldBookNo, vUact);
        }

        public string SavePOAInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, long vOldSlipNo, long vOldBookNo, string vUact)
        {
            return base.Channel.SavePOAInstructionBook(vIssueInstructionBookSC, vClientSC, vOldSlipNo, vOldBookNo, vUact);
        }

        /// <summary>
        /// The branch variant drops the old slip and book numbers. Only the two SC objects and
        /// vUact are sent.
        /// </summary>
        public string SaveBranchInstructionBook(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, string vUact)
        {
            return base.Channel.SaveBranchInstructionBook(vIssueInstructionBookSC, vClientSC, vUact);
        }

        public ServiceResponse GetChqBookInwardMst(int vFirmNumber)
        {
            return base.Channel.GetChqBookInwardMst(vFirmNumber);
        }

        public ServiceResponse GetExchangeMaster()
        {
            return base.Channel.GetExchangeMaster();
        }

        public ServiceResponse GetBranchDetails(int lnFirmnumber)
        {
            return base.Channel.GetBranchDetails(lnFirmnumber);
        }

        public string saveBranchDetails(BelmeRa.Model.Masters.BranchMasterSC loBranchMasterSc, string lcUserAct)
        {
            return base.Channel.saveBranchDetails(loBranchMasterSc, lcUserAct);
        }

        /// <summary>
        /// Both nullable values are forwarded as they are, so a null book number or file type
        /// reaches the service as null. No default is substituted.
        /// </summary>
        public ServiceResponse GetChqBookIssuedTo(int vFirmNumber, System.Nullable<long> vBookNo, System.Nullable<long> vFileType)
        {
            return base.Channel.GetChqBookIssuedTo(vFirmNumber, vBookNo, vFileType);
        }

        public ServiceResponse GetInstructionBookDetails(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.GetInstructionBookDetails(vIssueInstructionBookParam, vWindowType);
        }

        /// <summary>
        /// The slip bounds here are long. GetAllInstruction and StopCheck below take int slip
        /// numbers, so a slip value above int.MaxValue fits this call but not theirs.
        /// </summary>
        public ServiceResponse GetUnusedSlip(int vFirmNumber, long vStartSlip, long vEndSlip, int vFileType, string vSlipChar, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.GetUnusedSlip(vFirmNumber, vStartSlip, vEndSlip, vFileType, vSlipChar, vWindowType);
        }

        /// <summary>
        /// The numeric and string forms of the slip number are both forwarded. The proxy does not
        /// reconcile them, so if they disagree, both values are sent as given.
        /// </summary>
        public ServiceResponse GetSlipInfoByNo(int vFirmNumber, long vSlipNumber, string vcSlipNo, string vcUserId, string vcFinYear)
        {
            return base.Channel.GetSlipInfoByNo(vFirmNumber, vSlipNumber, vcSlipNo, vcUserId, vcFinYear);
        }

        public ServiceResponse GetClientRecord(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam)
        {
            return base.Channel.GetClientRecord(vIssueInstructionBookParam);
        }

        public ServiceResponse GetBranchRecord(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam)
        {
            return base.Channel.GetBranchRecord(vIssueInstructionBookParam);
        }

        public ServiceResponse GetPOARecord(BelmeRa.Model.Masters.IssueInstructionBookParam vIssueInstructionBookParam)
        {
            return base.Channel.GetPOARecord(vIssueInstructionBookParam);
        }

        public ServiceResponse GetBranchToClient(int vFirmNumber, string vBranchCode)
        {
            return base.Channel.GetBranchToClient(vFirmNumber, vBranchCode);
        }

        public ServiceResponse CheckInternalRefNo(int vFirmNumber, string vIntRefNo)
        {
            return base.Channel.CheckInternalRefNo(vFirmNumber, vIntRefNo);
        }

        /// <summary>
        /// Five of the string arguments come between vClientBOID and the WindowType value. Their
        /// order must match the contract exactly, because the compiler cannot tell them apart.
        /// </summary>
        public ServiceResponse GetClientDetails(int vFirmNumber, string vClientBOID, string vPagerOption, string vCalledToZoom, string vModifyForCDSL, string vCONFORMLOAD, string vCSEARCHONINSTREF, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.GetClientDetails(vFirmNumber, vClientBOID, vPagerOption, vCalledToZoom, vModifyForCDSL, vCONFORMLOAD, vCSEARCHONINSTREF, vWindowType);
        }

        public ServiceResponse GetMainNomineeDetails(int vFirmNumber, string vClientBOID)
        {
            return base.Channel.GetMainNomineeDetails(vFirmNumber, vClientBOID);
        }

        public ServiceResponse GetRevertDetails(int vFirmNumber, string vClientBOID, string vOption, string vRevertStatus)
        {
            return base.Channel.GetRevertDetails(vFirmNumber, vClientBOID, vOption, vRevertStatus);
        }

        public ServiceResponse GetBankDetails()
        {
            return base.Channel.GetBankDetails();
        }

        public ServiceResponse CheckBankDetails(BelmeRa.Model.Masters.BankMasterSC vBankMasterSC)
        {
            return base.Channel.CheckBankDetails(vBankMasterSC);
        }

        public ServiceResponse GetDefaultOnAdd(int vFirmNumber)
        {
            return base.Channel.GetDefaultOnAdd(vFirmNumber);
        }

        /// <summary>
        /// SaveClientModify below adds vOptionSelected and takes the same client object and firm
        /// number. This call sends only those two with vUact.
        /// </summary>
        public string SaveClientDetails(BelmeRa.Model.Masters.Client.ClientParamSC vClientParamSC, int vFirmNumber, string vUact)
        {
            return base.Channel.SaveClientDetails(vClientParamSC, vFirmNumber, vUact);
        }

        public ServiceResponse IsValidPanCard(int vFirmNumber, string vPanCardNumber)
        {
            return base.Channel.IsValidPanCard(vFirmNumber, vPanCardNumber);
        }

        public ServiceResponse GetReasonCode()
        {
            return base.Channel.GetReasonCode();
        }

        public ServiceResponse CheckReasonCode(BelmeRa.Model.Masters.HolderDetailSC vHolderDetailSC)
        {
            return base.Channel.CheckReasonCode(vHolderDetailSC);
        }

        /// <summary>
        /// Nothing comes back from this call. Any file it produces is not returned through this
        /// proxy, so the caller sees only completion or an exception.
        /// </summary>
        public void ExportToExcelForClientMasterSetup(string vCOPTION, string vCEXPORTFILENAME, int vNFIRMNUMBER, string vMAINOPTION)
        {
            base.Channel.ExportToExcelForClientMasterSetup(vCOPTION, vCEXPORTFILENAME, vNFIRMNUMBER, vMAINOPTION);
        }

        /// <summary>
        /// The e-mail or mobile number is sent in one string parameter, with vHELPOPTION alongside.
        /// The proxy does not distinguish between the two kinds.
        /// </summary>
        public ServiceResponse CheckDuplicateMobileNoAndEmailID(int vFirmnumber, string vHELPOPTION, string vEmailOrMoBileNo, string vInternalReferenceNo)
        {
            return base.Channel.CheckDuplicateMobileNoAndEmailID(vFirmnumber, vHELPOPTION, vEmailOrMoBileNo, vInternalReferenceNo);
        }

        public string SaveClientModify(BelmeRa.Model.Masters.Client.ClientParamSC vClientParamSC, int vFirmnumber, string vUAct, string vOptionSelected)
        {
            return base.Channel.SaveClientModify(vClientParamSC, vFirmnumber, vUAct, vOptionSelected);
        }

        public ServiceResponse GetSubFamilyDetails(int vFirmNumber)
        {
            return base.Channel.GetSubFamilyDetails(vFirmNumber);
        }

        public string SaveSubFamilyMasterDetails(BelmeRa.Model.Masters.SubFamilyMasterSC mSubFamilyMasterSC, string vIUACT)
        {
            return base.Channel.SaveSubFamilyMasterDetails(mSubFamilyMasterSC, vIUACT);
        }

        public ServiceResponse GetCourierMasterDetails()
        {
            return base.Channel.GetCourierMasterDetails();
        }

        public string SaveCourierDetails(BelmeRa.Model.Masters.CourierMasterSC mCourierMasterSC, string vIUACT)
        {
            return base.Channel.SaveCourierDetails(mCourierMasterSC, vIUACT);
        }

        public ServiceResponse GetFamilyDetails(int p_nFirmnumber)
        {
            return base.Channel.GetFamilyDetails(p_nFirmnumber);
        }

        public string SaveFamilyMasterDetails(BelmeRa.Model.Masters.FamilyMasterSC mFamilyMasterSC, string vIUACT)
        {
            return base.Channel.SaveFamilyMasterDetails(mFamilyMasterSC, vIUACT);
        }

        public ServiceResponse GetZoneDetails(int vNFirmnumber)
        {
            return base.Channel.GetZoneDetails(vNFirmnumber);
        }

        public string SaveZoneDetails(BelmeRa.Model.Masters.ZoneMasterSC mZoneMasterSC, string vIUACT)
        {
            return base.Channel.SaveZoneDetails(mZoneMasterSC, vIUACT);
        }

        public ServiceResponse GetRegionDetails(int vNFirmnumber)
        {
            return base.Channel.GetRegionDetails(vNFirmnumber);
        }

        public string SaveRegionDetails(BelmeRa.Model.Masters.RegionMasterSC mRegionMasterSC, string vIUACT)
        {
            return base.Channel.SaveRegionDetails(mRegionMasterSC, vIUACT);
        }

        /// <summary>
        /// This call has two results: the ServiceResponse return value and the string assigned to
        /// vResult from the same reply. Both are unavailable if the call throws.
        /// </summary>
        public ServiceResponse GetStopSlip(out string vResult, BelmeRa.Model.Masters.StopSlipParamSC vStopSlipParamSC)
        {
            return base.Channel.GetStopSlip(out vResult, vStopSlipParamSC);
        }

        public ServiceResponse GetAllStoppedSlip(int vFirmNumber, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.GetAllStoppedSlip(vFirmNumber, vWindowType);
        }

        /// <summary>
        /// The start and end slip numbers are ints here. A long slip number from GetUnusedSlip or
        /// GetIssueSlipDetails must be narrowed before it can be passed.
        /// </summary>
        public ServiceResponse GetAllInstruction(BelmeRa.Model.Masters.SlipInformation.SlipInfoSC vSlipInfoSC, int vStartSlipNo, int vEndSlipNo, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.GetAllInstruction(vSlipInfoSC, vStartSlipNo, vEndSlipNo, vWindowType);
        }

        /// <summary>
        /// The stop data, vUact, an int slip number and an operator string go in one request. The
        /// string reply is returned unchanged.
        /// </summary>
        public string StopCheck(BelmeRa.Model.Masters.StopSlipParamSC vStopSlip, string vUact, int vSlipNo, string vOperator)
        {
            return base.Channel.StopCheck(vStopSlip, vUact, vSlipNo, vOperator);
        }

        public ServiceResponse GetCancelComboList()
        {
            return base.Channel.GetCancelComboList();
        }

        public ServiceResponse GetStoppedSlipToRevoke(int vFirmNumber, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.GetStoppedSlipToRevoke(vFirmNumber, vWindowType);
        }

        /// <summary>
        /// No slip list crosses this call. Only the firm number, vUact, a file name and the
        /// WindowType value are sent.
        /// </summary>
        public string SaveClientSlipToRevoke(int vFirmNumber, string vUact, string vImportFileName, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.SaveClientSlipToRevoke(vFirmNumber, vUact, vImportFileName, vWindowType);
        }

        /// <summary>
        /// vIsMultiDP is a string rather than a bool. It is forwarded verbatim, without any
        /// mapping.
        /// </summary>
        public ServiceResponse GetVoucherDetails(int vNFirmnumber, string vIsMultiDP, string vFinancialYear)
        {
            return base.Channel.GetVoucherDetails(vNFirmnumber, vIsMultiDP, vFinancialYear);
        }

        public string SaveVoucherDetails(BelmeRa.Model.Masters.VoucherMasterSC mVoucherMasterSC, string vIUACT, string vFinancialYear)
        {
            return base.Channel.SaveVoucherDetails(mVoucherMasterSC, vIUACT, vFinancialYear);
        }

        public ServiceResponse GetGeneralAccounts(int vNFirmnumber)
        {
            return base.Channel.GetGeneralAccounts(vNFirmnumber);
        }

        public string SaveGeneralAccounts(BelmeRa.Model.Masters.GeneralAccountsSC mGeneralAccountsSC, string vIUACT)
        {
            return base.Channel.SaveGeneralAccounts(mGeneralAccountsSC, vIUACT);
        }

        public ServiceResponse GetAccountSubGroup()
        {
            return base.Channel.GetAccountSubGroup();
        }

        public string SaveAccountSubGroup(BelmeRa.Model.Masters.SubGroupSC mSubGroupSC, string vIUACT)
        {
            return base.Channel.SaveAccountSubGroup(mSubGroupSC, vIUACT);
        }

        public ServiceResponse GetBoVerifyUnverify(int vFirmNumber, string vClientID, BelmeRa.Model.WindowType vWindowType)
        {
            return base.Channel.GetBoVerifyUnverify(vFirmNumber, vClientID, vWindowType);
        }

        public string SaveBoVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, string vFileName)
        {
            return base.Channel.SaveBoVerifyUnverify(vFirmNumber, vWindowType, vFileName);
        }

        public ServiceResponse GetCDSLSign(int vFirmNumber, string vClientBOID, string vImageFileName)
        {
            return base.Channel.GetCDSLSign(vFirmNumber, vClientBOID, vImageFileName);
        }

        /// <summary>
        /// vOutsysdate is assigned from the reply alongside the returned ServiceResponse. The start
        /// and end dates are sent as unparsed strings.
        /// </summary>
        public ServiceResponse GetHolidayDetails(out string vOutsysdate, int vNfirmnumber, string vStartdate, string vEnddate)
        {
            return base.Channel.GetHolidayDetails(out vOutsysdate, vNfirmnumber, vStartdate, vEnddate);
        }

        /// <summary>
        /// Here the action string comes before the SC object, the reverse of SaveZoneDetails and
        /// the other Save*Details calls. Their types differ, so a swapped order fails to compile
        /// rather than misbehaving.
        /// </summary>
        public string saveHolidayDetails(string vIUACT, BelmeRa.Model.Masters.HolidayMasterSC vHolidayMasterSC)
        {
            return base.Channel.saveHolidayDetails(vIUACT, vHolidayMasterSC);
        }

        public ServiceResponse GetRemissiers(int vFirmnumber, string vIcremissiercode)
        {
            return base.Channel.GetRemissiers(vFirmnumber, vIcremissiercode);
        }

        /// <summary>
        /// This follows the same action-first order as saveHolidayDetails. The RemissierMasterSC
        /// object is sent by value.
        /// </summary>
        public string SaveRemissiers(string vIUACT, BelmeRa.Model.Masters.RemissierMasterSC vRemissierMasterSC)
        {
            return base.Channel.SaveRemissiers(vIUACT, vRemissierMasterSC);
        }

        /// <summary>
        /// The ViewType value alone selects what is requested. No other argument narrows the
        /// result.
        /// </summary>
        public ServiceResponse GetViewDetails(BelmeRa.Model.ViewType vViewType)
        {
            return base.Channel.GetViewDetails(vViewType);
        }

        public ServiceResponse GetRTADetails(int vNRTAID)
        {
            return base.Channel.GetRTADetails(vNRTAID);
        }

        public ServiceResponse GetISINDetails(string vCISINCODE, int vInRTAID)
        {
            return base.Channel.GetISINDetails(vCISINCODE, vInRTAID);
        }

        /// <summary>
        /// vGetExchangeList is an int alongside three date and exchange strings. None of them is
        /// checked before sending.
        /// </summary>
        public ServiceResponse GetClosingRates(string vclDateFrom, string vclDateTo, string vExchangeID, int vGetExchangeList)
        {
            return base.Channel.GetClosingRates(vclDateFrom, vclDateTo, vExchangeID, vGetExchangeList);
        }

        /// <summary>
        /// Unlike most Save operations, this returns a ServiceResponse. The ClosingParam and
        /// ClosingRatesSC objects go in one message together with vUact.
        /// </summary>
        public ServiceResponse SaveClosingRates(BelmeRa.Model.Masters.View.ClosingParam vClosingParam, string vUact, BelmeRa.Model.Masters.View.ClosingRatesSC vClosingRatesSC)
        {
            return base.Channel.SaveClosingRates(vClosingParam, vUact, vClosingRatesSC);
        }

        public ServiceResponse GetMasterISINDetails(int vFirmNumber, string vISINCode)
        {
            return base.Channel.GetMasterISINDetails(vFirmNumber, vISINCode);
        }

        /// <summary>
        /// This variant takes a single date and one ISIN code, instead of the date range and
        /// exchange used by GetClosingRates.
        /// </summary>
        public ServiceResponse GetClosingRatesNew(string vclDate, string vcIsincode)
        {
            return base.Channel.GetClosingRatesNew(vclDate, vcIsincode);
        }

        /// <summary>
        /// This has the same signature as SaveClosingRates above, so calling either one compiles
        /// with identical arguments. They differ only in the operation the channel invokes.
        /// </summary>
        public ServiceResponse SaveClosingRatesNew(BelmeRa.Model.Masters.View.ClosingParam vClosingParam, string vUact, BelmeRa.Model.Masters.View.ClosingRatesSC vClosingRatesSC)
        {
            return base.Channel.SaveClosingRatesNew(vClosingParam, vUact, vClosingRatesSC);
        }
    }
}
