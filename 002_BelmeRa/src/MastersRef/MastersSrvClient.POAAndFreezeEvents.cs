/*
 * Declares public events on a WCF client proxy class, which derives from ClientBase<MastersSrv>
 * and also implements MastersSrv. There is one event per service operation: freeze ledger
 * balances, received documents, POA master records, reference number checks, account freezes,
 * client ISIN freezes, and their verify/unverify steps. Each event's add and remove accessors only
 * combine or detach a handler on its own private delegate field. Nothing in these accessors
 * invokes a handler.
 */
namespace BelmeRa.MastersRef {
    using System.ServiceModel;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model;
    using BelmeRa.BLL.Masters;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Subscribing uses delegate combination. Adding the same handler twice stores it twice, so
        /// it runs twice each time the field is invoked. Each removal detaches only the last
        /// matching occurrence.
        /// </summary>
        public event System.EventHandler<GetBOFreezeLederBalCompletedEventArgs> GetBOFreezeLederBalCompleted {
            // If the field is still null, += simply sets it to the incoming handler.
            add { this.getBOFreezeLederBalCompletedHandler += value; }
            // Removing a handler that was never added leaves the field unchanged. Removing the
            // only handler sets the field back to null, so the field must be checked for null
            // before it is invoked.
            remove { this.getBOFreezeLederBalCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetDocumentReceivedDetailsCompletedEventArgs> GetDocumentReceivedDetailsCompleted {
            add { this.getDocumentReceivedDetailsCompletedHandler += value; }
            remove { this.getDocumentReceivedDetailsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// The save and get events for received documents use separate fields. A handler subscribed
        /// to one is never called through the other.
        /// </summary>
        public event System.EventHandler<SaveDocumentReceivedDetailsCompletedEventArgs> SaveDocumentReceivedDetailsCompleted {
            add { this.saveDocumentReceivedDetailsCompletedHandler += value; }
            remove { this.saveDocumentReceivedDetailsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetPOAMasterDetailsCompletedEventArgs> GetPOAMasterDetailsCompleted {
            add { this.getPOAMasterDetailsCompletedHandler += value; }
            remove { this.getPOAMasterDetailsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetPOAVerifyUnverifyDetailsCompletedEventArgs> GetPOAVerifyUnverifyDetailsCompleted {
            add { this.getPOAVerifyUnverifyDetailsCompletedHandler += value; }
            remove { this.getPOAVerifyUnverifyDetailsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Verify/unverify saving for POA has its own event, distinct from
        /// SavePOAMasterDetailsCompleted below, even though both concern POA records.
        /// </summary>
        public event System.EventHandler<SavePOAVerifyUnverifyCompletedEventArgs> SavePOAVerifyUnverifyCompleted {
            add { this.savePOAVerifyUnverifyCompletedHandler += value; }
            remove { this.savePOAVerifyUnverifyCompletedHandler -= value; }
        }
        
        public event System.EventHandler<SavePOAMasterDetailsCompletedEventArgs> SavePOAMasterDetailsCompleted {
            add { this.savePOAMasterDetailsCompletedHandler += value; }
            remove { this.savePOAMasterDetailsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// The accessors follow the same pattern. Handlers get the sender and a
        /// CheckRefNoCompletedEventArgs, as the EventHandler&lt;T&gt; signature defines.
        /// </summary>
        public event System.EventHandler<CheckRefNoCompletedEventArgs> CheckRefNoCompleted {
            add { this.checkRefNoCompletedHandler += value; }
            remove { this.checkRefNoCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetFreezeAccountsDetailsCompletedEventArgs> GetFreezeAccountsDetailsCompleted {
            add { this.getFreezeAccountsDetailsCompletedHandler += value; }
            remove { this.getFreezeAccountsDetailsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<SaveFreezeAccountsDetailsCompletedEventArgs> SaveFreezeAccountsDetailsCompleted {
            add { this.saveFreezeAccountsDetailsCompletedHandler += value; }
            remove { this.saveFreezeAccountsDetailsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Freeze and unfreeze saves are separate events. Subscribing to
        /// SaveFreezeAccountsDetailsCompleted does not add the handler to this one.
        /// </summary>
        public event System.EventHandler<SaveUnFreezeAccountsDetailsCompletedEventArgs> SaveUnFreezeAccountsDetailsCompleted {
            add { this.saveUnFreezeAccountsDetailsCompletedHandler += value; }
            remove { this.saveUnFreezeAccountsDetailsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetFreezeUnFreezeVerifyUnverifyCompletedEventArgs> GetFreezeUnFreezeVerifyUnverifyCompleted {
            add { this.getFreezeUnFreezeVerifyUnverifyCompletedHandler += value; }
            remove { this.getFreezeUnFreezeVerifyUnverifyCompletedHandler -= value; }
        }

        /// <summary>
        /// The save event for freeze/unfreeze verification pairs with
        /// GetFreezeUnFreezeVerifyUnverifyCompleted above, but each keeps its own handler list.
        /// </summary>
        public event System.EventHandler<SaveFreezeUnFreezeVerifyUnverifyCompletedEventArgs> SaveFreezeUnFreezeVerifyUnverifyCompleted {
            add { this.saveFreezeUnFreezeVerifyUnverifyCompletedHandler += value; }
            remove { this.saveFreezeUnFreezeVerifyUnverifyCompletedHandler -= value; }
        }
        
        public event System.EventHandler<GetFreezeClientISINDetailsCompletedEventArgs> GetFreezeClientISINDetailsCompleted {
            add { this.getFreezeClientISINDetailsCompletedHandler += value; }
            remove { this.getFreezeClientISINDetailsCompletedHandler -= value; }
        }
        
        public event System.EventHandler<SaveFreezeClientISINDetailsCompletedEventArgs> SaveFreezeClientISINDetailsCompleted {
            add { this.saveFreezeClientISINDetailsCompletedHandler += value; }
            remove { this.saveFreezeClientISINDetailsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// ISIN-level unfreeze is kept apart from the account-level
        /// SaveUnFreezeAccountsDetailsCompleted, each with its own EventArgs type.
        /// </summary>
        public event System.EventHandler<SaveUnFreezeClientISINDetailsCompletedEventArgs> SaveUnFreezeClientISINDetailsCompleted {
            add { this.saveUnFreezeClientISINDetailsCompletedHandler += value; }
            remove { this.saveUnFreezeClientISINDetailsCompletedHandler -= value; }
        }
        
        /// <summary>
        /// This event follows the same add/remove pattern as every other event here. A new
        /// operation's event needs its own delegate field and EventArgs type.
        /// </summary>
        public event System.EventHandler<GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs> GetClientISINFreezeUnFreezeVerifyUnverifyCompleted {
            add { this.getClientISINFreezeUnFreezeVerifyUnverifyCompletedHandler += value; }
            remove { this.getClientISINFreezeUnFreezeVerifyUnverifyCompletedHandler -= value; }
        }
    }
}
