/*
 * Declares completion events on a partial WCF client class that derives from ClientBase over the
 * TransactionsSrv contract and also implements that contract. The events cover the Demat, Pledge,
 * Remat and Destat kinds, with four per kind: reject-details fetch, reject save, revoke-data fetch
 * and revoke save. Each event uses its own EventArgs type, so a subscriber receives a result
 * shaped for that one operation.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        /// <summary>
        /// Each event is multicast, so every += adds another handler. A null event means nobody has
        /// subscribed, so any code that raises it must check for null before invoking.
        /// </summary>
        public event System.EventHandler<GetDematInternalRejectDetailsCompletedEventArgs> GetDematInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SaveDematInternalRejectCompletedEventArgs> SaveDematInternalRejectCompleted;
        
        /// <summary>
        /// The revoke fetches are named RevokeData, while the reject fetches are named
        /// RejectDetails, and their argument types follow the same naming.
        /// </summary>
        public event System.EventHandler<GetDematInternalRevokeDataCompletedEventArgs> GetDematInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveDematInternalRevokeCompletedEventArgs> SaveDematInternalRevokeCompleted;
        
        public event System.EventHandler<GetPledgeInternalRejectDetailsCompletedEventArgs> GetPledgeInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SavePledgeInternalRejectCompletedEventArgs> SavePledgeInternalRejectCompleted;
        
        public event System.EventHandler<GetPledgeInternalRevokeDataCompletedEventArgs> GetPledgeInternalRevokeDataCompleted;
        
        public event System.EventHandler<SavePledgeInternalRevokeCompletedEventArgs> SavePledgeInternalRevokeCompleted;
        
        public event System.EventHandler<GetRematInternalRejectDetailsCompletedEventArgs> GetRematInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SaveRematInternalRejectCompletedEventArgs> SaveRematInternalRejectCompleted;
        
        public event System.EventHandler<GetRematInternalRevokeDataCompletedEventArgs> GetRematInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveRematInternalRevokeCompletedEventArgs> SaveRematInternalRevokeCompleted;
        
        public event System.EventHandler<GetDestatInternalRejectDetailsCompletedEventArgs> GetDestatInternalRejectDetailsCompleted;
        
        public event System.EventHandler<SaveDestatInternalRejectCompletedEventArgs> SaveDestatInternalRejectCompleted;
        
        public event System.EventHandler<GetDestatInternalRevokeDataCompletedEventArgs> GetDestatInternalRevokeDataCompleted;
        
        public event System.EventHandler<SaveDestatInternalRevokeCompletedEventArgs> SaveDestatInternalRevokeCompleted;
        
        /// <summary>
        /// As with the others, a handler must accept this event's own EventArgs type, so a handler
        /// written for another operation's arguments will not compile against it.
        /// </summary>
        public event System.EventHandler<GetRestatInternalRejectDetailsCompletedEventArgs> GetRestatInternalRejectDetailsCompleted;
    }
}
