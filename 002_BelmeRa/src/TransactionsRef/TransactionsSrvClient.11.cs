/*
 * Declares a set of public events on the partial client class for the TransactionsSrv contract.
 * Each event name ends in Completed and has its own typed event-args class. The class derives from
 * ClientBase over that contract and also implements the contract interface, so the same object
 * exposes both the events and the contract's members.
 */
namespace BelmeRa.TransactionsRef {
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        /// <summary>
        /// Field-like event: it stays null until a handler is attached, so any code raising it must
        /// check for null first. The compiler-generated add and remove accessors make += and -=
        /// safe to call from several threads.
        /// </summary>
        public event System.EventHandler<BelmeRa.TransactionsRef.SavecourierDocdetailsCompletedEventArgs> SavecourierDocdetailsCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.GetDataCourierDetailsCompletedEventArgs> GetDataCourierDetailsCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.GetBillDataCompletedEventArgs> GetBillDataCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.GetdataforadditionalchargesCompletedEventArgs> GetdataforadditionalchargesCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.SavedataforadditionalchargesCompletedEventArgs> SavedataforadditionalchargesCompleted;
        /// <summary>
        /// The bulk variants are separate events from the single additional-charges pair above, so
        /// handlers attached to one pair are never invoked through the other.
        /// </summary>
        public event System.EventHandler<BelmeRa.TransactionsRef.GetdataforBulkadditionalchargesCompletedEventArgs> GetdataforBulkadditionalchargesCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.SavedataforBulkadditionalchargesCompletedEventArgs> SavedataforBulkadditionalchargesCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.GetBillFrequencyDataCompletedEventArgs> GetBillFrequencyDataCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.GetBillRefreshCheckforMissDataCompletedEventArgs> GetBillRefreshCheckforMissDataCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveBillMissDataCompletedEventArgs> SaveBillMissDataCompleted;
        /// <summary>
        /// Each event keeps its own handler list, so subscribing to SaveBillMissDataCompleted does
        /// not also subscribe to this similarly named event.
        /// </summary>
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveBillMissRateCompletedEventArgs> SaveBillMissRateCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveBillDataCompletedEventArgs> SaveBillDataCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.ObligetoryBillDataCompletedEventArgs> ObligetoryBillDataCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.GetBillRegenDatecheckCompletedEventArgs> GetBillRegenDatecheckCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveBillRegenDataCompletedEventArgs> SaveBillRegenDataCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.GetListDataCompletedEventArgs> GetListDataCompleted;
        public event System.EventHandler<BelmeRa.TransactionsRef.GetDataForBillAmendmentCompletedEventArgs> GetDataForBillAmendmentCompleted;
        /// <summary>
        /// Under the EventHandler&lt;T&gt; signature, handlers receive the sender and a
        /// SaveBillAmendDataCompletedEventArgs instance.
        /// </summary>
        public event System.EventHandler<BelmeRa.TransactionsRef.SaveBillAmendDataCompletedEventArgs> SaveBillAmendDataCompleted;
        
    }
}
