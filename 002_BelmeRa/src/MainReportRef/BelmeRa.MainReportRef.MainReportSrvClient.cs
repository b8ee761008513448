/*
 * Declares part of a partial WCF client for the MainReportSrv contract. It inherits channel
 * handling from ClientBase and also implements the contract interface, so it can stand wherever
 * MainReportSrv is expected. It declares only events, each typed with EventHandler and its own
 * CompletedEventArgs class, so a subscriber gets the result type matching one report query.
 */
namespace BelmeRa.MainReportRef {
    using System;
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        /// <summary>
        /// The Destat setup and rejection letter events come in three steps: the DRN number list,
        /// the client list and the letter data. Each step has its own event.
        /// </summary>
        public event System.EventHandler<GetDRNNoListForClientDestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted;
        
        public event System.EventHandler<GetClientListForDestatSetupAndRejectionCompletedEventArgs> GetClientListForDestatSetupAndRejectionCompleted;
        
        public event System.EventHandler<GetDestatSetupAndRejectionLetterDataCompletedEventArgs> GetDestatSetupAndRejectionLetterDataCompleted;

        /// <summary>
        /// This is a separate event for the Destat pending-data print query, which is outside the
        /// letter sequence.
        /// </summary>
        public event System.EventHandler<GetDestatPendDataPrintCompletedEventArgs> GetDestatPendDataPrintCompleted;
        
        /// <summary>
        /// These three events mirror the Destat group above, one for one, for Restat setup and
        /// rejection letters.
        /// </summary>
        public event System.EventHandler<GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs> GetDRNNoListForClientRestatSetupAndRejectionLettersCompleted;
        
        public event System.EventHandler<GetClientListForRestatSetupAndRejectionCompletedEventArgs> GetClientListForRestatSetupAndRejectionCompleted;
        
        public event System.EventHandler<GetRestatSetupAndRejectionLetterDataCompletedEventArgs> GetRestatSetupAndRejectionLetterDataCompleted;

        /// <summary>
        /// The internal rejection letter events start here. They cover the client list, a DRF or
        /// serial or pledge number lookup per letter kind, and the combined letter data.
        /// </summary>
        public event System.EventHandler<GetClientListForInternalRejectionLettersCompletedEventArgs> GetClientListForInternalRejectionLettersCompleted;
        
        public event System.EventHandler<GetDRFDetailsForInternalRejectionDematLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionDematLetterCompleted;
        
        public event System.EventHandler<GetSerialNoDetailsForInternalRejectionDematLetterCompletedEventArgs> GetSerialNoDetailsForInternalRejectionDematLetterCompleted;
        
        public event System.EventHandler<GetDRFDetailsForInternalRejectionRematLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionRematLetterCompleted;
        
        public event System.EventHandler<GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionDestatLetterCompleted;
        
        public event System.EventHandler<GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs> GetDRFDetailsForInternalRejectionRestatLetterCompleted;
        
        public event System.EventHandler<GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs> GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted;
        
        public event System.EventHandler<GetDataForInternalRejectionLettersCompletedEventArgs> GetDataForInternalRejectionLettersCompleted;
    }
}
