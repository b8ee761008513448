namespace BelmeRa.MastersRef {
    using BelmeRa.MastersRef;
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SaveDocumentTypeMasterCompletedEventArgs> SaveDocumentTypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetpledgetypeMasterCompletedEventArgs> GetpledgetypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SavepledgetypeMasterCompletedEventArgs> SavepledgetypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetpledgeSubtypeMasterCompletedEventArgs> GetpledgeSubtypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SavepledgeSubtypeMasterCompletedEventArgs> SavepledgeSubtypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetClientDocumentTypeMasterCompletedEventArgs> GetClientDocumentTypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SaveClientDocumentTypeMasterCompletedEventArgs> SaveClientDocumentTypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetDISCancelMasterCompletedEventArgs> GetDISCancelMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SaveDISCancelMasterCompletedEventArgs> SaveDISCancelMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetDispatchModeMasterCompletedEventArgs> GetDispatchModeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SaveDispatchModeMasterCompletedEventArgs> SaveDispatchModeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetDISStatusMasterCompletedEventArgs> GetDISStatusMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SaveDISStatusMasterCompletedEventArgs> SaveDISStatusMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetFreezeActivationTypeMasterCompletedEventArgs> GetFreezeActivationTypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SaveFreezeActivationTypeMasterCompletedEventArgs> SaveFreezeActivationTypeMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetFreezedForMasterCompletedEventArgs> GetFreezedForMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.SaveFreezedForMasterCompletedEventArgs> SaveFreezedForMasterCompleted;

        /// <remarks/>
        public event System.EventHandler<BelmeRa.MastersRef.GetFreezeInitiatedByCompletedEventArgs> GetFreezeInitiatedByCompleted;
    }
}
