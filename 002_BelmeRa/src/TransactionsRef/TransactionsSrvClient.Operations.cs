namespace BelmeRa.TransactionsRef {
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        /// <summary>
        /// Every member of this class forwards its arguments to base.Channel unchanged, with no
        /// validation, so null or empty values reach the serializer and the service as they are.
        /// The first call opens the client if it is not already open. If the channel ends up
        /// Faulted, every later call on this instance fails, so Abort it and build a new client.
        /// This constructor loads the single client endpoint in configuration whose contract is
        /// TransactionsSrv, and throws if there is none or more than one.
        /// </summary>
        public TransactionsSrvClient() {
        }
        
        /// <summary>
        /// endpointConfigurationName must match the name of a client endpoint element in
        /// configuration. Binding, address and behaviors all come from that element.
        /// </summary>
        public TransactionsSrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// remoteAddress replaces only the configured address, while binding and behaviors still
        /// come from the named element. It must parse as an absolute URI, or construction throws.
        /// </summary>
        public TransactionsSrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// The EndpointAddress is used whole, including any identity and headers it carries, in
        /// place of the address in the named element.
        /// </summary>
        public TransactionsSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// No endpoint element is read on this path. Timeouts, message size quotas and security
        /// come only from the binding passed in, so set them on it before constructing.
        /// </summary>
        public TransactionsSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The Pledge, Remat, Destat and Restat reject lookups and saves below all take
        /// DematInternalRejectSC. A change to that type reaches all eight operations at once.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetPledgeInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC) {
            return base.Channel.GetPledgeInternalRejectDetails(vICUACT, vDematInternalRejectSC);
        }
        
        /// <summary>
        /// The returned string is handed back uninterpreted, and what it signals is decided by the
        /// service. vFileName is not checked or resolved on this side.
        /// </summary>
        public string SavePledgeInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName) {
            return base.Channel.SavePledgeInternalReject(vICUACT, vDematInternalRejectSC, vFileName);
        }
        
        /// <summary>
        /// Revoke lookups send only the firm number and WindowType. The matching saves send vICUACT
        /// and a file name instead of search criteria.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetPledgeInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetPledgeInternalRevokeData(vFirmnumber, vWindowType);
        }
        
        public string SavePledgeInternalRevoke(int vFirmnumber, string vICUACT, string vFileName) {
            return base.Channel.SavePledgeInternalRevoke(vFirmnumber, vICUACT, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetRematInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC) {
            return base.Channel.GetRematInternalRejectDetails(vICUACT, vDematInternalRejectSC);
        }
        
        public string SaveRematInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName) {
            return base.Channel.SaveRematInternalReject(vICUACT, vDematInternalRejectSC, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetRematInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetRematInternalRevokeData(vFirmnumber, vWindowType);
        }
        
        public string SaveRematInternalRevoke(int vFirmnumber, string vICUACT, string vFileName) {
            return base.Channel.SaveRematInternalRevoke(vFirmnumber, vICUACT, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetDestatInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC) {
            return base.Channel.GetDestatInternalRejectDetails(vICUACT, vDematInternalRejectSC);
        }
        
        public string SaveDestatInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName) {
            return base.Channel.SaveDestatInternalReject(vICUACT, vDematInternalRejectSC, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetDestatInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetDestatInternalRevokeData(vFirmnumber, vWindowType);
        }
        
        public string SaveDestatInternalRevoke(int vFirmnumber, string vICUACT, string vFileName) {
            return base.Channel.SaveDestatInternalRevoke(vFirmnumber, vICUACT, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetRestatInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC) {
            return base.Channel.GetRestatInternalRejectDetails(vICUACT, vDematInternalRejectSC);
        }
        
        public string SaveRestatInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName) {
            return base.Channel.SaveRestatInternalReject(vICUACT, vDematInternalRejectSC, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetRestatInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetRestatInternalRevokeData(vFirmnumber, vWindowType);
        }
        
        public string SaveRestatInternalRevoke(int vFirmnumber, string vICUACT, string vFileName) {
            return base.Channel.SaveRestatInternalRevoke(vFirmnumber, vICUACT, vFileName);
        }
        
        /// <summary>
        /// The inward lookups and saves below share InwardTransactionProcessingSC. Lookups send it
        /// alone, and saves add vIUAct.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetInwardTransactionProcessingDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC) {
            return base.Channel.GetInwardTransactionProcessingDetails(vInwardTransactionProcessingSC);
        }
        
        /// <summary>
        /// vFirmnumber is a long on this call, unlike the int firm numbers elsewhere in the class.
        /// An int argument widens implicitly, but a long from here cannot be passed back to the int
        /// calls without a cast.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForInwardOutward(long vFirmnumber, System.DateTime vIODate) {
            return base.Channel.GetDataForInwardOutward(vFirmnumber, vIODate);
        }
        
        public string SaveInwardOutwardRegister(BelmeRa.Model.Transactions.InwardOutwardRegisterSC vInwardOutwardRegisterSC, string vIUAct) {
            return base.Channel.SaveInwardOutwardRegister(vInwardOutwardRegisterSC, vIUAct);
        }
        
        public string SaveInwardTransactionProcessingDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC, string vIUAct) {
            return base.Channel.SaveInwardTransactionProcessingDetails(vInwardTransactionProcessingSC, vIUAct);
        }
        
        public BelmeRa.Model.ServiceResponse GetCBAndJVSeriesDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC) {
            return base.Channel.GetCBAndJVSeriesDetails(vInwardTransactionProcessingSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetInwardClientDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC) {
            return base.Channel.GetInwardClientDetails(vInwardTransactionProcessingSC);
        }
        
        public string SaveInwardClientDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC, string vIUAct) {
            return base.Channel.SaveInwardClientDetails(vInwardTransactionProcessingSC, vIUAct);
        }
        
        /// <summary>
        /// Both bank reco lookups take the same BankRecoParamSC, so a field added for one is sent
        /// to the other too.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetListForBankReco(BelmeRa.Model.Transactions.BankRecoParamSC vBankRecoParamSC) {
            return base.Channel.GetListForBankReco(vBankRecoParamSC);
        }

        public BelmeRa.Model.ServiceResponse GetDataForAutoBankReco(BelmeRa.Model.Transactions.BankRecoParamSC vBankRecoParamSC) {
            return base.Channel.GetDataForAutoBankReco(vBankRecoParamSC);
        }
        
        /// <summary>
        /// The two file names, the directory and the year are separate strings. Joining them into a
        /// path is left to the service, so a trailing separator on vICFileDirectory is sent exactly
        /// as given.
        /// </summary>
        public string SaveBankAutoReco(int vInFirmNumber, string vIUCACT, string vICFileName1, string vICFileName2, string vICFileDirectory, string vICurrentYear) {
            return base.Channel.SaveBankAutoReco(vInFirmNumber, vIUCACT, vICFileName1, vICFileName2, vICFileDirectory, vICurrentYear);
        }
        
        public BelmeRa.Model.ServiceResponse GetListForManualBankReco(BelmeRa.Model.Transactions.BankRecoManualParamSC vBankRecoManualParamSC) {
            return base.Channel.GetListForManualBankReco(vBankRecoManualParamSC);
        }
        
        /// <summary>
        /// OpBal, CloseBal and RunBal arrive in the same reply as the ServiceResponse, so one round
        /// trip fills all three balances and the grid data.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForManualBankReco(out double OpBal, out double CloseBal, out double RunBal, BelmeRa.Model.Transactions.BankRecoManualParamSC vBankRecoManualParamSC) {
            return base.Channel.GetDataForManualBankReco(out OpBal, out CloseBal, out RunBal, vBankRecoManualParamSC);
        }
        
        public string SaveManualReco(int vInFirmNumber, string vIUAct, string vFileName, string vFileDirectory) {
            return base.Channel.SaveManualReco(vInFirmNumber, vIUAct, vFileName, vFileDirectory);
        }
        
        public BelmeRa.Model.ServiceResponse GetListForDoucumentIdPodStatus(int vFirmNumber) {
            return base.Channel.GetListForDoucumentIdPodStatus(vFirmNumber);
        }
        
        public string SavecourierDocdetails(BelmeRa.Model.Transactions.CourierDocDetailsParamSC vCourierDocDetailsParamSC, string vUact) {
            return base.Channel.SavecourierDocdetails(vCourierDocDetailsParamSC, vUact);
        }
        
        /// <summary>
        /// Because the parameter is ref, the caller's variable holds whatever the channel hands
        /// back once the call returns, not necessarily the object that was passed in. Read results
        /// from the variable after the call rather than from an earlier reference to the same
        /// object.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataCourierDetails(ref BelmeRa.Model.Transactions.CourierDocDetailsParamSC vCourierDocDetailsParamSC) {
            return base.Channel.GetDataCourierDetails(ref vCourierDocDetailsParamSC);
        }
        
        /// <summary>
        /// No arguments are sent, so the request is identical for every caller.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetBillData() {
            return base.Channel.GetBillData();
        }
        
        public BelmeRa.Model.ServiceResponse Getdataforadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC) {
            return base.Channel.Getdataforadditionalcharges(vAdditionalChgParamSC);
        }
        
        /// <summary>
        /// Unlike the bulk save further down, this save returns a ServiceResponse rather than a
        /// string, so callers read the outcome differently.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Savedataforadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC) {
            return base.Channel.Savedataforadditionalcharges(vAdditionalChgParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetdataforBulkadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC) {
            return base.Channel.GetdataforBulkadditionalcharges(vAdditionalChgParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse ImportDataForBulkAdditionalChg(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC) {
            return base.Channel.ImportDataForBulkAdditionalChg(vAdditionalChgParamSC);
        }
        
        public string SavedataforBulkadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC) {
            return base.Channel.SavedataforBulkadditionalcharges(vAdditionalChgParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetBillFrequencyData(int vNfirmnumber) {
            return base.Channel.GetBillFrequencyData(vNfirmnumber);
        }
        
        /// <summary>
        /// All bill generation calls take BillGenerationParamSC. SaveBillMissData and
        /// SaveBillMissRate return a string, while SaveBillData and SaveBillRegenData return a
        /// ServiceResponse.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetBillRefreshCheckforMissData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC) {
            return base.Channel.GetBillRefreshCheckforMissData(vBillGenerationParamSC);
        }
        
        public string SaveBillMissData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC) {
            return base.Channel.SaveBillMissData(vBillGenerationParamSC);
        }
        
        public string SaveBillMissRate(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC) {
            return base.Channel.SaveBillMissRate(vBillGenerationParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse SaveBillData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC) {
            return base.Channel.SaveBillData(vBillGenerationParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse ObligetoryBillData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC) {
            return base.Channel.ObligetoryBillData(vBillGenerationParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetBillRegenDatecheck(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC) {
            return base.Channel.GetBillRegenDatecheck(vBillGenerationParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse SaveBillRegenData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC) {
            return base.Channel.SaveBillRegenData(vBillGenerationParamSC);
        }
        
        /// <summary>
        /// vUserState is sent alongside the amendment criteria. Among the amendment calls, only
        /// this one takes it.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetListData(BelmeRa.Model.Transactions.BillAmendmentParamSC vBillAmendmentParamSC, string vUserState) {
            return base.Channel.GetListData(vBillAmendmentParamSC, vUserState);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForBillAmendment(BelmeRa.Model.Transactions.BillAmendmentParamSC vBillAmendmentParamSC) {
            return base.Channel.GetDataForBillAmendment(vBillAmendmentParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse SaveBillAmendData(BelmeRa.Model.Transactions.BillAmendmentParamSC vBillAmendmentParamSC) {
            return base.Channel.SaveBillAmendData(vBillAmendmentParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetBillAmendLoadcheck(BelmeRa.Model.Transactions.BillAmendmentParamSC vBillAmendmentParamSC) {
            return base.Channel.GetBillAmendLoadcheck(vBillAmendmentParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetBoClosureInstVerifyReVerifyData(BelmeRa.Model.Transactions.BoClosureInstructionVerifySC vBoClosureInstructionVerifySC) {
            return base.Channel.GetBoClosureInstVerifyReVerifyData(vBoClosureInstructionVerifySC);
        }
        
        /// <summary>
        /// The whole array goes in one request message, so its size counts against the message size
        /// limits of the binding on both ends.
        /// </summary>
        public string SaveBoClosureInstVerifyReVerifyData(byte[] vData) {
            return base.Channel.SaveBoClosureInstVerifyReVerifyData(vData);
        }
        
        /// <summary>
        /// vCurrentFormState is a free string, and no mapping to a state type happens on this side.
        /// </summary>
        public BelmeRa.Model.ServiceResponse CheckSwitchinOutRefNo(int VNFIRMNUMBER, string VCSWITCHREFNO, string vCurrentFormState) {
            return base.Channel.CheckSwitchinOutRefNo(VNFIRMNUMBER, VCSWITCHREFNO, vCurrentFormState);
        }
        
        public BelmeRa.Model.ServiceResponse GetClientISINDetails(int VNFIRMNUMBER, string VCCLIENTID) {
            return base.Channel.GetClientISINDetails(VNFIRMNUMBER, VCCLIENTID);
        }
        
        public string SaveSwitchISINDetails(BelmeRa.Model.Transactions.SwitchInSwitchOutISINSC vSwitchInSwitchOutISINSC) {
            return base.Channel.SaveSwitchISINDetails(vSwitchInSwitchOutISINSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetAllSwitchInISINDetails(int vNFIRMNUMBER) {
            return base.Channel.GetAllSwitchInISINDetails(vNFIRMNUMBER);
        }
        
        /// <summary>
        /// vcoption and vswitchinrefno are free strings sent as given.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetSwitchInVerifyUnverfyDetails(int vnfirmnumber, System.DateTime vdsetupdate, string vcoption, string vswitchinrefno) {
            return base.Channel.GetSwitchInVerifyUnverfyDetails(vnfirmnumber, vdsetupdate, vcoption, vswitchinrefno);
        }
        
        public string SaveSwitchInVerifyUnverfyDetails(BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyParam vSwitchInSwitchOutISINVerifyUnverifyParam) {
            return base.Channel.SaveSwitchInVerifyUnverfyDetails(vSwitchInSwitchOutISINVerifyUnverifyParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetJournalVoucherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC) {
            return base.Channel.GetJournalVoucherDetailsForGSTNIncome(vJournalVoucherSC);
        }
        
        /// <summary>
        /// This call returns the JournalVoucherSC itself, and the next one returns a bare list,
        /// with no ServiceResponse around either. Failures are therefore not reported through one.
        /// </summary>
        public BelmeRa.Model.Transactions.JournalVoucherSC GetJournalVoucherDataForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC) {
            return base.Channel.GetJournalVoucherDataForGSTNIncome(vJournalVoucherSC);
        }
        
        public System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> GetJournalVoucherOtherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC) {
            return base.Channel.GetJournalVoucherOtherDetailsForGSTNIncome(vJournalVoucherSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetJVSeriesSearchFilterForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC) {
            return base.Channel.GetJVSeriesSearchFilterForGSTNIncome(vJournalVoucherSC);
        }
        
        public string SaveJournalVoucherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherParam vJournalVoucherParam) {
            return base.Channel.SaveJournalVoucherDetailsForGSTNIncome(vJournalVoucherParam);
        }
        
        /// <summary>
        /// A bare bool comes back, so no reason for a false result is available to the caller.
        /// </summary>
        public bool CheckPRFNoForExternalMargin(int vPRFNo, int vFirmNumber) {
            return base.Channel.CheckPRFNoForExternalMargin(vPRFNo, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetExternalMarginPledgeDetails(BelmeRa.Model.Transactions.ExternalMarginPledgeParam vMarginPledgeParam) {
            return base.Channel.GetExternalMarginPledgeDetails(vMarginPledgeParam);
        }
        
        public string SaveExternalMarginPledgeDetails(BelmeRa.Model.Transactions.ExternalMarginPledgeParam vMarginPledgeParam) {
            return base.Channel.SaveExternalMarginPledgeDetails(vMarginPledgeParam);
        }
        
        public BelmeRa.Model.ServiceResponse ExternalMPGetBOName(int vNFirmnumber, string vClientBoid) {
            return base.Channel.ExternalMPGetBOName(vNFirmnumber, vClientBoid);
        }
        
        public string ExternalMPGetPledgeeName(int vNFirmnumber, string vClientBoid) {
            return base.Channel.ExternalMPGetPledgeeName(vNFirmnumber, vClientBoid);
        }
        
        public BelmeRa.Model.ServiceResponse GetExtMargineUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam) {
            return base.Channel.GetExtMargineUnPledgeDetails(vMargineUnPledgeParam);
        }
        
        public string SaveExtMarginUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact) {
            return base.Channel.SaveExtMarginUnPledgeDetails(vMargineUnPledgeParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetExternalMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam vExternalMarginInvocationReqParam) {
            return base.Channel.GetExternalMarginInvocationReqDetails(vExternalMarginInvocationReqParam);
        }
        
        public string SaveExternalMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam vExternalMarginInvocationReqParam, string vUact) {
            return base.Channel.SaveExternalMarginInvocationReqDetails(vExternalMarginInvocationReqParam, vUact);
        }
        
        /// <summary>
        /// Both dates travel as strings with no parsing or formatting on this side, so the caller
        /// must supply them in the format the service reads.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetFIUTransactionRemarkDetails(int vFirmnumber, string cTransFromDt, string cTransToDt) {
            return base.Channel.GetFIUTransactionRemarkDetails(vFirmnumber, cTransFromDt, cTransToDt);
        }
        
        public string SaveFIUTransactionRemarkDetails(int vFirmnumber, string vFileName) {
            return base.Channel.SaveFIUTransactionRemarkDetails(vFirmnumber, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetExternalMargineRePledgeDetails(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam vExternalMargineRePledgeParam) {
            return base.Channel.GetExternalMargineRePledgeDetails(vExternalMargineRePledgeParam);
        }
        
        public string SaveExternalMarginRePledgeDetails(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam vExternalMargineRePledgeParam, string vUact) {
            return base.Channel.SaveExternalMarginRePledgeDetails(vExternalMargineRePledgeParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetAdvcalstampduty(BelmeRa.Model.Transactions.AdvStampdutyParam vAdvStampdutyParam) {
            return base.Channel.GetAdvcalstampduty(vAdvStampdutyParam);
        }

        public BelmeRa.Model.ServiceResponse GetDemat(int vFirmNumber, string vDRFNumber, string vSearchList) {
            return base.Channel.GetDemat(vFirmNumber, vDRFNumber, vSearchList);
        }
        
        public BelmeRa.Model.ServiceResponse SaveDemat(string vUact, BelmeRa.Model.Transactions.DematParamSC vDematParamSC) {
            return base.Channel.SaveDemat(vUact, vDematParamSC);
        }
        
        /// <summary>
        /// vParam is filled from the same reply as the returned string. Because it is an out
        /// parameter, any list the caller held in that variable is replaced.
        /// </summary>
        public string CheckDematDetails(out System.Collections.Generic.List<string> vParam, int vFIRMNUMBER, string vCCLIENTBOID, string CurrYear, string vUact) {
            return base.Channel.CheckDematDetails(out vParam, vFIRMNUMBER, vCCLIENTBOID, CurrYear, vUact);
        }
        
        public bool CheckDRFNo(string vDRFNo, int vFirmNumber) {
            return base.Channel.CheckDRFNo(vDRFNo, vFirmNumber);
        }
        
        public string CheckPanStatus(int vFIRMNUMBER, string vCCLIENTBOID, string vOpttion) {
            return base.Channel.CheckPanStatus(vFIRMNUMBER, vCCLIENTBOID, vOpttion);
        }
        
        public BelmeRa.Model.ServiceResponse GetDrStatusDetails(BelmeRa.Model.Transactions.StatusFormSC vStatusFormSC) {
            return base.Channel.GetDrStatusDetails(vStatusFormSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDematVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vType) {
            return base.Channel.GetDematVerifyUnverify(vFirmNumber, vType);
        }
        
        public string SaveDematVerifyUnverify(int vFirmNumber, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC vDematVerifyUnVerifyParamSC, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.SaveDematVerifyUnverify(vFirmNumber, vDematVerifyUnVerifyParamSC, vWindowType);
        }
        
        public string SaveDematVerifyRejection(int vFirmnumber, string vDRFNo, BelmeRa.Model.Transactions.DematVerifyUnverifySC vDematVerifyUnverifySC) {
            return base.Channel.SaveDematVerifyRejection(vFirmnumber, vDRFNo, vDematVerifyUnverifySC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDematRejectRemarkDetails(int vFirmnumber, BelmeRa.Model.Transactions.DematRejectRemarkSC vDematRejectRemarkSC, string vlcOption) {
            return base.Channel.GetDematRejectRemarkDetails(vFirmnumber, vDematRejectRemarkSC, vlcOption);
        }
        
        public string SaveDematRejectRemarkDetails(int vFirmnumber, string vFileName, string vOption) {
            return base.Channel.SaveDematRejectRemarkDetails(vFirmnumber, vFileName, vOption);
        }
        
        public BelmeRa.Model.ServiceResponse GetRematDetails(BelmeRa.Model.Transactions.RematParamSC vRematParam) {
            return base.Channel.GetRematDetails(vRematParam);
        }
        
        public BelmeRa.Model.ServiceResponse SaveRemat(BelmeRa.Model.Transactions.RematParamSC vRematParam, BelmeRa.Model.Transactions.RematSC vRematSC) {
            return base.Channel.SaveRemat(vRematParam, vRematSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetRematVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetRematVerifyUnverify(vFirmNumber, vWindowType);
        }
        
        public string SaveRematVerifyUnverify(int vFirmnumber, BelmeRa.Model.Transactions.RematVerifyUnverifyParamSC vRematVerifyUnverifyParamSC, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.SaveRematVerifyUnverify(vFirmnumber, vRematVerifyUnverifyParamSC, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetDestat(int vFirmnumber, string vClientBOID) {
            return base.Channel.GetDestat(vFirmnumber, vClientBOID);
        }
        
        public bool CheckDestatDRFNo(string vDRFNo, int vFirmNumber) {
            return base.Channel.CheckDestatDRFNo(vDRFNo, vFirmNumber);
        }
        
        public string SaveDestat(string vICUACT, string vFileName) {
            return base.Channel.SaveDestat(vICUACT, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetDestatVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetDestatVerifyUnverify(vFirmNumber, vWindowType);
        }
        
        public string SaveDestatVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC vDematVerifyUnVerifyParamSC) {
            return base.Channel.SaveDestatVerifyUnverify(vFirmNumber, vWindowType, vDematVerifyUnVerifyParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetRestatDetails(int vFirmnumber, string vICUACT, string vRRFNo) {
            return base.Channel.GetRestatDetails(vFirmnumber, vICUACT, vRRFNo);
        }
        
        public string SaveRestat(BelmeRa.Model.Transactions.RestateParamSC vRestateParamSC, BelmeRa.Model.Transactions.RestateSC vRestateSC) {
            return base.Channel.SaveRestat(vRestateParamSC, vRestateSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetRestatVerifyUnverify(int vFirmnumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetRestatVerifyUnverify(vFirmnumber, vWindowType);
        }
        
        public string SaveRestatVerifyUnverify(int vFirmnumber, BelmeRa.Model.Transactions.RestatVerifyUnverifyParamSC vRestatVerifyUnverifyParamSC, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.SaveRestatVerifyUnverify(vFirmnumber, vRestatVerifyUnverifyParamSC, vWindowType);
        }
        
        public TupleOfstringdateTime CheckInstructionEntryDate(int vFirmNumber, System.DateTime vUserDate, string vCINTERDPEXECTIME, int vNFILETYPE) {
            return base.Channel.CheckInstructionEntryDate(vFirmNumber, vUserDate, vCINTERDPEXECTIME, vNFILETYPE);
        }
        
        /// <summary>
        /// The whole byte array travels inside the request message, so the same size limits apply
        /// as for SaveBoClosureInstVerifyReVerifyData.
        /// </summary>
        public BelmeRa.Model.ServiceResponse SaveInstruction(BelmeRa.Model.Transactions.InstructionsParam vParam, string vIUACT, byte[] vFileName) {
            return base.Channel.SaveInstruction(vParam, vIUACT, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionDetails(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT) {
            return base.Channel.GetInstructionDetails(vInstructionsSC, vIUACT);
        }

        public BelmeRa.Model.ServiceResponse GetPOAInstructionDetails(BelmeRa.Model.Transactions.POAInstructionSC vPOAInstructionSC, string vIUACT) {
            return base.Channel.GetPOAInstructionDetails(vPOAInstructionSC, vIUACT);
        }
        
        public string GetNSDLDPName(string vNSDLDPID) {
            return base.Channel.GetNSDLDPName(vNSDLDPID);
        }
        
        public string GetCMIDName(BelmeRa.Model.CompanySC vCompanySC, string mBOID, string vHelpstring) {
            return base.Channel.GetCMIDName(vCompanySC, mBOID, vHelpstring);
        }
        
        public System.Collections.Generic.List<string> GetEarlyPayInBOIDAndCMID(string vExchangeID, int vFirmNumber) {
            return base.Channel.GetEarlyPayInBOIDAndCMID(vExchangeID, vFirmNumber);
        }
        
        public string CheckCMIDDetails(string vCMID, string vExchangeID) {
            return base.Channel.CheckCMIDDetails(vCMID, vExchangeID);
        }
        
        public string CheckSettlementDetails(string vSettlement) {
            return base.Channel.CheckSettlementDetails(vSettlement);
        }
        
        public System.Collections.Generic.List<BelmeRa.Model.ISINDetailsSC> CheckISINDetails(string vISINCode) {
            return base.Channel.CheckISINDetails(vISINCode);
        }
        
        public BelmeRa.Model.ServiceResponse GetSlipReconciliation(BelmeRa.Model.Transactions.SlipReconciliationSC vSlipReconciliationSC) {
            return base.Channel.GetSlipReconciliation(vSlipReconciliationSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetSlipGridDetails(BelmeRa.Model.Transactions.SlipDetailsSC vSlipDetailsSC) {
            return base.Channel.GetSlipGridDetails(vSlipDetailsSC);
        }
        
        public string SaveSlipReco(string vICUACT, string vICFILENAME, string vICFILEDIR) {
            return base.Channel.SaveSlipReco(vICUACT, vICFILENAME, vICFILEDIR);
        }
        
        /// <summary>
        /// The call returns nothing, so the caller learns of a failure only if the channel raises
        /// an exception.
        /// </summary>
        public void ExportToExcelForSlipReco(BelmeRa.Model.Transactions.SlipReconciliationSC vSlipReconciliationSC, string vCEXPORTFILENAME) {
            base.Channel.ExportToExcelForSlipReco(vSlipReconciliationSC, vCEXPORTFILENAME);
        }
        
        /// <summary>
        /// As with the slip reco export, nothing is returned, and vUserName and vFinancialYear are
        /// sent as given.
        /// </summary>
        public void ExportToExcelForInstructionStatus(BelmeRa.Model.Transactions.InstructionStatusSC vInstructionStatusSC, string vUserName, string vFinancialYear, string vCEXPORTFILENAME) {
            base.Channel.ExportToExcelForInstructionStatus(vInstructionStatusSC, vUserName, vFinancialYear, vCEXPORTFILENAME);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionsStatusDetails(BelmeRa.Model.Transactions.InstructionStatusSC vInstructionStatusSC, string ICUSER, string ICFINYEAR) {
            return base.Channel.GetInstructionsStatusDetails(vInstructionStatusSC, ICUSER, ICFINYEAR);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionStatusGrid(BelmeRa.Model.Transactions.InstructionStatusDetailsSC vInstructionStatusDetailsSC) {
            return base.Channel.GetInstructionStatusGrid(vInstructionStatusDetailsSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetBOHoldingDetailsForLooseSlip(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT) {
            return base.Channel.GetBOHoldingDetailsForLooseSlip(vInstructionsSC, vIUACT);
        }
        
        public BelmeRa.Model.ServiceResponse CheckSlipNoForLooseSlip(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vUACT) {
            return base.Channel.CheckSlipNoForLooseSlip(vInstructionsSC, vUACT);
        }
        
        public BelmeRa.Model.ServiceResponse GetScanInstructionDetails(BelmeRa.Model.Transactions.ScanInstructionParam vScanInstructionParam) {
            return base.Channel.GetScanInstructionDetails(vScanInstructionParam);
        }
        
        /// <summary>
        /// This takes the general ServiceRequest rather than a typed parameter, so its required
        /// contents are defined by the service alone.
        /// </summary>
        public string SaveScanInstructionDetails(BelmeRa.Model.ServiceRequest vServiceRequest) {
            return base.Channel.SaveScanInstructionDetails(vServiceRequest);
        }
    }
}
