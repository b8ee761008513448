/*
 * Builds the menu's admin, master and utility commands by asking _menuCommand for one command per
 * window class and storing each result in a MenuViewModel property. Each of the three initializers
 * is a flat series of GetCommand<T> calls. Where one window class backs several menu entries, the
 * WindowType argument is what tells those entries apart. A few calls pass _main or a bool instead.
 * Three places assign commands only when Company.Current.NDPID or a company parameter matches, so
 * those properties can be left unassigned by this code. The initializers read _menuCommand, _main,
 * Company.Current and Company.Parameters, so all of these must be ready before any of them runs.
 */
using BelmeRa.Admin;
using BelmeRa.Model;
using System.Security.Policy;
using System.Windows.Controls.Primitives;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Fills the Admin-namespace command properties, one GetCommand call per property. Apart
        /// from the calls noted below, each call passes no argument and names only the window
        /// class.
        /// </summary>
        private void InitializeAdminCommands()
        {
            // Most admin commands use the overload that takes only the window type. The ones below
            // that pass _main are the exceptions and should keep that
            // argument if moved.
            ICompanyMaster = _menuCommand.GetCommand<CompanyMaster>();
            ICompanyParameters = _menuCommand.GetCommand<CompanyParameters>();
            IBranchSecurity = _menuCommand.GetCommand<BranchLevelOperatorSecurity>();
            IFinancialYear = _menuCommand.GetCommand<FinancialYear>();
            IMultiDPSettings = _menuCommand.GetCommand<MultiDPSettings>();
            IFirmLevelSecurity = _menuCommand.GetCommand<FirmLevelSecurity>();
            IProfileSettings = _menuCommand.GetCommand<ProfileSettings>();
            IReportNotes = _menuCommand.GetCommand<ReportNotes>();
            IActiveOnlineUsers = _menuCommand.GetCommand<ActiveOnLineUser>();
            IEmailNotes = _menuCommand.GetCommand<EmailNotes>();
            // IAppSettings is the only admin call that passes a bool (false) rather than _main or
            // a WindowType. Keep that argument with the line if it is moved, because it is the
            // only thing setting this call apart from the bare ones.
            IAppSettings = _menuCommand.GetCommand<ctrlAppSettings>(false);
            ICDSLAPISettings = _menuCommand.GetCommand<APISettingForCDSLExport>();
            // Only ISetBranchProfile, IQuickLaunch, ISetUserMenuRoles, IUserMenuRights and
            // IAccountLevelSecurity receive _main.
            ISetBranchProfile = _menuCommand.GetCommand<SetBranchProfile>(_main);
            // This is the only admin command that passes both _main
            // and a WindowType. The WindowType is what separates it from other SetMenuOptions
            // entries.
            IQuickLaunch = _menuCommand.GetCommand<SetMenuOptions>(_main, WindowType.SetMenuOptions);
            ISetUserMenuRoles = _menuCommand.GetCommand<SetUserMenuRoles>(_main);
            IUserMenuRights = _menuCommand.GetCommand<UserMenuRightsDetails>(_main);
            ICompanyStatistics = _menuCommand.GetCommand<CompanyStatistics>();
            IAccountLevelSecurity = _menuCommand.GetCommand<AccountLevelSecurity>(_main);
        }
        /// <summary>
        /// Fills the master-data command properties. Here the same window class is often reused for
        /// several entries. For example, DISVerifyUnverify backs VerifyDIS, UnverifyDIS, the two
        /// dormant variants and the two POA variants further down. When adding an entry for an
        /// existing class, give it its own WindowType.
        /// </summary>
        private void InitializeMasterCommands()
        {
            IBranchMaster = _menuCommand.GetCommand<BelmeRa.Masters.BranchMaster>();
            IChargesMaster = _menuCommand.GetCommand<BelmeRa.Masters.FeeCharges>();
            ICDSLIncrementalCharges = _menuCommand.GetCommand<BelmeRa.Masters.CDSLIncrementalCharge>();
            IInstSlipBook = _menuCommand.GetCommand<BelmeRa.Masters.InwardControl>();
            ISlipInformation = _menuCommand.GetCommand<BelmeRa.Masters.SlipInformation>();
            // IssueInstructionBook is used three times: CLIENT here, and POA and BRANCH a few
            // lines below. Only the WindowType separates the client, POA and branch slip-book
            // issue entries.
            IIssueClientSlipBook = _menuCommand.GetCommand<BelmeRa.Masters.IssueInstructionBook>(WindowType.CLIENT);
            IImpDISBookCourierResponse = _menuCommand.GetCommand<BelmeRa.File.Import.AllImport>(WindowType.DISBookCourierResponse);
            // These four entries share DISVerifyUnverify and differ only by WindowType: verify,
            // unverify, dormant verify and dormant unverify.
            IIssueDISBookVrify = _menuCommand.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.VerifyDIS);
            IIssueDISBookUnverify = _menuCommand.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.UnverifyDIS);
            IIssueDISBookVerifyDormant = _menuCommand.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.IssueDISBookVerifyDormant);
            IIssueDISBookUnverifyDormant = _menuCommand.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.IssueDISBookUnverifyDormant);
            // AutoManualDisBookPrint backs three entries: POA DIS book printing and the
            // automatic/manual DIS request book print, both with and without POA.
            IPrintDISBookPOA = _menuCommand.GetCommand<BelmeRa.Masters.AutoManualDisBookPrint>(WindowType.PrintDISBookPOA);
            IAutoManualDisReqBookPrint = _menuCommand.GetCommand<BelmeRa.Masters.AutoManualDisBookPrint>(WindowType.AutoManualDisReqBookPrint);
            IAutoManualDisReqBookPrintPOA = _menuCommand.GetCommand<BelmeRa.Masters.AutoManualDisBookPrint>(WindowType.AutoManualDisReqBookPrintPOA);
            IIssuePOASlipBook = _menuCommand.GetCommand<BelmeRa.Masters.IssueInstructionBook>(WindowType.POA);
            IIssueBranchSlipBook = _menuCommand.GetCommand<BelmeRa.Masters.IssueInstructionBook>(WindowType.BRANCH);
            // ClientBase with WindowType.ClientMaster is the regular client master. The same class
            // is requested again later with WindowType.InstantBOClientMaster for the instant
            // client master.
            IClientMaster = _menuCommand.GetCommand<BelmeRa.Masters.Client.ClientBase>(WindowType.ClientMaster);
            IClientVerify = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.ClientVerify);
            IClientUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.ClientUnVerify);
            // IFatcaDetails is assigned only when the current company's NDPID equals 11300
            // exactly. For any other NDPID this method leaves the property untouched.
            if (Company.Current.NDPID == 11300L)
            {
                IFatcaDetails = _menuCommand.GetCommand<BelmeRa.Masters.FATCA.FATCABase>();
            }
            IModifiedClientMaster = _menuCommand.GetCommand<BelmeRa.Masters.ClientModify.ClModifyMain>();
            // ModifyBoVerifyUnverify uses the generic VERIFY and UNVERIFY window types. These are
            // separate from ClientVerify and ClientUnVerify, which go to BOVerifyUnverify above.
            IModifiedClientVerify = _menuCommand.GetCommand<BelmeRa.Masters.ModifyBoVerifyUnverify>(WindowType.VERIFY);
            IModifiedClientUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.ModifyBoVerifyUnverify>(WindowType.UNVERIFY);
            IFamilyMaster = _menuCommand.GetCommand<BelmeRa.Masters.FamilyMaster>();
            ISubFamilyMaster = _menuCommand.GetCommand<BelmeRa.Masters.SubFamilyMaster>();
            ICourierMaster = _menuCommand.GetCommand<BelmeRa.Masters.CourierMaster>();
            IClientInformationataGlance = _menuCommand.GetCommand<BelmeRa.Masters.Client.ClientInformation>();
            IZoneMaster = _menuCommand.GetCommand<BelmeRa.Masters.ZoneMaster>();
            IRegionMaster = _menuCommand.GetCommand<BelmeRa.Masters.RegionMaster>();
            // StopDestroySlip and, below, RevokeStoppedInstruction each serve a normal entry and a
            // POA entry. In each pair the POA-prefixed WindowType selects the POA variant.
            IStopDestroy = _menuCommand.GetCommand<BelmeRa.Masters.StopDestroySlip>(WindowType.StopDestroySlip);
            IPoaStopDestroy = _menuCommand.GetCommand<BelmeRa.Masters.StopDestroySlip>(WindowType.POAStopDestroySlip);
            IRevokeStoppedSlip = _menuCommand.GetCommand<BelmeRa.Masters.RevokeStoppedInstruction>(WindowType.RevokeStoppedSlip);
            IRevokePOAStoppedSlip = _menuCommand.GetCommand<BelmeRa.Masters.RevokeStoppedInstruction>(WindowType.RevokePOAStoppedSlip);
            IVoucherMaster = _menuCommand.GetCommand<BelmeRa.Masters.VoucherSeriesMaster>();
            IGeneralAccounts = _menuCommand.GetCommand<BelmeRa.Masters.GeneralFinancialAccounts>();
            IAcSubGroup = _menuCommand.GetCommand<BelmeRa.Masters.AccountSubGroup>();
            IHolidayMaster = _menuCommand.GetCommand<BelmeRa.Masters.HolidayMaster>();
            IRemissierMaster = _menuCommand.GetCommand<BelmeRa.Masters.RemissierMaster>();
            IExchangeInformation = _menuCommand.GetCommand<BelmeRa.Masters.ExchangeInformationMaster>();
            IBank = _menuCommand.GetCommand<BelmeRa.Masters.BankMaster>();
            ISettlement = _menuCommand.GetCommand<BelmeRa.Masters.SettlementMaster>();
            IRTA = _menuCommand.GetCommand<BelmeRa.Masters.RTAMaster>();
            ICM = _menuCommand.GetCommand<BelmeRa.Masters.CMMaster>();
            IDP = _menuCommand.GetCommand<BelmeRa.Masters.DepositoryParticipantInformation>();
            IISIN = _menuCommand.GetCommand<BelmeRa.Masters.ISINMaster>();
            // ClosingRatesMaster serves both closing-rate menus, and the OldClosingRates or
            // NewClosingRates window type picks which one the command opens.
            IClosingRatesOld = _menuCommand.GetCommand<BelmeRa.Masters.ClosingRatesMaster>(WindowType.OldClosingRates);
            IClosingRatesNew = _menuCommand.GetCommand<BelmeRa.Masters.ClosingRatesMaster>(WindowType.NewClosingRates);
            IRemissierCharges = _menuCommand.GetCommand<BelmeRa.Masters.RemissierCharges>();
            INSDLDPMaster = _menuCommand.GetCommand<BelmeRa.Masters.NSDLDPMaster>();
            IChequebookMaster = _menuCommand.GetCommand<BelmeRa.Masters.ChequebookMaster>();
            IPledgePreferenceMaster = _menuCommand.GetCommand<BelmeRa.Masters.PledgePreferenceMaster>();
            IExcludeISINforBilling = _menuCommand.GetCommand<BelmeRa.Masters.ExcludeISINforBilling>();
            IPromotersStock = _menuCommand.GetCommand<BelmeRa.Masters.PromotersStock>();
            IExternalPledgeeMaster = _menuCommand.GetCommand<BelmeRa.Masters.ExternalPledgeeMaster>();
            IExternalPledgorMaster = _menuCommand.GetCommand<BelmeRa.Masters.ExternalPledgorMaster>();
            IRejectionMaster = _menuCommand.GetCommand<BelmeRa.Masters.RejectionMaster>();
            IGroupMaster = _menuCommand.GetCommand<BelmeRa.Masters.GroupMaster>();
            IDebarredEntityMaster = _menuCommand.GetCommand<BelmeRa.Masters.DebarredEntityMaster>();
            ISMSMessageMaster = _menuCommand.GetCommand<BelmeRa.Masters.SMSMessageMaster>();
            IReportMessageMaster = _menuCommand.GetCommand<BelmeRa.Masters.LetterReportMessage>();
            IAutoEmailMaster = _menuCommand.GetCommand<BelmeRa.Masters.AutoEmailMaster>();
            IOpeningBalanceMaster = _menuCommand.GetCommand<BelmeRa.Masters.OpeningBalanceMaster>();
            IIssuerMaster = _menuCommand.GetCommand<BelmeRa.Masters.ViewMaster.IssuerMaster>();
            IPinMaster = _menuCommand.GetCommand<BelmeRa.Masters.ViewMaster.PincodeMaster>();
            ICountryMaster = _menuCommand.GetCommand<BelmeRa.Masters.ViewMaster.CountryMaster>();
            INarrationMaster = _menuCommand.GetCommand<BelmeRa.Masters.ViewMaster.NarrationMaster>();
            // The two transfer entries use different classes, plain and one-to-many, yet each
            // still passes its own WindowType. The four entries that follow reuse BOVerifyUnverify
            // for approval, cancellation, verification and unverification of closures.
            IAccountClosingTransfer = _menuCommand.GetCommand<BelmeRa.Masters.Client.AccountClosingTransfer>(WindowType.AccountClosingTransfer);
            IAccountClosingTransferOneToMany = _menuCommand.GetCommand<BelmeRa.Masters.Client.AccountClosingTrfOnetoMany>(WindowType.AccountClosingTransferOneToMany);
            // BOVerifyUnverify is shared with the client, instant-client and BO-holder-deletion
            // verify entries, so these closure WindowTypes must stay distinct from those.
            IAccountClosingApproved = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.AccountClosingApproved);
            IAccountClosingCancelled = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.AccountClosingCancelled);
            IAccountClosingVerify = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.VerifyClosures);
            IAccountClosingUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.UnverifyClosures);
            IDocumentsReceived = _menuCommand.GetCommand<BelmeRa.Masters.Client.DocumentsReceived>();
            IPOAVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.POAMasterVerifyUnVerify>(WindowType.POAMASTERVERIFICATION);
            IPOAUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.POAMasterVerifyUnVerify>(WindowType.POAMasterUnVerify);
            IPOAMasterSetup = _menuCommand.GetCommand<BelmeRa.Masters.POAMaster>();
            IClientQuery = _menuCommand.GetCommand<BelmeRa.Masters.Client.ClientQuery>();
            // Freeze and unfreeze of whole accounts use separate classes. The four verify/unverify
            // entries that follow all go to FreezeUnFreezeVerifyUnverify and cover each
            // combination: freeze verify, freeze unverify, unfreeze verify and unfreeze unverify.
            IFreezeAccounts = _menuCommand.GetCommand<BelmeRa.Masters.Client.FreezeAccounts>();
            IUnFreezeAccounts = _menuCommand.GetCommand<BelmeRa.Masters.Client.UnFreezeAccounts>();
            IFreezeAccountVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.FreezeUnFreezeVerifyUnverify>(WindowType.ClientFreezeVerify);
            IFreezeAccountUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.FreezeUnFreezeVerifyUnverify>(WindowType.ClientFreezeUnVerify);
            IUnFreezeAccountVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.FreezeUnFreezeVerifyUnverify>(WindowType.ClientUnFreezeVerify);
            IUnFreezeAccountUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.FreezeUnFreezeVerifyUnverify>(WindowType.ClientUnFreezeUnVerify);
            // The client-ISIN freeze entries mirror the account freeze block above. There are
            // separate freeze and unfreeze classes, then one shared verify/unverify class split
            // four ways by WindowType.
            IFreezeClientISIN = _menuCommand.GetCommand<BelmeRa.Masters.Client.FreezeClientISIN>();
            IUnFreezeClientISIN = _menuCommand.GetCommand<BelmeRa.Masters.Client.UnFreezeClientISIN>();
            IFreezeClientISINVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverify>(WindowType.FREEZECLIENTISINVERIFY);
            IFreezeClientISINUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverify>(WindowType.ClientISINFreezeUnVerify);
            IUnFreezeClientISINVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverify>(WindowType.ClientISINUnFreezeVerify);
            IUnFreezeClientISINUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverify>(WindowType.ClientISINUnFreezeUnVerify);
            // ScanBOSignature appears twice, with ClientScanMultipleSignatureNew and
            // ScanMultipleBOSignNew. ScanCorporateAndHUFSignature appears twice, with
            // CorporateScanning and ScanHUFSignature.
            IBOScanMultipleSignature = _menuCommand.GetCommand<BelmeRa.Masters.ScanBOSignature>(WindowType.ClientScanMultipleSignatureNew);
            IScanCorporateSignature = _menuCommand.GetCommand<BelmeRa.Masters.ScanCorporateAndHUFSignature>(WindowType.CorporateScanning);
            IScanHUFSignature = _menuCommand.GetCommand<BelmeRa.Masters.ScanCorporateAndHUFSignature>(WindowType.ScanHUFSignature);
            IScanMultipleBOSignNew = _menuCommand.GetCommand<BelmeRa.Masters.ScanBOSignature>(WindowType.ScanMultipleBOSignNew);
            // CDSLChargesVariation takes no WindowType. The two import entries below share
            // ImportCDSLChargesVariation, one for account-level variable charges and one for AMC
            // charge variation from a CSV file.
            ICDSLChargesVariation = _menuCommand.GetCommand<BelmeRa.Masters.Client.CDSLChargesVariation>();
            IImportCDSLChargesVariation = _menuCommand.GetCommand<BelmeRa.Masters.Client.ImportCDSLChargesVariation>(WindowType.ImportVariabelChargesForAcclvl);
            IAmcChgsVariationUsingCSVFile = _menuCommand.GetCommand<BelmeRa.Masters.Client.ImportCDSLChargesVariation>(WindowType.ImportAMCChgsVariationUsingCSVFile);
            IQueryFinder = _menuCommand.GetCommand<BelmeRa.Masters.Client.QueryFinder>();
            IImportClientData = _menuCommand.GetCommand<BelmeRa.File.Import.ClientDataImportByCSV>();
            IImportInstaBOID = _menuCommand.GetCommand<BelmeRa.File.Import.Transactions>(WindowType.ImportInstaBOID);
            // One class serves both the courier POD status master and the document type master,
            // and the WindowType chooses between them.
            ICourierPODStatus = _menuCommand.GetCommand<BelmeRa.Masters.CourierPODStatusAndDocumentType>(WindowType.CourierPODStatusMaster);
            IDocumentType = _menuCommand.GetCommand<BelmeRa.Masters.CourierPODStatusAndDocumentType>(WindowType.DocumentType);
            IMarketType = _menuCommand.GetCommand<BelmeRa.Masters.MarketType>();
            ICMACCMASTER = _menuCommand.GetCommand<BelmeRa.Masters.CMAccountMaster>();
            IBSDACharges = _menuCommand.GetCommand<BelmeRa.Masters.BSDACharges>();
            // Both bulk fees-code commands are assigned only when CAPPCHGFORMULTIPLEFEESCODE is
            // exactly "Y". The comparison is ordinal and case-sensitive, so "y", an empty string
            // or null leaves both properties unassigned here. When the flag is set, the same class
            // is registered twice, with BulkModFeesCode and BulkCDSLModFeesCode.
            if (Company.Parameters.CAPPCHGFORMULTIPLEFEESCODE == "Y")
            {
                IBulkModFeesCode = _menuCommand.GetCommand<BelmeRa.Masters.BulkModFeesCode>(WindowType.BulkModFeesCode);
                IBulkCDSLModFeesCode = _menuCommand.GetCommand<BelmeRa.Masters.BulkModFeesCode>(WindowType.BulkCDSLModFeesCode);
            }
            IStampDutyMaster = _menuCommand.GetCommand<BelmeRa.Masters.StampDutyMaster>();
            // These POA DIS book entries are the fifth and sixth uses of DISVerifyUnverify,
            // separated from the earlier ones only by VerifyPOADIS and UnverifyPOADIS.
            IIssuePOADISBookVerify = _menuCommand.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.VerifyPOADIS);
            IIssuePOADISBookUnverify = _menuCommand.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.UnverifyPOADIS);
            IStateMaster = _menuCommand.GetCommand<BelmeRa.Masters.StateMaster>();
            IAutoDIS = _menuCommand.GetCommand<BelmeRa.Masters.AutoDISBookIssue>();
            // The instant client entries reuse ClientBase and BOVerifyUnverify from the regular
            // client entries above. The Instant* WindowTypes are what keep them separate.
            IInstaClientMaster = _menuCommand.GetCommand<BelmeRa.Masters.Client.ClientBase>(WindowType.InstantBOClientMaster);
            IInstaClientVerify = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.InstantClientVerify);
            IInstaClientUnVerify = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.InstantClientUnVerify);
            ICDSLMasters = _menuCommand.GetCommand<BelmeRa.Masters.CDSLLookupMaster>();
            IAMCChargesMaster = _menuCommand.GetCommand<BelmeRa.Masters.AMCChargesMaster>();
            IExcludeClientForTransaction = _menuCommand.GetCommand<BelmeRa.Masters.MilesExcludeClient>();

            // BO holder deletion spans five entries. Setup, modify and revert have their own
            // classes, while verify and unverify go through the shared BOVerifyUnverify with
            // BOHolder-specific WindowTypes.
            IBOHolderSetupDelete = _menuCommand.GetCommand<BelmeRa.Masters.BOHolderDeletion>();
            IBOHolderModifyDelete = _menuCommand.GetCommand<BelmeRa.Masters.BOHolderDelModify>();
            IBOHolderVerifyDelete = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.BOHolderVerifyDelete);
            IBOHolderUnVerifyDelete = _menuCommand.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.BOHolderUnVerifyDelete);
            IBOHolderRevertDelete = _menuCommand.GetCommand<BelmeRa.Masters.BOHolderRevertDelete>();
            // This is a third account closing transfer variant with its own class and WindowType,
            // separate from the one-to-many entry above.
            IAccountClosingTransferOneToManyWithNomineeDetails = _menuCommand.GetCommand<BelmeRa.Masters.Client.AccountClosingTrfOnetoManyAuto>(WindowType.AccountClosingTransferOnetoManyWithNomineeDetails);
            IClientUserDefineMaster = _menuCommand.GetCommand<BelmeRa.Masters.ClientUserDefineMaster>();
        }
        /// <summary>
        /// Fills the utility and MIS report command properties. This includes a company-specific
        /// branch email command and several pairs of entries that share a window class.
        /// </summary>
        private void InitializeUtilityCommands()
        {
            IApplicationErrorLog = _menuCommand.GetCommand<BelmeRa.Utilities.ApplicationErrorLog>();
            IReinitializeBatchNo = _menuCommand.GetCommand<BelmeRa.Utilities.ReInitializeBatchNo>();
            IBranchChange = _menuCommand.GetCommand<BelmeRa.Utilities.BranchChange>();
            IDailyHitReport = _menuCommand.GetCommand<BelmeRa.Utilities.DailyHitReport>();
            // ISendEmail opens BelmeRa.Utilities.SendEmail. ISendEmails further down is a different
            // command that opens SendSMS with WindowType.EmailReports.
            ISendEmail = _menuCommand.GetCommand<BelmeRa.Utilities.SendEmail>(WindowType.SendMail);
            // ISendBranchEmail is assigned only when the current company's NDPID equals 20000. It
            // reuses SendEmail with WindowType.BRFM, so for other companies this method leaves the
            // property untouched and only ISendEmail exists.
            if (Company.Current.NDPID == 20000L)
            {
                ISendBranchEmail = _menuCommand.GetCommand<BelmeRa.Utilities.SendEmail>(WindowType.BRFM);
            }
            IAuditTrail = _menuCommand.GetCommand<BelmeRa.Utilities.AuditTrail>();
            IIxreVanAccountVerify = _menuCommand.GetCommand<BelmeRa.Utilities.ClientAccountVerification>();
            //Purpose:PoaCrossVerification
            ILdPoaCrossVerify = _menuCommand.GetCommand<BelmeRa.Utilities.PoaAccountVerify>();
            // LdDemat backs two entries, DematGenerationsWithCaption for the update and
            // LdDematDelete for deletion.
            ILdDematUpdate = _menuCommand.GetCommand<BelmeRa.Utilities.LdDemat>(WindowType.DematGenerationsWithCaption);
            ILdDematDelete = _menuCommand.GetCommand<BelmeRa.Utilities.LdDemat>(WindowType.LdDematDelete);
            ILockUnlockDetails = _menuCommand.GetCommand<BelmeRa.Utilities.LockUnlockData>();
            IEncryptDecrypt = _menuCommand.GetCommand<BelmeRa.Utilities.EncryptionUtility>();
            IRestrictOutwardsDetails = _menuCommand.GetCommand<BelmeRa.Utilities.LDRestrictOutwardsDetails>();
            ILdPANCrossVerification = _menuCommand.GetCommand<BelmeRa.Utilities.PANCrossVerification>();
            ILdIsinStatus = _menuCommand.GetCommand<BelmeRa.Utilities.IsinStatus>();
            ILDIDMismatched = _menuCommand.GetCommand<BelmeRa.Utilities.LDIDMismatched>();

            // FinancialTransferToLD serves both transfer directions. AssignCDSLtoLD_JVProcess is
            // used here, and AssignLDtoCDSL_JVProcess for ITransferLDToMaintainceBalance below.
            // The status report between them has its own class.
            IFinancialTransfertoLD = _menuCommand.GetCommand<BelmeRa.Utilities.FinancialTransferToLD>(WindowType.AssignCDSLtoLD_JVProcess);
            ILdFinacialTransferStatus = _menuCommand.GetCommand<BelmeRa.Utilities.LDFinancialTranStatusReport>();
            ITransferLDToMaintainceBalance = _menuCommand.GetCommand<BelmeRa.Utilities.FinancialTransferToLD>(WindowType.AssignLDtoCDSL_JVProcess);

            IExportOpeningBalance = _menuCommand.GetCommand<BelmeRa.Utilities.ExportOpeningBalance>();

            IMailingLabels = _menuCommand.GetCommand<BelmeRa.Utilities.MailingLabels>();

            // SendSMS with SMSOption is the SMS entry. The same class is requested again on the
            // next line with EmailReports for ISendEmails.
            ISendSMS = _menuCommand.GetCommand<BelmeRa.Utilities.SendSMS>(WindowType.SMSOption);
            ISendEmails = _menuCommand.GetCommand<BelmeRa.Utilities.SendSMS>(WindowType.EmailReports);

            // The two MIS reports after this line come from the BelmeRa.MISReports namespace, not
            // Utilities. They take no WindowType.
            IMultiBranchChange = _menuCommand.GetCommand<BelmeRa.Utilities.MultiBranchChange>();
            //MIS Report
            IDPJ9Report = _menuCommand.GetCommand<BelmeRa.MISReports.DPJ9Report>();
            IAMUReport = _menuCommand.GetCommand<BelmeRa.MISReports.AMUReport>();
        }
    }
}
