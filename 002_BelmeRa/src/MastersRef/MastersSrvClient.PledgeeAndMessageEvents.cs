/*
 * Declares, for the partial MastersSrvClient proxy, the public completion events that callers
 * subscribe to for results of master-data operations such as promoter stock, external pledgees and
 * pledgors, rejections, groups, debarred entities and SMS messages. Each event has its own typed
 * EventArgs class, so a handler gets the result shape of that one operation. Most operations come
 * in Get/Save pairs. These field-like events are null until a handler is added, so raising one
 * without a subscriber needs a null check.
 */
namespace BelmeRa.MastersRef {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System;

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Has a save event only, with no matching get event.
        /// </summary>
        public event System.EventHandler<SaveExcludeISINBillingCompletedEventArgs> SaveExcludeISINBillingCompleted;
        
        public event System.EventHandler<GetPromotersStockCompletedEventArgs> GetPromotersStockCompleted;
        
        public event System.EventHandler<SavePromotersStockCompletedEventArgs> SavePromotersStockCompleted;
        
        public event System.EventHandler<GetExternalPledgeeMasterCompletedEventArgs> GetExternalPledgeeMasterCompleted;
        
        public event System.EventHandler<SaveExternalPledgeeMasterCompletedEventArgs> SaveExternalPledgeeMasterCompleted;
        
        /// <summary>
        /// Serves the pledgee side; pledgors have their own DP name list event further down.
        /// </summary>
        public event System.EventHandler<GetDPNameListCompletedEventArgs> GetDPNameListCompleted;
        
        public event System.EventHandler<GetExternalPledgorMasterCompletedEventArgs> GetExternalPledgorMasterCompleted;
        
        public event System.EventHandler<SaveExternalPledgorMasterCompletedEventArgs> SaveExternalPledgorMasterCompleted;
        
        public event System.EventHandler<GetPledgorDPNameListCompletedEventArgs> GetPledgorDPNameListCompleted;
        
        public event System.EventHandler<GetRejectionMasterCompletedEventArgs> GetRejectionMasterCompleted;
        
        public event System.EventHandler<SaveRejectionMasterCompletedEventArgs> SaveRejectionMasterCompleted;
        
        public event System.EventHandler<GetGroupMasterCompletedEventArgs> GetGroupMasterCompleted;
        
        public event System.EventHandler<SaveGroupMasterCompletedEventArgs> SaveGroupMasterCompleted;
        
        public event System.EventHandler<GetDebarredEntityMasterCompletedEventArgs> GetDebarredEntityMasterCompleted;
        
        public event System.EventHandler<SaveDebarredEntityMasterCompletedEventArgs> SaveDebarredEntityMasterCompleted;
        
        /// <summary>
        /// Import is a separate operation from the debarred get/save pair.
        /// </summary>
        public event System.EventHandler<ImportDebarredCompletedEventArgs> ImportDebarredCompleted;
        
        public event System.EventHandler<GetSMSMessageMasterCompletedEventArgs> GetSMSMessageMasterCompleted;
        
        public event System.EventHandler<SaveSMSMessageMasterCompletedEventArgs> SaveSMSMessageMasterCompleted;
    }
}
