/*
 * Gives the ReportConfigurationClient service proxy sixteen public completion events, one per
 * report or letter configuration operation, each stored in its own private delegate field. Every
 * event has hand-written add and remove accessors that change that field without a lock. Each
 * accessor reads the current delegate, builds a new combined or reduced delegate with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange, retrying
 * until no other thread has changed the field in between. Delegates are immutable, so each
 * subscription swaps the field to a new instance, and any copy already read keeps its old
 * subscriber list. No accessor here touches another event's field, so the sixteen events share no
 * state with one another.
 */
namespace BelmeRa.ReportConfigurationRef {
    public partial class ReportConfigurationClient : System.ServiceModel.ClientBase<ReportConfiguration>, ReportConfiguration {
        
        /// <summary>
        /// Backing store for DematSetupLetterConfigurationCompleted. It is null while nobody is
        /// subscribed; otherwise it is a multicast delegate whose invocation list holds the
        /// subscribers in the order they were added.
        /// </summary>
        private System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs> dematSetupLetterConfigurationCompleted;

        /// <summary>
        /// Explicit add and remove accessors take the place of the compiler's default ones so the
        /// field can be updated by a compare-and-swap loop. Every event below uses the same shape
        /// and differs only in its field and argument type.
        /// </summary>
        public event System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs> DematSetupLetterConfigurationCompleted {
            // Appends value to the end of the invocation list. Example: with [A] stored, adding B
            // stores a new delegate [A, B], and the old [A] instance is left untouched for anyone
            // still holding it.
            add {
                // Holds the snapshot that the current attempt is built on. CompareExchange
                // installs the new delegate only if the field still holds this snapshot.
                System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs> DematSetupLetterConfigurationCompleted2;
                // The only plain read of the field. After a failed attempt, the loop reuses the
                // value that CompareExchange returned instead of reading the field again.
                System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs> DematSetupLetterConfigurationCompleted3 = this.dematSetupLetterConfigurationCompleted;
                do {
                    // Each attempt starts from the latest value seen. A retry therefore merges
                    // value into the list another thread just stored instead of overwriting that
                    // thread's change.
                    DematSetupLetterConfigurationCompleted2 = DematSetupLetterConfigurationCompleted3;
                    // Delegate.Combine builds a new delegate and leaves the snapshot unchanged. If
                    // the snapshot is null, the result is value itself. If value is null, the
                    // result is the snapshot, so the swap that follows writes back what was
                    // already there.
                    System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs> DematSetupLetterConfigurationCompleted4 = ((System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs>)(System.Delegate.Combine(DematSetupLetterConfigurationCompleted2, value)));
                    // Atomically writes the combined delegate only if the field still holds the
                    // snapshot. In every case it returns what the field held just before, and the
                    // loop condition compares that with the snapshot.
                    DematSetupLetterConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.dematSetupLetterConfigurationCompleted, DematSetupLetterConfigurationCompleted4, DematSetupLetterConfigurationCompleted2);
                } while ((DematSetupLetterConfigurationCompleted3 != DematSetupLetterConfigurationCompleted2));
            }
            // Removes one occurrence of value. Delegate.Remove takes the last matching occurrence,
            // so with [A, B, A] stored, removing A leaves [A, B]. Removing the only handler yields
            // null, and removing an absent handler leaves the list as it was.
            remove {
                System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs> DematSetupLetterConfigurationCompleted2;
                System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs> DematSetupLetterConfigurationCompleted3 = this.dematSetupLetterConfigurationCompleted;
                do {
                    DematSetupLetterConfigurationCompleted2 = DematSetupLetterConfigurationCompleted3;
                    // As on the add path, a change by another thread between the read and the swap
                    // makes CompareExchange fail. The loop then recomputes the removal from the
                    // fresh value, so no other thread's subscription is lost.
                    System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs> DematSetupLetterConfigurationCompleted4 = ((System.EventHandler<DematSetupLetterConfigurationCompletedEventArgs>)(System.Delegate.Remove(DematSetupLetterConfigurationCompleted2, value)));
                    DematSetupLetterConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.dematSetupLetterConfigurationCompleted, DematSetupLetterConfigurationCompleted4, DematSetupLetterConfigurationCompleted2);
                } while ((DematSetupLetterConfigurationCompleted3 != DematSetupLetterConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscriber list for ClientUnpledgeSetupLetterReportConfigurationCompleted. The accessors
        /// below always replace it with a whole new delegate and never edit it in place.
        /// </summary>
        private System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs> clientUnpledgeSetupLetterReportConfigurationCompleted;

        public event System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs> ClientUnpledgeSetupLetterReportConfigurationCompleted {
            // Example of a race: thread 1 reads null, then thread 2 stores [B]. Thread 1 calls
            // CompareExchange expecting null, finds [B] and gets [B] back. It loops, combines to
            // [B, A], and succeeds on the second pass.
            add {
                System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs> ClientUnpledgeSetupLetterReportConfigurationCompleted2;
                System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs> ClientUnpledgeSetupLetterReportConfigurationCompleted3 = this.clientUnpledgeSetupLetterReportConfigurationCompleted;
                // The loop has no retry limit. It ends on the first pass where no other write to
                // this field lands between the snapshot and the swap.
                do {
                    ClientUnpledgeSetupLetterReportConfigurationCompleted2 = ClientUnpledgeSetupLetterReportConfigurationCompleted3;
                    System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs> ClientUnpledgeSetupLetterReportConfigurationCompleted4 = ((System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(ClientUnpledgeSetupLetterReportConfigurationCompleted2, value)));
                    // CompareExchange compares by reference, so the swap succeeds only when the
                    // field holds the very instance taken as the snapshot.
                    ClientUnpledgeSetupLetterReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.clientUnpledgeSetupLetterReportConfigurationCompleted, ClientUnpledgeSetupLetterReportConfigurationCompleted4, ClientUnpledgeSetupLetterReportConfigurationCompleted2);
                } while ((ClientUnpledgeSetupLetterReportConfigurationCompleted3 != ClientUnpledgeSetupLetterReportConfigurationCompleted2));
            }
            // Unsubscribing uses the same retry loop as subscribing, with Delegate.Remove in place
            // of Delegate.Combine.
            remove {
                System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs> ClientUnpledgeSetupLetterReportConfigurationCompleted2;
                System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs> ClientUnpledgeSetupLetterReportConfigurationCompleted3 = this.clientUnpledgeSetupLetterReportConfigurationCompleted;
                do {
                    ClientUnpledgeSetupLetterReportConfigurationCompleted2 = ClientUnpledgeSetupLetterReportConfigurationCompleted3;
                    // When the field is null there is nothing to remove: Delegate.Remove returns
                    // null, and the swap writes null over null.
                    System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs> ClientUnpledgeSetupLetterReportConfigurationCompleted4 = ((System.EventHandler<ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(ClientUnpledgeSetupLetterReportConfigurationCompleted2, value)));
                    ClientUnpledgeSetupLetterReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.clientUnpledgeSetupLetterReportConfigurationCompleted, ClientUnpledgeSetupLetterReportConfigurationCompleted4, ClientUnpledgeSetupLetterReportConfigurationCompleted2);
                } while ((ClientUnpledgeSetupLetterReportConfigurationCompleted3 != ClientUnpledgeSetupLetterReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Backing field for ClientRematSetupAndRejectionConfigurationCompleted. Because every
        /// accessor swaps in a new delegate, a reader that copies this field into a local gets a
        /// list that later subscriptions cannot change.
        /// </summary>
        private System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs> clientRematSetupAndRejectionConfigurationCompleted;

        public event System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs> ClientRematSetupAndRejectionConfigurationCompleted {
            // Subscribing the same handler twice is allowed. [A] becomes [A, A], and the handler
            // runs twice each time the stored delegate is invoked.
            add {
                System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs> ClientRematSetupAndRejectionConfigurationCompleted2;
                System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs> ClientRematSetupAndRejectionConfigurationCompleted3 = this.clientRematSetupAndRejectionConfigurationCompleted;
                do {
                    ClientRematSetupAndRejectionConfigurationCompleted2 = ClientRematSetupAndRejectionConfigurationCompleted3;
                    // The cast back to the event's handler type is needed because Delegate.Combine
                    // is declared to return System.Delegate.
                    System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs> ClientRematSetupAndRejectionConfigurationCompleted4 = ((System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs>)(System.Delegate.Combine(ClientRematSetupAndRejectionConfigurationCompleted2, value)));
                    // The local ending in 3 now holds the field value that CompareExchange saw. On
                    // success it equals the snapshot; on failure it becomes the snapshot for the
                    // next pass.
                    ClientRematSetupAndRejectionConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.clientRematSetupAndRejectionConfigurationCompleted, ClientRematSetupAndRejectionConfigurationCompleted4, ClientRematSetupAndRejectionConfigurationCompleted2);
                } while ((ClientRematSetupAndRejectionConfigurationCompleted3 != ClientRematSetupAndRejectionConfigurationCompleted2));
            }
            // A handler added twice needs two removals: [A, A] becomes [A] after the first and
            // null after the second.
            remove {
                System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs> ClientRematSetupAndRejectionConfigurationCompleted2;
                System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs> ClientRematSetupAndRejectionConfigurationCompleted3 = this.clientRematSetupAndRejectionConfigurationCompleted;
                do {
                    ClientRematSetupAndRejectionConfigurationCompleted2 = ClientRematSetupAndRejectionConfigurationCompleted3;
                    // Same cast as on the add path, since Delegate.Remove also returns
                    // System.Delegate.
                    System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs> ClientRematSetupAndRejectionConfigurationCompleted4 = ((System.EventHandler<ClientRematSetupAndRejectionConfigurationCompletedEventArgs>)(System.Delegate.Remove(ClientRematSetupAndRejectionConfigurationCompleted2, value)));
                    ClientRematSetupAndRejectionConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.clientRematSetupAndRejectionConfigurationCompleted, ClientRematSetupAndRejectionConfigurationCompleted4, ClientRematSetupAndRejectionConfigurationCompleted2);
                } while ((ClientRematSetupAndRejectionConfigurationCompleted3 != ClientRematSetupAndRejectionConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of RTARematSetupAndRejectionConfigurationCompleted. They sit in their own
        /// field, so changes to this event never contend with the other fifteen.
        /// </summary>
        private System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs> rTARematSetupAndRejectionConfigurationCompleted;

        public event System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs> RTARematSetupAndRejectionConfigurationCompleted {
            // No lock object is taken. Contention costs only a repeated Combine and
            // CompareExchange, and a thread never blocks waiting for another.
            add {
                System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs> RTARematSetupAndRejectionConfigurationCompleted2;
                System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs> RTARematSetupAndRejectionConfigurationCompleted3 = this.rTARematSetupAndRejectionConfigurationCompleted;
                do {
                    RTARematSetupAndRejectionConfigurationCompleted2 = RTARematSetupAndRejectionConfigurationCompleted3;
                    // Combining a null value with a null snapshot gives null, so subscribing null
                    // to an event that has no subscribers leaves the field null.
                    System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs> RTARematSetupAndRejectionConfigurationCompleted4 = ((System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs>)(System.Delegate.Combine(RTARematSetupAndRejectionConfigurationCompleted2, value)));
                    RTARematSetupAndRejectionConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.rTARematSetupAndRejectionConfigurationCompleted, RTARematSetupAndRejectionConfigurationCompleted4, RTARematSetupAndRejectionConfigurationCompleted2);
                } while ((RTARematSetupAndRejectionConfigurationCompleted3 != RTARematSetupAndRejectionConfigurationCompleted2));
            }
            // If value is itself a multicast delegate such as [B, C], Delegate.Remove looks for
            // that whole run in order. With [A, B, C] stored the result is [A]; with [B, A, C]
            // stored nothing matches and the list stays as it was.
            remove {
                System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs> RTARematSetupAndRejectionConfigurationCompleted2;
                System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs> RTARematSetupAndRejectionConfigurationCompleted3 = this.rTARematSetupAndRejectionConfigurationCompleted;
                do {
                    RTARematSetupAndRejectionConfigurationCompleted2 = RTARematSetupAndRejectionConfigurationCompleted3;
                    System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs> RTARematSetupAndRejectionConfigurationCompleted4 = ((System.EventHandler<RTARematSetupAndRejectionConfigurationCompletedEventArgs>)(System.Delegate.Remove(RTARematSetupAndRejectionConfigurationCompleted2, value)));
                    RTARematSetupAndRejectionConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.rTARematSetupAndRejectionConfigurationCompleted, RTARematSetupAndRejectionConfigurationCompleted4, RTARematSetupAndRejectionConfigurationCompleted2);
                } while ((RTARematSetupAndRejectionConfigurationCompleted3 != RTARematSetupAndRejectionConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of ClientDestatSetupAndRejectionLetterReportConfigurationCompleted, kept and
        /// updated like the other fields.
        /// </summary>
        private System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> clientDestatSetupAndRejectionLetterReportConfigurationCompleted;

        public event System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> ClientDestatSetupAndRejectionLetterReportConfigurationCompleted {
            // Each pass allocates a new combined delegate. A failed pass discards it and builds
            // another from the newer snapshot.
            add {
                System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2;
                System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> ClientDestatSetupAndRejectionLetterReportConfigurationCompleted3 = this.clientDestatSetupAndRejectionLetterReportConfigurationCompleted;
                do {
                    ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2 = ClientDestatSetupAndRejectionLetterReportConfigurationCompleted3;
                    System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> ClientDestatSetupAndRejectionLetterReportConfigurationCompleted4 = ((System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2, value)));
                    // An equal return value means the field held the snapshot and now holds the
                    // combined delegate. A different value means another write came first.
                    ClientDestatSetupAndRejectionLetterReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.clientDestatSetupAndRejectionLetterReportConfigurationCompleted, ClientDestatSetupAndRejectionLetterReportConfigurationCompleted4, ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2);
                } while ((ClientDestatSetupAndRejectionLetterReportConfigurationCompleted3 != ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2));
            }
            // A removal racing an add ends with both applied. Example: with [A] stored, thread 1
            // removes A while thread 2 adds B. If the removal lands first the field goes to null,
            // and the add retries to [B]; if the add lands first the field is [A, B], and the
            // removal retries to [B].
            remove {
                System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2;
                System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> ClientDestatSetupAndRejectionLetterReportConfigurationCompleted3 = this.clientDestatSetupAndRejectionLetterReportConfigurationCompleted;
                do {
                    ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2 = ClientDestatSetupAndRejectionLetterReportConfigurationCompleted3;
                    System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> ClientDestatSetupAndRejectionLetterReportConfigurationCompleted4 = ((System.EventHandler<ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2, value)));
                    ClientDestatSetupAndRejectionLetterReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.clientDestatSetupAndRejectionLetterReportConfigurationCompleted, ClientDestatSetupAndRejectionLetterReportConfigurationCompleted4, ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2);
                } while ((ClientDestatSetupAndRejectionLetterReportConfigurationCompleted3 != ClientDestatSetupAndRejectionLetterReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Field behind InternalRejectionLettersConfigurationCompleted. It has no initializer, so
        /// it starts null when the client is constructed.
        /// </summary>
        private System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs> internalRejectionLettersConfigurationCompleted;

        public event System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs> InternalRejectionLettersConfigurationCompleted {
            // A multicast delegate calls its handlers in list order, so a handler added here runs
            // after every handler added to this event earlier.
            add {
                System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs> InternalRejectionLettersConfigurationCompleted2;
                // A stale value from this plain read does not corrupt the list. CompareExchange
                // rejects it and hands back the current value for the retry.
                System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs> InternalRejectionLettersConfigurationCompleted3 = this.internalRejectionLettersConfigurationCompleted;
                do {
                    InternalRejectionLettersConfigurationCompleted2 = InternalRejectionLettersConfigurationCompleted3;
                    System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs> InternalRejectionLettersConfigurationCompleted4 = ((System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs>)(System.Delegate.Combine(InternalRejectionLettersConfigurationCompleted2, value)));
                    InternalRejectionLettersConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.internalRejectionLettersConfigurationCompleted, InternalRejectionLettersConfigurationCompleted4, InternalRejectionLettersConfigurationCompleted2);
                } while ((InternalRejectionLettersConfigurationCompleted3 != InternalRejectionLettersConfigurationCompleted2));
            }
            // Delegate.Remove matches handlers by target and method. A second, separately written
            // lambda compiles to a different method, so passing it here finds no match and removes
            // nothing.
            remove {
                System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs> InternalRejectionLettersConfigurationCompleted2;
                System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs> InternalRejectionLettersConfigurationCompleted3 = this.internalRejectionLettersConfigurationCompleted;
                do {
                    InternalRejectionLettersConfigurationCompleted2 = InternalRejectionLettersConfigurationCompleted3;
                    System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs> InternalRejectionLettersConfigurationCompleted4 = ((System.EventHandler<InternalRejectionLettersConfigurationCompletedEventArgs>)(System.Delegate.Remove(InternalRejectionLettersConfigurationCompleted2, value)));
                    InternalRejectionLettersConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.internalRejectionLettersConfigurationCompleted, InternalRejectionLettersConfigurationCompleted4, InternalRejectionLettersConfigurationCompleted2);
                } while ((InternalRejectionLettersConfigurationCompleted3 != InternalRejectionLettersConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of RTADestatSetupAndRejectionLetterReportConfigurationCompleted, null when
        /// empty.
        /// </summary>
        private System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> rTADestatSetupAndRejectionLetterReportConfigurationCompleted;

        public event System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> RTADestatSetupAndRejectionLetterReportConfigurationCompleted {
            // The accessor has no path that gives up. It returns only after a swap containing
            // value has landed in the field.
            add {
                System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> RTADestatSetupAndRejectionLetterReportConfigurationCompleted2;
                System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> RTADestatSetupAndRejectionLetterReportConfigurationCompleted3 = this.rTADestatSetupAndRejectionLetterReportConfigurationCompleted;
                do {
                    RTADestatSetupAndRejectionLetterReportConfigurationCompleted2 = RTADestatSetupAndRejectionLetterReportConfigurationCompleted3;
                    System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> RTADestatSetupAndRejectionLetterReportConfigurationCompleted4 = ((System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(RTADestatSetupAndRejectionLetterReportConfigurationCompleted2, value)));
                    RTADestatSetupAndRejectionLetterReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.rTADestatSetupAndRejectionLetterReportConfigurationCompleted, RTADestatSetupAndRejectionLetterReportConfigurationCompleted4, RTADestatSetupAndRejectionLetterReportConfigurationCompleted2);
                } while ((RTADestatSetupAndRejectionLetterReportConfigurationCompleted3 != RTADestatSetupAndRejectionLetterReportConfigurationCompleted2));
            }
            // Returns once the field holds the list without value, or the unchanged list if value
            // was never subscribed. An unknown handler raises no error.
            remove {
                System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> RTADestatSetupAndRejectionLetterReportConfigurationCompleted2;
                System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> RTADestatSetupAndRejectionLetterReportConfigurationCompleted3 = this.rTADestatSetupAndRejectionLetterReportConfigurationCompleted;
                do {
                    RTADestatSetupAndRejectionLetterReportConfigurationCompleted2 = RTADestatSetupAndRejectionLetterReportConfigurationCompleted3;
                    System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs> RTADestatSetupAndRejectionLetterReportConfigurationCompleted4 = ((System.EventHandler<RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(RTADestatSetupAndRejectionLetterReportConfigurationCompleted2, value)));
                    RTADestatSetupAndRejectionLetterReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.rTADestatSetupAndRejectionLetterReportConfigurationCompleted, RTADestatSetupAndRejectionLetterReportConfigurationCompleted4, RTADestatSetupAndRejectionLetterReportConfigurationCompleted2);
                } while ((RTADestatSetupAndRejectionLetterReportConfigurationCompleted3 != RTADestatSetupAndRejectionLetterReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Holds the subscribers of DormantCommonDebitDISCloseNoteLetterConfigurationCompleted,
        /// with the same null-when-empty rule as the other fields.
        /// </summary>
        private System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs> dormantCommonDebitDISCloseNoteLetterConfigurationCompleted;

        public event System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs> DormantCommonDebitDISCloseNoteLetterConfigurationCompleted {
            // Example: if three threads each add one handler at once and nothing else writes, a
            // thread fails only when another thread's swap lands first. So each thread fails at
            // most twice and runs no more than three passes.
            add {
                System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs> DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2;
                System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs> DormantCommonDebitDISCloseNoteLetterConfigurationCompleted3 = this.dormantCommonDebitDISCloseNoteLetterConfigurationCompleted;
                do {
                    DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2 = DormantCommonDebitDISCloseNoteLetterConfigurationCompleted3;
                    System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs> DormantCommonDebitDISCloseNoteLetterConfigurationCompleted4 = ((System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs>)(System.Delegate.Combine(DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2, value)));
                    DormantCommonDebitDISCloseNoteLetterConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.dormantCommonDebitDISCloseNoteLetterConfigurationCompleted, DormantCommonDebitDISCloseNoteLetterConfigurationCompleted4, DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2);
                } while ((DormantCommonDebitDISCloseNoteLetterConfigurationCompleted3 != DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2));
            }
            // Removal never grows the list. After a successful swap the stored delegate has the
            // same number of handlers as the snapshot, or fewer.
            remove {
                System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs> DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2;
                System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs> DormantCommonDebitDISCloseNoteLetterConfigurationCompleted3 = this.dormantCommonDebitDISCloseNoteLetterConfigurationCompleted;
                do {
                    DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2 = DormantCommonDebitDISCloseNoteLetterConfigurationCompleted3;
                    System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs> DormantCommonDebitDISCloseNoteLetterConfigurationCompleted4 = ((System.EventHandler<DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs>)(System.Delegate.Remove(DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2, value)));
                    DormantCommonDebitDISCloseNoteLetterConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.dormantCommonDebitDISCloseNoteLetterConfigurationCompleted, DormantCommonDebitDISCloseNoteLetterConfigurationCompleted4, DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2);
                } while ((DormantCommonDebitDISCloseNoteLetterConfigurationCompleted3 != DormantCommonDebitDISCloseNoteLetterConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of HoldingReportConfigurationCompleted.
        /// </summary>
        private System.EventHandler<HoldingReportConfigurationCompletedEventArgs> holdingReportConfigurationCompleted;

        public event System.EventHandler<HoldingReportConfigurationCompletedEventArgs> HoldingReportConfigurationCompleted {
            // The two locals have fixed roles: the one ending in 2 is the snapshot the pass is
            // built on, and the one ending in 3 is the latest field value seen.
            add {
                System.EventHandler<HoldingReportConfigurationCompletedEventArgs> HoldingReportConfigurationCompleted2;
                System.EventHandler<HoldingReportConfigurationCompletedEventArgs> HoldingReportConfigurationCompleted3 = this.holdingReportConfigurationCompleted;
                do {
                    HoldingReportConfigurationCompleted2 = HoldingReportConfigurationCompleted3;
                    System.EventHandler<HoldingReportConfigurationCompletedEventArgs> HoldingReportConfigurationCompleted4 = ((System.EventHandler<HoldingReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(HoldingReportConfigurationCompleted2, value)));
                    HoldingReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.holdingReportConfigurationCompleted, HoldingReportConfigurationCompleted4, HoldingReportConfigurationCompleted2);
                } while ((HoldingReportConfigurationCompleted3 != HoldingReportConfigurationCompleted2));
            }
            // If another thread removes the same handler first, this removal retries from the
            // newer list and finds no match. Example: with [A, B] stored and two threads removing
            // A, the winner stores [B], and the loser's retry computes [B] and swaps [B] for [B].
            remove {
                System.EventHandler<HoldingReportConfigurationCompletedEventArgs> HoldingReportConfigurationCompleted2;
                System.EventHandler<HoldingReportConfigurationCompletedEventArgs> HoldingReportConfigurationCompleted3 = this.holdingReportConfigurationCompleted;
                do {
                    HoldingReportConfigurationCompleted2 = HoldingReportConfigurationCompleted3;
                    System.EventHandler<HoldingReportConfigurationCompletedEventArgs> HoldingReportConfigurationCompleted4 = ((System.EventHandler<HoldingReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(HoldingReportConfigurationCompleted2, value)));
                    HoldingReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.holdingReportConfigurationCompleted, HoldingReportConfigurationCompleted4, HoldingReportConfigurationCompleted2);
                } while ((HoldingReportConfigurationCompleted3 != HoldingReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of GlobalBillReportConfigurationCompleted.
        /// </summary>
        private System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs> globalBillReportConfigurationCompleted;

        public event System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs> GlobalBillReportConfigurationCompleted {
            // Adding then removing the same handler leaves an equal list. Example: [A] plus B is
            // [A, B], and removing B gives [A] again.
            add {
                System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs> GlobalBillReportConfigurationCompleted2;
                System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs> GlobalBillReportConfigurationCompleted3 = this.globalBillReportConfigurationCompleted;
                do {
                    GlobalBillReportConfigurationCompleted2 = GlobalBillReportConfigurationCompleted3;
                    System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs> GlobalBillReportConfigurationCompleted4 = ((System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(GlobalBillReportConfigurationCompleted2, value)));
                    GlobalBillReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.globalBillReportConfigurationCompleted, GlobalBillReportConfigurationCompleted4, GlobalBillReportConfigurationCompleted2);
                } while ((GlobalBillReportConfigurationCompleted3 != GlobalBillReportConfigurationCompleted2));
            }
            // Delegate.Remove returns its first argument when value is null, so unsubscribing null
            // changes nothing.
            remove {
                System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs> GlobalBillReportConfigurationCompleted2;
                System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs> GlobalBillReportConfigurationCompleted3 = this.globalBillReportConfigurationCompleted;
                do {
                    GlobalBillReportConfigurationCompleted2 = GlobalBillReportConfigurationCompleted3;
                    System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs> GlobalBillReportConfigurationCompleted4 = ((System.EventHandler<GlobalBillReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(GlobalBillReportConfigurationCompleted2, value)));
                    GlobalBillReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.globalBillReportConfigurationCompleted, GlobalBillReportConfigurationCompleted4, GlobalBillReportConfigurationCompleted2);
                } while ((GlobalBillReportConfigurationCompleted3 != GlobalBillReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of CombinedBillReportConfigurationCompleted.
        /// </summary>
        private System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs> combinedBillReportConfigurationCompleted;

        public event System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs> CombinedBillReportConfigurationCompleted {
            // The field is read once before the loop. Every later pass gets its value from
            // CompareExchange, so each retry costs a single atomic field access.
            add {
                System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs> CombinedBillReportConfigurationCompleted2;
                System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs> CombinedBillReportConfigurationCompleted3 = this.combinedBillReportConfigurationCompleted;
                do {
                    CombinedBillReportConfigurationCompleted2 = CombinedBillReportConfigurationCompleted3;
                    System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs> CombinedBillReportConfigurationCompleted4 = ((System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(CombinedBillReportConfigurationCompleted2, value)));
                    CombinedBillReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.combinedBillReportConfigurationCompleted, CombinedBillReportConfigurationCompleted4, CombinedBillReportConfigurationCompleted2);
                } while ((CombinedBillReportConfigurationCompleted3 != CombinedBillReportConfigurationCompleted2));
            }
            // Follows the same remove loop as every other event, on this event's own field.
            remove {
                System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs> CombinedBillReportConfigurationCompleted2;
                System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs> CombinedBillReportConfigurationCompleted3 = this.combinedBillReportConfigurationCompleted;
                do {
                    CombinedBillReportConfigurationCompleted2 = CombinedBillReportConfigurationCompleted3;
                    System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs> CombinedBillReportConfigurationCompleted4 = ((System.EventHandler<CombinedBillReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(CombinedBillReportConfigurationCompleted2, value)));
                    CombinedBillReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.combinedBillReportConfigurationCompleted, CombinedBillReportConfigurationCompleted4, CombinedBillReportConfigurationCompleted2);
                } while ((CombinedBillReportConfigurationCompleted3 != CombinedBillReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of FinancialStatementConfigurationCompleted.
        /// </summary>
        private System.EventHandler<FinancialStatementConfigurationCompletedEventArgs> financialStatementConfigurationCompleted;

        public event System.EventHandler<FinancialStatementConfigurationCompletedEventArgs> FinancialStatementConfigurationCompleted {
            // Any thread may subscribe. The accessor runs no handler and does nothing beyond
            // updating this field.
            add {
                System.EventHandler<FinancialStatementConfigurationCompletedEventArgs> FinancialStatementConfigurationCompleted2;
                System.EventHandler<FinancialStatementConfigurationCompletedEventArgs> FinancialStatementConfigurationCompleted3 = this.financialStatementConfigurationCompleted;
                do {
                    FinancialStatementConfigurationCompleted2 = FinancialStatementConfigurationCompleted3;
                    System.EventHandler<FinancialStatementConfigurationCompletedEventArgs> FinancialStatementConfigurationCompleted4 = ((System.EventHandler<FinancialStatementConfigurationCompletedEventArgs>)(System.Delegate.Combine(FinancialStatementConfigurationCompleted2, value)));
                    FinancialStatementConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.financialStatementConfigurationCompleted, FinancialStatementConfigurationCompleted4, FinancialStatementConfigurationCompleted2);
                } while ((FinancialStatementConfigurationCompleted3 != FinancialStatementConfigurationCompleted2));
            }
            // Removing from a list of two returns the remaining handler, and removing from a list
            // of one returns null. An emptied event is therefore back in the same null state as
            // one that was never subscribed.
            remove {
                System.EventHandler<FinancialStatementConfigurationCompletedEventArgs> FinancialStatementConfigurationCompleted2;
                System.EventHandler<FinancialStatementConfigurationCompletedEventArgs> FinancialStatementConfigurationCompleted3 = this.financialStatementConfigurationCompleted;
                do {
                    FinancialStatementConfigurationCompleted2 = FinancialStatementConfigurationCompleted3;
                    System.EventHandler<FinancialStatementConfigurationCompletedEventArgs> FinancialStatementConfigurationCompleted4 = ((System.EventHandler<FinancialStatementConfigurationCompletedEventArgs>)(System.Delegate.Remove(FinancialStatementConfigurationCompleted2, value)));
                    FinancialStatementConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.financialStatementConfigurationCompleted, FinancialStatementConfigurationCompleted4, FinancialStatementConfigurationCompleted2);
                } while ((FinancialStatementConfigurationCompleted3 != FinancialStatementConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of TransactionReportConfigurationCompleted.
        /// </summary>
        private System.EventHandler<TransactionReportConfigurationCompletedEventArgs> transactionReportConfigurationCompleted;

        public event System.EventHandler<TransactionReportConfigurationCompletedEventArgs> TransactionReportConfigurationCompleted {
            // Under concurrent calls the loop keeps one invariant: every handler that has been
            // added and not yet removed is in the stored list.
            add {
                System.EventHandler<TransactionReportConfigurationCompletedEventArgs> TransactionReportConfigurationCompleted2;
                System.EventHandler<TransactionReportConfigurationCompletedEventArgs> TransactionReportConfigurationCompleted3 = this.transactionReportConfigurationCompleted;
                do {
                    TransactionReportConfigurationCompleted2 = TransactionReportConfigurationCompleted3;
                    System.EventHandler<TransactionReportConfigurationCompletedEventArgs> TransactionReportConfigurationCompleted4 = ((System.EventHandler<TransactionReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(TransactionReportConfigurationCompleted2, value)));
                    TransactionReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.transactionReportConfigurationCompleted, TransactionReportConfigurationCompleted4, TransactionReportConfigurationCompleted2);
                } while ((TransactionReportConfigurationCompleted3 != TransactionReportConfigurationCompleted2));
            }
            // Keeps the same invariant for removal: only the one occurrence of value is taken out,
            // whatever other threads do in between.
            remove {
                System.EventHandler<TransactionReportConfigurationCompletedEventArgs> TransactionReportConfigurationCompleted2;
                System.EventHandler<TransactionReportConfigurationCompletedEventArgs> TransactionReportConfigurationCompleted3 = this.transactionReportConfigurationCompleted;
                do {
                    TransactionReportConfigurationCompleted2 = TransactionReportConfigurationCompleted3;
                    System.EventHandler<TransactionReportConfigurationCompletedEventArgs> TransactionReportConfigurationCompleted4 = ((System.EventHandler<TransactionReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(TransactionReportConfigurationCompleted2, value)));
                    TransactionReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.transactionReportConfigurationCompleted, TransactionReportConfigurationCompleted4, TransactionReportConfigurationCompleted2);
                } while ((TransactionReportConfigurationCompleted3 != TransactionReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of BranchFamilyHoldingReportConfigurationCompleted.
        /// </summary>
        private System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs> branchFamilyHoldingReportConfigurationCompleted;

        public event System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs> BranchFamilyHoldingReportConfigurationCompleted {
            // Combine places value after the snapshot's handlers, so with [A] stored and value [B,
            // C], the stored list becomes [A, B, C].
            add {
                System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs> BranchFamilyHoldingReportConfigurationCompleted2;
                System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs> BranchFamilyHoldingReportConfigurationCompleted3 = this.branchFamilyHoldingReportConfigurationCompleted;
                do {
                    BranchFamilyHoldingReportConfigurationCompleted2 = BranchFamilyHoldingReportConfigurationCompleted3;
                    System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs> BranchFamilyHoldingReportConfigurationCompleted4 = ((System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(BranchFamilyHoldingReportConfigurationCompleted2, value)));
                    BranchFamilyHoldingReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.branchFamilyHoldingReportConfigurationCompleted, BranchFamilyHoldingReportConfigurationCompleted4, BranchFamilyHoldingReportConfigurationCompleted2);
                } while ((BranchFamilyHoldingReportConfigurationCompleted3 != BranchFamilyHoldingReportConfigurationCompleted2));
            }
            // Mirrors the add accessor. Removing [B, C] from [A, B, C] leaves [A].
            remove {
                System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs> BranchFamilyHoldingReportConfigurationCompleted2;
                System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs> BranchFamilyHoldingReportConfigurationCompleted3 = this.branchFamilyHoldingReportConfigurationCompleted;
                do {
                    BranchFamilyHoldingReportConfigurationCompleted2 = BranchFamilyHoldingReportConfigurationCompleted3;
                    System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs> BranchFamilyHoldingReportConfigurationCompleted4 = ((System.EventHandler<BranchFamilyHoldingReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(BranchFamilyHoldingReportConfigurationCompleted2, value)));
                    BranchFamilyHoldingReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.branchFamilyHoldingReportConfigurationCompleted, BranchFamilyHoldingReportConfigurationCompleted4, BranchFamilyHoldingReportConfigurationCompleted2);
                } while ((BranchFamilyHoldingReportConfigurationCompleted3 != BranchFamilyHoldingReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of ExceptionHoldingReportConfigurationCompleted.
        /// </summary>
        private System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs> exceptionHoldingReportConfigurationCompleted;

        public event System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs> ExceptionHoldingReportConfigurationCompleted {
            // Subscribing does not check for an existing copy of value. Duplicates are kept, and
            // each needs its own removal.
            add {
                System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs> ExceptionHoldingReportConfigurationCompleted2;
                System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs> ExceptionHoldingReportConfigurationCompleted3 = this.exceptionHoldingReportConfigurationCompleted;
                do {
                    ExceptionHoldingReportConfigurationCompleted2 = ExceptionHoldingReportConfigurationCompleted3;
                    System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs> ExceptionHoldingReportConfigurationCompleted4 = ((System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(ExceptionHoldingReportConfigurationCompleted2, value)));
                    ExceptionHoldingReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.exceptionHoldingReportConfigurationCompleted, ExceptionHoldingReportConfigurationCompleted4, ExceptionHoldingReportConfigurationCompleted2);
                } while ((ExceptionHoldingReportConfigurationCompleted3 != ExceptionHoldingReportConfigurationCompleted2));
            }
            // With [A, A, B] stored, removing A takes the second A and leaves [A, B], because
            // Delegate.Remove searches from the end.
            remove {
                System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs> ExceptionHoldingReportConfigurationCompleted2;
                System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs> ExceptionHoldingReportConfigurationCompleted3 = this.exceptionHoldingReportConfigurationCompleted;
                do {
                    ExceptionHoldingReportConfigurationCompleted2 = ExceptionHoldingReportConfigurationCompleted3;
                    System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs> ExceptionHoldingReportConfigurationCompleted4 = ((System.EventHandler<ExceptionHoldingReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(ExceptionHoldingReportConfigurationCompleted2, value)));
                    ExceptionHoldingReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.exceptionHoldingReportConfigurationCompleted, ExceptionHoldingReportConfigurationCompleted4, ExceptionHoldingReportConfigurationCompleted2);
                } while ((ExceptionHoldingReportConfigurationCompleted3 != ExceptionHoldingReportConfigurationCompleted2));
            }
        }
        
        /// <summary>
        /// Subscribers of TransactionHoldExcHoldReportConfigurationCompleted, the last of the
        /// sixteen fields.
        /// </summary>
        private System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs> transactionHoldExcHoldReportConfigurationCompleted;

        public event System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs> TransactionHoldExcHoldReportConfigurationCompleted {
            // The add accessor for this event follows the same compare-and-swap loop as all the
            // others, working only on this event's field.
            add {
                System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs> TransactionHoldExcHoldReportConfigurationCompleted2;
                System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs> TransactionHoldExcHoldReportConfigurationCompleted3 = this.transactionHoldExcHoldReportConfigurationCompleted;
                do {
                    TransactionHoldExcHoldReportConfigurationCompleted2 = TransactionHoldExcHoldReportConfigurationCompleted3;
                    System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs> TransactionHoldExcHoldReportConfigurationCompleted4 = ((System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs>)(System.Delegate.Combine(TransactionHoldExcHoldReportConfigurationCompleted2, value)));
                    TransactionHoldExcHoldReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.transactionHoldExcHoldReportConfigurationCompleted, TransactionHoldExcHoldReportConfigurationCompleted4, TransactionHoldExcHoldReportConfigurationCompleted2);
                } while ((TransactionHoldExcHoldReportConfigurationCompleted3 != TransactionHoldExcHoldReportConfigurationCompleted2));
            }
            // The remove accessor for this event also follows the same loop. When the last handler
            // is removed, the field returns to null.
            remove {
                System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs> TransactionHoldExcHoldReportConfigurationCompleted2;
                System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs> TransactionHoldExcHoldReportConfigurationCompleted3 = this.transactionHoldExcHoldReportConfigurationCompleted;
                do {
                    TransactionHoldExcHoldReportConfigurationCompleted2 = TransactionHoldExcHoldReportConfigurationCompleted3;
                    System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs> TransactionHoldExcHoldReportConfigurationCompleted4 = ((System.EventHandler<TransactionHoldExcHoldReportConfigurationCompletedEventArgs>)(System.Delegate.Remove(TransactionHoldExcHoldReportConfigurationCompleted2, value)));
                    TransactionHoldExcHoldReportConfigurationCompleted3 = System.Threading.Interlocked.CompareExchange(ref this.transactionHoldExcHoldReportConfigurationCompleted, TransactionHoldExcHoldReportConfigurationCompleted4, TransactionHoldExcHoldReportConfigurationCompleted2);
                } while ((TransactionHoldExcHoldReportConfigurationCompleted3 != TransactionHoldExcHoldReportConfigurationCompleted2));
            }
        }
    }
}
