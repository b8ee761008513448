// Stand-in for the server's business layer (BelmeRa.BLL.Transactions): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Transactions
{
    public class AdvStampDutyCheckBLL
    {
        public AdvStampDutyCheckBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetAdvcalstampduty(BelmeRa.Model.Transactions.AdvStampdutyParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BankAutoReconciliationBLL
    {
        public BankAutoReconciliationBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForAutoBankReco(BelmeRa.Model.Transactions.BankRecoParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListForBankReco(BelmeRa.Model.Transactions.BankRecoParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBankAutoReco(int a0, string a1, string a2, string a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BankRecoManualBLL
    {
        public BankRecoManualBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForManualBankReco(BelmeRa.Model.Transactions.BankRecoManualParamSC a0, ref double a1, ref double a2, ref double a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListForManualBankReco(BelmeRa.Model.Transactions.BankRecoManualParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveManualReco(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BillDataBLL
    {
        public BillDataBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBillData() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBillFrequencyData(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBillRefreshCheckforMissData(BelmeRa.Model.Transactions.BillGenerationParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse Getdataforadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetdataforBulkadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse Savedataforadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavedataforBulkadditionalcharges(BelmeRa.Model.Transactions.AdditionalChgParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BOSetupInternalRejectBLL
    {
        public BOSetupInternalRejectBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBOInternalRejectData(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public int CheckInternalRefNo(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBOInternalReject(string a0, BelmeRa.Model.Transactions.BOSetupInternalRejectSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BOSetupInternalRevokeBLL
    {
        public BOSetupInternalRevokeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBOInternalRevokeData(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBOInternalRevoke(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CashBankReceiptPaymentBLL
    {
        public CashBankReceiptPaymentBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCashBankDetails(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCBSeriesSearchFilter(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.Transactions.CashBankReceiptPaymentSC GetCashBankData(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetLedgerBalance(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCashBankReceiptPayment(BelmeRa.Model.Transactions.CashBankReceiptParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.Transactions.AccountListSC> GetCashBankBOID(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC> GetCashBankOtherDetails(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientAccountOpeningInwardBLL
    {
        public ClientAccountOpeningInwardBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetInwardClientDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInwardClientDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CourierDocDetailsBLL
    {
        public CourierDocDetailsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataCourierDetails(ref BelmeRa.Model.Transactions.CourierDocDetailsParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListForDoucumentIdPodStatus(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavecourierDocdetails(BelmeRa.Model.Transactions.CourierDocDetailsParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DematBLL
    {
        public DematBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDemat(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveDemat(string a0, BelmeRa.Model.Transactions.DematParamSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public bool CheckDRFNo(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string CheckDematDetails(int a0, string a1, string a2, string a3, ref string[] a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string CheckPanStatus(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DematInternalRejectBLL
    {
        public DematInternalRejectBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDematInternalRejectDetails(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDestatInternalRejectDetails(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInternalRejectHelpDetails(BelmeRa.Model.Transactions.RematInternalRejectHelpSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPledgeInternalRejectDetails(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRematInternalRejectDetails(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRestatInternalRejectDetails(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDematInternalReject(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDestatInternalReject(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePledgeInternalReject(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRematInternalReject(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRestatInternalReject(string a0, BelmeRa.Model.Transactions.DematInternalRejectSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DematInternalRevokeBLL
    {
        public DematInternalRevokeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDematInternalRevokeData(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDestatInternalRevokeData(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPledgeInternalRevokeData(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRematInternalRevokeData(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRestatInternalRevokeData(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDematInternalRevoke(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDestatInternalRevoke(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePlegdeInternalRevoke(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRematInternalRevoke(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRestatInternalRevoke(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DematRejectRemarkBLL
    {
        public DematRejectRemarkBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDematRejectRemarkDetails(int a0, BelmeRa.Model.Transactions.DematRejectRemarkSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDematRejectRemarkDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DematVerifyUnverifyBLL
    {
        public DematVerifyUnverifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDematVerifyUnverify(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDematVerifyRejection(int a0, string a1, BelmeRa.Model.Transactions.DematVerifyUnverifySC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDematVerifyUnverify(int a0, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC a1, BelmeRa.Model.WindowType a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DestatBLL
    {
        public DestatBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDestat(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public bool CheckDestatDRFNo(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDestat(string a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DestatVerifyUnverifyBLL
    {
        public DestatVerifyUnverifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDestatVerifyUnverify(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDestatVerifyUnverify(int a0, BelmeRa.Model.WindowType a1, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExternalMargineRePledgeBLL
    {
        public ExternalMargineRePledgeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetExternalMargineRePledgeDetails(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveExternalMarginRePledgeDetails(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExternalMarginInvocationReqBLL
    {
        public ExternalMarginInvocationReqBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetExternalMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveExternalMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExternalMarginPledgeBLL
    {
        public ExternalMarginPledgeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse ExternalMPGetBOName(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetExternalMarginPledgeDetails(BelmeRa.Model.Transactions.ExternalMarginPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public bool CheckPRFNoForExternalMargin(int a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string ExternalMPGetPledgeeName(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveExternalMarginPledgeDetails(BelmeRa.Model.Transactions.ExternalMarginPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExternalMarginUnPledgeRequestBLL
    {
        public ExternalMarginUnPledgeRequestBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string SaveExternalMargineUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FIUTransactionRemarkBLL
    {
        public FIUTransactionRemarkBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetFIUTransactionRemarkDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFIUTransactionRemarkDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InstructionRejectBLL
    {
        public InstructionRejectBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetEditInstructionRejectDetails(string a0, BelmeRa.Model.Transactions.InstructionRejectSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionRejectDetails(BelmeRa.Model.Transactions.InstructionRejectSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionRejectHelpDetails(BelmeRa.Model.Transactions.InstructionRejectHelpSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInstructionReject(string a0, BelmeRa.Model.Transactions.InstructionRejectSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InstructionRevokeBLL
    {
        public InstructionRevokeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetInstructionRevokeDetails(int a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetTotalSlipDetails(int a0, long a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public int ValidateSlipNo(int a0, long a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInstructionRevoke(BelmeRa.Model.Transactions.InstructionRevokeParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InstructionsBLL
    {
        public InstructionsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse CheckSlipNoForLooseSlip(BelmeRa.Model.Transactions.InstructionsSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBOHoldingDetailsForLooseSlip(BelmeRa.Model.Transactions.InstructionsSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetImportNormalInstCSV(BelmeRa.Model.Transactions.InstructionsSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionDetails(BelmeRa.Model.Transactions.InstructionsSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveInstruction(BelmeRa.Model.Transactions.InstructionsParam a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string CheckCMIDDetails(string a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string CheckSettlementDetails(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetCMIDName(BelmeRa.Model.CompanySC a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetNSDLDPName(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.ISINDetailsSC> CheckISINDetails(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<string> GetEarlyPayInBOIDAndCMID(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Tuple<string, System.DateTime> CheckInstructionEntryDate(BelmeRa.Model.Authentication.UserSC a0, int a1, System.DateTime a2, string a3, int a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InstructionStatusBLL
    {
        public InstructionStatusBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetInstructionStatus(BelmeRa.Model.Transactions.InstructionStatusSC a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionStatusGrid(BelmeRa.Model.Transactions.InstructionStatusDetailsSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InstructionVerifyBLL
    {
        public InstructionVerifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetInstructionCMIDDetails(BelmeRa.Model.WindowType a0, int a1, BelmeRa.Model.Masters.Instructions a2, int a3, int a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInstructionVerify(BelmeRa.Model.Transactions.InstructionVerifyParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSettlementDetails(BelmeRa.Model.WindowType a0, int a1, BelmeRa.Model.Masters.Instructions a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetVerifyHoldingDetails(string a0, string a1, int a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInstructionVerify(BelmeRa.Model.Transactions.SaveInstVerifyParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InwardOutwardRegisterBLL
    {
        public InwardOutwardRegisterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForInwardOutward(long a0, System.DateTime a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInwardOutwardRegister(BelmeRa.Model.Transactions.InwardOutwardRegisterSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InwardTransactionProcessingBLL
    {
        public InwardTransactionProcessingBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCBAndJVSeriesDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInwardTransactionProcessingDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInwardTransactionProcessingDetails(BelmeRa.Model.Transactions.InwardTransactionProcessingSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class JournalVoucherBLL
    {
        public JournalVoucherBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetJournalVoucherDetails(BelmeRa.Model.Transactions.JournalVoucherSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetJVSeriesSearchFilter(BelmeRa.Model.Transactions.JournalVoucherSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.Transactions.JournalVoucherSC GetJournalVoucherData(BelmeRa.Model.Transactions.JournalVoucherSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveJournalVoucherDetails(BelmeRa.Model.Transactions.JournalVoucherParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> GetJournalVoucherOtherDetails(BelmeRa.Model.Transactions.JournalVoucherSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class JournalVoucherForGSTNINcomeBLL
    {
        public JournalVoucherForGSTNINcomeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetJournalVoucherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetJVSeriesSearchFilterForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.Transactions.JournalVoucherSC GetJournalVoucherDataForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveJournalVoucherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> GetJournalVoucherOtherDetailsForGSTNIncome(BelmeRa.Model.Transactions.JournalVoucherSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class JVInvoiceCreationBLL
    {
        public JVInvoiceCreationBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetJVInvoiceCreationDetails(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetStateDetails(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInvoice(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MarginePledgeVerifyUnVerifyBLL
    {
        public MarginePledgeVerifyUnVerifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetMarginePledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveMarginePledgeVerifyUnverifySDetails(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MargineRePledgeBLL
    {
        public MargineRePledgeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetMargineRePledgeDetails(BelmeRa.Model.Transactions.MargineRePledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveMarginRePledgeDetails(BelmeRa.Model.Transactions.MargineRePledgeParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MarginPledgeBLL
    {
        public MarginPledgeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetMarginPledgeDetails(BelmeRa.Model.Transactions.MarginPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse MPGetBOName(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public bool CheckPRFNoForMargin(int a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string MPGetPledgeeName(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveMarginPledgeDetails(BelmeRa.Model.Transactions.MarginPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MarginUnPledgeRequestBLL
    {
        public MarginUnPledgeRequestBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetMargineUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetMarginHelp(BelmeRa.Model.Transactions.MargineUnPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveMargineUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PledgeBLL
    {
        public PledgeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetHoldingDetails(int a0, string a1, string a2, System.DateTime a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPledgeDetails(BelmeRa.Model.Transactions.PledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public bool CheckPRFNo(int a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetBOName(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePledgeDetails(BelmeRa.Model.Transactions.PledgeParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PledgeVerifyUnVerifyBLL
    {
        public PledgeVerifyUnVerifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetPledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SavePledgeVerifyUnverifySDetails(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class POAInstructionBLL
    {
        public POAInstructionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetImportPOAInstCSV(BelmeRa.Model.Transactions.POAInstructionSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPOAInstructionDetails(BelmeRa.Model.Transactions.POAInstructionSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RematBLL
    {
        public RematBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetRematDetails(BelmeRa.Model.Transactions.RematParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveRemat(BelmeRa.Model.Transactions.RematParamSC a0, BelmeRa.Model.Transactions.RematSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RematVerifyUnverifyBLL
    {
        public RematVerifyUnverifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetRematVerifyUnverify(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRematVerifyUnverify(int a0, BelmeRa.Model.Transactions.RematVerifyUnverifyParamSC a1, BelmeRa.Model.WindowType a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RestateBLL
    {
        public RestateBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetRestatDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRestat(BelmeRa.Model.Transactions.RestateParamSC a0, BelmeRa.Model.Transactions.RestateSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RestatVerifyUnverifyBLL
    {
        public RestatVerifyUnverifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetRestatVerifyUnverify(int a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRestatVerifyUnverify(int a0, BelmeRa.Model.Transactions.RestatVerifyUnverifyParamSC a1, BelmeRa.Model.WindowType a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ScanInstructionBLL
    {
        public ScanInstructionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetScanInstructionDetails(BelmeRa.Model.Transactions.ScanInstructionParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveScanInstructionDetails(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SlipReconciliationBLL
    {
        public SlipReconciliationBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetSlipGridDetails(BelmeRa.Model.Transactions.SlipDetailsSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSlipReconciliation(BelmeRa.Model.Transactions.SlipReconciliationSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveSlipReco(string a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class StatusFormBLL
    {
        public StatusFormBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDrStatusDetails(BelmeRa.Model.Transactions.StatusFormSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class UnPledgeAcceptRejectBLL
    {
        public UnPledgeAcceptRejectBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetUnPledgeAcceptRejectDetails(BelmeRa.Model.Transactions.UnPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveUnPledgeAcceptRejectDetails(BelmeRa.Model.Transactions.UnPledgeParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class UnPledgeBLL
    {
        public UnPledgeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetUnPledgeDetails(BelmeRa.Model.Transactions.UnPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveUnPledgeDetails(BelmeRa.Model.Transactions.UnPledgeParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class UnPledgeEditBLL
    {
        public UnPledgeEditBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetUnPledgeEditDetails(BelmeRa.Model.Transactions.UnPledgeParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveUnPledgeEditDetails(BelmeRa.Model.Transactions.UnPledgeParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class UnPledgeVerifyUnVerifyBLL
    {
        public UnPledgeVerifyUnVerifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetUnPledgeVerifyUnVerifyDetails(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveUnPledgeVerifyUnVerifyDetails(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifyParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
