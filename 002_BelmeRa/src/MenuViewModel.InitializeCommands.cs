/*
 * Binds the menu's command members to their screens in a single method. Each entry calls
 * _menuCommand.GetCommand with a screen type as the generic argument. Most entries also pass a
 * BelmeRa.Model.WindowType value, and a few use the overload that takes no argument. One screen
 * type, most often File.Import.AllImport or File.Import.Transactions, backs many menu entries, and
 * only the WindowType passed tells those entries apart. All entries go through the same
 * _menuCommand instance, which is the state this method shares with the rest of MenuViewModel.
 */
using System;
using DevExpress.Mvvm;
using BelmeRa.Model;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Each statement assigns one member from one GetCommand call. To add a menu entry, add one
        /// more line of the same shape with the screen type and, where the screen needs it, a
        /// WindowType value.
        /// </summary>
        void InitializeCommands()
        {
            // File.Import.AllImport backs most plain master, reference and rate imports from here
            // on. With ImportDP, AllImport opens for that import, and with ImportBankFile on the
            // next line the same type opens for the bank file. A new import of this kind needs its
            // own WindowType value; repeating an existing value would give two menu entries the
            // same import.
            IImportDP= _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportDP);
            IImportBank = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType .ImportBankFile);
            IImportBuyersDetails = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportBuyersDetails);
            IImportDPU9 = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportDPU9);
            IImportRTA = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportRTAFile);
            IImportNSDL = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportNSDLFile);
            IImportClosingRates = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportClosingRate);
            // Only this entry uses File.Import.AllFilesImport. The individual imports around it
            // all go through AllImport instead.
            IImportAllFiles = _menuCommand.GetCommand<File.Import.AllFilesImport>(BelmeRa.Model.WindowType.ImportAllFiles);
            IImportISIN = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportISIN);
            IImportISINSector = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportISINSector);
            IImportExchange = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportExchange);
            IImportSettlement = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportSettlement);

            // BO and POA signature imports go through the same AllImport type as the master files,
            // picked out by ImportBoSignatures and ImportPOASignatures.
            IBoSignatures = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportBoSignatures);
            IPoaSignatures = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportPOASignatures);
            // File.Import.Instructions is shared by the instruction and POA instruction imports.
            // Only the WindowType differs between the two.
            IImportInstructions = _menuCommand.GetCommand<File.Import.Instructions>(BelmeRa.Model.WindowType.ImportInstructions);
            IImportPOAInstructions = _menuCommand.GetCommand<File.Import.Instructions>(BelmeRa.Model.WindowType.ImportPOAInstructions);
            // InstructionsEasiestOnLine backs both this entry and IIEDISInstructions, split by
            // ImportEasiestOnLine versus IEDISInstructions.
            IImportEasiestOnLine = _menuCommand.GetCommand<File.Import.InstructionsEasiestOnLine>(BelmeRa.Model.WindowType.ImportEasiestOnLine);
            IIEDISInstructions = _menuCommand.GetCommand<File.Import.InstructionsEasiestOnLine>(BelmeRa.Model.WindowType.IEDISInstructions);
            // File.Import.Transactions backs the transaction, holding and response file imports
            // from here on. The file code in each member name, such as DPE8, DPD8 or DPM3, is
            // carried by the WindowType passed.
            IImportTransactions = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportTransactionsDPE8);
            IImportHoldings = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHoldingsDPD8);
            IImportHoldingsDPM3 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHoldingsDPM3);
            IImportHoldingDPK8Harmonized = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHoldingDPK8Harmonized);
            IImportHoldingDPK7Harmonized = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHoldingDPK7Harmonized);
            IImportTransactionsHarmonized = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportTransactionsHarmonized);
            // The names of these three members do not match their WindowType values. IBoOffline
            // maps to ImportRespBO, IBoOnLine maps to ImportRespBOOnline and IBoSetup maps to
            // ImportRespBOSetup.
            IBoOffline= _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportRespBO);
            IBoOnLine= _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportRespBOOnline);
            IBoSetup= _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportRespBOSetup);
            IBoSetupResponseBOHarmonized = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBoSetupResponseHarmonized);
            IImportResponseBOClosure = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportResponseBOClosure);
            // The BO modify responses are split by file code across ImportBoModifyResponse, the
            // DPH1 and DPH1 harmonized values, and DPH4. All of them go through Transactions.
            IBoModify= _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBoModifyResponse);
            IBoModifyDPH1 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBoModifyResponseDPH1);
            IImportBoModifyDPH1Harmonized = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBoModifyResponseDPH1Harmonized);
            IBoModifyDPH4= _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBOModifyResponseDPH4);

            // The three account opening responses, DPS8, DPS9 and DPB9, share Transactions and
            // differ only by WindowType.
            IAcctOpeningDPS8 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportAccountOpeningResponseDPS8);
            IAcctOpeningDPS9 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportAccountOpeningResponseDPS9);
            IAcctOpeningDPB9 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportAccountOpeningResponseDPB9);
            // These two CMID imports go through AllImport. The CMID response assigned to
            // IBSDAResponseDPI5 further down goes through Transactions with ImportCMIDResponse.
            IImportCMIDdpa7 = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportCMIDdpa7);
            IImportCMIDcd11 = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportCMIDcd11);
   
            IImportSMSAlert = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportSMSAlert);
            // IImportSlipBookMaster is bound to WindowType.ImportDptSlipMaster.
            IImportSlipBookMaster = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportDptSlipMaster);
            IImportPinCodeMaster = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportPinCode);
            IImportCorporateActionDPC2 = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportCorporateActionDPC2);
            // These WindowType values carry no Import prefix: PoorDemat, BannedEntity and
            // NSDLISINMaster.
            IImportPoorDemat= _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.PoorDemat);
            IImportBannedEntity = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.BannedEntity);
            IImportNsdlIsin = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NSDLISINMaster);
            IImportIssuerDetails = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportIssuerDetails);
            IImportEasiestResponse = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportEasiestResponse);
            IImportPOALink = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportPOALink);
            IImportNewPOALink = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportNewPOALink);

            //Pledge
            IImportMarginPledge = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMarginPledgeFile);
            // The margin pledge, repledge, unpledge and confirmation imports all use AllImport,
            // each with its own WindowType.
            IImportMargineReplege = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMargineReplege);
            IImportMarginUnpledge = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMarginUnpledgeFile);
            IImportMargineConf = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMargineConf);

            // The MTF and normal pledge, unpledge and confiscate imports share AllImport, told
            // apart only by WindowType.
            IImportMTFPledge= _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMTFPledgeFile);
            IImportMTFUnplege= _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMTFUnpledgeFile);
            IImportMTFConfiscate = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMTFConfiscateFile);
            IImportNormalPledge= _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportNormalPledgeFile);
            IImportNormalUnPledge = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportNormalUnpledgeFile);
            IImportNormalConfiscate = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportNormalConfiscateFile);

            // Bank statements have their own File.Import.BankStatement screen, and that screen
            // also receives WindowType.BankStatement.
            IImportBankStatement = _menuCommand.GetCommand<File.Import.BankStatement>(BelmeRa.Model.WindowType.BankStatement);
            IImportCommonResponse= _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.CommonResponseHarmonized);
            IImportCommonResponseHarmonized= _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.CommonResponse);
            IImportBSDADetailsDPK3 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBSDADetailsDPK3);
            IImportBSDADetailsBLNG = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBSDADetailsBLNG);

            // CAS, holding valuation, dormant and high value transaction and demat imports are
            // further Transactions entries. Their WindowType values are named after the file codes
            // DPJ9, DPF7 and DPG1.
            IImportCAS = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.CAS);
            IImportHoldingValuationDPJ9 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.HoldingValuationDPJ9) ;
            IImportDormantTransactionsDPF7 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.DormantTransactionsDPF7);
            IImportHighValueTransactionsDPG1 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHighValueTransactionsDPG1);
            IImportDemat = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportDemat);

            //NBFC
            IImportNBFCPledge = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCPledgeConfirmation);
            IImportNBFCUnpledge = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCUnpledgeConfirmation);
            IImportNBFCAutoUnpledge = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCAutoUnpledge);
            IImportNBFCConfiscate = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCConfirmConfiscateDetails);
            IImportPledgeUnPledge= _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.PledgeUnPledgeResponse);
            // This entry uses the overload without a WindowType, so ImportDebardEntity is opened
            // with no window selector.
            IImportDebardEntity = _menuCommand.GetCommand<File.Import.ImportDebardEntity>();
            IImportNBFCPledgeSetup = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCPedgeSetupFile);
            // These two BO modify entries pass WindowType.DPN3 and WindowType.DPG6 directly to
            // Transactions.
            IBoModifyDPN3 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.DPN3);
            IBoModifyDPG6 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.DPG6);


            IBSDAResponseDPI5 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportCMIDResponse);
            // DPD1 and the EDIS holding registration response are further Transactions entries.
            IImportDPD1 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportDPD1);
            IEDISRegResponse = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.EDISHoldingRegistrationResponse);
            // Comparison screens start here. TransactionHistoryDP57 and BillAssociatedFileImport
            // are fetched without a WindowType.
            ITransactionHistoryDP57 = _menuCommand.GetCommand<File.Comparison.TransactionHistoryDP57 >();
            //bill Compairion
            IImportBillingFilesFromCDSL = _menuCommand.GetCommand<File.Comparison.BillAssociatedFileImport>();
            // Bill and stamp-duty comparison share CompareBill and differ only in CompareBill
            // versus DPI2Compair.
            IComapreBill = _menuCommand.GetCommand<File.Comparison.CompareBill>(BelmeRa.Model.WindowType.CompareBill);
            IComapreStampDuty = _menuCommand.GetCommand<File.Comparison.CompareBill>(BelmeRa.Model.WindowType.DPI2Compair);
            //FIUTransactions
            IImportFIUTransactions = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.FIUTransactions);


            //MP DP3-5-7
            IImportMpDP37 = _menuCommand.GetCommand<BelmeRa.File.Import.Transactions>(BelmeRa.Model.WindowType.ImportMPDP37);


            //Excel Report
            ICashBankExcelReport = _menuCommand.GetCommand<File.Import.ImportCashBankExcel>(BelmeRa.Model.WindowType.ImportCashBankEXCEL);
            // The e-invoice response has its own screen type and passes WindowType.einvoice.
            IeInvoiceResponse = _menuCommand.GetCommand<File.Import.eInvoiceResponse>(BelmeRa.Model.WindowType.einvoice);

            //BO MODIFY BY HISTORY
            IImportDPE6 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.DPE6);

            // These WindowType values are written in upper case or as BOCloseResponseI1, and they
            // are used exactly as named.
            IImportUccSegmentDetails = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.IMPORTUCCSEGMENTDETAILS);
            IImportCdasMissingData = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.IMPORTCDASMISSINGDATA);
            IImportBOCloseResponseI1 = _menuCommand.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.BOCloseResponseI1);

            // BO modify files sent through the API have a dedicated screen type with a matching
            // WindowType.
            IBoModifyFilesUsingAPI = _menuCommand.GetCommand<File.Import.BoModifyFilesUsingAPI>(BelmeRa.Model.WindowType.BoModifyFilesUsingAPI);
            // The harmonized ISIN, settlement and ISIN rate masters reuse AllImport with their own
            // harmonized WindowType values.
            IImportISINHarmonized = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedISINMaster);
            IImportSettlementHarmonized = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedSettlementMaster);
            IImportISINRateMastHarmonized = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedISINRateMast);

            // Beneficiary buyer details come from Masters.Client with no WindowType. The verify
            // and unverify entries share BenBuyerVerifyUnverify, split by BenificiaryBuyerVerify
            // and BenificiaryBuyerUnVerify.
            IBenificiaryBuyerDetails = _menuCommand.GetCommand<Masters.Client.BenificiaryBuyerDetails>();
            IBenificiaryBuyerDetailsVerify = _menuCommand.GetCommand<Masters.BenBuyerVerifyUnverify>(BelmeRa.Model.WindowType.BenificiaryBuyerVerify);
            IBenificiaryBuyerDetailsUnVerify = _menuCommand.GetCommand<Masters.BenBuyerVerifyUnverify>(BelmeRa.Model.WindowType.BenificiaryBuyerUnVerify);

            // The harmonized member, NSDL DP and CA masters use AllImport. The two harmonized
            // client masters below use ImportClientMasterHarmonized, split by DPZ5 and DPZ6.
            IImportMemberMastHarmonized = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.MemberMastHarmonized);
            ImportNSDLDPMastHarmonized = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedNsdlDpMaster);
            IImportCAHarmonized = _menuCommand.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedCAMaster);
            IImportClientMasterHarmonizedDPZ5 = _menuCommand.GetCommand<File.Import.ImportClientMasterHarmonized>(BelmeRa.Model.WindowType.HarmonizedClientMasterDPZ5);
            IImportClientMasterHarmonizedDPZ6 = _menuCommand.GetCommand<File.Import.ImportClientMasterHarmonized>(BelmeRa.Model.WindowType.HarmonizedClientMasterDPZ6);

            // This entry opens MISReports.BuyerDetailsLog with WindowType Dpu9_Log_Window, a
            // report screen rather than a File screen.
            IDupAndMissingIntRefNos = _menuCommand.GetCommand<MISReports.BuyerDetailsLog>(BelmeRa.Model.WindowType.Dpu9_Log_Window);

            //Export Menu
            IExportMultiBSDA = _menuCommand.GetCommand<File.Export.ExportMultiBSDA>(BelmeRa.Model.WindowType.ExportMultiBSDA);
            // File.Export.ExportBoDetails backs most BO exports from here on. These include new,
            // modified, closure, closure approved and closure cancelled files, their harmonized
            // forms, EDIS, Insta BO and FH delete upload, each chosen by its WindowType.
            IIExportBoHarmonized = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoFile);
            IExportBoModifiedAccountHarmonized = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportModifyBoFileHarmonized);
            IExportBo = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoFileBeneficialOwnership);
            IExportEDis = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportEDIS);
            IExportModifyBo = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportModifyBoBeneficialOwnership);
            IExportBoCloser = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserFile);
            IExportBoCloserHarmonized = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserHarmonizedFile);
            IExportBoCloserApproved = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserApprovedFile);
            IExportBoCloserCancelled = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserCancelledFile);
            IExportBoCloserApprovedHarmonized = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserApprovedHarmonizedFile);
            IExportBoCloserCancelledHarmonized = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserCancelledHarmonizedFile);
            // The POA master and BO POA signature exports use the overload without a WindowType.
            IExportMasterPoaDetails = _menuCommand.GetCommand<File.Export.ExportPOAMaster>();
            IExportBOPOASingnature = _menuCommand.GetCommand<File.Export.ExportBOPOA>();
            // Two entries share ExportBDSAPANDetails, and the WindowType each passes decides which
            // export opens.
            IExportNatch = _menuCommand.GetCommand<File.Export.ExportBDSAPANDetails>(BelmeRa.Model.WindowType.ExportBSDAPANDetails);
            IExportBSDAPANDetails = _menuCommand.GetCommand<File.Export.ExportBDSAPANDetails>(BelmeRa.Model.WindowType.ExportBSDAPANNatchDetails);
            // ExportInstructions serves both the individual instruction export and the BO closure
            // instruction export.
            IExportIndividualFiles = _menuCommand.GetCommand<File.Export.ExportInstructions>(BelmeRa.Model.WindowType.ExportInstructions);
            IExportInstructionsBOClosure = _menuCommand.GetCommand<File.Export.ExportInstructions>(BelmeRa.Model.WindowType.ExportInstructionsBOClosure);
            // CommonFileUpload serves the common upload and its harmonized form on the next
            // numbered line.
            ICommonFileUpload = _menuCommand.GetCommand<File.Export.CommonFileUpload>(BelmeRa.Model.WindowType.CommonFileUpload);

            IICommonFileUploadHarmonized = _menuCommand.GetCommand<File.Export.CommonFileUpload>(BelmeRa.Model.WindowType.CommonFileUploadHarmonized);
            IExportModifiedAccount = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportModifiedAccount);
            // IExportODINFile uses the ExportODINFile type with no WindowType. IExportODINFileNew
            // reuses ExportOtherFrontEndFile and selects WindowType.ExportODINFile.
            IExportODINFile = _menuCommand.GetCommand<File.Export.ExportODINFile>();
            IExportOtherFrontEndFile = _menuCommand.GetCommand<File.Export.ExportOtherFrontEndFile>(BelmeRa.Model.WindowType.ExportOtherFrontEndFile);
            IExportODINFileNew = _menuCommand.GetCommand<File.Export.ExportOtherFrontEndFile >(BelmeRa.Model.WindowType.ExportODINFile);

            // Miles transaction and Miles holding exports share ExportMilesTransaction and differ
            // only in WindowType.
            IExportMilesTransaction = _menuCommand.GetCommand<File.Export.ExportMilesTransaction>(BelmeRa.Model.WindowType.ExportMilesTransaction);
            IExportMilesHolding = _menuCommand.GetCommand<File.Export.ExportMilesTransaction>(BelmeRa.Model.WindowType.ExportMilesHolding);
            IExportInstaBo =_menuCommand.GetCommand< File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportInstaBO);

            // FH delete upload is another ExportBoDetails entry, selected by
            // WindowType.FHDeleteUpload.
            IFHDeleteUpload = _menuCommand.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.FHDeleteUpload);
            // Off-market and rights LTCG exports share ExportAldeRia.
            IExportAldeRiaOffMktLTCG = _menuCommand.GetCommand<File.Export.ExportAldeRia>(BelmeRa.Model.WindowType.ExportAldeRiaOffMktLTCG);
            IExportAldeRiaRightsLTCG = _menuCommand.GetCommand<File.Export.ExportAldeRia >(BelmeRa.Model.WindowType.ExportAldeRiaRightsLTCG);
            // The buyers details export takes no WindowType.
            IExportBuyersDetails = _menuCommand.GetCommand<File.Export.ExportBuyersDetails>();

            // Closing rates for billing come from a Masters screen with no WindowType.
            // IImportClosingRates near the top imports closing rates through AllImport instead.
            IClosingRatesforBill = _menuCommand.GetCommand<Masters.ClosingRatesMasterforBill>();

            // The two holding reconciliation entries use separate Comparison types with no
            // WindowType. IRecoTranHoldingDPM3 is bound to RecoTranHoldingDM3 as that type is
            // named.
            IRecoTranHoldingDP57= _menuCommand.GetCommand<File.Comparison.RecoTranHoldingDP57> ();

            IRecoTranHoldingDPM3 = _menuCommand.GetCommand<File.Comparison.RecoTranHoldingDM3> ();
        }
    }
}
