/*
 * Declares typed completion events on a partial WCF client that derives from
 * ClientBase<MainReportSrv> and also implements the MainReportSrv contract, so one object serves
 * as both the channel-backed proxy and the contract type. Each event is an EventHandler<T> whose
 * argument is its own matching CompletedEventArgs class, so subscribers get typed results per
 * operation. These declarations hold only subscriber lists and raise nothing themselves.
 */
namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        /// <summary>
        /// The argument types differ for every event, so a handler written for one event cannot be
        /// attached to another without a matching signature.
        /// </summary>
        public event System.EventHandler<GetDRNNoListForRTADestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted;
        
        public event System.EventHandler<GetRTAListForRTADestatSetupAndRejectionCompletedEventArgs> GetRTAListForRTADestatSetupAndRejectionCompleted;
        
        public event System.EventHandler<GetRTADestatSetupAndRejectionLetterDataCompletedEventArgs> GetRTADestatSetupAndRejectionLetterDataCompleted;
        
        public event System.EventHandler<GetDRNNoListForRTARestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForRTARestatSetupAndRejectionLettersCompleted;
        
        public event System.EventHandler<GetRTAListForRTARestatSetupAndRejectionCompletedEventArgs> GetRTAListForRTARestatSetupAndRejectionCompleted;
        
        public event System.EventHandler<GetRTARestatSetupAndRejectionLetterDataCompletedEventArgs> GetRTARestatSetupAndRejectionLetterDataCompleted;
        
        /// <summary>
        /// Handlers attached with += stay referenced by this client until removed with -=, so a
        /// long-lived client keeps its subscribers reachable.
        /// </summary>
        public event System.EventHandler<GetClientListForAccountOpeningAndWelcomeLetterCompletedEventArgs> GetClientListForAccountOpeningAndWelcomeLetterCompleted;
        
        public event System.EventHandler<GetReportDataForAccountOpeningAndWelcomeLetterCompletedEventArgs> GetReportDataForAccountOpeningAndWelcomeLetterCompleted;
        
        public event System.EventHandler<GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs> GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted;
        
        public event System.EventHandler<GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs> GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted;
        
        public event System.EventHandler<GetBranchMasterDataPrintCompletedEventArgs> GetBranchMasterDataPrintCompleted;
        
        public event System.EventHandler<GetRptCheqBookIssueInfoCompletedEventArgs> GetRptCheqBookIssueInfoCompleted;
        
        public event System.EventHandler<GetReportCheckBookMasterCompletedEventArgs> GetReportCheckBookMasterCompleted;
        
        public event System.EventHandler<GetCheqBookIssueInfoSingleCompletedEventArgs> GetCheqBookIssueInfoSingleCompleted;
        
        public event System.EventHandler<GetPoaIssueZoomDataCompletedEventArgs> GetPoaIssueZoomDataCompleted;
        
        /// <summary>
        /// An event with no handlers attached is null, so code that fires it must check for null
        /// before invoking.
        /// </summary>
        public event System.EventHandler<GetRptAllInventMaintainDataZoomCompletedEventArgs> GetRptAllInventMaintainDataZoomCompleted;
    }
}
