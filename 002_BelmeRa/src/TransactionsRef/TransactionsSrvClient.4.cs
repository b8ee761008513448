namespace BelmeRa.TransactionsRef {
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        /// <remarks/>
        public event System.EventHandler<GetDematVerifyUnverifyCompletedEventArgs> GetDematVerifyUnverifyCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveDematVerifyUnverifyCompletedEventArgs> SaveDematVerifyUnverifyCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveDematVerifyRejectionCompletedEventArgs> SaveDematVerifyRejectionCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDematRejectRemarkDetailsCompletedEventArgs> GetDematRejectRemarkDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveDematRejectRemarkDetailsCompletedEventArgs> SaveDematRejectRemarkDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRematDetailsCompletedEventArgs> GetRematDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveRematCompletedEventArgs> SaveRematCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRematVerifyUnverifyCompletedEventArgs> GetRematVerifyUnverifyCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveRematVerifyUnverifyCompletedEventArgs> SaveRematVerifyUnverifyCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDestatCompletedEventArgs> GetDestatCompleted;

        /// <remarks/>
        public event System.EventHandler<CheckDestatDRFNoCompletedEventArgs> CheckDestatDRFNoCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveDestatCompletedEventArgs> SaveDestatCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDestatVerifyUnverifyCompletedEventArgs> GetDestatVerifyUnverifyCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveDestatVerifyUnverifyCompletedEventArgs> SaveDestatVerifyUnverifyCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRestatDetailsCompletedEventArgs> GetRestatDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveRestatCompletedEventArgs> SaveRestatCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRestatVerifyUnverifyCompletedEventArgs> GetRestatVerifyUnverifyCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveRestatVerifyUnverifyCompletedEventArgs> SaveRestatVerifyUnverifyCompleted;
    }
}
