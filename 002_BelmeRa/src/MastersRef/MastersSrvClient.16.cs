namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {

        /// <remarks/>
        public event System.EventHandler<GetPreferedDPMasterCompletedEventArgs> GetPreferedDPMasterCompleted {
            // Adds a handler without taking a lock. It snapshots the field, builds a new combined
            // delegate from that snapshot, and publishes it only if the field still holds the
            // snapshot. Delegates are immutable, so a handler list already read by a raiser never
            // changes under it.
            add {
                System.EventHandler<GetPreferedDPMasterCompletedEventArgs> current;
                // The field is read only once here. Each retry reuses the value CompareExchange
                // hands back rather than reading the field again.
                current = this.c39aa2782d3b57e2a6687ca3b7929b751;
                System.EventHandler<GetPreferedDPMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Combine with a null snapshot yields value itself, and a null value yields
                    // the snapshot unchanged, so the first subscription and a null argument need
                    // no extra branch. Subscribing the same handler twice puts it in the list
                    // twice, and it then runs twice per completion.
                    System.EventHandler<GetPreferedDPMasterCompletedEventArgs> combined = ((System.EventHandler<GetPreferedDPMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // CompareExchange returns what the field held just before the call. If another
                    // thread changed it since the snapshot, nothing is written and the loop tries
                    // again against that newer list. Example: with [A] stored, two threads adding
                    // B and C both snapshot [A]. One stores [A, B]; the other gets [A, B] back,
                    // retries, and stores [A, B, C], so no subscription is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.c39aa2782d3b57e2a6687ca3b7929b751, combined, previous);
                } while ((current != previous));
            }
            // Removes a handler with the same snapshot-and-swap loop as add, so a concurrent add
            // or remove is not overwritten. Add and remove must both target the same field, or a
            // handler could never be taken off again.
            remove {
                System.EventHandler<GetPreferedDPMasterCompletedEventArgs> current;
                current = this.c39aa2782d3b57e2a6687ca3b7929b751;
                System.EventHandler<GetPreferedDPMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Remove drops the last occurrence of value's invocation list, so with [A, B,
                    // A] stored, removing A leaves [A, B]. A handler that was never added, or a
                    // null value, gives back the snapshot unchanged, and the loop then ends after
                    // one pass. Removing the sole handler gives null, which is stored back in the
                    // field.
                    System.EventHandler<GetPreferedDPMasterCompletedEventArgs> combined = ((System.EventHandler<GetPreferedDPMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // Same retry rule as in add: the field is written only if it still holds the
                    // snapshot taken for this pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.c39aa2782d3b57e2a6687ca3b7929b751, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SavePreferedDPMasterCompletedEventArgs> SavePreferedDPMasterCompleted {
            // Same add loop as GetPreferedDPMasterCompleted, but on its own field
            // c01d8387ddc3c89cb296d82b435b19d5d, so subscribing to the save notice never touches
            // the read notice.
            add {
                System.EventHandler<SavePreferedDPMasterCompletedEventArgs> current;
                current = this.c01d8387ddc3c89cb296d82b435b19d5d;
                System.EventHandler<SavePreferedDPMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SavePreferedDPMasterCompletedEventArgs> combined = ((System.EventHandler<SavePreferedDPMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c01d8387ddc3c89cb296d82b435b19d5d, combined, previous);
                } while ((current != previous));
            }
            // Must use the same field as add above, c01d8387ddc3c89cb296d82b435b19d5d. Removing an
            // absent handler leaves the list as it was.
            remove {
                System.EventHandler<SavePreferedDPMasterCompletedEventArgs> current;
                current = this.c01d8387ddc3c89cb296d82b435b19d5d;
                System.EventHandler<SavePreferedDPMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SavePreferedDPMasterCompletedEventArgs> combined = ((System.EventHandler<SavePreferedDPMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c01d8387ddc3c89cb296d82b435b19d5d, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCaseFlagMasterCompletedEventArgs> GetCaseFlagMasterCompleted {
            // Handlers for the case-flag read notice live in c204feff15c8f8c7fff0fb1a91894d34e.
            // The loop rules are those of GetPreferedDPMasterCompleted.
            add {
                System.EventHandler<GetCaseFlagMasterCompletedEventArgs> current;
                current = this.c204feff15c8f8c7fff0fb1a91894d34e;
                System.EventHandler<GetCaseFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetCaseFlagMasterCompletedEventArgs> combined = ((System.EventHandler<GetCaseFlagMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c204feff15c8f8c7fff0fb1a91894d34e, combined, previous);
                } while ((current != previous));
            }
            // Pairs with the add above on c204feff15c8f8c7fff0fb1a91894d34e. The last remaining
            // handler removed leaves that field null.
            remove {
                System.EventHandler<GetCaseFlagMasterCompletedEventArgs> current;
                current = this.c204feff15c8f8c7fff0fb1a91894d34e;
                System.EventHandler<GetCaseFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetCaseFlagMasterCompletedEventArgs> combined = ((System.EventHandler<GetCaseFlagMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c204feff15c8f8c7fff0fb1a91894d34e, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> SaveCaseFlagMasterCompleted {
            // Case-flag save notices use a separate field, c016b670c1c3ea82574d5560e50349524, so
            // read and save subscribers stay independent.
            add {
                System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> current;
                current = this.c016b670c1c3ea82574d5560e50349524;
                System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> combined = ((System.EventHandler<SaveCaseFlagMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c016b670c1c3ea82574d5560e50349524, combined, previous);
                } while ((current != previous));
            }
            // Same field as the add above. A handler subscribed twice needs two removals before it
            // stops running.
            remove {
                System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> current;
                current = this.c016b670c1c3ea82574d5560e50349524;
                System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> combined = ((System.EventHandler<SaveCaseFlagMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c016b670c1c3ea82574d5560e50349524, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> GetAMCDescriptionMasterCompleted {
            // Fee-description read handlers are kept in c01baee17816a19bf3db11a65f7d485d0 and
            // updated with the compare-and-retry loop.
            add {
                System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> current;
                current = this.c01baee17816a19bf3db11a65f7d485d0;
                System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> combined = ((System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c01baee17816a19bf3db11a65f7d485d0, combined, previous);
                } while ((current != previous));
            }
            // Removes from c01baee17816a19bf3db11a65f7d485d0 only. Other events keep their
            // handlers.
            remove {
                System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> current;
                current = this.c01baee17816a19bf3db11a65f7d485d0;
                System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> combined = ((System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c01baee17816a19bf3db11a65f7d485d0, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> SaveAMCDescriptionMasterCompleted {
            // Fee-description save handlers are kept in cb5e68b2d9603f06cbcfdff8cc0b6e501.
            // Concurrent adds are merged by retrying, not overwritten.
            add {
                System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> current;
                current = this.cb5e68b2d9603f06cbcfdff8cc0b6e501;
                System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> combined = ((System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.cb5e68b2d9603f06cbcfdff8cc0b6e501, combined, previous);
                } while ((current != previous));
            }
            // Removal on cb5e68b2d9603f06cbcfdff8cc0b6e501, matching the add above.
            remove {
                System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> current;
                current = this.cb5e68b2d9603f06cbcfdff8cc0b6e501;
                System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> combined = ((System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.cb5e68b2d9603f06cbcfdff8cc0b6e501, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> GetBonafiedFlagMasterCompleted {
            // Bona fide flag read handlers are kept in c55894664c47afad1a696040556920606.
            add {
                System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> current;
                current = this.c55894664c47afad1a696040556920606;
                System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> combined = ((System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c55894664c47afad1a696040556920606, combined, previous);
                } while ((current != previous));
            }
            // Same field as the add above. A null value changes nothing.
            remove {
                System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> current;
                current = this.c55894664c47afad1a696040556920606;
                System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> combined = ((System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c55894664c47afad1a696040556920606, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> SaveBonafiedFlagMasterCompleted {
            // Bona fide flag save handlers are kept in c9fb9ae2fd67146172715f7c6b7d05d54.
            add {
                System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> current;
                current = this.c9fb9ae2fd67146172715f7c6b7d05d54;
                System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c9fb9ae2fd67146172715f7c6b7d05d54, combined, previous);
                } while ((current != previous));
            }
            // Same field as the add above. Removing the sole handler leaves it null.
            remove {
                System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> current;
                current = this.c9fb9ae2fd67146172715f7c6b7d05d54;
                System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c9fb9ae2fd67146172715f7c6b7d05d54, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> GetBOClosureBalanceMasterCompleted {
            // Account-closure balance read handlers are kept in c30126a3b43195a4cf1a2a50508c5dbac.
            add {
                System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> current;
                current = this.c30126a3b43195a4cf1a2a50508c5dbac;
                System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c30126a3b43195a4cf1a2a50508c5dbac, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on c30126a3b43195a4cf1a2a50508c5dbac.
            remove {
                System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> current;
                current = this.c30126a3b43195a4cf1a2a50508c5dbac;
                System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c30126a3b43195a4cf1a2a50508c5dbac, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> SaveBOClosureBalanceMasterCompleted {
            // Account-closure balance save handlers are kept in c84a8e9c74db21c970dffa7dcaa391a47.
            add {
                System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> current;
                current = this.c84a8e9c74db21c970dffa7dcaa391a47;
                System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c84a8e9c74db21c970dffa7dcaa391a47, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on c84a8e9c74db21c970dffa7dcaa391a47.
            remove {
                System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> current;
                current = this.c84a8e9c74db21c970dffa7dcaa391a47;
                System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c84a8e9c74db21c970dffa7dcaa391a47, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> GetBOClosureTypeMasterCompleted {
            // Closure type read handlers are kept in c238c59094383bdd6438ca5794f5bac10.
            add {
                System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> current;
                current = this.c238c59094383bdd6438ca5794f5bac10;
                System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c238c59094383bdd6438ca5794f5bac10, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on c238c59094383bdd6438ca5794f5bac10.
            remove {
                System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> current;
                current = this.c238c59094383bdd6438ca5794f5bac10;
                System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c238c59094383bdd6438ca5794f5bac10, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> SaveBOClosureTypeMasterCompleted {
            // Closure type save handlers are kept in c4141023b3b12ce14538c67831de209a5.
            add {
                System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> current;
                current = this.c4141023b3b12ce14538c67831de209a5;
                System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c4141023b3b12ce14538c67831de209a5, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on c4141023b3b12ce14538c67831de209a5.
            remove {
                System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> current;
                current = this.c4141023b3b12ce14538c67831de209a5;
                System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c4141023b3b12ce14538c67831de209a5, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> GetBOClosureReasonMasterCompleted {
            // Closure reason read handlers are kept in c42e812cf669c5e043ceb2041044c3347.
            add {
                System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> current;
                current = this.c42e812cf669c5e043ceb2041044c3347;
                System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c42e812cf669c5e043ceb2041044c3347, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on c42e812cf669c5e043ceb2041044c3347.
            remove {
                System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> current;
                current = this.c42e812cf669c5e043ceb2041044c3347;
                System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c42e812cf669c5e043ceb2041044c3347, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> SaveBOClosureReasonMasterCompleted {
            // Closure reason save handlers are kept in cfab5365075a5222449da8fd07504e900.
            add {
                System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> current;
                current = this.cfab5365075a5222449da8fd07504e900;
                System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.cfab5365075a5222449da8fd07504e900, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on cfab5365075a5222449da8fd07504e900.
            remove {
                System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> current;
                current = this.cfab5365075a5222449da8fd07504e900;
                System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.cfab5365075a5222449da8fd07504e900, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> GetChangeNameReasonMasterCompleted {
            // Name-change reason read handlers are kept in c7b04ac6f561f2c1d16f8ac40429824e1.
            add {
                System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> current;
                current = this.c7b04ac6f561f2c1d16f8ac40429824e1;
                System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> combined = ((System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c7b04ac6f561f2c1d16f8ac40429824e1, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on c7b04ac6f561f2c1d16f8ac40429824e1.
            remove {
                System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> current;
                current = this.c7b04ac6f561f2c1d16f8ac40429824e1;
                System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> combined = ((System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c7b04ac6f561f2c1d16f8ac40429824e1, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> SaveChangeNameReasonMasterCompleted {
            // Name-change reason save handlers are kept in cd19c5ebec6feb60885b70ecd24245ec3.
            add {
                System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> current;
                current = this.cd19c5ebec6feb60885b70ecd24245ec3;
                System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> combined = ((System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.cd19c5ebec6feb60885b70ecd24245ec3, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on cd19c5ebec6feb60885b70ecd24245ec3.
            remove {
                System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> current;
                current = this.cd19c5ebec6feb60885b70ecd24245ec3;
                System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> combined = ((System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.cd19c5ebec6feb60885b70ecd24245ec3, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> GetDocumentTypeMasterCompleted {
            // Document type read handlers are kept in c047bcf4fd69628747fc7bb88e25e1fe5. This
            // event has no save counterpart in this class.
            add {
                System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> current;
                current = this.c047bcf4fd69628747fc7bb88e25e1fe5;
                System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> combined = ((System.EventHandler<GetDocumentTypeMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c047bcf4fd69628747fc7bb88e25e1fe5, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on c047bcf4fd69628747fc7bb88e25e1fe5.
            remove {
                System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> current;
                current = this.c047bcf4fd69628747fc7bb88e25e1fe5;
                System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> combined = ((System.EventHandler<GetDocumentTypeMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.c047bcf4fd69628747fc7bb88e25e1fe5, combined, previous);
                } while ((current != previous));
            }
        }
    }
}
