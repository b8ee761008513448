namespace BelmeRa.TransactionsRef {
    using System.ServiceModel;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {

        /// <summary>
        /// Adds a handler to an event's backing field without taking a lock. T must be a delegate
        /// type; the casts go through object because a generic T cannot be converted to Delegate
        /// directly, and any other T fails with InvalidCastException.
        /// </summary>
        private static void AddEventHandler<T>(ref T handlers, T value) where T : class {
            // Take one snapshot so the swap below can tell whether another thread changed the
            // field in the meantime.
            T current = handlers;
            T previous;
            do {
                previous = current;
                // Combine builds a new invocation list and leaves the snapshot unchanged. A null
                // snapshot gives just value, and a null value gives the snapshot back.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // The combined list is stored only if the field still holds the snapshot.
                // Otherwise the loop retries with the newer list, so a concurrent subscribe is
                // never overwritten.
                current = System.Threading.Interlocked.CompareExchange(ref handlers, combined, previous);
            } while (current != previous);
        }

        /// <summary>
        /// Removes a handler with the same compare-and-retry scheme as AddEventHandler.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handlers, T value) where T : class {
            T current = handlers;
            T previous;
            do {
                previous = current;
                // Remove drops only the last matching occurrence, so a handler added twice stays
                // subscribed once. If value is not in the list, the list comes back unchanged.
                // Removing the only handler yields null.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // Retries until the removal is applied to the field's current list, so a
                // concurrent add or remove is not lost.
                current = System.Threading.Interlocked.CompareExchange(ref handlers, remaining, previous);
            } while (current != previous);
        }

        /// <remarks/>
        public event System.EventHandler<CheckSlipNoForLooseSlipCompletedEventArgs> CheckSlipNoForLooseSlipCompleted {
            // Each completion event has its own backing field. Subscribing and unsubscribing go
            // through the lock-free helpers, so callers on any thread may attach or detach
            // handlers.
            add { AddEventHandler(ref this.c68c7185d5c73dcdf0fae16a5054197c3, value); }
            remove { RemoveEventHandler(ref this.c68c7185d5c73dcdf0fae16a5054197c3, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetScanInstructionDetailsCompletedEventArgs> GetScanInstructionDetailsCompleted {
            add { AddEventHandler(ref this.c6b766e227f6d3da92380bed8678ca07d, value); }
            remove { RemoveEventHandler(ref this.c6b766e227f6d3da92380bed8678ca07d, value); }
        }

        /// <remarks/>
        public event System.EventHandler<SaveScanInstructionDetailsCompletedEventArgs> SaveScanInstructionDetailsCompleted {
            add { AddEventHandler(ref this.c06e3f3d5710220c18ec8a132fe927480, value); }
            remove { RemoveEventHandler(ref this.c06e3f3d5710220c18ec8a132fe927480, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetInstructionVerifyCompletedEventArgs> GetInstructionVerifyCompleted {
            add { AddEventHandler(ref this.cc0ad3b5a76b7b5611833b66540f81a33, value); }
            remove { RemoveEventHandler(ref this.cc0ad3b5a76b7b5611833b66540f81a33, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetSettlementDetailsCompletedEventArgs> GetSettlementDetailsCompleted {
            add { AddEventHandler(ref this.cae1a483b5d2f958f49b2539885b651c0, value); }
            remove { RemoveEventHandler(ref this.cae1a483b5d2f958f49b2539885b651c0, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetInstructionCMIDDetailsCompletedEventArgs> GetInstructionCMIDDetailsCompleted {
            add { AddEventHandler(ref this.cad24ca6ae3c3537164e761e01250aad4, value); }
            remove { RemoveEventHandler(ref this.cad24ca6ae3c3537164e761e01250aad4, value); }
        }

        /// <remarks/>
        public event System.EventHandler<SaveInstructionVerifyCompletedEventArgs> SaveInstructionVerifyCompleted {
            add { AddEventHandler(ref this.c8af134456c2b8d673503750eb74e86ea, value); }
            remove { RemoveEventHandler(ref this.c8af134456c2b8d673503750eb74e86ea, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetVerifyHoldingDetailsCompletedEventArgs> GetVerifyHoldingDetailsCompleted {
            add { AddEventHandler(ref this.cc8d0794c73986e9883acf790eb20951d, value); }
            remove { RemoveEventHandler(ref this.cc8d0794c73986e9883acf790eb20951d, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetPledgeDetailsCompletedEventArgs> GetPledgeDetailsCompleted {
            add { AddEventHandler(ref this.c7d69528febb212041bd19b7f8f7c75fc, value); }
            remove { RemoveEventHandler(ref this.c7d69528febb212041bd19b7f8f7c75fc, value); }
        }

        /// <remarks/>
        public event System.EventHandler<SavePledgeDetailsCompletedEventArgs> SavePledgeDetailsCompleted {
            add { AddEventHandler(ref this.cb272c32404074a94edee3babca988703, value); }
            remove { RemoveEventHandler(ref this.cb272c32404074a94edee3babca988703, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetHoldingDetailsCompletedEventArgs> GetHoldingDetailsCompleted {
            add { AddEventHandler(ref this.c1b779e33ae6c42bb46ea3db50f331b29, value); }
            remove { RemoveEventHandler(ref this.c1b779e33ae6c42bb46ea3db50f331b29, value); }
        }

        /// <remarks/>
        public event System.EventHandler<CheckPRFNoCompletedEventArgs> CheckPRFNoCompleted {
            add { AddEventHandler(ref this.c24a9381c45468208dd48e6f5f0483037, value); }
            remove { RemoveEventHandler(ref this.c24a9381c45468208dd48e6f5f0483037, value); }
        }

        /// <remarks/>
        public event System.EventHandler<CheckPRFNoForMarginCompletedEventArgs> CheckPRFNoForMarginCompleted {
            add { AddEventHandler(ref this.c0cd65ff00609586ef08dd523c8e5d8c5, value); }
            remove { RemoveEventHandler(ref this.c0cd65ff00609586ef08dd523c8e5d8c5, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetBONameCompletedEventArgs> GetBONameCompleted {
            add { AddEventHandler(ref this.cd3ebf2ac5e5ff28ad31ba86106150039, value); }
            remove { RemoveEventHandler(ref this.cd3ebf2ac5e5ff28ad31ba86106150039, value); }
        }

        /// <remarks/>
        public event System.EventHandler<LogDataCompletedEventArgs> LogDataCompleted {
            add { AddEventHandler(ref this.c435007d3d618137a8bd47a919f73a218, value); }
            remove { RemoveEventHandler(ref this.c435007d3d618137a8bd47a919f73a218, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetPledgeVerifyUnverifyDetailsCompletedEventArgs> GetPledgeVerifyUnverifyDetailsCompleted {
            add { AddEventHandler(ref this.c72ecd74eff5dc0fdff781da1e4e44dba, value); }
            remove { RemoveEventHandler(ref this.c72ecd74eff5dc0fdff781da1e4e44dba, value); }
        }

        /// <remarks/>
        public event System.EventHandler<GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs> GetMarginePledgeVerifyUnverifyDetailsCompleted {
            add { AddEventHandler(ref this.c44a918134703ad5d5d05470f8189477b, value); }
            remove { RemoveEventHandler(ref this.c44a918134703ad5d5d05470f8189477b, value); }
        }

        /// <remarks/>
        public event System.EventHandler<SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs> SaveMarginePledgeVerifyUnverifyDetailsCompleted {
            add { AddEventHandler(ref this.cee66d0babb289c2f1af432a9d6ae1a73, value); }
            remove { RemoveEventHandler(ref this.cee66d0babb289c2f1af432a9d6ae1a73, value); }
        }
    }
}
