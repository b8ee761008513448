namespace BelmeRa.MastersRef {
    using System;


    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {

        /// <summary>
        /// These are field-like events, so each holds a multicast delegate. Handlers run in the
        /// order they were added, and one that throws stops the ones after it. Every subscriber
        /// stays reachable for as long as this client is. A view that subscribes should remove its
        /// handler when it closes, so the client does not keep it alive.
        /// </summary>
        public event System.EventHandler<GetReportMsgListCompletedEventArgs> GetReportMsgListCompleted;

        public event System.EventHandler<SaveReportMsgListCompletedEventArgs> SaveReportMsgListCompleted;

        public event System.EventHandler<GetAutoEmailMasterCompletedEventArgs> GetAutoEmailMasterCompleted;

        public event System.EventHandler<SaveAutoEmailMasterCompletedEventArgs> SaveAutoEmailMasterCompleted;

        public event System.EventHandler<GetOpeningBalanceDateCompletedEventArgs> GetOpeningBalanceDateCompleted;

        public event System.EventHandler<GetOpeningBalanceMasterCompletedEventArgs> GetOpeningBalanceMasterCompleted;

        public event System.EventHandler<SaveOpeningBalanceMasterCompletedEventArgs> SaveOpeningBalanceMasterCompleted;

        public event System.EventHandler<ImportOpeningBalanceMasterCompletedEventArgs> ImportOpeningBalanceMasterCompleted;

        public event System.EventHandler<GetDataForImportOpBalTransCompletedEventArgs> GetDataForImportOpBalTransCompleted;

        public event System.EventHandler<GetIssuerDetailsCompletedEventArgs> GetIssuerDetailsCompleted;

        public event System.EventHandler<GetNarrationMasterDetailsCompletedEventArgs> GetNarrationMasterDetailsCompleted;

        public event System.EventHandler<SaveNarrationMasterDetailsCompletedEventArgs> SaveNarrationMasterDetailsCompleted;

        public event System.EventHandler<GetAccountClosingTransferDetailsCompletedEventArgs> GetAccountClosingTransferDetailsCompleted;

        public event System.EventHandler<GetAccountClosingDefaultDetailsCompletedEventArgs> GetAccountClosingDefaultDetailsCompleted;

        public event System.EventHandler<SaveAcClosingTrnsfOneToOneCompletedEventArgs> SaveAcClosingTrnsfOneToOneCompleted;

        public event System.EventHandler<GettransfertoBoNameCompletedEventArgs> GettransfertoBoNameCompleted;

        public event System.EventHandler<GetBoDetailsCompletedEventArgs> GetBoDetailsCompleted;
    }
}
#pragma warning restore 1591
