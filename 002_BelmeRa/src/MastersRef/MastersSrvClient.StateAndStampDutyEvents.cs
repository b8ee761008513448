#pragma warning disable 1591

namespace BelmeRa.MastersRef {
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <remarks/>
        public event System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs> SaveBSDAChargesDetailsCompleted {
            // Subscribes a handler. Delegates are immutable, so the field is never edited in
            // place: a new combined delegate is built and swapped in as a whole reference, and a
            // concurrent reader sees either the old list or the new one, never a half-built one.
            add {
                // The field is read once, before the loop. Later passes reuse the value that
                // CompareExchange hands back, so no second plain read is needed after a failed
                // swap.
                System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs> current = this.saveBSDAChargesDetailsCompletedHandler;
                System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs> original;
                // Each pass treats the latest known field value as the expected one and retries
                // the swap until the field still held exactly that value at the moment of writing.
                do {
                    original = current;
                    // Delegate.Combine returns a new delegate whose invocation list is the old
                    // list followed by the new handler. With no handlers yet (null) it returns the
                    // handler itself, and with a null handler it returns the old delegate
                    // unchanged.
                    System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // CompareExchange writes updated only if the field still refers to original,
                    // and always returns what the field held just before the call. A return equal
                    // to original therefore means the write happened. Any other value means
                    // another thread got there first, and that value becomes the next expected
                    // one.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBSDAChargesDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes a handler with the same read, rebuild and compare-and-swap loop as the
            // add accessor, so removals racing with additions on other threads are not lost.
            remove {
                System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs> current = this.saveBSDAChargesDetailsCompletedHandler;
                System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    // Delegate.Remove drops the last occurrence of the handler's invocation list.
                    // If the handler is absent or null, it returns the old delegate unchanged, and
                    // the swap then simply stores the same reference again.
                    System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveBSDAChargesDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // A failed swap here means the list changed between the read and the write.
                    // The loop recomputes the removal against the newer list rather than writing
                    // back a stale one that would drop another thread's change.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBSDAChargesDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs> GetPOADISVerifyUnverifyCompleted {
            // Subscribes to completion of the verify or unverify lookup through the same lock-free
            // retry loop used by every event in this class.
            add {
                System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs> current = this.getPOADISVerifyUnverifyCompletedHandler;
                System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs> updated = ((System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Example: the field holds handler A while thread 1 adds B and thread 2 adds
                    // C. Both read A. Thread 1 swaps in A+B and CompareExchange returns A, so it
                    // exits. Thread 2's swap finds A+B, not A, and fails. It gets A+B back, builds
                    // A+B+C and succeeds on the second pass, so no handler is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getPOADISVerifyUnverifyCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Removal uses the same retry shape. Calling it for a handler that was never added is
            // harmless, because the rebuilt delegate is the one already stored.
            remove {
                System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs> current = this.getPOADISVerifyUnverifyCompletedHandler;
                System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs> original;
                do {
                    original = current;
                    // If value was never subscribed, Remove returns original itself. The swap then
                    // succeeds on the first pass with no visible change and no exception.
                    System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs> updated = ((System.EventHandler<GetPOADISVerifyUnverifyCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getPOADISVerifyUnverifyCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs> SavePOADISVerifyUnverifyCompleted {
            // Subscribes to completion of the verify or unverify save, using the same lock-free
            // combine and swap as the other events.
            add {
                System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs> current = this.savePOADISVerifyUnverifyCompletedHandler;
                System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs> original;
                do {
                    original = current;
                    // Combine does not check for duplicates. Adding the same handler twice puts it
                    // in the list twice, so it runs twice each time the delegate is invoked.
                    System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs> updated = ((System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.savePOADISVerifyUnverifyCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Removes one subscription of the handler. If it was added twice, one call to remove
            // leaves one copy in place.
            remove {
                System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs> current = this.savePOADISVerifyUnverifyCompletedHandler;
                System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs> original;
                do {
                    original = current;
                    // When a handler appears more than once, Remove takes out only its last
                    // occurrence. Example: list A, B, A minus A gives A, B.
                    System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs> updated = ((System.EventHandler<SavePOADISVerifyUnverifyCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.savePOADISVerifyUnverifyCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetStateMasterDetailsCompletedEventArgs> GetStateMasterDetailsCompleted {
            // Subscribes to the state master lookup completion, with a retry loop that never
            // blocks a thread.
            add {
                // Taking a single snapshot first gives the loop a starting expected value. Every
                // later expected value comes from the atomic operation itself.
                System.EventHandler<GetStateMasterDetailsCompletedEventArgs> current = this.getStateMasterDetailsCompletedHandler;
                System.EventHandler<GetStateMasterDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetStateMasterDetailsCompletedEventArgs> updated = ((System.EventHandler<GetStateMasterDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getStateMasterDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the state master lookup completion, retrying the atomic swap until
            // it is applied against the current list.
            remove {
                System.EventHandler<GetStateMasterDetailsCompletedEventArgs> current = this.getStateMasterDetailsCompletedHandler;
                System.EventHandler<GetStateMasterDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetStateMasterDetailsCompletedEventArgs> updated = ((System.EventHandler<GetStateMasterDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // Removing the only remaining handler makes Remove return null, so the field
                    // goes back to null rather than to an empty delegate. Any code that invokes it
                    // has to allow for null.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getStateMasterDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetStampDutyDetailsCompletedEventArgs> GetStampDutyDetailsCompleted {
            // Subscribes to the stamp duty lookup completion by building a new combined delegate
            // and swapping it in atomically.
            add {
                System.EventHandler<GetStampDutyDetailsCompletedEventArgs> current = this.getStampDutyDetailsCompletedHandler;
                System.EventHandler<GetStampDutyDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    // A null handler leaves the list unchanged, because Combine with null returns
                    // the other operand. The loop still runs one swap that writes the same
                    // reference back.
                    System.EventHandler<GetStampDutyDetailsCompletedEventArgs> updated = ((System.EventHandler<GetStampDutyDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getStampDutyDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the stamp duty lookup completion. The loop keeps retrying until
            // its removal is computed from the value actually stored.
            remove {
                System.EventHandler<GetStampDutyDetailsCompletedEventArgs> current = this.getStampDutyDetailsCompletedHandler;
                System.EventHandler<GetStampDutyDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    // Passing null here returns original as-is, so unsubscribing null changes
                    // nothing.
                    System.EventHandler<GetStampDutyDetailsCompletedEventArgs> updated = ((System.EventHandler<GetStampDutyDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getStampDutyDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<SaveStampDutyDetailsCompletedEventArgs> SaveStampDutyDetailsCompleted {
            // No lock is taken. Contention only costs extra passes of the loop, each rebuilding
            // the delegate from the newest value seen.
            add {
                System.EventHandler<SaveStampDutyDetailsCompletedEventArgs> current = this.saveStampDutyDetailsCompletedHandler;
                System.EventHandler<SaveStampDutyDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<SaveStampDutyDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveStampDutyDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Success is decided by reference identity inside CompareExchange, not by
                    // delegate equality. A different delegate object with the same targets still
                    // counts as a change.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveStampDutyDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the stamp duty save completion with the same compare-and-swap
            // pattern.
            remove {
                System.EventHandler<SaveStampDutyDetailsCompletedEventArgs> current = this.saveStampDutyDetailsCompletedHandler;
                System.EventHandler<SaveStampDutyDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<SaveStampDutyDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveStampDutyDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // The loop test uses object.ReferenceEquals on purpose. Delegate equality
                    // compares invocation lists, so two distinct but equal delegates would wrongly
                    // look like a successful swap.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveStampDutyDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<SaveStateMasterDetailsCompletedEventArgs> SaveStateMasterDetailsCompleted {
            // Subscribes to the state master save completion through the shared lock-free pattern.
            add {
                System.EventHandler<SaveStateMasterDetailsCompletedEventArgs> current = this.saveStateMasterDetailsCompletedHandler;
                System.EventHandler<SaveStateMasterDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    // The cast is required because Delegate.Combine returns the base Delegate
                    // type. The result always matches the field's event handler type, since both
                    // operands have that type.
                    System.EventHandler<SaveStateMasterDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveStateMasterDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveStateMasterDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the state master save completion, retrying on contention.
            remove {
                System.EventHandler<SaveStateMasterDetailsCompletedEventArgs> current = this.saveStateMasterDetailsCompletedHandler;
                System.EventHandler<SaveStateMasterDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    // Delegate.Remove also returns the base Delegate type, hence the cast back to
                    // the typed handler before the swap.
                    System.EventHandler<SaveStateMasterDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveStateMasterDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveStateMasterDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs> GetAutoDISClientDetailsCompleted {
            // Subscribes to the lookup completion for the client details, via the same retry loop.
            add {
                System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs> current = this.getAutoDISClientDetailsCompletedHandler;
                System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    // New handlers are appended to the end of the invocation list, so they run in
                    // the order they were added when the combined delegate is invoked.
                    System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs> updated = ((System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.getAutoDISClientDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the client details lookup completion through the atomic retry
            // loop.
            remove {
                System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs> current = this.getAutoDISClientDetailsCompletedHandler;
                System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs> updated = ((System.EventHandler<GetAutoDISClientDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // If value is itself a multicast delegate, Remove drops it only when its whole
                    // invocation list appears as a contiguous run. Otherwise the list is returned
                    // unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getAutoDISClientDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs> SaveAutoDISClientDetailsCompleted {
            // Subscribes to the client details save completion with the shared combine and
            // compare-and-swap loop.
            add {
                System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs> current = this.saveAutoDISClientDetailsCompletedHandler;
                System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    // Each pass builds a fresh delegate from the latest known value. A pass that
                    // loses the race is discarded rather than merged.
                    System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveAutoDISClientDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the client details save completion, retrying until the removal
            // lands.
            remove {
                System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs> current = this.saveAutoDISClientDetailsCompletedHandler;
                System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveAutoDISClientDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // The field only changes when it still holds the exact delegate the removal
                    // was computed from.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveAutoDISClientDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<PrintAutoDISClientCompletedEventArgs> PrintAutoDISClientDetailsCompleted {
            // The event name ends in DetailsCompleted while its argument type and backing field
            // are named PrintAutoDISClientCompleted. Searching by the event name alone will not
            // find the field.
            add {
                System.EventHandler<PrintAutoDISClientCompletedEventArgs> current = this.printAutoDISClientCompletedHandler;
                System.EventHandler<PrintAutoDISClientCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<PrintAutoDISClientCompletedEventArgs> updated = ((System.EventHandler<PrintAutoDISClientCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Swaps into printAutoDISClientCompletedHandler, the field this event reads
                    // and writes in both accessors.
                    current = System.Threading.Interlocked.CompareExchange(ref this.printAutoDISClientCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the print completion. It uses the same field as the add accessor,
            // so adds and removes pair up.
            remove {
                System.EventHandler<PrintAutoDISClientCompletedEventArgs> current = this.printAutoDISClientCompletedHandler;
                System.EventHandler<PrintAutoDISClientCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<PrintAutoDISClientCompletedEventArgs> updated = ((System.EventHandler<PrintAutoDISClientCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // A failed swap returns the newer list, and the loop recomputes the removal
                    // against it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.printAutoDISClientCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs> GetBulkFeesCodeDataCompleted {
            // Subscribes to the bulk fees code data lookup completion using the lock-free retry
            // loop.
            add {
                System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs> current = this.getBulkFeesCodeDataCompletedHandler;
                System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs> updated = ((System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Returns the prior field value. Equality with original confirms this thread's
                    // combined delegate is now stored.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBulkFeesCodeDataCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the bulk fees code data lookup completion.
            remove {
                System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs> current = this.getBulkFeesCodeDataCompletedHandler;
                System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs> updated = ((System.EventHandler<GetBulkFeesCodeDataCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // Only the swap is atomic: the Remove call above may run several times under
                    // contention, which is fine because it has no side effects.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBulkFeesCodeDataCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs> SaveBulkModFeesCodeCompleted {
            // Subscribes to the bulk fees code save completion through the shared pattern.
            add {
                System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs> current = this.saveBulkModFeesCodeCompletedHandler;
                System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs> updated = ((System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Concurrent adds from several threads all end up in the list, in the order
                    // their swaps succeeded.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBulkModFeesCodeCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the bulk fees code save completion.
            remove {
                System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs> current = this.saveBulkModFeesCodeCompletedHandler;
                System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs> updated = ((System.EventHandler<SaveBulkModFeesCodeCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // A removal racing with an add on another thread keeps the other thread's
                    // handler, because the retry removes from the list that already contains it.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveBulkModFeesCodeCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs> GetBulkModFeesDateforSaveCompleted {
            // Subscribes to the completion of the date lookup used before a bulk fees save, with
            // the same atomic loop.
            add {
                System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs> current = this.getBulkModFeesDateforSaveCompletedHandler;
                System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs> updated = ((System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // The loop ends as soon as the returned reference matches the expected one,
                    // which happens on the first pass when no other thread interferes.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBulkModFeesDateforSaveCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the bulk fees date lookup completion.
            remove {
                System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs> current = this.getBulkModFeesDateforSaveCompletedHandler;
                System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs> updated = ((System.EventHandler<GetBulkModFeesDateforSaveCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // Removing a handler that is not present leaves the field as it was, with the
                    // swap succeeding on the first pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getBulkModFeesDateforSaveCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetPincodeMasterCompletedEventArgs> GetPincodeMasterCompleted {
            // Subscribes to the pincode master lookup completion by rebuilding and atomically
            // swapping the delegate.
            add {
                System.EventHandler<GetPincodeMasterCompletedEventArgs> current = this.getPincodeMasterCompletedHandler;
                System.EventHandler<GetPincodeMasterCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetPincodeMasterCompletedEventArgs> updated = ((System.EventHandler<GetPincodeMasterCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Writes the new list only if the pincode handler field still holds the list
                    // it was built from.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getPincodeMasterCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the pincode master lookup completion, retrying on contention.
            remove {
                System.EventHandler<GetPincodeMasterCompletedEventArgs> current = this.getPincodeMasterCompletedHandler;
                System.EventHandler<GetPincodeMasterCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetPincodeMasterCompletedEventArgs> updated = ((System.EventHandler<GetPincodeMasterCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // Once the last pincode handler is removed, the field becomes null again.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getPincodeMasterCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetCountryMasaterCompletedEventArgs> GetCountryMasaterCompleted {
            // Subscribes to the country master lookup completion. The event and its types use the
            // Masater spelling, and callers must match it exactly.
            add {
                System.EventHandler<GetCountryMasaterCompletedEventArgs> current = this.getCountryMasaterCompletedHandler;
                System.EventHandler<GetCountryMasaterCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetCountryMasaterCompletedEventArgs> updated = ((System.EventHandler<GetCountryMasaterCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Retries until the combined delegate replaces exactly the value it was
                    // computed from.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getCountryMasaterCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the country master lookup completion.
            remove {
                System.EventHandler<GetCountryMasaterCompletedEventArgs> current = this.getCountryMasaterCompletedHandler;
                System.EventHandler<GetCountryMasaterCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetCountryMasaterCompletedEventArgs> updated = ((System.EventHandler<GetCountryMasaterCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // As in every remove accessor here, a duplicate subscription loses only its
                    // last occurrence per call.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getCountryMasaterCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetCDSLMastersCompletedEventArgs> GetCDSLMastersCompleted {
            // Subscribes to the CDSL masters lookup completion through the same lock-free combine
            // loop.
            add {
                System.EventHandler<GetCDSLMastersCompletedEventArgs> current = this.getCDSLMastersCompletedHandler;
                System.EventHandler<GetCDSLMastersCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetCDSLMastersCompletedEventArgs> updated = ((System.EventHandler<GetCDSLMastersCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // A changed return value means the field was modified meanwhile, and the loop
                    // rebuilds from that value.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getCDSLMastersCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the CDSL masters lookup completion.
            remove {
                System.EventHandler<GetCDSLMastersCompletedEventArgs> current = this.getCDSLMastersCompletedHandler;
                System.EventHandler<GetCDSLMastersCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetCDSLMastersCompletedEventArgs> updated = ((System.EventHandler<GetCDSLMastersCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // Retries until this removal is applied to the list actually stored in the
                    // field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getCDSLMastersCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs> SaveCategoryMasterDetailsCompleted {
            // Subscribes to the category master save completion using the shared atomic pattern.
            add {
                System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs> current = this.saveCategoryMasterDetailsCompletedHandler;
                System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Swaps in the combined delegate, or reports the newer value that forces
                    // another pass.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveCategoryMasterDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the category master save completion.
            remove {
                System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs> current = this.saveCategoryMasterDetailsCompletedHandler;
                System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs> updated = ((System.EventHandler<SaveCategoryMasterDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // Null or unknown handlers leave the stored delegate unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.saveCategoryMasterDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
        /// <remarks/>
        public event System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs> GetCategoryMasterDetailsCompleted {
            // Subscribes to the category master lookup completion, the last of the events that
            // share this retry pattern.
            add {
                System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs> current = this.getCategoryMasterDetailsCompletedHandler;
                System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs> updated = ((System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs>)(System.Delegate.Combine(original, value)));
                    // Either this exchange wins or the loop repeats with the value another thread
                    // stored.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getCategoryMasterDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
            // Unsubscribes from the category master lookup completion.
            remove {
                System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs> current = this.getCategoryMasterDetailsCompletedHandler;
                System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs> original;
                do {
                    original = current;
                    System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs> updated = ((System.EventHandler<GetCategoryMasterDetailsCompletedEventArgs>)(System.Delegate.Remove(original, value)));
                    // The write lands only if no other thread changed the field since this pass
                    // began. Otherwise the loop recomputes the removal and tries again.
                    current = System.Threading.Interlocked.CompareExchange(ref this.getCategoryMasterDetailsCompletedHandler, updated, original);
                } while ((object.ReferenceEquals(current, original) != true));
            }
        }
    }
}

#pragma warning restore 1591
