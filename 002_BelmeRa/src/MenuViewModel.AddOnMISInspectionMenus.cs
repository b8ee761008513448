/*
 * Builds the menu view model's commands for the add-on utility, MIS report and inspection menus,
 * and sets the CRUD toolbar buttons of a screen from the user's role. Each Initialize method
 * assigns command properties from _menuCommand.GetCommand, with the screen class as the type
 * argument; a Model.WindowType argument lets one screen class back several menu entries.
 * IsAllowUserRole calls the authentication service asynchronously and changes the buttons only
 * when the reply arrives. CloseApplication and ExitApplication act on the shared _main window.
 */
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
        /// Assigns one command per add-on utility menu entry; each call only builds a command
        /// object through _menuCommand, so no screen is shown here.
        /// </summary>
        void InitializeAddOnUtilityCommands()
        {
            IChangeFeesDescription = _menuCommand.GetCommand<BelmeRa.AddOnUtility.ChangeFeesDescription>();
            // The eight flag commands below all use SetAndRemoveFlag, and only the WindowType
            // decides whether that screen sets or removes the Digital, GST, Internet client or
            // Finance transfer flag.
            ISetDigitalFlag = _menuCommand.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.DigitalFlag);
            IRemoveDigitalFlag = _menuCommand.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.RemoveDigitalFlag);
            ISetGSTFlag = _menuCommand.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.GSTFlag);
            IRemoveGSTFlag = _menuCommand.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.RemoveGSTFlag);
            ISetInternetClientFlag = _menuCommand.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.InternetClientFlag);
            IRemoveInternetClientFlag = _menuCommand.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.RemoveInternetClientFlag);
            ISetFinanceTransferFlag = _menuCommand.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.FinanceTransferFlag);
            IRemoveFinanceTransferFlag = _menuCommand.GetCommand<BelmeRa.AddOnUtility.SetAndRemoveFlag>(Model.WindowType.RemoveFinanceTransferFlag);
            IDeleteInstructionImportedfromJallaLor = _menuCommand.GetCommand<BelmeRa.AddOnUtility.DeleteInstructionImportedfromJallaLor>();
            IReimportSignature = _menuCommand.GetCommand<BelmeRa.AddOnUtility.ReimportSignature>();
            // BulkJVImport backs both the journal voucher import and, with
            // Bulk_Receipt_Payments_Import, the cash/bank import. BulkJVDelete likewise backs both
            // deletes, told apart by BulkJV and BulkCR.
            IBulkJVImport = _menuCommand.GetCommand<BelmeRa.AddOnUtility.BulkJVImport>(Model.WindowType.Bulk_Journal_Vouchers_Import);
            IBulkJVDelete = _menuCommand.GetCommand<BelmeRa.AddOnUtility.BulkJVDelete>(Model.WindowType.BulkJV);
            ICashBankDelete = _menuCommand.GetCommand<BelmeRa.AddOnUtility.BulkJVDelete>(Model.WindowType.BulkCR);
            ICashBankImport = _menuCommand.GetCommand<BelmeRa.AddOnUtility.BulkJVImport>(Model.WindowType.Bulk_Receipt_Payments_Import);
            IClientPasswordGeneration = _menuCommand.GetCommand<BelmeRa.AddOnUtility.ClientPasswordGeneration>();
            IChangeExecutionDate = _menuCommand.GetCommand<BelmeRa.AddOnUtility.ChangeExecutionDate>();
            IIntrestCalculationJV = _menuCommand.GetCommand<BelmeRa.AddOnUtility.IntrestCalculationJournalEntries>();
            // This overload takes a bool instead of a WindowType; the meaning of false rests on
            // GetCommand.
            IAppSettings = _menuCommand.GetCommand<BelmeRa.Admin.ctrlAppSettings>(false);
            IBilldeletion = _menuCommand.GetCommand<BelmeRa.AddOnUtility.Billdeletion>();
            IPrintAuthorisedSignReport = _menuCommand.GetCommand<AddOnUtility.PrintAuthorisedSignatureInReport>();
            IRemoveInactiveClient = _menuCommand.GetCommand<AddOnUtility.RemoveInactiveClient>();
            IDeleteMarginInstructionImportedfromJallaLor = _menuCommand.GetCommand<AddOnUtility.DeleteMarginInstructionImportedfromJallaLor>();
            IDeleteMTFInstructionImportedfromJallaLor = _menuCommand.GetCommand<AddOnUtility.DeleteMTFInstructionImportedfromJallaLor>();
            ICASFileDeletion = _menuCommand.GetCommand<AddOnUtility.CASFileDeletion>();
            IResetScanInstruction = _menuCommand.GetCommand<AddOnUtility.ResetScanInstruction>();

            // The CDSL API settings screen comes from the Admin namespace but is registered here
            // with the add-on utility commands.
            ICDSLAPISettings = _menuCommand.GetCommand<BelmeRa.Admin.APISettingForCDSLExport>();
        }


        //MISReports Initilization
        void InitializeMISReports()
        {
            // Assigns the MIS report commands. Report screens shared by several menu entries get a
            // different WindowType per entry, as with the open and close status screens here.
            IClientStatusClose = _menuCommand.GetCommand<BelmeRa.MISReports.ClientStatusOpenCloseScreen>(Model.WindowType.ReportClientStatusClose);
            IClientStatusOpen = _menuCommand.GetCommand<BelmeRa.MISReports.ClientStatusOpenCloseScreen>(Model.WindowType.ReportClientStatusOpen);
            IClientStatusOpenClose = _menuCommand.GetCommand<BelmeRa.MISReports.ClientStatusOpenClose>(Model.WindowType.ReportClientStatusOpenClose);
            // ClientBillingFrequencyDetails serves both the billing frequency and the fees code
            // report; only the WindowType separates them.
            IClientBillingFrequency = _menuCommand.GetCommand<BelmeRa.MISReports.ClientBillingFrequencyDetails>(Model.WindowType.ReportClientBillingFrequency);
            IClientFeesCode = _menuCommand.GetCommand<BelmeRa.MISReports.ClientBillingFrequencyDetails>(Model.WindowType.ReportClientFeesCode);
            IClientAccountOpeningStatus = _menuCommand.GetCommand<BelmeRa.MISReports.AccountOpeningStatus>();
            IClientDormantAccount = _menuCommand.GetCommand<BelmeRa.MISReports.RptDormantAccount>();
            // The four register commands share DematRegister, each with its own register
            // WindowType.
            IDematRegister = _menuCommand.GetCommand<BelmeRa.MISReports.DematRegister>(Model.WindowType.DematRegister);
            IDestatRegister = _menuCommand.GetCommand<BelmeRa.MISReports.DematRegister>(Model.WindowType.DematDestatRegister);
            IRematRegister = _menuCommand.GetCommand<BelmeRa.MISReports.DematRegister>(Model.WindowType.DestatRematRestatRematRegister);
            IRestatRegister = _menuCommand.GetCommand<BelmeRa.MISReports.DematRegister>(Model.WindowType.ReStatRegister);
            ITransactionBreakup = _menuCommand.GetCommand<BelmeRa.MISReports.TransactionBreakup>();
            IReportImportExportFiles = _menuCommand.GetCommand<BelmeRa.MISReports.ReportImportExportFiles>();
            ISubBrokerTracker = _menuCommand.GetCommand<BelmeRa.MISReports.SubBrokerTracker>();
            // One HoldingPatternReport screen gives either the client-wise or the ISIN-wise
            // holding pattern, depending on the WindowType.
            IClientHoldingPatternReport = _menuCommand.GetCommand<BelmeRa.MISReports.HoldingPatternReport>(Model.WindowType.HoldingPatternClientWise);
            IISINHoldingPatternReport = _menuCommand.GetCommand<BelmeRa.MISReports.HoldingPatternReport>(Model.WindowType.ISINHoldingPatternReport);
            // PledgeDetails is reused for the pledge, unpledge and confiscate reports.
            IPledgeReport = _menuCommand.GetCommand<BelmeRa.MISReports.PledgeDetails>(Model.WindowType.PledgeReport);
            IUnpledgeReport = _menuCommand.GetCommand<BelmeRa.MISReports.PledgeDetails>(Model.WindowType.UnpledgeReport);
            IConfiscateReport = _menuCommand.GetCommand<BelmeRa.MISReports.PledgeDetails>(Model.WindowType.ConfiscateReport);
            IMakerCheckerReport = _menuCommand.GetCommand<BelmeRa.MISReports.MakerCheckerReport>();
            IMakerCheckerOtherThanInstReport = _menuCommand.GetCommand<BelmeRa.MISReports.MakerCheckerOtherThanInstReport>();
            IClientModifyReport = _menuCommand.GetCommand<BelmeRa.MISReports.ClientModifyReport>(Model.WindowType.ClientModifyReport);
            IOnlineClientModifyReport = _menuCommand.GetCommand<BelmeRa.MISReports.ClientModifyReport>(Model.WindowType.OnlineModifyReport);
            IBillAnalysisReport = _menuCommand.GetCommand<BelmeRa.MISReports.BillAnalysisReport>();
            IEmailStatusReport = _menuCommand.GetCommand<BelmeRa.MISReports.SMSEmailStatusReport>(Model.WindowType.EmailStatusReport);
            // This command is created only when the current company's NDPID equals this value. For
            // any other NDPID the property is not assigned here.
            if (Company.Current.NDPID == 20000)
            {
                IBranchFamilyEmailStatusReport = _menuCommand.GetCommand<BelmeRa.MISReports.SMSEmailStatusReport>(Model.WindowType.SMSEMAILSTATUSREPORT_BR);
            }
            ISMSStatusReport = _menuCommand.GetCommand<BelmeRa.MISReports.SMSEmailStatusReport>(Model.WindowType.SMSSTATUSREPORT_SMS);
            // Same rule as above with a different NDPID: the transaction email status report
            // command is assigned only for this one value.
            if (Company.Current.NDPID == 37600)
            {
                IEmailTranStatusReport = _menuCommand.GetCommand<BelmeRa.MISReports.SMSEmailStatusReport>(Model.WindowType.EmailTranStatusReport);
            }
            IHighValueTransactionReport = _menuCommand.GetCommand<BelmeRa.MISReports.HighValueTransactionReport>();
            IReportAmcRefund = _menuCommand.GetCommand<BelmeRa.MISReports.ReportAmcRefund>();
            IImportBatchDetails = _menuCommand.GetCommand<BelmeRa.MISReports.ImportBatchDetailsReportScreen>();
            IDPF7Report = _menuCommand.GetCommand<BelmeRa.MISReports.DPF7Report>();
            IBLNGReport = _menuCommand.GetCommand<BelmeRa.MISReports.BLNGReportScreen>();
            IDPG1Report = _menuCommand.GetCommand<BelmeRa.MISReports.DPG1Report>();
            IDigitalInstructionSatusReport = _menuCommand.GetCommand<BelmeRa.MISReports.DigitalInstructionsImportDetails>();
            INetworthcalculator = _menuCommand.GetCommand<BelmeRa.MISReports.NetWorthCalculator>();
            ICourierReport = _menuCommand.GetCommand<BelmeRa.MISReports.CourierReport>();

            ICourierDocDetailsReports = _menuCommand.GetCommand<BelmeRa.MISReports.CourierDocDetailsReport>();
            IDpPerformenceReport = _menuCommand.GetCommand<BelmeRa.MISReports.DpPerformenceReport>();
            IDpIncomeReport = _menuCommand.GetCommand<BelmeRa.MISReports.DpIncomeReport>();
            IReportOnlineOffline = _menuCommand.GetCommand<BelmeRa.MISReports.ReportOnlineOffline>();
            IDematAgeingReport = _menuCommand.GetCommand<BelmeRa.MISReports.DematAgeingReport>();
            // DestatRematRestatAgeingAnalysis serves all three ageing analyses, picked by
            // WindowType.
            IDestatAgeingAnalysis = _menuCommand.GetCommand<BelmeRa.MISReports.DestatRematRestatAgeingAnalysis>(Model.WindowType.DestatAgeingAnalysis);
            IRematAgeingAnalysis = _menuCommand.GetCommand<BelmeRa.MISReports.DestatRematRestatAgeingAnalysis>(Model.WindowType.RematAgeingAnalysis);
            IRestatAgeingAnalysis = _menuCommand.GetCommand<BelmeRa.MISReports.DestatRematRestatAgeingAnalysis>(Model.WindowType.RestatAgeingAnalysis);
            IExtraChargesBifurcationReport = _menuCommand.GetCommand<BelmeRa.MISReports.ExtraChargesBifurcationReport>();
            IDirectCDSLInstructionsReport = _menuCommand.GetCommand<BelmeRa.MISReports.DirectCDSLInstructionsReport>();
            IServiceTaxRegisterReport = _menuCommand.GetCommand<BelmeRa.MISReports.ServiceTaxRegisterReport>();
            IExceptionalReports = _menuCommand.GetCommand<BelmeRa.MISReports.ExceptionalReport>();
            // DebitCreditAgeingAnalysis gives the account balance view with ACCBALANCEREPORT and
            // the family balance view with FAMILYBALANCEREPORT.
            IBranchDebitorCreditorAgeingAnalysis = _menuCommand.GetCommand<BelmeRa.MISReports.DebitCreditAgeingAnalysis>(Model.WindowType.ACCBALANCEREPORT);
            IFamilyDebitorCreditorAgeingAnalysis = _menuCommand.GetCommand<BelmeRa.MISReports.DebitCreditAgeingAnalysis>(Model.WindowType.FAMILYBALANCEREPORT);
            IActiveInactiveISINHolder = _menuCommand.GetCommand<BelmeRa.MISReports.ActiveInactiveISINHolderReport>();

            IDPC2Report = _menuCommand.GetCommand<BelmeRa.MISReports.DPC2CDSLLetter>();

            IInstructionScanImageReport = _menuCommand.GetCommand<BelmeRa.MISReports.InstructionScanImageReport>();
            IInstructionStatusReport = _menuCommand.GetCommand<BelmeRa.MISReports.InstructionStatusReport>();

            // All twenty-one setup commands from here down open ScreenPledgeRegister. Each
            // WindowType picks the pledge, unpledge, confiscate or re-pledge variant for the
            // plain, Ext, MTF, Mar and ExtMar groups.
            IMISRepPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.PledgeReportSetup);
            IMISRepUnPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.UnPledgeReportSetup);
            IMISRepConfiscateSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ConfiscateReportSetup);
            IMISRepExtPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtPledgeReportSetup);
            IMISRepExtUnPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtUnPledgeReportSetup);
            IMISRepExtConfiscateSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtConfiscateReportSetup);
            IMISRepMTFPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MTFPldReportSetup);
            IMISRepMTFUnPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MTFUnpldReportSetup);
            IMISRepMTFConfiscateSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MTFConfRptSetup);
            IMISRepMarPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarPldReportSetup);
            IMISRepMarUnPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarUnPldReportSetup);
            IMISRepMarConfiscateSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarConfRptSetup);
            IMISRepMarRePledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarRePldReportSetup);
            IMISRepMarReUnPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarReUnPldReportSetup);
            IMISRepMarReConfiscateSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.MarReConfRptSetup);
            IMISRepExtMarPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarPldReportSetup);
            IMISRepExtMarUnPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarUnPldReportSetup);
            IMISRepExtMarConfiscateSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarConfRptSetup);
            IMISRepExtMarRePledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarRePldReportSetup);
            IMISRepExtMarReUnPledgeSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarReUnPldReportSetup);
            IMISRepExtMarReConfiscateSetup = _menuCommand.GetCommand<BelmeRa.MISReports.ScreenPledgeRegister>(Model.WindowType.ExtMarReConfRptSetup);

            IClientAgeingDetailsReport = _menuCommand.GetCommand<BelmeRa.MISReports.ClientAgeingDetailsReport>();
            // BuyerDetailsLog backs two entries: the double-id beneficiary report and the DPU9
            // report.
            IBuyerDetailsLogReport = _menuCommand.GetCommand<BelmeRa.MISReports.BuyerDetailsLog>(Model.WindowType.Double_Id_Beneficiary_Report_Window);
            ICDASReportDPU9 = _menuCommand.GetCommand<BelmeRa.MISReports.BuyerDetailsLog>(Model.WindowType.CDASReportDPU9);
        }

        //Menu Inspection
        void InitializeInspectionMenu()
        {
            // Assigns the inspection menu commands; most take no WindowType.
            IIncomeValueTransaction = _menuCommand.GetCommand<BelmeRa.InspectionReports.IncomeValueTransaction>();
            IBSDAReports = _menuCommand.GetCommand<BelmeRa.InspectionReports.BSDAHolding>();
            IAMCHistoryReports = _menuCommand.GetCommand<BelmeRa.InspectionReports.AMCHistoryReport>();
            ISTPIReport = _menuCommand.GetCommand<BelmeRa.InspectionReports.STPIQuarterlyReport>();
            IFIUReport = _menuCommand.GetCommand<BelmeRa.InspectionReports.ReportFIUTransaction>();
            IReportAlertSummary = _menuCommand.GetCommand<BelmeRa.InspectionReports.ReportAlertSummary>();
            ICDSLFIUAlerts = _menuCommand.GetCommand<BelmeRa.InspectionReports.CDSLFIUAlerts>();
            IReportAlertTheme = _menuCommand.GetCommand<BelmeRa.InspectionReports.ReportAlertTheme>();
            // ReportAlertLookup is shared by the alert status and alert transaction entries, which
            // pass the Status and Transaction WindowTypes.
            IReportAlertStatus = _menuCommand.GetCommand<BelmeRa.InspectionReports.ReportAlertLookup>(Model.WindowType.Status);
            IReportAlertFrequency = _menuCommand.GetCommand<BelmeRa.InspectionReports.ReportAlertFrequency>(Model.WindowType.ReportAlertFrequency);
            IReportAlertTransaction = _menuCommand.GetCommand<BelmeRa.InspectionReports.ReportAlertLookup>(Model.WindowType.Transaction);
            IRiskAssesmentTemplate = _menuCommand.GetCommand<BelmeRa.InspectionReports.RiskAssesmentTemplate>();
        }
        #endregion

        #region Window commands
        /// <summary>
        /// Only minimizes the ribbon of the main window; the application keeps running.
        /// </summary>
        void CloseApplication()
        {
            _main.RibbonControl.IsMinimized = true;
        }


        /// <summary>
        /// Closes the main window. The command parameter x is not read.
        /// </summary>
        void ExitApplication(object x)
        {
            _main.Close();
        }
        #endregion

        #region IsAllowUserRole
        /// <summary>
        /// Asks the authentication service for the current user's role on the given screen, then
        /// shows or hides the Add, Edit, Delete and Save buttons of its CRUD control. The method
        /// returns before the reply arrives, and all button changes happen in the completion
        /// handler.
        /// </summary>
        void IsAllowUserRole(AppControls.BaseControl ctrl)
        {
            // A null control, or one with no CRUD control, makes no service call and changes
            // nothing.
            if (ctrl != null)
            {
                if (ctrl.CurrCRUDControl != null)
                {
                    // A new client is created on each call, so handlers from earlier calls never
                    // share it.
                    AuthenticationRef.AuthenticationSrvClient client =
                                            new AuthenticationRef.AuthenticationSrvClient();

                    // The handler is declared as null first so the lambda can refer to itself and
                    // unhook itself on its first run; without that it would stay subscribed to
                    // this client.
                    EventHandler<AuthenticationRef.GetCurrentUserRoleCompletedEventArgs> completedHandler = null;
                    completedHandler = (s, args) =>
                    {
                        // Unhooking 
                        client.GetCurrentUserRoleCompleted -= completedHandler;

                        // The control comes back through UserState, as passed to
                        // GetCurrentUserRoleAsync below. If it is not a BaseControl, the cast
                        // gives null and no buttons are touched.
                        AppControls.BaseControl baseCtrl =
                                          args.UserState as AppControls.BaseControl;

                        if (args.Error != null)
                        {
                            // On a service error the message helper reports it against the
                            // control, and the buttons are left as they were.
                            Model.ExceptionType? result = MyMessageHelperEx.ShowServiceError(baseCtrl, args.Error);
                        }
                        else
                        {
                            // Checked again because the control's CRUD control may have been
                            // cleared while the call was pending.
                            if (baseCtrl != null && baseCtrl.CurrCRUDControl != null)
                            {
                                // args.Result is deserialized by Decompressor into the role object
                                // that holds the ALLOWADD, ALLOWEDIT and ALLOWDELETE flags.
                                Model.Authentication.UserRoleSC userRoleObj =
                                                  Decompressor.DeSerialize<Model.Authentication.UserRoleSC>(args.Result);

                                // Screens whose CRUD style is None keep their buttons unchanged
                                // whatever the role allows.
                                if (baseCtrl.CurrCRUDControl.CurrCRUDStyle == AppControls.CRUDStyle.None)
                                    return;

                                // A branch-view-only company clears all three rights, which always
                                // sends the code into the branch below that hides every button.
                                if (Company.Current.ISBRANCHVIEWONLY == true)
                                {
                                    userRoleObj.ALLOWADD
                                        = userRoleObj.ALLOWEDIT
                                            = userRoleObj.ALLOWDELETE
                                                 = false;
                                }

                                // removeBtnCnt starts at the separator button's index, or at 0 if
                                // there is no separator.
                                Int32 removeBtnCnt = 0;
                                if (baseCtrl.CurrCRUDControl.GetButton(AppControls.ButtonType.Separator) != null)
                                    removeBtnCnt = baseCtrl.CurrCRUDControl.GetButton(AppControls.ButtonType.Separator).Index;

                                // Only when the role allows none of add, edit or delete are all
                                // four buttons hidden, Save included, and the count is lowered
                                // once for each. For example, a separator at index 6 ends at 2.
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
                                    // With at least one right granted, each button's visibility
                                    // follows its own flag. Save is not touched and removeBtnCnt
                                    // keeps the separator's current index.
                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Add, userRoleObj.ALLOWADD);
                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Edit, userRoleObj.ALLOWEDIT);
                                    baseCtrl.CurrCRUDControl.SetVisible(AppControls.ButtonType.Delete, userRoleObj.ALLOWDELETE);
                                }

                                // Writes the adjusted count back as the separator's index and then
                                // calls Goto on the separator. In the partial-rights branch the
                                // index it writes is the same value it read.
                                if (baseCtrl.CurrCRUDControl.GetButton(AppControls.ButtonType.Separator) != null)
                                {
                                    baseCtrl.CurrCRUDControl.GetButton(AppControls.ButtonType.Separator).Index = removeBtnCnt;
                                    baseCtrl.CurrCRUDControl.Goto(AppControls.ButtonType.Separator);
                                }
                            }
                        }
                    };
                    // The handler must be attached before the async call starts so that it catches
                    // the completion event.
                    client.GetCurrentUserRoleCompleted += completedHandler;

                    // The role is looked up by firm number and the screen's UID, as GenerateForm
                    // does. ctrl.UID must convert to Int32.
                    client.GetCurrentUserRoleAsync((Int32)Company.Current.NFIRMNUMBER,
                                                       Convert.ToInt32(ctrl.UID),
                                                                     ctrl);
                }
            }

        }
        #endregion
    }
    #endregion
    
}
