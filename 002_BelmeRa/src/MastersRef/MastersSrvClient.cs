namespace BelmeRa.MastersRef {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        
        private System.EventHandler<GetIssueSlipDetailsCompletedEventArgs> getIssueSlipDetailsCompletedHandler;
        
        private System.EventHandler<GetDistintClientInstructionBookCompletedEventArgs> getDistintClientInstructionBookCompletedHandler;
        
        private System.EventHandler<GetNextBookNoCompletedEventArgs> getNextBookNoCompletedHandler;
        
        private System.EventHandler<GetNextBookNoDetailsCompletedEventArgs> getNextBookNoDetailsCompletedHandler;
        
        private System.EventHandler<GetClientFeeDetailsCompletedEventArgs> getClientFeeDetailsCompletedHandler;
        
        private System.EventHandler<GetAllClientDetCompletedEventArgs> getAllClientDetCompletedHandler;
        
        private System.EventHandler<GetClientQueryColumnsCompletedEventArgs> getClientQueryColumnsCompletedHandler;
        
        private System.EventHandler<GetQueryClientsCompletedEventArgs> getQueryClientsCompletedHandler;
        
        private System.EventHandler<GetClientQueryHelpCompletedEventArgs> getClientQueryHelpCompletedHandler;
        
        private System.EventHandler<GetDetailsCompletedEventArgs> getDetailsCompletedHandler;
        
        private System.EventHandler<SaveClientFeeDetailsListCompletedEventArgs> saveClientFeeDetailsListCompletedHandler;
        
        private System.EventHandler<ViewSpecificFeeDataCompletedEventArgs> viewSpecificFeeDataCompletedHandler;
        
        private System.EventHandler<GetSpecificAMCFeesDetailsCompletedEventArgs> getSpecificAMCFeesDetailsCompletedHandler;
        
        private System.EventHandler<SaveSpecificFeeAMCChargeDetailsCompletedEventArgs> saveSpecificFeeAMCChargeDetailsCompletedHandler;
        
        private System.EventHandler<GetFilteredClientFeeDetailsCompletedEventArgs> getFilteredClientFeeDetailsCompletedHandler;
        
        private System.EventHandler<GetSpecificFeesDetailsCompletedEventArgs> getSpecificFeesDetailsCompletedHandler;
        
        private System.EventHandler<GetSpecificDiscountDetailsCompletedEventArgs> getSpecificDiscountDetailsCompletedHandler;
        
        private System.EventHandler<SaveSpecificFeeCMChargeDetailsCompletedEventArgs> saveSpecificFeeCMChargeDetailsCompletedHandler;
        
        private System.EventHandler<SaveSpecificDiscountCMChargeDetailsCompletedEventArgs> saveSpecificDiscountCMChargeDetailsCompletedHandler;
        
        private System.EventHandler<GetSingleCMChargeListCompletedEventArgs> getSingleCMChargeListCompletedHandler;
        
        private System.EventHandler<GetAccountSubGroupCompletedEventArgs> getAccountSubGroupCompletedHandler;
        
        private System.EventHandler<SaveAccountSubGroupCompletedEventArgs> saveAccountSubGroupCompletedHandler;
        
        private System.EventHandler<GetSingleCMPOAChargeListCompletedEventArgs> getSingleCMPOAChargeListCompletedHandler;
        
        private System.EventHandler<GetAllIncrementalChargesDateRangeCompletedEventArgs> getAllIncrementalChargesDateRangeCompletedHandler;
        
        private System.EventHandler<GetInitialIncrementalChargeDataCompletedEventArgs> getInitialIncrementalChargeDataCompletedHandler;
        
        private System.EventHandler<GetIncrementalChargeDataCompletedEventArgs> getIncrementalChargeDataCompletedHandler;
        
        private System.EventHandler<SaveIncrementalChargeDataCompletedEventArgs> saveIncrementalChargeDataCompletedHandler;
        
        private System.EventHandler<GetClientInfoCompletedEventArgs> getClientInfoCompletedHandler;
        
        private System.EventHandler<GetClientCodeCompletedEventArgs> getClientCodeCompletedHandler;
        
        private System.EventHandler<GetClientInfoTypeCompletedEventArgs> getClientInfoTypeCompletedHandler;
        
        private System.EventHandler<GetClientInfoDISZoomCompletedEventArgs> getClientInfoDISZoomCompletedHandler;
        
        private System.EventHandler<GetChqBookInwardDetCompletedEventArgs> getChqBookInwardDetCompletedHandler;
        
        private System.EventHandler<SaveChqBookInwardCompletedEventArgs> saveChqBookInwardCompletedHandler;
        
        private System.EventHandler<SaveClientInstructionBookCompletedEventArgs> saveClientInstructionBookCompletedHandler;
        
        private System.EventHandler<SavePOAInstructionBookCompletedEventArgs> savePOAInstructionBookCompletedHandler;
        
        private System.EventHandler<SaveBranchInstructionBookCompletedEventArgs> saveBranchInstructionBookCompletedHandler;
        
        private System.EventHandler<GetChqBookInwardMstCompletedEventArgs> getChqBookInwardMstCompletedHandler;
        
        private System.EventHandler<GetExchangeMasterCompletedEventArgs> getExchangeMasterCompletedHandler;
        
        private System.EventHandler<GetBranchDetailsCompletedEventArgs> getBranchDetailsCompletedHandler;
        
        private System.EventHandler<saveBranchDetailsCompletedEventArgs> saveBranchDetailsCompletedHandler;
        
        private System.EventHandler<GetChqBookIssuedToCompletedEventArgs> getChqBookIssuedToCompletedHandler;
        
        private System.EventHandler<GetInstructionBookDetailsCompletedEventArgs> getInstructionBookDetailsCompletedHandler;
        
        private System.EventHandler<GetUnusedSlipCompletedEventArgs> getUnusedSlipCompletedHandler;
        
        private System.EventHandler<GetSlipInfoByNoCompletedEventArgs> getSlipInfoByNoCompletedHandler;
        
        private System.EventHandler<GetClientRecordCompletedEventArgs> getClientRecordCompletedHandler;
        
        private System.EventHandler<GetBranchRecordCompletedEventArgs> getBranchRecordCompletedHandler;
        
        private System.EventHandler<GetPOARecordCompletedEventArgs> getPOARecordCompletedHandler;
        
        private System.EventHandler<GetBranchToClientCompletedEventArgs> getBranchToClientCompletedHandler;
        
        private System.EventHandler<CheckInternalRefNoCompletedEventArgs> checkInternalRefNoCompletedHandler;
        
        private System.EventHandler<GetClientDetailsCompletedEventArgs> getClientDetailsCompletedHandler;
        
        private System.EventHandler<GetMainNomineeDetailsCompletedEventArgs> getMainNomineeDetailsCompletedHandler;
        
        private System.EventHandler<GetRevertDetailsCompletedEventArgs> getRevertDetailsCompletedHandler;
        
        private System.EventHandler<GetBankDetailsCompletedEventArgs> getBankDetailsCompletedHandler;
        
        private System.EventHandler<CheckBankDetailsCompletedEventArgs> checkBankDetailsCompletedHandler;
        
        private System.EventHandler<GetDefaultOnAddCompletedEventArgs> getDefaultOnAddCompletedHandler;
        
        private System.EventHandler<SaveClientDetailsCompletedEventArgs> saveClientDetailsCompletedHandler;
        
        private System.EventHandler<IsValidPanCardCompletedEventArgs> isValidPanCardCompletedHandler;
        
        private System.EventHandler<GetReasonCodeCompletedEventArgs> getReasonCodeCompletedHandler;
        
        private System.EventHandler<CheckReasonCodeCompletedEventArgs> checkReasonCodeCompletedHandler;
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> voidCallCompletedHandler;
        
        private System.EventHandler<CheckDuplicateMobileNoAndEmailIDCompletedEventArgs> checkDuplicateMobileNoAndEmailIDCompletedHandler;
        
        private System.EventHandler<SaveClientModifyCompletedEventArgs> saveClientModifyCompletedHandler;
        
        private System.EventHandler<GetSubFamilyDetailsCompletedEventArgs> getSubFamilyDetailsCompletedHandler;
        
        private System.EventHandler<SaveSubFamilyMasterDetailsCompletedEventArgs> saveSubFamilyMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetCourierMasterDetailsCompletedEventArgs> getCourierMasterDetailsCompletedHandler;
        
        private System.EventHandler<SaveCourierDetailsCompletedEventArgs> saveCourierDetailsCompletedHandler;
        
        private System.EventHandler<GetFamilyDetailsCompletedEventArgs> getFamilyDetailsCompletedHandler;
        
        private System.EventHandler<SaveFamilyMasterDetailsCompletedEventArgs> saveFamilyMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetZoneDetailsCompletedEventArgs> getZoneDetailsCompletedHandler;
        
        private System.EventHandler<SaveZoneDetailsCompletedEventArgs> saveZoneDetailsCompletedHandler;
        
        private System.EventHandler<GetRegionDetailsCompletedEventArgs> getRegionDetailsCompletedHandler;
        
        private System.EventHandler<SaveRegionDetailsCompletedEventArgs> saveRegionDetailsCompletedHandler;
        
        private System.EventHandler<GetStopSlipCompletedEventArgs> getStopSlipCompletedHandler;
        
        private System.EventHandler<GetAllStoppedSlipCompletedEventArgs> getAllStoppedSlipCompletedHandler;
        
        private System.EventHandler<GetAllInstructionCompletedEventArgs> getAllInstructionCompletedHandler;
        
        private System.EventHandler<StopCheckCompletedEventArgs> stopCheckCompletedHandler;
        
        private System.EventHandler<GetCancelComboListCompletedEventArgs> getCancelComboListCompletedHandler;
        
        private System.EventHandler<GetStoppedSlipToRevokeCompletedEventArgs> getStoppedSlipToRevokeCompletedHandler;
        
        private System.EventHandler<SaveClientSlipToRevokeCompletedEventArgs> saveClientSlipToRevokeCompletedHandler;
        
        private System.EventHandler<GetVoucherDetailsCompletedEventArgs> getVoucherDetailsCompletedHandler;
        
        private System.EventHandler<SaveVoucherDetailsCompletedEventArgs> saveVoucherDetailsCompletedHandler;
        
        private System.EventHandler<GetGeneralAccountsCompletedEventArgs> getGeneralAccountsCompletedHandler;
        
        private System.EventHandler<SaveGeneralAccountsCompletedEventArgs> saveGeneralAccountsCompletedHandler;
        
        private System.EventHandler<GetBoVerifyUnverifyCompletedEventArgs> getBoVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<SaveBoVerifyUnverifyCompletedEventArgs> saveBoVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<GetCDSLSignCompletedEventArgs> getCDSLSignCompletedHandler;
        
        private System.EventHandler<GetHolidayDetailsCompletedEventArgs> getHolidayDetailsCompletedHandler;
        
        private System.EventHandler<saveHolidayDetailsCompletedEventArgs> saveHolidayDetailsCompletedHandler;
        
        private System.EventHandler<GetRemissiersCompletedEventArgs> getRemissiersCompletedHandler;
        
        private System.EventHandler<SaveRemissiersCompletedEventArgs> saveRemissiersCompletedHandler;
        
        private System.EventHandler<GetViewDetailsCompletedEventArgs> getViewDetailsCompletedHandler;
        
        private System.EventHandler<GetRTADetailsCompletedEventArgs> getRTADetailsCompletedHandler;
        
        private System.EventHandler<GetISINDetailsCompletedEventArgs> getISINDetailsCompletedHandler;
        
        private System.EventHandler<GetClosingRatesCompletedEventArgs> getClosingRatesCompletedHandler;
        
        private System.EventHandler<SaveClosingRatesCompletedEventArgs> saveClosingRatesCompletedHandler;
        
        private System.EventHandler<GetMasterISINDetailsCompletedEventArgs> getMasterISINDetailsCompletedHandler;
        
        private System.EventHandler<GetRemissierChargesCompletedEventArgs> getRemissierChargesCompletedHandler;
        
        private System.EventHandler<SaveRemissierChargesCompletedEventArgs> saveRemissierChargesCompletedHandler;
        
        private System.EventHandler<GetNSDLDPMasterCompletedEventArgs> getNSDLDPMasterCompletedHandler;
        
        private System.EventHandler<SaveNSDLDPMasterCompletedEventArgs> saveNSDLDPMasterCompletedHandler;
        
        private System.EventHandler<GetChequebookMasterCompletedEventArgs> getChequebookMasterCompletedHandler;
        
        private System.EventHandler<SaveChequebookMasterCompletedEventArgs> saveChequebookMasterCompletedHandler;
        
        private System.EventHandler<GetPledgePreferenceMasterCompletedEventArgs> getPledgePreferenceMasterCompletedHandler;
        
        private System.EventHandler<SavePledgePreferenceMasterCompletedEventArgs> savePledgePreferenceMasterCompletedHandler;
        
        private System.EventHandler<GetExcludeISINBillingCompletedEventArgs> getExcludeISINBillingCompletedHandler;
        
        private System.EventHandler<SaveExcludeISINBillingCompletedEventArgs> saveExcludeISINBillingCompletedHandler;
        
        private System.EventHandler<GetPromotersStockCompletedEventArgs> getPromotersStockCompletedHandler;
        
        private System.EventHandler<SavePromotersStockCompletedEventArgs> savePromotersStockCompletedHandler;
        
        private System.EventHandler<GetExternalPledgeeMasterCompletedEventArgs> getExternalPledgeeMasterCompletedHandler;
        
        private System.EventHandler<SaveExternalPledgeeMasterCompletedEventArgs> saveExternalPledgeeMasterCompletedHandler;
        
        private System.EventHandler<GetDPNameListCompletedEventArgs> getDPNameListCompletedHandler;
        
        private System.EventHandler<GetExternalPledgorMasterCompletedEventArgs> getExternalPledgorMasterCompletedHandler;
        
        private System.EventHandler<SaveExternalPledgorMasterCompletedEventArgs> saveExternalPledgorMasterCompletedHandler;
        
        private System.EventHandler<GetPledgorDPNameListCompletedEventArgs> getPledgorDPNameListCompletedHandler;
        
        private System.EventHandler<GetRejectionMasterCompletedEventArgs> getRejectionMasterCompletedHandler;
        
        private System.EventHandler<SaveRejectionMasterCompletedEventArgs> saveRejectionMasterCompletedHandler;
        
        private System.EventHandler<GetGroupMasterCompletedEventArgs> getGroupMasterCompletedHandler;
        
        private System.EventHandler<SaveGroupMasterCompletedEventArgs> saveGroupMasterCompletedHandler;
        
        private System.EventHandler<GetDebarredEntityMasterCompletedEventArgs> getDebarredEntityMasterCompletedHandler;
        
        private System.EventHandler<SaveDebarredEntityMasterCompletedEventArgs> saveDebarredEntityMasterCompletedHandler;
        
        private System.EventHandler<ImportDebarredCompletedEventArgs> importDebarredCompletedHandler;
        
        private System.EventHandler<GetSMSMessageMasterCompletedEventArgs> getSMSMessageMasterCompletedHandler;
        
        private System.EventHandler<SaveSMSMessageMasterCompletedEventArgs> saveSMSMessageMasterCompletedHandler;
        
        private System.EventHandler<GetReportMsgListCompletedEventArgs> getReportMsgListCompletedHandler;
        
        private System.EventHandler<SaveReportMsgListCompletedEventArgs> saveReportMsgListCompletedHandler;
        
        private System.EventHandler<GetAutoEmailMasterCompletedEventArgs> getAutoEmailMasterCompletedHandler;
        
        private System.EventHandler<SaveAutoEmailMasterCompletedEventArgs> saveAutoEmailMasterCompletedHandler;
        
        private System.EventHandler<GetOpeningBalanceDateCompletedEventArgs> getOpeningBalanceDateCompletedHandler;
        
        private System.EventHandler<GetOpeningBalanceMasterCompletedEventArgs> getOpeningBalanceMasterCompletedHandler;
        
        private System.EventHandler<SaveOpeningBalanceMasterCompletedEventArgs> saveOpeningBalanceMasterCompletedHandler;
        
        private System.EventHandler<ImportOpeningBalanceMasterCompletedEventArgs> importOpeningBalanceMasterCompletedHandler;
        
        private System.EventHandler<GetDataForImportOpBalTransCompletedEventArgs> getDataForImportOpBalTransCompletedHandler;
        
        private System.EventHandler<GetIssuerDetailsCompletedEventArgs> getIssuerDetailsCompletedHandler;
        
        private System.EventHandler<GetNarrationMasterDetailsCompletedEventArgs> getNarrationMasterDetailsCompletedHandler;
        
        private System.EventHandler<SaveNarrationMasterDetailsCompletedEventArgs> saveNarrationMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetAccountClosingTransferDetailsCompletedEventArgs> getAccountClosingTransferDetailsCompletedHandler;
        
        private System.EventHandler<GetAccountClosingDefaultDetailsCompletedEventArgs> getAccountClosingDefaultDetailsCompletedHandler;
        
        private System.EventHandler<SaveAcClosingTrnsfOneToOneCompletedEventArgs> saveAcClosingTrnsfOneToOneCompletedHandler;
        
        private System.EventHandler<GettransfertoBoNameCompletedEventArgs> gettransfertoBoNameCompletedHandler;
        
        private System.EventHandler<GetBoDetailsCompletedEventArgs> getBoDetailsCompletedHandler;
        
        private System.EventHandler<GetBOFreezeLederBalCompletedEventArgs> getBOFreezeLederBalCompletedHandler;
        
        private System.EventHandler<GetDocumentReceivedDetailsCompletedEventArgs> getDocumentReceivedDetailsCompletedHandler;
        
        private System.EventHandler<SaveDocumentReceivedDetailsCompletedEventArgs> saveDocumentReceivedDetailsCompletedHandler;
        
        private System.EventHandler<GetPOAMasterDetailsCompletedEventArgs> getPOAMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetPOAVerifyUnverifyDetailsCompletedEventArgs> getPOAVerifyUnverifyDetailsCompletedHandler;
        
        private System.EventHandler<SavePOAVerifyUnverifyCompletedEventArgs> savePOAVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<SavePOAMasterDetailsCompletedEventArgs> savePOAMasterDetailsCompletedHandler;
        
        private System.EventHandler<CheckRefNoCompletedEventArgs> checkRefNoCompletedHandler;
        
        private System.EventHandler<GetFreezeAccountsDetailsCompletedEventArgs> getFreezeAccountsDetailsCompletedHandler;
        
        private System.EventHandler<SaveFreezeAccountsDetailsCompletedEventArgs> saveFreezeAccountsDetailsCompletedHandler;
        
        private System.EventHandler<SaveUnFreezeAccountsDetailsCompletedEventArgs> saveUnFreezeAccountsDetailsCompletedHandler;
        
        private System.EventHandler<GetFreezeUnFreezeVerifyUnverifyCompletedEventArgs> getFreezeUnFreezeVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<SaveFreezeUnFreezeVerifyUnverifyCompletedEventArgs> saveFreezeUnFreezeVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<GetFreezeClientISINDetailsCompletedEventArgs> getFreezeClientISINDetailsCompletedHandler;
        
        private System.EventHandler<SaveFreezeClientISINDetailsCompletedEventArgs> saveFreezeClientISINDetailsCompletedHandler;
        
        private System.EventHandler<SaveUnFreezeClientISINDetailsCompletedEventArgs> saveUnFreezeClientISINDetailsCompletedHandler;
        
        private System.EventHandler<GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs> getClientISINFreezeUnFreezeVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<SaveClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs> saveClientISINFreezeUnFreezeVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<GetScanDetailsCompletedEventArgs> getScanDetailsCompletedHandler;
        
        private System.EventHandler<SaveBOScanDetailsCompletedEventArgs> saveBOScanDetailsCompletedHandler;
        
        private System.EventHandler<SaveCDSLChargesVariationDetailsCompletedEventArgs> saveCDSLChargesVariationDetailsCompletedHandler;
        
        private System.EventHandler<ImportCDSLChargesVariationFileCompletedEventArgs> importCDSLChargesVariationFileCompletedHandler;
        
        private System.EventHandler<GetQueryFinderDataCompletedEventArgs> getQueryFinderDataCompletedHandler;
        
        private System.EventHandler<GetDataForClientImportCompletedEventArgs> getDataForClientImportCompletedHandler;
        
        private System.EventHandler<GetDetailForPODStatusAndCorierCodeCompletedEventArgs> getDetailForPODStatusAndCorierCodeCompletedHandler;
        
        private System.EventHandler<GetCourierAndDocumentTypeDetailCompletedEventArgs> getCourierAndDocumentTypeDetailCompletedHandler;
        
        private System.EventHandler<SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs> saveUpdateDeleteCourierPODAndDocumentTypeCompletedHandler;
        
        private System.EventHandler<GetDISVerifyUnverifyCompletedEventArgs> getDISVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<SaveDISVerifyUnverifyCompletedEventArgs> saveDISVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<GetMarketTypeCompletedEventArgs> getMarketTypeCompletedHandler;
        
        private System.EventHandler<SaveMarketTypeDetailsCompletedEventArgs> saveMarketTypeDetailsCompletedHandler;
        
        private System.EventHandler<GetCMIDDetailsCompletedEventArgs> getCMIDDetailsCompletedHandler;
        
        private System.EventHandler<SaveCMIDDetailsCompletedEventArgs> saveCMIDDetailsCompletedHandler;
        
        private System.EventHandler<GetBSDAChargesDetailsCompletedEventArgs> getBSDAChargesDetailsCompletedHandler;
        
        private System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs> saveBSDAChargesDetailsCompletedHandler;
        
        private System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs> getPOADISVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs> savePOADISVerifyUnverifyCompletedHandler;
        
        private System.EventHandler<GetStateMasterDetailsCompletedEventArgs> getStateMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetStampDutyDetailsCompletedEventArgs> getStampDutyDetailsCompletedHandler;
        
        private System.EventHandler<SaveStampDutyDetailsCompletedEventArgs> saveStampDutyDetailsCompletedHandler;
        
        private System.EventHandler<SaveStateMasterDetailsCompletedEventArgs> saveStateMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs> getAutoDISClientDetailsCompletedHandler;
        
        private System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs> saveAutoDISClientDetailsCompletedHandler;
        
        private System.EventHandler<PrintAutoDISClientCompletedEventArgs> printAutoDISClientCompletedHandler;
        
        private System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs> getBulkFeesCodeDataCompletedHandler;
        
        private System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs> saveBulkModFeesCodeCompletedHandler;
        
        private System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs> getBulkModFeesDateforSaveCompletedHandler;
        
        private System.EventHandler<GetPincodeMasterCompletedEventArgs> getPincodeMasterCompletedHandler;
        
        private System.EventHandler<GetCountryMasaterCompletedEventArgs> getCountryMasaterCompletedHandler;
        
        private System.EventHandler<GetCDSLMastersCompletedEventArgs> getCDSLMastersCompletedHandler;
        
        private System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs> saveCategoryMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs> getCategoryMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetProductMasterDetailsCompletedEventArgs> getProductMasterDetailsCompletedHandler;
        
        private System.EventHandler<SaveProductMasterDetailsCompletedEventArgs> saveProductMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetStatusMasterDetailsCompletedEventArgs> getStatusMasterDetailsCompletedHandler;
        
        private System.EventHandler<SaveStatusMasterDetailsCompletedEventArgs> saveStatusMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetSubStatusMasterDetailsCompletedEventArgs> getSubStatusMasterDetailsCompletedHandler;
        
        private System.EventHandler<SaveSubStatusMasterDetailsCompletedEventArgs> saveSubStatusMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetEducationMasterDetailsCompletedEventArgs> getEducationMasterDetailsCompletedHandler;
        
        private System.EventHandler<SaveEducationMasterDetailsCompletedEventArgs> saveEducationMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetNationalityMasterDetailsCompletedEventArgs> getNationalityMasterDetailsCompletedHandler;
        
        private System.EventHandler<SaveNationalityMasterDetailsCompletedEventArgs> saveNationalityMasterDetailsCompletedHandler;
        
        private System.EventHandler<GetLanguageLookupCompletedEventArgs> getLanguageLookupCompletedHandler;
        
        private System.EventHandler<SaveLanguageLookupCompletedEventArgs> saveLanguageLookupCompletedHandler;
        
        private System.EventHandler<GetAnnualLookupCompletedEventArgs> getAnnualLookupCompletedHandler;
        
        private System.EventHandler<SaveAnnualLookupCompletedEventArgs> saveAnnualLookupCompletedHandler;
        
        private System.EventHandler<GetBillingFrequencyMasterCompletedEventArgs> getBillingFrequencyMasterCompletedHandler;
        
        private System.EventHandler<SaveBillingFrequencyMasterCompletedEventArgs> saveBillingFrequencyMasterCompletedHandler;
        
        private System.EventHandler<GetCaseModeMasterCompletedEventArgs> getCaseModeMasterCompletedHandler;
        
        private System.EventHandler<SaveCaseModeMasterCompletedEventArgs> saveCaseModeMasterCompletedHandler;
        
        private System.EventHandler<GetPreferedDPMasterCompletedEventArgs> getPreferedDPMasterCompletedHandler;
        
        private System.EventHandler<SavePreferedDPMasterCompletedEventArgs> savePreferedDPMasterCompletedHandler;
        
        private System.EventHandler<GetCaseFlagMasterCompletedEventArgs> getCaseFlagMasterCompletedHandler;
        
        private System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> saveCaseFlagMasterCompletedHandler;
        
        private System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> getAMCDescriptionMasterCompletedHandler;
        
        private System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> saveAMCDescriptionMasterCompletedHandler;
        
        private System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> getBonafiedFlagMasterCompletedHandler;
        
        private System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> saveBonafiedFlagMasterCompletedHandler;
        
        private System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> getBOClosureBalanceMasterCompletedHandler;
        
        private System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> saveBOClosureBalanceMasterCompletedHandler;
        
        private System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> getBOClosureTypeMasterCompletedHandler;
        
        private System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> saveBOClosureTypeMasterCompletedHandler;
        
        private System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> getBOClosureReasonMasterCompletedHandler;
        
        private System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> saveBOClosureReasonMasterCompletedHandler;
        
        private System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> getChangeNameReasonMasterCompletedHandler;
        
        private System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> saveChangeNameReasonMasterCompletedHandler;
        
        private System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> getDocumentTypeMasterCompletedHandler;
        
        private System.EventHandler<SaveDocumentTypeMasterCompletedEventArgs> saveDocumentTypeMasterCompletedHandler;
        
        private System.EventHandler<GetpledgetypeMasterCompletedEventArgs> getpledgetypeMasterCompletedHandler;
        
        private System.EventHandler<SavepledgetypeMasterCompletedEventArgs> savepledgetypeMasterCompletedHandler;
        
        private System.EventHandler<GetpledgeSubtypeMasterCompletedEventArgs> getpledgeSubtypeMasterCompletedHandler;
        
        private System.EventHandler<SavepledgeSubtypeMasterCompletedEventArgs> savepledgeSubtypeMasterCompletedHandler;
        
        private System.EventHandler<GetClientDocumentTypeMasterCompletedEventArgs> getClientDocumentTypeMasterCompletedHandler;
        
        private System.EventHandler<SaveClientDocumentTypeMasterCompletedEventArgs> saveClientDocumentTypeMasterCompletedHandler;
        
        private System.EventHandler<GetDISCancelMasterCompletedEventArgs> getDISCancelMasterCompletedHandler;
        
        private System.EventHandler<SaveDISCancelMasterCompletedEventArgs> saveDISCancelMasterCompletedHandler;
        
        private System.EventHandler<GetDispatchModeMasterCompletedEventArgs> getDispatchModeMasterCompletedHandler;
        
        private System.EventHandler<SaveDispatchModeMasterCompletedEventArgs> saveDispatchModeMasterCompletedHandler;
        
        private System.EventHandler<GetDISStatusMasterCompletedEventArgs> getDISStatusMasterCompletedHandler;
        
        private System.EventHandler<SaveDISStatusMasterCompletedEventArgs> saveDISStatusMasterCompletedHandler;
        
        private System.EventHandler<GetFreezeActivationTypeMasterCompletedEventArgs> getFreezeActivationTypeMasterCompletedHandler;
        
        private System.EventHandler<SaveFreezeActivationTypeMasterCompletedEventArgs> saveFreezeActivationTypeMasterCompletedHandler;
        
        private System.EventHandler<GetFreezedForMasterCompletedEventArgs> getFreezedForMasterCompletedHandler;
        
        private System.EventHandler<SaveFreezedForMasterCompletedEventArgs> saveFreezedForMasterCompletedHandler;
        
        private System.EventHandler<GetFreezeInitiatedByCompletedEventArgs> getFreezeInitiatedByCompletedHandler;
        
        private System.EventHandler<SaveFreezeInitiatedByCompletedEventArgs> saveFreezeInitiatedByCompletedHandler;
        
        private System.EventHandler<GetFreezeQuantityTypeCompletedEventArgs> getFreezeQuantityTypeCompletedHandler;
        
        private System.EventHandler<SaveFreezeQuantityTypeCompletedEventArgs> saveFreezeQuantityTypeCompletedHandler;
        
        private System.EventHandler<GetInstructionPaymentModeCompletedEventArgs> getInstructionPaymentModeCompletedHandler;
        
        private System.EventHandler<SaveInstructionPaymentModeCompletedEventArgs> saveInstructionPaymentModeCompletedHandler;
        
        private System.EventHandler<GetInstructionModeCompletedEventArgs> getInstructionModeCompletedHandler;
        
        private System.EventHandler<SaveInstructionModeCompletedEventArgs> saveInstructionModeCompletedHandler;
        
        private System.EventHandler<GetFreezeReasonMasterCompletedEventArgs> getFreezeReasonMasterCompletedHandler;
        
        private System.EventHandler<SaveFreezeReasonMasterCompletedEventArgs> saveFreezeReasonMasterCompletedHandler;
        
        private System.EventHandler<GetFreezeSubOptionMasterCompletedEventArgs> getFreezeSubOptionMasterCompletedHandler;
        
        private System.EventHandler<SaveFreezeSubOptionMasterCompletedEventArgs> saveFreezeSubOptionMasterCompletedHandler;
        
        private System.EventHandler<GetGeographicalMasterCompletedEventArgs> getGeographicalMasterCompletedHandler;
        
        private System.EventHandler<SaveGeographicalMasterCompletedEventArgs> saveGeographicalMasterCompletedHandler;
        
        private System.EventHandler<GetStatementFrequencyMasterCompletedEventArgs> getStatementFrequencyMasterCompletedHandler;
        
        private System.EventHandler<SaveStatementFrequencyMasterCompletedEventArgs> saveStatementFrequencyMasterCompletedHandler;
        
        private System.EventHandler<GetAccountTypeMasterCompletedEventArgs> getAccountTypeMasterCompletedHandler;
        
        private System.EventHandler<SaveAccountTypeMasterCompletedEventArgs> saveAccountTypeMasterCompletedHandler;
        
        private System.EventHandler<GetInstructionTransferCompletedEventArgs> getInstructionTransferCompletedHandler;
        
        private System.EventHandler<SaveInstructionTransferCompletedEventArgs> saveInstructionTransferCompletedHandler;
        
        private System.EventHandler<GetCdslPledgeTypeCompletedEventArgs> getCdslPledgeTypeCompletedHandler;
        
        private System.EventHandler<SaveCdslPledgeTypeCompletedEventArgs> saveCdslPledgeTypeCompletedHandler;
        
        private System.EventHandler<GetCdslPledgeSubTypeCompletedEventArgs> getCdslPledgeSubTypeCompletedHandler;
        
        private System.EventHandler<SaveCdslPledgeSubTypeCompletedEventArgs> saveCdslPledgeSubTypeCompletedHandler;
        
        private System.EventHandler<GetConsentFlagCompletedEventArgs> getConsentFlagCompletedHandler;
        
        private System.EventHandler<SaveConsentFlagCompletedEventArgs> saveConsentFlagCompletedHandler;
        
        private System.EventHandler<GetSegmentMasterCompletedEventArgs> getSegmentMasterCompletedHandler;
        
        private System.EventHandler<SaveSegmentMasterCompletedEventArgs> saveSegmentMasterCompletedHandler;
        
        private System.EventHandler<GetFatcaDetailsCompletedEventArgs> getFatcaDetailsCompletedHandler;
        
        private System.EventHandler<SaveFatcaDetailsCompletedEventArgs> saveFatcaDetailsCompletedHandler;
        
        private System.EventHandler<GetClosingRatesNewCompletedEventArgs> getClosingRatesNewCompletedHandler;
        
        private System.EventHandler<SaveClosingRatesNewCompletedEventArgs> saveClosingRatesNewCompletedHandler;
        
        private System.EventHandler<SaveClosingRatesForBillsCompletedEventArgs> saveClosingRatesForBillsCompletedHandler;
        
        private System.EventHandler<GetAccountClosingTransferDetailsAutoCompletedEventArgs> getAccountClosingTransferDetailsAutoCompletedHandler;
        
        private System.EventHandler<GetACCLSISINDETCompletedEventArgs> getACCLSISINDETCompletedHandler;
        
        private System.EventHandler<GetLabelIdentifierDetailsCompletedEventArgs> getLabelIdentifierDetailsCompletedHandler;
        
        private System.EventHandler<SaveLabelIdentifierDetailsCompletedEventArgs> saveLabelIdentifierDetailsCompletedHandler;
        
        private System.EventHandler<ExportDisBookGalvetroCompletedEventArgs> exportDisBookGalvetroCompletedHandler;
        
        private System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs> getDISClientDetailsGalvetroCompletedHandler;
        
        private System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs> getClientAMCChargesMasterDetailsListCompletedHandler;
        
        private System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs> saveAMCChargesMasterListCompletedHandler;
        
        private System.EventHandler<GetexpclientlistCompletedEventArgs> getexpclientlistCompletedHandler;
        
        private System.EventHandler<SaveexcludecllistCompletedEventArgs> saveexcludecllistCompletedHandler;
        
        private System.EventHandler<GetBOHolderDeletelistCompletedEventArgs> getBOHolderDeletelistCompletedHandler;
        
        private System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs> saveBOHolderRevertlistCompletedHandler;
        
        private System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs> getDataForBOHolderDeletionCompletedHandler;
        
        private System.EventHandler<SaveBOHolderDeletionCompletedEventArgs> saveBOHolderDeletionCompletedHandler;
        
        private System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs> getBOHolderDelModifyListCompletedHandler;
        
        private System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs> getBoidBuyerhelpdataCompletedHandler;
        
        private System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs> saveBeneficiaryBuyersDtlsCompletedHandler;
        
        private System.EventHandler<GetbuyersdataforentryCompletedEventArgs> getbuyersdataforentryCompletedHandler;
        
        private System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs> getOffmktBuyersRegDataCompletedHandler;
        
        private System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs> getBenBuyerVerifyUnverifyCompletedHandler;
    }
}
