namespace BelmeRa.MastersRef {
    using System.ServiceModel;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model;
    using BelmeRa.BLL.Masters;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Each event below keeps its subscribers in its own delegate field, so a handler added
        /// here runs only when this call completes. Adding null leaves the list unchanged, and
        /// adding the same handler twice makes it run twice per completion.
        /// </summary>
        public event System.EventHandler<GetBOFreezeLederBalCompletedEventArgs> GetBOFreezeLederBalCompleted {
            add { this.c2feae4b507051f6a3cd51d21e575a45b += value; }
            // Removal takes off only the last matching entry, so a handler added twice still runs
            // once after one removal. Removing a handler that was never added does nothing and
            // does not throw.
            remove { this.c2feae4b507051f6a3cd51d21e575a45b -= value; }
        }
        
        public event System.EventHandler<GetDocumentReceivedDetailsCompletedEventArgs> GetDocumentReceivedDetailsCompleted {
            add { this.c9983ebfa009f63611ac88954205359a7 += value; }
            remove { this.c9983ebfa009f63611ac88954205359a7 -= value; }
        }
        
        /// <summary>
        /// Get and save completions for document receipt use separate fields, so a screen that
        /// saves and then reloads must subscribe to both.
        /// </summary>
        public event System.EventHandler<SaveDocumentReceivedDetailsCompletedEventArgs> SaveDocumentReceivedDetailsCompleted {
            add { this.c2442a7cf07fa0f9b96e0e9328b495d9c += value; }
            remove { this.c2442a7cf07fa0f9b96e0e9328b495d9c -= value; }
        }
        
        public event System.EventHandler<GetPOAMasterDetailsCompletedEventArgs> GetPOAMasterDetailsCompleted {
            add { this.c03dca5226a94462f318bec88676c5f43 += value; }
            remove { this.c03dca5226a94462f318bec88676c5f43 -= value; }
        }
        
        public event System.EventHandler<GetPOAVerifyUnverifyDetailsCompletedEventArgs> GetPOAVerifyUnverifyDetailsCompleted {
            add { this.c1bed031276957125fd1b6c28b4c5e6da += value; }
            remove { this.c1bed031276957125fd1b6c28b4c5e6da -= value; }
        }
        
        public event System.EventHandler<SavePOAVerifyUnverifyCompletedEventArgs> SavePOAVerifyUnverifyCompleted {
            add { this.c6c0b44650881487e643e68246b3a6d4b += value; }
            remove { this.c6c0b44650881487e643e68246b3a6d4b -= value; }
        }
        
        public event System.EventHandler<SavePOAMasterDetailsCompletedEventArgs> SavePOAMasterDetailsCompleted {
            add { this.cd815bc5aed2848ad3dc7c0cbbd488e98 += value; }
            remove { this.cd815bc5aed2848ad3dc7c0cbbd488e98 -= value; }
        }
        
        public event System.EventHandler<CheckRefNoCompletedEventArgs> CheckRefNoCompleted {
            add { this.c581a36d9365661f06b975ae599699575 += value; }
            remove { this.c581a36d9365661f06b975ae599699575 -= value; }
        }
        
        public event System.EventHandler<GetFreezeAccountsDetailsCompletedEventArgs> GetFreezeAccountsDetailsCompleted {
            add { this.c02e5d1bb01f1022989b94ce915e339f4 += value; }
            remove { this.c02e5d1bb01f1022989b94ce915e339f4 -= value; }
        }
        
        public event System.EventHandler<SaveFreezeAccountsDetailsCompletedEventArgs> SaveFreezeAccountsDetailsCompleted {
            add { this.c8baf750bb6395c6fc318f2a6357384fd += value; }
            remove { this.c8baf750bb6395c6fc318f2a6357384fd -= value; }
        }
        
        /// <summary>
        /// Freeze and unfreeze saves are stored apart, so a handler on
        /// SaveFreezeAccountsDetailsCompleted is never told of an unfreeze save.
        /// </summary>
        public event System.EventHandler<SaveUnFreezeAccountsDetailsCompletedEventArgs> SaveUnFreezeAccountsDetailsCompleted {
            add { this.cc8a0cccd8f7261ce2a711477bcadd212 += value; }
            remove { this.cc8a0cccd8f7261ce2a711477bcadd212 -= value; }
        }
        
        public event System.EventHandler<GetFreezeUnFreezeVerifyUnverifyCompletedEventArgs> GetFreezeUnFreezeVerifyUnverifyCompleted {
            add { this.c20759bd96829b169e8eeca0839463924 += value; }
            remove { this.c20759bd96829b169e8eeca0839463924 -= value; }
        }

        /// <summary>
        /// The verify save has its own field, apart from the freeze and unfreeze saves.
        /// </summary>
        public event System.EventHandler<SaveFreezeUnFreezeVerifyUnverifyCompletedEventArgs> SaveFreezeUnFreezeVerifyUnverifyCompleted {
            add { this.ced6f042c2d3463da079b03ca0336cb6e += value; }
            remove { this.ced6f042c2d3463da079b03ca0336cb6e -= value; }
        }
        
        public event System.EventHandler<GetFreezeClientISINDetailsCompletedEventArgs> GetFreezeClientISINDetailsCompleted {
            add { this.c236c1a6d80a5b929cf39276d0c093d02 += value; }
            remove { this.c236c1a6d80a5b929cf39276d0c093d02 -= value; }
        }
        
        public event System.EventHandler<SaveFreezeClientISINDetailsCompletedEventArgs> SaveFreezeClientISINDetailsCompleted {
            add { this.c0463b203d9ae299cd03486e131a322ea += value; }
            remove { this.c0463b203d9ae299cd03486e131a322ea -= value; }
        }
        
        /// <summary>
        /// ISIN-level unfreeze is kept apart from ISIN freeze and from account-level unfreeze.
        /// </summary>
        public event System.EventHandler<SaveUnFreezeClientISINDetailsCompletedEventArgs> SaveUnFreezeClientISINDetailsCompleted {
            add { this.ca08a10997ffa1d7b9a0cb3f07b1876b9 += value; }
            remove { this.ca08a10997ffa1d7b9a0cb3f07b1876b9 -= value; }
        }
        
        public event System.EventHandler<GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs> GetClientISINFreezeUnFreezeVerifyUnverifyCompleted {
            add { this.c03eb37632f54518121763c0ae9fffe2c += value; }
            remove { this.c03eb37632f54518121763c0ae9fffe2c -= value; }
        }
    }
}
