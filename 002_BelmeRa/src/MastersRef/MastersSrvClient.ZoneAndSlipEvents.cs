namespace BelmeRa.MastersRef {
    
    public partial class MastersSrvClient : global::System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        #region SaveZoneDetailsCompleted event
        /// <remarks/>
        public event global::System.EventHandler<SaveZoneDetailsCompletedEventArgs> SaveZoneDetailsCompleted;
        #endregion
        #region GetRegionDetailsCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetRegionDetailsCompletedEventArgs> GetRegionDetailsCompleted;
        #endregion
        #region SaveRegionDetailsCompleted event
        /// <remarks/>
        public event global::System.EventHandler<SaveRegionDetailsCompletedEventArgs> SaveRegionDetailsCompleted;
        #endregion
        #region GetStopSlipCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetStopSlipCompletedEventArgs> GetStopSlipCompleted;
        #endregion
        #region GetAllStoppedSlipCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetAllStoppedSlipCompletedEventArgs> GetAllStoppedSlipCompleted;
        #endregion
        #region GetAllInstructionCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetAllInstructionCompletedEventArgs> GetAllInstructionCompleted;
        #endregion
        #region StopCheckCompleted event
        /// <remarks/>
        public event global::System.EventHandler<StopCheckCompletedEventArgs> StopCheckCompleted;
        #endregion
        #region GetCancelComboListCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetCancelComboListCompletedEventArgs> GetCancelComboListCompleted;
        #endregion
        #region GetStoppedSlipToRevokeCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetStoppedSlipToRevokeCompletedEventArgs> GetStoppedSlipToRevokeCompleted;
        #endregion
        #region SaveClientSlipToRevokeCompleted event
        /// <remarks/>
        public event global::System.EventHandler<SaveClientSlipToRevokeCompletedEventArgs> SaveClientSlipToRevokeCompleted;
        #endregion
        #region GetVoucherDetailsCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetVoucherDetailsCompletedEventArgs> GetVoucherDetailsCompleted;
        #endregion
        #region SaveVoucherDetailsCompleted event
        /// <remarks/>
        public event global::System.EventHandler<SaveVoucherDetailsCompletedEventArgs> SaveVoucherDetailsCompleted;
        #endregion
        #region GetGeneralAccountsCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetGeneralAccountsCompletedEventArgs> GetGeneralAccountsCompleted;
        #endregion
        #region SaveGeneralAccountsCompleted event
        /// <remarks/>
        public event global::System.EventHandler<SaveGeneralAccountsCompletedEventArgs> SaveGeneralAccountsCompleted;
        #endregion
        #region GetBoVerifyUnverifyCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetBoVerifyUnverifyCompletedEventArgs> GetBoVerifyUnverifyCompleted;
        #endregion
        #region SaveBoVerifyUnverifyCompleted event
        /// <remarks/>
        public event global::System.EventHandler<SaveBoVerifyUnverifyCompletedEventArgs> SaveBoVerifyUnverifyCompleted;
        #endregion
        #region GetCDSLSignCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetCDSLSignCompletedEventArgs> GetCDSLSignCompleted;
        #endregion
        #region GetHolidayDetailsCompleted event
        /// <remarks/>
        public event global::System.EventHandler<GetHolidayDetailsCompletedEventArgs> GetHolidayDetailsCompleted;
        #endregion
    }
}
