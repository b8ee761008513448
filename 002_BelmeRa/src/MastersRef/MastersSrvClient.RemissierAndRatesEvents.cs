/*
 * Declares eighteen field-like events on a partial WCF client built on ClientBase of the
 * MastersSrv contract, each an EventHandler with its own typed event-args class. Subscribers
 * attach with += and detach with -=; until a handler is attached, the compiler-generated backing
 * delegate is null, so code raising any of these events has to check for null first.
 */
namespace BelmeRa.MastersRef {

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {

        /// <summary>
        /// Its lowercase initial differs from the other events; C# names are case-sensitive, so
        /// subscribers must use this exact spelling.
        /// </summary>
        public event System.EventHandler<saveHolidayDetailsCompletedEventArgs> saveHolidayDetailsCompleted;

        public event System.EventHandler<GetRemissiersCompletedEventArgs> GetRemissiersCompleted;

        public event System.EventHandler<SaveRemissiersCompletedEventArgs> SaveRemissiersCompleted;

        public event System.EventHandler<GetViewDetailsCompletedEventArgs> GetViewDetailsCompleted;

        public event System.EventHandler<GetRTADetailsCompletedEventArgs> GetRTADetailsCompleted;

        public event System.EventHandler<GetISINDetailsCompletedEventArgs> GetISINDetailsCompleted;

        /// <summary>
        /// When one event has several handlers, invoking its multicast delegate runs them in the
        /// order they were attached.
        /// </summary>
        public event System.EventHandler<GetClosingRatesCompletedEventArgs> GetClosingRatesCompleted;

        public event System.EventHandler<SaveClosingRatesCompletedEventArgs> SaveClosingRatesCompleted;

        public event System.EventHandler<GetMasterISINDetailsCompletedEventArgs> GetMasterISINDetailsCompleted;

        public event System.EventHandler<GetRemissierChargesCompletedEventArgs> GetRemissierChargesCompleted;

        public event System.EventHandler<SaveRemissierChargesCompletedEventArgs> SaveRemissierChargesCompleted;

        public event System.EventHandler<GetNSDLDPMasterCompletedEventArgs> GetNSDLDPMasterCompleted;

        public event System.EventHandler<SaveNSDLDPMasterCompletedEventArgs> SaveNSDLDPMasterCompleted;

        public event System.EventHandler<GetChequebookMasterCompletedEventArgs> GetChequebookMasterCompleted;

        public event System.EventHandler<SaveChequebookMasterCompletedEventArgs> SaveChequebookMasterCompleted;

        public event System.EventHandler<GetPledgePreferenceMasterCompletedEventArgs> GetPledgePreferenceMasterCompleted;

        public event System.EventHandler<SavePledgePreferenceMasterCompletedEventArgs> SavePledgePreferenceMasterCompleted;

        public event System.EventHandler<GetExcludeISINBillingCompletedEventArgs> GetExcludeISINBillingCompleted;
    }
}
