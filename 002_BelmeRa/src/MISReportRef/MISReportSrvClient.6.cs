namespace BelmeRa.MISReportRef {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MISReportRef.MISReportSrv>, BelmeRa.MISReportRef.MISReportSrv {
        public void GetCLOpenCloseAsync(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetCLOpenClose(vClientStatusOpenCloseParam, vWindowType, EndGetCLOpenClose, userState));
        }
        
        public void GetClientOpenCloseZoomAsync(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetClientOpenCloseZoom(vClientStatusOpenCloseParam, EndGetClientOpenCloseZoom, userState));
        }
        
        public void GetClientPanStatusAsync(BelmeRa.Model.MISReports.AccountOpeningStatusParam vAccountOpeningStatusParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetClientPanStatus(vAccountOpeningStatusParam, EndGetClientPanStatus, userState));
        }
        
        public void GetDormentClientListAsync(BelmeRa.Model.MISReports.ClientDormantAccountParam vClientDormantAccountParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDormentClientList(vClientDormantAccountParam, EndGetDormentClientList, userState));
        }
        
        public void GettransactionBreakupListAsync(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGettransactionBreakupList(vReportTransactionBreakupSC, EndGettransactionBreakupList, userState));
        }
        
        public void GettransactionBreakupZoomListAsync(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGettransactionBreakupZoomList(vReportTransactionBreakupSC, EndGettransactionBreakupZoomList, userState));
        }
        
        public void GettransactionBreakupSubZoomListAsync(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGettransactionBreakupSubZoomList(vReportTransactionBreakupSC, EndGettransactionBreakupSubZoomList, userState));
        }
        
        public void GetDataForDematRegAsync(BelmeRa.Model.MISReports.ReportDematRegParamSC vReportDematRegParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForDematReg(vReportDematRegParamSC, EndGetDataForDematReg, userState));
        }
        
        public void GetDataForPledgeRegAsync(BelmeRa.Model.MISReports.ReportPledgeRegParamSC vReportPledgeRegParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForPledgeReg(vReportPledgeRegParamSC, EndGetDataForPledgeReg, userState));
        }
        
        public void GetListForImportExportAsync(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetListForImportExport(vReportImpExpParam, EndGetListForImportExport, userState));
        }
        
        public void GetDataImportExportAsync(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataImportExport(vReportImpExpParam, EndGetDataImportExport, userState));
        }
        
        public void GetDataImportExportZoomAsync(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataImportExportZoom(vReportImpExpParam, EndGetDataImportExportZoom, userState));
        }
        
        public void GetDataHoldingPatternReportAsync(BelmeRa.Model.MISReports.ReportHoldingPatternParamSC vReportHoldingPatternParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataHoldingPatternReport(vReportHoldingPatternParamSC, EndGetDataHoldingPatternReport, userState));
        }
        
        public void GetDataForHoldingPatternZoomReportAsync(BelmeRa.Model.MISReports.ReportHoldingPatternParamSC vReportHoldingPatternParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForHoldingPatternZoomReport(vReportHoldingPatternParamSC, EndGetDataForHoldingPatternZoomReport, userState));
        }
        
        public void GetDataForSubbrokertrackerAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForSubbrokertracker(vReportSubbrokertrackerParam, EndGetDataForSubbrokertracker, userState));
        }
        
        public void GetDataForSubbrokertrackerZoomAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForSubbrokertrackerZoom(vReportSubbrokertrackerParam, EndGetDataForSubbrokertrackerZoom, userState));
        }
        
        public void GetDataForSubbrokertrackerSubZoomAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForSubbrokertrackerSubZoom(vReportSubbrokertrackerParam, EndGetDataForSubbrokertrackerSubZoom, userState));
        }
        
        public void GetDataMakercheckerAsync(BelmeRa.Model.MISReports.ReportMakerCheckerParamSC vReportMakerCheckerParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataMakerchecker(vReportMakerCheckerParamSC, EndGetDataMakerchecker, userState));
        }
        
        public void GetDataMakercheckerSubZoomAsync(BelmeRa.Model.MISReports.ReportMakerCheckerParamSC vReportMakerCheckerParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataMakercheckerSubZoom(vReportMakerCheckerParamSC, EndGetDataMakercheckerSubZoom, userState));
        }
        
        public void GetDataForPledgeAsync(BelmeRa.Model.MISReports.ReportPledgeParamSC vReportPledgeParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForPledge(vReportPledgeParamSC, EndGetDataForPledge, userState));
        }
        
        public void GetDataForPledgeZoomAsync(BelmeRa.Model.MISReports.ReportPledgeParamSC vReportPledgeParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForPledgeZoom(vReportPledgeParamSC, EndGetDataForPledgeZoom, userState));
        }
        
        public void GetDataForBillAnalysisReportAsync(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC vReportBillAnalysisReportParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForBillAnalysisReport(vReportBillAnalysisReportParamSC, EndGetDataForBillAnalysisReport, userState));
        }
        
        public void GetDataForBillAnalysisReportZoomAsync(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC vReportBillAnalysisReportParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForBillAnalysisReportZoom(vReportBillAnalysisReportParamSC, EndGetDataForBillAnalysisReportZoom, userState));
        }
        
        public void GetDataForSMSEmailReportAsync(BelmeRa.Model.MISReports.ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForSMSEmailReport(vReportSMSEmailStatusParamSC, EndGetDataForSMSEmailReport, userState));
        }
        
        public void GetListForDPSMSSTATUSAsync(int vFirmnumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetListForDPSMSSTATUS(vFirmnumber, EndGetListForDPSMSSTATUS, userState));
        }
        
        public void GetDataForHighValueTransactionReportAsync(BelmeRa.Model.MISReports.ReportHighValueParamSC vReportHighValueParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForHighValueTransactionReport(vReportHighValueParamSC, EndGetDataForHighValueTransactionReport, userState));
        }
        
        public void GetDataReportAmcRefundAsync(BelmeRa.Model.MISReports.ReportAmcRefundParamSC vReportAmcRefundParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataReportAmcRefund(vReportAmcRefundParamSC, EndGetDataReportAmcRefund, userState));
        }
        
        public void GetDataForImportBatchReportAsync(BelmeRa.Model.MISReports.ReportImportBatchParamSC vReportImportBatchParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForImportBatchReport(vReportImportBatchParamSC, EndGetDataForImportBatchReport, userState));
        }
        
        public void GetDataForDigitalInstructionReportAsync(BelmeRa.Model.MISReports.ReportDigitalStatusParamSC vReportDigitalStatusParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForDigitalInstructionReport(vReportDigitalStatusParamSC, EndGetDataForDigitalInstructionReport, userState));
        }
        
        public void GetDataDPF7ReportAsync(BelmeRa.Model.MISReports.ReportDPF7ParamSC vReportDPF7ParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataDPF7Report(vReportDPF7ParamSC, EndGetDataDPF7Report, userState));
        }
        
        public void GetDataBLNGReportAsync(int nFirmnuber, string cAcfromdate, string cActodate, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataBLNGReport(nFirmnuber, cAcfromdate, cActodate, EndGetDataBLNGReport, userState));
        }
        
        public void GetDataForDPG1Async(BelmeRa.Model.MISReports.ReportDPG1ParamSC vReportDPG1ParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForDPG1(vReportDPG1ParamSC, EndGetDataForDPG1, userState));
        }
        
        public void GetDataForNetworthAsync(BelmeRa.Model.MISReports.ReportNetworthParamSC vReportNetworthParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForNetworth(vReportNetworthParamSC, EndGetDataForNetworth, userState));
        }
        
        public void GetDataForCourierReportAsync(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForCourierReport(vReportCourierParamSC, EndGetDataForCourierReport, userState));
        }
        
        public void GetDataForDpIncomeReportAsync(BelmeRa.Model.MISReports.DpIncomeReportSC vDpIncomeReportSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForDpIncomeReport(vDpIncomeReportSC, EndGetDataForDpIncomeReport, userState));
        }
        
        public void GetListForDrfAsync(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetListForDrf(vReportCourierParamSC, EndGetListForDrf, userState));
        }
        
        public void GetDataForDpperformenceAsync(BelmeRa.Model.MISReports.ReportDpperformenceParamSC vReportDpperformenceParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForDpperformence(vReportDpperformenceParamSC, EndGetDataForDpperformence, userState));
        }
        
        public void GetDataForDpPerformanceZoomAsync(BelmeRa.Model.MISReports.ReportDpperformenceParamSC vReportDpperformenceParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForDpPerformanceZoom(vReportDpperformenceParamSC, EndGetDataForDpPerformanceZoom, userState));
        }
        
        public void GetDataForOnLineOffLineAsync(BelmeRa.Model.ServiceRequest vReportOnLineOffLineParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForOnLineOffLine(vReportOnLineOffLineParamSC, EndGetDataForOnLineOffLine, userState));
        }
        
        public void GetDataForMainDematListAsync(BelmeRa.Model.MISReports.ReportDematAgeingParamSC vReportDematAgeingParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForMainDematList(vReportDematAgeingParamSC, EndGetDataForMainDematList, userState));
        }
        
        public void GetDataForDRFDematDetailAsync(BelmeRa.Model.MISReports.ReportDematAgeingParamSC vReportDematAgeingParamSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.BeginGetDataForDRFDematDetail(vReportDematAgeingParamSC, EndGetDataForDRFDematDetail, userState));
        }
    }
}
