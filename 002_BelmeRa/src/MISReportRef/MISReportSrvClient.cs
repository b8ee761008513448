using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ComponentModel;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;


namespace BelmeRa.MISReportRef {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MISReportRef.MISReportSrv>, BelmeRa.MISReportRef.MISReportSrv {
        
        private BackgroundWorker onInvokeMethodCompletedWorker;
        
        public event System.EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs> GetDupAndMissingIntRefNosCompleted;
        
        private System.Exception privateLastError;
        
        public System.Exception LastError {
            get {
                return this.privateLastError;
            }
            set {
                this.privateLastError = value;
            }
        }

        public event System.EventHandler<GetClientOpenCloseCompletedEventArgs> GetClientOpenCloseCompleted;
        
        public event System.EventHandler<GetCLOpenCloseCompletedEventArgs> GetCLOpenCloseCompleted;
        
        public event System.EventHandler<GetClientOpenCloseZoomCompletedEventArgs> GetClientOpenCloseZoomCompleted;
        
        public event System.EventHandler<GetClientPanStatusCompletedEventArgs> GetClientPanStatusCompleted;
        
        public event System.EventHandler<GetBillingFrqSummaryCompletedEventArgs> GetBillingFrqSummaryCompleted;
        
        public event System.EventHandler<GetBilllingfreqDetailsCompletedEventArgs> GetBilllingfreqDetailsCompleted;
        
        public event System.EventHandler<GetDormentClientListCompletedEventArgs> GetDormentClientListCompleted;
        
        public event System.EventHandler<GettransactionBreakupListCompletedEventArgs> GettransactionBreakupListCompleted;
        
        public event System.EventHandler<GettransactionBreakupZoomListCompletedEventArgs> GettransactionBreakupZoomListCompleted;
        
        public event System.EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs> GettransactionBreakupSubZoomListCompleted;
        
        public event System.EventHandler<GetDataForDematRegCompletedEventArgs> GetDataForDematRegCompleted;
        
        public event System.EventHandler<GetListForImportExportCompletedEventArgs> GetListForImportExportCompleted;
        
        public event System.EventHandler<GetDataImportExportCompletedEventArgs> GetDataImportExportCompleted;
        
        public event System.EventHandler<GetDataImportExportZoomCompletedEventArgs> GetDataImportExportZoomCompleted;
        
        public event System.EventHandler<GetDataHoldingPatternReportCompletedEventArgs> GetDataHoldingPatternReportCompleted;
        
        public event System.EventHandler<GetDataForHoldingPatternZoomReportCompletedEventArgs> GetDataForHoldingPatternZoomReportCompleted;
        
        public event System.EventHandler<GetDataForSubbrokertrackerCompletedEventArgs> GetDataForSubbrokertrackerCompleted;
        
        public event System.EventHandler<GetDataForSubbrokertrackerZoomCompletedEventArgs> GetDataForSubbrokertrackerZoomCompleted;
        
        public event System.EventHandler<GetDataForSubbrokertrackerSubZoomCompletedEventArgs> GetDataForSubbrokertrackerSubZoomCompleted;
        
        public event System.EventHandler<GetDataMakercheckerCompletedEventArgs> GetDataMakercheckerCompleted;
        
        public event System.EventHandler<GetDataMakercheckerSubZoomCompletedEventArgs> GetDataMakercheckerSubZoomCompleted;
        
        public event System.EventHandler<GetDataForPledgeCompletedEventArgs> GetDataForPledgeCompleted;
        
        public event System.EventHandler<GetDataForPledgeZoomCompletedEventArgs> GetDataForPledgeZoomCompleted;
        
        public event System.EventHandler<GetDataForBillAnalysisReportCompletedEventArgs> GetDataForBillAnalysisReportCompleted;
        
        public event System.EventHandler<GetDataForBillAnalysisReportZoomCompletedEventArgs> GetDataForBillAnalysisReportZoomCompleted;
        
        public event System.EventHandler<GetDataForSMSEmailReportCompletedEventArgs> GetDataForSMSEmailReportCompleted;
        
        public event System.EventHandler<GetListForDPSMSSTATUSCompletedEventArgs> GetListForDPSMSSTATUSCompleted;
        
        public event System.EventHandler<GetDataForHighValueTransactionReportCompletedEventArgs> GetDataForHighValueTransactionReportCompleted;
        
        public event System.EventHandler<GetDataReportAmcRefundCompletedEventArgs> GetDataReportAmcRefundCompleted;
        
