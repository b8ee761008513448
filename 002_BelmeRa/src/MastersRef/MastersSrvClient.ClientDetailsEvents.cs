#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        /// <summary>
        /// These are field-like events, so subscribers form a multicast delegate: a handler
        /// attached twice runs twice, and handlers run in the order they were attached.
        /// </summary>
        public event System.EventHandler<GetRevertDetailsCompletedEventArgs> GetRevertDetailsCompleted;
        public event System.EventHandler<GetBankDetailsCompletedEventArgs> GetBankDetailsCompleted;
        public event System.EventHandler<CheckBankDetailsCompletedEventArgs> CheckBankDetailsCompleted;
        public event System.EventHandler<GetDefaultOnAddCompletedEventArgs> GetDefaultOnAddCompleted;
        public event System.EventHandler<SaveClientDetailsCompletedEventArgs> SaveClientDetailsCompleted;
        public event System.EventHandler<IsValidPanCardCompletedEventArgs> IsValidPanCardCompleted;
        public event System.EventHandler<GetReasonCodeCompletedEventArgs> GetReasonCodeCompleted;
        public event System.EventHandler<CheckReasonCodeCompletedEventArgs> CheckReasonCodeCompleted;
        /// <summary>
        /// This one uses the plain AsyncCompletedEventArgs, so handlers get only Error, Cancelled
        /// and UserState and no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelForClientMasterSetupCompleted;
        public event System.EventHandler<CheckDuplicateMobileNoAndEmailIDCompletedEventArgs> CheckDuplicateMobileNoAndEmailIDCompleted;
        public event System.EventHandler<SaveClientModifyCompletedEventArgs> SaveClientModifyCompleted;
        public event System.EventHandler<GetSubFamilyDetailsCompletedEventArgs> GetSubFamilyDetailsCompleted;
        public event System.EventHandler<SaveSubFamilyMasterDetailsCompletedEventArgs> SaveSubFamilyMasterDetailsCompleted;
        public event System.EventHandler<GetCourierMasterDetailsCompletedEventArgs> GetCourierMasterDetailsCompleted;
        public event System.EventHandler<SaveCourierDetailsCompletedEventArgs> SaveCourierDetailsCompleted;
        public event System.EventHandler<GetFamilyDetailsCompletedEventArgs> GetFamilyDetailsCompleted;
        public event System.EventHandler<SaveFamilyMasterDetailsCompletedEventArgs> SaveFamilyMasterDetailsCompleted;
        public event System.EventHandler<GetZoneDetailsCompletedEventArgs> GetZoneDetailsCompleted;
    }
}

#pragma warning restore 1591
