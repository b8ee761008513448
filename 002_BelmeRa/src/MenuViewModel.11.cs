using System;
using DevExpress.Mvvm;
using BelmeRa.Model;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Fills every menu command property. Most calls pass a screen type plus a WindowType
        /// value. Where several properties share one screen type, the WindowType is the only
        /// argument that differs between those entries. A call with no WindowType argument is the
        /// only entry in this method built on its screen type.
        /// </summary>
        void InitializeCommands()
        {
            // AllImport serves the master and reference file imports in this group. Each entry
            // differs only in its WindowType.
            IImportDP= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportDP);
            IImportBank = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType .ImportBankFile);
            IImportBuyersDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportBuyersDetails);
            IImportDPU9 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportDPU9);
            IImportRTA = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportRTAFile);
            IImportNSDL = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportNSDLFile);
            IImportClosingRates = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportClosingRates);
            // Importing all files uses AllFilesImport, not AllImport, although it sits among the
            // AllImport entries.
            IImportAllFiles = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllFilesImport>(BelmeRa.Model.WindowType.ImportAllFiles);
            IImportISIN = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportISIN);
            IImportISINSector = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportISINSector);
            IImportExchange = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportExchange);
            IImportSettlement = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportSettlement);

            // Signature imports go through AllImport as well, each with its own WindowType value.
            IBoSignatures = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportBoSignatures);
            IPoaSignatures = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportPOASignatures);
            // Plain and POA instruction imports share the Instructions screen, and only the
            // WindowType tells them apart.
            IImportInstructions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Instructions>(BelmeRa.Model.WindowType.ImportInstructions);
            IImportPOAInstructions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Instructions>(BelmeRa.Model.WindowType.ImportPOAInstructions);
            // EasiestOnLine and IEDIS instructions both use InstructionsEasiestOnLine.
            IImportEasiestOnLine = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.InstructionsEasiestOnLine>(BelmeRa.Model.WindowType.ImportEasiestOnLine);
            IIEDISInstructions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.InstructionsEasiestOnLine>(BelmeRa.Model.WindowType.IEDISInstructions);
            // The Transactions screen serves the largest group in this method. It covers
            // transactions, holdings, BO setup, modify and closure responses, account-opening
            // responses and most later response files. Each call differs only in its WindowType.
            IImportTransactions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportTransactionsDPE8);
            IImportHoldings = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHoldingsDPD8);
            IImportHoldingsDPM3 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHoldingsDPM3);
            IImportHoldingDPK8Harmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHoldingDPK8Harmonized);
            IImportHoldingDPK7Harmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHoldingDPK7Harmonized);
            IImportTransactionsHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportTransactionsHarmonized);
            IBoOffline= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportRespBO);
            IBoOnLine= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportRespBOOnline);
            IBoSetup= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportRespBOSetup);
            IBoSetupResponseBOHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBoSetupResponseHarmonized);
            IImportResponseBOClosure = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportResponseBOClosure);
            IBoModify= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBoModifyResponse);
            IBoModifyDPH1 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBoModifyResponseDPH1);
            IImportBoModifyDPH1Harmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBoModifyResponseDPH1Harmonized);
            IBoModifyDPH4= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBOModifyResponseDPH4);

            IAcctOpeningDPS8 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportAccountOpeningResponseDPS8);
            IAcctOpeningDPS9 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportAccountOpeningResponseDPS9);
            IAcctOpeningDPB9 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportAccountOpeningResponseDPB9);
            // The CMID files here go through AllImport. The CMID response assigned to
            // IBSDAResponseDPI5 goes through Transactions instead.
            IImportCMIDdpa7 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportCMIDdpa7);
            IImportCMIDcd11 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportCMIDcd11);
   
            // SMS alert and slip book master go through Transactions. The pin code import and the
            // masters after it go through AllImport.
            IImportSMSAlert = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportSMSAlert);
            IImportSlipBookMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportDptSlipMaster);
            IImportPinCodeMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportPinCode);
            IImportCorporateActionDPC2 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportCorporateActionDPC2);
            IImportPoorDemat= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.PoorDemat);
            IImportBannedEntity = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.BannedEntity);
            IImportNsdlIsin = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NSDLISINMaster);
            IImportIssuerDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportIssuerDetails);
            IImportEasiestResponse = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportEasiestResponse);
            IImportPOALink = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportPOALink);
            IImportNewPOALink = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportNewPOALink);

            //Pledge
            IImportMarginPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMarginPledge);
            // Margin, MTF and normal pledge files all use AllImport. Each action (pledge,
            // repledge, unpledge, confirmation, confiscate) has its own WindowType.
            IImportMargineReplege = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMargineReplege);
            IImportMarginUnpledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMarginUnpledge);
            IImportMargineConf = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.ImportMargineConf);

            IImportMTFPledge= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.MTFPledgeImportcs);
            IImportMTFUnplege= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.MTFUnpledgeImportcs);
            IImportMTFConfiscate = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.MTFConfiscateImportcs);
            IImportNormalPledge= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NormalPledge);
            IImportNormalUnPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NormalUnPledge);
            IImportNormalConfiscate = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NormalConfiscate);

            // Bank statements have a screen of their own, apart from IImportBank, which uses
            // AllImport.
            IImportBankStatement = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.BankStatement>(BelmeRa.Model.WindowType.BankStatement);
            // IImportCommonResponse passes CommonResponseHarmonized, and
            // IImportCommonResponseHarmonized passes CommonResponse. Trace each entry by its
            // WindowType, not its property name.
            IImportCommonResponse= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.CommonResponseHarmonized);
            IImportCommonResponseHarmonized= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.CommonResponse);
            // BSDA detail files DPK3 and BLNG both go through Transactions.
            IImportBSDADetailsDPK3 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBSDADetailsDPK3);
            IImportBSDADetailsBLNG = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportBSDADetailsBLNG);

            IImportCAS = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.CAS);
            IImportHoldingValuationDPJ9 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.HoldingValuationDPJ9) ;
            IImportDormantTransactionsDPF7 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.DormantTransactionsDPF7);
            IImportHighValueTransactionsDPG1 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportHighValueTransactionsDPG1);
            IImportDemat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportDemat);

            //NBFC
            IImportNBFCPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCPledgeConfirmation);
            // The NBFC confirmation files use AllImport, but the pledge/unpledge response below
            // uses Transactions.
            IImportNBFCUnpledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCUnpledgeConfirmation);
            IImportNBFCAutoUnpledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCAutoUnpledge);
            IImportNBFCConfiscate = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCConfirmConfiscateDetails);
            IImportPledgeUnPledge= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.PledgeUnPledgeResponse);
            // No WindowType is passed, so this is the only entry built on ImportDebardEntity.
            IImportDebardEntity = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.ImportDebardEntity>();
            IImportNBFCPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.NBFCPedgeSetupFile);
            // These two keep the BoModify prefix but pass WindowType DPN3 and DPG6 to the
            // Transactions screen, like the other response files.
            IBoModifyDPN3 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.DPN3);
            IBoModifyDPG6 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.DPG6);


            // The property name says DPI5, but the WindowType passed is ImportCMIDResponse. Go by
            // the WindowType when tracing what this entry opens.
            IBSDAResponseDPI5 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportCMIDResponse);
            IImportDPD1 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.ImportDPD1);
            IEDISRegResponse = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.EDISHoldingRegistrationResponse);
            // TransactionHistoryDP57 takes no WindowType, unlike the Transactions-based DP57 style
            // imports above.
            ITransactionHistoryDP57 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Comparison.TransactionHistoryDP57 >();
            //bill Compairion
            IImportBillingFilesFromCDSL = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Comparison.BillAssociatedFileImport>();
            // Bill and stamp-duty comparison share CompareBill and differ only in DPB7Compair
            // versus DPI2Compair.
            IComapreBill = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Comparison.CompareBill>(BelmeRa.Model.WindowType.DPB7Compair);
            IComapreStampDuty = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Comparison.CompareBill>(BelmeRa.Model.WindowType.DPI2Compair);
            //FIUTransactions
            IImportFIUTransactions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.FIUTransactions);


            //MP DP3-5-7
            IImportMpDP37 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.File.Import.Transactions>(BelmeRa.Model.WindowType.ImportMPDP37);


            //Excel Report
            ICashBankExcelReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.ImportCashBankExcel>(BelmeRa.Model.WindowType.ImportCashBankEXCEL);
            IeInvoiceResponse = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.eInvoiceResponse>(BelmeRa.Model.WindowType.einvoice);

            //BO MODIFY BY HISTORY
            IImportDPE6 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.DPE6);

            IImportUccSegmentDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.IMPORTUCCSEGMENTDETAILS);
            IImportCdasMissingData = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.IMPORTCDASMISSINGDATA);
            IImportBOCloseResponseI1 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.Transactions>(BelmeRa.Model.WindowType.BOCloseResponseI1);

            // BO modify through the API has its own screen type rather than Transactions.
            IBoModifyFilesUsingAPI = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.BoModifyFilesUsingAPI>(BelmeRa.Model.WindowType.BoModifyFilesUsingAPI);
            // The harmonized ISIN, settlement and rate masters reuse AllImport with Harmonized
            // WindowType values. They are separate from the ImportISIN and ImportSettlement
            // entries above.
            IImportISINHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedISINMaster);
            IImportSettlementHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedSettlementMaster);
            IImportISINRateMastHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedISINRateMast);

            // Buyer details open with no WindowType. Verify and unverify share
            // BenBuyerVerifyUnverify and differ only in WindowType.
            IBenificiaryBuyerDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Masters.Client.BenificiaryBuyerDetails>();
            IBenificiaryBuyerDetailsVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Masters.BenBuyerVerifyUnverify>(BelmeRa.Model.WindowType.BenificiaryBuyerVerify);
            IBenificiaryBuyerDetailsUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Masters.BenBuyerVerifyUnverify>(BelmeRa.Model.WindowType.BenificiaryBuyerUnVerify);

            IImportMemberMastHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.MemberMastHarmonized);
            ImportNSDLDPMastHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedNsdlDpMaster);
            IImportCAHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.AllImport>(BelmeRa.Model.WindowType.HarmonizedCAMaster);
            // Client master DPZ5 and DPZ6 share ImportClientMasterHarmonized and differ only in
            // WindowType.
            IImportClientMasterHarmonizedDPZ5 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.ImportClientMasterHarmonized>(BelmeRa.Model.WindowType.HarmonizedClientMasterDPZ5);
            IImportClientMasterHarmonizedDPZ6 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Import.ImportClientMasterHarmonized>(BelmeRa.Model.WindowType.HarmonizedClientMasterDPZ6);

            // This entry opens MISReports.BuyerDetailsLog with WindowType Duplicate_IntRefNo, a
            // report screen rather than a File screen.
            IDupAndMissingIntRefNos = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MISReports.BuyerDetailsLog>(BelmeRa.Model.WindowType.Duplicate_IntRefNo);

            //Export Menu
            IExportMultiBSDA = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportMultiBSDA>(BelmeRa.Model.WindowType.ExportMultiBSDA);
            // ExportBoDetails backs most BO exports. These are account, modify and closure exports
            // (plain, approved and cancelled, each with a Harmonized form), plus EDIS, Insta BO
            // and FH delete upload. The WindowType passed decides which of these an entry is.
            IIExportBoHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoFile);
            IExportBoModifiedAccountHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportModifyBoFileHarmonized);
            IExportBo = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoFileBeneficialOwnership);
            IExportEDis = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportEDIS);
            IExportModifyBo = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportModifyBoBeneficialOwnership);
            IExportBoCloser = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserFile);
            IExportBoCloserHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserHarmonizedFile);
            IExportBoCloserApproved = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserApprovedFile);
            IExportBoCloserCancelled = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserCancelledFile);
            IExportBoCloserApprovedHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserApprovedHarmonizedFile);
            IExportBoCloserCancelledHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportBoCloserCancelledHarmonizedFile);
            // The POA master and BO POA signature exports take no WindowType.
            IExportMasterPoaDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportPOAMaster>();
            IExportBOPOASingnature = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBOPOA>();
            // IExportNatch passes ExportBSDAPANDetails, and IExportBSDAPANDetails passes
            // ExportBSDAPANNatchDetails. Both use ExportBDSAPANDetails, so trace each entry by its
            // WindowType.
            IExportNatch = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBDSAPANDetails>(BelmeRa.Model.WindowType.ExportBSDAPANDetails);
            IExportBSDAPANDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBDSAPANDetails>(BelmeRa.Model.WindowType.ExportBSDAPANNatchDetails);
            // The general and BO closure instruction exports share ExportInstructions.
            IExportIndividualFiles = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportInstructions>(BelmeRa.Model.WindowType.ExportInstructions);
            IExportInstructionsBOClosure = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportInstructions>(BelmeRa.Model.WindowType.ExportInstructionsBOClosure);
            // CommonFileUpload serves both plain and Harmonized uploads.
            // IICommonFileUploadHarmonized below passes the Harmonized value.
            ICommonFileUpload = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.CommonFileUpload>(BelmeRa.Model.WindowType.CommonFileUpload);

            IICommonFileUploadHarmonized = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.CommonFileUpload>(BelmeRa.Model.WindowType.CommonFileUploadHarmonized);
            IExportModifiedAccount = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportModifiedAccount);
            // This entry opens the ExportODINFile screen with no WindowType. IExportODINFileNew
            // two lines below instead passes WindowType.ExportODINFile to the
            // ExportOtherFrontEndFile screen, so the two are separate entries on different screen
            // types.
            IExportODINFile = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportODINFile>();
            IExportOtherFrontEndFile = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportOtherFrontEndFile>(BelmeRa.Model.WindowType.ExportOtherFrontEndFile);
            IExportODINFileNew = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportOtherFrontEndFile >(BelmeRa.Model.WindowType.ExportODINFile);

            // Miles transactions and holdings share ExportMilesTransaction.
            IExportMilesTransaction = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportMilesTransaction>(BelmeRa.Model.WindowType.ExportMilesTransaction);
            IExportMilesHolding = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportMilesTransaction>(BelmeRa.Model.WindowType.ExportMilesHolding);
            IExportInstaBo =cfdd35ca4b827614ec504df668eab70e7.GetCommand< File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.ExportInstaBO);

            IFHDeleteUpload = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBoDetails>(BelmeRa.Model.WindowType.FHDeleteUpload);
            // Off-market and rights LTCG exports share ExportAldeRia.
            IExportAldeRiaOffMktLTCG = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportAldeRia>(BelmeRa.Model.WindowType.ExportAldeRiaOffMktLTCG);
            IExportAldeRiaRightsLTCG = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportAldeRia >(BelmeRa.Model.WindowType.ExportAldeRiaRightsLTCG);
            IExportBuyersDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Export.ExportBuyersDetails>();

            // Closing rates for bills is a Masters screen with no WindowType. It is apart from
            // IImportClosingRates above, which uses AllImport.
            IClosingRatesforBill = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Masters.ClosingRatesMasterforBill>();

            // DP57 and DPM3 reconciliation each have their own screen type and take no WindowType.
            IRecoTranHoldingDP57= cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Comparison.RecoTranHoldingDP57> ();

            IRecoTranHoldingDPM3 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<File.Comparison.RecoTranHoldingDM3> ();
        }
    }
}
