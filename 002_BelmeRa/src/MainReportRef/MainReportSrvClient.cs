namespace BelmeRa.MainReportRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        private System.ComponentModel.BackgroundWorker onGetBoHoldingSingleCompletedDelegate;

        public event System.EventHandler<GetBoHoldingSingleCompletedEventArgs> GetBoHoldingSingleCompleted;

        public event System.EventHandler<GetISINCompletedEventArgs> GetISINCompleted;

        public event System.EventHandler<GetHoldingReportDataPrintCompletedEventArgs> GetHoldingReportDataPrintCompleted;

        public event System.EventHandler<GetTranStReportZoomCompletedEventArgs> GetTranStReportZoomCompleted;

        public event System.EventHandler<GetGlobBoHoldingCompletedEventArgs> GetGlobBoHoldingCompleted;

        public event System.EventHandler<GetHoldingForPreviewCompletedEventArgs> GetHoldingForPreviewCompleted;

        public event System.EventHandler<GetGlobBoHoldingwithvalueCompletedEventArgs> GetGlobBoHoldingwithvalueCompleted;

        public event System.EventHandler<GetBoGlobSingleCompletedEventArgs> GetBoGlobSingleCompleted;

        public event System.EventHandler<GetGlobBillReportDataPrintCompletedEventArgs> GetGlobBillReportDataPrintCompleted;

        public event System.EventHandler<GetCombiedBillReportDataPrintCompletedEventArgs> GetCombiedBillReportDataPrintCompleted;

        public event System.EventHandler<GetDigitalGlobalBillReportDataCompletedEventArgs> GetDigitalGlobalBillReportDataCompleted;

        public event System.EventHandler<SaveLayoutDetailsCompletedEventArgs> SaveLayoutDetailsCompleted;

        public event System.EventHandler<GetLayoutDetailsCompletedEventArgs> GetLayoutDetailsCompleted;

        public event System.EventHandler<SaveHoldingLayoutDetailsCompletedEventArgs> SaveHoldingLayoutDetailsCompleted;

        public event System.EventHandler<GetHoldingLayoutDetailsCompletedEventArgs> GetHoldingLayoutDetailsCompleted;

        public event System.EventHandler<GetSortTypeDataCompletedEventArgs> GetSortTypeDataCompleted;

        public event System.EventHandler<GetClientstatusDataCompletedEventArgs> GetClientstatusDataCompleted;

        public event System.EventHandler<GetCompanyAddrDataCompletedEventArgs> GetCompanyAddrDataCompleted;

        public event System.EventHandler<GetRTALISTDataCompletedEventArgs> GetRTALISTDataCompleted;

        public event System.EventHandler<GetOtherDetailsListCompletedEventArgs> GetOtherDetailsListCompleted;

        public event System.EventHandler<GetNewClientDetailsListCompletedEventArgs> GetNewClientDetailsListCompleted;

        public event System.EventHandler<GetReportmsgCompletedEventArgs> GetReportmsgCompleted;

        public event System.EventHandler<GetBoTranSingleCompletedEventArgs> GetBoTranSingleCompleted;

        public event System.EventHandler<GetTranStReportDataPrintCompletedEventArgs> GetTranStReportDataPrintCompleted;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteReportDataCompleted;

        public event System.EventHandler<GetFinancialStDataPrintCompletedEventArgs> GetFinancialStDataPrintCompleted;

        public event System.EventHandler<GetFinancialStSingleCompletedEventArgs> GetFinancialStSingleCompleted;

        public event System.EventHandler<GetFinancialStSetupYearCompletedEventArgs> GetFinancialStSetupYearCompleted;

        public event System.EventHandler<DeleteFilesCompletedEventArgs> DeleteFilesCompleted;

        public event System.EventHandler<GetScreenFinancialStDataPreviewCompletedEventArgs> GetScreenFinancialStDataPreviewCompleted;

        public event System.EventHandler<GetFinancialZoomCompletedEventArgs> GetFinancialZoomCompleted;

        public event System.EventHandler<GetFinancialBillZoomCompletedEventArgs> GetFinancialBillZoomCompleted;

        public event System.EventHandler<GetBillDetZoomCompletedEventArgs> GetBillDetZoomCompleted;

        public event System.EventHandler<GetLetRTAPendDataPrintCompletedEventArgs> GetLetRTAPendDataPrintCompleted;

        public event System.EventHandler<GetLetRTADematRejLISTSingleDataCompletedEventArgs> GetLetRTADematRejLISTSingleDataCompleted;

        public event System.EventHandler<GetLetRTADematRejListSingleDrnDataCompletedEventArgs> GetLetRTADematRejListSingleDrnDataCompleted;

        public event System.EventHandler<GetLetRTADematRejDataPrintCompletedEventArgs> GetLetRTADematRejDataPrintCompleted;

        public event System.EventHandler<GetRTADematRejectionFollowDataCompletedEventArgs> GetRTADematRejectionFollowDataCompleted;

        public event System.EventHandler<GetLetRTADematSetupDataPrintCompletedEventArgs> GetLetRTADematSetupDataPrintCompleted;

        public event System.EventHandler<GetRptClientDematRejectionDataCompletedEventArgs> GetRptClientDematRejectionDataCompleted;

        public event System.EventHandler<GetBoSingleForDematClientRejectionCompletedEventArgs> GetBoSingleForDematClientRejectionCompleted;

        public event System.EventHandler<GetDRNDetailsForDematClientRejectionCompletedEventArgs> GetDRNDetailsForDematClientRejectionCompleted;

        public event System.EventHandler<GetDrnSingleClientDematCloseLetterCompletedEventArgs> GetDrnSingleClientDematCloseLetterCompleted;

        public event System.EventHandler<GetBoSingleClientDematCloseLetterCompletedEventArgs> GetBoSingleClientDematCloseLetterCompleted;

        public event System.EventHandler<GetDataForClientDematCloseLetterDataCompletedEventArgs> GetDataForClientDematCloseLetterDataCompleted;

        public event System.EventHandler<GetRptClientDematSetupDataCompletedEventArgs> GetRptClientDematSetupDataCompleted;

        public event System.EventHandler<GetBoSingleClientDematSetupLetterCompletedEventArgs> GetBoSingleClientDematSetupLetterCompleted;

        public event System.EventHandler<GetDrnSingleClientDematSetupLetterCompletedEventArgs> GetDrnSingleClientDematSetupLetterCompleted;

        public event System.EventHandler<GetClientListForPledgeSetupLetterCompletedEventArgs> GetClientListForPledgeSetupLetterCompleted;

        public event System.EventHandler<GetSrNoListForPledgeSetupLetterCompletedEventArgs> GetSrNoListForPledgeSetupLetterCompleted;

        public event System.EventHandler<GetClientPledgeSetupLetterDataCompletedEventArgs> GetClientPledgeSetupLetterDataCompleted;

        public event System.EventHandler<GetClientListForUnpledgeSetupLetterCompletedEventArgs> GetClientListForUnpledgeSetupLetterCompleted;

        public event System.EventHandler<GetSrNoListForUnpledgeSetupLetterCompletedEventArgs> GetSrNoListForUnpledgeSetupLetterCompleted;

        public event System.EventHandler<GetClientUnpledgeSetupLetterDataCompletedEventArgs> GetClientUnpledgeSetupLetterDataCompleted;

        public event System.EventHandler<GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs> GetDataForClientRematSetupAndRejectionLetterCompleted;

        public event System.EventHandler<GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs> GetBoSingleClientRematSetupAndRejectionLetterCompleted;

        public event System.EventHandler<GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs> GetRRNForClientRematSetupAndRejectionLetterCompleted;

        public event System.EventHandler<GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs> GetDataForRTARematSetupAndRejectionLetterCompleted;

        public event System.EventHandler<GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs> GetRTAListForRematSetupAndRejectionLetterCompleted;

        public event System.EventHandler<GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs> GetRRNForRTARematSetupAndRejectionLetterCompleted;

        public event System.EventHandler<GetDRNNoListForClientDestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted;

        public event System.EventHandler<GetClientListForDestatSetupAndRejectionCompletedEventArgs> GetClientListForDestatSetupAndRejectionCompleted;

        public event System.EventHandler<GetDestatSetupAndRejectionLetterDataCompletedEventArgs> GetDestatSetupAndRejectionLetterDataCompleted;

        public event System.EventHandler<GetDestatPendDataPrintCompletedEventArgs> GetDestatPendDataPrintCompleted;

        public event System.EventHandler<GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted;

        public event System.EventHandler<GetClientListForRestatSetupAndRejectionCompletedEventArgs> GetClientListForRestatSetupAndRejectionCompleted;

        public event System.EventHandler<GetRestatSetupAndRejectionLetterDataCompletedEventArgs> GetRestatSetupAndRejectionLetterDataCompleted;

        public event System.EventHandler<GetClientListForInternalRejectionLettersCompletedEventArgs> GetClientListForInternalRejectionLettersCompleted;

        public event System.EventHandler<GetDRFDetailsForInternalRejectionDematLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionDematLetterCompleted;

        public event System.EventHandler<GetSerialNoDetailsForInternalRejectionDematLetterCompletedEventArgs> GetSerialNoDetailsForInternalRejectionDematLetterCompleted;

        public event System.EventHandler<GetDRFDetailsForInternalRejectionRematLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionRematLetterCompleted;

        public event System.EventHandler<GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionDestatLetterCompleted;

        public event System.EventHandler<GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionRestatLetterCompleted;

        public event System.EventHandler<GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs> GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted;

        public event System.EventHandler<GetDataForInternalRejectionLettersCompletedEventArgs> GetDataForInternalRejectionLettersCompleted;

        public event System.EventHandler<GetDRNNoListForRTADestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted;

        public event System.EventHandler<GetRTAListForRTADestatSetupAndRejectionCompletedEventArgs> GetRTAListForRTADestatSetupAndRejectionCompleted;

        public event System.EventHandler<GetRTADestatSetupAndRejectionLetterDataCompletedEventArgs> GetRTADestatSetupAndRejectionLetterDataCompleted;

        public event System.EventHandler<GetDRNNoListForRTARestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForRTARestatSetupAndRejectionLettersCompleted;

        public event System.EventHandler<GetRTAListForRTARestatSetupAndRejectionCompletedEventArgs> GetRTAListForRTARestatSetupAndRejectionCompleted;

        public event System.EventHandler<GetRTARestatSetupAndRejectionLetterDataCompletedEventArgs> GetRTARestatSetupAndRejectionLetterDataCompleted;

        public event System.EventHandler<GetClientListForAccountOpeningAndWelcomeLetterCompletedEventArgs> GetClientListForAccountOpeningAndWelcomeLetterCompleted;

        public event System.EventHandler<GetReportDataForAccountOpeningAndWelcomeLetterCompletedEventArgs> GetReportDataForAccountOpeningAndWelcomeLetterCompleted;

        public event System.EventHandler<GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs> GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted;

        public event System.EventHandler<GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs> GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted;

        public event System.EventHandler<GetBranchMasterDataPrintCompletedEventArgs> GetBranchMasterDataPrintCompleted;

        public event System.EventHandler<GetRptCheqBookIssueInfoCompletedEventArgs> GetRptCheqBookIssueInfoCompleted;

        public event System.EventHandler<GetReportCheckBookMasterCompletedEventArgs> GetReportCheckBookMasterCompleted;

        public event System.EventHandler<GetCheqBookIssueInfoSingleCompletedEventArgs> GetCheqBookIssueInfoSingleCompleted;

        public event System.EventHandler<GetPoaIssueZoomDataCompletedEventArgs> GetPoaIssueZoomDataCompleted;

        public event System.EventHandler<GetRptAllInventMaintainDataZoomCompletedEventArgs> GetRptAllInventMaintainDataZoomCompleted;

        public event System.EventHandler<GetBoSetupSingleCompletedEventArgs> GetBoSetupSingleCompleted;

        public event System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> GetBoSetupClientStatusListCompleted;

        public event System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> GetBoSetupDataPrintCompleted;

        public event System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> GetClientAndNomineeMinorCompleted;

        public event System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> GetDorrotroExportAnnexure1and2Completed;

        public event System.EventHandler<GetChargeMasterSingleCompletedEventArgs> GetChargeMasterSingleCompleted;

        public event System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> GetChargeMasterDataPrintCompleted;

        public event System.EventHandler<GetVoucherDataPrintCompletedEventArgs> GetVoucherDataPrintCompleted;

        public event System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> GetClientListForPOAAndNomineeReportsCompleted;

        public event System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> GetPOAAndNomineeReportsDataCompleted;

        public event System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> GetFamilyMasterDataPrintCompleted;

        public event System.EventHandler<GetDataForCourierMasterCompletedEventArgs> GetDataForCourierMasterCompleted;

        public event System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> GetDataForGeneralMasterReportCompleted;

        public event System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> GetDataForOpeningBalanceMasterReportCompleted;

        public event System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> GetClientFreezeUnFreezeDataCompleted;

        public event System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> GetRiskCategorywiseSummaryCompleted;

        public event System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> GetDataForBillSummaryReportCompleted;

        public event System.EventHandler<GetFeesCodeListBillSummaryCompletedEventArgs> GetFeesCodeListBillSummaryCompleted;

        public event System.EventHandler<GetReportDataForClientWiseBillSummaryCompletedEventArgs> GetReportDataForClientWiseBillSummaryCompleted;

        public event System.EventHandler<GetDematSlipSummaryCompletedEventArgs> GetDematSlipSummaryCompleted;

        public event System.EventHandler<GetDataForInstructionVerificationStatusReportCompletedEventArgs> GetDataForInstructionVerificationStatusReportCompleted;

        public event System.EventHandler<GetClientPledgeInformationDataCompletedEventArgs> GetClientPledgeInformationDataCompleted;

        public event System.EventHandler<GetDataforRemissierBreakupReportCompletedEventArgs> GetDataforRemissierBreakupReportCompleted;

        public event System.EventHandler<GetDataforRemissierRefundZoomReportCompletedEventArgs> GetDataforRemissierRefundZoomReportCompleted;

        public event System.EventHandler<GetDatesCompletedEventArgs> GetDatesCompleted;

        public event System.EventHandler<GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs> GetListforSerialnoAndExchAndSettlementAndCmIdCompleted;

        public event System.EventHandler<GetDataForPoaNormalReportCompletedEventArgs> GetDataForPoaNormalReportCompleted;

        public event System.EventHandler<GetDataForAutobatchReportCompletedEventArgs> GetDataForAutobatchReportCompleted;

        public event System.EventHandler<GetListForRejectionOptionCompletedEventArgs> GetListForRejectionOptionCompleted;

        public event System.EventHandler<GetDataForRejectionReportCompletedEventArgs> GetDataForRejectionReportCompleted;

        public event System.EventHandler<GetPledgeReportCompletedEventArgs> GetPledgeReportCompleted;

        public event System.EventHandler<GetProfitAndLossDataCompletedEventArgs> GetProfitAndLossDataCompleted;

        public event System.EventHandler<GetDataForTrialBalanceReportCompletedEventArgs> GetDataForTrialBalanceReportCompleted;

        public event System.EventHandler<GetDataForTrialBalanceReportZoomCompletedEventArgs> GetDataForTrialBalanceReportZoomCompleted;

        public event System.EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs> GetDataForCashBankAndJVRegisterReportCompleted;

        public event System.EventHandler<GetDataForBankReconcilationReportCompletedEventArgs> GetDataForBankReconcilationReportCompleted;

        public event System.EventHandler<GetDataForBankReconcilationRegisterCompletedEventArgs> GetDataForBankReconcilationRegisterCompleted;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateForm16PartBCompleted;

        public event System.EventHandler<GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs> GetDataForStatusOfTransactionAndSubTransactionsCompleted;

        public event System.EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs> GetStatusofTransactionDetailEODCompleted;

        public event System.EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs> GetIsinBranchFamilyHoldCompleted;

        public event System.EventHandler<GetBranchHoldingZoomCompletedEventArgs> GetBranchHoldingZoomCompleted;

        public event System.EventHandler<GetCatagoryTypeDetailsCompletedEventArgs> GetCatagoryTypeDetailsCompleted;

        public event System.EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs> GetDataForCatagorywiseHoldingSummaryCompleted;

        public event System.EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs> GetDataForCatagorywiseHoldingCompleted;

        public event System.EventHandler<GetListForTranHoldReportCompletedEventArgs> GetListForTranHoldReportCompleted;

        public event System.EventHandler<GetDataForClientTranStReportCompletedEventArgs> GetDataForClientTranStReportCompleted;

        public event System.EventHandler<GetDataForIsinTransactionCompletedEventArgs> GetDataForIsinTransactionCompleted;

        public event System.EventHandler<GetDataForIsinPledgeReportCompletedEventArgs> GetDataForIsinPledgeReportCompleted;

        public event System.EventHandler<GetClientFilterColumnsCompletedEventArgs> GetClientFilterColumnsCompleted;

        public event System.EventHandler<GetJournalVoucherListCompletedEventArgs> GetJournalVoucherListCompleted;

        public event System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> GetDataForCashBankReceiptPaymentCompleted;

        public event System.EventHandler<GetDataForCBDepositCompletedEventArgs> GetDataForCBDepositCompleted;

        public event System.EventHandler<GetDataForClientFinanceCompletedEventArgs> GetDataForClientFinanceCompleted;

        public event System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> GetDataForUnusedSlipCompleted;

        public event System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> GetTransactionTypeDetailsCompleted;

        public event System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> GetTransactionTypeWiseDataCompleted;

        public event System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> GetHoldingTypeDetailsCompleted;

        public event System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> GetHoldingTypeWiseDataCompleted;

        public event System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> GetObligationBillClientDetailsCompleted;

        public event System.EventHandler<GetObligationReportDetailsCompletedEventArgs> GetObligationReportDetailsCompleted;

        public event System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> DeleteObligationReportDetailsCompleted;

        public event System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> GetObligationReportZoomDetailsCompleted;

        public event System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> GetObligationBillRptDetailsCompleted;

        public event System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> getGSTTaxPayabledetailsCompleted;

        private System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> GetCaisinDetailsReporCompleted;

        public event System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> GetClientLDFinanceDataCompleted;

        public event System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> GetDataForStampDutyRegCompleted;

        public event System.EventHandler<GetAnnualIncomeTranValueDataCompletedEventArgs> GetAnnualIncomeTranValueDataCompleted;
    }
}
