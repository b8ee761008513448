/*
 * Builds the command objects that MenuViewModel exposes as properties, in two methods that only
 * assign and never execute anything. CreateCoreCommands takes the docking and MDI window commands
 * from the DevExpress static command classes and builds delegate commands for exit, closing the
 * menu and the About box. CreateTransCommands asks _menuCommand.GetCommand for one command per
 * transaction screen, usually passing a WindowType so that one window class can serve several menu
 * entries in different modes. A few properties get a different window class depending on
 * Company.Current.NDPID, which is read when the method runs, so that choice holds until the method
 * runs again.
 */
using AppControls;
using DevExpress.Xpf.Docking;
using BelmeRa.Masters;
using BelmeRa.Model;
using BelmeRa.Transactions;
using System.Windows;

using System.Diagnostics;
namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Reuses the static DevExpress docking and MDI commands, so every MenuViewModel shares
        /// those instances, and builds three new MyDelegateCommand objects on each call. Each
        /// delegate command can execute only while Application.Current is non-null.
        /// </summary>
        private void CreateCoreCommands()
        {
            // DockControllerCommand.Close is a static command from DevExpress.Xpf.Docking; the
            // property points at that shared instance rather than a new command.
            Close = DockControllerCommand.Close;
            // The five MDI properties all come from the static MDIControllerCommand class, so
            // their behaviour is whatever that library command does.
            MDIStyle = MDIControllerCommand.ChangeMDIStyle;
            Cascade = MDIControllerCommand.Cascade;
            TileHorizontal = MDIControllerCommand.TileHorizontal;
            TileVertical = MDIControllerCommand.TileVertical;
            ArrangeIcons = MDIControllerCommand.ArrangeIcons;
            // Process.Kill ends the process at once, so WPF shutdown events, window Closing
            // handlers and any pending writes do not run when Exit executes.
            Exit = new MyDelegateCommand((o) => Process.GetCurrentProcess().Kill(), (x) => Application.Current != null);
            // CloseApplication only minimises the ribbon; the application keeps running.
            ICloseApplicationMenu = new MyDelegateCommand(o => CloseApplication(), (x) => Application.Current != null);
            // The lambda only constructs AppControls.AboutUs and keeps no reference, so everything
            // the command does happens inside that constructor.
            AboutUs = new MyDelegateCommand((o) => new AppControls.AboutUs(), (x) => Application.Current != null);
        }
        /// <summary>
        /// Assigns every transaction-menu property from _menuCommand, so _menuCommand must be set
        /// before this runs. Company.Current is read at three points to pick participant-specific
        /// window classes.
        /// </summary>
        private void CreateTransCommands()
        {
            // Calls without a WindowType use GetCommand's other overload, for screens that appear
            // under a single menu entry.
            IDemat = _menuCommand.GetCommand<Demat>();
            // DematVerifyUnVerify backs two commands. Only the WindowType argument tells them
            // apart, so swapping the enum values swaps the behaviour of the two menu entries.
            IDematVerify = _menuCommand.GetCommand<DematVerifyUnVerify>(WindowType.DematVerification);
            IDematUnverify = _menuCommand.GetCommand<DematVerifyUnVerify>(WindowType.DematReVerification);
            IDematStatus = _menuCommand.GetCommand<StatusForm>(WindowType.DematStatus);
            // DematRejectRemark is shared by the Demat, Destat and Remat reject commands, each
            // with its own WindowType.
            IDematReject = _menuCommand.GetCommand<DematRejectRemark>(WindowType.DematReject);
            IFIUEntry = _menuCommand.GetCommand<FIUTransactionRemark>();

            // The Destat group repeats the Demat pattern: a setup window, then DematVerifyUnVerify
            // and StatusForm with Destat-specific WindowType values.
            IDeStatSetup = _menuCommand.GetCommand<Destat>();
            IDeStatVerify = _menuCommand.GetCommand<DematVerifyUnVerify>(WindowType.DeStatVerify);
            IDeStatUnVerify = _menuCommand.GetCommand<DematVerifyUnVerify>(WindowType.DeStatUnverify);
            IDeStatStatus = _menuCommand.GetCommand<StatusForm>(WindowType.DeStatStatus);
            IDestatReject = _menuCommand.GetCommand<DematRejectRemark>(WindowType.DestatReject);

            IRemat = _menuCommand.GetCommand<Remat>();
            // Remat uses its own RematVerifyUnVerify class for verify and unverify, but keeps the
            // shared StatusForm and DematRejectRemark for status and reject.
            IRematVerify = _menuCommand.GetCommand<RematVerifyUnVerify>(WindowType.RematVerify);
            IRematUnverify = _menuCommand.GetCommand<RematVerifyUnVerify>(WindowType.RematUnverify);
            IRematStatus = _menuCommand.GetCommand<StatusForm>(WindowType.RematStatus);
            IRematReject = _menuCommand.GetCommand<DematRejectRemark>(WindowType.RematReject);

            IRestatSetup = _menuCommand.GetCommand<Restate>();
            IRestatVerify = _menuCommand.GetCommand<ReStatVerifyUnVerify>(WindowType.RestatVerify);
            IRestatUnverify = _menuCommand.GetCommand<ReStatVerifyUnVerify>(WindowType.RestatUnverify);
            IRestatStatus = _menuCommand.GetCommand<StatusForm>(WindowType.RestatStatus);

            // Types in Transactions.Instructions are written with their namespace prefix, because
            // that namespace is not imported at the top of the file.
            IInstructionStatus = _menuCommand.GetCommand<Transactions.Instructions.InstructionStatus>();
            ISlipReconciliation = _menuCommand.GetCommand<Transactions.Instructions.SlipReconciliation>();
            // One Instructions window class backs six entries here and a seventh,
            // ICorpActionInstructions, further down. Each passes a different WindowType.
            IInstructionsGlobal = _menuCommand.GetCommand<Transactions.Instructions.Instructions>(WindowType.Instructions);
            IInstructionsOnMarket = _menuCommand.GetCommand<Transactions.Instructions.Instructions>(WindowType.OnMarketTransfer);
            IInstructionsOffMarket = _menuCommand.GetCommand<Transactions.Instructions.Instructions>(WindowType.Instruction_off_Market_Transfer);
            IInstructionsInterdepository = _menuCommand.GetCommand<Transactions.Instructions.Instructions>(WindowType.InterDepositoryTransfer);
            IInstructionsEarlyPayIn = _menuCommand.GetCommand<Transactions.Instructions.Instructions>(WindowType.EarlyPayIn);
            IInstructionsLoosely = _menuCommand.GetCommand<Transactions.Instructions.Instructions>(WindowType.LooselyInstructions);
            // The verification windows depend on the participant. NDPID 25100 and 56600 get the
            // Galvetro variants, and every other participant gets the standard InstructionVerify
            // window. Both branches must assign the same seven properties, because a property
            // skipped in one branch keeps whatever value it held before this method ran.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
            {
                // The first verification command passes WindowType.InstructionVerification in this
                // branch but WindowType.InstructionVerify in the other, so the two window classes
                // get different enum values for the same menu entry.
                IInstructionVerification = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.InstructionVerification);
                IInstructionReVerification = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.InstructionReVerification);
                IInstructionUnVerification = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.InstructionUnVerification);
                IInstructionDormantVerification = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.InstructionDormantVerification);
                IEasiInstructionVerify = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.EasiInstructionVerify);
                IEasiInstructionUnVerify = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.EasiInstructionUnVerify);
                // IPrintDISBook changes both its window class and its WindowType with the branch,
                // not just the class.
                IPrintDISBook = _menuCommand.GetCommand<DisBookExportGalvetro>(WindowType.DisBookExport);
            }
            else
            {
                // The remaining five verification properties in this branch pass the same
                // WindowType values as their counterparts above; only the window class differs.
                IInstructionVerification = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.InstructionVerify);
                IInstructionReVerification = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.InstructionReVerification);
                IInstructionUnVerification = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.InstructionUnVerification);
                IInstructionDormantVerification = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.InstructionDormantVerification);
                IEasiInstructionVerify = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.EasiInstructionVerify);
                IEasiInstructionUnVerify = _menuCommand.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.EasiInstructionUnVerify);
                IPrintDISBook = _menuCommand.GetCommand<AutoManualDisBookPrint>(WindowType.AutoManualDisBookPrint);
            }
            // The margin commands use a mix of the parameterless overload and WindowType modes.
            // The first three, and the external confiscation command, each have a dedicated window
            // class.
            IMargineConfSetUp = _menuCommand.GetCommand<MarginInvocationRequest>();
            IMarginPledge = _menuCommand.GetCommand<MarginPledge>();
            IExternalMarginPledge = _menuCommand.GetCommand<ExternalMarginPledge>();
            IExternalMarginUnPledge = _menuCommand.GetCommand<ExternalMarginUnPledgeRequest>(WindowType.ExternalMarginUnPledge);
            IExternalMarginConfiscate = _menuCommand.GetCommand<ExternalMarginInvocationRequest>();
            IMargineUnPledgeSetUp = _menuCommand.GetCommand<MarginUnPledgeRequest>(WindowType.MarginUnPledge);
            // MarginPledgeVerifyUnverify backs eight commands in this block: unpledge,
            // confiscation, pledge accept/reject and repledge, each in a verify and an unverify
            // mode.
            IMargineUnPledgeVerify = _menuCommand.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginUnPledgeVerify);
            IMargineUnPledgeUnVerify = _menuCommand.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginUnPledgeUnVerify);
            IMargineConfVerify = _menuCommand.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginConfVerify);
            IMargineConfUnVerify = _menuCommand.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginConfUnVerify);
            // Pledge backs three commands, IPledge, IpledgeAcceptReject and
            // IExternalPledgorAcceptReject, told apart only by WindowType.
            IPledge = _menuCommand.GetCommand<Pledge>(WindowType.Pledge);
            IpledgeAcceptReject = _menuCommand.GetCommand<Pledge>(WindowType.PledgeAcceptReject);
            // PledgeVerifyUnverify serves pledge accept/reject, plain pledge and external pledgor
            // accept/reject, in a verify and an unverify mode each.
            IpledgeAcceptRejectVerify = _menuCommand.GetCommand<PledgeVerifyUnverify>(WindowType.PledgeAcceptRejectVerify);
            IpledgeAcceptRejectUnverify = _menuCommand.GetCommand<PledgeVerifyUnverify>(WindowType.PledgeAcceptRejectUnverify);
            IMarginepledgeverify = _menuCommand.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginpledgeAcceptRejectVerify);
            IMarginepledgeUnverify = _menuCommand.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginpledgeAcceptRejectUnverify);
            IMargineRePledgeSetUp = _menuCommand.GetCommand<MargineRePledge>(WindowType.MarginRePledge);
            IExternalMargineRePledgeSetUp = _menuCommand.GetCommand<ExternalMargineRePledge>(WindowType.ExternalMarginRePledge);
            IMargineRePledgeVerify = _menuCommand.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginRePledgeVerify);
            IMargineRePledgeUnverify = _menuCommand.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginRePledgeUnVerify);
            IPledgeVerify = _menuCommand.GetCommand<PledgeVerifyUnverify>(WindowType.PledgeVerify);
            IPledgeUnVerify = _menuCommand.GetCommand<PledgeVerifyUnverify>(WindowType.PledgeUnverify);
            IExternalPledgorAcceptReject = _menuCommand.GetCommand<Pledge>(WindowType.ExternalPledgorAcceptReject);
            IExternalPledgorAcceptRejectVerify = _menuCommand.GetCommand<PledgeVerifyUnverify>(WindowType.ExternalPledgoeRequestAcceptRejectVerifAuth);
            IExternalPledgorAcceptRejectUnverify = _menuCommand.GetCommand<PledgeVerifyUnverify>(WindowType.ExternalPledgoeRequestAcceptRejectUnAuth);
            // UnPledgeVerifyUnverify is reused here and again for the external unpledgor and
            // external confiscation verify and unverify commands, making eight uses in total.
            IUnPledge = _menuCommand.GetCommand<UnPledge>(WindowType.UnPledgeSetUp);
            IUnPledgeVerify = _menuCommand.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeVerify);
            IUnPledgeUnVerify = _menuCommand.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeUnVerify);
            // IUnPledgeAcceptReject passes no WindowType, unlike the other commands in the
            // unpledge group.
            IUnPledgeAcceptReject = _menuCommand.GetCommand<UnPledgeAcceptReject>();
            IUnPledgeAcceptRejectVerify = _menuCommand.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeAcceptRejectVerify);
            IUnPledgeAcceptRejectUnVerify = _menuCommand.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeAcceptRejectUnAuth);

            // Receipt and payment share the CashBankReceiptPayment window; the WindowType picks
            // which one opens.
            ICashBankReceipt = _menuCommand.GetCommand<CashBankReceiptPayment>(WindowType.CashBankReceipt);
            ICashBankPayment = _menuCommand.GetCommand<CashBankReceiptPayment>(WindowType.CashBankPayment);
            IJournalVoucherForGST = _menuCommand.GetCommand<Transactions.ReceiptPaymentJV.JournalVoucherForGST>();
            IJournalVoucher = _menuCommand.GetCommand<JournalVoucher>();
            IJVInvoiceNoCreation = _menuCommand.GetCommand<Transactions.ReceiptPaymentJV.JVInvoiceNoCreation>();
            // Confiscation uses a setup window plus ConfiscateVerifyUnverify in two modes, with
            // WindowType values written in upper case.
            IConfiscate = _menuCommand.GetCommand<Confiscate>(WindowType.Confiscate);
            IConfiscateVerify = _menuCommand.GetCommand<ConfiscateVerifyUnverify>(WindowType.VERIFY_CONFISCATE_RPT);
            IConfiscateUnverify = _menuCommand.GetCommand<ConfiscateVerifyUnverify>(WindowType.CONFISCATE_UNVERIFY_RPT);
            // ExternalUnPledgorAcceptReject also backs IExternalConfiscateAcceptReject below. Both
            // pairs of verify and unverify commands route through UnPledgeVerifyUnverify.
            IExternalUnPledgorAcceptReject = _menuCommand.GetCommand<ExternalUnPledgorAcceptReject>(WindowType.ExternalUnPledgorAcceptReject);
            IExternalUnPledgorAcceptRejectVerify = _menuCommand.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeExternalRequestAcceptRejectAuth);
            IExternalUnPledgorAcceptRejectUnverify = _menuCommand.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeExternalRequestAcceptRejectUnAuth);
            IExternalConfiscateAcceptReject = _menuCommand.GetCommand<ExternalUnPledgorAcceptReject>(WindowType.ExternalConfiscateAcceptReject);
            IExternalConfiscateAcceptRejectVerify = _menuCommand.GetCommand<UnPledgeVerifyUnverify>(WindowType.ConfiscateRequestAcceptRejectVerifAuth);
            IExternalConfiscateAcceptRejectUnverify = _menuCommand.GetCommand<UnPledgeVerifyUnverify>(WindowType.ConfiscateRequestAcceptRejectUnAuth);

            // BO setup and instruction internal reject/revoke each use a dedicated class and the
            // parameterless overload.
            IInternalRejectBOSetup = _menuCommand.GetCommand<BOSetupInternalReject>();
            IInternalRevokeBOSetup = _menuCommand.GetCommand<BOSetupInternalRevoke>();
            IInternalRejectInstruction = _menuCommand.GetCommand<InstructionReject>();
            IInternalRevokeInstruction = _menuCommand.GetCommand<InstructionRevoke>();

            // DematInternalRejection and DematInternalRevoke each serve five transaction kinds.
            // Rejection is chosen by the short WindowType codes, revoke by the named
            // *InternalRevoke values.
            IInternalRejectDemat = _menuCommand.GetCommand<DematInternalRejection>(WindowType.DIS);
            IInternalRevokeDemat = _menuCommand.GetCommand<DematInternalRevoke>(WindowType.DematInternalRevoke);
            IInternalRejectPledge = _menuCommand.GetCommand<DematInternalRejection>(WindowType.PIS);
            IInternalRevokePledge = _menuCommand.GetCommand<DematInternalRevoke>(WindowType.PledgeInternalRevoke);
            IInternalRejectRemat = _menuCommand.GetCommand<DematInternalRejection>(WindowType.REIR);
            IInternalRevokeRemat = _menuCommand.GetCommand<DematInternalRevoke>(WindowType.RematInternalRevoke);
            IInternalRejectDestat = _menuCommand.GetCommand<DematInternalRejection>(WindowType.DESIR);
            IInternalRevokeDestat = _menuCommand.GetCommand<DematInternalRevoke>(WindowType.DestatInternalRevoke);
            IInternalRejectRestat = _menuCommand.GetCommand<DematInternalRejection>(WindowType.RESIR);
            IInternalRevokeRestat = _menuCommand.GetCommand<DematInternalRevoke>(WindowType.RestatInternalRevoke);

            // NDPID 48800 gets InwardOutwardRegister instead of InwardTransactionProcessing.
            // Because this is a single if/else, the property is assigned on every run.
            if (Company.Current.NDPID == 48800)
            {
                IInwardTransactionProcessing = _menuCommand.GetCommand<Transactions.InwardOutwardRegister>();
            }
            else
            {
                IInwardTransactionProcessing = _menuCommand.GetCommand<Transactions.InwardTransactionProcessing>();
            }
            IClientAccountOpening = _menuCommand.GetCommand<Transactions.ClientAccountOpening>();
            // Participants 17700, 17701 and 33500 get BankAutoReconciliationNew; any other NDPID,
            // including an unset one, falls to BankAutoReconciliation.
            if (Company.Current.NDPID == 17700 || Company.Current.NDPID == 17701 || Company.Current.NDPID == 33500)
            {
                IBankAutoReconciliation = _menuCommand.GetCommand<Transactions.BankAutoReconciliationNew>();
            }
            else
            {
                IBankAutoReconciliation = _menuCommand.GetCommand<Transactions.BankAutoReconciliation>();
            }
            IManualBankReconciliation = _menuCommand.GetCommand<Transactions.ManualBankReconciliation>();
            // BankDelete comes from the AddOnUtility namespace rather than Transactions, but is
            // wired the same way as the others.
            IBankStmtDeletion = _menuCommand.GetCommand<AddOnUtility.BankDelete>();
            ICourierDocDetails = _menuCommand.GetCommand<Transactions.CourierDocDetails>();
            IPOAInstructions = _menuCommand.GetCommand<Transactions.Instructions.POAInstructions>();
            // Corporate-action instructions reuse the Instructions window in
            // WindowType.CommonInstruction mode.
            ICorpActionInstructions = _menuCommand.GetCommand<Transactions.Instructions.Instructions>(WindowType.CommonInstruction);
            IAdditionalCharges = _menuCommand.GetCommand<Transactions.BillData.AdditionalCharges>();
            IBulkAdditionalCharges = _menuCommand.GetCommand<Transactions.BillData.BulkAdditionalCharges>();
            // BillGeneration backs three commands: BROMasterBill, ObligatoryToGenerateBill and
            // SoleClient modes. Bill regeneration has its own class.
            IBillGeneration = _menuCommand.GetCommand<Transactions.BillData.BillGeneration>(WindowType.BROMasterBill);
            IBillRegeneration = _menuCommand.GetCommand<Transactions.BillData.BillReGeneration>();
            IObligationBill = _menuCommand.GetCommand<Transactions.BillData.BillGeneration>(WindowType.ObligatoryToGenerateBill);
            IClientBillGeneration = _menuCommand.GetCommand<Transactions.BillData.BillGeneration>(WindowType.SoleClient);
            IManualBillAmendments = _menuCommand.GetCommand<Transactions.BillData.ManualBillAmendments>();
            // BoClosureInstructionVerify backs three commands, here and below, in unverify, verify
            // and verify/re-verify modes.
            IUnVerifyBoCloseInst = _menuCommand.GetCommand<Transactions.Instructions.BoClosureInstructionVerify>(WindowType.BoClosureInstructionUnVerify);
            IAdvStampDutyCheck = _menuCommand.GetCommand<Transactions.BillData.AdvStampDutyCheck>();
            IScanInstruction = _menuCommand.GetCommand<Transactions.Instructions.ScanInstruction>();
            IVerifyBOClosureInstructions = _menuCommand.GetCommand<Transactions.Instructions.BoClosureInstructionVerify>(WindowType.ClosureInstructionVerify);
            IReVerifyBOClosureInstructions = _menuCommand.GetCommand<Transactions.Instructions.BoClosureInstructionVerify>(WindowType.ClosureInstructionVerifyReVerify);
            // The switch-in/out setup has no WindowType; its two follow-up commands share
            // SwitchInSwitchOutISINVerifyUnverify with different modes.
            ISwitchInOutSetup = _menuCommand.GetCommand<SwitchInSwitchOutISIN>();
            ISwitchInOutSetupVerify = _menuCommand.GetCommand<SwitchInSwitchOutISINVerifyUnverify>(WindowType.SWITCH_IN_ISIN_VERIFY_UNVERIFY);
            ISwitchInOutSetupUnverify = _menuCommand.GetCommand<SwitchInSwitchOutISINVerifyUnverify>(WindowType.SWITCH_IN_ISIN_UNVERIFY);

            // ExternalMarginPledgeVerifyUnverify backs the last eight commands: pledge, repledge,
            // unpledge and confiscation, each in a verify and an unverify mode.
            IExternalMarginePledgeVerify = _menuCommand.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMarginPledgeVerify);
            IExternalMarginePledgeUnVerify = _menuCommand.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMarginPledgeUnVerify);
            IExternalMargineRePledgeVerify = _menuCommand.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineRePledgeVerify);
            IExternalMargineRePledgeUnVerify = _menuCommand.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineRePledgeUnVerify);
            IExternalMargineUnPledgeVerify = _menuCommand.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineUnPledgeVerify);
            IExternalMargineUnPledgeUnVerify = _menuCommand.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineUnPledgeUnVerify);
            IExternalMargineConfVerify = _menuCommand.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineConfVerify);
            IExternalMargineConfUnVerify = _menuCommand.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineConfUnVerify);
        }
    }
}
