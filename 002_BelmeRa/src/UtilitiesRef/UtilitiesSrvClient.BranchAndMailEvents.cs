namespace BelmeRa.UtilitiesRef {
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {

        /// <summary>
        /// Each event in this part of the class keeps its handlers in a private field like this
        /// one. Only Interlocked.CompareExchange in the accessors replaces the field, so threads
        /// can subscribe at the same time without a lock. A null field means no handler is
        /// attached. Delegates are immutable, so the field is never changed in place, and code that
        /// has read it keeps a snapshot that later adds and removes do not alter.
        /// </summary>
        private System.EventHandler<CheckInitialDetailsCompletedEventArgs> checkInitialDetailsCompleted;

        /// <summary>
        /// The add and remove accessors below are the only code shown here that writes the backing
        /// field.
        /// </summary>
        public event System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted {
            add {
                // This local holds the value the swap expects to find. It must be the exact object
                // read from the field, because CompareExchange compares by reference.
                System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted2;
                // The field is read once, before the loop. After a lost race, CompareExchange
                // hands back the newer value, so the loop body has no second read of the field.
                System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted3 = this.checkInitialDetailsCompleted;
                do {
                    CheckInitialDetailsCompleted2 = CheckInitialDetailsCompleted3;
                    // Combine builds a new delegate and leaves the snapshot unchanged. With a null
                    // snapshot the result is value itself, so the first subscriber needs no
                    // special case. With a null value the result is the snapshot. Adding the same
                    // handler twice puts it in the list twice, and it then runs twice.
                    System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted4 = ((System.EventHandler<CheckInitialDetailsCompletedEventArgs>)(System.Delegate.Combine(CheckInitialDetailsCompleted2, value)));
                    // The new list is written only if the field still holds the snapshot, and the
                    // call returns what the field held either way. If another thread subscribed or
                    // unsubscribed in between, the returned value differs, the combined delegate
                    // is dropped, and the loop rebuilds from the newer list.
                    CheckInitialDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.checkInitialDetailsCompleted, CheckInitialDetailsCompleted4, CheckInitialDetailsCompleted2);
                }
                while ((CheckInitialDetailsCompleted3 != CheckInitialDetailsCompleted2));
            }
            // Removal follows the same steps as adding: take a snapshot, build a new delegate,
            // then swap it in only if the field has not changed.
            remove {
                System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted2;
                System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted3 = this.checkInitialDetailsCompleted;
                do {
                    CheckInitialDetailsCompleted2 = CheckInitialDetailsCompleted3;
                    // Remove takes out the last occurrence of value's invocation list, so a
                    // handler added twice must be removed twice. Removing a handler that is not
                    // attached returns the snapshot unchanged. Removing the only handler returns
                    // null, which leaves the event with no subscribers.
                    System.EventHandler<CheckInitialDetailsCompletedEventArgs> CheckInitialDetailsCompleted4 = ((System.EventHandler<CheckInitialDetailsCompletedEventArgs>)(System.Delegate.Remove(CheckInitialDetailsCompleted2, value)));
                    // On a lost race the reduced delegate is dropped, and Remove runs again
                    // against the list another thread just stored, so a handler that thread added
                    // is kept.
                    CheckInitialDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.checkInitialDetailsCompleted, CheckInitialDetailsCompleted4, CheckInitialDetailsCompleted2);
                }
                while ((CheckInitialDetailsCompleted3 != CheckInitialDetailsCompleted2));
            }
        }

        /// <summary>
        /// This backing field starts null and is written only by the accessors below.
        /// </summary>
        private System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> saveMultiBranchChangeCompleted;

        public event System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted {
            add {
                System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted2;
                System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted3 = this.saveMultiBranchChangeCompleted;
                do {
                    SaveMultiBranchChangeCompleted2 = SaveMultiBranchChangeCompleted3;
                    // Combine appends value after the snapshot's entries. Handlers therefore run
                    // in the order they were subscribed.
                    System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted4 = ((System.EventHandler<SaveMultiBranchChangeCompletedEventArgs>)(System.Delegate.Combine(SaveMultiBranchChangeCompleted2, value)));
                    // With no other thread touching the field, this swap succeeds on the first
                    // pass and the loop body runs once.
                    SaveMultiBranchChangeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.saveMultiBranchChangeCompleted, SaveMultiBranchChangeCompleted4, SaveMultiBranchChangeCompleted2);
                }
                while ((SaveMultiBranchChangeCompleted3 != SaveMultiBranchChangeCompleted2));
            }
            remove {
                System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted2;
                System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted3 = this.saveMultiBranchChangeCompleted;
                do {
                    SaveMultiBranchChangeCompleted2 = SaveMultiBranchChangeCompleted3;
                    // Unsubscribing a handler that was never added gives back the same list. The
                    // swap then stores the delegate the field already held.
                    System.EventHandler<SaveMultiBranchChangeCompletedEventArgs> SaveMultiBranchChangeCompleted4 = ((System.EventHandler<SaveMultiBranchChangeCompletedEventArgs>)(System.Delegate.Remove(SaveMultiBranchChangeCompleted2, value)));
                    SaveMultiBranchChangeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.saveMultiBranchChangeCompleted, SaveMultiBranchChangeCompleted4, SaveMultiBranchChangeCompleted2);
                }
                while ((SaveMultiBranchChangeCompleted3 != SaveMultiBranchChangeCompleted2));
            }
        }
        
        /// <summary>
        /// Every add or remove replaces this field as a whole.
        /// </summary>
        private System.EventHandler<GetSendEmailDetailsCompletedEventArgs> getSendEmailDetailsCompleted;

        public event System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted {
            add {
                System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted2;
                System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted3 = this.getSendEmailDetailsCompleted;
                do {
                    GetSendEmailDetailsCompleted2 = GetSendEmailDetailsCompleted3;
                    // Subscribing null leaves the list as it was, because Combine returns the
                    // snapshot when value is null.
                    System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted4 = ((System.EventHandler<GetSendEmailDetailsCompletedEventArgs>)(System.Delegate.Combine(GetSendEmailDetailsCompleted2, value)));
                    GetSendEmailDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getSendEmailDetailsCompleted, GetSendEmailDetailsCompleted4, GetSendEmailDetailsCompleted2);
                }
                while ((GetSendEmailDetailsCompleted3 != GetSendEmailDetailsCompleted2));
            }
            remove {
                System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted2;
                System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted3 = this.getSendEmailDetailsCompleted;
                do {
                    GetSendEmailDetailsCompleted2 = GetSendEmailDetailsCompleted3;
                    // Removing null also returns the snapshot unchanged.
                    System.EventHandler<GetSendEmailDetailsCompletedEventArgs> GetSendEmailDetailsCompleted4 = ((System.EventHandler<GetSendEmailDetailsCompletedEventArgs>)(System.Delegate.Remove(GetSendEmailDetailsCompleted2, value)));
                    GetSendEmailDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getSendEmailDetailsCompleted, GetSendEmailDetailsCompleted4, GetSendEmailDetailsCompleted2);
                }
                while ((GetSendEmailDetailsCompleted3 != GetSendEmailDetailsCompleted2));
            }
        }
        
        /// <summary>
        /// The field stays null until the first handler is added.
        /// </summary>
        private System.EventHandler<SendMailCompletedEventArgs> sendMailCompleted;

        public event System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted {
            add {
                System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted2;
                System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted3 = this.sendMailCompleted;
                do {
                    SendMailCompleted2 = SendMailCompleted3;
                    // value may itself be a multicast delegate. Combine appends its whole
                    // invocation list in order.
                    System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted4 = ((System.EventHandler<SendMailCompletedEventArgs>)(System.Delegate.Combine(SendMailCompleted2, value)));
                    SendMailCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.sendMailCompleted, SendMailCompleted4, SendMailCompleted2);
                }
                while ((SendMailCompleted3 != SendMailCompleted2));
            }
            remove {
                System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted2;
                System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted3 = this.sendMailCompleted;
                do {
                    SendMailCompleted2 = SendMailCompleted3;
                    // When value's invocation list appears in the snapshot only as a contiguous
                    // run, Remove takes that run out as a unit. Otherwise the list is left as it
                    // was.
                    System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted4 = ((System.EventHandler<SendMailCompletedEventArgs>)(System.Delegate.Remove(SendMailCompleted2, value)));
                    // When the last handler is removed, null is swapped in, returning the event to
                    // its unsubscribed state.
                    SendMailCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.sendMailCompleted, SendMailCompleted4, SendMailCompleted2);
                }
                while ((SendMailCompleted3 != SendMailCompleted2));
            }
        }
        
        /// <summary>
        /// Handlers attached here are kept in a single immutable delegate, rebuilt on each change.
        /// </summary>
        private System.EventHandler<GetAuditTrailCompletedEventArgs> getAuditTrailCompleted;

        public event System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted {
            add {
                System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted2;
                System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted3 = this.getAuditTrailCompleted;
                do {
                    GetAuditTrailCompleted2 = GetAuditTrailCompleted3;
                    // The snapshot is never modified. Only the newly built delegate can reach the
                    // field.
                    System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted4 = ((System.EventHandler<GetAuditTrailCompletedEventArgs>)(System.Delegate.Combine(GetAuditTrailCompleted2, value)));
                    // A failed swap means another accessor got in first. Its result becomes the
                    // base for the next attempt.
                    GetAuditTrailCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getAuditTrailCompleted, GetAuditTrailCompleted4, GetAuditTrailCompleted2);
                }
                while ((GetAuditTrailCompleted3 != GetAuditTrailCompleted2));
            }
            remove {
                System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted2;
                System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted3 = this.getAuditTrailCompleted;
                do {
                    GetAuditTrailCompleted2 = GetAuditTrailCompleted3;
                    // A handler subscribed twice loses only its later entry here. The earlier one
                    // stays attached.
                    System.EventHandler<GetAuditTrailCompletedEventArgs> GetAuditTrailCompleted4 = ((System.EventHandler<GetAuditTrailCompletedEventArgs>)(System.Delegate.Remove(GetAuditTrailCompleted2, value)));
                    GetAuditTrailCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getAuditTrailCompleted, GetAuditTrailCompleted4, GetAuditTrailCompleted2);
                }
                while ((GetAuditTrailCompleted3 != GetAuditTrailCompleted2));
            }
        }
        
        /// <summary>
        /// This backing field has the same null-means-empty rule as the other events in this class.
        /// </summary>
        private System.EventHandler<UpdateLdDematCompletedEventArgs> updateLdDematCompleted;

        public event System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted {
            add {
                System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted2;
                System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted3 = this.updateLdDematCompleted;
                do {
                    UpdateLdDematCompleted2 = UpdateLdDematCompleted3;
                    // Each retry combines from the latest value returned by the swap, so
                    // concurrent additions are not overwritten.
                    System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted4 = ((System.EventHandler<UpdateLdDematCompletedEventArgs>)(System.Delegate.Combine(UpdateLdDematCompleted2, value)));
                    UpdateLdDematCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.updateLdDematCompleted, UpdateLdDematCompleted4, UpdateLdDematCompleted2);
                }
                while ((UpdateLdDematCompleted3 != UpdateLdDematCompleted2));
            }
            remove {
                System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted2;
                System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted3 = this.updateLdDematCompleted;
                do {
                    UpdateLdDematCompleted2 = UpdateLdDematCompleted3;
                    System.EventHandler<UpdateLdDematCompletedEventArgs> UpdateLdDematCompleted4 = ((System.EventHandler<UpdateLdDematCompletedEventArgs>)(System.Delegate.Remove(UpdateLdDematCompleted2, value)));
                    // The loop ends once the value returned by the swap matches the snapshot the
                    // removal was built from.
                    UpdateLdDematCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.updateLdDematCompleted, UpdateLdDematCompleted4, UpdateLdDematCompleted2);
                }
                while ((UpdateLdDematCompleted3 != UpdateLdDematCompleted2));
            }
        }
        
        /// <summary>
        /// The accessors below are the only shown writers of this field.
        /// </summary>
        private System.EventHandler<DeleteLdDematCompletedEventArgs> deleteLdDematCompleted;

        public event System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted {
            add {
                System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted2;
                System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted3 = this.deleteLdDematCompleted;
                do {
                    DeleteLdDematCompleted2 = DeleteLdDematCompleted3;
                    // A null snapshot plus a non-null value yields value alone.
                    System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted4 = ((System.EventHandler<DeleteLdDematCompletedEventArgs>)(System.Delegate.Combine(DeleteLdDematCompleted2, value)));
                    DeleteLdDematCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.deleteLdDematCompleted, DeleteLdDematCompleted4, DeleteLdDematCompleted2);
                }
                while ((DeleteLdDematCompleted3 != DeleteLdDematCompleted2));
            }
            remove {
                System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted2;
                System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted3 = this.deleteLdDematCompleted;
                do {
                    DeleteLdDematCompleted2 = DeleteLdDematCompleted3;
                    // Remove leaves the snapshot itself intact. Only the field is changed, and
                    // only by the swap below.
                    System.EventHandler<DeleteLdDematCompletedEventArgs> DeleteLdDematCompleted4 = ((System.EventHandler<DeleteLdDematCompletedEventArgs>)(System.Delegate.Remove(DeleteLdDematCompleted2, value)));
                    DeleteLdDematCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.deleteLdDematCompleted, DeleteLdDematCompleted4, DeleteLdDematCompleted2);
                }
                while ((DeleteLdDematCompleted3 != DeleteLdDematCompleted2));
            }
        }
        
        /// <summary>
        /// Like the other events here, this field is replaced whole, never edited in place.
        /// </summary>
        private System.EventHandler<ClientAccountVerifyCompletedEventArgs> clientAccountVerifyCompleted;

        public event System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted {
            add {
                System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted2;
                System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted3 = this.clientAccountVerifyCompleted;
                do {
                    ClientAccountVerifyCompleted2 = ClientAccountVerifyCompleted3;
                    // The same handler may be added more than once. Each copy is kept and invoked.
                    System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted4 = ((System.EventHandler<ClientAccountVerifyCompletedEventArgs>)(System.Delegate.Combine(ClientAccountVerifyCompleted2, value)));
                    ClientAccountVerifyCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.clientAccountVerifyCompleted, ClientAccountVerifyCompleted4, ClientAccountVerifyCompleted2);
                }
                while ((ClientAccountVerifyCompleted3 != ClientAccountVerifyCompleted2));
            }
            remove {
                System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted2;
                System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted3 = this.clientAccountVerifyCompleted;
                do {
                    ClientAccountVerifyCompleted2 = ClientAccountVerifyCompleted3;
                    // Removing a handler that another thread has already removed finds nothing and
                    // returns the snapshot as it is.
                    System.EventHandler<ClientAccountVerifyCompletedEventArgs> ClientAccountVerifyCompleted4 = ((System.EventHandler<ClientAccountVerifyCompletedEventArgs>)(System.Delegate.Remove(ClientAccountVerifyCompleted2, value)));
                    ClientAccountVerifyCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.clientAccountVerifyCompleted, ClientAccountVerifyCompleted4, ClientAccountVerifyCompleted2);
                }
                while ((ClientAccountVerifyCompleted3 != ClientAccountVerifyCompleted2));
            }
        }
        
        /// <summary>
        /// This field starts null and becomes null again once every handler has been removed.
        /// </summary>
        private System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> updateIxreVanCodeCompleted;

        public event System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted {
            add {
                System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted2;
                System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted3 = this.updateIxreVanCodeCompleted;
                do {
                    UpdateIxreVanCodeCompleted2 = UpdateIxreVanCodeCompleted3;
                    // Combine creates a new delegate whenever both operands are non-null. When
                    // either operand is null, it returns the other one unchanged.
                    System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted4 = ((System.EventHandler<UpdateIxreVanCodeCompletedEventArgs>)(System.Delegate.Combine(UpdateIxreVanCodeCompleted2, value)));
                    UpdateIxreVanCodeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.updateIxreVanCodeCompleted, UpdateIxreVanCodeCompleted4, UpdateIxreVanCodeCompleted2);
                }
                while ((UpdateIxreVanCodeCompleted3 != UpdateIxreVanCodeCompleted2));
            }
            remove {
                System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted2;
                System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted3 = this.updateIxreVanCodeCompleted;
                do {
                    UpdateIxreVanCodeCompleted2 = UpdateIxreVanCodeCompleted3;
                    System.EventHandler<UpdateIxreVanCodeCompletedEventArgs> UpdateIxreVanCodeCompleted4 = ((System.EventHandler<UpdateIxreVanCodeCompletedEventArgs>)(System.Delegate.Remove(UpdateIxreVanCodeCompleted2, value)));
                    // A lost race sends the loop back with the field's current value as the new
                    // snapshot.
                    UpdateIxreVanCodeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.updateIxreVanCodeCompleted, UpdateIxreVanCodeCompleted4, UpdateIxreVanCodeCompleted2);
                }
                while ((UpdateIxreVanCodeCompleted3 != UpdateIxreVanCodeCompleted2));
            }
        }
        
        /// <summary>
        /// The add and remove paths for this event are both lock-free, using compare-and-swap on
        /// this field.
        /// </summary>
        private System.EventHandler<PoaAccountVerifyCompletedEventArgs> poaAccountVerifyCompleted;

        public event System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted {
            add {
                System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted2;
                System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted3 = this.poaAccountVerifyCompleted;
                do {
                    PoaAccountVerifyCompleted2 = PoaAccountVerifyCompleted3;
                    // Adding to an empty event stores value itself rather than a wrapper.
                    System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted4 = ((System.EventHandler<PoaAccountVerifyCompletedEventArgs>)(System.Delegate.Combine(PoaAccountVerifyCompleted2, value)));
                    PoaAccountVerifyCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.poaAccountVerifyCompleted, PoaAccountVerifyCompleted4, PoaAccountVerifyCompleted2);
                }
                while ((PoaAccountVerifyCompleted3 != PoaAccountVerifyCompleted2));
            }
            remove {
                System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted2;
                System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted3 = this.poaAccountVerifyCompleted;
                do {
                    PoaAccountVerifyCompleted2 = PoaAccountVerifyCompleted3;
                    // Removing value when it is the only handler yields null.
                    System.EventHandler<PoaAccountVerifyCompletedEventArgs> PoaAccountVerifyCompleted4 = ((System.EventHandler<PoaAccountVerifyCompletedEventArgs>)(System.Delegate.Remove(PoaAccountVerifyCompleted2, value)));
                    PoaAccountVerifyCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.poaAccountVerifyCompleted, PoaAccountVerifyCompleted4, PoaAccountVerifyCompleted2);
                }
                while ((PoaAccountVerifyCompleted3 != PoaAccountVerifyCompleted2));
            }
        }
        
        /// <summary>
        /// Handlers are stored as one delegate that changes only by swap.
        /// </summary>
        private System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> updateLdPoaCodeCompleted;

        public event System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted {
            add {
                System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted2;
                System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted3 = this.updateLdPoaCodeCompleted;
                do {
                    UpdateLdPoaCodeCompleted2 = UpdateLdPoaCodeCompleted3;
                    // Order of invocation follows order of subscription, because value goes to the
                    // end of the list.
                    System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted4 = ((System.EventHandler<UpdateLdPoaCodeCompletedEventArgs>)(System.Delegate.Combine(UpdateLdPoaCodeCompleted2, value)));
                    UpdateLdPoaCodeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.updateLdPoaCodeCompleted, UpdateLdPoaCodeCompleted4, UpdateLdPoaCodeCompleted2);
                }
                while ((UpdateLdPoaCodeCompleted3 != UpdateLdPoaCodeCompleted2));
            }
            remove {
                System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted2;
                System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted3 = this.updateLdPoaCodeCompleted;
                do {
                    UpdateLdPoaCodeCompleted2 = UpdateLdPoaCodeCompleted3;
                    System.EventHandler<UpdateLdPoaCodeCompletedEventArgs> UpdateLdPoaCodeCompleted4 = ((System.EventHandler<UpdateLdPoaCodeCompletedEventArgs>)(System.Delegate.Remove(UpdateLdPoaCodeCompleted2, value)));
                    // If a concurrent add lands between the snapshot and this swap, the removal is
                    // retried on the longer list.
                    UpdateLdPoaCodeCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.updateLdPoaCodeCompleted, UpdateLdPoaCodeCompleted4, UpdateLdPoaCodeCompleted2);
                }
                while ((UpdateLdPoaCodeCompleted3 != UpdateLdPoaCodeCompleted2));
            }
        }
        
        /// <summary>
        /// This field holds either null or the current combined delegate of all subscribers.
        /// </summary>
        private System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> getLockUnlockDetailsCompleted;

        public event System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted {
            add {
                System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted2;
                System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted3 = this.getLockUnlockDetailsCompleted;
                do {
                    GetLockUnlockDetailsCompleted2 = GetLockUnlockDetailsCompleted3;
                    // A null value adds nothing, and the swap stores the same delegate back.
                    System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted4 = ((System.EventHandler<GetLockUnlockDetailsCompletedEventArgs>)(System.Delegate.Combine(GetLockUnlockDetailsCompleted2, value)));
                    GetLockUnlockDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getLockUnlockDetailsCompleted, GetLockUnlockDetailsCompleted4, GetLockUnlockDetailsCompleted2);
                }
                while ((GetLockUnlockDetailsCompleted3 != GetLockUnlockDetailsCompleted2));
            }
            remove {
                System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted2;
                System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted3 = this.getLockUnlockDetailsCompleted;
                do {
                    GetLockUnlockDetailsCompleted2 = GetLockUnlockDetailsCompleted3;
                    // Where value appears more than once in the list, only its last occurrence is
                    // removed.
                    System.EventHandler<GetLockUnlockDetailsCompletedEventArgs> GetLockUnlockDetailsCompleted4 = ((System.EventHandler<GetLockUnlockDetailsCompletedEventArgs>)(System.Delegate.Remove(GetLockUnlockDetailsCompleted2, value)));
                    GetLockUnlockDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getLockUnlockDetailsCompleted, GetLockUnlockDetailsCompleted4, GetLockUnlockDetailsCompleted2);
                }
                while ((GetLockUnlockDetailsCompleted3 != GetLockUnlockDetailsCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers to this event are held as a single immutable multicast delegate.
        /// </summary>
        private System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> saveLockUnlockDetailsCompleted;

        public event System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted {
            add {
                System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted2;
                System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted3 = this.saveLockUnlockDetailsCompleted;
                do {
                    SaveLockUnlockDetailsCompleted2 = SaveLockUnlockDetailsCompleted3;
                    System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted4 = ((System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs>)(System.Delegate.Combine(SaveLockUnlockDetailsCompleted2, value)));
                    // The returned value becomes the snapshot for the next pass when the swap
                    // loses.
                    SaveLockUnlockDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.saveLockUnlockDetailsCompleted, SaveLockUnlockDetailsCompleted4, SaveLockUnlockDetailsCompleted2);
                }
                while ((SaveLockUnlockDetailsCompleted3 != SaveLockUnlockDetailsCompleted2));
            }
            remove {
                System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted2;
                System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted3 = this.saveLockUnlockDetailsCompleted;
                do {
                    SaveLockUnlockDetailsCompleted2 = SaveLockUnlockDetailsCompleted3;
                    // If value is not found, the list is returned unchanged. No exception is
                    // raised.
                    System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs> SaveLockUnlockDetailsCompleted4 = ((System.EventHandler<SaveLockUnlockDetailsCompletedEventArgs>)(System.Delegate.Remove(SaveLockUnlockDetailsCompleted2, value)));
                    SaveLockUnlockDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.saveLockUnlockDetailsCompleted, SaveLockUnlockDetailsCompleted4, SaveLockUnlockDetailsCompleted2);
                }
                while ((SaveLockUnlockDetailsCompleted3 != SaveLockUnlockDetailsCompleted2));
            }
        }
        
        /// <summary>
        /// This backing field starts null and is replaced only by compare-and-swap.
        /// </summary>
        private System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> saveRestrictOutwardDetailsCompleted;

        public event System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted {
            add {
                System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted2;
                System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted3 = this.saveRestrictOutwardDetailsCompleted;
                do {
                    SaveRestrictOutwardDetailsCompleted2 = SaveRestrictOutwardDetailsCompleted3;
                    // The combined delegate is built before the swap, so a failed swap has no
                    // visible effect.
                    System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted4 = ((System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs>)(System.Delegate.Combine(SaveRestrictOutwardDetailsCompleted2, value)));
                    SaveRestrictOutwardDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.saveRestrictOutwardDetailsCompleted, SaveRestrictOutwardDetailsCompleted4, SaveRestrictOutwardDetailsCompleted2);
                }
                while ((SaveRestrictOutwardDetailsCompleted3 != SaveRestrictOutwardDetailsCompleted2));
            }
            remove {
                System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted2;
                System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted3 = this.saveRestrictOutwardDetailsCompleted;
                do {
                    SaveRestrictOutwardDetailsCompleted2 = SaveRestrictOutwardDetailsCompleted3;
                    System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs> SaveRestrictOutwardDetailsCompleted4 = ((System.EventHandler<SaveRestrictOutwardDetailsCompletedEventArgs>)(System.Delegate.Remove(SaveRestrictOutwardDetailsCompleted2, value)));
                    // The removal retries until the swap reports that the field still held the
                    // snapshot.
                    SaveRestrictOutwardDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.saveRestrictOutwardDetailsCompleted, SaveRestrictOutwardDetailsCompleted4, SaveRestrictOutwardDetailsCompleted2);
                }
                while ((SaveRestrictOutwardDetailsCompleted3 != SaveRestrictOutwardDetailsCompleted2));
            }
        }
        
        /// <summary>
        /// Adding and removing handlers on this event never blocks another thread.
        /// </summary>
        private System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> getRestrictOutwardDetailsCompleted;

        public event System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted {
            add {
                System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted2;
                System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted3 = this.getRestrictOutwardDetailsCompleted;
                do {
                    GetRestrictOutwardDetailsCompleted2 = GetRestrictOutwardDetailsCompleted3;
                    // The first subscriber's delegate is stored directly, since Combine with a
                    // null snapshot returns value.
                    System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted4 = ((System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs>)(System.Delegate.Combine(GetRestrictOutwardDetailsCompleted2, value)));
                    GetRestrictOutwardDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getRestrictOutwardDetailsCompleted, GetRestrictOutwardDetailsCompleted4, GetRestrictOutwardDetailsCompleted2);
                }
                while ((GetRestrictOutwardDetailsCompleted3 != GetRestrictOutwardDetailsCompleted2));
            }
            remove {
                System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted2;
                System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted3 = this.getRestrictOutwardDetailsCompleted;
                do {
                    GetRestrictOutwardDetailsCompleted2 = GetRestrictOutwardDetailsCompleted3;
                    // A handler added twice needs two removals before it stops being invoked.
                    System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs> GetRestrictOutwardDetailsCompleted4 = ((System.EventHandler<GetRestrictOutwardDetailsCompletedEventArgs>)(System.Delegate.Remove(GetRestrictOutwardDetailsCompleted2, value)));
                    GetRestrictOutwardDetailsCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getRestrictOutwardDetailsCompleted, GetRestrictOutwardDetailsCompleted4, GetRestrictOutwardDetailsCompleted2);
                }
                while ((GetRestrictOutwardDetailsCompleted3 != GetRestrictOutwardDetailsCompleted2));
            }
        }
        
        /// <summary>
        /// The field remains null until something subscribes.
        /// </summary>
        private System.EventHandler<GetPANCrossVerificationCompletedEventArgs> getPANCrossVerificationCompleted;

        public event System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted {
            add {
                System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted2;
                System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted3 = this.getPANCrossVerificationCompleted;
                do {
                    GetPANCrossVerificationCompleted2 = GetPANCrossVerificationCompleted3;
                    System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted4 = ((System.EventHandler<GetPANCrossVerificationCompletedEventArgs>)(System.Delegate.Combine(GetPANCrossVerificationCompleted2, value)));
                    // The swap compares against the snapshot by reference, so any replacement of
                    // the field by another thread forces a retry.
                    GetPANCrossVerificationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getPANCrossVerificationCompleted, GetPANCrossVerificationCompleted4, GetPANCrossVerificationCompleted2);
                }
                while ((GetPANCrossVerificationCompleted3 != GetPANCrossVerificationCompleted2));
            }
            remove {
                System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted2;
                System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted3 = this.getPANCrossVerificationCompleted;
                do {
                    GetPANCrossVerificationCompleted2 = GetPANCrossVerificationCompleted3;
                    // Removing the only remaining handler sets the event back to null.
                    System.EventHandler<GetPANCrossVerificationCompletedEventArgs> GetPANCrossVerificationCompleted4 = ((System.EventHandler<GetPANCrossVerificationCompletedEventArgs>)(System.Delegate.Remove(GetPANCrossVerificationCompleted2, value)));
                    GetPANCrossVerificationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getPANCrossVerificationCompleted, GetPANCrossVerificationCompleted4, GetPANCrossVerificationCompleted2);
                }
                while ((GetPANCrossVerificationCompleted3 != GetPANCrossVerificationCompleted2));
            }
        }
        
        /// <summary>
        /// This event's handler list is replaced as a whole on each subscription change.
        /// </summary>
        private System.EventHandler<GetIsinStatusCompletedEventArgs> getIsinStatusCompleted;

        public event System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted {
            add {
                System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted2;
                System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted3 = this.getIsinStatusCompleted;
                do {
                    GetIsinStatusCompleted2 = GetIsinStatusCompleted3;
                    // Duplicates are kept. Combine does not check whether value is already
                    // present.
                    System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted4 = ((System.EventHandler<GetIsinStatusCompletedEventArgs>)(System.Delegate.Combine(GetIsinStatusCompleted2, value)));
                    GetIsinStatusCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getIsinStatusCompleted, GetIsinStatusCompleted4, GetIsinStatusCompleted2);
                }
                while ((GetIsinStatusCompleted3 != GetIsinStatusCompleted2));
            }
            remove {
                System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted2;
                System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted3 = this.getIsinStatusCompleted;
                do {
                    GetIsinStatusCompleted2 = GetIsinStatusCompleted3;
                    // A handler that was never attached leaves the list unchanged.
                    System.EventHandler<GetIsinStatusCompletedEventArgs> GetIsinStatusCompleted4 = ((System.EventHandler<GetIsinStatusCompletedEventArgs>)(System.Delegate.Remove(GetIsinStatusCompleted2, value)));
                    GetIsinStatusCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.getIsinStatusCompleted, GetIsinStatusCompleted4, GetIsinStatusCompleted2);
                }
                while ((GetIsinStatusCompleted3 != GetIsinStatusCompleted2));
            }
        }
        
        /// <summary>
        /// This field has the same lock-free add and remove rules as every other event in this
        /// class.
        /// </summary>
        private System.EventHandler<SaveIsinStatusCompletedEventArgs> saveIsinStatusCompleted;

        public event System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted {
            add {
                System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted2;
                System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted3 = this.saveIsinStatusCompleted;
                do {
                    SaveIsinStatusCompleted2 = SaveIsinStatusCompleted3;
                    // A null snapshot, meaning no subscribers yet, combines to value alone.
                    System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted4 = ((System.EventHandler<SaveIsinStatusCompletedEventArgs>)(System.Delegate.Combine(SaveIsinStatusCompleted2, value)));
                    SaveIsinStatusCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.saveIsinStatusCompleted, SaveIsinStatusCompleted4, SaveIsinStatusCompleted2);
                }
                while ((SaveIsinStatusCompleted3 != SaveIsinStatusCompleted2));
            }
            remove {
                System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted2;
                System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted3 = this.saveIsinStatusCompleted;
                do {
                    SaveIsinStatusCompleted2 = SaveIsinStatusCompleted3;
                    System.EventHandler<SaveIsinStatusCompletedEventArgs> SaveIsinStatusCompleted4 = ((System.EventHandler<SaveIsinStatusCompletedEventArgs>)(System.Delegate.Remove(SaveIsinStatusCompleted2, value)));
                    // A lost race discards the reduced list and repeats the removal against the
                    // current one.
                    SaveIsinStatusCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.saveIsinStatusCompleted, SaveIsinStatusCompleted4, SaveIsinStatusCompleted2);
                }
                while ((SaveIsinStatusCompleted3 != SaveIsinStatusCompleted2));
            }
        }
    }
}
