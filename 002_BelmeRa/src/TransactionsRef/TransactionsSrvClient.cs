namespace BelmeRa.TransactionsRef {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        private System.ComponentModel.BackgroundWorker onBeginOpenDelegate;
        
        private System.EventHandler<GetDematCompletedEventArgs> GetDematCompleted;
        
        private System.EventHandler<SaveDematCompletedEventArgs> SaveDematCompleted;
        
        private System.EventHandler<CheckDematDetailsCompletedEventArgs> CheckDematDetailsCompleted;
        
        private System.EventHandler<CheckDRFNoCompletedEventArgs> CheckDRFNoCompleted;
        
        private System.EventHandler<CheckPanStatusCompletedEventArgs> CheckPanStatusCompleted;
        
        private System.EventHandler<GetDrStatusDetailsCompletedEventArgs> GetDrStatusDetailsCompleted;
        
        private System.EventHandler<GetDematVerifyUnverifyCompletedEventArgs> GetDematVerifyUnverifyCompleted;
        
        private System.EventHandler<SaveDematVerifyUnverifyCompletedEventArgs> SaveDematVerifyUnverifyCompleted;
        
        private System.EventHandler<SaveDematVerifyRejectionCompletedEventArgs> SaveDematVerifyRejectionCompleted;
        
        private System.EventHandler<GetDematRejectRemarkDetailsCompletedEventArgs> GetDematRejectRemarkDetailsCompleted;
        
        private System.EventHandler<SaveDematRejectRemarkDetailsCompletedEventArgs> SaveDematRejectRemarkDetailsCompleted;
        
        private System.EventHandler<GetRematDetailsCompletedEventArgs> GetRematDetailsCompleted;
        
        private System.EventHandler<SaveRematCompletedEventArgs> SaveRematCompleted;
        
        private System.EventHandler<GetRematVerifyUnverifyCompletedEventArgs> GetRematVerifyUnverifyCompleted;
        
        private System.EventHandler<SaveRematVerifyUnverifyCompletedEventArgs> SaveRematVerifyUnverifyCompleted;
        
        private System.EventHandler<GetDestatCompletedEventArgs> GetDestatCompleted;
        
        private System.EventHandler<CheckDestatDRFNoCompletedEventArgs> CheckDestatDRFNoCompleted;
        
        private System.EventHandler<SaveDestatCompletedEventArgs> SaveDestatCompleted;
        
        private System.EventHandler<GetDestatVerifyUnverifyCompletedEventArgs> GetDestatVerifyUnverifyCompleted;
        
        private System.EventHandler<SaveDestatVerifyUnverifyCompletedEventArgs> SaveDestatVerifyUnverifyCompleted;
        
        private System.EventHandler<GetRestatDetailsCompletedEventArgs> GetRestatDetailsCompleted;
        
        private System.EventHandler<SaveRestatCompletedEventArgs> SaveRestatCompleted;
        
        private System.EventHandler<GetRestatVerifyUnverifyCompletedEventArgs> GetRestatVerifyUnverifyCompleted;
        
        private System.EventHandler<SaveRestatVerifyUnverifyCompletedEventArgs> SaveRestatVerifyUnverifyCompleted;
        
        private System.EventHandler<CheckInstructionEntryDateCompletedEventArgs> CheckInstructionEntryDateCompleted;
        
        private System.EventHandler<SaveInstructionCompletedEventArgs> SaveInstructionCompleted;
        
        private System.EventHandler<GetInstructionDetailsCompletedEventArgs> GetInstructionDetailsCompleted;
        
        private System.EventHandler<GetPOAInstructionDetailsCompletedEventArgs> GetPOAInstructionDetailsCompleted;
        
        private System.EventHandler<GetImportPOAInstCSVCompletedEventArgs> GetImportPOAInstCSVCompleted;
        
        private System.EventHandler<GetImportNormalInstCSVCompletedEventArgs> GetImportNormalInstCSVCompleted;
        
        private System.EventHandler<GetNSDLDPNameCompletedEventArgs> GetNSDLDPNameCompleted;
        
        private System.EventHandler<GetCMIDNameCompletedEventArgs> GetCMIDNameCompleted;
        
        private System.EventHandler<GetEarlyPayInBOIDAndCMIDCompletedEventArgs> GetEarlyPayInBOIDAndCMIDCompleted;
        
        private System.EventHandler<CheckCMIDDetailsCompletedEventArgs> CheckCMIDDetailsCompleted;
        
        private System.EventHandler<CheckSettlementDetailsCompletedEventArgs> CheckSettlementDetailsCompleted;
        
        private System.EventHandler<CheckISINDetailsCompletedEventArgs> CheckISINDetailsCompleted;
        
        private System.EventHandler<GetSlipReconciliationCompletedEventArgs> GetSlipReconciliationCompleted;
        
        private System.EventHandler<GetSlipGridDetailsCompletedEventArgs> GetSlipGridDetailsCompleted;
        
        private System.EventHandler<SaveSlipRecoCompletedEventArgs> SaveSlipRecoCompleted;
        
        private System.EventHandler<GetInstructionsStatusDetailsCompletedEventArgs> GetInstructionsStatusDetailsCompleted;
        
        private System.EventHandler<GetInstructionStatusGridCompletedEventArgs> GetInstructionStatusGridCompleted;
        
        private System.EventHandler<GetBOHoldingDetailsForLooseSlipCompletedEventArgs> GetBOHoldingDetailsForLooseSlipCompleted;
        
        private System.EventHandler<CheckSlipNoForLooseSlipCompletedEventArgs> CheckSlipNoForLooseSlipCompleted;
        
        private System.EventHandler<GetScanInstructionDetailsCompletedEventArgs> GetScanInstructionDetailsCompleted;
        
        private System.EventHandler<SaveScanInstructionDetailsCompletedEventArgs> SaveScanInstructionDetailsCompleted;
        
        private System.EventHandler<GetInstructionVerifyCompletedEventArgs> GetInstructionVerifyCompleted;
        
        private System.EventHandler<GetSettlementDetailsCompletedEventArgs> GetSettlementDetailsCompleted;
        
        private System.EventHandler<GetInstructionCMIDDetailsCompletedEventArgs> GetInstructionCMIDDetailsCompleted;
        
        private System.EventHandler<SaveInstructionVerifyCompletedEventArgs> SaveInstructionVerifyCompleted;
        
        private System.EventHandler<GetVerifyHoldingDetailsCompletedEventArgs> GetVerifyHoldingDetailsCompleted;
        
        private System.EventHandler<GetPledgeDetailsCompletedEventArgs> GetPledgeDetailsCompleted;
        
        private System.EventHandler<SavePledgeDetailsCompletedEventArgs> SavePledgeDetailsCompleted;
        
        private System.EventHandler<GetHoldingDetailsCompletedEventArgs> GetHoldingDetailsCompleted;
        
        private System.EventHandler<CheckPRFNoCompletedEventArgs> CheckPRFNoCompleted;
        
        private System.EventHandler<CheckPRFNoForMarginCompletedEventArgs> CheckPRFNoForMarginCompleted;
        
        private System.EventHandler<GetBONameCompletedEventArgs> GetBONameCompleted;
        
        private System.EventHandler<LogDataCompletedEventArgs> LogDataCompleted;
        
        private System.EventHandler<GetPledgeVerifyUnverifyDetailsCompletedEventArgs> GetPledgeVerifyUnverifyDetailsCompleted;
        
        private System.EventHandler<GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs> GetMarginePledgeVerifyUnverifyDetailsCompleted;
        
        private System.EventHandler<SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs> SaveMarginePledgeVerifyUnverifyDetailsCompleted;
        
        private System.EventHandler<SavePledgeVerifyUnverifyDetailsCompletedEventArgs> SavePledgeVerifyUnverifyDetailsCompleted;
        
        private System.EventHandler<GetUnPledgeDetailsCompletedEventArgs> GetUnPledgeDetailsCompleted;
        
        private System.EventHandler<SaveUnPledgeDetailsCompletedEventArgs> SaveUnPledgeDetailsCompleted;
        
        private System.EventHandler<GetMargineRePledgeDetailsCompletedEventArgs> GetMargineRePledgeDetailsCompleted;
        
        private System.EventHandler<SaveMargineRePledgeDetailsCompletedEventArgs> SaveMargineRePledgeDetailsCompleted;
        
        private System.EventHandler<GetMargineUnPledgeDetailsCompletedEventArgs> GetMargineUnPledgeDetailsCompleted;
        
        private System.EventHandler<SaveMargineUnPledgeDetailsCompletedEventArgs> SaveMargineUnPledgeDetailsCompleted;
        
        private System.EventHandler<SaveMargineUnPledgeCompletedEventArgs> SaveMargineUnPledgeCompleted;
        
        private System.EventHandler<GetMarginHelpCompletedEventArgs> GetMarginHelpCompleted;
        
        private System.EventHandler<GetUnPledgeEditDetailsCompletedEventArgs> GetUnPledgeEditDetailsCompleted;
        
        private System.EventHandler<SaveUnPledgeEditDetailsCompletedEventArgs> SaveUnPledgeEditDetailsCompleted;
        
        private System.EventHandler<GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs> GetUnPledgeVerifyUnVerifyDetailsCompleted;
        
        private System.EventHandler<SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs> SaveUnPledgeVerifyUnVerifyDetailsCompleted;
        
        private System.EventHandler<GetUnPledgeAcceptRejectDetailsCompletedEventArgs> GetUnPledgeAcceptRejectDetailsCompleted;
        
        private System.EventHandler<SaveUnPledgeAcceptRejectDetailsCompletedEventArgs> SaveUnPledgeAcceptRejectDetailsCompleted;
        
        private System.EventHandler<GetCashBankDetailsCompletedEventArgs> GetCashBankDetailsCompleted;
        
        private System.EventHandler<GetCashBankDataCompletedEventArgs> GetCashBankDataCompleted;
        
        private System.EventHandler<GetCashBankOtherDetailsCompletedEventArgs> GetCashBankOtherDetailsCompleted;
        
        private System.EventHandler<GetLedgerBalanceCompletedEventArgs> GetLedgerBalanceCompleted;
        
        private System.EventHandler<GetCBSeriesSearchFilterCompletedEventArgs> GetCBSeriesSearchFilterCompleted;
        
        private System.EventHandler<SaveCashBankReceiptPaymentCompletedEventArgs> SaveCashBankReceiptPaymentCompleted;
        
        private System.EventHandler<GetCashBankBOIDCompletedEventArgs> GetCashBankBOIDCompleted;
        
        private System.EventHandler<GetJournalVoucherDetailsCompletedEventArgs> GetJournalVoucherDetailsCompleted;
        
        private System.EventHandler<GetJVInvoiceCreationDetailsCompletedEventArgs> GetJVInvoiceCreationDetailsCompleted;
        
        private System.EventHandler<GetStateDetailsCompletedEventArgs> GetStateDetailsCompleted;
        
        private System.EventHandler<SaveInvoiceCompletedEventArgs> SaveInvoiceCompleted;
        
        private System.EventHandler<GetJournalVoucherDataCompletedEventArgs> GetJournalVoucherDataCompleted;
        
        private System.EventHandler<GetJournalVoucherOtherDetailsCompletedEventArgs> GetJournalVoucherOtherDetailsCompleted;
        
        private System.EventHandler<GetJVSeriesSearchFilterCompletedEventArgs> GetJVSeriesSearchFilterCompleted;
        
        private System.EventHandler<SaveJournalVoucherDetailsCompletedEventArgs> SaveJournalVoucherDetailsCompleted;
        
        private System.EventHandler<GetConfiscateDetailsCompletedEventArgs> GetConfiscateDetailsCompleted;
        
        private System.EventHandler<GetConfiscateEditDetailsCompletedEventArgs> GetConfiscateEditDetailsCompleted;
        
        private System.EventHandler<SaveConfiscateDetailsCompletedEventArgs> SaveConfiscateDetailsCompleted;
        
        private System.EventHandler<GetConfiscateVerifyUnverifyDetailsCompletedEventArgs> GetConfiscateVerifyUnverifyDetailsCompleted;
        
        private System.EventHandler<SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs> SaveConfiscateVerifyUnVerifyDetailsCompleted;
        
        private System.EventHandler<GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs> GetExternalUnPledgorAcceptRejectDetailsCompleted;
        
        private System.EventHandler<SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs> SaveExternalUnPledgorAcceptRejectDetailsCompleted;
        
        private System.EventHandler<GetBOInternalRejectDataCompletedEventArgs> GetBOInternalRejectDataCompleted;
        
        private System.EventHandler<SaveBOInternalRejectCompletedEventArgs> SaveBOInternalRejectCompleted;
        
        private System.EventHandler<CheckInternalRefNoCompletedEventArgs> CheckInternalRefNoCompleted;
        
        private System.EventHandler<GetBOInternalRevokeDataCompletedEventArgs> GetBOInternalRevokeDataCompleted;
        
        private System.EventHandler<SaveBOInternalRevokeCompletedEventArgs> SaveBOInternalRevokeCompleted;
        
        private System.EventHandler<GetInstructionRejectDetailsCompletedEventArgs> GetInstructionRejectDetailsCompleted;
        
        private System.EventHandler<GetEditInstructionRejectDetailsCompletedEventArgs> GetEditInstructionRejectDetailsCompleted;
        
        private System.EventHandler<SaveInstructionRejectCompletedEventArgs> SaveInstructionRejectCompleted;
        
        private System.EventHandler<GetInstructionRevokeDetailsCompletedEventArgs> GetInstructionRevokeDetailsCompleted;
        
        private System.EventHandler<GetTotalSlipDetailsCompletedEventArgs> GetTotalSlipDetailsCompleted;
        
        private System.EventHandler<ValidateSlipNoCompletedEventArgs> ValidateSlipNoCompleted;
        
        private System.EventHandler<SaveInstructionRevokeCompletedEventArgs> SaveInstructionRevokeCompleted;
        
        private System.EventHandler<GetInternalRejectHelpDetailsCompletedEventArgs> GetInternalRejectHelpDetailsCompleted;
        
        private System.EventHandler<GetInstructionRejectHelpDetailsCompletedEventArgs> GetInstructionRejectHelpDetailsCompleted;
        
        private System.EventHandler<GetDematInternalRejectDetailsCompletedEventArgs> GetDematInternalRejectDetailsCompleted;
        
        private System.EventHandler<SaveDematInternalRejectCompletedEventArgs> SaveDematInternalRejectCompleted;
        
        private System.EventHandler<GetDematInternalRevokeDataCompletedEventArgs> GetDematInternalRevokeDataCompleted;
        
        private System.EventHandler<SaveDematInternalRevokeCompletedEventArgs> SaveDematInternalRevokeCompleted;
        
        private System.EventHandler<GetPledgeInternalRejectDetailsCompletedEventArgs> GetPledgeInternalRejectDetailsCompleted;
        
        private System.EventHandler<SavePledgeInternalRejectCompletedEventArgs> SavePledgeInternalRejectCompleted;
        
        private System.EventHandler<GetPledgeInternalRevokeDataCompletedEventArgs> GetPledgeInternalRevokeDataCompleted;
        
        private System.EventHandler<SavePledgeInternalRevokeCompletedEventArgs> SavePledgeInternalRevokeCompleted;
        
        private System.EventHandler<GetRematInternalRejectDetailsCompletedEventArgs> GetRematInternalRejectDetailsCompleted;
        
        private System.EventHandler<SaveRematInternalRejectCompletedEventArgs> SaveRematInternalRejectCompleted;
        
        private System.EventHandler<GetRematInternalRevokeDataCompletedEventArgs> GetRematInternalRevokeDataCompleted;
        
        private System.EventHandler<SaveRematInternalRevokeCompletedEventArgs> SaveRematInternalRevokeCompleted;
        
        private System.EventHandler<GetDestatInternalRejectDetailsCompletedEventArgs> GetDestatInternalRejectDetailsCompleted;
        
        private System.EventHandler<SaveDestatInternalRejectCompletedEventArgs> SaveDestatInternalRejectCompleted;
        
        private System.EventHandler<GetDestatInternalRevokeDataCompletedEventArgs> GetDestatInternalRevokeDataCompleted;
        
        private System.EventHandler<SaveDestatInternalRevokeCompletedEventArgs> SaveDestatInternalRevokeCompleted;
        
        private System.EventHandler<GetRestatInternalRejectDetailsCompletedEventArgs> GetRestatInternalRejectDetailsCompleted;
        
        private System.EventHandler<SaveRestatInternalRejectCompletedEventArgs> SaveRestatInternalRejectCompleted;
        
        private System.EventHandler<GetRestatInternalRevokeDataCompletedEventArgs> GetRestatInternalRevokeDataCompleted;
        
        private System.EventHandler<SaveRestatInternalRevokeCompletedEventArgs> SaveRestatInternalRevokeCompleted;
        
        private System.EventHandler<GetInwardTransactionProcessingDetailsCompletedEventArgs> GetInwardTransactionProcessingDetailsCompleted;
        
        private System.EventHandler<GetDataForInwardOutwardCompletedEventArgs> GetDataForInwardOutwardCompleted;
        
        private System.EventHandler<SaveInwardOutwardRegisterCompletedEventArgs> SaveInwardOutwardRegisterCompleted;
        
        private System.EventHandler<SaveInwardTransactionProcessingDetailsCompletedEventArgs> SaveInwardTransactionProcessingDetailsCompleted;
        
        private System.EventHandler<GetCBAndJVSeriesDetailsCompletedEventArgs> GetCBAndJVSeriesDetailsCompleted;
        
        private System.EventHandler<GetInwardClientDetailsCompletedEventArgs> GetInwardClientDetailsCompleted;
        
        private System.EventHandler<SaveInwardClientDetailsCompletedEventArgs> SaveInwardClientDetailsCompleted;
        
        private System.EventHandler<GetListForBankRecoCompletedEventArgs> GetListForBankRecoCompleted;
        
        private System.EventHandler<GetDataForAutoBankRecoCompletedEventArgs> GetDataForAutoBankRecoCompleted;
        
        private System.EventHandler<SaveBankAutoRecoCompletedEventArgs> SaveBankAutoRecoCompleted;
        
        private System.EventHandler<GetListForManualBankRecoCompletedEventArgs> GetListForManualBankRecoCompleted;
        
        private System.EventHandler<GetDataForManualBankRecoCompletedEventArgs> GetDataForManualBankRecoCompleted;
        
        private System.EventHandler<SaveManualRecoCompletedEventArgs> SaveManualRecoCompleted;
        
        private System.EventHandler<GetListForDoucumentIdPodStatusCompletedEventArgs> GetListForDoucumentIdPodStatusCompleted;
        
        private System.EventHandler<SavecourierDocdetailsCompletedEventArgs> SavecourierDocdetailsCompleted;
        
        private System.EventHandler<GetDataCourierDetailsCompletedEventArgs> GetDataCourierDetailsCompleted;
        
        private System.EventHandler<GetBillDataCompletedEventArgs> GetBillDataCompleted;
        
        private System.EventHandler<GetdataforadditionalchargesCompletedEventArgs> GetdataforadditionalchargesCompleted;
        
        private System.EventHandler<SavedataforadditionalchargesCompletedEventArgs> SavedataforadditionalchargesCompleted;
        
        private System.EventHandler<GetdataforBulkadditionalchargesCompletedEventArgs> GetdataforBulkadditionalchargesCompleted;
        
        private System.EventHandler<SavedataforBulkadditionalchargesCompletedEventArgs> SavedataforBulkadditionalchargesCompleted;
        
        private System.EventHandler<GetBillFrequencyDataCompletedEventArgs> GetBillFrequencyDataCompleted;
        
        private System.EventHandler<GetBillRefreshCheckforMissDataCompletedEventArgs> GetBillRefreshCheckforMissDataCompleted;
        
        private System.EventHandler<SaveBillMissDataCompletedEventArgs> SaveBillMissDataCompleted;
        
        private System.EventHandler<SaveBillMissRateCompletedEventArgs> SaveBillMissRateCompleted;
        
        private System.EventHandler<SaveBillDataCompletedEventArgs> SaveBillDataCompleted;
        
        private System.EventHandler<ObligetoryBillDataCompletedEventArgs> ObligetoryBillDataCompleted;
        
        private System.EventHandler<GetBillRegenDatecheckCompletedEventArgs> GetBillRegenDatecheckCompleted;
        
        private System.EventHandler<SaveBillRegenDataCompletedEventArgs> SaveBillRegenDataCompleted;
        
        private System.EventHandler<GetListDataCompletedEventArgs> GetListDataCompleted;
        
        private System.EventHandler<GetDataForBillAmendmentCompletedEventArgs> GetDataForBillAmendmentCompleted;
        
        private System.EventHandler<SaveBillAmendDataCompletedEventArgs> SaveBillAmendDataCompleted;
        
        private System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> GetBillAmendLoadcheckCompleted;
        
        private System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> GetBoClosureInstVerifyReVerifyDataCompleted;
        
        private System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> SaveBoClosureInstVerifyReVerifyDataCompleted;
        
        private System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> ImportDataForBulkAdditionalChgCompleted;
        
        private System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> UpdateScanInstructionZipCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> onBeginOpenCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> onBeginCloseCompleted;
        
        private System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> CheckSwitchinOutRefNoCompleted;
        
        private System.EventHandler<GetClientISINDetailsCompletedEventArgs> GetClientISINDetailsCompleted;
        
        private System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> SaveSwitchISINDetailsCompleted;
        
        private System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> GetAllSwitchInISINDetailsCompleted;
        
        private System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> GetSwitchInVerifyUnverfyDetailsCompleted;
        
        private System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> SaveSwitchInVerifyUnverfyDetailsCompleted;
        
        private System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> GetMarginPledgeDetailsCompleted;
        
        private System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> SaveMarginPledgeDetailsCompleted;
        
        private System.EventHandler<MPGetBONameCompletedEventArgs> MPGetBONameCompleted;
        
        private System.EventHandler<MPGetPledgeeNameCompletedEventArgs> MPGetPledgeeNameCompleted;
        
        private System.EventHandler<GetMarginInvocationReqHelpCompletedEventArgs> GetMarginInvocationReqHelpCompleted;
        
        private System.EventHandler<GetMarginInvocationReqDetailsCompletedEventArgs> GetMarginInvocationReqDetailsCompleted;
        
        private System.EventHandler<SaveMarginInvocationReqDetailsCompletedEventArgs> SaveMarginInvocationReqDetailsCompleted;
        
        private System.EventHandler<GetJournalVoucherDetailsForGSTNIncomeCompletedEventArgs> GetJournalVoucherDetailsForGSTNIncomeCompleted;
        
        private System.EventHandler<GetJournalVoucherDataForGSTNIncomeCompletedEventArgs> GetJournalVoucherDataForGSTNIncomeCompleted;
        
        private System.EventHandler<GetJournalVoucherOtherDetailsForGSTNIncomeCompletedEventArgs> GetJournalVoucherOtherDetailsForGSTNIncomeCompleted;
        
        private System.EventHandler<GetJVSeriesSearchFilterForGSTNIncomeCompletedEventArgs> GetJVSeriesSearchFilterForGSTNIncomeCompleted;
        
        private System.EventHandler<SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs> SaveJournalVoucherDetailsForGSTNIncomeCompleted;
        
        private System.EventHandler<GetExternalMarginPledgeDetailsCompletedEventArgs> GetExternalMarginPledgeDetailsCompleted;
        
        private System.EventHandler<SaveExternalMarginPledgeDetailsCompletedEventArgs> SaveExternalMarginPledgeDetailsCompleted;
        
        private System.EventHandler<ExternalMPGetBONameCompletedEventArgs> ExternalMPGetBONameCompleted;
        
        private System.EventHandler<ExternalMPGetPledgeeNameCompletedEventArgs> ExternalMPGetPledgeeNameCompleted;
        
        private System.EventHandler<CheckPRFNoForExternalMarginCompletedEventArgs> CheckPRFNoForExternalMarginCompleted;
        
        private System.EventHandler<GetExtMargineUnPledgeDetailsCompletedEventArgs> GetExtMargineUnPledgeDetailsCompleted;
        
        private System.EventHandler<SaveExtMargineUnPledgeCompletedEventArgs> SaveExtMargineUnPledgeCompleted;
        
        private System.EventHandler<GetExternalMarginInvocationReqDetailsCompletedEventArgs> GetExternalMarginInvocationReqDetailsCompleted;
        
        private System.EventHandler<SaveExternalMarginInvocationReqDetailsCompletedEventArgs> SaveExternalMarginInvocationReqDetailsCompleted;
        
        private System.EventHandler<GetFIUTransactionRemarkDetailsCompletedEventArgs> GetFIUTransactionRemarkDetailsCompleted;
        
        private System.EventHandler<SaveFIUTransactionRemarkDetailsCompletedEventArgs> SaveFIUTransactionRemarkDetailsCompleted;
        
        private System.EventHandler<GetExternalMargineRePledgeDetailsCompletedEventArgs> GetExternalMargineRePledgeDetailsCompleted;
        
        private System.EventHandler<SaveExternalMargineRePledgeDetailsCompletedEventArgs> SaveExternalMargineRePledgeDetailsCompleted;
        
        private System.EventHandler<GetAdvcalstampdutyCompletedEventArgs> GetAdvcalstampdutyCompleted;
    }
}
#pragma warning restore 1591
