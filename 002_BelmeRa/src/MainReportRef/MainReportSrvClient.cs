namespace BelmeRa.MainReportRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        private System.ComponentModel.BackgroundWorker onGetBoHoldingSingleCompletedDelegate;

        private System.EventHandler<GetBoHoldingSingleCompletedEventArgs> GetBoHoldingSingleCompleted;

        private System.EventHandler<GetISINCompletedEventArgs> GetISINCompleted;

        private System.EventHandler<GetHoldingReportDataPrintCompletedEventArgs> GetHoldingReportDataPrintCompleted;

        private System.EventHandler<GetTranStReportZoomCompletedEventArgs> GetTranStReportZoomCompleted;

        private System.EventHandler<GetGlobBoHoldingCompletedEventArgs> GetGlobBoHoldingCompleted;

        private System.EventHandler<GetHoldingForPreviewCompletedEventArgs> GetHoldingForPreviewCompleted;

        private System.EventHandler<GetGlobBoHoldingwithvalueCompletedEventArgs> GetGlobBoHoldingwithvalueCompleted;

        private System.EventHandler<GetBoGlobSingleCompletedEventArgs> GetBoGlobSingleCompleted;

        private System.EventHandler<GetGlobBillReportDataPrintCompletedEventArgs> GetGlobBillReportDataPrintCompleted;

        private System.EventHandler<GetCombiedBillReportDataPrintCompletedEventArgs> GetCombiedBillReportDataPrintCompleted;

        private System.EventHandler<GetDigitalGlobalBillReportDataCompletedEventArgs> GetDigitalGlobalBillReportDataCompleted;

        private System.EventHandler<SaveLayoutDetailsCompletedEventArgs> SaveLayoutDetailsCompleted;

        private System.EventHandler<GetLayoutDetailsCompletedEventArgs> GetLayoutDetailsCompleted;

        private System.EventHandler<SaveHoldingLayoutDetailsCompletedEventArgs> SaveHoldingLayoutDetailsCompleted;

        private System.EventHandler<GetHoldingLayoutDetailsCompletedEventArgs> GetHoldingLayoutDetailsCompleted;

        private System.EventHandler<GetSortTypeDataCompletedEventArgs> GetSortTypeDataCompleted;

        private System.EventHandler<GetClientstatusDataCompletedEventArgs> GetClientstatusDataCompleted;

        private System.EventHandler<GetCompanyAddrDataCompletedEventArgs> GetCompanyAddrDataCompleted;

        private System.EventHandler<GetRTALISTDataCompletedEventArgs> GetRTALISTDataCompleted;

        private System.EventHandler<GetOtherDetailsListCompletedEventArgs> GetOtherDetailsListCompleted;

        private System.EventHandler<GetNewClientDetailsListCompletedEventArgs> GetNewClientDetailsListCompleted;

        private System.EventHandler<GetReportmsgCompletedEventArgs> GetReportmsgCompleted;

        private System.EventHandler<GetBoTranSingleCompletedEventArgs> GetBoTranSingleCompleted;

        private System.EventHandler<GetTranStReportDataPrintCompletedEventArgs> GetTranStReportDataPrintCompleted;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteReportDataCompleted;

        private System.EventHandler<GetFinancialStDataPrintCompletedEventArgs> GetFinancialStDataPrintCompleted;

        private System.EventHandler<GetFinancialStSingleCompletedEventArgs> GetFinancialStSingleCompleted;

        private System.EventHandler<GetFinancialStSetupYearCompletedEventArgs> GetFinancialStSetupYearCompleted;

        private System.EventHandler<DeleteFilesCompletedEventArgs> DeleteFilesCompleted;

        private System.EventHandler<GetScreenFinancialStDataPreviewCompletedEventArgs> GetScreenFinancialStDataPreviewCompleted;

        private System.EventHandler<GetFinancialZoomCompletedEventArgs> GetFinancialZoomCompleted;

        private System.EventHandler<GetFinancialBillZoomCompletedEventArgs> GetFinancialBillZoomCompleted;

        private System.EventHandler<GetBillDetZoomCompletedEventArgs> GetBillDetZoomCompleted;

        private System.EventHandler<GetLetRTAPendDataPrintCompletedEventArgs> GetLetRTAPendDataPrintCompleted;

        private System.EventHandler<GetLetRTADematRejLISTSingleDataCompletedEventArgs> GetLetRTADematRejLISTSingleDataCompleted;

        private System.EventHandler<GetLetRTADematRejListSingleDrnDataCompletedEventArgs> GetLetRTADematRejListSingleDrnDataCompleted;

        private System.EventHandler<GetLetRTADematRejDataPrintCompletedEventArgs> GetLetRTADematRejDataPrintCompleted;

        private System.EventHandler<GetRTADematRejectionFollowDataCompletedEventArgs> GetRTADematRejectionFollowDataCompleted;

        private System.EventHandler<GetLetRTADematSetupDataPrintCompletedEventArgs> GetLetRTADematSetupDataPrintCompleted;

        private System.EventHandler<GetRptClientDematRejectionDataCompletedEventArgs> GetRptClientDematRejectionDataCompleted;

        private System.EventHandler<GetBoSingleForDematClientRejectionCompletedEventArgs> GetBoSingleForDematClientRejectionCompleted;

        private System.EventHandler<GetDRNDetailsForDematClientRejectionCompletedEventArgs> GetDRNDetailsForDematClientRejectionCompleted;

        private System.EventHandler<GetDrnSingleClientDematCloseLetterCompletedEventArgs> GetDrnSingleClientDematCloseLetterCompleted;

        private System.EventHandler<GetBoSingleClientDematCloseLetterCompletedEventArgs> GetBoSingleClientDematCloseLetterCompleted;

        private System.EventHandler<GetDataForClientDematCloseLetterDataCompletedEventArgs> GetDataForClientDematCloseLetterDataCompleted;

        private System.EventHandler<GetRptClientDematSetupDataCompletedEventArgs> GetRptClientDematSetupDataCompleted;

        private System.EventHandler<GetBoSingleClientDematSetupLetterCompletedEventArgs> GetBoSingleClientDematSetupLetterCompleted;

        private System.EventHandler<GetDrnSingleClientDematSetupLetterCompletedEventArgs> GetDrnSingleClientDematSetupLetterCompleted;

        private System.EventHandler<GetClientListForPledgeSetupLetterCompletedEventArgs> GetClientListForPledgeSetupLetterCompleted;

        private System.EventHandler<GetSrNoListForPledgeSetupLetterCompletedEventArgs> GetSrNoListForPledgeSetupLetterCompleted;

        private System.EventHandler<GetClientPledgeSetupLetterDataCompletedEventArgs> GetClientPledgeSetupLetterDataCompleted;

        private System.EventHandler<GetClientListForUnpledgeSetupLetterCompletedEventArgs> GetClientListForUnpledgeSetupLetterCompleted;

        private System.EventHandler<GetSrNoListForUnpledgeSetupLetterCompletedEventArgs> GetSrNoListForUnpledgeSetupLetterCompleted;

        private System.EventHandler<GetClientUnpledgeSetupLetterDataCompletedEventArgs> GetClientUnpledgeSetupLetterDataCompleted;

        private System.EventHandler<GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs> GetDataForClientRematSetupAndRejectionLetterCompleted;

        private System.EventHandler<GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs> GetBoSingleClientRematSetupAndRejectionLetterCompleted;

        private System.EventHandler<GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs> GetRRNForClientRematSetupAndRejectionLetterCompleted;

        private System.EventHandler<GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs> GetDataForRTARematSetupAndRejectionLetterCompleted;

        private System.EventHandler<GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs> GetRTAListForRematSetupAndRejectionLetterCompleted;

        private System.EventHandler<GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs> GetRRNForRTARematSetupAndRejectionLetterCompleted;

        private System.EventHandler<GetDRNNoListForClientDestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted;

        private System.EventHandler<GetClientListForDestatSetupAndRejectionCompletedEventArgs> GetClientListForDestatSetupAndRejectionCompleted;

        private System.EventHandler<GetDestatSetupAndRejectionLetterDataCompletedEventArgs> GetDestatSetupAndRejectionLetterDataCompleted;

        private System.EventHandler<GetDestatPendDataPrintCompletedEventArgs> GetDestatPendDataPrintCompleted;

        private System.EventHandler<GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted;

        private System.EventHandler<GetClientListForRestatSetupAndRejectionCompletedEventArgs> GetClientListForRestatSetupAndRejectionCompleted;

        private System.EventHandler<GetRestatSetupAndRejectionLetterDataCompletedEventArgs> GetRestatSetupAndRejectionLetterDataCompleted;

        private System.EventHandler<GetClientListForInternalRejectionLettersCompletedEventArgs> GetClientListForInternalRejectionLettersCompleted;

        private System.EventHandler<GetDRFDetailsForInternalRejectionDematLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionDematLetterCompleted;

        private System.EventHandler<GetSerialNoDetailsForInternalRejectionDematLetterCompletedEventArgs> GetSerialNoDetailsForInternalRejectionDematLetterCompleted;

        private System.EventHandler<GetDRFDetailsForInternalRejectionRematLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionRematLetterCompleted;

        private System.EventHandler<GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionDestatLetterCompleted;

        private System.EventHandler<GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionRestatLetterCompleted;

        private System.EventHandler<GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs> GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted;

        private System.EventHandler<GetDataForInternalRejectionLettersCompletedEventArgs> GetDataForInternalRejectionLettersCompleted;

        private System.EventHandler<GetDRNNoListForRTADestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted;

        private System.EventHandler<GetRTAListForRTADestatSetupAndRejectionCompletedEventArgs> GetRTAListForRTADestatSetupAndRejectionCompleted;

        private System.EventHandler<GetRTADestatSetupAndRejectionLetterDataCompletedEventArgs> GetRTADestatSetupAndRejectionLetterDataCompleted;

        private System.EventHandler<GetDRNNoListForRTARestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForRTARestatSetupAndRejectionLettersCompleted;

        private System.EventHandler<GetRTAListForRTARestatSetupAndRejectionCompletedEventArgs> GetRTAListForRTARestatSetupAndRejectionCompleted;

        private System.EventHandler<GetRTARestatSetupAndRejectionLetterDataCompletedEventArgs> GetRTARestatSetupAndRejectionLetterDataCompleted;

        private System.EventHandler<GetClientListForAccountOpeningAndWelcomeLetterCompletedEventArgs> GetClientListForAccountOpeningAndWelcomeLetterCompleted;

        private System.EventHandler<GetReportDataForAccountOpeningAndWelcomeLetterCompletedEventArgs> GetReportDataForAccountOpeningAndWelcomeLetterCompleted;

        private System.EventHandler<GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs> GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted;

        private System.EventHandler<GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs> GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted;

        private System.EventHandler<GetBranchMasterDataPrintCompletedEventArgs> GetBranchMasterDataPrintCompleted;

        private System.EventHandler<GetRptCheqBookIssueInfoCompletedEventArgs> GetRptCheqBookIssueInfoCompleted;

        private System.EventHandler<GetReportCheckBookMasterCompletedEventArgs> GetReportCheckBookMasterCompleted;

        private System.EventHandler<GetCheqBookIssueInfoSingleCompletedEventArgs> GetCheqBookIssueInfoSingleCompleted;

        private System.EventHandler<GetPoaIssueZoomDataCompletedEventArgs> GetPoaIssueZoomDataCompleted;

        private System.EventHandler<GetRptAllInventMaintainDataZoomCompletedEventArgs> GetRptAllInventMaintainDataZoomCompleted;

        private System.EventHandler<GetBoSetupSingleCompletedEventArgs> GetBoSetupSingleCompleted;

        private System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> GetBoSetupClientStatusListCompleted;

        private System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> GetBoSetupDataPrintCompleted;

        private System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> GetClientAndNomineeMinorCompleted;

        private System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> GetDorrotroExportAnnexure1and2Completed;

        private System.EventHandler<GetChargeMasterSingleCompletedEventArgs> GetChargeMasterSingleCompleted;

        private System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> GetChargeMasterDataPrintCompleted;

        private System.EventHandler<GetVoucherDataPrintCompletedEventArgs> GetVoucherDataPrintCompleted;

        private System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> GetClientListForPOAAndNomineeReportsCompleted;

        private System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> GetPOAAndNomineeReportsDataCompleted;

        private System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> GetFamilyMasterDataPrintCompleted;

        private System.EventHandler<GetDataForCourierMasterCompletedEventArgs> GetDataForCourierMasterCompleted;

        private System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> GetDataForGeneralMasterReportCompleted;

        private System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> GetDataForOpeningBalanceMasterReportCompleted;

        private System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> GetClientFreezeUnFreezeDataCompleted;

        private System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> GetRiskCategorywiseSummaryCompleted;

        private System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> GetDataForBillSummaryReportCompleted;

        private System.EventHandler<GetFeesCodeListBillSummaryCompletedEventArgs> GetFeesCodeListBillSummaryCompleted;

        private System.EventHandler<GetReportDataForClientWiseBillSummaryCompletedEventArgs> GetReportDataForClientWiseBillSummaryCompleted;

        private System.EventHandler<GetDematSlipSummaryCompletedEventArgs> GetDematSlipSummaryCompleted;

        private System.EventHandler<GetDataForInstructionVerificationStatusReportCompletedEventArgs> GetDataForInstructionVerificationStatusReportCompleted;

        private System.EventHandler<GetClientPledgeInformationDataCompletedEventArgs> GetClientPledgeInformationDataCompleted;

        private System.EventHandler<GetDataforRemissierBreakupReportCompletedEventArgs> GetDataforRemissierBreakupReportCompleted;

        private System.EventHandler<GetDataforRemissierRefundZoomReportCompletedEventArgs> GetDataforRemissierRefundZoomReportCompleted;

        private System.EventHandler<GetDatesCompletedEventArgs> GetDatesCompleted;

        private System.EventHandler<GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs> GetListforSerialnoAndExchAndSettlementAndCmIdCompleted;

        private System.EventHandler<GetDataForPoaNormalReportCompletedEventArgs> GetDataForPoaNormalReportCompleted;

        private System.EventHandler<GetDataForAutobatchReportCompletedEventArgs> GetDataForAutobatchReportCompleted;

        private System.EventHandler<GetListForRejectionOptionCompletedEventArgs> GetListForRejectionOptionCompleted;

        private System.EventHandler<GetDataForRejectionReportCompletedEventArgs> GetDataForRejectionReportCompleted;

        private System.EventHandler<GetPledgeReportCompletedEventArgs> GetPledgeReportCompleted;

        private System.EventHandler<GetProfitAndLossDataCompletedEventArgs> GetProfitAndLossDataCompleted;

        private System.EventHandler<GetDataForTrialBalanceReportCompletedEventArgs> GetDataForTrialBalanceReportCompleted;

        private System.EventHandler<GetDataForTrialBalanceReportZoomCompletedEventArgs> GetDataForTrialBalanceReportZoomCompleted;

        private System.EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs> GetDataForCashBankAndJVRegisterReportCompleted;

        private System.EventHandler<GetDataForBankReconcilationReportCompletedEventArgs> GetDataForBankReconcilationReportCompleted;

        private System.EventHandler<GetDataForBankReconcilationRegisterCompletedEventArgs> GetDataForBankReconcilationRegisterCompleted;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CreateForm16PartBCompleted;

        private System.EventHandler<GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs> GetDataForStatusOfTransactionAndSubTransactionsCompleted;

        private System.EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs> GetStatusofTransactionDetailEODCompleted;

        private System.EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs> GetIsinBranchFamilyHoldCompleted;

        private System.EventHandler<GetBranchHoldingZoomCompletedEventArgs> GetBranchHoldingZoomCompleted;

        private System.EventHandler<GetCatagoryTypeDetailsCompletedEventArgs> GetCatagoryTypeDetailsCompleted;

        private System.EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs> GetDataForCatagorywiseHoldingSummaryCompleted;

        private System.EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs> GetDataForCatagorywiseHoldingCompleted;

        private System.EventHandler<GetListForTranHoldReportCompletedEventArgs> GetListForTranHoldReportCompleted;

        private System.EventHandler<GetDataForClientTranStReportCompletedEventArgs> GetDataForClientTranStReportCompleted;

        private System.EventHandler<GetDataForIsinTransactionCompletedEventArgs> GetDataForIsinTransactionCompleted;

        private System.EventHandler<GetDataForIsinPledgeReportCompletedEventArgs> GetDataForIsinPledgeReportCompleted;

        private System.EventHandler<GetClientFilterColumnsCompletedEventArgs> GetClientFilterColumnsCompleted;

        private System.EventHandler<GetJournalVoucherListCompletedEventArgs> GetJournalVoucherListCompleted;

        private System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> GetDataForCashBankReceiptPaymentCompleted;

        private System.EventHandler<GetDataForCBDepositCompletedEventArgs> GetDataForCBDepositCompleted;

        private System.EventHandler<GetDataForClientFinanceCompletedEventArgs> GetDataForClientFinanceCompleted;

        private System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> GetDataForUnusedSlipCompleted;

        private System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> GetTransactionTypeDetailsCompleted;

        private System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> GetTransactionTypeWiseDataCompleted;

        private System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> GetHoldingTypeDetailsCompleted;

        private System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> GetHoldingTypeWiseDataCompleted;

        private System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> GetObligationBillClientDetailsCompleted;

        private System.EventHandler<GetObligationReportDetailsCompletedEventArgs> GetObligationReportDetailsCompleted;

        private System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> DeleteObligationReportDetailsCompleted;

        private System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> GetObligationReportZoomDetailsCompleted;

        private System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> GetObligationBillRptDetailsCompleted;

        private System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> getGSTTaxPayabledetailsCompleted;

        private System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> GetCaisinDetailsReporCompleted;

        private System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> GetClientLDFinanceDataCompleted;

        private System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> GetDataForStampDutyRegCompleted;

        private System.EventHandler<GetAnnualIncomeTranValueDataCompletedEventArgs> GetAnnualIncomeTranValueDataCompleted;
    }
}
