/*
 * Declares the WCF contract the MIS report client uses to request report data. Each operation
 * sends its criteria to the server as one typed parameter object, a ServiceRequest, or loose
 * scalar values. Most operations return a ServiceResponse envelope. The ConfigurationName ties the
 * contract to the client's endpoint configuration. Every Zoom and SubZoom operation takes the same
 * parameter type as its base report, so one criteria object can drive the summary call and each
 * drill-down call.
 */
namespace BelmeRa.MISReportRef {
    using System;
    using System.Collections.Generic;

    // The service contract that MISReportSrvClient implements; no file declared it. Written from the client's
    // synchronous wrappers, which hand each call unchanged to base.Channel.
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MISReportRef.MISReportSrv")]
    public interface MISReportSrv {

        /// <summary>
        /// Every operation uses the default OperationContract settings: it is request-reply, not
        /// one-way, and its operation name and action come from the method name. Renaming any
        /// method here therefore stops it matching the server's operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetActiveInactiveISINData(BelmeRa.Model.MISReports.ActiveInactiveISINHolderReportSC vActiveInactiveISINHolderReportSC);

        /// <summary>
        /// Parameter names are part of the wire format, because WCF wraps each argument in an
        /// element named after it. Renaming vClientBillingFrqParam or vWindowType changes the
        /// message the server must read. GetBillingFrqSummary takes the same pair of types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetBillingFreDetails(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetBillingFrqSummary(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Returns void but is not marked one-way, so the caller still waits for a reply, and that
        /// reply carries no report data. With no Task return type, the Async suffix does not make
        /// it asynchronous. It is its own operation, named GetBillingFrqSummaryAsync, beside
        /// GetBillingFrqSummary.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void GetBillingFrqSummaryAsync(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState = null);

        /// <summary>
        /// userState is typed as object, so it is serialized into the request like any other
        /// argument. A value of a type the serializer does not know fails when the call is made.
        /// The default null is sent as a nil element.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void GetBilllingfreqDetailsAsync(BelmeRa.Model.MISReports.ClientBillingFrqParam vClientBillingFrqParam, BelmeRa.Model.WindowType vWindowType, object userState = null);

        /// <summary>
        /// Sends a code and a firm number as two separate scalar elements, where GetDataForDPC2
        /// wraps its criteria in one parameter object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetBoDPC2Single(string vBocode, int vFirmnumber);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetClientOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam);

        /// <summary>
        /// Shares its base name and parameter type with GetClientOpenClose, but as a void operation
        /// its reply returns no rows. userState again travels in the request body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        void GetClientOpenCloseAsync(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, object userState = null);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetClientOpenCloseZoom(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetClientPanStatus(BelmeRa.Model.MISReports.AccountOpeningStatusParam vAccountOpeningStatusParam);

        /// <summary>
        /// Takes the same criteria type as GetClientOpenClose plus a WindowType, which becomes a
        /// second wrapped element in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetCLOpenClose(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Has no parameters, so the request carries only the operation wrapper and no criteria at
        /// all.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetCutomerStatusData();

        /// <summary>
        /// Dates travel as plain strings here, while GetDPU9Data sends DateTime values. The
        /// contract imposes no date format, so the server receives the text exactly as the caller
        /// built it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataBLNGReport(int nFirmnuber, string cAcfromdate, string cActodate);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataDPF7Report(BelmeRa.Model.MISReports.ReportDPF7ParamSC vReportDPF7ParamSC);

        /// <summary>
        /// One of the operations that pair a criteria object with a WindowType. The criteria object
        /// alone does not make a complete request for these.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForAgeingAnalysisList(BelmeRa.Model.MISReports.ReportAgeingAnalysisParamSC vReportAgeingAnalysisParamSC, BelmeRa.Model.WindowType vWindowType);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForAUMReport(BelmeRa.Model.MISReports.AMUReportSC vAUMReportSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForBillAnalysisReport(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC vReportBillAnalysisReportParamSC);

