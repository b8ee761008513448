namespace BelmeRa.TransactionsRef {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        private System.ComponentModel.BackgroundWorker onBeginOpenDelegate;
        
        public event System.EventHandler<GetDematCompletedEventArgs> GetDematCompleted;
        
        public event System.EventHandler<SaveDematCompletedEventArgs> SaveDematCompleted;
        
        public event System.EventHandler<CheckDematDetailsCompletedEventArgs> CheckDematDetailsCompleted;
        
        public event System.EventHandler<CheckDRFNoCompletedEventArgs> CheckDRFNoCompleted;
        
        public event System.EventHandler<CheckPanStatusCompletedEventArgs> CheckPanStatusCompleted;
        
        public event System.EventHandler<GetDrStatusDetailsCompletedEventArgs> GetDrStatusDetailsCompleted;
        
        public event System.EventHandler<GetDematVerifyUnverifyCompletedEventArgs> GetDematVerifyUnverifyCompleted;
        
        public event System.EventHandler<SaveDematVerifyUnverifyCompletedEventArgs> SaveDematVerifyUnverifyCompleted;
        
        public event System.EventHandler<SaveDematVerifyRejectionCompletedEventArgs> SaveDematVerifyRejectionCompleted;
        
        public event System.EventHandler<GetDematRejectRemarkDetailsCompletedEventArgs> GetDematRejectRemarkDetailsCompleted;
        
        public event System.EventHandler<SaveDematRejectRemarkDetailsCompletedEventArgs> SaveDematRejectRemarkDetailsCompleted;
        
        public event System.EventHandler<GetRematDetailsCompletedEventArgs> GetRematDetailsCompleted;
        
        public event System.EventHandler<SaveRematCompletedEventArgs> SaveRematCompleted;
        
        public event System.EventHandler<GetRematVerifyUnverifyCompletedEventArgs> GetRematVerifyUnverifyCompleted;
        
        public event System.EventHandler<SaveRematVerifyUnverifyCompletedEventArgs> SaveRematVerifyUnverifyCompleted;
        
        public event System.EventHandler<GetDestatCompletedEventArgs> GetDestatCompleted;
        
        public event System.EventHandler<CheckDestatDRFNoCompletedEventArgs> CheckDestatDRFNoCompleted;
        
        public event System.EventHandler<SaveDestatCompletedEventArgs> SaveDestatCompleted;
        
        public event System.EventHandler<GetDestatVerifyUnverifyCompletedEventArgs> GetDestatVerifyUnverifyCompleted;
        
        public event System.EventHandler<SaveDestatVerifyUnverifyCompletedEventArgs> SaveDestatVerifyUnverifyCompleted;
        
        public event System.EventHandler<GetRestatDetailsCompletedEventArgs> GetRestatDetailsCompleted;
        
        public event System.EventHandler<SaveRestatCompletedEventArgs> SaveRestatCompleted;
        
        public event System.EventHandler<GetRestatVerifyUnverifyCompletedEventArgs> GetRestatVerifyUnverifyCompleted;
        
        public event System.EventHandler<SaveRestatVerifyUnverifyCompletedEventArgs> SaveRestatVerifyUnverifyCompleted;
        
        public event System.EventHandler<CheckInstructionEntryDateCompletedEventArgs> CheckInstructionEntryDateCompleted;
        
        public event System.EventHandler<SaveInstructionCompletedEventArgs> SaveInstructionCompleted;
        
        public event System.EventHandler<GetInstructionDetailsCompletedEventArgs> GetInstructionDetailsCompleted;
        
        public event System.EventHandler<GetPOAInstructionDetailsCompletedEventArgs> GetPOAInstructionDetailsCompleted;
        
        public event System.EventHandler<GetImportPOAInstCSVCompletedEventArgs> GetImportPOAInstCSVCompleted;
        
        public event System.EventHandler<GetImportNormalInstCSVCompletedEventArgs> GetImportNormalInstCSVCompleted;
        
        public event System.EventHandler<GetNSDLDPNameCompletedEventArgs> GetNSDLDPNameCompleted;
        
        public event System.EventHandler<GetCMIDNameCompletedEventArgs> GetCMIDNameCompleted;
        
        public event System.EventHandler<GetEarlyPayInBOIDAndCMIDCompletedEventArgs> GetEarlyPayInBOIDAndCMIDCompleted;
        
        public event System.EventHandler<CheckCMIDDetailsCompletedEventArgs> CheckCMIDDetailsCompleted;
        
        public event System.EventHandler<CheckSettlementDetailsCompletedEventArgs> CheckSettlementDetailsCompleted;
        
        public event System.EventHandler<CheckISINDetailsCompletedEventArgs> CheckISINDetailsCompleted;
        
        public event System.EventHandler<GetSlipReconciliationCompletedEventArgs> GetSlipReconciliationCompleted;
        
        public event System.EventHandler<GetSlipGridDetailsCompletedEventArgs> GetSlipGridDetailsCompleted;
        
        public event System.EventHandler<SaveSlipRecoCompletedEventArgs> SaveSlipRecoCompleted;
        
        public event System.EventHandler<GetInstructionsStatusDetailsCompletedEventArgs> GetInstructionsStatusDetailsCompleted;
        
        public event System.EventHandler<GetInstructionStatusGridCompletedEventArgs> GetInstructionStatusGridCompleted;
        
        public event System.EventHandler<GetBOHoldingDetailsForLooseSlipCompletedEventArgs> GetBOHoldingDetailsForLooseSlipCompleted;
        
        public event System.EventHandler<CheckSlipNoForLooseSlipCompletedEventArgs> CheckSlipNoForLooseSlipCompleted;
        
        public event System.EventHandler<GetScanInstructionDetailsCompletedEventArgs> GetScanInstructionDetailsCompleted;
        
        public event System.EventHandler<SaveScanInstructionDetailsCompletedEventArgs> SaveScanInstructionDetailsCompleted;
        
        public event System.EventHandler<GetInstructionVerifyCompletedEventArgs> GetInstructionVerifyCompleted;
        
        public event System.EventHandler<GetSettlementDetailsCompletedEventArgs> GetSettlementDetailsCompleted;
        
        public event System.EventHandler<GetInstructionCMIDDetailsCompletedEventArgs> GetInstructionCMIDDetailsCompleted;
        
        public event System.EventHandler<SaveInstructionVerifyCompletedEventArgs> SaveInstructionVerifyCompleted;
        
        public event System.EventHandler<GetVerifyHoldingDetailsCompletedEventArgs> GetVerifyHoldingDetailsCompleted;
        
        public event System.EventHandler<GetPledgeDetailsCompletedEventArgs> GetPledgeDetailsCompleted;
        
        public event System.EventHandler<SavePledgeDetailsCompletedEventArgs> SavePledgeDetailsCompleted;
        
        public event System.EventHandler<GetHoldingDetailsCompletedEventArgs> GetHoldingDetailsCompleted;
        
        public event System.EventHandler<CheckPRFNoCompletedEventArgs> CheckPRFNoCompleted;
        
        public event System.EventHandler<CheckPRFNoForMarginCompletedEventArgs> CheckPRFNoForMarginCompleted;
        
        public event System.EventHandler<GetBONameCompletedEventArgs> GetBONameCompleted;
        
        public event System.EventHandler<LogDataCompletedEventArgs> LogDataCompleted;
        
        public event System.EventHandler<GetPledgeVerifyUnverifyDetailsCompletedEventArgs> GetPledgeVerifyUnverifyDetailsCompleted;
        
        public event System.EventHandler<GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs> GetMarginePledgeVerifyUnverifyDetailsCompleted;
        
        public event System.EventHandler<SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs> SaveMarginePledgeVerifyUnverifyDetailsCompleted;
        
        public event System.EventHandler<SavePledgeVerifyUnverifyDetailsCompletedEventArgs> SavePledgeVerifyUnverifyDetailsCompleted;
        
        public event System.EventHandler<GetUnPledgeDetailsCompletedEventArgs> GetUnPledgeDetailsCompleted;
        
        public event System.EventHandler<SaveUnPledgeDetailsCompletedEventArgs> SaveUnPledgeDetailsCompleted;
        
        public event System.EventHandler<GetMargineRePledgeDetailsCompletedEventArgs> GetMargineRePledgeDetailsCompleted;
        
        public event System.EventHandler<SaveMargineRePledgeDetailsCompletedEventArgs> SaveMargineRePledgeDetailsCompleted;
        
        public event System.EventHandler<GetMargineUnPledgeDetailsCompletedEventArgs> GetMargineUnPledgeDetailsCompleted;
        
        public event System.EventHandler<SaveMargineUnPledgeDetailsCompletedEventArgs> SaveMargineUnPledgeDetailsCompleted;
        
        public event System.EventHandler<SaveMargineUnPledgeCompletedEventArgs> SaveMargineUnPledgeCompleted;
        
        public event System.EventHandler<GetMarginHelpCompletedEventArgs> GetMarginHelpCompleted;
        
        public event System.EventHandler<GetUnPledgeEditDetailsCompletedEventArgs> GetUnPledgeEditDetailsCompleted;
        
        public event System.EventHandler<SaveUnPledgeEditDetailsCompletedEventArgs> SaveUnPledgeEditDetailsCompleted;
        
        public event System.EventHandler<GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs> GetUnPledgeVerifyUnVerifyDetailsCompleted;
        
        public event System.EventHandler<SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs> SaveUnPledgeVerifyUnVerifyDetailsCompleted;
        
        public event System.EventHandler<GetUnPledgeAcceptRejectDetailsCompletedEventArgs> GetUnPledgeAcceptRejectDetailsCompleted;
        
        public event System.EventHandler<SaveUnPledgeAcceptRejectDetailsCompletedEventArgs> SaveUnPledgeAcceptRejectDetailsCompleted;
        
        public event System.EventHandler<GetCashBankDetailsCompletedEventArgs> GetCashBankDetailsCompleted;
        
        public event System.EventHandler<GetCashBankDataCompletedEventArgs> GetCashBankDataCompleted;
        
        public event System.EventHandler<GetCashBankOtherDetailsCompletedEventArgs> GetCashBankOtherDetailsCompleted;
        
        public event System.EventHandler<GetLedgerBalanceCompletedEventArgs> GetLedgerBalanceCompleted;
        
        public event System.EventHandler<GetCBSeriesSearchFilterCompletedEventArgs> GetCBSeriesSearchFilterCompleted;
        
        public event System.EventHandler<SaveCashBankReceiptPaymentCompletedEventArgs> SaveCashBankReceiptPaymentCompleted;
        
        public event System.EventHandler<GetCashBankBOIDCompletedEventArgs> GetCashBankBOIDCompleted;
        
        public event System.EventHandler<GetJournalVoucherDetailsCompletedEventArgs> GetJournalVoucherDetailsCompleted;
        
        public event System.EventHandler<GetJVInvoiceCreationDetailsCompletedEventArgs> GetJVInvoiceCreationDetailsCompleted;
        
        public event System.EventHandler<GetStateDetailsCompletedEventArgs> GetStateDetailsCompleted;
        
        public event System.EventHandler<SaveInvoiceCompletedEventArgs> SaveInvoiceCompleted;
        
        public event System.EventHandler<GetJournalVoucherDataCompletedEventArgs> GetJournalVoucherDataCompleted;
        
        public event System.EventHandler<GetJournalVoucherOtherDetailsCompletedEventArgs> GetJournalVoucherOtherDetailsCompleted;
        
        public event System.EventHandler<GetJVSeriesSearchFilterCompletedEventArgs> GetJVSeriesSearchFilterCompleted;
        
        public event System.EventHandler<SaveJournalVoucherDetailsCompletedEventArgs> SaveJournalVoucherDetailsCompleted;
        
        public event System.EventHandler<GetConfiscateDetailsCompletedEventArgs> GetConfiscateDetailsCompleted;
        
        public event System.EventHandler<GetConfiscateEditDetailsCompletedEventArgs> GetConfiscateEditDetailsCompleted;
        
        public event System.EventHandler<SaveConfiscateDetailsCompletedEventArgs> SaveConfiscateDetailsCompleted;
        
        public event System.EventHandler<GetConfiscateVerifyUnverifyDetailsCompletedEventArgs> GetConfiscateVerifyUnverifyDetailsCompleted;
        
        public event System.EventHandler<SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs> SaveConfiscateVerifyUnVerifyDetailsCompleted;
        
        public event System.EventHandler<GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs> GetExternalUnPledgorAcceptRejectDetailsCompleted;
        
        public event System.EventHandler<SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs> SaveExternalUnPledgorAcceptRejectDetailsCompleted;
        
        public event System.EventHandler<GetBOInternalRejectDataCompletedEventArgs> GetBOInternalRejectDataCompleted;
        
        public event System.EventHandler<SaveBOInternalRejectCompletedEventArgs> SaveBOInternalRejectCompleted;
        
        public event System.EventHandler<CheckInternalRefNoCompletedEventArgs> CheckInternalRefNoCompleted;
        
        public event System.EventHandler<GetBOInternalRevokeDataCompletedEventArgs> GetBOInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveBOInternalRevokeCompletedEventArgs> SaveBOInternalRevokeCompleted;
        
        public event System.EventHandler<GetInstructionRejectDetailsCompletedEventArgs> GetInstructionRejectDetailsCompleted;
        
        public event System.EventHandler<GetEditInstructionRejectDetailsCompletedEventArgs> GetEditInstructionRejectDetailsCompleted;
        
        public event System.EventHandler<SaveInstructionRejectCompletedEventArgs> SaveInstructionRejectCompleted;
        
        public event System.EventHandler<GetInstructionRevokeDetailsCompletedEventArgs> GetInstructionRevokeDetailsCompleted;
        
        public event System.EventHandler<GetTotalSlipDetailsCompletedEventArgs> GetTotalSlipDetailsCompleted;
        
        public event System.EventHandler<ValidateSlipNoCompletedEventArgs> ValidateSlipNoCompleted;
        
        public event System.EventHandler<SaveInstructionRevokeCompletedEventArgs> SaveInstructionRevokeCompleted;
        
        public event System.EventHandler<GetInternalRejectHelpDetailsCompletedEventArgs> GetInternalRejectHelpDetailsCompleted;
        
        public event System.EventHandler<GetInstructionRejectHelpDetailsCompletedEventArgs> GetInstructionRejectHelpDetailsCompleted;
        
        public event System.EventHandler<GetDematInternalRejectDetailsCompletedEventArgs> GetDematInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SaveDematInternalRejectCompletedEventArgs> SaveDematInternalRejectCompleted;
        
        public event System.EventHandler<GetDematInternalRevokeDataCompletedEventArgs> GetDematInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveDematInternalRevokeCompletedEventArgs> SaveDematInternalRevokeCompleted;
        
        public event System.EventHandler<GetPledgeInternalRejectDetailsCompletedEventArgs> GetPledgeInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SavePledgeInternalRejectCompletedEventArgs> SavePledgeInternalRejectCompleted;
        
        public event System.EventHandler<GetPledgeInternalRevokeDataCompletedEventArgs> GetPledgeInternalRevokeDataCompleted;
        
        public event System.EventHandler<SavePledgeInternalRevokeCompletedEventArgs> SavePledgeInternalRevokeCompleted;
        
        public event System.EventHandler<GetRematInternalRejectDetailsCompletedEventArgs> GetRematInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SaveRematInternalRejectCompletedEventArgs> SaveRematInternalRejectCompleted;
        
        public event System.EventHandler<GetRematInternalRevokeDataCompletedEventArgs> GetRematInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveRematInternalRevokeCompletedEventArgs> SaveRematInternalRevokeCompleted;
        
        public event System.EventHandler<GetDestatInternalRejectDetailsCompletedEventArgs> GetDestatInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SaveDestatInternalRejectCompletedEventArgs> SaveDestatInternalRejectCompleted;
        
        public event System.EventHandler<GetDestatInternalRevokeDataCompletedEventArgs> GetDestatInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveDestatInternalRevokeCompletedEventArgs> SaveDestatInternalRevokeCompleted;
        
        public event System.EventHandler<GetRestatInternalRejectDetailsCompletedEventArgs> GetRestatInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SaveRestatInternalRejectCompletedEventArgs> SaveRestatInternalRejectCompleted;
        
        public event System.EventHandler<GetRestatInternalRevokeDataCompletedEventArgs> GetRestatInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveRestatInternalRevokeCompletedEventArgs> SaveRestatInternalRevokeCompleted;
        
        public event System.EventHandler<GetInwardTransactionProcessingDetailsCompletedEventArgs> GetInwardTransactionProcessingDetailsCompleted;
        
        public event System.EventHandler<GetDataForInwardOutwardCompletedEventArgs> GetDataForInwardOutwardCompleted;
        
        public event System.EventHandler<SaveInwardOutwardRegisterCompletedEventArgs> SaveInwardOutwardRegisterCompleted;
        
        public event System.EventHandler<SaveInwardTransactionProcessingDetailsCompletedEventArgs> SaveInwardTransactionProcessingDetailsCompleted;
        
        public event System.EventHandler<GetCBAndJVSeriesDetailsCompletedEventArgs> GetCBAndJVSeriesDetailsCompleted;
        
        public event System.EventHandler<GetInwardClientDetailsCompletedEventArgs> GetInwardClientDetailsCompleted;
        
        public event System.EventHandler<SaveInwardClientDetailsCompletedEventArgs> SaveInwardClientDetailsCompleted;
        
        public event System.EventHandler<GetListForBankRecoCompletedEventArgs> GetListForBankRecoCompleted;
        
        public event System.EventHandler<GetDataForAutoBankRecoCompletedEventArgs> GetDataForAutoBankRecoCompleted;
        
        public event System.EventHandler<SaveBankAutoRecoCompletedEventArgs> SaveBankAutoRecoCompleted;
        
        public event System.EventHandler<GetListForManualBankRecoCompletedEventArgs> GetListForManualBankRecoCompleted;
        
        public event System.EventHandler<GetDataForManualBankRecoCompletedEventArgs> GetDataForManualBankRecoCompleted;
        
        public event System.EventHandler<SaveManualRecoCompletedEventArgs> SaveManualRecoCompleted;
        
        public event System.EventHandler<GetListForDoucumentIdPodStatusCompletedEventArgs> GetListForDoucumentIdPodStatusCompleted;
        
        public event System.EventHandler<SavecourierDocdetailsCompletedEventArgs> SavecourierDocdetailsCompleted;
        
        public event System.EventHandler<GetDataCourierDetailsCompletedEventArgs> GetDataCourierDetailsCompleted;
        
        public event System.EventHandler<GetBillDataCompletedEventArgs> GetBillDataCompleted;
        
        public event System.EventHandler<GetdataforadditionalchargesCompletedEventArgs> GetdataforadditionalchargesCompleted;
        
        public event System.EventHandler<SavedataforadditionalchargesCompletedEventArgs> SavedataforadditionalchargesCompleted;
        
        public event System.EventHandler<GetdataforBulkadditionalchargesCompletedEventArgs> GetdataforBulkadditionalchargesCompleted;
        
        public event System.EventHandler<SavedataforBulkadditionalchargesCompletedEventArgs> SavedataforBulkadditionalchargesCompleted;
        
        public event System.EventHandler<GetBillFrequencyDataCompletedEventArgs> GetBillFrequencyDataCompleted;
        
        public event System.EventHandler<GetBillRefreshCheckforMissDataCompletedEventArgs> GetBillRefreshCheckforMissDataCompleted;
        
        public event System.EventHandler<SaveBillMissDataCompletedEventArgs> SaveBillMissDataCompleted;
        
        public event System.EventHandler<SaveBillMissRateCompletedEventArgs> SaveBillMissRateCompleted;
        
        public event System.EventHandler<SaveBillDataCompletedEventArgs> SaveBillDataCompleted;
        
        public event System.EventHandler<ObligetoryBillDataCompletedEventArgs> ObligetoryBillDataCompleted;
        
        public event System.EventHandler<GetBillRegenDatecheckCompletedEventArgs> GetBillRegenDatecheckCompleted;
        
        public event System.EventHandler<SaveBillRegenDataCompletedEventArgs> SaveBillRegenDataCompleted;
        
        public event System.EventHandler<GetListDataCompletedEventArgs> GetListDataCompleted;
        
        public event System.EventHandler<GetDataForBillAmendmentCompletedEventArgs> GetDataForBillAmendmentCompleted;
        
        public event System.EventHandler<SaveBillAmendDataCompletedEventArgs> SaveBillAmendDataCompleted;
        
        public event System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> GetBillAmendLoadcheckCompleted;
        
        public event System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> GetBoClosureInstVerifyReVerifyDataCompleted;
        
        public event System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> SaveBoClosureInstVerifyReVerifyDataCompleted;
        
        public event System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> ImportDataForBulkAdditionalChgCompleted;
        
        public event System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> UpdateScanInstructionZipCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> onBeginOpenCompleted;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> onBeginCloseCompleted;
        
        public event System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> CheckSwitchinOutRefNoCompleted;
        
        public event System.EventHandler<GetClientISINDetailsCompletedEventArgs> GetClientISINDetailsCompleted;
        
        public event System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> SaveSwitchISINDetailsCompleted;
        
        public event System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> GetAllSwitchInISINDetailsCompleted;
        
        public event System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> GetSwitchInVerifyUnverfyDetailsCompleted;
        
        public event System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> SaveSwitchInVerifyUnverfyDetailsCompleted;
        
        public event System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> GetMarginPledgeDetailsCompleted;
        
        public event System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> SaveMarginPledgeDetailsCompleted;
        
        public event System.EventHandler<MPGetBONameCompletedEventArgs> MPGetBONameCompleted;
        
        public event System.EventHandler<MPGetPledgeeNameCompletedEventArgs> MPGetPledgeeNameCompleted;
        
        public event System.EventHandler<GetMarginInvocationReqHelpCompletedEventArgs> GetMarginInvocationReqHelpCompleted;
        
        public event System.EventHandler<GetMarginInvocationReqDetailsCompletedEventArgs> GetMarginInvocationReqDetailsCompleted;
        
        public event System.EventHandler<SaveMarginInvocationReqDetailsCompletedEventArgs> SaveMarginInvocationReqDetailsCompleted;
        
        public event System.EventHandler<GetJournalVoucherDetailsForGSTNIncomeCompletedEventArgs> GetJournalVoucherDetailsForGSTNIncomeCompleted;
        
        public event System.EventHandler<GetJournalVoucherDataForGSTNIncomeCompletedEventArgs> GetJournalVoucherDataForGSTNIncomeCompleted;
        
        public event System.EventHandler<GetJournalVoucherOtherDetailsForGSTNIncomeCompletedEventArgs> GetJournalVoucherOtherDetailsForGSTNIncomeCompleted;
        
        public event System.EventHandler<GetJVSeriesSearchFilterForGSTNIncomeCompletedEventArgs> GetJVSeriesSearchFilterForGSTNIncomeCompleted;
        
        public event System.EventHandler<SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs> SaveJournalVoucherDetailsForGSTNIncomeCompleted;
        
        public event System.EventHandler<GetExternalMarginPledgeDetailsCompletedEventArgs> GetExternalMarginPledgeDetailsCompleted;
        
        public event System.EventHandler<SaveExternalMarginPledgeDetailsCompletedEventArgs> SaveExternalMarginPledgeDetailsCompleted;
        
        public event System.EventHandler<ExternalMPGetBONameCompletedEventArgs> ExternalMPGetBONameCompleted;
        
        public event System.EventHandler<ExternalMPGetPledgeeNameCompletedEventArgs> ExternalMPGetPledgeeNameCompleted;
        
        public event System.EventHandler<CheckPRFNoForExternalMarginCompletedEventArgs> CheckPRFNoForExternalMarginCompleted;
        
        public event System.EventHandler<GetExtMargineUnPledgeDetailsCompletedEventArgs> GetExtMargineUnPledgeDetailsCompleted;
        
        public event System.EventHandler<SaveExtMargineUnPledgeCompletedEventArgs> SaveExtMargineUnPledgeCompleted;
        
        public event System.EventHandler<GetExternalMarginInvocationReqDetailsCompletedEventArgs> GetExternalMarginInvocationReqDetailsCompleted;
        
        public event System.EventHandler<SaveExternalMarginInvocationReqDetailsCompletedEventArgs> SaveExternalMarginInvocationReqDetailsCompleted;
        
        public event System.EventHandler<GetFIUTransactionRemarkDetailsCompletedEventArgs> GetFIUTransactionRemarkDetailsCompleted;
        
        public event System.EventHandler<SaveFIUTransactionRemarkDetailsCompletedEventArgs> SaveFIUTransactionRemarkDetailsCompleted;
        
        public event System.EventHandler<GetExternalMargineRePledgeDetailsCompletedEventArgs> GetExternalMargineRePledgeDetailsCompleted;
        
        public event System.EventHandler<SaveExternalMargineRePledgeDetailsCompletedEventArgs> SaveExternalMargineRePledgeDetailsCompleted;
        
        public event System.EventHandler<GetAdvcalstampdutyCompletedEventArgs> GetAdvcalstampdutyCompleted;
    }
}
#pragma warning restore 1591
