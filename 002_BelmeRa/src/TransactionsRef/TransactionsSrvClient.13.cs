/*
 * Declares completion events on a System.ServiceModel ClientBase proxy for the TransactionsSrv
 * contract; because the class is partial, these events sit alongside members declared in its other
 * partial declarations. Every event here is a generic System.EventHandler whose argument type is
 * named after one service operation, so a caller attaches a handler to the event matching the
 * operation whose results it wants.
 */
namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {

        /// <summary>
        /// The three margin invocation request events cover help lookup, detail retrieval and
        /// saving, each with its own argument type.
        /// </summary>
        public event System.EventHandler<GetMarginInvocationReqHelpCompletedEventArgs> GetMarginInvocationReqHelpCompleted;

        public event System.EventHandler<GetMarginInvocationReqDetailsCompletedEventArgs> GetMarginInvocationReqDetailsCompleted;

        public event System.EventHandler<SaveMarginInvocationReqDetailsCompletedEventArgs> SaveMarginInvocationReqDetailsCompleted;

        /// <summary>
        /// Journal voucher events for GSTN income come as a group of five: details, data, other
        /// details, series search filter and save.
        /// </summary>
        public event System.EventHandler<GetJournalVoucherDetailsForGSTNIncomeCompletedEventArgs> GetJournalVoucherDetailsForGSTNIncomeCompleted;

        public event System.EventHandler<GetJournalVoucherDataForGSTNIncomeCompletedEventArgs> GetJournalVoucherDataForGSTNIncomeCompleted;

        public event System.EventHandler<GetJournalVoucherOtherDetailsForGSTNIncomeCompletedEventArgs> GetJournalVoucherOtherDetailsForGSTNIncomeCompleted;

        public event System.EventHandler<GetJVSeriesSearchFilterForGSTNIncomeCompletedEventArgs> GetJVSeriesSearchFilterForGSTNIncomeCompleted;

        public event System.EventHandler<SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs> SaveJournalVoucherDetailsForGSTNIncomeCompleted;

        /// <summary>
        /// External margin events cover pledge details and saving, BO and pledgee name lookups, and
        /// a PRF number check.
        /// </summary>
        public event System.EventHandler<GetExternalMarginPledgeDetailsCompletedEventArgs> GetExternalMarginPledgeDetailsCompleted;

        public event System.EventHandler<SaveExternalMarginPledgeDetailsCompletedEventArgs> SaveExternalMarginPledgeDetailsCompleted;

        public event System.EventHandler<ExternalMPGetBONameCompletedEventArgs> ExternalMPGetBONameCompleted;

        public event System.EventHandler<ExternalMPGetPledgeeNameCompletedEventArgs> ExternalMPGetPledgeeNameCompleted;

        public event System.EventHandler<CheckPRFNoForExternalMarginCompletedEventArgs> CheckPRFNoForExternalMarginCompleted;

        /// <summary>
        /// Unpledge events come as a get and save pair, followed by the external invocation request
        /// event.
        /// </summary>
        public event System.EventHandler<GetExtMargineUnPledgeDetailsCompletedEventArgs> GetExtMargineUnPledgeDetailsCompleted;

        public event System.EventHandler<SaveExtMargineUnPledgeCompletedEventArgs> SaveExtMargineUnPledgeCompleted;

        public event System.EventHandler<GetExternalMarginInvocationReqDetailsCompletedEventArgs> GetExternalMarginInvocationReqDetailsCompleted;
    }
}