        public event System.EventHandler<GetDataForImportBatchReportCompletedEventArgs> GetDataForImportBatchReportCompleted;
        
        public event System.EventHandler<GetDataForDigitalInstructionReportCompletedEventArgs> GetDataForDigitalInstructionReportCompleted;
        
        public event System.EventHandler<GetDataDPF7ReportCompletedEventArgs> GetDataDPF7ReportCompleted;
        
        public event System.EventHandler<GetDataBLNGReportCompletedEventArgs> GetDataBLNGReportCompleted;
        
        public event System.EventHandler<GetDataForDPG1CompletedEventArgs> GetDataForDPG1Completed;
        
        public event System.EventHandler<GetDataForNetworthCompletedEventArgs> GetDataForNetworthCompleted;
        
        public event System.EventHandler<GetDataForCourierReportCompletedEventArgs> GetDataForCourierReportCompleted;
        
        public event System.EventHandler<GetDataForDpIncomeReportCompletedEventArgs> GetDataForDpIncomeReportCompleted;
        
        public event System.EventHandler<GetListForDrfCompletedEventArgs> GetListForDrfCompleted;
        
        public event System.EventHandler<GetDataForDpperformenceCompletedEventArgs> GetDataForDpperformenceCompleted;
        
        public event System.EventHandler<GetDataForDpPerformanceZoomCompletedEventArgs> GetDataForDpPerformanceZoomCompleted;
        
        public event System.EventHandler<GetDataForOnLineOffLineCompletedEventArgs> GetDataForOnLineOffLineCompleted;
        
        public event System.EventHandler<GetDataForMainDematListCompletedEventArgs> GetDataForMainDematListCompleted;
        
        public event System.EventHandler<GetDataForDRFDematDetailCompletedEventArgs> GetDataForDRFDematDetailCompleted;
        
        public event System.EventHandler<GetDataForAgeingAnalysisListCompletedEventArgs> GetDataForAgeingAnalysisListCompleted;
        
        public event System.EventHandler<GetDataForExtrachgCompletedEventArgs> GetDataForExtrachgCompleted;
        
        public event System.EventHandler<GetDataForServiceTaxCompletedEventArgs> GetDataForServiceTaxCompleted;
        
        public event System.EventHandler<GetDirectCDSLDataCompletedEventArgs> GetDirectCDSLDataCompleted;
        
        public event System.EventHandler<GetDataForExceptionalreportCompletedEventArgs> GetDataForExceptionalreportCompleted;
        
        public event System.EventHandler<GetDataForExpRptSuspendedISINHoldingCompletedEventArgs> GetDataForExpRptSuspendedISINHoldingCompleted;
        
        public event System.EventHandler<GetDataForDebitCreditAgingCompletedEventArgs> GetDataForDebitCreditAgingCompleted;

        public event System.EventHandler<SaveDataForDebitCreditAgingCompletedEventArgs> SaveDataForDebitCreditAgingCompleted;
        public event System.EventHandler<GetActiveInactiveISINDataCompletedEventArgs> GetActiveInactiveISINDataCompleted;
        
        public event System.EventHandler<GetDataForClientModifyReportCompletedEventArgs> GetDataForClientModifyReportCompleted;
        
        public event System.EventHandler<GetDataForDPC2ReportCompletedEventArgs> GetDataForDPC2ReportCompleted;
        public event System.EventHandler<GetCutomerStatusDataCompletedEventArgs> GetCutomerStatusDataCompleted;

        public event System.EventHandler<GetDataForCourierCompletedEventArgs> GetDataForCourierCompleted;
        public event System.EventHandler<GetDataForInstructScanImageCompletedEventArgs> GetDataForInstructScanImageCompleted;
        public event System.EventHandler<GetInstructionStatusReportListCompletedEventArgs> GetInstructionStatusReportListCompleted;
        
        public event System.EventHandler<GetDataForDPC2LetterReportCompletedEventArgs> GetDataForDPC2LetterReportCompleted;
        
        public event System.EventHandler<GetBoDPC2SingleCompletedEventArgs> GetBoDPC2SingleCompleted;
        
        public event System.EventHandler<GetDataForDPJ9CompletedEventArgs> GetDataForDPJ9Completed;

