/*
 * Exposes 87 menu actions to the view as read-only ICommand properties on MenuViewModel, each
 * backed by its own numbered field from _command517 through _command603. Each getter returns the
 * field's current contents unchanged, and each setter only stores a new instance. Because every
 * setter is private, views and other classes can read and bind these commands, but only code
 * inside MenuViewModel can assign or replace them. The setters raise no change notification
 * themselves, so a binding reads whatever instance its property holds when the binding evaluates.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Field numbers rise by one per property in declaration order, with no gaps or repeats:
        /// the property at position N, counting from 0, reads _command(517 + N). So this one reads
        /// _command517, the fifth (IUploadProgressBar) reads _command521, and the last reads
        /// _command603.
        /// </summary>
        public ICommand IConfiscateUnverify { get { return _command517; } private set { _command517 = value; } }
        public ICommand IExternalUnPledgorAcceptReject { get { return _command518; } private set { _command518 = value; } }
        public ICommand IExternalUnPledgorAcceptRejectVerify { get { return _command519; } private set { _command519 = value; } }
        public ICommand IExternalUnPledgorAcceptRejectUnverify { get { return _command520; } private set { _command520 = value; } }
        /// <summary>
        /// Like its neighbours, this command is not created here; until MenuViewModel assigns it,
        /// the getter returns whatever the field already holds.
        /// </summary>
        public ICommand IUploadProgressBar { get { return _command521; } private set { _command521 = value; } }
        public ICommand IExternalConfiscateAcceptReject { get { return _command522; } private set { _command522 = value; } }
        public ICommand IExternalConfiscateAcceptRejectVerify { get { return _command523; } private set { _command523 = value; } }
        public ICommand IExternalConfiscateAcceptRejectUnverify { get { return _command524; } private set { _command524 = value; } }
        public ICommand ISlipReconciliation { get { return _command525; } private set { _command525 = value; } }
        public ICommand IInstructionStatus { get { return _command526; } private set { _command526 = value; } }
        /// <summary>
        /// The IInternalReject/IInternalRevoke pairs sit on consecutive fields, reject first:
        /// BOSetup 527/528, Instruction 529/530, Demat 531/532, Pledge 533/534, Remat 535/536,
        /// Destat 537/538, Restat 539/540. That makes seven pairs of separate commands, not one
        /// command with a mode.
        /// </summary>
        public ICommand IInternalRejectBOSetup { get { return _command527; } private set { _command527 = value; } }
        public ICommand IInternalRevokeBOSetup { get { return _command528; } private set { _command528 = value; } }

        /// <summary>
        /// The blank lines between pairs only group the source visually; numbering continues
        /// straight across them, so Instruction follows BOSetup at 529.
        /// </summary>
        public ICommand IInternalRejectInstruction { get { return _command529; } private set { _command529 = value; } }
        public ICommand IInternalRevokeInstruction { get { return _command530; } private set { _command530 = value; } }

        public ICommand IInternalRejectDemat { get { return _command531; } private set { _command531 = value; } }
        public ICommand IInternalRevokeDemat { get { return _command532; } private set { _command532 = value; } }

        public ICommand IInternalRejectPledge { get { return _command533; } private set { _command533 = value; } }
        public ICommand IInternalRevokePledge { get { return _command534; } private set { _command534 = value; } }

        public ICommand IInternalRejectRemat { get { return _command535; } private set { _command535 = value; } }
        public ICommand IInternalRevokeRemat { get { return _command536; } private set { _command536 = value; } }

        public ICommand IInternalRejectDestat { get { return _command537; } private set { _command537 = value; } }
        public ICommand IInternalRevokeDestat { get { return _command538; } private set { _command538 = value; } }

        public ICommand IInternalRejectRestat { get { return _command539; } private set { _command539 = value; } }
        public ICommand IInternalRevokeRestat { get { return _command540; } private set { _command540 = value; } }

        /// <summary>
        /// This property and IInwardTransactionProcessingg further down are two distinct properties
        /// on distinct fields (_command541 and _command576). A binding path must match one spelling
        /// exactly, and assigning one never changes what the other returns.
        /// </summary>
        public ICommand IInwardTransactionProcessing { get { return _command541; } private set { _command541 = value; } }
        public ICommand IClientAccountOpening { get { return _command542; } private set { _command542 = value; } }
        public ICommand IBankAutoReconciliation { get { return _command543; } private set { _command543 = value; } }
        public ICommand IManualBankReconciliation { get { return _command544; } private set { _command544 = value; } }
        public ICommand IBankStmtDeletion { get { return _command545; } private set { _command545 = value; } }
        public ICommand ICourierDocDetails { get { return _command546; } private set { _command546 = value; } }
        public ICommand IPOAInstructions { get { return _command547; } private set { _command547 = value; } }

        /// <summary>
        /// Numbering runs unbroken from 548 for ICorpActionInstructions through 568 for
        /// IExternalMarginePledgeUnVerify, so field order matches declaration order here too.
        /// </summary>
        public ICommand ICorpActionInstructions { get { return _command548; } private set { _command548 = value; } }
        public ICommand IAdditionalCharges { get { return _command549; } private set { _command549 = value; } }
        public ICommand IBulkAdditionalCharges { get { return _command550; } private set { _command550 = value; } }
        public ICommand IBillGeneration { get { return _command551; } private set { _command551 = value; } }
        public ICommand IBillRegeneration { get { return _command552; } private set { _command552 = value; } }
        public ICommand IObligationBill { get { return _command553; } private set { _command553 = value; } }
        public ICommand IClientBillGeneration { get { return _command554; } private set { _command554 = value; } }
        public ICommand IManualBillAmendments { get { return _command555; } private set { _command555 = value; } }
        public ICommand IScanInstruction { get { return _command556; } private set { _command556 = value; } }
        public ICommand IVerifyBOClosureInstructions { get { return _command557; } private set { _command557 = value; } }
        public ICommand IReVerifyBOClosureInstructions { get { return _command558; } private set { _command558 = value; } }
        public ICommand IEasiInstructionVerify { get { return _command559; } private set { _command559 = value; } }
        public ICommand IEasiInstructionUnVerify { get { return _command560; } private set { _command560 = value; } }
        public ICommand ISwitchInOutSetup { get { return _command561; } private set { _command561 = value; } }
        public ICommand ISwitchInOutSetupVerify { get { return _command562; } private set { _command562 = value; } }
        public ICommand ISwitchInOutSetupUnverify { get { return _command563; } private set { _command563 = value; } }
        /// <summary>
        /// These three names spell "Margin" (564 to 566), while the verify and unverify names from
        /// 567 on spell "Margine". A binding has to use each property's spelling as written.
        /// </summary>
        public ICommand IExternalMarginPledge { get { return _command564; } private set { _command564 = value; } }
        public ICommand IExternalMarginUnPledge { get { return _command565; } private set { _command565 = value; } }
        public ICommand IExternalMarginConfiscate { get { return _command566; } private set { _command566 = value; } }
        public ICommand IExternalMarginePledgeVerify { get { return _command567; } private set { _command567 = value; } }
        public ICommand IExternalMarginePledgeUnVerify { get { return _command568; } private set { _command568 = value; } }

        /// <summary>
        /// Three more verify/unverify pairs follow on consecutive fields, verify first: RePledge
        /// 569/570, UnPledge 571/572, Conf 573/574.
        /// </summary>
        public ICommand IExternalMargineRePledgeVerify { get { return _command569; } private set { _command569 = value; } }
        public ICommand IExternalMargineRePledgeUnVerify { get { return _command570; } private set { _command570 = value; } }

        public ICommand IExternalMargineUnPledgeVerify { get { return _command571; } private set { _command571 = value; } }
        public ICommand IExternalMargineUnPledgeUnVerify { get { return _command572; } private set { _command572 = value; } }

        public ICommand IExternalMargineConfVerify { get { return _command573; } private set { _command573 = value; } }
        public ICommand IExternalMargineConfUnVerify { get { return _command574; } private set { _command574 = value; } }

        public ICommand IFIUEntry { get { return _command575; } private set { _command575 = value; } }
        /// <summary>
        /// Reads _command576, not _command541; see IInwardTransactionProcessing for the other
        /// spelling.
        /// </summary>
        public ICommand IInwardTransactionProcessingg { get { return _command576; } private set { _command576 = value; } }
        public ICommand IUnVerifyBoCloseInst { get { return _command577; } private set { _command577 = value; } }
        public ICommand IAdvStampDutyCheck { get { return _command578; } private set { _command578 = value; } }
        public ICommand IChangeFeesDescription { get { return _command579; } private set { _command579 = value; } }
        /// <summary>
        /// Each flag has separate Set and Remove commands, and their fields are not always
        /// adjacent. Digital uses 580 for set and 583 for remove, GST uses 581 and 582, Internet
        /// client uses 584 and 585, and finance transfer uses 586 and 587.
        /// </summary>
        public ICommand ISetDigitalFlag { get { return _command580; } private set { _command580 = value; } }
        public ICommand ISetGSTFlag { get { return _command581; } private set { _command581 = value; } }
        public ICommand IRemoveGSTFlag { get { return _command582; } private set { _command582 = value; } }
        public ICommand IRemoveDigitalFlag { get { return _command583; } private set { _command583 = value; } }
        public ICommand ISetInternetClientFlag { get { return _command584; } private set { _command584 = value; } }
        public ICommand IRemoveInternetClientFlag { get { return _command585; } private set { _command585 = value; } }
        public ICommand ISetFinanceTransferFlag { get { return _command586; } private set { _command586 = value; } }
        public ICommand IRemoveFinanceTransferFlag { get { return _command587; } private set { _command587 = value; } }
        public ICommand IReimportSignature { get { return _command588; } private set { _command588 = value; } }
        /// <summary>
        /// The import and delete commands are separate properties in both pairs, with their order
        /// swapped: bulk JV imports on 589 and deletes on 590, while cash/bank deletes on 591 and
        /// imports on 592.
        /// </summary>
        public ICommand IBulkJVImport { get { return _command589; } private set { _command589 = value; } }
        public ICommand IBulkJVDelete { get { return _command590; } private set { _command590 = value; } }
        public ICommand ICashBankDelete { get { return _command591; } private set { _command591 = value; } }
        public ICommand ICashBankImport { get { return _command592; } private set { _command592 = value; } }
        public ICommand IClientPasswordGeneration { get { return _command593; } private set { _command593 = value; } }
        public ICommand IChangeExecutionDate { get { return _command594; } private set { _command594 = value; } }
        public ICommand IIntrestCalculationJV { get { return _command595; } private set { _command595 = value; } }
        /// <summary>
        /// IAppSettings is a plain ICommand like the transaction commands around it, on
        /// _command596, with no separate type or access level.
        /// </summary>
        public ICommand IAppSettings { get { return _command596; } private set { _command596 = value; } }
        public ICommand IBilldeletion { get { return _command597; } private set { _command597 = value; } }
        public ICommand IPrintAuthorisedSignReport { get { return _command598; } private set { _command598 = value; } }
        public ICommand IRemoveInactiveClient { get { return _command599; } private set { _command599 = value; } }
        /// <summary>
        /// ICASFileDeletion and IResetScanInstruction follow on 600 and 601. The reset command is a
        /// separate field from IScanInstruction on _command556, so replacing one leaves the other
        /// unchanged.
        /// </summary>
        public ICommand ICASFileDeletion { get { return _command600; } private set { _command600 = value; } }
        public ICommand IResetScanInstruction { get { return _command601; } private set { _command601 = value; } }
        public ICommand ICDSLAPISettings { get { return _command602; } private set { _command602 = value; } }
        /// <summary>
        /// The last property, on _command603, ends the range; 517 through 603 inclusive gives the
        /// 87 commands in this class body.
        /// </summary>
        public ICommand IClientStatusOpenClose { get { return _command603; } private set { _command603 = value; } }
    }
}
