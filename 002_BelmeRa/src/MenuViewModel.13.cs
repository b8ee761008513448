using BelmeRa.Admin;
using BelmeRa.Model;
using System.Security.Policy;
using System.Windows.Controls.Primitives;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Builds the administration menu commands. Every assignment replaces the previous command,
        /// so calling this again rebuilds all of them.
        /// </summary>
        private void InitializeAdminCommands()
        {
            // Most admin commands use the overload that takes only the window type. The ones below
            // that pass c910061489c653581905a00715143b3c0 are the exceptions and should keep that
            // argument if moved.
            ICompanyMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<CompanyMaster>();
            ICompanyParameters = cfdd35ca4b827614ec504df668eab70e7.GetCommand<CompanyParameters>();
            IBranchSecurity = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BranchLevelOperatorSecurity>();
            IFinancialYear = cfdd35ca4b827614ec504df668eab70e7.GetCommand<FinancialYear>();
            IMultiDPSettings = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MultiDPSettings>();
            IFirmLevelSecurity = cfdd35ca4b827614ec504df668eab70e7.GetCommand<FirmLevelSecurity>();
            IProfileSettings = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ProfileSettings>();
            IReportNotes = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ReportNotes>();
            IActiveOnlineUsers = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ActiveOnLineUser>();
            IEmailNotes = cfdd35ca4b827614ec504df668eab70e7.GetCommand<EmailNotes>();
            // This is the only call in the file that passes false to GetCommand. Keep it when
            // copying this line for other windows.
            IAppSettings = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ctrlAppSettings>(false);
            ICDSLAPISettings = cfdd35ca4b827614ec504df668eab70e7.GetCommand<APISettingForCDSLExport>();
            // Only ISetBranchProfile, IQuickLaunch, ISetUserMenuRoles, IUserMenuRights and
            // IAccountLevelSecurity receive c910061489c653581905a00715143b3c0.
            ISetBranchProfile = cfdd35ca4b827614ec504df668eab70e7.GetCommand<SetBranchProfile>(c910061489c653581905a00715143b3c0);
            // This is the only admin command that passes both c910061489c653581905a00715143b3c0
            // and a WindowType. The WindowType is what separates it from other SetMenuOptions
            // entries.
            IQuickLaunch = cfdd35ca4b827614ec504df668eab70e7.GetCommand<SetMenuOptions>(c910061489c653581905a00715143b3c0, WindowType.QuickLaunch);
            ISetUserMenuRoles = cfdd35ca4b827614ec504df668eab70e7.GetCommand<SetUserMenuRoles>(c910061489c653581905a00715143b3c0);
            IUserMenuRights = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UserMenuRightsDetails>(c910061489c653581905a00715143b3c0);
            ICompanyStatistics = cfdd35ca4b827614ec504df668eab70e7.GetCommand<CompanyStatistics>();
            IAccountLevelSecurity = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AccountLevelSecurity>(c910061489c653581905a00715143b3c0);
        }
        /// <summary>
        /// Builds the master-data commands. Company.Current and Company.Parameters are read here,
        /// so both must be loaded before this runs. The two conditional groups reflect their values
        /// at the moment of the call, not later changes.
        /// </summary>
        private void InitializeMasterCommands()
        {
            IBranchMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BranchMaster>();
            IChargesMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.FeeCharges>();
            ICDSLIncrementalCharges = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.CDSLIncrementalCharge>();
            IInstSlipBook = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.InwardControl>();
            ISlipInformation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.SlipInformation>();
            // IssueInstructionBook serves three menu entries: client here, POA and branch further
            // down. Within this method the WindowType argument is the only thing that tells them
            // apart.
            IIssueClientSlipBook = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.IssueInstructionBook>(WindowType.ClientDeliveryInstructionBook);
            IImpDISBookCourierResponse = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.File.Import.AllImport>(WindowType.DISBookCourierResponse);
            // One DISVerifyUnverify class backs six commands: normal, dormant and POA, each in a
            // verify and an unverify mode. Changing a WindowType here changes which mode that menu
            // item opens.
            IIssueDISBookVrify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.IssueDISBookVerify);
            IIssueDISBookUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.IssueDISBookUnverify);
            IIssueDISBookVerifyDormant = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.IssueDISBookVerifyDormant);
            IIssueDISBookUnverifyDormant = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.IssueDISBookUnverifyDormant);
            // AutoManualDisBookPrint is shared by three print entries. Only the WindowType differs
            // between them.
            IPrintDISBookPOA = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.AutoManualDisBookPrint>(WindowType.PrintDISBookPOA);
            IAutoManualDisReqBookPrint = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.AutoManualDisBookPrint>(WindowType.AutoManualDisReqBookPrint);
            IAutoManualDisReqBookPrintPOA = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.AutoManualDisBookPrint>(WindowType.AutoManualDisReqBookPrintPOA);
            IIssuePOASlipBook = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.IssueInstructionBook>(WindowType.POADeliveryInstructionBook);
            IIssueBranchSlipBook = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.IssueInstructionBook>(WindowType.BranchDeliveryInstructionBook);
            // ClientBase also backs IInstaClientMaster with WindowType.InstantBOClientMaster. Both
            // entries open the same class.
            IClientMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ClientBase>(WindowType.ClientMaster);
            // BOVerifyUnverify is reused for client, instant client, account closing and BO holder
            // deletion. Each use is keyed by its own WindowType value.
            IClientVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.ClientVerify);
            IClientUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.ClientUnVerify);
            // IFatcaDetails is assigned only when the current NDPID equals 11300. For every other
            // participant this method leaves the property as it was, so any menu item bound to it
            // gets no command from here.
            if (Company.Current.NDPID == 11300L)
            {
                IFatcaDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.FATCA.FATCABase>();
            }
            IModifiedClientMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ClientModify.ClModifyMain>();
            IModifiedClientVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ModifyBoVerifyUnverify>(WindowType.ModifyClientVerify);
            IModifiedClientUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ModifyBoVerifyUnverify>(WindowType.ModifyClientUnVerify);
            IFamilyMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.FamilyMaster>();
            ISubFamilyMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.SubFamilyMaster>();
            ICourierMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.CourierMaster>();
            IClientInformationataGlance = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ClientInformation>();
            IZoneMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ZoneMaster>();
            IRegionMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.RegionMaster>();
            IStopDestroy = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.StopDestroySlip>(WindowType.StopDestroySlip);
            IPoaStopDestroy = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.StopDestroySlip>(WindowType.POAStopDestroySlip);
            IRevokeStoppedSlip = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.RevokeStoppedInstruction>(WindowType.RevokeStoppedSlip);
            IRevokePOAStoppedSlip = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.RevokeStoppedInstruction>(WindowType.RevokePOAStoppedSlip);
            IVoucherMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.VoucherSeriesMaster>();
            IGeneralAccounts = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.GeneralFinancialAccounts>();
            IAcSubGroup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.AccountSubGroup>();
            IHolidayMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.HolidayMaster>();
            IRemissierMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.RemissierMaster>();
            IExchangeInformation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ExchangeInformationMaster>();
            IBank = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BankMaster>();
            ISettlement = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.SettlementMaster>();
            IRTA = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.RTAMaster>();
            ICM = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.CMMaster>();
            IDP = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.DepositoryParticipantInformation>();
            IISIN = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ISINMaster>();
            // Old and new closing rates open the same ClosingRatesMaster. They differ only by
            // WindowType.
            IClosingRatesOld = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ClosingRatesMaster>(WindowType.OldClosingRates);
            IClosingRatesNew = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ClosingRatesMaster>(WindowType.NewClosingRates);
            IRemissierCharges = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.RemissierCharges>();
            INSDLDPMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.NSDLDPMaster>();
            IChequebookMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ChequebookMaster>();
            IPledgePreferenceMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.PledgePreferenceMaster>();
            IExcludeISINforBilling = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ExcludeISINforBilling>();
            IPromotersStock = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.PromotersStock>();
            IExternalPledgeeMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ExternalPledgeeMaster>();
            IExternalPledgorMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ExternalPledgorMaster>();
            IRejectionMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.RejectionMaster>();
            IGroupMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.GroupMaster>();
            IDebarredEntityMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.DebarredEntityMaster>();
            ISMSMessageMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.SMSMessageMaster>();
            IReportMessageMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.LetterReportMessage>();
            IAutoEmailMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.AutoEmailMaster>();
            IOpeningBalanceMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.OpeningBalanceMaster>();
            IIssuerMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ViewMaster.IssuerMaster>();
            IPinMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ViewMaster.PincodeMaster>();
            ICountryMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ViewMaster.CountryMaster>();
            INarrationMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ViewMaster.NarrationMaster>();
            IAccountClosingTransfer = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.AccountClosingTransfer>(WindowType.AccountClosingTransfer);
            IAccountClosingTransferOneToMany = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.AccountClosingTrfOnetoMany>(WindowType.AccountClosingTransferOnetoMany);
            IAccountClosingApproved = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.AccountClosingApproved);
            IAccountClosingCancelled = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.AccountClosingCancelled);
            IAccountClosingVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.AccountClosingVerify);
            IAccountClosingUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.AccountClosingUnVerify);
            IDocumentsReceived = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.DocumentsReceived>();
            IPOAVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.POAMasterVerifyUnVerify>(WindowType.POAMasterVerify);
            IPOAUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.POAMasterVerifyUnVerify>(WindowType.POAMasterUnVerify);
            IPOAMasterSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.POAMaster>();
            IClientQuery = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ClientQuery>();
            IFreezeAccounts = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.FreezeAccounts>();
            IUnFreezeAccounts = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.UnFreezeAccounts>();
            IFreezeAccountVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.FreezeUnFreezeVerifyUnverify>(WindowType.ClientFreezeVerify);
            IFreezeAccountUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.FreezeUnFreezeVerifyUnverify>(WindowType.ClientFreezeUnVerify);
            IUnFreezeAccountVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.FreezeUnFreezeVerifyUnverify>(WindowType.ClientUnFreezeVerify);
            IUnFreezeAccountUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.FreezeUnFreezeVerifyUnverify>(WindowType.ClientUnFreezeUnVerify);
            IFreezeClientISIN = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.FreezeClientISIN>();
            IUnFreezeClientISIN = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.UnFreezeClientISIN>();
            IFreezeClientISINVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverify>(WindowType.ClientISINFreezeVerify);
            IFreezeClientISINUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverify>(WindowType.ClientISINFreezeUnVerify);
            IUnFreezeClientISINVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverify>(WindowType.ClientISINUnFreezeVerify);
            IUnFreezeClientISINUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ClientISINFreezeUnFreezeVerifyUnverify>(WindowType.ClientISINUnFreezeUnVerify);
            // ScanBOSignature appears twice, with ClientScanMultipleSignatureNew here and
            // ScanMultipleBOSignNew below. These are two separate menu commands, not duplicates of
            // one another.
            IBOScanMultipleSignature = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ScanBOSignature>(WindowType.ClientScanMultipleSignatureNew);
            IScanCorporateSignature = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ScanCorporateAndHUFSignature>(WindowType.ScanCorporateSignature);
            IScanHUFSignature = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ScanCorporateAndHUFSignature>(WindowType.ScanHUFSignature);
            IScanMultipleBOSignNew = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ScanBOSignature>(WindowType.ScanMultipleBOSignNew);
            ICDSLChargesVariation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.CDSLChargesVariation>();
            // ImportCDSLChargesVariation serves both the account-level variable charges import and
            // the AMC CSV import. Only the WindowType differs.
            IImportCDSLChargesVariation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ImportCDSLChargesVariation>(WindowType.ImportVariabelChargesForAcclvl);
            IAmcChgsVariationUsingCSVFile = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ImportCDSLChargesVariation>(WindowType.ImportAMCChgsVariationUsingCSVFile);
            IQueryFinder = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.QueryFinder>();
            IImportClientData = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.File.Import.ClientDataImportByCSV>();
            IImportInstaBOID = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.File.Import.Transactions>(WindowType.ImportInstaBOID);
            ICourierPODStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.CourierPODStatusAndDocumentType>(WindowType.CourierPODStatus);
            IDocumentType = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.CourierPODStatusAndDocumentType>(WindowType.DocumentType);
            IMarketType = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.MarketType>();
            ICMACCMASTER = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.CMAccountMaster>();
            IBSDACharges = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BSDACharges>();
            // The comparison is ordinal and case-sensitive, so "y", " Y" or a null value all skip
            // both bulk fees-code commands. Those two properties are then left untouched.
            if (Company.Parameters.CAPPCHGFORMULTIPLEFEESCODE == "Y")
            {
                // Both bulk fees-code commands share the BulkModFeesCode class. They must stay
                // inside the same condition so that both appear or neither does.
                IBulkModFeesCode = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BulkModFeesCode>(WindowType.BulkModFeesCode);
                IBulkCDSLModFeesCode = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BulkModFeesCode>(WindowType.BulkCDSLModFeesCode);
            }
            IStampDutyMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.StampDutyMaster>();
            IIssuePOADISBookVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.IssuePOADISBookVerify);
            IIssuePOADISBookUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.DISVerifyUnverify>(WindowType.IssuePOADISBookUnverify);
            IStateMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.StateMaster>();
            IAutoDIS = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.AutoDISBookIssue>();
            IInstaClientMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.ClientBase>(WindowType.InstantBOClientMaster);
            IInstaClientVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.InstantClientVerify);
            IInstaClientUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.InstantClientUnVerify);
            ICDSLMasters = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.CDSLLookupMaster>();
            IAMCChargesMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.AMCChargesMaster>();
            // IExcludeClientForTransaction opens MilesExcludeClient. The property name and the
            // window name do not match, so search by the class name when tracing it.
            IExcludeClientForTransaction = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.MilesExcludeClient>();

            IBOHolderSetupDelete = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOHolderDeletion>();
            IBOHolderModifyDelete = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOHolderDelModify>();
            IBOHolderVerifyDelete = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.BOHolderVerifyDelete);
            IBOHolderUnVerifyDelete = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOVerifyUnverify>(WindowType.BOHolderUnVerifyDelete);
            IBOHolderRevertDelete = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.BOHolderRevertDelete>();
            IAccountClosingTransferOneToManyWithNomineeDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.Client.AccountClosingTrfOnetoManyAuto>(WindowType.AccountClosingTransferOnetoManyWithNomineeDetails);
            IClientUserDefineMaster = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Masters.ClientUserDefineMaster>();
        }
        /// <summary>
        /// Builds the utility and MIS report commands. Company.Current is read once here, so the
        /// branch-mail entry matches the participant loaded at the time of the call.
        /// </summary>
        private void InitializeUtilityCommands()
        {
            IApplicationErrorLog = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.ApplicationErrorLog>();
            IReinitializeBatchNo = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.ReInitializeBatchNo>();
            IBranchChange = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.BranchChange>();
            IDailyHitReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.DailyHitReport>();
            // ISendEmail opens BelmeRa.Utilities.SendEmail. ISendEmails further down is a different
            // command that opens SendSMS with WindowType.SendEmails.
            ISendEmail = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.SendEmail>(WindowType.SendMail);
            // ISendBranchEmail is created only for NDPID 20000. Other participants keep whatever
            // value the property already held, while ISendEmail above is always assigned.
            if (Company.Current.NDPID == 20000L)
            {
                ISendBranchEmail = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.SendEmail>(WindowType.SendBranchMail);
            }
            IAuditTrail = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.AuditTrail>();
            IIxreVanAccountVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.ClientAccountVerification>();
            //Purpose:PoaCrossVerification
            ILdPoaCrossVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.PoaAccountVerify>();
            // Update and delete open the same LdDemat window. Only the WindowType selects between
            // them.
            ILdDematUpdate = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.LdDemat>(WindowType.LdDematUpdate);
            ILdDematDelete = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.LdDemat>(WindowType.LdDematDelete);
            ILockUnlockDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.LockUnlockData>();
            IEncryptDecrypt = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.EncryptionUtility>();
            IRestrictOutwardsDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.LDRestrictOutwardsDetails>();
            ILdPANCrossVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.PANCrossVerification>();
            ILdIsinStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.IsinStatus>();
            ILDIDMismatched = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.LDIDMismatched>();

            // FinancialTransferToLD backs two commands: this one and
            // ITransferLDToMaintainceBalance. The WindowType decides which transfer the window
            // performs.
            IFinancialTransfertoLD = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.FinancialTransferToLD>(WindowType.FinancialTransferToLD);
            ILdFinacialTransferStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.LDFinancialTranStatusReport>();
            ITransferLDToMaintainceBalance = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.FinancialTransferToLD>(WindowType.TransferLDToMaintainceBalance);

            IExportOpeningBalance = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.ExportOpeningBalance>();

            IMailingLabels = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.MailingLabels>();

            // SendSMS is shared by ISendSMS and ISendEmails. Swapping the two WindowType values
            // would swap what the menu items open.
            ISendSMS = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.SendSMS>(WindowType.SendSMS);
            ISendEmails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.SendSMS>(WindowType.SendEmails);

            IMultiBranchChange = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Utilities.MultiBranchChange>();
            //MIS Report
            IDPJ9Report = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DPJ9Report>();
            IAMUReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.AMUReport>();
        }
    }
}
