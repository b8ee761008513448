/*
 * Gives seventeen events of the service client subscribe and unsubscribe accessors that take no
 * lock: eight get and save pairs, plus one get event for document types with no save partner. Each
 * event keeps its subscribers as a single delegate in its own field, and no two events share a
 * field. Both accessors follow the same steps. They read the field and build a new delegate with
 * the handler added or removed. They then publish it with Interlocked.CompareExchange and retry if
 * another thread replaced the field in the meantime. Callers may subscribe and unsubscribe from
 * any thread, in any order.
 */
namespace BelmeRa.MastersRef {
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {

        /// <remarks/>
        public event System.EventHandler<GetPreferedDPMasterCompletedEventArgs> GetPreferedDPMasterCompleted {
            // Adds value to the subscriber list without a lock. Delegates are immutable, so the
            // field is never edited in place. A new combined delegate is built and swapped in, and
            // a thread reading the field sees either the old list or the new one, never a
            // half-built one.
            add {
                System.EventHandler<GetPreferedDPMasterCompletedEventArgs> current;
                // Starting value for the first pass. If the field has changed by the time
                // CompareExchange runs, the exchange writes nothing and the loop retries with the
                // value it returned.
                current = this.getPreferedDPMasterCompletedHandler;
                // previous is the value this pass assumes the field still holds; CompareExchange
                // writes only if that assumption holds.
                System.EventHandler<GetPreferedDPMasterCompletedEventArgs> previous;
                // Worked case: the field holds A. Thread 1 reads A and builds A+B, but before it
                // swaps, thread 2 installs A+C. Thread 1's CompareExchange then sees A+C instead
                // of A, writes nothing and returns A+C. The loop runs again with previous = A+C,
                // builds A+C+B and swaps that in, so B and C both stay subscribed.
                do {
                    // Each pass starts from the newest value seen: the first read, or what the
                    // last failed CompareExchange returned. The combine is therefore never built
                    // on a list older than the one that won the race.
                    previous = current;
                    // Delegate.Combine returns value itself when previous is null, as for the
                    // first subscriber, and returns previous when value is null. Otherwise it
                    // appends value's invocation list after previous. Adding the same handler
                    // twice leaves it in the list twice.
                    System.EventHandler<GetPreferedDPMasterCompletedEventArgs> combined = ((System.EventHandler<GetPreferedDPMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // CompareExchange stores combined only if the field still refers to previous.
                    // In every case it returns what the field held before the call, and the while
                    // test compares that return value with previous to decide whether to repeat.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getPreferedDPMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Mirror of the add loop on the same field, getPreferedDPMasterCompletedHandler; only
            // the delegate operation differs.
            remove {
                System.EventHandler<GetPreferedDPMasterCompletedEventArgs> current;
                current = this.getPreferedDPMasterCompletedHandler;
                System.EventHandler<GetPreferedDPMasterCompletedEventArgs> previous;
                // Retrying with the returned value matters here too. Otherwise a remove racing an
                // add could write back a list computed from an old snapshot and drop the other
                // thread's new subscriber.
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // previous. If value is null or not in the list, previous comes back as it
                    // was. Removing the only subscriber yields null, so an event with no
                    // subscribers holds null rather than an empty delegate. Example: A+B+A minus A
                    // gives A+B.
                    System.EventHandler<GetPreferedDPMasterCompletedEventArgs> combined = ((System.EventHandler<GetPreferedDPMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // A change made by another thread between the read and this call makes the
                    // returned value differ from previous, so the removal is computed again
                    // against the newer list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getPreferedDPMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SavePreferedDPMasterCompletedEventArgs> SavePreferedDPMasterCompleted {
            // Same add loop as GetPreferedDPMasterCompleted, but on its own field
            // savePreferedDPMasterCompletedHandler, so subscribing to the save notice never touches
            // the read notice.
            add {
                // Each event carries its own copy of this loop, so editing one accessor leaves the
                // others as they were.
                System.EventHandler<SavePreferedDPMasterCompletedEventArgs> current;
                current = this.savePreferedDPMasterCompletedHandler;
                System.EventHandler<SavePreferedDPMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Combine keeps the order of subscription. With A already in
                    // savePreferedDPMasterCompletedHandler, adding B yields a list that invokes A
                    // and then B.
                    System.EventHandler<SavePreferedDPMasterCompletedEventArgs> combined = ((System.EventHandler<SavePreferedDPMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // On a lost race nothing is written, and the newer list returned here becomes
                    // current. The while test then fails and forces another combine.
                    current = System.Threading.Interlocked.CompareExchange(ref this.savePreferedDPMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Must use the same field as add above, savePreferedDPMasterCompletedHandler. Removing an
            // absent handler leaves the list as it was.
            remove {
                System.EventHandler<SavePreferedDPMasterCompletedEventArgs> current;
                current = this.savePreferedDPMasterCompletedHandler;
                System.EventHandler<SavePreferedDPMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Matching is by delegate equality, meaning the same method on the same
                    // target. Removal therefore needs a handler equal to the one added, such as
                    // the same method group on the same instance, not merely a handler that does
                    // the same work.
                    System.EventHandler<SavePreferedDPMasterCompletedEventArgs> combined = ((System.EventHandler<SavePreferedDPMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // Code that already holds the old delegate keeps the older list; a successful
                    // swap changes only what the field holds from then on.
                    current = System.Threading.Interlocked.CompareExchange(ref this.savePreferedDPMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetCaseFlagMasterCompletedEventArgs> GetCaseFlagMasterCompleted {
            // Handlers for the case-flag read notice live in getCaseFlagMasterCompletedHandler.
            // The loop rules are those of GetPreferedDPMasterCompleted.
            add {
                System.EventHandler<GetCaseFlagMasterCompletedEventArgs> current;
                current = this.getCaseFlagMasterCompletedHandler;
                System.EventHandler<GetCaseFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Example: H1 and H2 are subscribed, then H1 again. The list becomes H1+H2+H1,
                    // so H1 appears twice in the invocation list.
                    System.EventHandler<GetCaseFlagMasterCompletedEventArgs> combined = ((System.EventHandler<GetCaseFlagMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // The generic Interlocked.CompareExchange compares references, so the write
                    // happens only when the field is the exact delegate object read as previous.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getCaseFlagMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Pairs with the add above on getCaseFlagMasterCompletedHandler. The last remaining
            // handler removed leaves that field null.
            remove {
                System.EventHandler<GetCaseFlagMasterCompletedEventArgs> current;
                current = this.getCaseFlagMasterCompletedHandler;
                System.EventHandler<GetCaseFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // With H1+H2+H1 in getCaseFlagMasterCompletedHandler, removing H1 takes the
                    // later copy and leaves H1+H2. A second removal of H1 leaves only H2.
                    System.EventHandler<GetCaseFlagMasterCompletedEventArgs> combined = ((System.EventHandler<GetCaseFlagMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getCaseFlagMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> SaveCaseFlagMasterCompleted {
            // Case-flag save notices use a separate field, saveCaseFlagMasterCompletedHandler, so
            // read and save subscribers stay independent.
            add {
                // When two threads add X and Y at the same moment, the thread whose
                // CompareExchange lands second sees the first one's list and rebuilds from it. The
                // final list holds both handlers, in the order the swaps succeeded.
                System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> current;
                current = this.saveCaseFlagMasterCompletedHandler;
                System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Combine creates a new delegate on every pass, and a pass that loses the race
                    // discards it. Contention adds passes and allocations but does not change the
                    // resulting list.
                    System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> combined = ((System.EventHandler<SaveCaseFlagMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveCaseFlagMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Removes value from saveCaseFlagMasterCompletedHandler with the same retry loop. A
            // handler that was only added to GetCaseFlagMasterCompleted is not found here, and the
            // save list stays as it was.
            remove {
                System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> current;
                current = this.saveCaseFlagMasterCompletedHandler;
                System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Order of the remaining handlers is kept: A+B+C minus B gives A+C.
                    System.EventHandler<SaveCaseFlagMasterCompletedEventArgs> combined = ((System.EventHandler<SaveCaseFlagMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // Unlike a lock, this loop never blocks; a thread under heavy contention may
                    // instead run the loop several times before the while test stops it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveCaseFlagMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> GetAMCDescriptionMasterCompleted {
            // Fee-description read handlers are kept in getAMCDescriptionMasterCompletedHandler and
            // updated with the compare-and-retry loop.
            add {
                System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> current;
                current = this.getAMCDescriptionMasterCompletedHandler;
                System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // The cast back to EventHandler<GetAMCDescriptionMasterCompletedEventArgs> is
                    // needed because Delegate.Combine returns the base Delegate type. Both inputs
                    // have this event's type, so the result has it too.
                    System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> combined = ((System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // The ref argument must name the same field this accessor read from; pointing
                    // it at another event's field would merge one event's list into another.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getAMCDescriptionMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Removes from getAMCDescriptionMasterCompletedHandler only. Other events keep their
            // handlers.
            remove {
                System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> current;
                current = this.getAMCDescriptionMasterCompletedHandler;
                System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Delegate.Remove also returns the base type and is cast back the same way. A
                    // null result, when the last handler goes, casts to null without error.
                    System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs> combined = ((System.EventHandler<GetAMCDescriptionMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getAMCDescriptionMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> SaveAMCDescriptionMasterCompleted {
            // Fee-description save handlers are kept in saveAMCDescriptionMasterCompletedHandler.
            // Concurrent adds are merged by retrying, not overwritten.
            add {
                System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> current;
                current = this.saveAMCDescriptionMasterCompletedHandler;
                System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> combined = ((System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // Example of the first subscribe: the field is null and H is added.
                    // Combine(null, H) gives H, and CompareExchange finds null, stores H and
                    // returns null. current equals previous, both null, so the loop ends after one
                    // pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveAMCDescriptionMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Removal on saveAMCDescriptionMasterCompletedHandler, matching the add above.
            remove {
                System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> current;
                current = this.saveAMCDescriptionMasterCompletedHandler;
                System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Removing a handler subscribed once leaves the list exactly as it was before
                    // that subscription, so subscribe and unsubscribe pairs cancel out.
                    System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs> combined = ((System.EventHandler<SaveAMCDescriptionMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // A delegate holds a reference to its target object. Until this swap succeeds,
                    // the field keeps the removed handler's target reachable through
                    // saveAMCDescriptionMasterCompletedHandler.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveAMCDescriptionMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> GetBonafiedFlagMasterCompleted {
            // Bona fide flag read handlers are kept in getBonafiedFlagMasterCompletedHandler.
            add {
                System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> current;
                current = this.getBonafiedFlagMasterCompletedHandler;
                System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Subscribing with a null handler changes nothing, because Combine returns
                    // previous and the swap writes back the same list.
                    System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> combined = ((System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBonafiedFlagMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Unsubscribing from an event whose field is null gives Remove(null, value), which
            // returns null. Nothing changes and no exception is thrown.
            remove {
                System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> current;
                current = this.getBonafiedFlagMasterCompletedHandler;
                System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // The result depends only on previous and value, so recomputing it on a retry
                    // is harmless: a pass that loses the race has not written anything.
                    System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs> combined = ((System.EventHandler<GetBonafiedFlagMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBonafiedFlagMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> SaveBonafiedFlagMasterCompleted {
            // Bona fide flag save handlers are kept in saveBonafiedFlagMasterCompletedHandler.
            add {
                System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> current;
                current = this.saveBonafiedFlagMasterCompletedHandler;
                System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // A value that is itself a combined delegate, such as A+B, is appended whole,
                    // giving previous+A+B in one swap.
                    System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBonafiedFlagMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Removes one copy per call from saveBonafiedFlagMasterCompletedHandler. With H
            // subscribed three times, three removals are needed before H is gone from the list.
            remove {
                System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> current;
                current = this.saveBonafiedFlagMasterCompletedHandler;
                System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Remove with an equal but separately created delegate works, since it
                    // compares method and target, not object identity.
                    System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBonafiedFlagMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBonafiedFlagMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> GetBOClosureBalanceMasterCompleted {
            // Account-closure balance read handlers are kept in getBOClosureBalanceMasterCompletedHandler.
            add {
                System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> current;
                current = this.getBOClosureBalanceMasterCompletedHandler;
                System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBOClosureBalanceMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on getBOClosureBalanceMasterCompletedHandler.
            remove {
                System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> current;
                current = this.getBOClosureBalanceMasterCompletedHandler;
                System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Removing a combined delegate such as A+B removes that run only where A and B
                    // sit next to each other in that order. A list of A+C+B is left as it was.
                    System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureBalanceMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // previous and current are locals, so each caller works on its own snapshot,
                    // and only the CompareExchange on getBOClosureBalanceMasterCompletedHandler is
                    // shared between threads.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBOClosureBalanceMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> SaveBOClosureBalanceMasterCompleted {
            // Account-closure balance save handlers are kept in saveBOClosureBalanceMasterCompletedHandler.
            add {
                System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> current;
                current = this.saveBOClosureBalanceMasterCompletedHandler;
                System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Combine does not check for duplicates: subscribing H to
                    // SaveBOClosureBalanceMasterCompleted while it is already there makes the list
                    // longer by one.
                    System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBOClosureBalanceMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on saveBOClosureBalanceMasterCompletedHandler.
            remove {
                System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> current;
                current = this.saveBOClosureBalanceMasterCompletedHandler;
                System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    // Remove only ever shortens the list or leaves it as it was. Unsubscribing can
                    // therefore never add a handler, even when it runs many passes.
                    System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureBalanceMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBOClosureBalanceMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> GetBOClosureTypeMasterCompleted {
            // Closure type read handlers are kept in getBOClosureTypeMasterCompletedHandler.
            add {
                System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> current;
                current = this.getBOClosureTypeMasterCompletedHandler;
                System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // The write target is getBOClosureTypeMasterCompletedHandler, the same field
                    // read before the loop. Read and write must name one field for the compare to
                    // mean anything.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBOClosureTypeMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on getBOClosureTypeMasterCompletedHandler.
            remove {
                System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> current;
                current = this.getBOClosureTypeMasterCompletedHandler;
                System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureTypeMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // The same remove loop applies with an empty list: a null field yields null
                    // from Remove, the exchange finds null and the loop ends at once.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBOClosureTypeMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> SaveBOClosureTypeMasterCompleted {
            // Closure type save handlers are kept in saveBOClosureTypeMasterCompletedHandler.
            add {
                System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> current;
                current = this.saveBOClosureTypeMasterCompletedHandler;
                System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // The loop keeps the rule that saveBOClosureTypeMasterCompletedHandler only
                    // ever moves from one complete list to another. No thread sees a partly
                    // combined value.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBOClosureTypeMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on saveBOClosureTypeMasterCompletedHandler.
            remove {
                System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> current;
                current = this.saveBOClosureTypeMasterCompletedHandler;
                System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureTypeMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // Handlers removed here are gone for later reads of
                    // saveBOClosureTypeMasterCompletedHandler only; a delegate copied out earlier
                    // still lists them.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBOClosureTypeMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> GetBOClosureReasonMasterCompleted {
            // Closure reason read handlers are kept in getBOClosureReasonMasterCompletedHandler.
            add {
                System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> current;
                current = this.getBOClosureReasonMasterCompletedHandler;
                System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // Each pass recomputes combined from the current previous, so a handler added
                    // by another thread between passes is kept in front of value.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBOClosureReasonMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on getBOClosureReasonMasterCompletedHandler.
            remove {
                System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> current;
                current = this.getBOClosureReasonMasterCompletedHandler;
                System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs> combined = ((System.EventHandler<GetBOClosureReasonMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // If two threads remove the same single handler H at once, one swap removes
                    // it. The other recomputes Remove against a list without H, gets that list
                    // back and writes it unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBOClosureReasonMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> SaveBOClosureReasonMasterCompleted {
            // Closure reason save handlers are kept in saveBOClosureReasonMasterCompletedHandler.
            add {
                System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> current;
                current = this.saveBOClosureReasonMasterCompletedHandler;
                System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // Example: saveBOClosureReasonMasterCompletedHandler holds A, one thread adds
                    // B and another removes A at the same time. Whichever swap lands second
                    // rebuilds from the first one's result, and the field ends as B.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBOClosureReasonMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on saveBOClosureReasonMasterCompletedHandler.
            remove {
                System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> current;
                current = this.saveBOClosureReasonMasterCompletedHandler;
                System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs> combined = ((System.EventHandler<SaveBOClosureReasonMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // The while test ends the loop once the exchange reports the field held
                    // previous; any other value sends the loop back to recompute.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBOClosureReasonMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> GetChangeNameReasonMasterCompleted {
            // Name-change reason read handlers are kept in getChangeNameReasonMasterCompletedHandler.
            add {
                System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> current;
                current = this.getChangeNameReasonMasterCompletedHandler;
                System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> combined = ((System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // Subscribing to GetChangeNameReasonMasterCompleted has no effect on the list
                    // of SaveChangeNameReasonMasterCompleted; the two fields are updated
                    // separately.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getChangeNameReasonMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on getChangeNameReasonMasterCompletedHandler.
            remove {
                System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> current;
                current = this.getChangeNameReasonMasterCompletedHandler;
                System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs> combined = ((System.EventHandler<GetChangeNameReasonMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // Removing from getChangeNameReasonMasterCompletedHandler follows Remove's
                    // rule of taking the last occurrence, so for A+B+A the first A stays at the
                    // head of the list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getChangeNameReasonMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> SaveChangeNameReasonMasterCompleted {
            // Name-change reason save handlers are kept in saveChangeNameReasonMasterCompletedHandler.
            add {
                System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> current;
                current = this.saveChangeNameReasonMasterCompletedHandler;
                System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> combined = ((System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // The combine and exchange run again after every lost race; there is no retry
                    // limit, and the loop runs until the while test finds the returned value equal
                    // to previous.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveChangeNameReasonMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on saveChangeNameReasonMasterCompletedHandler.
            remove {
                System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> current;
                current = this.saveChangeNameReasonMasterCompletedHandler;
                System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs> combined = ((System.EventHandler<SaveChangeNameReasonMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // Null from Remove is a normal outcome here and is stored as is, marking
                    // saveChangeNameReasonMasterCompletedHandler as having no subscribers.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveChangeNameReasonMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> GetDocumentTypeMasterCompleted {
            // Document type read handlers are kept in getDocumentTypeMasterCompletedHandler. This
            // event has no save counterpart in this class.
            add {
                System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> current;
                current = this.getDocumentTypeMasterCompletedHandler;
                System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> combined = ((System.EventHandler<GetDocumentTypeMasterCompletedEventArgs>)(System.Delegate.Combine(previous, value)));
                    // Same compare-and-retry add on getDocumentTypeMasterCompletedHandler. Value
                    // is placed after every handler already in the list that CompareExchange
                    // accepts.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getDocumentTypeMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
            // Matches the add above on getDocumentTypeMasterCompletedHandler.
            remove {
                System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> current;
                current = this.getDocumentTypeMasterCompletedHandler;
                System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> previous;
                do {
                    previous = current;
                    System.EventHandler<GetDocumentTypeMasterCompletedEventArgs> combined = ((System.EventHandler<GetDocumentTypeMasterCompletedEventArgs>)(System.Delegate.Remove(previous, value)));
                    // Last accessor of the class. Like every remove here, it changes only its own
                    // field, getDocumentTypeMasterCompletedHandler, and leaves the other sixteen
                    // events' lists as they were.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getDocumentTypeMasterCompletedHandler, combined, previous);
                } while ((current != previous));
            }
        }
    }
}
