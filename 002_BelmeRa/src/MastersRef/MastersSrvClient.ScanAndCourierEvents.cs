namespace BelmeRa.MastersRef {
    using System;

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// These are field-like events, so the compiler makes adding and removing handlers
        /// thread-safe. The backing delegate stays null until a handler subscribes, so any code
        /// raising one must check for null first. Subscribing the same handler twice adds it twice,
        /// and it then runs twice for every completion.
        /// </summary>
        public event System.EventHandler<SaveClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs> SaveClientISINFreezeUnFreezeVerifyUnverifyCompleted;
        
        public event System.EventHandler<GetScanDetailsCompletedEventArgs> GetScanDetailsCompleted;
        
        public event System.EventHandler<SaveBOScanDetailsCompletedEventArgs> SaveBOScanDetailsCompleted;
        
        public event System.EventHandler<SaveCDSLChargesVariationDetailsCompletedEventArgs> SaveCDSLChargesVariationDetailsCompleted;
        
        public event System.EventHandler<ImportCDSLChargesVariationFileCompletedEventArgs> ImportCDSLChargesVariationFileCompleted;
        
        public event System.EventHandler<GetQueryFinderDataCompletedEventArgs> GetQueryFinderDataCompleted;
        
        public event System.EventHandler<GetDataForClientImportCompletedEventArgs> GetDataForClientImportCompleted;
        
        public event System.EventHandler<GetDetailForPODStatusAndCorierCodeCompletedEventArgs> GetDetailForPODStatusAndCorierCodeCompleted;

        public event System.EventHandler<GetCourierAndDocumentTypeDetailCompletedEventArgs> GetCourierAndDocumentTypeDetailCompleted;
        
        public event System.EventHandler<SaveUpdateDeleteCourierPODAndDocumentTypeCompletedEventArgs> SaveUpdateDeleteCourierPODAndDocumentTypeCompleted;
        
        public event System.EventHandler<GetDISVerifyUnverifyCompletedEventArgs> GetDISVerifyUnverifyCompleted;
        
        public event System.EventHandler<SaveDISVerifyUnverifyCompletedEventArgs> SaveDISVerifyUnverifyCompleted;

        public event System.EventHandler<GetMarketTypeCompletedEventArgs> GetMarketTypeCompleted;

        public event System.EventHandler<SaveMarketTypeDetailsCompletedEventArgs> SaveMarketTypeDetailsCompleted;

        public event System.EventHandler<GetCMIDDetailsCompletedEventArgs> GetCMIDDetailsCompleted;

        public event System.EventHandler<SaveCMIDDetailsCompletedEventArgs> SaveCMIDDetailsCompleted;

        public event System.EventHandler<GetBSDAChargesDetailsCompletedEventArgs> GetBSDAChargesDetailsCompleted;
    }
}
