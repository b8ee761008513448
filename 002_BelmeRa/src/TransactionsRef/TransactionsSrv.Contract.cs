/*
 * Extends the partial TransactionsSrv service contract with the synchronous request-reply
 * operations that TransactionsSrvClient passes to its channel, and with the Begin/End pairs that
 * the event-based wrappers use. It also gives TransactionsSrvClient explicit implementations of
 * the task-based operations, and each of these returns the channel's task unchanged. Each Action
 * names the request message that WCF matches on the service, and each ReplyAction names the
 * response that is read back. The actions all follow one pattern: a common prefix, the contract
 * name, then the operation name, with Response added for the reply. Together with the parameter
 * names and their order, these strings fix the wire shape of every call, so a change to any one of
 * them must match the service.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    using System.Collections.Generic;

    // The operations that TransactionsSrvClient hands to base.Channel; the contract in TransactionsSrv.SlipAndRevokeCalls.cs declares
    // only nine task-based ones. Written from the client's synchronous wrappers (same signatures).
    public partial interface TransactionsSrv {

        /// <summary>
        /// Sends the CMID and the exchange ID, both as text, and gets back one string. WCF uses
        /// parameter names as the element names of the request body. Renaming vCMID or vExchangeID,
        /// or swapping their order, stops the request from matching what the service reads. A
        /// service fault reaches the caller as an exception, not as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckCMIDDetails", ReplyAction="http://tempuri.org/TransactionsSrv/CheckCMIDDetailsResponse")]
        string CheckCMIDDetails(string vCMID, string vExchangeID);

        /// <summary>
        /// vParam is an output only. None of it goes into the request; WCF fills it from the reply
        /// together with the string result. The caller therefore sees both only after the reply
        /// arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckDematDetails", ReplyAction="http://tempuri.org/TransactionsSrv/CheckDematDetailsResponse")]
        string CheckDematDetails(out System.Collections.Generic.List<string> vParam, int vFIRMNUMBER, string vCCLIENTBOID, string CurrYear, string vUact);

        /// <summary>
        /// A yes/no check of a DRF number within one firm. The number travels as text, while the
        /// PRF checks further down take an int.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckDestatDRFNo", ReplyAction="http://tempuri.org/TransactionsSrv/CheckDestatDRFNoResponse")]
        bool CheckDestatDRFNo(string vDRFNo, int vFirmNumber);

        /// <summary>
        /// Has the same parameters as CheckDestatDRFNo but its own action, so the service tells the
        /// two apart only by which action arrives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckDRFNo", ReplyAction="http://tempuri.org/TransactionsSrv/CheckDRFNoResponse")]
        bool CheckDRFNo(string vDRFNo, int vFirmNumber);

        /// <summary>
        /// The only operation here that returns TupleOfstringdateTime. The file type goes as an int
        /// here, while GetInstructionCMIDDetails and GetSettlementDetails take it as
        /// BelmeRa.Model.Masters.Instructions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckInstructionEntryDate", ReplyAction="http://tempuri.org/TransactionsSrv/CheckInstructionEntryDateResponse")]
        TupleOfstringdateTime CheckInstructionEntryDate(int vFirmNumber, System.DateTime vUserDate, string vCINTERDPEXECTIME, int vNFILETYPE);

        /// <summary>
        /// Returns a bare list of ISINDetailsSC rather than a ServiceResponse. It takes the ISIN
        /// code alone, with no firm number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckISINDetails", ReplyAction="http://tempuri.org/TransactionsSrv/CheckISINDetailsResponse")]
        System.Collections.Generic.List<BelmeRa.Model.ISINDetailsSC> CheckISINDetails(string vISINCode);

        /// <summary>
        /// The third argument's name, vOpttion, is the element name in the request and must stay
        /// exactly as the service expects it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckPanStatus", ReplyAction="http://tempuri.org/TransactionsSrv/CheckPanStatusResponse")]
        string CheckPanStatus(int vFIRMNUMBER, string vCCLIENTBOID, string vOpttion);

        /// <summary>
        /// Takes the PRF number as an int. CheckPRFNoForExternalMargin and CheckPRFNoForMargin have
        /// the identical signature, so only the action separates the three. BeginCheckPRFNo below
        /// reuses this action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckPRFNo", ReplyAction="http://tempuri.org/TransactionsSrv/CheckPRFNoResponse")]
        bool CheckPRFNo(int vPRFNo, int vFirmNumber);

        /// <summary>
        /// Unlike CheckPRFNo and CheckPRFNoForMargin, this check has no Begin/End pair in this
        /// contract, so it can only be called synchronously here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckPRFNoForExternalMargin", ReplyAction="http://tempuri.org/TransactionsSrv/CheckPRFNoForExternalMarginResponse")]
        bool CheckPRFNoForExternalMargin(int vPRFNo, int vFirmNumber);

        /// <summary>
        /// BeginCheckPRFNoForMargin below uses this same action. Changing it in one place but not
        /// the other would send the two forms to different service operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckPRFNoForMargin", ReplyAction="http://tempuri.org/TransactionsSrv/CheckPRFNoForMarginResponse")]
        bool CheckPRFNoForMargin(int vPRFNo, int vFirmNumber);

        /// <summary>
        /// The settlement text is the whole request; no firm number goes with it, and the answer is
        /// plain text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckSettlementDetails", ReplyAction="http://tempuri.org/TransactionsSrv/CheckSettlementDetailsResponse")]
        string CheckSettlementDetails(string vSettlement);

        /// <summary>
        /// The InstructionsSC is serialized into the request and is not sent back. Any change the
        /// service makes to it is therefore invisible to the caller, and only the ServiceResponse
        /// returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckSlipNoForLooseSlip", ReplyAction="http://tempuri.org/TransactionsSrv/CheckSlipNoForLooseSlipResponse")]
        BelmeRa.Model.ServiceResponse CheckSlipNoForLooseSlip(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vUACT);

        /// <summary>
        /// Unlike the other Check operations, which return bool or string, this one wraps its
        /// answer in a ServiceResponse. The form state goes as plain text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/CheckSwitchinOutRefNo", ReplyAction="http://tempuri.org/TransactionsSrv/CheckSwitchinOutRefNoResponse")]
        BelmeRa.Model.ServiceResponse CheckSwitchinOutRefNo(int VNFIRMNUMBER, string VCSWITCHREFNO, string vCurrentFormState);

        /// <summary>
        /// Declared void, but it has a ReplyAction and no IsOneWay, so the call stays
        /// request-reply. The caller waits for the service to answer, and a service fault comes
        /// back as an exception.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/ExportToExcelForInstructionStatus", ReplyAction="http://tempuri.org/TransactionsSrv/ExportToExcelForInstructionStatusResponse")]
        void ExportToExcelForInstructionStatus(BelmeRa.Model.Transactions.InstructionStatusSC vInstructionStatusSC, string vUserName, string vFinancialYear, string vCEXPORTFILENAME);

        /// <summary>
        /// Has the same void request-reply shape as ExportToExcelForInstructionStatus. Only the
        /// reconciliation criteria and the export file name go out, and only completion or a fault
        /// comes back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/ExportToExcelForSlipReco", ReplyAction="http://tempuri.org/TransactionsSrv/ExportToExcelForSlipRecoResponse")]
        void ExportToExcelForSlipReco(BelmeRa.Model.Transactions.SlipReconciliationSC vSlipReconciliationSC, string vCEXPORTFILENAME);

        /// <summary>
        /// Takes the same two arguments as GetBOName and MPGetBOName. It returns a ServiceResponse
        /// like MPGetBOName, whereas GetBOName returns a plain string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/ExternalMPGetBOName", ReplyAction="http://tempuri.org/TransactionsSrv/ExternalMPGetBONameResponse")]
        BelmeRa.Model.ServiceResponse ExternalMPGetBOName(int vNFirmnumber, string vClientBoid);

        /// <summary>
        /// The counterpart of MPGetPledgeeName, with the same firm-and-BOID request and string
        /// reply but its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/ExternalMPGetPledgeeName", ReplyAction="http://tempuri.org/TransactionsSrv/ExternalMPGetPledgeeNameResponse")]
        string ExternalMPGetPledgeeName(int vNFirmnumber, string vClientBoid);

        /// <summary>
        /// Every input travels inside one AdvStampdutyParam object, and the result comes wrapped in
        /// a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetAdvcalstampduty", ReplyAction="http://tempuri.org/TransactionsSrv/GetAdvcalstampdutyResponse")]
        BelmeRa.Model.ServiceResponse GetAdvcalstampduty(BelmeRa.Model.Transactions.AdvStampdutyParam vAdvStampdutyParam);

        /// <summary>
        /// Takes only the firm number, with no filter argument, and returns a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetAllSwitchInISINDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetAllSwitchInISINDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetAllSwitchInISINDetails(int vNFIRMNUMBER);

        /// <summary>
        /// Four operations share BillAmendmentParamSC as their request type: this one,
        /// GetDataForBillAmendment, GetListData and SaveBillAmendData. A change to that type alters
        /// all four messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBillAmendLoadcheck", ReplyAction="http://tempuri.org/TransactionsSrv/GetBillAmendLoadcheckResponse")]
        BelmeRa.Model.ServiceResponse GetBillAmendLoadcheck(BelmeRa.Model.Transactions.BillAmendmentParamSC vBillAmendmentParamSC);

        /// <summary>
        /// The only operation in this contract with no parameters, so its request carries no
        /// arguments at all.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBillData", ReplyAction="http://tempuri.org/TransactionsSrv/GetBillDataResponse")]
        BelmeRa.Model.ServiceResponse GetBillData();

        /// <summary>
        /// The lower-case parameter name vNfirmnumber is the element the service reads. It differs
        /// from vNFirmnumber elsewhere and must not be harmonised.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBillFrequencyData", ReplyAction="http://tempuri.org/TransactionsSrv/GetBillFrequencyDataResponse")]
        BelmeRa.Model.ServiceResponse GetBillFrequencyData(int vNfirmnumber);

        /// <summary>
        /// One of seven operations that take BillGenerationParamSC. The others are
        /// GetBillRegenDatecheck, ObligetoryBillData, SaveBillData, SaveBillMissData,
        /// SaveBillMissRate and SaveBillRegenData, so that type shapes all seven requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBillRefreshCheckforMissData", ReplyAction="http://tempuri.org/TransactionsSrv/GetBillRefreshCheckforMissDataResponse")]
        BelmeRa.Model.ServiceResponse GetBillRefreshCheckforMissData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC);

        /// <summary>
        /// Sends the same request type as GetBillRefreshCheckforMissData, and only its action keeps
        /// it apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBillRegenDatecheck", ReplyAction="http://tempuri.org/TransactionsSrv/GetBillRegenDatecheckResponse")]
        BelmeRa.Model.ServiceResponse GetBillRegenDatecheck(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC);

        /// <summary>
        /// Reads with a BoClosureInstructionVerifySC. The matching save,
        /// SaveBoClosureInstVerifyReVerifyData, sends a byte array instead of that object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBoClosureInstVerifyReVerifyData", ReplyAction="http://tempuri.org/TransactionsSrv/GetBoClosureInstVerifyReVerifyDataResponse")]
        BelmeRa.Model.ServiceResponse GetBoClosureInstVerifyReVerifyData(BelmeRa.Model.Transactions.BoClosureInstructionVerifySC vBoClosureInstructionVerifySC);

        /// <summary>
        /// Sends the same InstructionsSC-plus-text request as CheckSlipNoForLooseSlip. Here the
        /// text is named vIUACT rather than vUACT, and that name is what goes on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBOHoldingDetailsForLooseSlip", ReplyAction="http://tempuri.org/TransactionsSrv/GetBOHoldingDetailsForLooseSlipResponse")]
        BelmeRa.Model.ServiceResponse GetBOHoldingDetailsForLooseSlip(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT);

        /// <summary>
        /// Firm number only; the data returns in a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBOInternalRejectData", ReplyAction="http://tempuri.org/TransactionsSrv/GetBOInternalRejectDataResponse")]
        BelmeRa.Model.ServiceResponse GetBOInternalRejectData(int vFirmnumber);

        /// <summary>
        /// BeginGetBOName and EndGetBOName below share this action. The string returned here is the
        /// same value that EndGetBOName yields.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetBOName", ReplyAction="http://tempuri.org/TransactionsSrv/GetBONameResponse")]
        string GetBOName(int vNFirmnumber, string vClientBoid);

        /// <summary>
        /// Returns a bare list of AccountListSC rather than a ServiceResponse. The code is sent as
        /// text beside the firm number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetCashBankBOID", ReplyAction="http://tempuri.org/TransactionsSrv/GetCashBankBOIDResponse")]
        System.Collections.Generic.List<BelmeRa.Model.Transactions.AccountListSC> GetCashBankBOID(int vFirmnumber, string vCode);

        /// <summary>
        /// Sends a CashBankReceiptPaymentSC and receives another one. The result is a new object
        /// deserialized from the reply, not the instance the caller passed in.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetCashBankData", ReplyAction="http://tempuri.org/TransactionsSrv/GetCashBankDataResponse")]
        BelmeRa.Model.Transactions.CashBankReceiptPaymentSC GetCashBankData(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC vCashBankReceiptPaymentSC);

        /// <summary>
        /// Uses the same request type as GetCashBankData but returns a ServiceResponse. The
        /// parameter name, vvCashBankReceiptPaymentSC, is the request element name and must be kept
        /// as is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetCashBankDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetCashBankDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetCashBankDetails(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC vvCashBankReceiptPaymentSC);

        /// <summary>
        /// A third read over CashBankReceiptPaymentSC, returning a bare list of
        /// CashBankReceiptPaymentAccDetailsSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetCashBankOtherDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetCashBankOtherDetailsResponse")]
        System.Collections.Generic.List<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC> GetCashBankOtherDetails(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC vCashBankReceiptPaymentSC);

        /// <summary>
        /// Five operations take InwardTransactionProcessingSC: this one, GetInwardClientDetails,
        /// GetInwardTransactionProcessingDetails, SaveInwardClientDetails and
        /// SaveInwardTransactionProcessingDetails. That type's shape therefore governs all five
        /// requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetCBAndJVSeriesDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetCBAndJVSeriesDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetCBAndJVSeriesDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC);

        /// <summary>
        /// A fourth operation over CashBankReceiptPaymentSC. The filter is whatever that object
        /// carries, and the result comes in a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetCBSeriesSearchFilter", ReplyAction="http://tempuri.org/TransactionsSrv/GetCBSeriesSearchFilterResponse")]
        BelmeRa.Model.ServiceResponse GetCBSeriesSearchFilter(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC vCashBankReceiptPaymentSC);

        /// <summary>
        /// The upper-case names VNFIRMNUMBER and VCCLIENTID are the request element names, so their
        /// casing is part of the contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetClientISINDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetClientISINDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetClientISINDetails(int VNFIRMNUMBER, string VCCLIENTID);

        /// <summary>
        /// Sends a whole CompanySC with the BOID and a help string, and gets back only text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetCMIDName", ReplyAction="http://tempuri.org/TransactionsSrv/GetCMIDNameResponse")]
        string GetCMIDName(BelmeRa.Model.CompanySC vCompanySC, string mBOID, string vHelpstring);

        /// <summary>
        /// GetConfiscateDetails and GetConfiscateEditDetails send the same ConfiscateParam, so
        /// which data comes back depends only on which of the two actions is called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetConfiscateDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetConfiscateDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetConfiscateDetails(BelmeRa.Model.Transactions.ConfiscateParam vConfiscateParam);

        /// <summary>
        /// SaveConfiscateDetails later sends this same ConfiscateParam type back, adding a vUact
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetConfiscateEditDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetConfiscateEditDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetConfiscateEditDetails(BelmeRa.Model.Transactions.ConfiscateParam vConfiscateParam);

        /// <summary>
        /// Reads with ConfiscateVerifyUnverifySC, while SaveConfiscateVerifyUnVerifyDetails sends a
        /// different type, ConfiscateVerifyUnverifyParam. The two operation names also differ in
        /// the casing of Unverify, and each casing is fixed in its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetConfiscateVerifyUnverifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetConfiscateVerifyUnverifyDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetConfiscateVerifyUnverifyDetails(BelmeRa.Model.Transactions.ConfiscateVerifyUnverifySC vConfiscateVerifyUnverifySC);

        /// <summary>
        /// The parameter is ref. WCF sends its value in the request and then replaces the caller's
        /// variable with the copy the service returns in the reply, alongside the ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDataCourierDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetDataCourierDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetDataCourierDetails(ref BelmeRa.Model.Transactions.CourierDocDetailsParamSC vCourierDocDetailsParamSC);

        /// <summary>
        /// Five operations share AdditionalChgParamSC: this one, GetdataforBulkadditionalcharges,
        /// ImportDataForBulkAdditionalChg, Savedataforadditionalcharges and
        /// SavedataforBulkadditionalcharges.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/Getdataforadditionalcharges", ReplyAction="http://tempuri.org/TransactionsSrv/GetdataforadditionalchargesResponse")]
        BelmeRa.Model.ServiceResponse Getdataforadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC);

        /// <summary>
        /// Shares BankRecoParamSC with GetListForBankReco. The manual reconciliation operations use
        /// BankRecoManualParamSC instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDataForAutoBankReco", ReplyAction="http://tempuri.org/TransactionsSrv/GetDataForAutoBankRecoResponse")]
        BelmeRa.Model.ServiceResponse GetDataForAutoBankReco(BelmeRa.Model.Transactions.BankRecoParamSC vBankRecoParamSC);

        /// <summary>
        /// Reads with BillAmendmentParamSC; GetBillAmendLoadcheck lists the other operations that
        /// use that type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDataForBillAmendment", ReplyAction="http://tempuri.org/TransactionsSrv/GetDataForBillAmendmentResponse")]
        BelmeRa.Model.ServiceResponse GetDataForBillAmendment(BelmeRa.Model.Transactions.BillAmendmentParamSC vBillAmendmentParamSC);

        /// <summary>
        /// Sends the same request as Getdataforadditionalcharges under a separate action. The
        /// operation name's casing appears verbatim in both action strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetdataforBulkadditionalcharges", ReplyAction="http://tempuri.org/TransactionsSrv/GetdataforBulkadditionalchargesResponse")]
        BelmeRa.Model.ServiceResponse GetdataforBulkadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC);

        /// <summary>
        /// Takes the firm number as a long, whereas the other firm-number parameters here are int.
        /// The DateTime is serialized along with its Kind, so a local date and a UTC date can reach
        /// the service differently.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDataForInwardOutward", ReplyAction="http://tempuri.org/TransactionsSrv/GetDataForInwardOutwardResponse")]
        BelmeRa.Model.ServiceResponse GetDataForInwardOutward(long vFirmnumber, System.DateTime vIODate);

        /// <summary>
        /// The three doubles are outputs only. They come back in the reply with the
        /// ServiceResponse, and only vBankRecoManualParamSC goes into the request, even though the
        /// doubles are listed first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDataForManualBankReco", ReplyAction="http://tempuri.org/TransactionsSrv/GetDataForManualBankRecoResponse")]
        BelmeRa.Model.ServiceResponse GetDataForManualBankReco(out double OpBal, out double CloseBal, out double RunBal, BelmeRa.Model.Transactions.BankRecoManualParamSC vBankRecoManualParamSC);

        /// <summary>
        /// The DRF number and a search-list string both go as text. GetDestat, by contrast, looks
        /// up by client BOID.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDemat", ReplyAction="http://tempuri.org/TransactionsSrv/GetDematResponse")]
        BelmeRa.Model.ServiceResponse GetDemat(int vFirmNumber, string vDRFNumber, string vSearchList);

        /// <summary>
        /// DematInternalRejectSC is shared by all ten demat, destat, pledge, remat and restat
        /// internal-reject reads and saves, so a change to it alters each of those messages.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDematInternalRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetDematInternalRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetDematInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC);

        /// <summary>
        /// Takes a BelmeRa.Model.WindowType beside the firm number, as the other four
        /// internal-revoke reads do, so the window type is part of every such request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDematInternalRevokeData", ReplyAction="http://tempuri.org/TransactionsSrv/GetDematInternalRevokeDataResponse")]
        BelmeRa.Model.ServiceResponse GetDematInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Sends the firm number, a DematRejectRemarkSC and an option string.
        /// SaveDematRejectRemarkDetails later sends a file name and option instead of the object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDematRejectRemarkDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetDematRejectRemarkDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetDematRejectRemarkDetails(int vFirmnumber, BelmeRa.Model.Transactions.DematRejectRemarkSC vDematRejectRemarkSC, string vlcOption);

        /// <summary>
        /// The window-type parameter is named vType here but vWindowType in the destat, remat and
        /// restat counterparts. Each name is fixed by its own operation's message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDematVerifyUnverify", ReplyAction="http://tempuri.org/TransactionsSrv/GetDematVerifyUnverifyResponse")]
        BelmeRa.Model.ServiceResponse GetDematVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vType);

        /// <summary>
        /// Looks up by client BOID, while GetDemat looks up by DRF number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDestat", ReplyAction="http://tempuri.org/TransactionsSrv/GetDestatResponse")]
        BelmeRa.Model.ServiceResponse GetDestat(int vFirmnumber, string vClientBOID);

        /// <summary>
        /// Sends the same request as GetDematInternalRejectDetails; only the action differs.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDestatInternalRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetDestatInternalRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetDestatInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC);

        /// <summary>
        /// Has the same firm-plus-window-type request as GetDematInternalRevokeData under its own
        /// action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDestatInternalRevokeData", ReplyAction="http://tempuri.org/TransactionsSrv/GetDestatInternalRevokeDataResponse")]
        BelmeRa.Model.ServiceResponse GetDestatInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Its save, SaveDestatVerifyUnverify, takes the window type before the parameter object,
        /// which is the reverse of SaveDematVerifyUnverify's order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDestatVerifyUnverify", ReplyAction="http://tempuri.org/TransactionsSrv/GetDestatVerifyUnverifyResponse")]
        BelmeRa.Model.ServiceResponse GetDestatVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Sends a StatusFormSC and gets a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetDrStatusDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetDrStatusDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetDrStatusDetails(BelmeRa.Model.Transactions.StatusFormSC vStatusFormSC);

        /// <summary>
        /// The exchange ID comes first, as text, and the firm number second. The reply is a bare
        /// list of strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetEarlyPayInBOIDAndCMID", ReplyAction="http://tempuri.org/TransactionsSrv/GetEarlyPayInBOIDAndCMIDResponse")]
        System.Collections.Generic.List<string> GetEarlyPayInBOIDAndCMID(string vExchangeID, int vFirmNumber);

        /// <summary>
        /// SaveExternalMarginRePledgeDetails sends the same ExternalMargineRePledgeParam back and
        /// adds vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetExternalMargineRePledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetExternalMargineRePledgeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetExternalMargineRePledgeDetails(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam vExternalMargineRePledgeParam);

        /// <summary>
        /// Takes MarginInvocationReqParam, the same type as GetMarginInvocationReqDetails and
        /// GetMarginInvocationReqHelp, so only the actions keep the three apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetExternalMarginInvocationReqDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetExternalMarginInvocationReqDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetExternalMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam vExternalMarginInvocationReqParam);

        /// <summary>
        /// Its save, SaveExternalMarginPledgeDetails, takes the same ExternalMarginPledgeParam and,
        /// unlike most saves here, no vUact string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetExternalMarginPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetExternalMarginPledgeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetExternalMarginPledgeDetails(BelmeRa.Model.Transactions.ExternalMarginPledgeParam vMarginPledgeParam);

        /// <summary>
        /// SaveExternalUnPledgorAcceptRejectDetails pairs with this, sending the same param type
        /// plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetExternalUnPledgorAcceptRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetExternalUnPledgorAcceptRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetExternalUnPledgorAcceptRejectDetails(BelmeRa.Model.Transactions.ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam);

        /// <summary>
        /// MargineUnPledgeParam is shared by six operations: this one, GetMargineUnPledgeDetails,
        /// GetMarginHelp, SaveExtMarginUnPledgeDetails, SaveMarginUnPledge and
        /// SaveMarginUnPledgeDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetExtMargineUnPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetExtMargineUnPledgeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetExtMargineUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam);

        /// <summary>
        /// The date range goes as two strings rather than DateTime values, so the service receives
        /// whatever text format the caller builds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetFIUTransactionRemarkDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetFIUTransactionRemarkDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetFIUTransactionRemarkDetails(int vFirmnumber, string cTransFromDt, string cTransToDt);

        /// <summary>
        /// The year goes as text and the holding date as a DateTime. BeginGetHoldingDetails below
        /// reuses this action with the same four arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetHoldingDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetHoldingDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetHoldingDetails(int vNFirmnumber, string vClientBoid, string vcurrentyear, System.DateTime vHoldingDate);

        /// <summary>
        /// Sends the instruction object and a file name only; no file content travels in this
        /// message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetImportNormalInstCSV", ReplyAction="http://tempuri.org/TransactionsSrv/GetImportNormalInstCSVResponse")]
        BelmeRa.Model.ServiceResponse GetImportNormalInstCSV(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vFileName);

        /// <summary>
        /// Has the same shape as GetImportNormalInstCSV, but with a POAInstructionSC in place of
        /// InstructionsSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetImportPOAInstCSV", ReplyAction="http://tempuri.org/TransactionsSrv/GetImportPOAInstCSVResponse")]
        BelmeRa.Model.ServiceResponse GetImportPOAInstCSV(BelmeRa.Model.Transactions.POAInstructionSC vPOAInstructionSC, string vFileName);

        /// <summary>
        /// The exchange ID is an int here, while CheckCMIDDetails and GetEarlyPayInBOIDAndCMID take
        /// it as a string. The extra vSettlementType is the only thing that separates this argument
        /// list from GetSettlementDetails'.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionCMIDDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionCMIDDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInstructionCMIDDetails(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, int vSettlementType);

        /// <summary>
        /// Sends the same InstructionsSC-plus-vIUACT request as GetBOHoldingDetailsForLooseSlip;
        /// only the action separates them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInstructionDetails(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vIUACT);

        /// <summary>
        /// Sends an InstructionRejectHelpSC and returns a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionRejectHelpDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionRejectHelpDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInstructionRejectHelpDetails(BelmeRa.Model.Transactions.InstructionRejectHelpSC vInstructionRejectHelpSC);

        /// <summary>
        /// The user and year arguments are named ICUSER and ICFINYEAR.
        /// ExportToExcelForInstructionStatus sends the same InstructionStatusSC with vUserName and
        /// vFinancialYear instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionsStatusDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionsStatusDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInstructionsStatusDetails(BelmeRa.Model.Transactions.InstructionStatusSC vInstructionStatusSC, string ICUSER, string ICFINYEAR);

        /// <summary>
        /// Takes InstructionStatusDetailsSC, which is a different type from the InstructionStatusSC
        /// of GetInstructionsStatusDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionStatusGrid", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionStatusGridResponse")]
        BelmeRa.Model.ServiceResponse GetInstructionStatusGrid(BelmeRa.Model.Transactions.InstructionStatusDetailsSC vInstructionStatusDetailsSC);

        /// <summary>
        /// The read side of instruction verification. SaveInstructionVerify sends a ServiceRequest
        /// and vUACT rather than an InstructionVerifyParamSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInstructionVerify", ReplyAction="http://tempuri.org/TransactionsSrv/GetInstructionVerifyResponse")]
        BelmeRa.Model.ServiceResponse GetInstructionVerify(BelmeRa.Model.Transactions.InstructionVerifyParamSC vInstructionVerifyParam);

        /// <summary>
        /// The only operation here that pairs RematInternalRejectHelpSC with a window type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInternalRejectHelpDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInternalRejectHelpDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInternalRejectHelpDetails(BelmeRa.Model.Transactions.RematInternalRejectHelpSC vRematInternalRejectHelpSC, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Reads with InwardTransactionProcessingSC; SaveInwardClientDetails later returns the same
        /// type along with vIUAct.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInwardClientDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInwardClientDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInwardClientDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC);

        /// <summary>
        /// Sends the same request type as GetInwardClientDetails under a separate action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetInwardTransactionProcessingDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetInwardTransactionProcessingDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetInwardTransactionProcessingDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC);

        /// <summary>
        /// Eight operations take JournalVoucherSC. This one and its ForGSTNIncome variant return a
        /// JournalVoucherSC deserialized from the reply, which is a new object rather than the one
        /// passed in.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJournalVoucherData", ReplyAction="http://tempuri.org/TransactionsSrv/GetJournalVoucherDataResponse")]
        BelmeRa.Model.Transactions.JournalVoucherSC GetJournalVoucherData(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC);

        /// <summary>
        /// Has the same shape as GetJournalVoucherData; the ForGSTNIncome suffix is part of the
        /// action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJournalVoucherDataForGSTNIncome", ReplyAction="http://tempuri.org/TransactionsSrv/GetJournalVoucherDataForGSTNIncomeResponse")]
        BelmeRa.Model.Transactions.JournalVoucherSC GetJournalVoucherDataForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC);

        /// <summary>
        /// Sends a JournalVoucherSC and returns a ServiceResponse rather than the voucher type
        /// itself.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJournalVoucherDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetJournalVoucherDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetJournalVoucherDetails(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC);

        /// <summary>
        /// The ForGSTNIncome counterpart of GetJournalVoucherDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJournalVoucherDetailsForGSTNIncome", ReplyAction="http://tempuri.org/TransactionsSrv/GetJournalVoucherDetailsForGSTNIncomeResponse")]
        BelmeRa.Model.ServiceResponse GetJournalVoucherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC);

        /// <summary>
        /// Returns a bare list of JournalVoucherDetailsSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJournalVoucherOtherDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetJournalVoucherOtherDetailsResponse")]
        System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> GetJournalVoucherOtherDetails(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC);

        /// <summary>
        /// The ForGSTNIncome counterpart of GetJournalVoucherOtherDetails, with the same list
        /// reply.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJournalVoucherOtherDetailsForGSTNIncome", ReplyAction="http://tempuri.org/TransactionsSrv/GetJournalVoucherOtherDetailsForGSTNIncomeResponse")]
        System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> GetJournalVoucherOtherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC);

        /// <summary>
        /// JVInvoiceNoCreationSC is also the request type of GetStateDetails and SaveInvoice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJVInvoiceCreationDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetJVInvoiceCreationDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetJVInvoiceCreationDetails(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC vJVInvoiceNoCreationSC);

        /// <summary>
        /// Sends a JournalVoucherSC as the filter and returns a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJVSeriesSearchFilter", ReplyAction="http://tempuri.org/TransactionsSrv/GetJVSeriesSearchFilterResponse")]
        BelmeRa.Model.ServiceResponse GetJVSeriesSearchFilter(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC);

        /// <summary>
        /// The ForGSTNIncome counterpart of GetJVSeriesSearchFilter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetJVSeriesSearchFilterForGSTNIncome", ReplyAction="http://tempuri.org/TransactionsSrv/GetJVSeriesSearchFilterForGSTNIncomeResponse")]
        BelmeRa.Model.ServiceResponse GetJVSeriesSearchFilterForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC);

        /// <summary>
        /// The balance returns as a string, so any arithmetic on it needs parsing first. The
        /// financial year also goes as text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetLedgerBalance", ReplyAction="http://tempuri.org/TransactionsSrv/GetLedgerBalanceResponse")]
        string GetLedgerBalance(int vFirmNumber, string vBankCode, string vFinancialYear);

        /// <summary>
        /// vUserState is an ordinary request argument that travels to the service; it is not the
        /// local state token of the event-based proxy methods.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetListData", ReplyAction="http://tempuri.org/TransactionsSrv/GetListDataResponse")]
        BelmeRa.Model.ServiceResponse GetListData(BelmeRa.Model.Transactions.BillAmendmentParamSC vBillAmendmentParamSC, string vUserState);

        /// <summary>
        /// Uses BankRecoParamSC, as GetDataForAutoBankReco does.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetListForBankReco", ReplyAction="http://tempuri.org/TransactionsSrv/GetListForBankRecoResponse")]
        BelmeRa.Model.ServiceResponse GetListForBankReco(BelmeRa.Model.Transactions.BankRecoParamSC vBankRecoParamSC);

        /// <summary>
        /// Firm number only. The name's spelling is fixed in both action strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetListForDoucumentIdPodStatus", ReplyAction="http://tempuri.org/TransactionsSrv/GetListForDoucumentIdPodStatusResponse")]
        BelmeRa.Model.ServiceResponse GetListForDoucumentIdPodStatus(int vFirmNumber);

        /// <summary>
        /// Sends BankRecoManualParamSC without the out balances that GetDataForManualBankReco
        /// returns.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetListForManualBankReco", ReplyAction="http://tempuri.org/TransactionsSrv/GetListForManualBankRecoResponse")]
        BelmeRa.Model.ServiceResponse GetListForManualBankReco(BelmeRa.Model.Transactions.BankRecoManualParamSC vBankRecoManualParamSC);

        /// <summary>
        /// SaveMarginRePledgeDetails sends the same MargineRePledgeParam back and adds vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetMargineRePledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetMargineRePledgeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetMargineRePledgeDetails(BelmeRa.Model.Transactions.MargineRePledgeParam vMargineRePledgeParam);

        /// <summary>
        /// Sends the same MargineUnPledgeParam as GetMarginHelp; only the action separates them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetMargineUnPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetMargineUnPledgeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetMargineUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam);

        /// <summary>
        /// Reuses MargineUnPledgeParam for its lookup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetMarginHelp", ReplyAction="http://tempuri.org/TransactionsSrv/GetMarginHelpResponse")]
        BelmeRa.Model.ServiceResponse GetMarginHelp(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam);

        /// <summary>
        /// The internal counterpart of GetExternalMarginInvocationReqDetails, taking the same param
        /// type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetMarginInvocationReqDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetMarginInvocationReqDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam);

        /// <summary>
        /// Uses the same MarginInvocationReqParam as GetMarginInvocationReqDetails for its lookup.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetMarginInvocationReqHelp", ReplyAction="http://tempuri.org/TransactionsSrv/GetMarginInvocationReqHelpResponse")]
        BelmeRa.Model.ServiceResponse GetMarginInvocationReqHelp(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam);

        /// <summary>
        /// SaveMarginPledgeDetails sends the same MarginPledgeParam back without any vUact string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetMarginPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetMarginPledgeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetMarginPledgeDetails(BelmeRa.Model.Transactions.MarginPledgeParam vMarginPledgeParam);

        /// <summary>
        /// Only the DP ID is sent, as text, and the name returns as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetNSDLDPName", ReplyAction="http://tempuri.org/TransactionsSrv/GetNSDLDPNameResponse")]
        string GetNSDLDPName(string vNSDLDPID);

        /// <summary>
        /// BeginGetPledgeDetails below reuses this action. SavePledgeDetails takes the same
        /// PledgeParam type plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetPledgeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetPledgeDetails(BelmeRa.Model.Transactions.PledgeParam vPledgeParam);

        /// <summary>
        /// Sends the shared internal-reject request with vICUACT first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetPledgeInternalRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetPledgeInternalRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetPledgeInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC);

        /// <summary>
        /// Has the same firm-plus-window-type request as the other internal-revoke reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetPledgeInternalRevokeData", ReplyAction="http://tempuri.org/TransactionsSrv/GetPledgeInternalRevokeDataResponse")]
        BelmeRa.Model.ServiceResponse GetPledgeInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// The same PledgeVerifyUnVerifyParam type goes out again in
        /// SavePledgeVerifyUnverifyDetails. BeginGetPledgeVerifyUnverifyDetails below shares this
        /// action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetPledgeVerifyUnverifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetPledgeVerifyUnverifyDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetPledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam);

        /// <summary>
        /// Sends a POAInstructionSC with vIUACT and returns a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetPOAInstructionDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetPOAInstructionDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetPOAInstructionDetails(BelmeRa.Model.Transactions.POAInstructionSC vPOAInstructionSC, string vIUACT);

        /// <summary>
        /// SaveRemat later sends a RematParamSC together with a separate RematSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetRematDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetRematDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetRematDetails(BelmeRa.Model.Transactions.RematParamSC vRematParam);

        /// <summary>
        /// Sends the shared internal-reject request under the remat action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetRematInternalRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetRematInternalRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetRematInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC);

        /// <summary>
        /// Has the same firm-plus-window-type request as the other internal-revoke reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetRematInternalRevokeData", ReplyAction="http://tempuri.org/TransactionsSrv/GetRematInternalRevokeDataResponse")]
        BelmeRa.Model.ServiceResponse GetRematInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Its save, SaveRematVerifyUnverify, takes a RematVerifyUnverifyParamSC and puts the
        /// window type last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetRematVerifyUnverify", ReplyAction="http://tempuri.org/TransactionsSrv/GetRematVerifyUnverifyResponse")]
        BelmeRa.Model.ServiceResponse GetRematVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Unlike GetRematDetails, which takes a parameter object, this takes the firm number,
        /// vICUACT and the RRF number as separate arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetRestatDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetRestatDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetRestatDetails(int vFirmnumber, string vICUACT, string vRRFNo);

        /// <summary>
        /// Sends the shared internal-reject request under the restat action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetRestatInternalRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetRestatInternalRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetRestatInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC);

        /// <summary>
        /// Has the same firm-plus-window-type request as the other internal-revoke reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetRestatInternalRevokeData", ReplyAction="http://tempuri.org/TransactionsSrv/GetRestatInternalRevokeDataResponse")]
        BelmeRa.Model.ServiceResponse GetRestatInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Its save, SaveRestatVerifyUnverify, takes a RestatVerifyUnverifyParamSC and puts the
        /// window type last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetRestatVerifyUnverify", ReplyAction="http://tempuri.org/TransactionsSrv/GetRestatVerifyUnverifyResponse")]
        BelmeRa.Model.ServiceResponse GetRestatVerifyUnverify(int vFirmnumber, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Sends a ScanInstructionParam and returns a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetScanInstructionDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetScanInstructionDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetScanInstructionDetails(BelmeRa.Model.Transactions.ScanInstructionParam vScanInstructionParam);

        /// <summary>
        /// Its argument list equals GetInstructionCMIDDetails' without vSettlementType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetSettlementDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetSettlementDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetSettlementDetails(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber);

        /// <summary>
        /// Sends a SlipDetailsSC and returns a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetSlipGridDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetSlipGridDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetSlipGridDetails(BelmeRa.Model.Transactions.SlipDetailsSC vSlipDetailsSC);

        /// <summary>
        /// SlipReconciliationSC is also the request type of ExportToExcelForSlipReco.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetSlipReconciliation", ReplyAction="http://tempuri.org/TransactionsSrv/GetSlipReconciliationResponse")]
        BelmeRa.Model.ServiceResponse GetSlipReconciliation(BelmeRa.Model.Transactions.SlipReconciliationSC vSlipReconciliationSC);

        /// <summary>
        /// Takes JVInvoiceNoCreationSC, the same type as GetJVInvoiceCreationDetails and
        /// SaveInvoice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetStateDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetStateDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetStateDetails(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC vJVInvoiceNoCreationSC);

        /// <summary>
        /// The lower-case names vnfirmnumber, vdsetupdate, vcoption and vswitchinrefno are the
        /// request element names. The operation name, Unverfy included, appears verbatim in both
        /// action strings and in SaveSwitchInVerifyUnverfyDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetSwitchInVerifyUnverfyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetSwitchInVerifyUnverfyDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetSwitchInVerifyUnverfyDetails(int vnfirmnumber, System.DateTime vdsetupdate, string vcoption, string vswitchinrefno);

        /// <summary>
        /// Six operations share UnPledgeParam: three reads (AcceptReject, Details and Edit) and the
        /// three saves of the same names, which add vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetUnPledgeAcceptRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetUnPledgeAcceptRejectDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetUnPledgeAcceptRejectDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam);

        /// <summary>
        /// Sends the same UnPledgeParam as GetUnPledgeAcceptRejectDetails; only the action
        /// separates them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetUnPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetUnPledgeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetUnPledgeDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam);

        /// <summary>
        /// The edit read. SaveUnPledgeEditDetails later sends the same type with vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetUnPledgeEditDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetUnPledgeEditDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetUnPledgeEditDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam);

        /// <summary>
        /// Reads with UnPledgeVerifyUnVerifySC, while SaveUnPledgeVerifyUnVerifyDetails sends
        /// UnPledgeVerifyUnVerifyParam.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetUnPledgeVerifyUnVerifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetUnPledgeVerifyUnVerifyDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetUnPledgeVerifyUnVerifyDetails(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC vUnPledgeVerifyUnVerifySC);

        /// <summary>
        /// The BOID comes first and the firm number last here, which is the reverse of
        /// GetHoldingDetails' order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/GetVerifyHoldingDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetVerifyHoldingDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetVerifyHoldingDetails(string vClientBOID, string vISINCode, int vFirmNumber);

        /// <summary>
        /// Sends AdditionalChgParamSC like the other additional-charge operations, but returns a
        /// ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/ImportDataForBulkAdditionalChg", ReplyAction="http://tempuri.org/TransactionsSrv/ImportDataForBulkAdditionalChgResponse")]
        BelmeRa.Model.ServiceResponse ImportDataForBulkAdditionalChg(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC);

        /// <summary>
        /// Void but still request-reply, so the caller waits for completion. BeginLogData and
        /// EndLogData below share this action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/LogData", ReplyAction="http://tempuri.org/TransactionsSrv/LogDataResponse")]
        void LogData(string vData);

        /// <summary>
        /// Its action follows its own name, with Margine placed before Get. The Begin form below
        /// uses an action with Margine after Get, so the two reach different operations on the
        /// wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/MargineGetPledgeVerifyUnverifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/MargineGetPledgeVerifyUnverifyDetailsResponse")]
        BelmeRa.Model.ServiceResponse MargineGetPledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam);

        /// <summary>
        /// Takes the same arguments as GetBOName but returns a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/MPGetBOName", ReplyAction="http://tempuri.org/TransactionsSrv/MPGetBONameResponse")]
        BelmeRa.Model.ServiceResponse MPGetBOName(int vNFirmnumber, string vClientBoid);

        /// <summary>
        /// BeginMPGetPledgeeName and EndMPGetPledgeeName below share this action and return the
        /// same string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/MPGetPledgeeName", ReplyAction="http://tempuri.org/TransactionsSrv/MPGetPledgeeNameResponse")]
        string MPGetPledgeeName(int vNFirmnumber, string vClientBoid);

        /// <summary>
        /// Sends BillGenerationParamSC like the other bill-generation operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/ObligetoryBillData", ReplyAction="http://tempuri.org/TransactionsSrv/ObligetoryBillDataResponse")]
        BelmeRa.Model.ServiceResponse ObligetoryBillData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC);

        /// <summary>
        /// Two file names and a directory go as text, and the outcome returns as a plain string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBankAutoReco", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBankAutoRecoResponse")]
        string SaveBankAutoReco(int vInFirmNumber, string vIUCACT, string vICFileName1, string vICFileName2, string vICFileDirectory, string vICurrentYear);

        /// <summary>
        /// Sends BillAmendmentParamSC back; GetBillAmendLoadcheck lists the reads that use the same
        /// type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBillAmendData", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBillAmendDataResponse")]
        BelmeRa.Model.ServiceResponse SaveBillAmendData(BelmeRa.Model.Transactions.BillAmendmentParamSC vBillAmendmentParamSC);

        /// <summary>
        /// One of the four bill-generation saves. It returns a ServiceResponse, whereas
        /// SaveBillMissData and SaveBillMissRate return strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBillData", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBillDataResponse")]
        BelmeRa.Model.ServiceResponse SaveBillData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC);

        /// <summary>
        /// Returns a plain string rather than a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBillMissData", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBillMissDataResponse")]
        string SaveBillMissData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC);

        /// <summary>
        /// Returns a plain string, like SaveBillMissData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBillMissRate", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBillMissRateResponse")]
        string SaveBillMissRate(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC);

        /// <summary>
        /// Returns a ServiceResponse, like SaveBillData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBillRegenData", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBillRegenDataResponse")]
        BelmeRa.Model.ServiceResponse SaveBillRegenData(BelmeRa.Model.Transactions.BillGenerationParamSC vBillGenerationParamSC);

        /// <summary>
        /// The data goes as a byte array, which the serializer sends base64-encoded in a text
        /// message.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBoClosureInstVerifyReVerifyData", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBoClosureInstVerifyReVerifyDataResponse")]
        string SaveBoClosureInstVerifyReVerifyData(byte[] vData);

        /// <summary>
        /// Takes vICUACT before a BOSetupInternalRejectSC. GetBOInternalRejectData reads by firm
        /// number alone.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveBOInternalReject", ReplyAction="http://tempuri.org/TransactionsSrv/SaveBOInternalRejectResponse")]
        string SaveBOInternalReject(string vICUACT, BelmeRa.Model.Transactions.BOSetupInternalRejectSC vBOSetupInternalRejectSC);

        /// <summary>
        /// Takes CashBankReceiptParam, not the CashBankReceiptPaymentSC that the cash-bank reads
        /// use.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveCashBankReceiptPayment", ReplyAction="http://tempuri.org/TransactionsSrv/SaveCashBankReceiptPaymentResponse")]
        string SaveCashBankReceiptPayment(BelmeRa.Model.Transactions.CashBankReceiptParam vCashBankReceiptParam);

        /// <summary>
        /// Sends the same ConfiscateParam the reads use, adding vUact, and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveConfiscateDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveConfiscateDetailsResponse")]
        string SaveConfiscateDetails(BelmeRa.Model.Transactions.ConfiscateParam vConfiscateParam, string vUact);

        /// <summary>
        /// Sends ConfiscateVerifyUnverifyParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveConfiscateVerifyUnVerifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveConfiscateVerifyUnVerifyDetailsResponse")]
        string SaveConfiscateVerifyUnVerifyDetails(BelmeRa.Model.Transactions.ConfiscateVerifyUnverifyParam vConfiscateVerifyUnverifyParam, string vUact);

        /// <summary>
        /// Sends the courier param type by value here, so the service's changes do not come back.
        /// GetDataCourierDetails takes the same type by ref.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SavecourierDocdetails", ReplyAction="http://tempuri.org/TransactionsSrv/SavecourierDocdetailsResponse")]
        string SavecourierDocdetails(BelmeRa.Model.Transactions.CourierDocDetailsParamSC vCourierDocDetailsParamSC, string vUact);

        /// <summary>
        /// The only additional-charge save that returns a ServiceResponse; the bulk save returns a
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/Savedataforadditionalcharges", ReplyAction="http://tempuri.org/TransactionsSrv/SavedataforadditionalchargesResponse")]
        BelmeRa.Model.ServiceResponse Savedataforadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC);

        /// <summary>
        /// Returns a string, unlike Savedataforadditionalcharges.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SavedataforBulkadditionalcharges", ReplyAction="http://tempuri.org/TransactionsSrv/SavedataforBulkadditionalchargesResponse")]
        string SavedataforBulkadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC vAdditionalChgParamSC);

        /// <summary>
        /// vUact comes before the DematParamSC, and the result is a ServiceResponse, whereas
        /// SaveDestat returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDemat", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDematResponse")]
        BelmeRa.Model.ServiceResponse SaveDemat(string vUact, BelmeRa.Model.Transactions.DematParamSC vDematParamSC);

        /// <summary>
        /// One of the five internal-reject saves. Each sends vICUACT, the shared
        /// DematInternalRejectSC and a file name, and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDematInternalReject", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDematInternalRejectResponse")]
        string SaveDematInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName);

        /// <summary>
        /// One of the five internal-revoke saves. Each sends the firm number, vICUACT and a file
        /// name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDematInternalRevoke", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDematInternalRevokeResponse")]
        string SaveDematInternalRevoke(int vFirmnumber, string vICUACT, string vFileName);

        /// <summary>
        /// Sends a file name and option rather than the DematRejectRemarkSC the read takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDematRejectRemarkDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDematRejectRemarkDetailsResponse")]
        string SaveDematRejectRemarkDetails(int vFirmnumber, string vFileName, string vOption);

        /// <summary>
        /// Takes DematVerifyUnverifySC, a different type from the DematVerifyUnVerifyParamSC of
        /// SaveDematVerifyUnverify.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDematVerifyRejection", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDematVerifyRejectionResponse")]
        string SaveDematVerifyRejection(int vFirmnumber, string vDRFNo, BelmeRa.Model.Transactions.DematVerifyUnverifySC vDematVerifyUnverifySC);

        /// <summary>
        /// The window type comes last here; SaveDestatVerifyUnverify puts it before the param
        /// object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDematVerifyUnverify", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDematVerifyUnverifyResponse")]
        string SaveDematVerifyUnverify(int vFirmNumber, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC vDematVerifyUnVerifyParamSC, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Sends only vICUACT and a file name, with no parameter object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDestat", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDestatResponse")]
        string SaveDestat(string vICUACT, string vFileName);

        /// <summary>
        /// Sends the shared internal-reject save request under the destat action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDestatInternalReject", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDestatInternalRejectResponse")]
        string SaveDestatInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName);

        /// <summary>
        /// Sends the shared internal-revoke save request under the destat action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDestatInternalRevoke", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDestatInternalRevokeResponse")]
        string SaveDestatInternalRevoke(int vFirmnumber, string vICUACT, string vFileName);

        /// <summary>
        /// The window type comes before DematVerifyUnVerifyParamSC here, so callers must follow
        /// this order and not SaveDematVerifyUnverify's.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveDestatVerifyUnverify", ReplyAction="http://tempuri.org/TransactionsSrv/SaveDestatVerifyUnverifyResponse")]
        string SaveDestatVerifyUnverify(int vFirmNumber, BelmeRa.Model.WindowType vWindowType, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC vDematVerifyUnVerifyParamSC);

        /// <summary>
        /// Sends MarginInvocationReqParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveExternalMarginInvocationReqDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveExternalMarginInvocationReqDetailsResponse")]
        string SaveExternalMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam vExternalMarginInvocationReqParam, string vUact);

        /// <summary>
        /// Unlike most saves here, it takes no vUact string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveExternalMarginPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveExternalMarginPledgeDetailsResponse")]
        string SaveExternalMarginPledgeDetails(BelmeRa.Model.Transactions.ExternalMarginPledgeParam vMarginPledgeParam);

        /// <summary>
        /// Sends ExternalMargineRePledgeParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveExternalMarginRePledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveExternalMarginRePledgeDetailsResponse")]
        string SaveExternalMarginRePledgeDetails(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam vExternalMargineRePledgeParam, string vUact);

        /// <summary>
        /// Sends ExternalUnPledgorAcceptRejectParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveExternalUnPledgorAcceptRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveExternalUnPledgorAcceptRejectDetailsResponse")]
        string SaveExternalUnPledgorAcceptRejectDetails(BelmeRa.Model.Transactions.ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, string vUact);

        /// <summary>
        /// Shares MargineUnPledgeParam with GetExtMargineUnPledgeDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveExtMarginUnPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveExtMarginUnPledgeDetailsResponse")]
        string SaveExtMarginUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact);

        /// <summary>
        /// Sends only the firm number and a file name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveFIUTransactionRemarkDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveFIUTransactionRemarkDetailsResponse")]
        string SaveFIUTransactionRemarkDetails(int vFirmnumber, string vFileName);

        /// <summary>
        /// vFileName is declared as byte[], so the caller's bytes are sent as they are,
        /// base64-encoded in a text message. The instructions param and vIUACT go with it, and the
        /// result is a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInstruction", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInstructionResponse")]
        BelmeRa.Model.ServiceResponse SaveInstruction(BelmeRa.Model.Transactions.InstructionsParam vParam, string vIUACT, byte[] vFileName);

        /// <summary>
        /// Sends an InstructionRevokeParamSC and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInstructionRevoke", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInstructionRevokeResponse")]
        string SaveInstructionRevoke(BelmeRa.Model.Transactions.InstructionRevokeParamSC vInstructionRevokeParamSC);

        /// <summary>
        /// Sends a ServiceRequest plus vUACT. SaveScanInstructionDetails and
        /// UpdateScanInstructionZip send a ServiceRequest without that string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInstructionVerify", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInstructionVerifyResponse")]
        string SaveInstructionVerify(BelmeRa.Model.ServiceRequest vServiceRequest, string vUACT);

        /// <summary>
        /// Shares JVInvoiceNoCreationSC with GetJVInvoiceCreationDetails and GetStateDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInvoice", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInvoiceResponse")]
        string SaveInvoice(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC vJVInvoiceNoCreationSC);

        /// <summary>
        /// Sends the InwardTransactionProcessingSC plus vIUAct and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInwardClientDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInwardClientDetailsResponse")]
        string SaveInwardClientDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC, string vIUAct);

        /// <summary>
        /// The only operation taking InwardOutwardRegisterSC. GetDataForInwardOutward reads with a
        /// long firm number and a date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInwardOutwardRegister", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInwardOutwardRegisterResponse")]
        string SaveInwardOutwardRegister(BelmeRa.Model.Transactions.InwardOutwardRegisterSC vInwardOutwardRegisterSC, string vIUAct);

        /// <summary>
        /// Sends the same InwardTransactionProcessingSC plus vIUAct as SaveInwardClientDetails
        /// under its own action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveInwardTransactionProcessingDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveInwardTransactionProcessingDetailsResponse")]
        string SaveInwardTransactionProcessingDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC vInwardTransactionProcessingSC, string vIUAct);

        /// <summary>
        /// Sends JournalVoucherParam, not the JournalVoucherSC used by the eight reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveJournalVoucherDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveJournalVoucherDetailsResponse")]
        string SaveJournalVoucherDetails(BelmeRa.Model.Transactions.JournalVoucherParam vJournalVoucherParam);

        /// <summary>
        /// The ForGSTNIncome counterpart of SaveJournalVoucherDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveJournalVoucherDetailsForGSTNIncome", ReplyAction="http://tempuri.org/TransactionsSrv/SaveJournalVoucherDetailsForGSTNIncomeResponse")]
        string SaveJournalVoucherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherParam vJournalVoucherParam);

        /// <summary>
        /// Sends the file name and directory as text with the firm number and vIUAct.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveManualReco", ReplyAction="http://tempuri.org/TransactionsSrv/SaveManualRecoResponse")]
        string SaveManualReco(int vInFirmNumber, string vIUAct, string vFileName, string vFileDirectory);

        /// <summary>
        /// Sends the same MarginePledgeVerifyUnVerifyParam that
        /// MargineGetPledgeVerifyUnverifyDetails reads with, plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveMarginePledgeVerifyUnverifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveMarginePledgeVerifyUnverifyDetailsResponse")]
        string SaveMarginePledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, string vUact);

        /// <summary>
        /// Sends MarginInvocationReqParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveMarginInvocationReqDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveMarginInvocationReqDetailsResponse")]
        string SaveMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam, string vUact);

        /// <summary>
        /// Takes no vUact string, as SaveExternalMarginPledgeDetails also does not.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveMarginPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveMarginPledgeDetailsResponse")]
        string SaveMarginPledgeDetails(BelmeRa.Model.Transactions.MarginPledgeParam vMarginPledgeParam);

        /// <summary>
        /// Sends MargineRePledgeParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveMarginRePledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveMarginRePledgeDetailsResponse")]
        string SaveMarginRePledgeDetails(BelmeRa.Model.Transactions.MargineRePledgeParam vMargineRePledgeParam, string vUact);

        /// <summary>
        /// SaveMarginUnPledge and SaveMarginUnPledgeDetails have identical signatures, so only
        /// their actions separate them.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveMarginUnPledge", ReplyAction="http://tempuri.org/TransactionsSrv/SaveMarginUnPledgeResponse")]
        string SaveMarginUnPledge(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact);

        /// <summary>
        /// See SaveMarginUnPledge.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveMarginUnPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveMarginUnPledgeDetailsResponse")]
        string SaveMarginUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact);

        /// <summary>
        /// BeginSavePledgeDetails below reuses this action with the same two arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SavePledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SavePledgeDetailsResponse")]
        string SavePledgeDetails(BelmeRa.Model.Transactions.PledgeParam vPledgeParam, string vUact);

        /// <summary>
        /// Sends the shared internal-reject save request under the pledge action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SavePledgeInternalReject", ReplyAction="http://tempuri.org/TransactionsSrv/SavePledgeInternalRejectResponse")]
        string SavePledgeInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName);

        /// <summary>
        /// Sends the shared internal-revoke save request under the pledge action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SavePledgeInternalRevoke", ReplyAction="http://tempuri.org/TransactionsSrv/SavePledgeInternalRevokeResponse")]
        string SavePledgeInternalRevoke(int vFirmnumber, string vICUACT, string vFileName);

        /// <summary>
        /// Sends PledgeVerifyUnVerifyParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SavePledgeVerifyUnverifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SavePledgeVerifyUnverifyDetailsResponse")]
        string SavePledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam, string vUact);

        /// <summary>
        /// Returns a ServiceResponse, while SaveRestat with its two-object request returns a
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveRemat", ReplyAction="http://tempuri.org/TransactionsSrv/SaveRematResponse")]
        BelmeRa.Model.ServiceResponse SaveRemat(BelmeRa.Model.Transactions.RematParamSC vRematParam, BelmeRa.Model.Transactions.RematSC vRematSC);

        /// <summary>
        /// Sends the shared internal-reject save request under the remat action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveRematInternalReject", ReplyAction="http://tempuri.org/TransactionsSrv/SaveRematInternalRejectResponse")]
        string SaveRematInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName);

        /// <summary>
        /// Sends the shared internal-revoke save request under the remat action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveRematInternalRevoke", ReplyAction="http://tempuri.org/TransactionsSrv/SaveRematInternalRevokeResponse")]
        string SaveRematInternalRevoke(int vFirmnumber, string vICUACT, string vFileName);

        /// <summary>
        /// The window type comes last here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveRematVerifyUnverify", ReplyAction="http://tempuri.org/TransactionsSrv/SaveRematVerifyUnverifyResponse")]
        string SaveRematVerifyUnverify(int vFirmnumber, BelmeRa.Model.Transactions.RematVerifyUnverifyParamSC vRematVerifyUnverifyParamSC, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Takes a RestateParamSC and a RestateSC and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveRestat", ReplyAction="http://tempuri.org/TransactionsSrv/SaveRestatResponse")]
        string SaveRestat(BelmeRa.Model.Transactions.RestateParamSC vRestateParamSC, BelmeRa.Model.Transactions.RestateSC vRestateSC);

        /// <summary>
        /// Sends the shared internal-reject save request under the restat action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveRestatInternalReject", ReplyAction="http://tempuri.org/TransactionsSrv/SaveRestatInternalRejectResponse")]
        string SaveRestatInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName);

        /// <summary>
        /// Sends the shared internal-revoke save request under the restat action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveRestatInternalRevoke", ReplyAction="http://tempuri.org/TransactionsSrv/SaveRestatInternalRevokeResponse")]
        string SaveRestatInternalRevoke(int vFirmnumber, string vICUACT, string vFileName);

        /// <summary>
        /// The window type comes last here, as in SaveRematVerifyUnverify.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveRestatVerifyUnverify", ReplyAction="http://tempuri.org/TransactionsSrv/SaveRestatVerifyUnverifyResponse")]
        string SaveRestatVerifyUnverify(int vFirmnumber, BelmeRa.Model.Transactions.RestatVerifyUnverifyParamSC vRestatVerifyUnverifyParamSC, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Sends a single ServiceRequest, just as UpdateScanInstructionZip does, so only the action
        /// tells the two apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveScanInstructionDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveScanInstructionDetailsResponse")]
        string SaveScanInstructionDetails(BelmeRa.Model.ServiceRequest vServiceRequest);

        /// <summary>
        /// Sends three strings: vICUACT, a file name and a directory.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveSlipReco", ReplyAction="http://tempuri.org/TransactionsSrv/SaveSlipRecoResponse")]
        string SaveSlipReco(string vICUACT, string vICFILENAME, string vICFILEDIR);

        /// <summary>
        /// Sends SwitchInSwitchOutISINVerifyUnverifyParam. The Unverfy spelling here must match
        /// GetSwitchInVerifyUnverfyDetails' and the service's action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveSwitchInVerifyUnverfyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveSwitchInVerifyUnverfyDetailsResponse")]
        string SaveSwitchInVerifyUnverfyDetails(BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyParam vSwitchInSwitchOutISINVerifyUnverifyParam);

        /// <summary>
        /// Sends a SwitchInSwitchOutISINSC and returns a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveSwitchISINDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveSwitchISINDetailsResponse")]
        string SaveSwitchISINDetails(BelmeRa.Model.Transactions.SwitchInSwitchOutISINSC vSwitchInSwitchOutISINSC);

        /// <summary>
        /// Sends UnPledgeParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveUnPledgeAcceptRejectDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveUnPledgeAcceptRejectDetailsResponse")]
        string SaveUnPledgeAcceptRejectDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam, string vUact);

        /// <summary>
        /// Sends UnPledgeParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveUnPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveUnPledgeDetailsResponse")]
        string SaveUnPledgeDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam, string vUact);

        /// <summary>
        /// Sends UnPledgeParam plus vUact.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveUnPledgeEditDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveUnPledgeEditDetailsResponse")]
        string SaveUnPledgeEditDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam, string vUact);

        /// <summary>
        /// Sends UnPledgeVerifyUnVerifyParam, not the SC type that the read uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/SaveUnPledgeVerifyUnVerifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SaveUnPledgeVerifyUnVerifyDetailsResponse")]
        string SaveUnPledgeVerifyUnVerifyDetails(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifyParam vUnPledgeVerifyUnVerifyParam, string vUact);

        /// <summary>
        /// Sends a single ServiceRequest and returns a string; its request shape equals
        /// SaveScanInstructionDetails'.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/TransactionsSrv/UpdateScanInstructionZip", ReplyAction="http://tempuri.org/TransactionsSrv/UpdateScanInstructionZipResponse")]
        string UpdateScanInstructionZip(BelmeRa.Model.ServiceRequest vServiceRequest);
    }

    // The nine task-based operations of TransactionsSrv.SlipAndRevokeCalls.cs, implemented explicitly so that the screens' calls
    // XAsync(args[, userState]) keep reaching the event-based methods of the same name.
    public partial class TransactionsSrvClient {

        /// <summary>
        /// Returns the channel's Task&lt;int&gt; unchanged. The result and any fault appear only
        /// when the caller awaits it, and no completed event or user state is involved on this
        /// path.
        /// </summary>
        System.Threading.Tasks.Task<int> TransactionsSrv.ValidateSlipNoAsync(int CompanyID, long matCMRH_ID, string McmrSNo) {
            return base.Channel.ValidateSlipNoAsync(CompanyID, matCMRH_ID, McmrSNo);
        }

        /// <summary>
        /// The arguments pass straight through in the same order. The local names CID and CMHID do
        /// not reach the wire, because the message is built from the contract's own declaration of
        /// the method.
        /// </summary>
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> TransactionsSrv.GetTotalSlipDetailsAsync(int CID, long CMHID, string McmrSNo, int LogBranchID) {
            return base.Channel.GetTotalSlipDetailsAsync(CID, CMHID, McmrSNo, LogBranchID);
        }

        /// <summary>
        /// Forwards both ints to the channel and returns its ServiceResponse task untouched.
        /// </summary>
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> TransactionsSrv.GetInstructionRevokeDetailsAsync(int CompanyID, int LogBranchID) {
            return base.Channel.GetInstructionRevokeDetailsAsync(CompanyID, LogBranchID);
        }

        /// <summary>
        /// Forwards the reject object as received; it is serialized when the channel sends the
        /// request.
        /// </summary>
        System.Threading.Tasks.Task<string> TransactionsSrv.SaveInstructionRejectAsync(string BroID, BelmeRa.Model.Transactions.InstructionRejectSC objInstructionRevoke, string UpdatedBy) {
            return base.Channel.SaveInstructionRejectAsync(BroID, objInstructionRevoke, UpdatedBy);
        }

        /// <summary>
        /// The object comes first and the text ID second here, while
        /// GetEditInstructionRejectDetailsAsync takes them in the reverse order. Both forward in
        /// the order they receive.
        /// </summary>
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> TransactionsSrv.GetInstructionRejectDetailsAsync(BelmeRa.Model.Transactions.InstructionRejectSC objReJect, string CompanyID) {
            return base.Channel.GetInstructionRejectDetailsAsync(objReJect, CompanyID);
        }

        /// <summary>
        /// Forwards in its own order, with the text ID first and the object second.
        /// </summary>
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> TransactionsSrv.GetEditInstructionRejectDetailsAsync(string CompanyID, BelmeRa.Model.Transactions.InstructionRejectSC objReject) {
            return base.Channel.GetEditInstructionRejectDetailsAsync(CompanyID, objReject);
        }

        /// <summary>
        /// Returns the channel's Task&lt;int&gt; as is; the integer is only available once the task
        /// completes.
        /// </summary>
        System.Threading.Tasks.Task<int> TransactionsSrv.CheckInternalRefNoAsync(string sInternalRefNo, int BOBrID) {
            return base.Channel.CheckInternalRefNoAsync(sInternalRefNo, BOBrID);
        }

        /// <summary>
        /// The user name and IP address strings are forwarded untouched; nothing here fills them
        /// in.
        /// </summary>
        System.Threading.Tasks.Task<string> TransactionsSrv.SaveBOInternalRevokeAsync(int BrokerID, string InterRefId, string UserName, string IPAddress) {
            return base.Channel.SaveBOInternalRevokeAsync(BrokerID, InterRefId, UserName, IPAddress);
        }

        /// <summary>
        /// Forwards the single int and returns the channel's task; faults surface when it is
        /// awaited.
        /// </summary>
        System.Threading.Tasks.Task<BelmeRa.Model.ServiceResponse> TransactionsSrv.GetBOInternalRevokeDataAsync(int CompanyID) {
            return base.Channel.GetBOInternalRevokeDataAsync(CompanyID);
        }
    }

    // The Begin/End pairs TransactionsSrv.cs (the event-based wrappers' OnBegin/OnEnd) hands to this.Channel.
    // Written from those callers: parameter types from their inValues casts, names and actions from the
    // synchronous operation of the same name above (WCF pairs a sync and a Begin/End form with one action).
    public partial interface TransactionsSrv {

        /// <summary>
        /// Starts the call and returns at once. The callback runs when the reply arrives, and
        /// asyncState comes back untouched on the returned IAsyncResult.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/MPGetPledgeeName", ReplyAction="http://tempuri.org/TransactionsSrv/MPGetPledgeeNameResponse")]
        System.IAsyncResult BeginMPGetPledgeeName(int vNFirmnumber, string vClientBoid, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Carries no OperationContract attribute, because the End half of a pair takes its
        /// settings from the Begin half. It must receive the IAsyncResult from
        /// BeginMPGetPledgeeName, and it returns the string or rethrows the call's fault.
        /// </summary>
        string EndMPGetPledgeeName(System.IAsyncResult result);

        /// <summary>
        /// Sends the PledgeParam under GetPledgeDetails' action, with callback and state appended.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/GetPledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetPledgeDetailsResponse")]
        System.IAsyncResult BeginGetPledgeDetails(BelmeRa.Model.Transactions.PledgeParam vPledgeParam, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Yields the ServiceResponse of the call begun by BeginGetPledgeDetails, or throws its
        /// fault.
        /// </summary>
        BelmeRa.Model.ServiceResponse EndGetPledgeDetails(System.IAsyncResult result);

        /// <summary>
        /// Sends the PledgeParam and vUact under SavePledgeDetails' action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/SavePledgeDetails", ReplyAction="http://tempuri.org/TransactionsSrv/SavePledgeDetailsResponse")]
        System.IAsyncResult BeginSavePledgeDetails(BelmeRa.Model.Transactions.PledgeParam vPledgeParam, string vUact, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns the string result of the save, or throws if the call failed.
        /// </summary>
        string EndSavePledgeDetails(System.IAsyncResult result);

        /// <summary>
        /// Sends the four holding arguments in GetHoldingDetails' order, with callback and state
        /// last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/GetHoldingDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetHoldingDetailsResponse")]
        System.IAsyncResult BeginGetHoldingDetails(int vNFirmnumber, string vClientBoid, string vcurrentyear, System.DateTime vHoldingDate, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Yields the holdings ServiceResponse; it must receive the IAsyncResult from
        /// BeginGetHoldingDetails.
        /// </summary>
        BelmeRa.Model.ServiceResponse EndGetHoldingDetails(System.IAsyncResult result);

        /// <summary>
        /// Sends the PRF number and firm under CheckPRFNo's action; the margin variant has its own
        /// pair.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/CheckPRFNo", ReplyAction="http://tempuri.org/TransactionsSrv/CheckPRFNoResponse")]
        System.IAsyncResult BeginCheckPRFNo(int vPRFNo, int vFirmNumber, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns the bool answer, or throws the call's fault.
        /// </summary>
        bool EndCheckPRFNo(System.IAsyncResult result);

        /// <summary>
        /// Uses CheckPRFNoForMargin's action, which is separate from BeginCheckPRFNo's even though
        /// the arguments match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/CheckPRFNoForMargin", ReplyAction="http://tempuri.org/TransactionsSrv/CheckPRFNoForMarginResponse")]
        System.IAsyncResult BeginCheckPRFNoForMargin(int vPRFNo, int vFirmNumber, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns the margin check's bool, or throws.
        /// </summary>
        bool EndCheckPRFNoForMargin(System.IAsyncResult result);

        /// <summary>
        /// Sends the firm and BOID under GetBOName's action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/GetBOName", ReplyAction="http://tempuri.org/TransactionsSrv/GetBONameResponse")]
        System.IAsyncResult BeginGetBOName(int vNFirmnumber, string vClientBoid, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns the plain string name; the call begun by BeginGetBOName completes only here.
        /// </summary>
        string EndGetBOName(System.IAsyncResult result);

        /// <summary>
        /// Request-reply even though the operation is void, so a reply still arrives and the
        /// callback waits for it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/LogData", ReplyAction="http://tempuri.org/TransactionsSrv/LogDataResponse")]
        System.IAsyncResult BeginLogData(string vData, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Returns nothing, but it must still be called to finish the call and to surface any
        /// fault.
        /// </summary>
        void EndLogData(System.IAsyncResult result);

        /// <summary>
        /// Sends the PledgeVerifyUnVerifyParam under GetPledgeVerifyUnverifyDetails' action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/GetPledgeVerifyUnverifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetPledgeVerifyUnverifyDetailsResponse")]
        System.IAsyncResult BeginGetPledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Yields the ServiceResponse of the call begun by BeginGetPledgeVerifyUnverifyDetails.
        /// </summary>
        BelmeRa.Model.ServiceResponse EndGetPledgeVerifyUnverifyDetails(System.IAsyncResult result);

        // No synchronous GetMarginePledgeVerifyUnverifyDetails in the contract: the action follows the operation name.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionsSrv/GetMarginePledgeVerifyUnverifyDetails", ReplyAction="http://tempuri.org/TransactionsSrv/GetMarginePledgeVerifyUnverifyDetailsResponse")]
        System.IAsyncResult BeginGetMarginePledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Yields the ServiceResponse for BeginGetMarginePledgeVerifyUnverifyDetails. It must
        /// receive that call's IAsyncResult, and it throws if the call faulted.
        /// </summary>
        BelmeRa.Model.ServiceResponse EndGetMarginePledgeVerifyUnverifyDetails(System.IAsyncResult result);
    }
}
