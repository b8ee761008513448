namespace BelmeRa.UtilitiesRef {
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {

        private System.EventHandler<CheckInitialDetailsCompletedEventArgs> c1ea38459779b5a1c93b0ea835ccba0ed;

        public event System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted {
            add {
                System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted2;
                System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted3 = this.c1ea38459779b5a1c93b0ea835ccba0ed;
                do {
                    CheckInitialDetailsCompleted2 = CheckInitialDetailsCompleted3;
                    System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted4 = ((System.EventHandler<CheckInitialDetailsCompletedEventArgs>)(System.Delegate.Combine(CheckInitialDetailsCompleted2, value)));
                    CheckInitialDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c1ea38459779b5a1c93b0ea835ccba0ed, CheckInitialDetailsCompleted4, CheckInitialDetailsCompleted2);
                }
                while ((CheckInitialDetailsCompleted3 != CheckInitialDetailsCompleted2));
            }
            remove {
                System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted2;
                System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted3 = this.c1ea38459779b5a1c93b0ea835ccba0ed;
                do {
                    CheckInitialDetailsCompleted2 = CheckInitialDetailsCompleted3;
                    System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted4 = ((System.EventHandler<CheckInitialDetailsCompletedEventArgs>)(System.Delegate.Remove(CheckInitialDetailsCompleted2, value)));
                    CheckInitialDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c1ea38459779b5a1c93b0ea835ccba0ed, CheckInitialDetailsCompleted4, CheckInitialDetailsCompleted2);
                }
                while ((CheckInitialDetailsCompleted3 != CheckInitialDetailsCompleted2));
            }
        }

        private System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> ce1b7e37e2528449849c2e8af6bf0198a;

        public event System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted {
            add {
                System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted2;
                System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted3 = this.ce1b7e37e2528449849c2e8af6bf0198a;
                do {
                    SaveMultiBranchChangeCompleted2 = SaveMultiBranchChangeCompleted3;
                    System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted4 = ((System.EventHandler<SaveMultiBranchChangeCompletedEventArgs>)(System.Delegate.Combine(SaveMultiBranchChangeCompleted2, value)));
                    SaveMultiBranchChangeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.ce1b7e37e2528449849c2e8af6bf0198a, SaveMultiBranchChangeCompleted4, SaveMultiBranchChangeCompleted2);
                }
                while ((SaveMultiBranchChangeCompleted3 != SaveMultiBranchChangeCompleted2));
            }
            remove {
                System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted2;
                System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted3 = this.ce1b7e37e2528449849c2e8af6bf0198a;
                do {
                    SaveMultiBranchChangeCompleted2 = SaveMultiBranchChangeCompleted3;
                    System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted4 = ((System.EventHandler<SaveMultiBranchChangeCompletedEventArgs>)(System.Delegate.Remove(SaveMultiBranchChangeCompleted2, value)));
                    SaveMultiBranchChangeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.ce1b7e37e2528449849c2e8af6bf0198a, SaveMultiBranchChangeCompleted4, SaveMultiBranchChangeCompleted2);
                }
                while ((SaveMultiBranchChangeCompleted3 != SaveMultiBranchChangeCompleted2));
            }
        }
        
        private System.EventHandler<GetSendEmailDetailsCompletedEventArgs> c0b14341f257a9374f8b923875b41eb1f;

        public event System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted {
            add {
                System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted2;
                System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted3 = this.c0b14341f257a9374f8b923875b41eb1f;
                do {
                    GetSendEmailDetailsCompleted2 = GetSendEmailDetailsCompleted3;
                    System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted4 = ((System.EventHandler<GetSendEmailDetailsCompletedEventArgs>)(System.Delegate.Combine(GetSendEmailDetailsCompleted2, value)));
                    GetSendEmailDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c0b14341f257a9374f8b923875b41eb1f, GetSendEmailDetailsCompleted4, GetSendEmailDetailsCompleted2);
                }
                while ((GetSendEmailDetailsCompleted3 != GetSendEmailDetailsCompleted2));
            }
            remove {
                System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted2;
                System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted3 = this.c0b14341f257a9374f8b923875b41eb1f;
                do {
                    GetSendEmailDetailsCompleted2 = GetSendEmailDetailsCompleted3;
                    System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted4 = ((System.EventHandler<GetSendEmailDetailsCompletedEventArgs>)(System.Delegate.Remove(GetSendEmailDetailsCompleted2, value)));
                    GetSendEmailDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c0b14341f257a9374f8b923875b41eb1f, GetSendEmailDetailsCompleted4, GetSendEmailDetailsCompleted2);
                }
                while ((GetSendEmailDetailsCompleted3 != GetSendEmailDetailsCompleted2));
            }
        }
        
        private System.EventHandler<SendMailCompletedEventArgs> c1ea1230af5c4e8c9e5c21ff9541502c0;

        public event System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted {
            add {
                System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted2;
                System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted3 = this.c1ea1230af5c4e8c9e5c21ff9541502c0;
                do {
                    SendMailCompleted2 = SendMailCompleted3;
                    System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted4 = ((System.EventHandler<SendMailCompletedEventArgs>)(System.Delegate.Combine(SendMailCompleted2, value)));
                    SendMailCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c1ea1230af5c4e8c9e5c21ff9541502c0, SendMailCompleted4, SendMailCompleted2);
                }
                while ((SendMailCompleted3 != SendMailCompleted2));
            }
            remove {
                System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted2;
                System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted3 = this.c1ea1230af5c4e8c9e5c21ff9541502c0;
                do {
                    SendMailCompleted2 = SendMailCompleted3;
                    System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted4 = ((System.EventHandler<SendMailCompletedEventArgs>)(System.Delegate.Remove(SendMailCompleted2, value)));
                    SendMailCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c1ea1230af5c4e8c9e5c21ff9541502c0, SendMailCompleted4, SendMailCompleted2);
                }
                while ((SendMailCompleted3 != SendMailCompleted2));
            }
        }
        
        private System.EventHandler<GetAuditTrailCompletedEventArgs> cd501519ce86d4982316976e688308715;

        public event System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted {
            add {
                System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted2;
                System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted3 = this.cd501519ce86d4982316976e688308715;
                do {
                    GetAuditTrailCompleted2 = GetAuditTrailCompleted3;
                    System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted4 = ((System.EventHandler<GetAuditTrailCompletedEventArgs>)(System.Delegate.Combine(GetAuditTrailCompleted2, value)));
                    GetAuditTrailCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.cd501519ce86d4982316976e688308715, GetAuditTrailCompleted4, GetAuditTrailCompleted2);
                }
                while ((GetAuditTrailCompleted3 != GetAuditTrailCompleted2));
            }
            remove {
                System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted2;
                System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted3 = this.cd501519ce86d4982316976e688308715;
                do {
                    GetAuditTrailCompleted2 = GetAuditTrailCompleted3;
                    System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted4 = ((System.EventHandler<GetAuditTrailCompletedEventArgs>)(System.Delegate.Remove(GetAuditTrailCompleted2, value)));
                    GetAuditTrailCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.cd501519ce86d4982316976e688308715, GetAuditTrailCompleted4, GetAuditTrailCompleted2);
                }
                while ((GetAuditTrailCompleted3 != GetAuditTrailCompleted2));
            }
        }
        
        private System.EventHandler<UpdateLdDematCompletedEventArgs> c710deb4cecd14303c9e4faf321f99f73;

        public event System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted {
            add {
                System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted2;
                System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted3 = this.c710deb4cecd14303c9e4faf321f99f73;
                do {
                    UpdateLdDematCompleted2 = UpdateLdDematCompleted3;
                    System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted4 = ((System.EventHandler<UpdateLdDematCompletedEventArgs>)(System.Delegate.Combine(UpdateLdDematCompleted2, value)));
                    UpdateLdDematCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c710deb4cecd14303c9e4faf321f99f73, UpdateLdDematCompleted4, UpdateLdDematCompleted2);
                }
                while ((UpdateLdDematCompleted3 != UpdateLdDematCompleted2));
            }
            remove {
                System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted2;
                System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted3 = this.c710deb4cecd14303c9e4faf321f99f73;
                do {
                    UpdateLdDematCompleted2 = UpdateLdDematCompleted3;
                    System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted4 = ((System.EventHandler<UpdateLdDematCompletedEventArgs>)(System.Delegate.Remove(UpdateLdDematCompleted2, value)));
                    UpdateLdDematCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c710deb4cecd14303c9e4faf321f99f73, UpdateLdDematCompleted4, UpdateLdDematCompleted2);
                }
                while ((UpdateLdDematCompleted3 != UpdateLdDematCompleted2));
            }
        }
        
        private System.EventHandler<DeleteLdDematCompletedEventArgs> ca1f31719629de1c10832120b516570a7;

        public event System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted {
            add {
                System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted2;
                System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted3 = this.ca1f31719629de1c10832120b516570a7;
                do {
                    DeleteLdDematCompleted2 = DeleteLdDematCompleted3;
                    System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted4 = ((System.EventHandler<DeleteLdDematCompletedEventArgs>)(System.Delegate.Combine(DeleteLdDematCompleted2, value)));
                    DeleteLdDematCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.ca1f31719629de1c10832120b516570a7, DeleteLdDematCompleted4, DeleteLdDematCompleted2);
                }
                while ((DeleteLdDematCompleted3 != DeleteLdDematCompleted2));
            }
            remove {
                System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted2;
                System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted3 = this.ca1f31719629de1c10832120b516570a7;
                do {
                    DeleteLdDematCompleted2 = DeleteLdDematCompleted3;
                    System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted4 = ((System.EventHandler<DeleteLdDematCompletedEventArgs>)(System.Delegate.Remove(DeleteLdDematCompleted2, value)));
                    DeleteLdDematCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.ca1f31719629de1c10832120b516570a7, DeleteLdDematCompleted4, DeleteLdDematCompleted2);
                }
                while ((DeleteLdDematCompleted3 != DeleteLdDematCompleted2));
            }
        }
        
        private System.EventHandler<ClientAccountVerifyCompletedEventArgs> c692252d670bc191310cfbe9590e82000;

        public event System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted {
            add {
                System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted2;
                System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted3 = this.c692252d670bc191310cfbe9590e82000;
                do {
                    ClientAccountVerifyCompleted2 = ClientAccountVerifyCompleted3;
                    System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted4 = ((System.EventHandler<ClientAccountVerifyCompletedEventArgs>)(System.Delegate.Combine(ClientAccountVerifyCompleted2, value)));
                    ClientAccountVerifyCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c692252d670bc191310cfbe9590e82000, ClientAccountVerifyCompleted4, ClientAccountVerifyCompleted2);
                }
                while ((ClientAccountVerifyCompleted3 != ClientAccountVerifyCompleted2));
            }
            remove {
                System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted2;
                System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted3 = this.c692252d670bc191310cfbe9590e82000;
                do {
                    ClientAccountVerifyCompleted2 = ClientAccountVerifyCompleted3;
                    System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted4 = ((System.EventHandler<ClientAccountVerifyCompletedEventArgs>)(System.Delegate.Remove(ClientAccountVerifyCompleted2, value)));
                    ClientAccountVerifyCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c692252d670bc191310cfbe9590e82000, ClientAccountVerifyCompleted4, ClientAccountVerifyCompleted2);
                }
                while ((ClientAccountVerifyCompleted3 != ClientAccountVerifyCompleted2));
            }
        }
        
        private System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> c4bc92de7e94622faef8897e3a2a5fdf2;

        public event System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted {
            add {
                System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted2;
                System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted3 = this.c4bc92de7e94622faef8897e3a2a5fdf2;
                do {
                    UpdateIxreVanCodeCompleted2 = UpdateIxreVanCodeCompleted3;
                    System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted4 = ((System.EventHandler<UpdateIxreVanCodeCompletedEventArgs>)(System.Delegate.Combine(UpdateIxreVanCodeCompleted2, value)));
                    UpdateIxreVanCodeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c4bc92de7e94622faef8897e3a2a5fdf2, UpdateIxreVanCodeCompleted4, UpdateIxreVanCodeCompleted2);
                }
                while ((UpdateIxreVanCodeCompleted3 != UpdateIxreVanCodeCompleted2));
            }
            remove {
                System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted2;
                System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted3 = this.c4bc92de7e94622faef8897e3a2a5fdf2;
                do {
                    UpdateIxreVanCodeCompleted2 = UpdateIxreVanCodeCompleted3;
                    System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted4 = ((System.EventHandler<UpdateIxreVanCodeCompletedEventArgs>)(System.Delegate.Remove(UpdateIxreVanCodeCompleted2, value)));
                    UpdateIxreVanCodeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c4bc92de7e94622faef8897e3a2a5fdf2, UpdateIxreVanCodeCompleted4, UpdateIxreVanCodeCompleted2);
                }
                while ((UpdateIxreVanCodeCompleted3 != UpdateIxreVanCodeCompleted2));
            }
        }
        
        private System.EventHandler<PoaAccountVerifyCompletedEventArgs> c1858fd129ea15ad2e5412785849c4b1e;

        public event System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted {
            add {
                System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted2;
                System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted3 = this.c1858fd129ea15ad2e5412785849c4b1e;
                do {
                    PoaAccountVerifyCompleted2 = PoaAccountVerifyCompleted3;
                    System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted4 = ((System.EventHandler<PoaAccountVerifyCompletedEventArgs>)(System.Delegate.Combine(PoaAccountVerifyCompleted2, value)));
                    PoaAccountVerifyCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c1858fd129ea15ad2e5412785849c4b1e, PoaAccountVerifyCompleted4, PoaAccountVerifyCompleted2);
                }
                while ((PoaAccountVerifyCompleted3 != PoaAccountVerifyCompleted2));
            }
            remove {
                System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted2;
                System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted3 = this.c1858fd129ea15ad2e5412785849c4b1e;
                do {
                    PoaAccountVerifyCompleted2 = PoaAccountVerifyCompleted3;
                    System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted4 = ((System.EventHandler<PoaAccountVerifyCompletedEventArgs>)(System.Delegate.Remove(PoaAccountVerifyCompleted2, value)));
                    PoaAccountVerifyCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c1858fd129ea15ad2e5412785849c4b1e, PoaAccountVerifyCompleted4, PoaAccountVerifyCompleted2);
                }
                while ((PoaAccountVerifyCompleted3 != PoaAccountVerifyCompleted2));
            }
        }
        
        private System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> ce9822f79db3707bb52bfedcdd523f651;

        public event System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted {
            add {
                System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted2;
                System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted3 = this.ce9822f79db3707bb52bfedcdd523f651;
                do {
                    UpdateLdPoaCodeCompleted2 = UpdateLdPoaCodeCompleted3;
                    System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted4 = ((System.EventHandler<UpdateLdPoaCodeCompletedEventArgs>)(System.Delegate.Combine(UpdateLdPoaCodeCompleted2, value)));
                    UpdateLdPoaCodeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.ce9822f79db3707bb52bfedcdd523f651, UpdateLdPoaCodeCompleted4, UpdateLdPoaCodeCompleted2);
                }
                while ((UpdateLdPoaCodeCompleted3 != UpdateLdPoaCodeCompleted2));
            }
            remove {
                System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted2;
                System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted3 = this.ce9822f79db3707bb52bfedcdd523f651;
                do {
                    UpdateLdPoaCodeCompleted2 = UpdateLdPoaCodeCompleted3;
                    System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted4 = ((System.EventHandler<UpdateLdPoaCodeCompletedEventArgs>)(System.Delegate.Remove(UpdateLdPoaCodeCompleted2, value)));
                    UpdateLdPoaCodeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.ce9822f79db3707bb52bfedcdd523f651, UpdateLdPoaCodeCompleted4, UpdateLdPoaCodeCompleted2);
                }
                while ((UpdateLdPoaCodeCompleted3 != UpdateLdPoaCodeCompleted2));
            }
        }
        
        private System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> c5254dd229c9c1bd121091afa0483cd58;

        public event System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted {
            add {
                System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted2;
                System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted3 = this.c5254dd229c9c1bd121091afa0483cd58;
                do {
                    GetLockUnlockDetailsCompleted2 = GetLockUnlockDetailsCompleted3;
                    System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted4 = ((System.EventHandler<GetLockUnlockDetailsCompletedEventArgs>)(System.Delegate.Combine(GetLockUnlockDetailsCompleted2, value)));
                    GetLockUnlockDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c5254dd229c9c1bd121091afa0483cd58, GetLockUnlockDetailsCompleted4, GetLockUnlockDetailsCompleted2);
                }
                while ((GetLockUnlockDetailsCompleted3 != GetLockUnlockDetailsCompleted2));
            }
            remove {
                System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted2;
                System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted3 = this.c5254dd229c9c1bd121091afa0483cd58;
                do {
                    GetLockUnlockDetailsCompleted2 = GetLockUnlockDetailsCompleted3;
                    System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted4 = ((System.EventHandler<GetLockUnlockDetailsCompletedEventArgs>)(System.Delegate.Remove(GetLockUnlockDetailsCompleted2, value)));
                    GetLockUnlockDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c5254dd229c9c1bd121091afa0483cd58, GetLockUnlockDetailsCompleted4, GetLockUnlockDetailsCompleted2);
                }
                while ((GetLockUnlockDetailsCompleted3 != GetLockUnlockDetailsCompleted2));
            }
        }
        
        private System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> cd2df54d886a5a91661ca6a64ce08173b;

        public event System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted {
            add {
                System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted2;
                System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted3 = this.cd2df54d886a5a91661ca6a64ce08173b;
                do {
                    SaveLockUnlockDetailsCompleted2 = SaveLockUnlockDetailsCompleted3;
                    System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted4 = ((System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs>)(System.Delegate.Combine(SaveLockUnlockDetailsCompleted2, value)));
                    SaveLockUnlockDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.cd2df54d886a5a91661ca6a64ce08173b, SaveLockUnlockDetailsCompleted4, SaveLockUnlockDetailsCompleted2);
                }
                while ((SaveLockUnlockDetailsCompleted3 != SaveLockUnlockDetailsCompleted2));
            }
            remove {
                System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted2;
                System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted3 = this.cd2df54d886a5a91661ca6a64ce08173b;
                do {
                    SaveLockUnlockDetailsCompleted2 = SaveLockUnlockDetailsCompleted3;
                    System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted4 = ((System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs>)(System.Delegate.Remove(SaveLockUnlockDetailsCompleted2, value)));
                    SaveLockUnlockDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.cd2df54d886a5a91661ca6a64ce08173b, SaveLockUnlockDetailsCompleted4, SaveLockUnlockDetailsCompleted2);
                }
                while ((SaveLockUnlockDetailsCompleted3 != SaveLockUnlockDetailsCompleted2));
            }
        }
        
        private System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> cecfaa7e6a98e3657d6b03d2fd8f6cf66;

        public event System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted {
            add {
                System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted2;
                System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted3 = this.cecfaa7e6a98e3657d6b03d2fd8f6cf66;
                do {
                    SaveRestrictOutwardDetailsCompleted2 = SaveRestrictOutwardDetailsCompleted3;
                    System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted4 = ((System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs>)(System.Delegate.Combine(SaveRestrictOutwardDetailsCompleted2, value)));
                    SaveRestrictOutwardDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.cecfaa7e6a98e3657d6b03d2fd8f6cf66, SaveRestrictOutwardDetailsCompleted4, SaveRestrictOutwardDetailsCompleted2);
                }
                while ((SaveRestrictOutwardDetailsCompleted3 != SaveRestrictOutwardDetailsCompleted2));
            }
            remove {
                System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted2;
                System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted3 = this.cecfaa7e6a98e3657d6b03d2fd8f6cf66;
                do {
                    SaveRestrictOutwardDetailsCompleted2 = SaveRestrictOutwardDetailsCompleted3;
                    System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted4 = ((System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs>)(System.Delegate.Remove(SaveRestrictOutwardDetailsCompleted2, value)));
                    SaveRestrictOutwardDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.cecfaa7e6a98e3657d6b03d2fd8f6cf66, SaveRestrictOutwardDetailsCompleted4, SaveRestrictOutwardDetailsCompleted2);
                }
                while ((SaveRestrictOutwardDetailsCompleted3 != SaveRestrictOutwardDetailsCompleted2));
            }
        }
        
        private System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> cc24ec452c2161093d128a51afbd4d803;

        public event System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted {
            add {
                System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted2;
                System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted3 = this.cc24ec452c2161093d128a51afbd4d803;
                do {
                    GetRestrictOutwardDetailsCompleted2 = GetRestrictOutwardDetailsCompleted3;
                    System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted4 = ((System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs>)(System.Delegate.Combine(GetRestrictOutwardDetailsCompleted2, value)));
                    GetRestrictOutwardDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.cc24ec452c2161093d128a51afbd4d803, GetRestrictOutwardDetailsCompleted4, GetRestrictOutwardDetailsCompleted2);
                }
                while ((GetRestrictOutwardDetailsCompleted3 != GetRestrictOutwardDetailsCompleted2));
            }
            remove {
                System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted2;
                System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted3 = this.cc24ec452c2161093d128a51afbd4d803;
                do {
                    GetRestrictOutwardDetailsCompleted2 = GetRestrictOutwardDetailsCompleted3;
                    System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted4 = ((System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs>)(System.Delegate.Remove(GetRestrictOutwardDetailsCompleted2, value)));
                    GetRestrictOutwardDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.cc24ec452c2161093d128a51afbd4d803, GetRestrictOutwardDetailsCompleted4, GetRestrictOutwardDetailsCompleted2);
                }
                while ((GetRestrictOutwardDetailsCompleted3 != GetRestrictOutwardDetailsCompleted2));
            }
        }
        
        private System.EventHandler<GetPANCrossVerificationCompletedEventArgs> c66f0ee18055ba5345cffe1a57c62b5b2;

        public event System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted {
            add {
                System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted2;
                System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted3 = this.c66f0ee18055ba5345cffe1a57c62b5b2;
                do {
                    GetPANCrossVerificationCompleted2 = GetPANCrossVerificationCompleted3;
                    System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted4 = ((System.EventHandler<GetPANCrossVerificationCompletedEventArgs>)(System.Delegate.Combine(GetPANCrossVerificationCompleted2, value)));
                    GetPANCrossVerificationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c66f0ee18055ba5345cffe1a57c62b5b2, GetPANCrossVerificationCompleted4, GetPANCrossVerificationCompleted2);
                }
                while ((GetPANCrossVerificationCompleted3 != GetPANCrossVerificationCompleted2));
            }
            remove {
                System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted2;
                System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted3 = this.c66f0ee18055ba5345cffe1a57c62b5b2;
                do {
                    GetPANCrossVerificationCompleted2 = GetPANCrossVerificationCompleted3;
                    System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted4 = ((System.EventHandler<GetPANCrossVerificationCompletedEventArgs>)(System.Delegate.Remove(GetPANCrossVerificationCompleted2, value)));
                    GetPANCrossVerificationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c66f0ee18055ba5345cffe1a57c62b5b2, GetPANCrossVerificationCompleted4, GetPANCrossVerificationCompleted2);
                }
                while ((GetPANCrossVerificationCompleted3 != GetPANCrossVerificationCompleted2));
            }
        }
        
        private System.EventHandler<GetIsinStatusCompletedEventArgs> c8d86ce1163887972c0cd5003c7f31e94;

        public event System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted {
            add {
                System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted2;
                System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted3 = this.c8d86ce1163887972c0cd5003c7f31e94;
                do {
                    GetIsinStatusCompleted2 = GetIsinStatusCompleted3;
                    System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted4 = ((System.EventHandler<GetIsinStatusCompletedEventArgs>)(System.Delegate.Combine(GetIsinStatusCompleted2, value)));
                    GetIsinStatusCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c8d86ce1163887972c0cd5003c7f31e94, GetIsinStatusCompleted4, GetIsinStatusCompleted2);
                }
                while ((GetIsinStatusCompleted3 != GetIsinStatusCompleted2));
            }
            remove {
                System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted2;
                System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted3 = this.c8d86ce1163887972c0cd5003c7f31e94;
                do {
                    GetIsinStatusCompleted2 = GetIsinStatusCompleted3;
                    System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted4 = ((System.EventHandler<GetIsinStatusCompletedEventArgs>)(System.Delegate.Remove(GetIsinStatusCompleted2, value)));
                    GetIsinStatusCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c8d86ce1163887972c0cd5003c7f31e94, GetIsinStatusCompleted4, GetIsinStatusCompleted2);
                }
                while ((GetIsinStatusCompleted3 != GetIsinStatusCompleted2));
            }
        }
        
        private System.EventHandler<SaveIsinStatusCompletedEventArgs> c3a4ead0b6c15383532a2fa9002f03f8e;

        public event System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted {
            add {
                System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted2;
                System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted3 = this.c3a4ead0b6c15383532a2fa9002f03f8e;
                do {
                    SaveIsinStatusCompleted2 = SaveIsinStatusCompleted3;
                    System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted4 = ((System.EventHandler<SaveIsinStatusCompletedEventArgs>)(System.Delegate.Combine(SaveIsinStatusCompleted2, value)));
                    SaveIsinStatusCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c3a4ead0b6c15383532a2fa9002f03f8e, SaveIsinStatusCompleted4, SaveIsinStatusCompleted2);
                }
                while ((SaveIsinStatusCompleted3 != SaveIsinStatusCompleted2));
            }
            remove {
                System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted2;
                System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted3 = this.c3a4ead0b6c15383532a2fa9002f03f8e;
                do {
                    SaveIsinStatusCompleted2 = SaveIsinStatusCompleted3;
                    System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted4 = ((System.EventHandler<SaveIsinStatusCompletedEventArgs>)(System.Delegate.Remove(SaveIsinStatusCompleted2, value)));
                    SaveIsinStatusCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.c3a4ead0b6c15383532a2fa9002f03f8e, SaveIsinStatusCompleted4, SaveIsinStatusCompleted2);
                }
                while ((SaveIsinStatusCompleted3 != SaveIsinStatusCompleted2));
            }
        }
    }
}
