/*
 * Adds one event to the partial WCF client, and its handlers receive AsyncCompletedEventArgs.
 */
namespace BelmeRa.MainReportRef {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using BelmeRa.Model;
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Handlers can read Error and Cancelled on the args to tell a failed or cancelled call
        /// from a finished one.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelForTranStateCompleted;
    }
}
