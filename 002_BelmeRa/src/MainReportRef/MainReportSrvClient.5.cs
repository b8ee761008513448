#pragma warning disable 1591

namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        /// <summary>
        /// As a field-like event, this stays null until a handler is attached, so any code that
        /// raises it must check for subscribers first.
        /// </summary>
        public event System.EventHandler<GetFinancialStSetupYearCompletedEventArgs> GetFinancialStSetupYearCompleted;
        
        public event System.EventHandler<DeleteFilesCompletedEventArgs> DeleteFilesCompleted;
        
        public event System.EventHandler<GetScreenFinancialStDataPreviewCompletedEventArgs> GetScreenFinancialStDataPreviewCompleted;
        
        public event System.EventHandler<GetFinancialZoomCompletedEventArgs> GetFinancialZoomCompleted;
        
        public event System.EventHandler<GetFinancialBillZoomCompletedEventArgs> GetFinancialBillZoomCompleted;
        
        public event System.EventHandler<GetBillDetZoomCompletedEventArgs> GetBillDetZoomCompleted;
        
        public event System.EventHandler<GetLetRTAPendDataPrintCompletedEventArgs> GetLetRTAPendDataPrintCompleted;
        
        /// <summary>
        /// This event and the next one are separate members with separate args types, even though
        /// their names differ only in letter case and the Drn suffix.
        /// </summary>
        public event System.EventHandler<GetLetRTADematRejLISTSingleDataCompletedEventArgs> GetLetRTADematRejLISTSingleDataCompleted;
        
        public event System.EventHandler<GetLetRTADematRejListSingleDrnDataCompletedEventArgs> GetLetRTADematRejListSingleDrnDataCompleted;
        
        public event System.EventHandler<GetLetRTADematRejDataPrintCompletedEventArgs> GetLetRTADematRejDataPrintCompleted;
        
        public event System.EventHandler<GetRTADematRejectionFollowDataCompletedEventArgs> GetRTADematRejectionFollowDataCompleted;
        
        public event System.EventHandler<GetLetRTADematSetupDataPrintCompletedEventArgs> GetLetRTADematSetupDataPrintCompleted;
        
        public event System.EventHandler<GetRptClientDematRejectionDataCompletedEventArgs> GetRptClientDematRejectionDataCompleted;
        
        public event System.EventHandler<GetBoSingleForDematClientRejectionCompletedEventArgs> GetBoSingleForDematClientRejectionCompleted;
        
        /// <summary>
        /// The DRN and Bo events here and below come in pairs, and each event has its own handler
        /// list.
        /// </summary>
        public event System.EventHandler<GetDRNDetailsForDematClientRejectionCompletedEventArgs> GetDRNDetailsForDematClientRejectionCompleted;
        
        public event System.EventHandler<GetDrnSingleClientDematCloseLetterCompletedEventArgs> GetDrnSingleClientDematCloseLetterCompleted;
        
        public event System.EventHandler<GetBoSingleClientDematCloseLetterCompletedEventArgs> GetBoSingleClientDematCloseLetterCompleted;
    }
}

#pragma warning restore 1591
