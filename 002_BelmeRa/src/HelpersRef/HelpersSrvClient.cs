using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace BelmeRa.HelpersRef
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class HelpersSrvClient : ClientBase<HelpersSrv>, HelpersSrv
    {
        private BackgroundWorker backgroundWorker;
        public HelpersSrvClient()
        {
        }
        public HelpersSrvClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }
        public HelpersSrvClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        public HelpersSrvClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }
        public HelpersSrvClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }
        public BelmeRa.Model.ServiceResponse GetGlobalData(int vFirmNumber, string vFinancialyear, bool vIsBranchLogin, string vUserName, string cmultidp)
        {
            return this.Channel.GetGlobalData(vFirmNumber, vFinancialyear, vIsBranchLogin, vUserName, cmultidp);
        }
        public BelmeRa.Model.ServiceResponse GetISINDetails(int vFirmNumber, string vISINCode)
        {
            return this.Channel.GetISINDetails(vFirmNumber, vISINCode);
        }
        public BelmeRa.Model.ServiceResponse GetAllISINDetails(int vFirmNumber, string vISINCode, BelmeRa.Model.SearchType vSearchType)
        {
            return this.Channel.GetAllISINDetails(vFirmNumber, vISINCode, vSearchType);
        }
        public BelmeRa.Model.ServiceResponse GetNSDLDPDetails(int vFirmNumber, string vISINCode)
        {
            return this.Channel.GetNSDLDPDetails(vFirmNumber, vISINCode);
        }
        public BelmeRa.Model.ServiceResponse CheckAndRetrieveISIN(string vISIN)
        {
            return this.Channel.CheckAndRetrieveISIN(vISIN);
        }
        public BelmeRa.Model.ServiceResponse GetCMIDDetails(int vFirmNumber)
        {
            return this.Channel.GetCMIDDetails(vFirmNumber);
        }
        public BelmeRa.Model.ServiceResponse GetClientList(int vFIRMNUMBER, string vBOID, bool ConvertBOID)
        {
            return this.Channel.GetClientList(vFIRMNUMBER, vBOID, ConvertBOID);
        }
        public BelmeRa.Model.ServiceResponse GetClientListForExternalMP(BelmeRa.Model.SearchType _SearchOption, int vFIRMNUMBER, string vBOID, bool ConvertBOID)
        {
            return this.Channel.GetClientListForExternalMP(_SearchOption, vFIRMNUMBER, vBOID, ConvertBOID);
        }
        public BelmeRa.Model.ServiceResponse GetClientListForCashBank(int vFIRMNUMBER, string vBOID)
        {
            return this.Channel.GetClientListForCashBank(vFIRMNUMBER, vBOID);
        }
        public BelmeRa.Model.ServiceResponse GetClientListForJVIncome(int vFIRMNUMBER, string vBOID)
        {
            return this.Channel.GetClientListForJVIncome(vFIRMNUMBER, vBOID);
        }
        public BelmeRa.Model.ServiceResponse GetSearchIssueDetails(BelmeRa.Model.HelpListParamSC vHelpListParamSC)
        {
            return this.Channel.GetSearchIssueDetails(vHelpListParamSC);
        }
        public BelmeRa.Model.ServiceResponse GetBoGroupList(int vFirmNumber, string vGroupCode)
        {
            return this.Channel.GetBoGroupList(vFirmNumber, vGroupCode);
        }
        public BelmeRa.Model.ServiceResponse GetCountryList(int vFirmNumber, string vCountryCode)
        {
            return this.Channel.GetCountryList(vFirmNumber, vCountryCode);
        }
        public BelmeRa.Model.ServiceResponse GetUCCList(int vFirmNumber, BelmeRa.Model.Masters.Client.UCCPARAMSC vUCCPARAMSC, BelmeRa.Model.Authentication.UserSC vUserSC)
        {
            return this.Channel.GetUCCList(vFirmNumber, vUCCPARAMSC, vUserSC);
        }
        public BelmeRa.Model.ServiceResponse GetPinCodelist(string vCountryCode)
        {
            return this.Channel.GetPinCodelist(vCountryCode);
        }
        public BelmeRa.Model.ServiceResponse GetCourierDetails(int vFirmNumber, string vCourierCode)
        {
            return this.Channel.GetCourierDetails(vFirmNumber, vCourierCode);
        }
        public BelmeRa.Model.ServiceResponse GetPanCardList(int vFirmNumber)
        {
            return this.Channel.GetPanCardList(vFirmNumber);
        }
        public BelmeRa.Model.ServiceResponse GetSignatureList(int vFirmNumber, string vClientBOID, string vSlipNo, string vCSIGNFLAG)
        {
            return this.Channel.GetSignatureList(vFirmNumber, vClientBOID, vSlipNo, vCSIGNFLAG);
        }
        public BelmeRa.Model.ServiceResponse GetLockInDetails(int vFirmNumber)
        {
            return this.Channel.GetLockInDetails(vFirmNumber);
        }
        public BelmeRa.Model.ServiceResponse GetRejectionDetails(int vFirmNumber)
        {
            return this.Channel.GetRejectionDetails(vFirmNumber);
        }
        public string GenerateExcel(BelmeRa.Model.ExcelOptionSC vExcelOptionSC)
        {
            return this.Channel.GenerateExcel(vExcelOptionSC);
        }
        public BelmeRa.Model.ServiceResponse SaveReportTemplate(byte[] Mdata, BelmeRa.Model.Helpers.ReportSettingSC vReportSettingSC, string strImageName, string vReportPath, string vFileName)
        {
            return this.Channel.SaveReportTemplate(Mdata, vReportSettingSC, strImageName, vReportPath, vFileName);
        }
        public BelmeRa.Model.ServiceResponse GetAllTemplates(int vFirmNumber)
        {
            return this.Channel.GetAllTemplates(vFirmNumber);
        }
        public BelmeRa.Model.ServiceResponse UpdateSelectedTemplate(int ID, string userid, string lcAction, int vFirmNumber)
        {
            return this.Channel.UpdateSelectedTemplate(ID, userid, lcAction, vFirmNumber);
        }
        public string GetClientName(int vFirmNumber, string vClientBOID)
        {
            return this.Channel.GetClientName(vFirmNumber, vClientBOID);
        }
        public string GetDPName(int vDPID)
        {
            return this.Channel.GetDPName(vDPID);
        }
        public DateTime GetServerDate(BelmeRa.Model.Authentication.UserSC vUserSC)
        {
            return this.Channel.GetServerDate(vUserSC);
        }
        public string GetValidDate(int vFirmNumber, DateTime vTranDate, long vDays2add, string vCheckdate, BelmeRa.Model.Authentication.UserSC vUserSC)
        {
            return this.Channel.GetValidDate(vFirmNumber, vTranDate, vDays2add, vCheckdate, vUserSC);
        }
        public List<BelmeRa.Model.Masters.BankMasterSC> GetBanks(int vFirmNumber)
        {
            return this.Channel.GetBanks(vFirmNumber);
        }
        public BelmeRa.Model.ServiceResponse GetSettlementDetails(int vFirmnumber, string vSettlementID)
        {
            return this.Channel.GetSettlementDetails(vFirmnumber, vSettlementID);
        }
        public BelmeRa.Model.ServiceResponse GetSlipBookNoList(int vFirmnumber, string SlipBookNo, string vQuery)
        {
            return this.Channel.GetSlipBookNoList(vFirmnumber, SlipBookNo, vQuery);
        }
        public BelmeRa.Model.ServiceResponse GetExternalUnpledgorAcceptRejectDetails(int vFirmNumber, string vSequenceNo)
        {
            return this.Channel.GetExternalUnpledgorAcceptRejectDetails(vFirmNumber, vSequenceNo);
        }
        public BelmeRa.Model.ServiceResponse GetUnpledgeAcceptRejectSeqDetails(int vFirmNumber, string vSequenceNo)
        {
            return this.Channel.GetUnpledgeAcceptRejectSeqDetails(vFirmNumber, vSequenceNo);
        }
        public BelmeRa.Model.ServiceResponse GetBankDetails(int vFirmNumber)
        {
            return this.Channel.GetBankDetails(vFirmNumber);
        }
        public BelmeRa.Model.ServiceResponse GetUnFreezeClientList(int vFIRMNUMBER, string vBOID, bool ConvertBOID)
        {
            return this.Channel.GetUnFreezeClientList(vFIRMNUMBER, vBOID, ConvertBOID);
        }
        public BelmeRa.Model.ServiceResponse GetUnFreezeISINClientList(int vFIRMNUMBER, string vBOID, bool ConvertBOID)
        {
            return this.Channel.GetUnFreezeISINClientList(vFIRMNUMBER, vBOID, ConvertBOID);
        }
        public BelmeRa.Model.ServiceResponse GetCDSLChargeCode(int vFIRMNUMBER)
        {
            return this.Channel.GetCDSLChargeCode(vFIRMNUMBER);
        }
        public List<BelmeRa.Model.ComboBoxData> GetChangeNameReasonList(int vFirmnumber, string vReasonCode)
        {
            return this.Channel.GetChangeNameReasonList(vFirmnumber, vReasonCode);
        }
        public BelmeRa.Model.ServiceResponse GetPanExemptionList(int vFirmNumber)
        {
            return this.Channel.GetPanExemptionList(vFirmNumber);
        }
        public BelmeRa.Model.ServiceResponse GetFileBytes(string vFileName)
        {
            return this.Channel.GetFileBytes(vFileName);
        }
        public string SendSms(string vUrl)
        {
            return this.Channel.SendSms(vUrl);
        }
        public BelmeRa.Model.ServiceResponse SendingSMS(BelmeRa.Model.ServiceRequest mlistSendSMS, BelmeRa.Model.Utilities.SMSSendLogReportSC mSMSUrl, BelmeRa.Model.Utilities.SMSTypeSC mSMSType)
        {
            return this.Channel.SendingSMS(mlistSendSMS, mSMSUrl, mSMSType);
        }
        public BelmeRa.Model.ServiceResponse SendingReportEmail(BelmeRa.Model.ServiceRequest mlistSendSMS, BelmeRa.Model.ServiceRequest mlistEmaildata, BelmeRa.Model.Utilities.SMSSendLogReportSC mSMSUrl, BelmeRa.Model.Utilities.SMSTypeSC mSMSType, BelmeRa.Model.Utilities.SendsmsParamSC mSendsmsParamSC, BelmeRa.Model.Helpers.SmtpSetting mSmtpSetting)
        {
            return this.Channel.SendingReportEmail(mlistSendSMS, mlistEmaildata, mSMSUrl, mSMSType, mSendsmsParamSC, mSmtpSetting);
        }
        public BelmeRa.Model.ServiceResponse GetOtherClientList(int vFirmNumber, string vBOID, string vExchangeID, BelmeRa.Model.Authentication.UserSC vUserSC, BelmeRa.Model.SearchType vSearchOption)
        {
            return this.Channel.GetOtherClientList(vFirmNumber, vBOID, vExchangeID, vUserSC, vSearchOption);
        }
        public BelmeRa.Model.ServiceResponse GetFeesCodeDetails(int vFirmNumber, BelmeRa.Model.SearchType vSearchType)
        {
            return this.Channel.GetFeesCodeDetails(vFirmNumber, vSearchType);
        }
        public BelmeRa.Model.ServiceResponse GetOperatorDetails(int vFirmNumber)
        {
            return this.Channel.GetOperatorDetails(vFirmNumber);
        }
        public List<BelmeRa.Model.HelpList.AutoLDImportInstructionsSC> GetAutoImportInstructions()
        {
            return this.Channel.GetAutoImportInstructions();
        }
        public bool CheckImportFileName(int vFirmNumber, string vFileName)
        {
            return this.Channel.CheckImportFileName(vFirmNumber, vFileName);
        }
        public BelmeRa.Model.ServiceResponse GetPOAReasonCodeList(int vFIRMNUMBER, string vBOID, string vOptionName)
        {
            return this.Channel.GetPOAReasonCodeList(vFIRMNUMBER, vBOID, vOptionName);
        }
        private BelmeRa.Model.Authentication.UserSC CurrentUser
        {
            get
            {
                return BLL.BLLPathHelper.vUserSC = User.Current;
            }
        }
        public event EventHandler<GetGlobalDataCompletedEventArgs> GetGlobalDataCompleted;
        public event EventHandler<GetISINDetailsCompletedEventArgs> GetISINDetailsCompleted;
        public event EventHandler<GetISINDetailsCompletedEventArgs> GetAllISINDetailsCompleted;
        public event EventHandler<GetNSDLDPDetailsCompletedEventArgs> GetNSDLDPDetailsCompleted;
        public event EventHandler<CheckAndRetrieveISINCompletedEventArgs> CheckAndRetrieveISINCompleted;
        public event EventHandler<GetCMIDDetailsCompletedEventArgs> GetCMIDDetailsCompleted;
    }
}
