/*
 * Declares completion events on a WCF client derived from ClientBase of the MISReportSrv contract,
 * one event per report operation. Each event uses its own completed-event-args type, so a handler
 * receives a result typed for that one operation. The declarations carry no logic; callers attach
 * handlers with += and detach with -=.
 */
namespace BelmeRa.MISReportRef {
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {
        
        /// <summary>
        /// Field-like event: its backing delegate stays null until a handler is attached, so any
        /// code raising it must check for null first.
        /// </summary>
        public event System.EventHandler<GetDataForDPG1CompletedEventArgs> GetDataForDPG1Completed;
        
        public event System.EventHandler<GetDataForNetworthCompletedEventArgs> GetDataForNetworthCompleted;
        
        public event System.EventHandler<GetDataForCourierReportCompletedEventArgs> GetDataForCourierReportCompleted;
        
        public event System.EventHandler<GetDataForDpIncomeReportCompletedEventArgs> GetDataForDpIncomeReportCompleted;
        
        public event System.EventHandler<GetListForDrfCompletedEventArgs> GetListForDrfCompleted;
        
        public event System.EventHandler<GetDataForDpperformenceCompletedEventArgs> GetDataForDpperformenceCompleted;
        
        public event System.EventHandler<GetDataForDpPerformanceZoomCompletedEventArgs> GetDataForDpPerformanceZoomCompleted;
        
        public event System.EventHandler<GetDataForOnLineOffLineCompletedEventArgs> GetDataForOnLineOffLineCompleted;
        
        public event System.EventHandler<GetDataForMainDematListCompletedEventArgs> GetDataForMainDematListCompleted;
        
        public event System.EventHandler<GetDataForDRFDematDetailCompletedEventArgs> GetDataForDRFDematDetailCompleted;
        
        public event System.EventHandler<GetDataForAgeingAnalysisListCompletedEventArgs> GetDataForAgeingAnalysisListCompleted;
        
        public event System.EventHandler<GetDataForExtrachgCompletedEventArgs> GetDataForExtrachgCompleted;
        
        public event System.EventHandler<GetDataForServiceTaxCompletedEventArgs> GetDataForServiceTaxCompleted;
        
        public event System.EventHandler<GetDirectCDSLDataCompletedEventArgs> GetDirectCDSLDataCompleted;
        
        public event System.EventHandler<GetDataForExceptionalreportCompletedEventArgs> GetDataForExceptionalreportCompleted;
        
        public event System.EventHandler<GetDataForExpRptSuspendedISINHoldingCompletedEventArgs> GetDataForExpRptSuspendedISINHoldingCompleted;
        
        public event System.EventHandler<GetDataForDebitCreditAgingCompletedEventArgs> GetDataForDebitCreditAgingCompleted;
        
        /// <summary>
        /// The only event here whose operation name starts with Save rather than Get; its args type
        /// follows the same naming scheme as the others.
        /// </summary>
        public event System.EventHandler<SaveDataForDebitCreditAgingCompletedEventArgs> SaveDataForDebitCreditAgingCompleted;
    }
}
