using Common.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace BelmeRa
{
    #region MenuViewModel
    public partial class MenuViewModel
    {
        #region Public Methods
        /// <summary>
        /// Builds the utility-tool commands. When several commands share a screen class, the window
        /// type passed to GetCommand is what tells them apart.
        /// </summary>
        void InitializeCommands()
        {
            IChangeFeesDescription = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.ChangeFeesDescription>();
            // One SetAndRemoveFlag screen serves both the set and remove commands for the digital,
            // GST, internet-client and finance-transfer flags.
            ISetDigitalFlag = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.DigitalFlag);
            IRemoveDigitalFlag = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.RemoveDigitalFlag);
            ISetGSTFlag = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.GSTFlag);
            IRemoveGSTFlag = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.RemoveGSTFlag);
            ISetInternetClientFlag = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.InternetClientFlag);
            IRemoveInternetClientFlag = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.RemoveInternetClientFlag);
            ISetFinanceTransferFlag = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.FinanceTransferFlag);
            IRemoveFinanceTransferFlag = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.RemoveFinanceTransferFlag);
            IDeleteInstructionImportedfromJallaLor = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.DeleteInstructionImportedfromJallaLor>();
            IReimportSignature = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.ReimportSignature>();
            // BulkJVImport serves both JV import and cash/bank import. BulkJVDelete likewise
            // serves both deletes, so the window type must match the menu entry.
            IBulkJVImport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.BulkJVImport>(Model.WindowType.BulkJVImport);
            IBulkJVDelete = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.BulkJVDelete>(Model.WindowType.BulkJVDelete);
            ICashBankDelete = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.BulkJVDelete>(Model.WindowType.CashBankDelete);
            ICashBankImport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.BulkJVImport>(Model.WindowType.CashBankImport);
            IClientPasswordGeneration = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.ClientPasswordGeneration>();
            IChangeExecutionDate = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.ChangeExecutionDate>();
            IIntrestCalculationJV = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.IntrestCalculationJournalEntries>();
            // This is the only command here built with a bool argument instead of a window type.
            IAppSettings = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Admin.ctrlAppSettings>(false);
            IBilldeletion = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.AddOnUtility.Billdeletion>();
            IPrintAuthorisedSignReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AddOnUtility.PrintAuthorisedSignatureInReport>();
            IRemoveInactiveClient = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AddOnUtility.RemoveInactiveClient>();
            IDeleteMarginInstructionImportedfromJallaLor = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AddOnUtility.DeleteMarginInstructionImportedfromJallaLor>();
            IDeleteMTFInstructionImportedfromJallaLor = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AddOnUtility.DeleteMTFInstructionImportedfromJallaLor>();
            ICASFileDeletion = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AddOnUtility.CASFileDeletion>();
            IResetScanInstruction = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AddOnUtility.ResetScanInstruction>();

            ICDSLAPISettings = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.Admin.APISettingForCDSLExport>();
        }


        //MISReports Initilization
        void InitializeMISReports()
        {
            // Open and close both use ClientStatusOpenCloseScreen. The combined report is a
            // separate class, ClientStatusOpenClose.
            IClientStatusClose = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ClientStatusOpenCloseScreen>(Model.WindowType.ReportClientStatusClose);
            IClientStatusOpen = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ClientStatusOpenCloseScreen>(Model.WindowType.ReportClientStatusOpen);
            IClientStatusOpenClose = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ClientStatusOpenClose>(Model.WindowType.ReportClientStatusOpenClose);
            // Billing frequency and fees code share one screen, distinguished by window type.
            IClientBillingFrequency = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ClientBillingFrequencyDetails>(Model.WindowType.ReportClientBillingFrequency);
            IClientFeesCode = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ClientBillingFrequencyDetails>(Model.WindowType.ReportClientFeesCode);
            IClientAccountOpeningStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.AccountOpeningStatus>();
            IClientDormantAccount = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.RptDormantAccount>();
            // The demat, destat, remat and restat registers are all one DematRegister screen.
            IDematRegister = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DematRegister>(Model.WindowType.DestatRematRestatDematRegister);
            IDestatRegister = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DematRegister>(Model.WindowType.DestatRematRestatDestatRegister);
            IRematRegister = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DematRegister>(Model.WindowType.DestatRematRestatRematRegister);
            IRestatRegister = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DematRegister>(Model.WindowType.DestatRematRestatRestatRegister);
            ITransactionBreakup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.TransactionBreakup>();
            IReportImportExportFiles = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ReportImportExportFiles>();
            ISubBrokerTracker = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.SubBrokerTracker>();
            IClientHoldingPatternReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.HoldingPatternReport>(Model.WindowType.ClientHoldingPatternReport);
            IISINHoldingPatternReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.HoldingPatternReport>(Model.WindowType.ISINHoldingPatternReport);
            // Pledge, unpledge and confiscate reports share PledgeDetails.
            IPledgeReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.PledgeDetails>(Model.WindowType.PledgeReport);
            IUnpledgeReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.PledgeDetails>(Model.WindowType.UnpledgeReport);
            IConfiscateReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.PledgeDetails>(Model.WindowType.ConfiscateReport);
            IMakerCheckerReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.MakerCheckerReport>();
            IMakerCheckerOtherThanInstReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.MakerCheckerOtherThanInstReport>();
            IClientModifyReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ClientModifyReport>(Model.WindowType.ClientModifyReport);
            IOnlineClientModifyReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ClientModifyReport>(Model.WindowType.OnlineCltModifyReport);
            IBillAnalysisReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.BillAnalysisReport>();
            // Email, SMS and the two participant-specific status reports all use
            // SMSEmailStatusReport, selected by window type.
            IEmailStatusReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.SMSEmailStatusReport>(Model.WindowType.EmailStatusReport);
            // The branch/family email status command is built only for the participant with this
            // NDPID. For any other participant this property is not assigned here, so anything
            // bound to it must cope with that.
            if (Company.Current.NDPID == 20000)
            {
                IBranchFamilyEmailStatusReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.SMSEmailStatusReport>(Model.WindowType.BranchFamilyEmailStatusReport);
            }
            ISMSStatusReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.SMSEmailStatusReport>(Model.WindowType.SMSStatusReport);
            // Same pattern for the transaction email status command, which is built only for this
            // one NDPID.
            if (Company.Current.NDPID == 37600)
            {
                IEmailTranStatusReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.SMSEmailStatusReport>(Model.WindowType.EmailTranStatusReport);
            }
            IHighValueTransactionReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.HighValueTransactionReport>();
            IReportAmcRefund = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ReportAmcRefund>();
            IImportBatchDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ImportBatchDetailsReportScreen>();
            IDPF7Report = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DPF7Report>();
            IBLNGReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.BLNGReportScreen>();
            IDPG1Report = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DPG1Report>();
            IDigitalInstructionSatusReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DigitalInstructionsImportDetails>();
            INetworthcalculator = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.NetWorthCalculator>();
            ICourierReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.CourierReport>();

            ICourierDocDetailsReports = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.CourierDocDetailsReport>();
            IDpPerformenceReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DpPerformenceReport>();
            IDpIncomeReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DpIncomeReport>();
            IReportOnlineOffline = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ReportOnlineOffline>();
            IDematAgeingReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DematAgeingReport>();
            // Destat, remat and restat ageing analyses share one screen.
            IDestatAgeingAnalysis = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DestatRematRestatAgeingAnalysis>(Model.WindowType.DestatAgeingAnalysis);
            IRematAgeingAnalysis = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DestatRematRestatAgeingAnalysis>(Model.WindowType.RematAgeingAnalysis);
            IRestatAgeingAnalysis = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DestatRematRestatAgeingAnalysis>(Model.WindowType.RestatAgeingAnalysis);
            IExtraChargesBifurcationReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ExtraChargesBifurcationReport>();
            IDirectCDSLInstructionsReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DirectCDSLInstructionsReport>();
            IServiceTaxRegisterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ServiceTaxRegisterReport>();
            IExceptionalReports = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ExceptionalReport>();
            // Branch and family debtor/creditor ageing share DebitCreditAgeingAnalysis.
            IBranchDebitorCreditorAgeingAnalysis = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DebitCreditAgeingAnalysis>(Model.WindowType.BranchDebitorCreditorAgeingAnalysis);
            IFamilyDebitorCreditorAgeingAnalysis = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DebitCreditAgeingAnalysis>(Model.WindowType.FamilyDebitorCreditorAgeingAnalysis);
            IActiveInactiveISINHolder = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ActiveInactiveISINHolderReport>();

            IDPC2Report = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.DPC2CDSLLetter>();

            IInstructionScanImageReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.InstructionScanImageReport>();
            IInstructionStatusReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.InstructionStatusReport>();

            // All the pledge, unpledge, confiscate, repledge and reconfiscate setup commands below
            // open ScreenPledgeRegister. Only the window type differs, so each new variant needs
            // its own window type.
            IMISRepPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.PledgeReportSetup);
            IMISRepUnPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.UnPledgeReportSetup);
            IMISRepConfiscateSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ConfiscateReportSetup);
            IMISRepExtPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtPledgeReportSetup);
            IMISRepExtUnPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtUnPledgeReportSetup);
            IMISRepExtConfiscateSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtConfiscateReportSetup);
            IMISRepMTFPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MTFPldReportSetup);
            IMISRepMTFUnPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MTFUnpldReportSetup);
            IMISRepMTFConfiscateSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MTFConfRptSetup);
            IMISRepMarPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarPldReportSetup);
            IMISRepMarUnPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarUnPldReportSetup);
            IMISRepMarConfiscateSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarConfRptSetup);
            IMISRepMarRePledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarRePldReportSetup);
            IMISRepMarReUnPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarReUnPldReportSetup);
            IMISRepMarReConfiscateSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarReConfRptSetup);
            IMISRepExtMarPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarPldReportSetup);
            IMISRepExtMarUnPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarUnPldReportSetup);
            IMISRepExtMarConfiscateSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarConfRptSetup);
            IMISRepExtMarRePledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarRePldReportSetup);
            IMISRepExtMarReUnPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarReUnPldReportSetup);
            IMISRepExtMarReConfiscateSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarReConfRptSetup);

            IClientAgeingDetailsReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.ClientAgeingDetailsReport>();
            // The buyer details log and the CDAS DPU9 report share BuyerDetailsLog.
            IBuyerDetailsLogReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.BuyerDetailsLog>(Model.WindowType.BuyerDetailsLogReport);
            ICDASReportDPU9 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.MISReports.BuyerDetailsLog>(Model.WindowType.CDASReportDPU9);
        }

        //Menu Inspection
        void InitializeInspectionMenu()
        {
            // Builds the inspection-report commands.
            IIncomeValueTransaction = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.IncomeValueTransaction>();
            IBSDAReports = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.BSDAHolding>();
            IAMCHistoryReports = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.AMCHistoryReport>();
            ISTPIReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.STPIQuarterlyReport>();
            IFIUReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.ReportFIUTransaction>();
            IReportAlertSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.ReportAlertSummary>();
            ICDSLFIUAlerts = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.CDSLFIUAlerts>();
            IReportAlertTheme = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.ReportAlertTheme>();
            // Alert status and alert transaction share ReportAlertLookup. Alert frequency has its
            // own screen but still passes a window type.
            IReportAlertStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.ReportAlertLookup>(Model.WindowType.ReportAlertStatus);
            IReportAlertFrequency = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.ReportAlertFrequency>(Model.WindowType.ReportAlertFrequency);
            IReportAlertTransaction = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.ReportAlertLookup>(Model.WindowType.ReportAlertTransaction);
            IRiskAssesmentTemplate = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BelmeRa.InspectionReports.RiskAssesmentTemplate>();
        }
        #endregion

        #region Window commands
        /// <summary>
        /// Only minimises the main ribbon. The application keeps running.
        /// </summary>
        void CloseApplication()
        {
            c910061489c653581905a00715143b3c0.MainRibbon.IsMinimized = true;
        }


        /// <summary>
        /// Closes the main window.
        /// </summary>
        void ExitApplication(object x)
        {
            c910061489c653581905a00715143b3c0.MainWindow.Close();
        }
        #endregion

        #region IsAllowUserRole
        /// <summary>
        /// Shows or hides a screen's Add, Edit and Delete buttons according to the current user's
        /// role, fetched asynchronously. Nothing is requested when ctrl or its CRUD control is
        /// null.
        /// </summary>
        void IsAllowUserRole(AppControls.BaseControl ctrl)
        {
            if (ctrl != null)
            {
                if (ctrl.CurrCRUDControl != null)
                {
                    AuthenticationRef.AuthenticationSrvClient client =
                                            new AuthenticationRef.AuthenticationSrvClient();

                    // The handler is declared null first so the lambda can refer to itself and
                    // unhook after the first reply. Each call creates its own client and handler.
                    EventHandler<AuthenticationRef.GetCurrentUserRoleCompletedEventArgs> completedHandler = null;
                    completedHandler = (s, args) =>
                    {
                        // Unhooking 
                        client.GetCurrentUserRoleCompleted -= completedHandler;

                        // UserState is the control passed as the last argument of
                        // GetCurrentUserRoleAsync. The handler works on that instance, not on the
                        // captured ctrl.
                        AppControls.BaseControl baseCtrl =
                                          args.UserState as AppControls.BaseControl;

                        // On a service error only the error is shown. The buttons keep whatever
                        // visibility they had.
                        if (args.Error != null)
                        {
                            Model.ExceptionType? result = MyMessageHelperEx.ShowServiceError(baseCtrl, args.Error);
                        }
                        else
                        {
                            // The reply arrives later on the completed event, so the control and
                            // its CRUD control are checked again before use.
                            if (baseCtrl != null && baseCtrl.CurrCRUDControl != null)
                            {
                                Model.Authentication.UserRoleSC userRoleObj =
                                                  Decompressor.DeSerialize<Model.Authentication.UserRoleSC>(args.Result);

                                // A control with no CRUD style is left exactly as it is, even in
                                // branch-view-only mode. This check comes after deserialising, so
                                // the reply is still decoded first.
                                if (baseCtrl.CurrCRUDControl.CurrCRUDStyle == AppControls.CRUDStyle.None)
                                    return;

                                // Branch-view-only mode overrides whatever the service returned.
                                // This sends every such user through the all-off branch below.
                                if (Company.Current.ISBRANCHVIEWONLY == true)
                                {
                                    userRoleObj.ALLOWADD
                                        = userRoleObj.ALLOWEDIT
                                            = userRoleObj.ALLOWDELETE
                                                 = false;
                                }

                                // The separator's current index is the starting point for the new
                                // position. It stays 0 when the control has no separator.
                                Int32 removeBtnCnt = 0;
                                if (baseCtrl.CurrCRUDControl.GetButton(AppControls.ButtonType.Separator) != null)
                                    removeBtnCnt = baseCtrl.CurrCRUDControl.GetButton(AppControls.ButtonType.Separator).Index;

                                // With all three rights off, Save is hidden as well and the
                                // separator index is pulled back by one for each of the four
                                // hidden buttons. For example, a separator read at index 6 is
                                // written back as 2.
                                if (userRoleObj.ALLOWADD == false &&
                                     userRoleObj.ALLOWEDIT == false &&
                                      userRoleObj.ALLOWDELETE == false)
                                {
                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Add, userRoleObj.ALLOWADD);
                                    removeBtnCnt = removeBtnCnt - 1;

                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Edit, userRoleObj.ALLOWEDIT);
                                    removeBtnCnt = removeBtnCnt - 1;

                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Delete, userRoleObj.ALLOWDELETE);
                                    removeBtnCnt = removeBtnCnt - 1;

                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Save, false);
                                    removeBtnCnt = removeBtnCnt - 1;
                                }
                                else
                                {
                                    // If at least one right is granted, each button simply follows
                                    // its own flag. Save keeps its current visibility and the
                                    // separator index is not adjusted.
                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Add, userRoleObj.ALLOWADD);
                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Edit, userRoleObj.ALLOWEDIT);
                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Delete, userRoleObj.ALLOWDELETE);
                                }

                                if (baseCtrl.CurrCRUDControl.ButtonSource.Count >= 0)
                                {
                                    // The separator's index is always written back. In the
                                    // mixed-rights branch that is the same value that was read, so
                                    // it does not move there.
                                    baseCtrl.CurrCRUDControl.GetButton(AppControls.ButtonType.Separator).Index = removeBtnCnt;
                                    baseCtrl.CurrCRUDControl.Goto(AppControls.ButtonType.Separator);
                                }
                            }
                        }
                    };
                    // The handler must be attached before the async call starts, or the completion
                    // could be raised with no listener.
                    client.GetCurrentUserRoleCompleted += completedHandler;

                    // The role is looked up by user name, the screen's runtime type name, place ID
                    // and participant NDPID. Renaming a screen class therefore changes the key
                    // sent to the service. CurrentPlace.ID is nullable, and .Value throws if it
                    // has no value.
                    client.GetCurrentUserRoleAsync(Security.CurrentUser.Name,
                                                       ctrl.GetType().Name,
                                                            Security.CurrentPlace.ID.Value,
                                                                Company.Current.NDPID,
                                                                     ctrl);
                }
            }

        }
        #endregion
    }
    #endregion
    
}