        /// <summary>
        /// Takes the same ReportBillAnalysisReportParamSC as GetDataForBillAnalysisReport, so the
        /// caller can resend the summary's criteria object for the zoom view.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForBillAnalysisReportZoom(BelmeRa.Model.MISReports.ReportBillAnalysisReportParamSC vReportBillAnalysisReportParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForClientModifyReport(BelmeRa.Model.MISReports.ClientModifyReportParam vClientModifyReportParam);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForCourier(BelmeRa.Model.MISReports.CourierDocDetailsReportSC vCourierDocDetailsReportSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForCourierReport(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDebitCreditAging(BelmeRa.Model.MISReports.DebitCreditAgingAnalysisParamSC vDebitCreditAgingAnalysisParamSC);

        /// <summary>
        /// Takes ClientAgeingDetailsReportParamSC, not the DebitCreditAgingAnalysisParamSC used by
        /// GetDataForDebitCreditAging, so the two ageing calls cannot share one criteria object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDebitCreditAgingFOR3year(BelmeRa.Model.MISReports.ClientAgeingDetailsReportParamSC vClientAgeingDetailsReportParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDematReg(BelmeRa.Model.MISReports.ReportDematRegParamSC vReportDematRegParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDigitalInstructionReport(BelmeRa.Model.MISReports.ReportDigitalStatusParamSC vReportDigitalStatusParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDPC2(BelmeRa.Model.MISReports.DPC2ReportParamSC vDPC2ReportParamSC);

        /// <summary>
        /// Takes the general ServiceRequest type instead of a report-specific parameter class.
        /// Whatever object is passed is serialized as that declared type. Any derived type has to
        /// be known to the serializer, or the call fails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDPC2LetterReport(BelmeRa.Model.ServiceRequest vDPC2ReportParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDPG1(BelmeRa.Model.MISReports.ReportDPG1ParamSC vReportDPG1ParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDpIncomeReport(BelmeRa.Model.MISReports.DpIncomeReportSC vDpIncomeReportSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDPJ9(BelmeRa.Model.MISReports.ReportDPJ9SC vReportDPJ9SC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDpPerformanceZoom(BelmeRa.Model.MISReports.ReportDpperformenceParamSC vReportDpperformenceParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDpperformence(BelmeRa.Model.MISReports.ReportDpperformenceParamSC vReportDpperformenceParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForDRFDematDetail(BelmeRa.Model.MISReports.ReportDematAgeingParamSC vReportDematAgeingParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForExceptionalreport(BelmeRa.Model.MISReports.ExceptionalReportParamSC vExceptionalReportParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForExtrachg(BelmeRa.Model.MISReports.ExtraChargesBifurcationReportParamSC vExtraChargesBifurcationReportParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForHighValueTransactionReport(BelmeRa.Model.MISReports.ReportHighValueParamSC vReportHighValueParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForHoldingPatternZoomReport(BelmeRa.Model.MISReports.ReportHoldingPatternParamSC vReportHoldingPatternParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForImportBatchReport(BelmeRa.Model.MISReports.ReportImportBatchParamSC vReportImportBatchParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForInstructScanImage(BelmeRa.Model.MISReports.InstructionScanImageParamSC vInstructionScanImageParamSC);

        /// <summary>
        /// Shares ReportDematAgeingParamSC with GetDataForDRFDematDetail, so a criteria object
        /// built for this list can be resent for the detail call.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForMainDematList(BelmeRa.Model.MISReports.ReportDematAgeingParamSC vReportDematAgeingParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForMakerCheckerOtherThanInst(BelmeRa.Model.MISReports.MakerCheckerOtherThanInstSC vMakerCheckerOtherThanInstSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForNetworth(BelmeRa.Model.MISReports.ReportNetworthParamSC vReportNetworthParamSC);

        /// <summary>
        /// The second operation typed on ServiceRequest, with the same serializer rule as
        /// GetDataForDPC2LetterReport.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForOnLineOffLine(BelmeRa.Model.ServiceRequest vReportOnLineOffLineParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForPledge(BelmeRa.Model.MISReports.ReportPledgeParamSC vReportPledgeParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForPledgeReg(BelmeRa.Model.MISReports.ReportPledgeRegParamSC vReportPledgeRegParamSC);

