/*
 * Declares a WCF client for the MISReportSrv contract with one completion event per report query,
 * each typed with its own EventArgs class so subscribers receive that query's specific arguments.
 */
namespace BelmeRa.MISReportRef {
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {
        /// <summary>
        /// With no handler attached, an event field is null, so code raising it must check before
        /// invoking.
        /// </summary>
        public event System.EventHandler<GetDataForSubbrokertrackerCompletedEventArgs> GetDataForSubbrokertrackerCompleted;
        /// <summary>
        /// These related events keep separate argument types, so a handler written for one cannot
        /// be attached to another.
        /// </summary>
        public event System.EventHandler<GetDataForSubbrokertrackerZoomCompletedEventArgs> GetDataForSubbrokertrackerZoomCompleted;
        public event System.EventHandler<GetDataForSubbrokertrackerSubZoomCompletedEventArgs> GetDataForSubbrokertrackerSubZoomCompleted;
        public event System.EventHandler<GetDataMakercheckerCompletedEventArgs> GetDataMakercheckerCompleted;
        public event System.EventHandler<GetDataMakercheckerSubZoomCompletedEventArgs> GetDataMakercheckerSubZoomCompleted;
        public event System.EventHandler<GetDataForPledgeCompletedEventArgs> GetDataForPledgeCompleted;
        public event System.EventHandler<GetDataForPledgeZoomCompletedEventArgs> GetDataForPledgeZoomCompleted;
        public event System.EventHandler<GetDataForBillAnalysisReportCompletedEventArgs> GetDataForBillAnalysisReportCompleted;
        public event System.EventHandler<GetDataForBillAnalysisReportZoomCompletedEventArgs> GetDataForBillAnalysisReportZoomCompleted;
        public event System.EventHandler<GetDataForSMSEmailReportCompletedEventArgs> GetDataForSMSEmailReportCompleted;
        public event System.EventHandler<GetListForDPSMSSTATUSCompletedEventArgs> GetListForDPSMSSTATUSCompleted;
        public event System.EventHandler<GetDataForHighValueTransactionReportCompletedEventArgs> GetDataForHighValueTransactionReportCompleted;
        public event System.EventHandler<GetDataReportAmcRefundCompletedEventArgs> GetDataReportAmcRefundCompleted;
        public event System.EventHandler<GetDataForImportBatchReportCompletedEventArgs> GetDataForImportBatchReportCompleted;
        public event System.EventHandler<GetDataForDigitalInstructionReportCompletedEventArgs> GetDataForDigitalInstructionReportCompleted;
        public event System.EventHandler<GetDataDPF7ReportCompletedEventArgs> GetDataDPF7ReportCompleted;
        /// <summary>
        /// Events are multicast: attaching the same handler twice makes it run twice on each
        /// completion.
        /// </summary>
        public event System.EventHandler<GetDataBLNGReportCompletedEventArgs> GetDataBLNGReportCompleted;
    }
}
