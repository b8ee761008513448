/*
 * Declares completion events on a partial WCF client class built on ClientBase over the
 * UtilitiesSrv contract, one event per operation, each carrying its own typed EventArgs.
 */
namespace BelmeRa.UtilitiesRef {
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {
        /// <summary>
        /// A field-like event stays null until a handler subscribes, and several handlers may
        /// attach to one event; each receives the sender and a GetIDMismatchedCompletedEventArgs.
        /// </summary>
        public event System.EventHandler<GetIDMismatchedCompletedEventArgs> GetIDMismatchedCompleted;
        
        public event System.EventHandler<GetDataForLdFinancialTranDataCompletedEventArg> GetDataForLdFinancialTranDataCompleted;
        
        public event System.EventHandler<GetTransferTOCDSLDetailsCompletedEventArgs> GetTransferTOCDSLDetailsCompleted;
        
        public event System.EventHandler<GetTransferToLDdetailsCompletedEventArgs> GetTransferToLDdetailsCompleted;
        
        /// <summary>
        /// The debit, debit JV individual and credit transfer saves each have a separate event, so
        /// a handler on one is not notified for the others.
        /// </summary>
        public event System.EventHandler<SaveDebitFinancialTransferToLDCompletedEventArgs> SaveDebitFinancialTransferToLDCompleted;
        
        public event System.EventHandler<SaveDebitFinancialTransferToLDJVIndividualCompletedEventArgs> SaveDebitFinancialTransferToLDJVIndividualCompleted;
        
        public event System.EventHandler<SaveCreditFinancialTransferToLDCompletedEventArgs> SaveCreditFinancialTransferToLDCompleted;
        
        public event System.EventHandler<GetJVDetailsCompletedEventArgs> GetJVDetailsCompleted;
        
        public event System.EventHandler<GetBalAdjAcctCompletedEventArgs> GetBalAdjAcctCompleted;
        
        public event System.EventHandler<GetExportOpeningBalanceCompletedEventArgs> GetExportOpeningBalanceCompleted;
        
        /// <summary>
        /// Reading and saving the export opening balance report through two distinct events,
        /// GetExportOpeningBalanceCompleted and this one.
        /// </summary>
        public event System.EventHandler<SaveExportOpeningBalanceCompletedEventArgs> SaveExportOpeningBalanceCompleted;
        
        public event System.EventHandler<GetClientDataCompletedEventArgs> GetClientDataCompleted;
        
        public event System.EventHandler<GetSmsDetailsCompletedEventArgs> GetSmsDetailsCompleted;
        
        public event System.EventHandler<GetDataCompletedEventArgs> GetDataCompleted;
        
        public event System.EventHandler<GetSMSSendingResponseCompletedEventArgs> GetSMSSendingResponseCompleted;
        
        public event System.EventHandler<GetEmailSendingResponseCompletedEventArgs> GetEmailSendingResponseCompleted;
        
        public event System.EventHandler<SaveTranEmailBodyDetailsCompletedEventArgs> SaveTranEmailBodyDetailsCompleted;
        
        /// <summary>
        /// Removing a handler with -= detaches only that delegate, and the other subscribers on
        /// this event remain attached.
        /// </summary>
        public event System.EventHandler<GetDailyHitsDetailsCompletedEventArgs> GetDailyHitsDetailsCompleted;
    }
}
