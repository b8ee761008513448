/*
 * Forwards report and letter queries to a remote MainReportSrv service and returns the service's
 * replies unchanged. The partial class derives from ClientBase<MainReportSrv> and implements the
 * same contract. Each method passes its arguments as given to base.Channel and returns the result.
 * Nothing in this part checks, transforms or caches data. Validation and error signalling
 * therefore happen on the service side and reach callers as the returned ServiceResponse, or as an
 * exception thrown by the channel. The CurrentUserSC property is the only member with local logic:
 * reading it copies User.Current into BLLPathHelper.vUserSC before returning it.
 */
namespace BelmeRa.MainReportRef {
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Reading this property has a side effect. The getter stores User.Current into
        /// BLLPathHelper.vUserSC and returns the same object, so each read refreshes that slot with
        /// whichever user is current at that moment. If User.Current is null, null is both stored
        /// and returned, because nothing here guards against it.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrentUserSC {
            get {
                // A C# assignment is an expression whose value is the value assigned. This one
                // line therefore both updates vUserSC and returns User.Current. Removing the
                // assignment would keep the return value but stop the slot from being refreshed on
                // each read.
                return BLL.BLLPathHelper.vUserSC = User.Current;
            }
        }
        
        /// <summary>
        /// Channel comes from ClientBase, which opens the underlying channel on the first call
        /// through any method. If a communication failure leaves the client faulted, later calls on
        /// this same instance fail too. Callers then need a new client rather than a retry on the
        /// old one.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetRTADestatSetupAndRejectionLetterData(BelmeRa.Model.ServiceRequest vRptRTADestatLettersParamSC, string vReportName) {
            return base.Channel.GetRTADestatSetupAndRejectionLetterData(vRptRTADestatLettersParamSC, vReportName);
        }
        
        /// <summary>
        /// The firm number is an int here but a long in GetRTAListForRTARestatSetupAndRejection and
        /// GetClientListForPOAAndNomineeReports. A caller holding a long must narrow it before
        /// calling this method. vnsrno is nullable and is forwarded as is, so passing null sends
        /// null rather than 0.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDRNNoListForRTARestatSetupAndRejectionLetters(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName) {
            return base.Channel.GetDRNNoListForRTARestatSetupAndRejectionLetters(vFirmnumber, vFromdate, vTodate, vnsrno, vReportName);
        }
        
        /// <summary>
        /// The date pair is passed as given, with no check that the from date does not come after
        /// the to date. A reversed range such as 31 March to 1 March reaches the service unchanged.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetRTAListForRTARestatSetupAndRejection(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName) {
            return base.Channel.GetRTAListForRTARestatSetupAndRejection(vFirmnumber, vFromdate, vTodate, vReportName);
        }
        
        public BelmeRa.Model.ServiceResponse GetRTARestatSetupAndRejectionLetterData(BelmeRa.Model.ServiceRequest vRptRTARestatLettersParamSC, string vReportName) {
            return base.Channel.GetRTARestatSetupAndRejectionLetterData(vRptRTARestatLettersParamSC, vReportName);
        }
        
        /// <summary>
        /// This method and GetClientListForDormantCommonDebitDISCloseNoteLetter take vReportName
        /// first, while most neighbouring methods take it last. Here vClientStatus, also a string,
        /// sits in the final slot. A positional call copied from another method could swap the two
        /// strings and still compile.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetClientListForAccountOpeningAndWelcomeLetter(string vReportName, int vFirmnumber, System.DateTime vFromDate, System.DateTime vToDate, string vClientStatus) {
            return base.Channel.GetClientListForAccountOpeningAndWelcomeLetter(vReportName, vFirmnumber, vFromDate, vToDate, vClientStatus);
        }
        
        /// <summary>
        /// The list call and this data call are independent requests. Nothing on the client carries
        /// the selection from GetClientListForAccountOpeningAndWelcomeLetter over to this call, so
        /// the caller must place its chosen entries in the ServiceRequest itself.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetReportDataForAccountOpeningAndWelcomeLetter(BelmeRa.Model.ServiceRequest vRptAccountOpeningAndWelComeLetterParamSC, string vReportName) {
            return base.Channel.GetReportDataForAccountOpeningAndWelcomeLetter(vRptAccountOpeningAndWelComeLetterParamSC, vReportName);
        }
        
        /// <summary>
        /// This uses the same argument order as GetClientListForAccountOpeningAndWelcomeLetter, but
        /// without a client status. The only filters this call passes are the report name, firm and
        /// date range.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetClientListForDormantCommonDebitDISCloseNoteLetter(string vReportName, int vFirmnumber, System.DateTime vFromDate, System.DateTime vToDate) {
            return base.Channel.GetClientListForDormantCommonDebitDISCloseNoteLetter(vReportName, vFirmnumber, vFromDate, vToDate);
        }
        
        public BelmeRa.Model.ServiceResponse GetReportDataForDormantCommonDebitDISCloseNoteLetter(BelmeRa.Model.ServiceRequest vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName) {
            return base.Channel.GetReportDataForDormantCommonDebitDISCloseNoteLetter(vRptDormantCommonDebitDISCloseNoteLetterParamSC, vReportName);
        }
        
        public BelmeRa.Model.ServiceResponse GetBranchMasterDataPrint(BelmeRa.Model.ServiceRequest mRBranchMasterSC) {
            return base.Channel.GetBranchMasterDataPrint(mRBranchMasterSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetRptCheqBookIssueInfo(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vRCheqbookIssueInfoSC) {
            return base.Channel.GetRptCheqBookIssueInfo(vRCheqbookIssueInfoSC);
        }
        
        /// <summary>
        /// vWindowType travels as a separate argument next to the parameter object. The same
        /// pairing appears in GetDataForBillSummaryReport, GetDematSlipSummary and GetPledgeReport.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetReportCheckBookMaster(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vReportCheckBookMasterParam, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetReportCheckBookMaster(vReportCheckBookMasterParam, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetCheqBookIssueInfoSingle(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vRCheqbookIssueInfoSC) {
            return base.Channel.GetCheqBookIssueInfoSingle(vRCheqbookIssueInfoSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetPoaIssueZoomData(BelmeRa.Model.Reports.RptPoaIssueChqBookSC vRptPoaIssueChqBookSC, string vOption) {
            return base.Channel.GetPoaIssueZoomData(vRptPoaIssueChqBookSC, vOption);
        }
        
        public BelmeRa.Model.ServiceResponse GetRptAllInventMaintainDataZoom(BelmeRa.Model.Reports.Cheque_Book.ReportDISInventoryMaintenanceSC vReportDISInventoryMaintenanceSC, int vInvFlag) {
            return base.Channel.GetRptAllInventMaintainDataZoom(vReportDISInventoryMaintenanceSC, vInvFlag);
        }
        
        public BelmeRa.Model.ServiceResponse GetBoSetupSingle(BelmeRa.Model.Reports.RBoSetupMasterSC vRBoSetupMasterSC) {
            return base.Channel.GetBoSetupSingle(vRBoSetupMasterSC);
        }
        
        /// <summary>
        /// This is one of two parameterless calls in this part, the other being
        /// GetListForRejectionOption. Its reply depends only on what the service returns, not on
        /// any state held by this client.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetBoSetupClientStatusList() {
            return base.Channel.GetBoSetupClientStatusList();
        }
        
        public BelmeRa.Model.ServiceResponse GetBoSetupDataPrint(BelmeRa.Model.ServiceRequest vRBoSetupMasterSC) {
            return base.Channel.GetBoSetupDataPrint(vRBoSetupMasterSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetClientAndNomineeMinor(BelmeRa.Model.Reports.ClientAndNomineeMinorReportSC vClientAndNomineeMinorReportSC) {
            return base.Channel.GetClientAndNomineeMinor(vClientAndNomineeMinorReportSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetChargeMasterSingle(BelmeRa.Model.Reports.RChargeMasterSC vRChargeMasterSC) {
            return base.Channel.GetChargeMasterSingle(vRChargeMasterSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetChargeMasterDataPrint(BelmeRa.Model.ServiceRequest vServiceRequest) {
            return base.Channel.GetChargeMasterDataPrint(vServiceRequest);
        }
        
        public BelmeRa.Model.ServiceResponse GetVoucherDataPrint(BelmeRa.Model.ServiceRequest mRVoucherSeriesSC) {
            return base.Channel.GetVoucherDataPrint(mRVoucherSeriesSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetClientListForPOAAndNomineeReports(long vFirmnumber, System.DateTime vFromDate, System.DateTime vToDate, string vCode, string vReportName) {
            return base.Channel.GetClientListForPOAAndNomineeReports(vFirmnumber, vFromDate, vToDate, vCode, vReportName);
        }
        
        public BelmeRa.Model.ServiceResponse GetPOAAndNomineeReportsData(BelmeRa.Model.ServiceRequest vPoaAndNomineeRegisterParamSC, string vReportName) {
            return base.Channel.GetPOAAndNomineeReportsData(vPoaAndNomineeRegisterParamSC, vReportName);
        }
        
        public BelmeRa.Model.ServiceResponse GetFamilyMasterDataPrint(BelmeRa.Model.ServiceRequest mRFamilyMasterSC) {
            return base.Channel.GetFamilyMasterDataPrint(mRFamilyMasterSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForCourierMaster(BelmeRa.Model.ServiceRequest vReportCourierMasterParamSC) {
            return base.Channel.GetDataForCourierMaster(vReportCourierMasterParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForGeneralMasterReport(BelmeRa.Model.ServiceRequest vReportGeneralMasterParamSC) {
            return base.Channel.GetDataForGeneralMasterReport(vReportGeneralMasterParamSC);
        }
        
        /// <summary>
        /// This is the only method here that takes raw bytes instead of a typed parameter object.
        /// The array is handed over as it is, so whatever produced it must match what the service
        /// expects. A null array is not rejected by this method.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForOpeningBalanceMasterReport(byte[] vReportOpeningBalanceMasterParamSC) {
            return base.Channel.GetDataForOpeningBalanceMasterReport(vReportOpeningBalanceMasterParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForBillSummaryReport(BelmeRa.Model.Reports.ReportBillSummaryParamSC vReportBillSummaryParamSC, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetDataForBillSummaryReport(vReportBillSummaryParamSC, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetFeesCodeListBillSummary(BelmeRa.Model.Reports.ReportBillSummaryParamSC vReportBillSummaryParamSC) {
            return base.Channel.GetFeesCodeListBillSummary(vReportBillSummaryParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetReportDataForClientWiseBillSummary(BelmeRa.Model.Reports.ReportBillSummaryParamSC vReportBillSummaryParamSC) {
            return base.Channel.GetReportDataForClientWiseBillSummary(vReportBillSummaryParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDematSlipSummary(BelmeRa.Model.Reports.Main_Reports.ClientDet.DematSlipReconciliationParam vDematSlipReconciliationParam, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetDematSlipSummary(vDematSlipReconciliationParam, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForInstructionVerificationStatusReport(BelmeRa.Model.Reports.DormentInstructionVerificationStatusReportParamSC vDormentInstructionVerificationStatusReportParamSC) {
            return base.Channel.GetDataForInstructionVerificationStatusReport(vDormentInstructionVerificationStatusReportParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetClientPledgeInformationData(BelmeRa.Model.Reports.RptClientPledgeInformationParam vRptClientPledgeInformationParam) {
            return base.Channel.GetClientPledgeInformationData(vRptClientPledgeInformationParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataforRemissierBreakupReport(BelmeRa.Model.Reports.ReportRemissierParamSC vReportRemissierParamSC) {
            return base.Channel.GetDataforRemissierBreakupReport(vReportRemissierParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataforRemissierRefundZoomReport(BelmeRa.Model.Reports.ReportRemissierParamSC vReportRemissierParamSC) {
            return base.Channel.GetDataforRemissierRefundZoomReport(vReportRemissierParamSC);
        }
        
        /// <summary>
        /// GetDates and GetListforSerialnoAndExchAndSettlementAndCmId share the firm number, file
        /// type and form option arguments. Nothing in this client links the two calls, so keeping
        /// those values consistent between them is up to the caller.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDates(int vFirmnumber, int vFiletype, string vFormOption) {
            return base.Channel.GetDates(vFirmnumber, vFiletype, vFormOption);
        }
        
        public BelmeRa.Model.ServiceResponse GetListforSerialnoAndExchAndSettlementAndCmId(int vFirmnumber, int vFiletype, System.DateTime vFromdate, System.DateTime vTodate, string vFormOption) {
            return base.Channel.GetListforSerialnoAndExchAndSettlementAndCmId(vFirmnumber, vFiletype, vFromdate, vTodate, vFormOption);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForPoaNormalReport(BelmeRa.Model.Reports.Main_Reports.RPOANormalInstListSC vRPOANormalInstListSC, string vFormOption) {
            return base.Channel.GetDataForPoaNormalReport(vRPOANormalInstListSC, vFormOption);
        }
        
        /// <summary>
        /// The firm number here is named lnFirmNumber and comes after the parameter object. That is
        /// the reverse of the list methods, which take the firm number among their leading
        /// arguments.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForAutobatchReport(BelmeRa.Model.Reports.Main_Reports.ReportAutoBatchSc vReportAutoBatchSC, int lnFirmNumber) {
            return base.Channel.GetDataForAutobatchReport(vReportAutoBatchSC, lnFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetListForRejectionOption() {
            return base.Channel.GetListForRejectionOption();
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForRejectionReport(BelmeRa.Model.Reports.RejectionReportParamSC vRejectionReportParamSC) {
            return base.Channel.GetDataForRejectionReport(vRejectionReportParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetPledgeReport(BelmeRa.Model.Reports.Main_Reports.PledgeReportsParam vPledgeReportsParam, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetPledgeReport(vPledgeReportsParam, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetProfitAndLossData(BelmeRa.Model.Reports.Main_Reports.ProfitAndLossAccountsParam vProfitAndLossAccountsParam) {
            return base.Channel.GetProfitAndLossData(vProfitAndLossAccountsParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForTrialBalanceReport(BelmeRa.Model.Reports.TrialBalanceReportParamSC vTrialBalanceReportParamSC) {
            return base.Channel.GetDataForTrialBalanceReport(vTrialBalanceReportParamSC);
        }
        
        /// <summary>
        /// This method shares TrialBalanceReportParamSC with GetDataForTrialBalanceReport, and one
        /// parameter object can serve both calls. The client code differs only in which service
        /// operation it reaches.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForTrialBalanceReportZoom(BelmeRa.Model.Reports.TrialBalanceReportParamSC vTrialBalanceReportParamSC) {
            return base.Channel.GetDataForTrialBalanceReportZoom(vTrialBalanceReportParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForCashBankAndJVRegisterReport(BelmeRa.Model.Reports.CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam) {
            return base.Channel.GetDataForCashBankAndJVRegisterReport(vCashBankAndJVRegisterReportParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForBankReconcilationReport(BelmeRa.Model.Reports.BankReconcilationReportParamSC vBankReconcilationReportParamSC) {
            return base.Channel.GetDataForBankReconcilationReport(vBankReconcilationReportParamSC);
        }
        
        /// <summary>
        /// This is the only void operation in this part. The export file name is sent along with
        /// the parameters, and no ServiceResponse comes back to inspect. The caller learns of a
        /// failure only if the channel throws.
        /// </summary>
        public void ExportToExcelBankRecoReport(BelmeRa.Model.Reports.BankReconcilationReportParamSC vBankReconcilationReportParamSC, string vCEXPORTFILENAME) {
            base.Channel.ExportToExcelBankRecoReport(vBankReconcilationReportParamSC, vCEXPORTFILENAME);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForBankReconcilationRegister(BelmeRa.Model.Reports.BankReconcilationRegisterParamSC vBankReconcilationRegisterParamSC) {
            return base.Channel.GetDataForBankReconcilationRegister(vBankReconcilationRegisterParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDataForStatusOfTransactionAndSubTransactions(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam vStatusofTransactionsParam) {
            return base.Channel.GetDataForStatusOfTransactionAndSubTransactions(vStatusofTransactionsParam);
        }
        
        /// <summary>
        /// This method takes the same StatusofTransactionsParam type as
        /// GetDataForStatusOfTransactionAndSubTransactions, so one parameter object can be built
        /// once and passed to both. This client does not change the object between the calls.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetStatusofTransactionDetailEOD(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam vStatusofTransactionsParam) {
            return base.Channel.GetStatusofTransactionDetailEOD(vStatusofTransactionsParam);
        }
    }
}
