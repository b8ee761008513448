/*
 * Declares the completion events of a partial proxy class derived from the WCF ClientBase for the
 * MastersSrv contract, one per operation on fees, discounts, charges, account sub-groups, client
 * information and cheque books. Each event has its own typed event-args class, so a handler
 * receives results shaped for that one operation.
 */
namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        /// <summary>
        /// As a field-like event, this is null until a handler is attached, so any code that raises
        /// it must check for null first; the same holds for every event below.
        /// </summary>
        public event System.EventHandler<GetSpecificFeesDetailsCompletedEventArgs> GetSpecificFeesDetailsCompleted;

        public event System.EventHandler<GetSpecificDiscountDetailsCompletedEventArgs> GetSpecificDiscountDetailsCompleted;

        public event System.EventHandler<SaveSpecificFeeCMChargeDetailsCompletedEventArgs> SaveSpecificFeeCMChargeDetailsCompleted;

        public event System.EventHandler<SaveSpecificDiscountCMChargeDetailsCompletedEventArgs> SaveSpecificDiscountCMChargeDetailsCompleted;

        public event System.EventHandler<GetSingleCMChargeListCompletedEventArgs> GetSingleCMChargeListCompleted;

        public event System.EventHandler<GetAccountSubGroupCompletedEventArgs> GetAccountSubGroupCompleted;

        public event System.EventHandler<SaveAccountSubGroupCompletedEventArgs> SaveAccountSubGroupCompleted;

        public event System.EventHandler<GetSingleCMPOAChargeListCompletedEventArgs> GetSingleCMPOAChargeListCompleted;

        /// <summary>
        /// Adding a handler with += keeps earlier ones, so a handler added repeatedly runs once per
        /// addition unless removed with -=.
        /// </summary>
        public event System.EventHandler<GetAllIncrementalChargesDateRangeCompletedEventArgs> GetAllIncrementalChargesDateRangeCompleted;

        public event System.EventHandler<GetInitialIncrementalChargeDataCompletedEventArgs> GetInitialIncrementalChargeDataCompleted;

        public event System.EventHandler<GetIncrementalChargeDataCompletedEventArgs> GetIncrementalChargeDataCompleted;

        public event System.EventHandler<SaveIncrementalChargeDataCompletedEventArgs> SaveIncrementalChargeDataCompleted;

        public event System.EventHandler<GetClientInfoCompletedEventArgs> GetClientInfoCompleted;

        public event System.EventHandler<GetClientCodeCompletedEventArgs> GetClientCodeCompleted;

        public event System.EventHandler<GetClientInfoTypeCompletedEventArgs> GetClientInfoTypeCompleted;

        public event System.EventHandler<GetClientInfoDISZoomCompletedEventArgs> GetClientInfoDISZoomCompleted;

        public event System.EventHandler<GetChqBookInwardDetCompletedEventArgs> GetChqBookInwardDetCompleted;

        /// <summary>
        /// Handlers run in the order they were added, and an exception from one stops the later
        /// ones from running.
        /// </summary>
        public event System.EventHandler<SaveChqBookInwardCompletedEventArgs> SaveChqBookInwardCompleted;
    }
}
