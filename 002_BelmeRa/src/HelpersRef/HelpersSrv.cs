/*
 * Declares the request-reply contract that HelpersSrvClient's channel calls. It covers lookups,
 * most of them keyed by a firm number, along with date checks, template and report saving, and SMS
 * and email sending. Every operation uses a bare OperationContract, so its wire name and action
 * default to the method name under the contract's default namespace. No two methods share a name,
 * and none is one-way. Most operations return a ServiceResponse; the rest return lists, strings, a
 * bool or a DateTime directly. ConfigurationName links the contract to its endpoint entry in
 * configuration, so the two must match.
 */
namespace BelmeRa.HelpersRef {
    using System;
    using System.Collections.Generic;

    // The service contract that HelpersSrvClient implements; no file declared it. Written from the client's
    // synchronous wrappers, which hand each call unchanged to base.Channel.
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HelpersRef.HelpersSrv")]
    public interface HelpersSrv {

        /// <summary>
        /// Parameters go on the wire under their own names, so vISIN is sent as an element named
        /// vISIN. Renaming any parameter in this interface changes the message and breaks the match
        /// with the service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse CheckAndRetrieveISIN(string vISIN);

        /// <summary>
        /// Returns a bare bool, so the reply carries no message. A server-side error can only reach
        /// the caller as an exception thrown from the channel.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        bool CheckImportFileName(int vFirmNumber, string vFileName);

        [System.ServiceModel.OperationContractAttribute()]
        string GenerateExcel(BelmeRa.Model.ExcelOptionSC vExcelOptionSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetAllISINDetails(int vFirmNumber, string vISINCode, BelmeRa.Model.SearchType vSearchType);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetAllTemplates(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute()]
        List<BelmeRa.Model.HelpList.AutoLDImportInstructionsSC> GetAutoImportInstructions();

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetBankDetails(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute()]
        List<BelmeRa.Model.Masters.BankMasterSC> GetBanks(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetBoGroupList(int vFirmNumber, string vGroupCode);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetCDSLChargeCode(int vFIRMNUMBER);

        [System.ServiceModel.OperationContractAttribute()]
        List<BelmeRa.Model.ComboBoxData> GetChangeNameReasonList(int vFirmnumber, string vReasonCode);

        /// <summary>
        /// The case of parameter names varies between operations, with vFIRMNUMBER here and
        /// vFirmNumber elsewhere. XML element names are case-sensitive, so each must keep the exact
        /// spelling the service uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetClientList(int vFIRMNUMBER, string vBOID, bool ConvertBOID);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetClientListForCashBank(int vFIRMNUMBER, string vBOID);

        /// <summary>
        /// Here the SearchType comes first, while in GetAllISINDetails and GetOtherClientList it
        /// comes last. Callers pass arguments by position, so they must follow each operation's own
        /// order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetClientListForExternalMP(BelmeRa.Model.SearchType _SearchOption, int vFIRMNUMBER, string vBOID, bool ConvertBOID);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetClientListForJVIncome(int vFIRMNUMBER, string vBOID);

        [System.ServiceModel.OperationContractAttribute()]
        string GetClientName(int vFirmNumber, string vClientBOID);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetCMIDDetails(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetCountryList(int vFirmNumber, string vCountryCode);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetCourierDetails(int vFirmNumber, string vCourierCode);

        [System.ServiceModel.OperationContractAttribute()]
        string GetDPName(int vDPID);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetExternalUnpledgorAcceptRejectDetails(int vFirmNumber, string vSequenceNo);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetFeesCodeDetails(int vFirmNumber, BelmeRa.Model.SearchType vSearchType);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetFileBytes(string vFileName);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetGlobalData(int vFirmNumber, string vFinancialyear, bool vIsBranchLogin, string vUserName, string cmultidp);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetISINDetails(int vFirmNumber, string vISINCode);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetLockInDetails(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetNSDLDPDetails(int vFirmNumber, string vISINCode);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetOperatorDetails(int vFirmNumber);

        /// <summary>
        /// UserSC travels as a serialized object in the request, so the client sends the user
        /// details it holds along with the lookup keys.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetOtherClientList(int vFirmNumber, string vBOID, string vExchangeID, BelmeRa.Model.Authentication.UserSC vUserSC, BelmeRa.Model.SearchType vSearchOption);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetPanCardList(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetPanExemptionList(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetPinCodelist(string vCountryCode);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetPOAReasonCodeList(int vFIRMNUMBER, string vBOID, string vOptionName);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetRejectionDetails(int vFirmNumber);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetSearchIssueDetails(BelmeRa.Model.HelpListParamSC vHelpListParamSC);

        /// <summary>
        /// The DateTime comes from the server's clock, not the client's, so callers get one shared
        /// notion of today's date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        DateTime GetServerDate(BelmeRa.Model.Authentication.UserSC vUserSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetSettlementDetails(int vFirmnumber, string vSettlementID);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetSignatureList(int vFirmNumber, string vClientBOID, string vSlipNo, string vCSIGNFLAG);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetSlipBookNoList(int vFirmnumber, string SlipBookNo, string vQuery);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetUCCList(int vFirmNumber, BelmeRa.Model.Masters.Client.UCCPARAMSC vUCCPARAMSC, BelmeRa.Model.Authentication.UserSC vUserSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetUnFreezeClientList(int vFIRMNUMBER, string vBOID, bool ConvertBOID);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetUnFreezeISINClientList(int vFIRMNUMBER, string vBOID, bool ConvertBOID);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetUnpledgeAcceptRejectSeqDetails(int vFirmNumber, string vSequenceNo);

        /// <summary>
        /// Takes a DateTime and a long day count but returns the outcome as a string, not a
        /// DateTime, so a caller that needs a date has to parse the string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        string GetValidDate(int vFirmNumber, DateTime vTranDate, long vDays2add, string vCheckdate, BelmeRa.Model.Authentication.UserSC vUserSC);

        /// <summary>
        /// Mdata travels inline in the request as a byte array, so the whole payload is sent as one
        /// message. That message is bounded by the service binding's maximum received message size.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse SaveReportTemplate(byte[] Mdata, BelmeRa.Model.Helpers.ReportSettingSC vReportSettingSC, string strImageName, string vReportPath, string vFileName);

        /// <summary>
        /// The caller supplies all six inputs in one call: SMS data, email data, SMS URL and type,
        /// send parameters and SMTP settings. This contract looks none of them up.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse SendingReportEmail(BelmeRa.Model.ServiceRequest mlistSendSMS, BelmeRa.Model.ServiceRequest mlistEmaildata, BelmeRa.Model.Utilities.SMSSendLogReportSC mSMSUrl, BelmeRa.Model.Utilities.SMSTypeSC mSMSType, BelmeRa.Model.Utilities.SendsmsParamSC mSendsmsParamSC, BelmeRa.Model.Helpers.SmtpSetting mSmtpSetting);

        /// <summary>
        /// Takes the same SMS inputs as SendingReportEmail but without the email and SMTP parts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse SendingSMS(BelmeRa.Model.ServiceRequest mlistSendSMS, BelmeRa.Model.Utilities.SMSSendLogReportSC mSMSUrl, BelmeRa.Model.Utilities.SMSTypeSC mSMSType);

        [System.ServiceModel.OperationContractAttribute()]
        string SendSms(string vUrl);

        /// <summary>
        /// lcAction is a free string, so the contract itself places no limit on which action values
        /// are sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse UpdateSelectedTemplate(int ID, string userid, string lcAction, int vFirmNumber);
    }
}
