namespace BelmeRa.MainReportRef {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using BelmeRa.Model;
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Each event below signals the end of one asynchronous call. Attach the handler before
        /// starting the call, and check Error and Cancelled before using the outcome.
        /// </summary>
        public event System.EventHandler<GetCombiedBillReportDataPrintCompletedEventArgs> GetCombiedBillReportDataPrintCompleted;
        
        public event System.EventHandler<GetDigitalGlobalBillReportDataCompletedEventArgs> GetDigitalGlobalBillReportDataCompleted;
        
        /// <summary>
        /// Saving and loading grid layouts have separate events for the main grid and the holding
        /// grid, so a handler on one pair never hears about the other.
        /// </summary>
        public event System.EventHandler<SaveLayoutDetailsCompletedEventArgs> SaveLayoutDetailsCompleted;
        
        public event System.EventHandler<GetLayoutDetailsCompletedEventArgs> GetLayoutDetailsCompleted;
        
        public event System.EventHandler<SaveHoldingLayoutDetailsCompletedEventArgs> SaveHoldingLayoutDetailsCompleted;
        
        public event System.EventHandler<GetHoldingLayoutDetailsCompletedEventArgs> GetHoldingLayoutDetailsCompleted;
        
        public event System.EventHandler<GetSortTypeDataCompletedEventArgs> GetSortTypeDataCompleted;
        
        public event System.EventHandler<GetClientstatusDataCompletedEventArgs> GetClientstatusDataCompleted;
        
        public event System.EventHandler<GetCompanyAddrDataCompletedEventArgs> GetCompanyAddrDataCompleted;
        
        public event System.EventHandler<GetRTALISTDataCompletedEventArgs> GetRTALISTDataCompleted;
        
        public event System.EventHandler<GetOtherDetailsListCompletedEventArgs> GetOtherDetailsListCompleted;
        
        public event System.EventHandler<GetNewClientDetailsListCompletedEventArgs> GetNewClientDetailsListCompleted;
        
        public event System.EventHandler<GetReportmsgCompletedEventArgs> GetReportmsgCompleted;
        
        public event System.EventHandler<GetBoTranSingleCompletedEventArgs> GetBoTranSingleCompleted;
        
        public event System.EventHandler<GetTranStReportDataPrintCompletedEventArgs> GetTranStReportDataPrintCompleted;
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, so handlers get only Error, Cancelled and UserState,
        /// with no result.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelForTranStateCompleted;
        
        public event System.EventHandler<GetFinancialStDataPrintCompletedEventArgs> GetFinancialStDataPrintCompleted;
        
        public event System.EventHandler<GetFinancialStSingleCompletedEventArgs> GetFinancialStSingleCompleted;
    }
}
