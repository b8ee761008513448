// Stand-in for the server's business layer (BelmeRa.BLL.MISReports): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.MISReports
{
    public class AccountOpeningStatusBLL
    {
        public AccountOpeningStatusBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetClientPanStatus(BelmeRa.Model.MISReports.AccountOpeningStatusParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ActiveInactiveISINHolderBLL
    {
        public ActiveInactiveISINHolderBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetActiveInactiveISINData(BelmeRa.Model.MISReports.ActiveInactiveISINHolderReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class AMUReportBLL
    {
        public AMUReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForAUMReport(BelmeRa.Model.MISReports.AMUReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BillingFrequencyDetailsBLL
    {
        public BillingFrequencyDetailsBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBillingFreqDetails(BelmeRa.Model.MISReports.ClientBillingFrqParam a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBillingFrqSummary(BelmeRa.Model.MISReports.ClientBillingFrqParam a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BLNGReportBLL
    {
        public BLNGReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForBLNG(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BuyerDetailsLogBLL
    {
        public BuyerDetailsLogBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDPU9Data(object a0, object a1, object a2, object a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDupAndMissingIntRefNos(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetOffmktBuyersRegData(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientAgeingDetailsReportBLL
    {
        public ClientAgeingDetailsReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDebitCreditAgingFOR3year(BelmeRa.Model.MISReports.ClientAgeingDetailsReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientModifyReportBLL
    {
        public ClientModifyReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForModifyClient(BelmeRa.Model.MISReports.ClientModifyReportParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientOpenCloseBLL
    {
        public ClientOpenCloseBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetClientOpen(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetClientOpenCloseZoom(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDormentClientList(BelmeRa.Model.MISReports.ClientDormantAccountParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CourierDocDetailsReportBLL
    {
        public CourierDocDetailsReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForCourier(BelmeRa.Model.MISReports.CourierDocDetailsReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CustomerStatusDetailsReportBLL
    {
        public CustomerStatusDetailsReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetGetCutomerStatusData() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DebitorCreditorAgeingAnalysisBLL
    {
        public DebitorCreditorAgeingAnalysisBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDebitCreditAging(BelmeRa.Model.MISReports.DebitCreditAgingAnalysisParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveDataForDebitCreditAging(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DematRegisterBLL
    {
        public DematRegisterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDematReg(BelmeRa.Model.MISReports.ReportDematRegParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DirectCDSLBLL
    {
        public DirectCDSLBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDirectCDSLData(BelmeRa.Model.MISReports.DIRECTCDSLParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DPC2ReportBLL
    {
        public DPC2ReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetBoDPC2Single(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForDPC2(BelmeRa.Model.MISReports.DPC2ReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForDPC2LetterReport(BelmeRa.Model.MISReports.DPC2ReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DpIncomeReportBLL
    {
        public DpIncomeReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDpIncomeReport(BelmeRa.Model.MISReports.DpIncomeReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExceptionReportBLL
    {
        public ExceptionReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForExceptionalreport(BelmeRa.Model.MISReports.ExceptionalReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForSuspendedIsinHoldreport(long a0, System.DateTime a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExtraChargesBifurcationReportBLL
    {
        public ExtraChargesBifurcationReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForExtrachg(BelmeRa.Model.MISReports.ExtraChargesBifurcationReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class HoldingPatternReportBLL
    {
        public HoldingPatternReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForHoldingPatternZoomReport(BelmeRa.Model.MISReports.ReportHoldingPatternParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataHoldingPatternReport(BelmeRa.Model.MISReports.ReportHoldingPatternParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InstructionScanImageReportBLL
    {
        public InstructionScanImageReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForInstructScanImage(BelmeRa.Model.MISReports.InstructionScanImageParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class InstructionStatusReportBLL
    {
        public InstructionStatusReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetInstructionStatusReportList(BelmeRa.Model.MISReports.InstructionStatusReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PledgeRegisterBLL
    {
        public PledgeRegisterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForPledgeReg(BelmeRa.Model.MISReports.ReportPledgeRegParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportAgeingAnalysisBLL
    {
        public ReportAgeingAnalysisBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForAgeingAnalysisList(BelmeRa.Model.MISReports.ReportAgeingAnalysisParamSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportAmcRefundBLL
    {
        public ReportAmcRefundBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataReportAmcRefund(BelmeRa.Model.MISReports.ReportAmcRefundParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportBillAnaysisReportBLL
    {
        public ReportBillAnaysisReportBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForBillAnalysisReport(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForBillAnalysisReportZoom(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportCourierBLL
    {
        public ReportCourierBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForCourierReport(BelmeRa.Model.MISReports.ReportCourierParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListForDrf(BelmeRa.Model.MISReports.ReportCourierParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportDematAgeingBLL
    {
        public ReportDematAgeingBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDRFDematDetail(BelmeRa.Model.MISReports.ReportDematAgeingParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForMainDematList(BelmeRa.Model.MISReports.ReportDematAgeingParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportDigitalStatusBLL
    {
        public ReportDigitalStatusBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDigitalInstructionReport(BelmeRa.Model.MISReports.ReportDigitalStatusParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportDPF7BLL
    {
        public ReportDPF7BLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDPF7(BelmeRa.Model.MISReports.ReportDPF7ParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportDPG1BLL
    {
        public ReportDPG1BLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDPG1Report(BelmeRa.Model.MISReports.ReportDPG1ParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportDPJ9BLL
    {
        public ReportDPJ9BLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDPJ9(BelmeRa.Model.MISReports.ReportDPJ9SC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportDpperformenceBLL
    {
        public ReportDpperformenceBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForDpPerformanceZoom(BelmeRa.Model.MISReports.ReportDpperformenceParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForDpperformence(BelmeRa.Model.MISReports.ReportDpperformenceParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportHighValueTransactionBLL
    {
        public ReportHighValueTransactionBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForHighValueTransactionReport(BelmeRa.Model.MISReports.ReportHighValueParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportImpExpBLL
    {
        public ReportImpExpBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForImportExport(BelmeRa.Model.MISReports.ReportImpExpParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForImportExportZoom(BelmeRa.Model.MISReports.ReportImpExpParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListForImportExport(BelmeRa.Model.MISReports.ReportImpExpParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportImportBatchBLL
    {
        public ReportImportBatchBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForImportBatchReport(BelmeRa.Model.MISReports.ReportImportBatchParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportMakerCheckerBLL
    {
        public ReportMakerCheckerBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataMakerchecker(BelmeRa.Model.MISReports.ReportMakerCheckerParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataMakercheckerSubZoom(BelmeRa.Model.MISReports.ReportMakerCheckerParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportMakerCheckerOtherThanInstBLL
    {
        public ReportMakerCheckerOtherThanInstBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForMakerCheckerOtherThanInst(BelmeRa.Model.MISReports.MakerCheckerOtherThanInstSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportNetworthBLL
    {
        public ReportNetworthBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForNetworth(BelmeRa.Model.MISReports.ReportNetworthParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportOnLineOffLineBLL
    {
        public ReportOnLineOffLineBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForOnLineOffLine(BelmeRa.Model.MISReports.ReportOnLineOffLineParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportPledgeBLL
    {
        public ReportPledgeBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForPledge(BelmeRa.Model.MISReports.ReportPledgeParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForPledgeZoom(BelmeRa.Model.MISReports.ReportPledgeParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportServiceTaxRegisterBLL
    {
        public ReportServiceTaxRegisterBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForServiceTax(BelmeRa.Model.MISReports.ReportServiceTaxParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportSMSEmailStatusBLL
    {
        public ReportSMSEmailStatusBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForSMSEmailReport(BelmeRa.Model.MISReports.ReportSMSEmailStatusParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetListForDPSMSSTATUS(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportSubBrokerTrackerBLL
    {
        public ReportSubBrokerTrackerBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForSubbrokertracker(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForSubbrokertrackerSubZoom(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForSubbrokertrackerZoom(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportTransactionBreakupBLL
    {
        public ReportTransactionBreakupBLL(object a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForTranBreakup(BelmeRa.Model.Reports.ReportTransactionBreakupParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForTranBreakupSubZoom(BelmeRa.Model.Reports.ReportTransactionBreakupParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetDataForTranBreakupZoom(BelmeRa.Model.Reports.ReportTransactionBreakupParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
