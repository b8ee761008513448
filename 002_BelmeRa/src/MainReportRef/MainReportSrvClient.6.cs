namespace BelmeRa.MainReportRef {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        /// <remarks/>
        public event System.EventHandler<GetDataForClientDematCloseLetterDataCompletedEventArgs> GetDataForClientDematCloseLetterDataCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRptClientDematSetupDataCompletedEventArgs> GetRptClientDematSetupDataCompleted;

        /// <remarks/>
        public event System.EventHandler<GetBoSingleClientDematSetupLetterCompletedEventArgs> GetBoSingleClientDematSetupLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDrnSingleClientDematSetupLetterCompletedEventArgs> GetDrnSingleClientDematSetupLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetClientListForPledgeSetupLetterCompletedEventArgs> GetClientListForPledgeSetupLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSrNoListForPledgeSetupLetterCompletedEventArgs> GetSrNoListForPledgeSetupLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetClientPledgeSetupLetterDataCompletedEventArgs> GetClientPledgeSetupLetterDataCompleted;

        /// <remarks/>
        public event System.EventHandler<GetClientListForUnpledgeSetupLetterCompletedEventArgs> GetClientListForUnpledgeSetupLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSrNoListForUnpledgeSetupLetterCompletedEventArgs> GetSrNoListForUnpledgeSetupLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetClientUnpledgeSetupLetterDataCompletedEventArgs> GetClientUnpledgeSetupLetterDataCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs> GetDataForClientRematSetupAndRejectionLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs> GetBoSingleClientRematSetupAndRejectionLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs> GetRRNForClientRematSetupAndRejectionLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs> GetDataForRTARematSetupAndRejectionLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs> GetRTAListForRematSetupAndRejectionLetterCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs> GetRRNForRTARematSetupAndRejectionLetterCompleted;
    }
}
