/*
 * Declares, as one part of the partial MenuViewModel class, a block of ICommand properties that
 * outside code can read but not replace. By name they fall into branch and messaging utilities, LD
 * and demat-related actions, instruction workflows, pledge and margin workflows, and cash, journal
 * and confiscation entries. None gets a value here, so each stays null until MenuViewModel code
 * assigns it. These are auto-properties, so an assignment raises no change notification and must
 * happen before anything reads the property.
 */
using System.Windows.Input;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// The private setter means only MenuViewModel code can assign this property, and that
        /// includes every other part of the partial class. Outside readers get whatever reference
        /// is stored, which is null if it was never assigned, so calling Execute on it then throws.
        /// </summary>
        public ICommand IBranchChange { get; private set; }

        public ICommand IDailyHitReport { get; private set; }

        /// <summary>
        /// ISendEmail and ISendEmails (declared further down) are separate properties whose names
        /// differ by one letter. Each needs its own assignment, and setting one leaves the other
        /// untouched.
        /// </summary>
        public ICommand ISendEmail { get; private set; }

        public ICommand ISendBranchEmail { get; private set; }

        public ICommand IAuditTrail { get; private set; }

        /// <summary>
        /// Most properties from here through ITransferLDToMaintainceBalance carry an Ld or LD
        /// prefix. Their order in the file means nothing to the compiler, so moving them changes
        /// nothing at runtime.
        /// </summary>
        public ICommand IIxreVanAccountVerify { get; private set; }

        public ICommand ILdPoaCrossVerify { get; private set; }

        public ICommand ILdDematUpdate { get; private set; }

        public ICommand ILdDematDelete { get; private set; }

        public ICommand ILockUnlockDetails { get; private set; }

        public ICommand IRestrictOutwardsDetails { get; private set; }

        public ICommand ILdPANCrossVerification { get; private set; }

        public ICommand ILdIsinStatus { get; private set; }

        public ICommand ILDIDMismatched { get; private set; }

        public ICommand IFinancialTransfertoLD { get; private set; }

        public ICommand ILdFinacialTransferStatus { get; private set; }

        public ICommand ITransferLDToMaintainceBalance { get; private set; }

        public ICommand IExportOpeningBalance { get; private set; }

        public ICommand IMailingLabels { get; private set; }

        public ICommand ISendSMS { get; private set; }

        public ICommand ISendEmails { get; private set; }

        public ICommand IMultiBranchChange { get; private set; }

        public ICommand IEncryptDecrypt { get; private set; }

        /// <summary>
        /// Demat, DeStat, Remat and Restat each have a base or setup command followed by verify,
        /// unverify and status. Demat, DeStat and Remat also have a reject command, while Restat
        /// has none.
        /// </summary>
        public ICommand IDemat { get; private set; }

        public ICommand IDematVerify { get; private set; }

        public ICommand IDematUnverify { get; private set; }

        public ICommand IDematStatus { get; private set; }

        public ICommand IDematReject { get; private set; }

        public ICommand IDeStatSetup { get; private set; }

        public ICommand IDeStatVerify { get; private set; }

        public ICommand IDeStatUnVerify { get; private set; }

        public ICommand IDeStatStatus { get; private set; }

        /// <summary>
        /// C# names are case-sensitive, so IDestatReject must be referenced with exactly this
        /// casing, even though the other DeStat members capitalise the S.
        /// </summary>
        public ICommand IDestatReject { get; private set; }

        public ICommand IRemat { get; private set; }

        public ICommand IRematVerify { get; private set; }

        public ICommand IRematUnverify { get; private set; }

        public ICommand IRematStatus { get; private set; }

        public ICommand IRematReject { get; private set; }

        public ICommand IRestatSetup { get; private set; }

        public ICommand IRestatVerify { get; private set; }

        public ICommand IRestatUnverify { get; private set; }

        public ICommand IRestatStatus { get; private set; }

        /// <summary>
        /// Six instruction-entry commands come first, followed by four verification variants.
        /// </summary>
        public ICommand IInstructionsGlobal { get; private set; }

        public ICommand IInstructionsOnMarket { get; private set; }

        public ICommand IInstructionsOffMarket { get; private set; }

        public ICommand IInstructionsInterdepository { get; private set; }

        public ICommand IInstructionsEarlyPayIn { get; private set; }

        public ICommand IInstructionsLoosely { get; private set; }

        public ICommand IInstructionVerification { get; private set; }

        public ICommand IInstructionReVerification { get; private set; }

        public ICommand IInstructionUnVerification { get; private set; }

        public ICommand IInstructionDormantVerification { get; private set; }

        /// <summary>
        /// Pledge and margin names mix spellings such as Margine and Margin, and two start with a
        /// lower-case Ipledge. Any code or binding that refers to them by name must match each
        /// declaration exactly.
        /// </summary>
        public ICommand IMargineConfSetUp { get; private set; }

        public ICommand IMarginPledge { get; private set; }

        public ICommand IPledge { get; private set; }

        public ICommand IpledgeAcceptReject { get; private set; }

        public ICommand IpledgeAcceptRejectVerify { get; private set; }

        public ICommand IpledgeAcceptRejectUnverify { get; private set; }

        public ICommand IMarginepledgeverify { get; private set; }

        public ICommand IMarginepledgeUnverify { get; private set; }

        public ICommand IMargineRePledgeSetUp { get; private set; }

        public ICommand IMargineRePledgeVerify { get; private set; }

        public ICommand IMargineRePledgeUnverify { get; private set; }

        public ICommand IMargineUnPledgeSetUp { get; private set; }

        public ICommand IMargineUnPledgeVerify { get; private set; }

        public ICommand IMargineUnPledgeUnVerify { get; private set; }

        public ICommand IExternalMargineRePledgeSetUp { get; private set; }

        public ICommand IMargineConfVerify { get; private set; }

        public ICommand IMargineConfUnVerify { get; private set; }

        public ICommand IPledgeVerify { get; private set; }

        public ICommand IPledgeUnVerify { get; private set; }

        public ICommand IExternalPledgorAcceptReject { get; private set; }

        public ICommand IExternalPledgorAcceptRejectVerify { get; private set; }

        public ICommand IExternalPledgorAcceptRejectUnverify { get; private set; }

        public ICommand IUnPledge { get; private set; }

        public ICommand IUnPledgeEdit { get; private set; }

        public ICommand IUnPledgeVerify { get; private set; }

        public ICommand IUnPledgeUnVerify { get; private set; }

        public ICommand IUnPledgeAcceptReject { get; private set; }

        public ICommand IUnPledgeAcceptRejectVerify { get; private set; }

        public ICommand IUnPledgeAcceptRejectUnVerify { get; private set; }

        /// <summary>
        /// Cash, bank and journal voucher commands, declared the same way with a private setter and
        /// no initial value.
        /// </summary>
        public ICommand ICashBankReceipt { get; private set; }

        public ICommand ICashBankPayment { get; private set; }

        public ICommand IJournalVoucher { get; private set; }

        public ICommand IJournalVoucherForGST { get; private set; }

        public ICommand IJVInvoiceNoCreation { get; private set; }

        /// <summary>
        /// IConfiscate and IConfiscateVerify are the last pair in the file. Each must be assigned
        /// separately, and neither is set by the other.
        /// </summary>
        public ICommand IConfiscate { get; private set; }

        public ICommand IConfiscateVerify { get; private set; }
    }
}