        public event System.EventHandler<BelmeRa.MastersRef.GetOffmktBuyersRegDataCompletedEventArgs> GetOffmktBuyersRegDataCompleted;
        public event System.EventHandler<BelmeRa.MastersRef.GetDPU9DataCompletedEventArgs> GetDPU9DataCompleted;
        public event System.EventHandler<GetDataForPledgeRegCompletedEventArgs> GetDataForPledgeRegCompleted;
        public event System.EventHandler<GetDataForMakerCheckerOtherThanInstCompletedEventArgs> GetDataForMakerCheckerOtherThanInstCompleted;
        public event System.EventHandler<GetDataForAUMReportCompletedEventArgs> GetDataForAUMReportCompleted;
        public event System.EventHandler<GetDataForDebitCreditAgingFOR3yearCompletedEventArgs> GetDataForDebitCreditAgingFOR3yearCompleted;

        public MISReportSrvClient() {
        }
        
        public MISReportSrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MISReportSrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MISReportSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MISReportSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public BelmeRa.Model.ServiceResponse GetClientOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam) {
            return base.Channel.GetClientOpenClose(vClientStatusOpenCloseParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetCLOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetCLOpenClose(vClientStatusOpenCloseParam, vWindowType);
        }

        public BelmeRa.Model.ServiceResponse GetBillingFrqSummary(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetBillingFrqSummary(vClientBillingFrqParam, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetBillingFreDetails(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetBillingFreDetails(vClientBillingFrqParam, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetClientOpenCloseZoom(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam) {
            return base.Channel.GetClientOpenCloseZoom(vClientStatusOpenCloseParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetClientPanStatus(BelmeRa.Model.MISReports.AccountOpeningStatusParam vAccountOpeningStatusParam) {
            return base.Channel.GetClientPanStatus(vAccountOpeningStatusParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDormentClientList(BelmeRa.Model.MISReports.ClientDormantAccountParam vClientDormantAccountParam) {
            return base.Channel.GetDormentClientList(vClientDormantAccountParam);
        }
        
        public BelmeRa.Model.ServiceResponse GettransactionBreakupList(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC) {
            return base.Channel.GettransactionBreakupList(vReportTransactionBreakupSC);
        }
        
        public BelmeRa.Model.ServiceResponse GettransactionBreakupZoomList(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC) {
            return base.Channel.GettransactionBreakupZoomList(vReportTransactionBreakupSC);
        }
        
        public BelmeRa.Model.ServiceResponse GettransactionBreakupSubZoomList(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC) {
            return base.Channel.GettransactionBreakupSubZoomList(vReportTransactionBreakupSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDematReg(BelmeRa.Model.MISReports.ReportDematRegParamSC vReportDematRegParamSC) {
            return base.Channel.GetDataForDematReg(vReportDematRegParamSC);
        }

       
        public BelmeRa.Model.ServiceResponse GetDataForPledgeReg(BelmeRa.Model.MISReports.ReportPledgeRegParamSC vReportPledgeRegParamSC) {
            return base.Channel.GetDataForPledgeReg(vReportPledgeRegParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetListForImportExport(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam) {
            return base.Channel.GetListForImportExport(vReportImpExpParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataImportExport(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam) {
            return base.Channel.GetDataImportExport(vReportImpExpParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataImportExportZoom(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam) {
            return base.Channel.GetDataImportExportZoom(vReportImpExpParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataHoldingPatternReport(BelmeRa.Model.MISReports.ReportHoldingPatternParamSC vReportHoldingPatternParamSC) {
            return base.Channel.GetDataHoldingPatternReport(vReportHoldingPatternParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForHoldingPatternZoomReport(BelmeRa.Model.MISReports.ReportHoldingPatternParamSC vReportHoldingPatternParamSC) {
            return base.Channel.GetDataForHoldingPatternZoomReport(vReportHoldingPatternParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForSubbrokertracker(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam) {
            return base.Channel.GetDataForSubbrokertracker(vReportSubbrokertrackerParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForSubbrokertrackerZoom(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam) {
            return base.Channel.GetDataForSubbrokertrackerZoom(vReportSubbrokertrackerParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForSubbrokertrackerSubZoom(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam) {
            return base.Channel.GetDataForSubbrokertrackerSubZoom(vReportSubbrokertrackerParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataMakerchecker(BelmeRa.Model.MISReports.ReportMakerCheckerParamSC vReportMakerCheckerParamSC) {
            return base.Channel.GetDataMakerchecker(vReportMakerCheckerParamSC);
        }   
        
        public BelmeRa.Model.ServiceResponse GetDataMakercheckerSubZoom(BelmeRa.Model.MISReports.ReportMakerCheckerParamSC vReportMakerCheckerParamSC) {
            return base.Channel.GetDataMakercheckerSubZoom(vReportMakerCheckerParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForPledge(BelmeRa.Model.MISReports.ReportPledgeParamSC vReportPledgeParamSC) {
            return base.Channel.GetDataForPledge(vReportPledgeParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForPledgeZoom(BelmeRa.Model.MISReports.ReportPledgeParamSC vReportPledgeParamSC) {
            return base.Channel.GetDataForPledgeZoom(vReportPledgeParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForBillAnalysisReport(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC vReportBillAnalysisReportParamSC) {
            return base.Channel.GetDataForBillAnalysisReport(vReportBillAnalysisReportParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForBillAnalysisReportZoom(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC vReportBillAnalysisReportParamSC) {
            return base.Channel.GetDataForBillAnalysisReportZoom(vReportBillAnalysisReportParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForSMSEmailReport(BelmeRa.Model.MISReports.ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC) {
            return base.Channel.GetDataForSMSEmailReport(vReportSMSEmailStatusParamSC);
        }  
        
        public BelmeRa.Model.ServiceResponse GetListForDPSMSSTATUS(int vFirmnumber) {
            return base.Channel.GetListForDPSMSSTATUS(vFirmnumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForHighValueTransactionReport(BelmeRa.Model.MISReports.ReportHighValueParamSC vReportHighValueParamSC) {
            return base.Channel.GetDataForHighValueTransactionReport(vReportHighValueParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataReportAmcRefund(BelmeRa.Model.MISReports.ReportAmcRefundParamSC vReportAmcRefundParamSC) {
            return base.Channel.GetDataReportAmcRefund(vReportAmcRefundParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionStatusReportList(BelmeRa.Model.MISReports.InstructionStatusReportSC vInstructionStatusReportSC) {
            return base.Channel.GetInstructionStatusReportList(vInstructionStatusReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForImportBatchReport(BelmeRa.Model.MISReports.ReportImportBatchParamSC vReportImportBatchParamSC) {
            return base.Channel.GetDataForImportBatchReport(vReportImportBatchParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDigitalInstructionReport(BelmeRa.Model.MISReports.ReportDigitalStatusParamSC vReportDigitalStatusParamSC) {
            return base.Channel.GetDataForDigitalInstructionReport(vReportDigitalStatusParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataDPF7Report(BelmeRa.Model.MISReports.ReportDPF7ParamSC vReportDPF7ParamSC) {
            return base.Channel.GetDataDPF7Report(vReportDPF7ParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataBLNGReport(int nFirmnuber, string cAcfromdate, string cActodate) {
            return base.Channel.GetDataBLNGReport(nFirmnuber, cAcfromdate, cActodate);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDPG1(BelmeRa.Model.MISReports.ReportDPG1ParamSC vReportDPG1ParamSC) {
            return base.Channel.GetDataForDPG1(vReportDPG1ParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForNetworth(BelmeRa.Model.MISReports.ReportNetworthParamSC vReportNetworthParamSC) {
            return base.Channel.GetDataForNetworth(vReportNetworthParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForCourierReport(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC) {
            return base.Channel.GetDataForCourierReport(vReportCourierParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetListForDrf(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC) {
            return base.Channel.GetListForDrf(vReportCourierParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDpIncomeReport(BelmeRa.Model.MISReports.DpIncomeReportSC vDpIncomeReportSC) {
            return base.Channel.GetDataForDpIncomeReport(vDpIncomeReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDpperformence(BelmeRa.Model.MISReports.ReportDpperformenceParamSC vReportDpperformenceParamSC) {
            return base.Channel.GetDataForDpperformence(vReportDpperformenceParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDpPerformanceZoom(BelmeRa.Model.MISReports.ReportDpperformenceParamSC vReportDpperformenceParamSC) {
            return base.Channel.GetDataForDpPerformanceZoom(vReportDpperformenceParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForOnLineOffLine(BelmeRa.Model.ServiceRequest vReportOnLineOffLineParamSC) {
            return base.Channel.GetDataForOnLineOffLine(vReportOnLineOffLineParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForMainDematList(BelmeRa.Model.MISReports.ReportDematAgeingParamSC vReportDematAgeingParamSC) {
            return base.Channel.GetDataForMainDematList(vReportDematAgeingParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDRFDematDetail(BelmeRa.Model.MISReports.ReportDematAgeingParamSC vReportDematAgeingParamSC) {
            return base.Channel.GetDataForDRFDematDetail(vReportDematAgeingParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForAgeingAnalysisList(BelmeRa.Model.MISReports.ReportAgeingAnalysisParamSC vReportAgeingAnalysisParamSC, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetDataForAgeingAnalysisList(vReportAgeingAnalysisParamSC, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForExtrachg(BelmeRa.Model.MISReports.ExtraChargesBifurcationReportParamSC vExtraChargesBifurcationReportParamSC) {
            return base.Channel.GetDataForExtrachg(vExtraChargesBifurcationReportParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForServiceTax(BelmeRa.Model.MISReports.ReportServiceTaxParamSC vReportServiceTaxParamSC) {
            return base.Channel.GetDataForServiceTax(vReportServiceTaxParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDirectCDSLData(BelmeRa.Model.MISReports.DIRECTCDSLParamSC vDIRECTCDSLParamSC) {
            return base.Channel.GetDirectCDSLData(vDIRECTCDSLParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForExceptionalreport(BelmeRa.Model.MISReports.ExceptionalReportParamSC vExceptionalReportParamSC) {
            return base.Channel.GetDataForExceptionalreport(vExceptionalReportParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForSuspendedIsinHoldreport(long vFirmnumber, System.DateTime vFromdate, string vClientboid) {
            return base.Channel.GetDataForSuspendedIsinHoldreport(vFirmnumber, vFromdate, vClientboid);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDebitCreditAging(BelmeRa.Model.MISReports.DebitCreditAgingAnalysisParamSC vDebitCreditAgingAnalysisParamSC) {
            return base.Channel.GetDataForDebitCreditAging(vDebitCreditAgingAnalysisParamSC);
        }

        public string SaveDataForDebitCreditAging(int vINFIRMNUMBER, string vICUACT, string vICFILENAME) {
            return base.Channel.SaveDataForDebitCreditAging(vINFIRMNUMBER, vICUACT, vICFILENAME);
        }
        public BelmeRa.Model.ServiceResponse GetActiveInactiveISINData(BelmeRa.Model.MISReports.ActiveInactiveISINHolderReportSC vActiveInactiveISINHolderReportSC) {
            return base.Channel.GetActiveInactiveISINData(vActiveInactiveISINHolderReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForClientModifyReport(BelmeRa.Model.MISReports.ClientModifyReportParam vClientModifyReportParam) {
            return base.Channel.GetDataForClientModifyReport(vClientModifyReportParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDPC2(BelmeRa.Model.MISReports.DPC2ReportParamSC vDPC2ReportParamSC) {
            return base.Channel.GetDataForDPC2(vDPC2ReportParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetBoDPC2Single(string vBocode, int vFirmnumber) {
            return base.Channel.GetBoDPC2Single(vBocode, vFirmnumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDPC2LetterReport(BelmeRa.Model.ServiceRequest vDPC2ReportParamSC) {
            return base.Channel.GetDataForDPC2LetterReport(vDPC2ReportParamSC);
        }

        public BelmeRa.Model.ServiceResponse GetCutomerStatusData() {
            return base.Channel.GetCutomerStatusData();
        }

        public BelmeRa.Model.ServiceResponse GetDataForCourier(BelmeRa.Model.MISReports.CourierDocDetailsReportSC vCourierDocDetailsReportSC) {
            return base.Channel.GetDataForCourier(vCourierDocDetailsReportSC);
        } 
        public BelmeRa.Model.ServiceResponse GetDataForInstructScanImage(BelmeRa.Model.MISReports.InstructionScanImageParamSC vInstructionScanImageParamSC) {
            return base.Channel.GetDataForInstructScanImage(vInstructionScanImageParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForDPJ9(BelmeRa.Model.MISReports.ReportDPJ9SC vReportDPJ9SC) {
            return base.Channel.GetDataForDPJ9(vReportDPJ9SC);
        }

        public BelmeRa.Model.ServiceResponse GetDataForMakerCheckerOtherThanInst(BelmeRa.Model.MISReports.MakerCheckerOtherThanInstSC vMakerCheckerOtherThanInstSC) {
            return base.Channel.GetDataForMakerCheckerOtherThanInst(vMakerCheckerOtherThanInstSC);
        }
        public BelmeRa.Model.ServiceResponse GetDataForAUMReport(BelmeRa.Model.MISReports.AMUReportSC vAUMReportSC) {
            return base.Channel.GetDataForAUMReport(vAUMReportSC);
        }
    }
}
