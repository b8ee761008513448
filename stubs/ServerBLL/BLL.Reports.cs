// Stand-in for the server's business layer (BelmeRa.BLL.Reports): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Reports
{
    public class BillSummaryBLL
    {
        public BillSummaryBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForBillSummaryReport(BelmeRa.Model.Reports.ReportBillSummaryParamSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFeesCodeListBillSummary(BelmeRa.Model.Reports.ReportBillSummaryParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetReportDataForClientWiseBillSummary(BelmeRa.Model.Reports.ReportBillSummaryParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CashBankAndJVRegisterReportBLL
    {
        public CashBankAndJVRegisterReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForCashBankAndJVRegisterReport(BelmeRa.Model.Reports.CashBankAndJVRegisterReportParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientFilterBLL
    {
        public ClientFilterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientFilterColumns(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DormentInstructionVerificationStatusReportBLL
    {
        public DormentInstructionVerificationStatusReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForInstructionVerificationStatusReport(BelmeRa.Model.Reports.DormentInstructionVerificationStatusReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportBankReconcilationBLL
    {
        public ReportBankReconcilationBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForBankReconcilationReport(BelmeRa.Model.Reports.BankReconcilationReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public void ExportToExcelBankRecoReport(BelmeRa.Model.Reports.BankReconcilationReportParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportChqbookIssueInfoBLL
    {
        public ReportChqbookIssueInfoBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetPoaIssueZoomData(BelmeRa.Model.Reports.RptPoaIssueChqBookSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetReportCheckBookMaster(BelmeRa.Model.Reports.RCheqbookIssueInfoSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRptAllInventMaintainDataZoom(BelmeRa.Model.Reports.Cheque_Book.ReportDISInventoryMaintenanceSC a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRptCheqBookIssueInfo(BelmeRa.Model.Reports.RCheqbookIssueInfoSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSingleClientList(BelmeRa.Model.Reports.RCheqbookIssueInfoSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportCombBillBLL
    {
        public ReportCombBillBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCombiedBillReportDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportCommonBLL
    {
        public ReportCommonBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientstatusData(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCompanyAddrData(int a0, string a1, string a2, BelmeRa.Model.ReportNames a3, int a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetHoldingLayoutDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetNewClientDetailsList(BelmeRa.Model.Reports.SelectedClientSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetOtherDetailsList(BelmeRa.Model.Reports.OtherDetailsParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetReportmsg(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTALISTData(long? a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSortTypeData(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportCourierMasterBLL
    {
        public ReportCourierMasterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForCourierMaster(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportFamilyMasterBLL
    {
        public ReportFamilyMasterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetFamilyMasterDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportFinancialStBLL
    {
        public ReportFinancialStBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetFinancialStDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFinancialStSetupYear(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFinancialStSingle(int a0, string a1, string a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetScreenFinancialStDataPreview(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportGeneralMasterBLL
    {
        public ReportGeneralMasterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForGeneralMasterReport(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportGlobBillBLL
    {
        public ReportGlobBillBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoGlobSingle(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDigitalGlobalBillReportData(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetGlobBillReportDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetLayoutDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveLayoutDetails(string a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportHelperBLL
    {
        public ReportHelperBLL() { }

        public bool DeleteFiles(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse getLogoDirectly(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static string getLogo(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportHoldingBLL
    {
        public ReportHoldingBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoHoldingSingle(string a0, string a1, int a2, bool a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetGlobBoHolding(BelmeRa.Model.Reports.HoldingSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetGlobBoHoldingwithvalue(BelmeRa.Model.Reports.HoldingSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetHoldingForPreview(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetHoldingReportDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetISIN(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetLayoutDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetTranStReportZoom(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveLayoutDetails(string a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportOpeningBalanceMasterBLL
    {
        public ReportOpeningBalanceMasterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForOpeningBalanceMasterReport(byte[] a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportRejectionBLL
    {
        public ReportRejectionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForRejectionReport(BelmeRa.Model.Reports.RejectionReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListForRejectionOption() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportTranBLL
    {
        public ReportTranBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoTranSingle(string a0, string a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetTranStReportDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public void ExportToExcelForTranState(string a0, string a1, int a2, string a3, string a4, string a5, string a6) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RiskCategoryWiseSummaryBLL
    {
        public RiskCategoryWiseSummaryBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForClientRiskCategorywiseSummary(BelmeRa.Model.Reports.RiskCategorywiseSummarySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptClientDematConfirmationLetterBLL
    {
        public RptClientDematConfirmationLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoSingleClientDematCloseLetter(int a0, System.DateTime a1, System.DateTime a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForClientDematCloseLetterData(BelmeRa.Model.Reports.RptClientDematLetterParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDrnSingleClientDematCloseLetter(int a0, System.DateTime a1, System.DateTime a2, long? a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptClientDematRejectionLetterBLL
    {
        public RptClientDematRejectionLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBoSingleForDematClientRejection(int a0, System.DateTime a1, System.DateTime a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDRNDetailsForDematClientRejection(int a0, System.DateTime a1, System.DateTime a2, long? a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRptClientDematRejectionData(BelmeRa.Model.Reports.RptClientDematLetterParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptRTADematSetupAndPendingandRejLetBLL
    {
        public RptRTADematSetupAndPendingandRejLetBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDestatPendDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetLetRTADematRejDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetLetRTADematSetupDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetLetRTAPendDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTADematRejectionFollowDataset(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTALISTSingleData(string a0, int a1, System.DateTime a2, System.DateTime a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetRTAListSingleDrnData(string a0, int a1, System.DateTime a2, System.DateTime a3, long? a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class TrialBalanceReportBLL
    {
        public TrialBalanceReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForTrialBalanceReport(BelmeRa.Model.Reports.TrialBalanceReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForTrialBalanceReportZoom(BelmeRa.Model.Reports.TrialBalanceReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ZoomBLL
    {
        public ZoomBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBillDetZoom(int a0, string a1, long a2, int a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFinanceBillZoom(int a0, string a1, string a2, string a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFinanceZoom(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
