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
        /// Window layout, about and exit commands. Unlike the transaction commands, none of these
        /// depend on the participant.
        /// </summary>
        private void CreateCoreCommands()
        {
            // These are the shared DevExpress command instances, not new objects. What they close
            // or arrange comes from the binding that invokes them.
            Close = DockControllerCommand.Close;
            MDIStyle = MDIControllerCommand.ChangeMDIStyle;
            Cascade = MDIControllerCommand.Cascade;
            TileHorizontal = MDIControllerCommand.TileHorizontal;
            TileVertical = MDIControllerCommand.TileVertical;
            ArrangeIcons = MDIControllerCommand.ArrangeIcons;
            // Kill ends the process at once, so window Closing handlers, Application.Exit handlers
            // and pending finally blocks do not run. Edits left unsaved in open windows are lost.
            // The Application.Current check disables this command and the next two when no WPF
            // Application exists, such as in a designer.
            Exit = new MyDelegateCommand((o) => Process.GetCurrentProcess().Kill(), (x) => Application.Current != null);
            // All the work is done by constructing CloseApplication, and the instance is not kept.
            ICloseApplicationMenu = new MyDelegateCommand(o => new CloseApplication(), (x) => Application.Current != null);
            AboutUs = new MyDelegateCommand((o) => new AppControls.AboutUs(), (x) => Application.Current != null);
        }
        /// <summary>
        /// Builds every transaction menu command. Company.Current is read while the commands are
        /// built, so it must be set before this runs. A later change of participant does not
        /// re-pick the windows unless this method runs again. Many commands share one window class
        /// and differ only in the WindowType passed to GetCommand, so a new item needs its own
        /// WindowType to be told apart from its siblings.
        /// </summary>
        private void CreateTransCommands()
        {
            IDemat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Demat>();
            // DematVerifyUnVerify serves demat and destat verification alike, and only the
            // WindowType tells the four commands apart.
            IDematVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematVerifyUnVerify>(WindowType.DematVerification);
            IDematUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematVerifyUnVerify>(WindowType.DematReVerification);
            // One StatusForm class serves demat, destat, remat and restat status, chosen by
            // WindowType.
            IDematStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<StatusForm>(WindowType.DematStatus);
            // DematRejectRemark also serves destat and remat rejection, each with its own
            // WindowType. Restat has no reject command in this list.
            IDematReject = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematRejectRemark>(WindowType.DematReject);
            IFIUEntry = cfdd35ca4b827614ec504df668eab70e7.GetCommand<FIUTransactionRemark>();

            IDeStatSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Destat>();
            IDeStatVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematVerifyUnVerify>(WindowType.DeStatVerify);
            IDeStatUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematVerifyUnVerify>(WindowType.DeStatUnverify);
            IDeStatStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<StatusForm>(WindowType.DeStatStatus);
            IDestatReject = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematRejectRemark>(WindowType.DestatReject);

            IRemat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Remat>();
            // Remat verify and unverify share RematVerifyUnVerify, and restat uses the separate
            // ReStatVerifyUnVerify below.
            IRematVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<RematVerifyUnVerify>(WindowType.RematVerify);
            IRematUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<RematVerifyUnVerify>(WindowType.RematUnverify);
            IRematStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<StatusForm>(WindowType.RematStatus);
            IRematReject = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematRejectRemark>(WindowType.RematReject);

            IRestatSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Restate>();
            IRestatVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ReStatVerifyUnVerify>(WindowType.RestatVerify);
            IRestatUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ReStatVerifyUnVerify>(WindowType.RestatUnverify);
            IRestatStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<StatusForm>(WindowType.RestatStatus);

            IInstructionStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionStatus>();
            ISlipReconciliation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.SlipReconciliation>();
            // The Instructions window is reused for global, on-market, off-market,
            // inter-depository, early pay-in and loosely instructions, and again for corporate
            // action instructions further down. Each use has its own WindowType.
            IInstructionsGlobal = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.Instructions>(WindowType.Instructions);
            IInstructionsOnMarket = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.Instructions>(WindowType.OnMarketTransfer);
            IInstructionsOffMarket = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.Instructions>(WindowType.Instruction_off_Market_Transfer);
            IInstructionsInterdepository = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.Instructions>(WindowType.InterDepositoryTransfer);
            IInstructionsEarlyPayIn = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.Instructions>(WindowType.EarlyPayInInstruction);
            IInstructionsLoosely = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.Instructions>(WindowType.LooselyInstructions);
            // The verification windows depend on the participant. NDPID 25100 and 56600 get the
            // Galvetro variants, and every other participant gets the standard InstructionVerify
            // window. Both branches must assign the same seven properties, because a property
            // skipped in one branch keeps whatever value it held before this method ran.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
            {
                IInstructionVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.InstructionVerification);
                IInstructionReVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.InstructionReVerification);
                IInstructionUnVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.InstructionUnVerification);
                IInstructionDormantVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.InstructionDormantVerification);
                IEasiInstructionVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.EasiInstructionVerify);
                IEasiInstructionUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerifyGalvetro>(WindowType.EasiInstructionUnVerify);
                // For these participants the DIS book item opens an export window with
                // WindowType.DisBookExport. The other branch opens AutoManualDisBookPrint with its
                // own window type, so the same menu item opens a different window per participant.
                IPrintDISBook = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DisBookExportGalvetro>(WindowType.DisBookExport);
            }
            else
            {
                IInstructionVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.InstructionVerification);
                IInstructionReVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.InstructionReVerification);
                IInstructionUnVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.InstructionUnVerification);
                IInstructionDormantVerification = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.InstructionDormantVerification);
                IEasiInstructionVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.EasiInstructionVerify);
                IEasiInstructionUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.InstructionVerify>(WindowType.EasiInstructionUnVerify);
                IPrintDISBook = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AutoManualDisBookPrint>(WindowType.AutoManualDisBookPrint);
            }
            IMargineConfSetUp = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginInvocationRequest>();
            IMarginPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledge>();
            IExternalMarginPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledge>();
            IExternalMarginUnPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginUnPledgeRequest>(WindowType.ExternalMarginUnPledge);
            IExternalMarginConfiscate = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginInvocationRequest>();
            IMargineUnPledgeSetUp = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginUnPledgeRequest>(WindowType.MarginUnPledge);
            // MarginPledgeVerifyUnverify handles verify and unverify for margin unpledge,
            // confiscation, pledge accept/reject and repledge. That makes eight commands on one
            // window class.
            IMargineUnPledgeVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginUnPledgeVerify);
            IMargineUnPledgeUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginUnPledgeUnVerify);
            IMargineConfVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginConfVerify);
            IMargineConfUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginConfUnVerify);
            // The Pledge window serves pledge setup, pledgee accept/reject and external pledgor
            // accept/reject, told apart by WindowType.
            IPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Pledge>(WindowType.Pledge);
            IpledgeAcceptReject = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Pledge>(WindowType.PledgeAcceptReject);
            IpledgeAcceptRejectVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<PledgeVerifyUnverify>(WindowType.PledgeAcceptRejectVerify);
            IpledgeAcceptRejectUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<PledgeVerifyUnverify>(WindowType.PledgeAcceptRejectUnverify);
            IMarginepledgeverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginpledgeAcceptRejectVerify);
            IMarginepledgeUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginpledgeAcceptRejectUnverify);
            IMargineRePledgeSetUp = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MargineRePledge>(WindowType.MarginRePledge);
            IExternalMargineRePledgeSetUp = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMargineRePledge>(WindowType.ExternalMarginRePledge);
            IMargineRePledgeVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginRePledgeVerify);
            IMargineRePledgeUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<MarginPledgeVerifyUnverify>(WindowType.MarginRePledgeUnVerify);
            // PledgeVerifyUnverify covers plain pledge verification as well as both accept/reject
            // verification pairs.
            IPledgeVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<PledgeVerifyUnverify>(WindowType.PledgeVerify);
            IPledgeUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<PledgeVerifyUnverify>(WindowType.PledgeUnverify);
            IExternalPledgorAcceptReject = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Pledge>(WindowType.ExternalPledgorAcceptReject);
            IExternalPledgorAcceptRejectVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<PledgeVerifyUnverify>(WindowType.ExternalPledgoeRequestAcceptRejectVerifAuth);
            IExternalPledgorAcceptRejectUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<PledgeVerifyUnverify>(WindowType.ExternalPledgoeRequestAcceptRejectUnAuth);
            // Unpledge accept/reject opens its own window with no WindowType, while its
            // verification reuses UnPledgeVerifyUnverify.
            IUnPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledge>(WindowType.UnPledgeSetUp);
            IUnPledgeVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeVerify);
            IUnPledgeUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeUnVerify);
            IUnPledgeAcceptReject = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeAcceptReject>();
            IUnPledgeAcceptRejectVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeAcceptRejectVerify);
            IUnPledgeAcceptRejectUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeAcceptRejectUnAuth);

            // Receipt and payment share CashBankReceiptPayment and differ only in WindowType.
            ICashBankReceipt = cfdd35ca4b827614ec504df668eab70e7.GetCommand<CashBankReceiptPayment>(WindowType.CashBankReceipt);
            ICashBankPayment = cfdd35ca4b827614ec504df668eab70e7.GetCommand<CashBankReceiptPayment>(WindowType.CashBankPayment);
            IJournalVoucherForGST = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.ReceiptPaymentJV.JournalVoucherForGST>();
            IJournalVoucher = cfdd35ca4b827614ec504df668eab70e7.GetCommand<JournalVoucher>();
            IJVInvoiceNoCreation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.ReceiptPaymentJV.JVInvoiceNoCreation>();
            IConfiscate = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Confiscate>(WindowType.Confiscate);
            IConfiscateVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ConfiscateVerifyUnverify>(WindowType.ConfiscateVerification);
            IConfiscateUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ConfiscateVerifyUnverify>(WindowType.ConfiscateUnVerification);
            // ExternalUnPledgorAcceptReject also opens for external confiscation accept/reject,
            // and both verify pairs use UnPledgeVerifyUnverify.
            IExternalUnPledgorAcceptReject = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalUnPledgorAcceptReject>(WindowType.ExternalUnPledgorAcceptReject);
            IExternalUnPledgorAcceptRejectVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeExternalRequestAcceptRejectAuth);
            IExternalUnPledgorAcceptRejectUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeVerifyUnverify>(WindowType.UnPledgeExternalRequestAcceptRejectUnAuth);
            IExternalConfiscateAcceptReject = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalUnPledgorAcceptReject>(WindowType.ExternalConfiscateAcceptReject);
            IExternalConfiscateAcceptRejectVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeVerifyUnverify>(WindowType.ConfiscateRequestAcceptRejectVerifAuth);
            IExternalConfiscateAcceptRejectUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<UnPledgeVerifyUnverify>(WindowType.ConfiscateRequestAcceptRejectUnAuth);

            // BO setup and instruction rejection and revocation each have a dedicated window, so
            // no WindowType is passed.
            IInternalRejectBOSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BOSetupInternalReject>();
            IInternalRevokeBOSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<BOSetupInternalRevoke>();
            IInternalRejectInstruction = cfdd35ca4b827614ec504df668eab70e7.GetCommand<InstructionReject>();
            IInternalRevokeInstruction = cfdd35ca4b827614ec504df668eab70e7.GetCommand<InstructionRevoke>();

            // DematInternalRejection and DematInternalRevoke serve demat, pledge, remat, destat
            // and restat, each pair with its own WindowType.
            IInternalRejectDemat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRejection>(WindowType.DematInternalReject);
            IInternalRevokeDemat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRevoke>(WindowType.DematInternalRevoke);
            IInternalRejectPledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRejection>(WindowType.PledgeInternalReject);
            IInternalRevokePledge = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRevoke>(WindowType.PledgeInternalRevoke);
            IInternalRejectRemat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRejection>(WindowType.RematInternalReject);
            IInternalRevokeRemat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRevoke>(WindowType.RematInternalRevoke);
            IInternalRejectDestat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRejection>(WindowType.DestatInternalReject);
            IInternalRevokeDestat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRevoke>(WindowType.DestatInternalRevoke);
            IInternalRejectRestat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRejection>(WindowType.RestatInternalReject);
            IInternalRevokeRestat = cfdd35ca4b827614ec504df668eab70e7.GetCommand<DematInternalRevoke>(WindowType.RestatInternalRevoke);

            // Only NDPID 48800 gets the inward/outward register instead of inward transaction
            // processing. The property is the same in both cases, so the menu item that binds to
            // it does not change.
            if (Company.Current.NDPID == 48800)
            {
                IInwardTransactionProcessing = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.InwardOutwardRegister>();
            }
            else
            {
                IInwardTransactionProcessing = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.InwardTransactionProcessing>();
            }
            IClientAccountOpening = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.ClientAccountOpening>();
            // NDPID 17700, 17701 and 33500 use the newer auto reconciliation window, and every
            // other participant keeps BankAutoReconciliation.
            if (Company.Current.NDPID == 17700 || Company.Current.NDPID == 17701 || Company.Current.NDPID == 33500)
            {
                IBankAutoReconciliation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BankAutoReconciliationNew>();
            }
            else
            {
                IBankAutoReconciliation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BankAutoReconciliation>();
            }
            IManualBankReconciliation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.ManualBankReconciliation>();
            IBankStmtDeletion = cfdd35ca4b827614ec504df668eab70e7.GetCommand<AddOnUtility.BankDelete>();
            ICourierDocDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.CourierDocDetails>();
            IPOAInstructions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.POAInstructions>();
            ICorpActionInstructions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.Instructions>(WindowType.CommonInstruction);
            IAdditionalCharges = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BillData.AdditionalCharges>();
            IBulkAdditionalCharges = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BillData.BulkAdditionalCharges>();
            // BillGeneration serves the master, obligation and sole client bills, while
            // regeneration has its own window.
            IBillGeneration = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BillData.BillGeneration>(WindowType.BROMasterBill);
            IBillRegeneration = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BillData.BillReGeneration>();
            IObligationBill = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BillData.BillGeneration>(WindowType.BROObligationMasterBill);
            IClientBillGeneration = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BillData.BillGeneration>(WindowType.SoleClient);
            IManualBillAmendments = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BillData.ManualBillAmendments>();
            // BO closure unverify shares BoClosureInstructionVerify with the verify and re-verify
            // commands below.
            IUnVerifyBoCloseInst = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.BoClosureInstructionVerify>(WindowType.BoClosureInstructionUnVerify);
            IAdvStampDutyCheck = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.BillData.AdvStampDutyCheck>();
            IScanInstruction = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.ScanInstruction>();
            IVerifyBOClosureInstructions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.BoClosureInstructionVerify>(WindowType.BoClosureInstructionVerify);
            IReVerifyBOClosureInstructions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Transactions.Instructions.BoClosureInstructionVerify>(WindowType.BoClosureInstructionReVerify);
            ISwitchInOutSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<SwitchInSwitchOutISIN>();
            // Switch in/out verify and unverify share one window class.
            ISwitchInOutSetupVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<SwitchInSwitchOutISINVerifyUnverify>(WindowType.SwitchInOutVerify);
            ISwitchInOutSetupUnverify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<SwitchInSwitchOutISINVerifyUnverify>(WindowType.SwitchInOutUnverify);

            // All eight external margin verify/unverify commands share
            // ExternalMarginPledgeVerifyUnverify, separate from the internal margin window used
            // above.
            IExternalMarginePledgeVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMarginPledgeVerify);
            IExternalMarginePledgeUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMarginPledgeUnVerify);
            IExternalMargineRePledgeVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineRePledgeVerify);
            IExternalMargineRePledgeUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineRePledgeUnVerify);
            IExternalMargineUnPledgeVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineUnPledgeVerify);
            IExternalMargineUnPledgeUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineUnPledgeUnVerify);
            IExternalMargineConfVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineConfVerify);
            IExternalMargineConfUnVerify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<ExternalMarginPledgeVerifyUnverify>(WindowType.ExternalMargineConfUnVerify);
        }
    }
}
