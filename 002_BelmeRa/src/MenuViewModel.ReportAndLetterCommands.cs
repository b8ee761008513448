/*
 * Declares the report and letter commands that MenuViewModel exposes, as one part of that partial
 * class; every member here is an ICommand auto-property with a public getter and a private setter.
 * Views can read and bind to these commands, while only code inside MenuViewModel, in any of its
 * partial parts, can assign them. Until a command is assigned it holds null. The setters raise no
 * change notification, so a value set after a binding has already read the property is not seen
 * through that binding by these setters alone.
 */
using BelmeRa.Controls;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// The properties are grouped by subject only; their order in the declarations has no
        /// effect on binding or on assignment.
        /// </summary>
        public ICommand IAnnulIncomeTranValue { get; private set; }
        public ICommand IDematSlipReconciliationDetail { get; private set; }
        public ICommand IDematSlipReconciliationSummary { get; private set; }
        /// <summary>
        /// The three pledge commands are separate properties, so each can be given its own action
        /// or left null independently of the others.
        /// </summary>
        public ICommand IExternalPledgeReport { get; private set; }
        public ICommand IInternalPledgeReport { get; private set; }
        public ICommand IScreenPledgeReports { get; private set; }
        /// <summary>
        /// Binding paths name these properties by exact, case-sensitive spelling, so renaming one
        /// leaves any string binding to the old name unresolved at run time, with no compile error.
        /// </summary>
        public ICommand IProfitAndLossAccounts { get; private set; }         
        public ICommand ITransactionTypeWisedetails { get; private set; }
        public ICommand ITrialBalanceReport { get; private set; }
        public ICommand ITrialBalanceGroupWiseReport { get; private set; }
        /// <summary>
        /// Each of the three status commands must be assigned on its own; none is derived from
        /// another.
        /// </summary>
        public ICommand IReportTransactionStatus { get; private set; }
        public ICommand IReportSubTransactionStatus { get; private set; }
        public ICommand ITransactionEODStatus { get; private set; }
        public ICommand ICashBankRegisterReport { get; private set; }
        public ICommand IJournalRegisterReport { get; private set; }
        public ICommand IBankReconscilationReport { get; private set; }
        public ICommand IBankReconscilationReg { get; private set; }
        public ICommand IISINHoldingReport { get; private set; }
        public ICommand IBranchWiseHoldingReport { get; private set; }        
        public ICommand IFamilyWiseHoldingReport { get; private set; }
        public ICommand IISINIPOHoldingReport { get; private set; }        
        public ICommand ICategorywiseHolding { get; private set; }               
        public ICommand IPANWiseTransactionHolding { get; private set; }
        public ICommand IExceptionTransactionHolding { get; private set; }
        public ICommand ITransactionHoldingHavingTransactions { get; private set; }
        public ICommand ITransactionHoldingHavingSpcPeriod { get; private set; }
        public ICommand ITransactionHoldingAccountClosed { get; private set; }
        public ICommand ITransIPOISINStatementReport { get; private set; }
        public ICommand ICorporateActionDPC2 { get; private set; }
        public ICommand ITransactionStatementReport { get; private set; }
        public ICommand IPledgeInformationISINScreenReport { get; private set; }
        public ICommand ICashBankReceiptsVoucharReport { get; private set; }
        /// <summary>
        /// This name has a lowercase c after the I, and a binding must use it exactly so; a path
        /// written with an uppercase C does not resolve to this property.
        /// </summary>
        public ICommand IcashbankPaymentsVoucharReport { get; private set; }
        public ICommand IJournalVoucherReport { get; private set; }
        public ICommand IClientWisePaymentVoucharReport { get; private set; }        
        public ICommand IClientWiseReceiptVouchar { get; private set; }
        public ICommand IChequeDepositlistReport { get; private set; }        
        public ICommand IFinancialSummaryReport { get; private set; }        
        public ICommand IDpLDFinTrfReport { get; private set; }
        /// <summary>
        /// The four GST commands and the stamp-duty one that follows keep the same pattern: public
        /// read, private write, and no change notification of their own.
        /// </summary>
        public ICommand IGlobalBillGST { get; private set; }
        public ICommand IStatementOfChargesGST { get; private set; }
        public ICommand ICombinedBillGST { get; private set; }
        public ICommand IGSTTaxPayable { get; private set; }
        public ICommand IHoldingWiseDetails { get; private set; }
        public ICommand IGlobalBillSTAMPDUTY { get; private set; }
        /// <summary>
        /// Letter commands begin here, and most of them carry the IRpt prefix.
        /// </summary>
        public ICommand IACOpenLetter { get; private set; }
        public ICommand IRTAPendingLetter { get; private set; }
        public ICommand IDestatPendingLetter { get; private set; }
        public ICommand IRptRTADematRejLetter { get; private set; }
        public ICommand IRptRTADematSetupLetter { get; private set; }
        public ICommand IRptDematClientRejectionLetter { get; private set; }
        public ICommand IRptClientPledgeSetup { get; private set; }
        public ICommand IRptDematSetupLetter { get; private set; }
        public ICommand IRptClientUnpledgeSetup { get; private set; }
        public ICommand IRptWelcomeLetter { get; private set; }
        public ICommand IRptClientRematSetupLetter { get; private set; }
        public ICommand IRptClientRematRejectionLetter { get; private set; }
        public ICommand IRptClientDestatSetup { get; private set; }
        public ICommand IRptClientDestatRejection { get; private set; }
        public ICommand IRptRTADestatSetup { get; private set; }
        public ICommand IRptRTADestatRejection { get; private set; }
        public ICommand IRptRTARematSetupLetter { get; private set; }
        public ICommand IRptRTARematRejectionLetter { get; private set; }
        public ICommand IRptInternalRejectionClientLetter { get; private set; }
        public ICommand IRptInternalRejectionDematLetter { get; private set; }
        public ICommand IRptInternalRejectionDISLetter { get; private set; }
        public ICommand IRptInternalRejectionPledgeLetter { get; private set; }
        /// <summary>
        /// Bindings must repeat the doubled Rpt in this name and in the next one exactly as
        /// written.
        /// </summary>
        public ICommand IRptRptInternalRejectionDestatLetter { get; private set; }
        public ICommand IRptRptInternalRejectionRematLetter { get; private set; }
        public ICommand IRptInternalRejectionRestatLetter { get; private set; }
        public ICommand IRptFailedInstructionLetter { get; private set; }
        public ICommand IRptFreezeUnFreezeClientLetter { get; private set; }
        public ICommand IRptClientModifyLetter { get; private set; }
        public ICommand IRptDormantLetter { get; private set; }
        public ICommand IRptCommonLetter { get; private set; }
        public ICommand IRptClientHavingDebitLetter { get; private set; }
        public ICommand IRptNoticeForClosingLetter { get; private set; }
        public ICommand IRptDISCoveringLetter { get; private set; }
        public ICommand IRptClientFeesSchemeLetter { get; private set; }
        public ICommand IRptDematClientConfirmLetter { get; private set; }
        public ICommand IRptDematRejFollowupLetter { get; private set; }
        public ICommand IRptDestatClientConfirmLetter { get; private set; }
        public ICommand IRptRematClientConfirmLetter { get; private set; }
        /// <summary>
        /// This command is separate from IACOpenLetter, so the two can be bound and assigned
        /// independently.
        /// </summary>
        public ICommand IACOpenLetterForModify { get; private set; }
        public ICommand IApplicationErrorLog { get; private set; }
        /// <summary>
        /// As with every command here, a null value leaves a bound WPF command source with no
        /// action to run.
        /// </summary>
        public ICommand IReinitializeBatchNo { get; private set; }
    }
}