        /// <summary>
        /// Uses the same ReportPledgeParamSC as GetDataForPledge, while GetDataForPledgeReg takes
        /// its own ReportPledgeRegParamSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForPledgeZoom(BelmeRa.Model.MISReports.ReportPledgeParamSC vReportPledgeParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForServiceTax(BelmeRa.Model.MISReports.ReportServiceTaxParamSC vReportServiceTaxParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForSMSEmailReport(BelmeRa.Model.MISReports.ReportSMSEmailStatusParamSC vReportSMSEmailStatusParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForSubbrokertracker(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam);

        /// <summary>
        /// Both the zoom and sub-zoom operations take ReportSubbrokertrackerParam, so every level
        /// of this drill-down sends the same parameter shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForSubbrokertrackerSubZoom(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForSubbrokertrackerZoom(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam);

        /// <summary>
        /// Takes the firm number as a long, where the other scalar operations take an int. It sends
        /// a single from-date with no to-date.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataForSuspendedIsinHoldreport(long vFirmnumber, System.DateTime vFromdate, string vClientboid);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataHoldingPatternReport(BelmeRa.Model.MISReports.ReportHoldingPatternParamSC vReportHoldingPatternParamSC);

        /// <summary>
        /// GetDataImportExport, its Zoom operation and GetListForImportExport all take
        /// ReportImpExpParam.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataImportExport(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataImportExportZoom(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataMakerchecker(BelmeRa.Model.MISReports.ReportMakerCheckerParamSC vReportMakerCheckerParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataMakercheckerSubZoom(BelmeRa.Model.MISReports.ReportMakerCheckerParamSC vReportMakerCheckerParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDataReportAmcRefund(BelmeRa.Model.MISReports.ReportAmcRefundParamSC vReportAmcRefundParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDirectCDSLData(BelmeRa.Model.MISReports.DIRECTCDSLParamSC vDIRECTCDSLParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDormentClientList(BelmeRa.Model.MISReports.ClientDormantAccountParam vClientDormantAccountParam);

        /// <summary>
        /// Sends both dates as DateTime values, so each value's Kind goes into the message through
        /// the serializer's standard DateTime handling. Callers should keep the Kind consistent
        /// between calls.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDPU9Data(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vClientboid);

        /// <summary>
        /// Takes only a firm number. The parameter name tnfirmnumber forms part of the wire
        /// message, so its spelling has to stay as it is.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetDupAndMissingIntRefNos(int tnfirmnumber);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetInstructionStatusReportList(BelmeRa.Model.MISReports.InstructionStatusReportSC vInstructionStatusReportSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetListForDPSMSSTATUS(int vFirmnumber);

        /// <summary>
        /// Shares ReportCourierParamSC with GetDataForCourierReport, while GetDataForCourier uses
        /// the separate CourierDocDetailsReportSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetListForDrf(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetListForImportExport(BelmeRa.Model.MISReports.ReportImpExpParam vReportImpExpParam);

        /// <summary>
        /// Sends a firm number and a client code as scalars; no criteria object is involved.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GetOffmktBuyersRegData(int tnfirmnumber, string tcClientBoid);

        /// <summary>
        /// These three transaction-breakup operations take a parameter type from
        /// BelmeRa.Model.Reports, not from MISReports. The types from both model namespaces must
        /// therefore serialize in the shape the service reads.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GettransactionBreakupList(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GettransactionBreakupSubZoomList(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC);

        [System.ServiceModel.OperationContractAttribute()]
        BelmeRa.Model.ServiceResponse GettransactionBreakupZoomList(BelmeRa.Model.Reports.ReportTransactionBreakupParam vReportTransactionBreakupSC);

        /// <summary>
        /// The only operation here that returns a plain string rather than a ServiceResponse or
        /// nothing. The caller reads the outcome from that text instead of a response envelope. All
        /// three inputs are scalars, including the file name, which is passed as a string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        string SaveDataForDebitCreditAging(int vINFIRMNUMBER, string vICUACT, string vICFILENAME);
    }
}
