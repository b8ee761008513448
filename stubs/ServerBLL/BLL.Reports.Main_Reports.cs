// Stand-in for the server's business layer (BelmeRa.BLL.Reports.Main_Reports): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Reports.Main_Reports
{
    /// <summary>
    /// Lets the main-report callers build these classes and call them, but no call produces report
    /// data. Each constructor takes the user object and discards it, keeping no fields, so objects
    /// can be created freely, even with a null user, and the exception comes only at the first
    /// method call. The parameterless lookups, the overloads taking a WindowType and
    /// DeleteObligationReportDetails all end the same way; DeleteObligationReportDetails returns a
    /// string rather than a ServiceResponse, but that return is never reached. No class holds state
    /// between calls, so reusing one object behaves exactly like creating a fresh one for each
    /// call.
    /// </summary>
    public class AnnulIncomeTranValueBLL
    {
        public AnnulIncomeTranValueBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetAnnualIncomeTranValueData(BelmeRa.Model.Reports.Main_Reports.AnnulIncomeTranValueSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BankReconcilationRegisterBLL
    {
        public BankReconcilationRegisterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForBankReconcilationRegister(BelmeRa.Model.Reports.BankReconcilationRegisterParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CategoryHoldingBLL
    {
        public CategoryHoldingBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCatagoryTypeDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForCatagorywiseHolding(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForCatagorywiseHoldingSummary(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CBJVVoucherPrintBLL
    {
        public CBJVVoucherPrintBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForCashBankReceiptPayment(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForCBDeposit(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetJournalVoucherList(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientAndNomineeMinorReportBLL
    {
        public ClientAndNomineeMinorReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientAndNomineeMinor(BelmeRa.Model.Reports.ClientAndNomineeMinorReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientFinanceBLL
    {
        public ClientFinanceBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForClientFinance(BelmeRa.Model.Reports.Main_Reports.ClientFinanceParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class HoldingTypeWiseReportBLL
    {
        public HoldingTypeWiseReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetHoldingTypeDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetHoldingTypeWiseData(BelmeRa.Model.Reports.Main_Reports.HoldingTypeWiseReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class IsinBranchFamilyHoldBLL
    {
        public IsinBranchFamilyHoldBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBranchHoldingZoom(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetIsinBranchFamilyHold(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class IsinPledgeReportBLL
    {
        public IsinPledgeReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForIsinPledgeReport(BelmeRa.Model.Reports.Main_Reports.IsinPledgeReportSCParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ObligationBillReportBLL
    {
        public ObligationBillReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetObligationBillClientDetails(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetObligationBillPrintReport(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetObligationReportDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetObligationReportZoomDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillReportSC a0, BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string DeleteObligationReportDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ProfitAndLossAccountsBLL
    {
        public ProfitAndLossAccountsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetProfitAndLossData(BelmeRa.Model.Reports.Main_Reports.ProfitAndLossAccountsParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportBoSetupMasterBLL
    {
        public ReportBoSetupMasterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoSetupDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientStatusList() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSingleClientList(BelmeRa.Model.Reports.RBoSetupMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportChargeMasterBLL
    {
        public ReportChargeMasterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetChargeMasterDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSingleChargeList(BelmeRa.Model.Reports.RChargeMasterSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportInternalExternalPledgeBLL
    {
        public ReportInternalExternalPledgeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetPledgeReport(BelmeRa.Model.Reports.Main_Reports.PledgeReportsParam a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportPoaNormalInstListBLL
    {
        public ReportPoaNormalInstListBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForAutobatchReport(BelmeRa.Model.Reports.Main_Reports.ReportAutoBatchSc a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForPoaNormalReport(BelmeRa.Model.Reports.Main_Reports.RPOANormalInstListSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDates(int a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListforSerialnoAndExchAndSettlementAndCmId(int a0, int a1, System.DateTime a2, System.DateTime a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportRemissierBLL
    {
        public ReportRemissierBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataforRemissierBreakupReport(BelmeRa.Model.Reports.ReportRemissierParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataforRemissierRefundZoomReport(BelmeRa.Model.Reports.ReportRemissierParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RiskCategorywiseSummaryBLL
    {
        public RiskCategorywiseSummaryBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForClientRiskCategorywiseSummary(BelmeRa.Model.Reports.RiskCategorywiseSummarySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptClientPledgeInformationBLL
    {
        public RptClientPledgeInformationBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientPledgeInformationData(BelmeRa.Model.Reports.RptClientPledgeInformationParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class StatusofTransactionsBLL
    {
        public StatusofTransactionsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForStatusOfTransactionAndSubTransactions(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetStatusofTransactionDetailEOD(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class TransactionHoldExcHoldBLL
    {
        public TransactionHoldExcHoldBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForClientTranStReport(BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListForTranHoldReport(BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class TransactionTypeWiseReportBLL
    {
        public TransactionTypeWiseReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetTransactionTypeDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetTransactionTypeWiseData(BelmeRa.Model.Reports.Main_Reports.TransactionTypewiseReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class TransIPOISINStatementReportBLL
    {
        public TransIPOISINStatementReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForIsinTransaction(BelmeRa.Model.Reports.Main_Reports.TransIPOISINStatementReportSCParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
