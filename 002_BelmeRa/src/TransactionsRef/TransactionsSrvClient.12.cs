namespace BelmeRa.TransactionsRef {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Windows.Markup;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        
        /// <remarks/>
        public event System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> GetBillAmendLoadcheckCompleted {
            // Handlers are stored without a lock. Each subscribe builds a new, immutable delegate
            // list and publishes it with a compare-and-swap. It retries until no other thread has
            // replaced the list in between. A handler added twice is stored twice and runs twice
            // per completion.
            add {
                // CompareExchange with null as both the new value and the comparand is an atomic,
                // fenced read. It can only write null over a field that already holds null, so the
                // field never changes here.
                System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c4a6bdf1e9c5856c842caf3f41dba3d58, null, null);
                // Combine returns a fresh list and leaves inValue untouched, so a failed publish
                // loses nothing. With no handlers yet, inValue is null and the result is value
                // alone. A null value gives back inValue.
                System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> wantedValue = (System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                // Publishes wantedValue only if the field still holds the exact list read above.
                // The return is whatever the field held at that moment, which equals inValue
                // exactly when the swap took effect.
                System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c4a6bdf1e9c5856c842caf3f41dba3d58, wantedValue, inValue);
                // Reference comparison is required here. The == operator on delegates compares
                // invocation lists by content, so a list rebuilt with equal contents by another
                // thread would end the loop although the swap failed and this handler was never
                // stored.
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    // Another subscriber changed the list between the read and the swap.
                    // Rebuilding on top of the list actually found keeps both handlers. Under
                    // contention this may repeat, but each failed swap means some other thread's
                    // write landed first.
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c4a6bdf1e9c5856c842caf3f41dba3d58, wantedValue, inValue);
                }
            }
            // Unsubscribing uses the same read, rebuild and swap loop, so a concurrent add and
            // remove cannot overwrite each other.
            remove {
                System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c4a6bdf1e9c5856c842caf3f41dba3d58, null, null);
                // Remove drops only the last occurrence of value. Removing a handler that was
                // never added returns inValue unchanged. Removing the only handler yields null, so
                // the field goes back to empty. A handler subscribed twice needs two removals.
                System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> wantedValue = (System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c4a6bdf1e9c5856c842caf3f41dba3d58, wantedValue, inValue);
                // When value was absent, wantedValue is the same reference as inValue and the swap
                // writes it back unchanged, so the loop still ends after one pass.
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetBillAmendLoadcheckCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c4a6bdf1e9c5856c842caf3f41dba3d58, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> GetBoClosureInstVerifyReVerifyDataCompleted {
            // Same compare-and-swap subscribe loop as GetBillAmendLoadcheckCompleted, run against
            // this event's own backing field.
            add {
                System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cde981d53dbd0be990e291dfb6bfdefde, null, null);
                System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> wantedValue = (System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cde981d53dbd0be990e291dfb6bfdefde, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cde981d53dbd0be990e291dfb6bfdefde, wantedValue, inValue);
                }
            }
            // Unsubscribing a handler that is not in this list leaves the field as it was.
            remove {
                System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cde981d53dbd0be990e291dfb6bfdefde, null, null);
                System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> wantedValue = (System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cde981d53dbd0be990e291dfb6bfdefde, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetBoClosureInstVerifyReVerifyDataCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cde981d53dbd0be990e291dfb6bfdefde, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> SaveBoClosureInstVerifyReVerifyDataCompleted {
            // Same loop as above. The three references to the backing field in each accessor must
            // stay identical, or a swap would compare against one list and write another.
            add {
                System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c88c585470ff8f3f01c170081cef7d59a, null, null);
                System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> wantedValue = (System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c88c585470ff8f3f01c170081cef7d59a, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c88c585470ff8f3f01c170081cef7d59a, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c88c585470ff8f3f01c170081cef7d59a, null, null);
                System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> wantedValue = (System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c88c585470ff8f3f01c170081cef7d59a, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c88c585470ff8f3f01c170081cef7d59a, wantedValue, inValue);
                }
            }
        }

        /// <remarks/>
        public event System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> ImportDataForBulkAdditionalChgCompleted
        {
            // Same lock-free add. The retry branch rebuilds from outValue, never from the first
            // read, so a handler attached meanwhile by another thread survives.
            add
            {
                System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c64fa27e420d3e1c104be70b9d2be91ba, null, null);
                System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> wantedValue = (System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c64fa27e420d3e1c104be70b9d2be91ba, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false))
                {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c64fa27e420d3e1c104be70b9d2be91ba, wantedValue, inValue);
                }
            }
            // Removal follows the add accessor step for step, with Remove in place of Combine.
            remove
            {
                System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c64fa27e420d3e1c104be70b9d2be91ba, null, null);
                System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> wantedValue = (System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c64fa27e420d3e1c104be70b9d2be91ba, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false))
                {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<ImportDataForBulkAdditionalChgCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c64fa27e420d3e1c104be70b9d2be91ba, wantedValue, inValue);
                }
            }
        }
        /// <remarks/>
        public event System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> UpdateScanInstructionZipCompleted
        {
            // Same pattern. No lock is taken, so subscribing from another thread or from inside a
            // handler cannot block on this accessor.
            add
            {
                System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cc0ecc125ae9a589d271a7e4a4b558599, null, null);
                System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> wantedValue = (System.EventHandler<UpdateScanInstructionZipCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cc0ecc125ae9a589d271a7e4a4b558599, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false))
                {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<UpdateScanInstructionZipCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cc0ecc125ae9a589d271a7e4a4b558599, wantedValue, inValue);
                }
            }
            // A removal racing a subscribe on another thread is retried the same way, so neither
            // change is lost.
            remove
            {
                System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cc0ecc125ae9a589d271a7e4a4b558599, null, null);
                System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> wantedValue = (System.EventHandler<UpdateScanInstructionZipCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<UpdateScanInstructionZipCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cc0ecc125ae9a589d271a7e4a4b558599, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false))
                {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<UpdateScanInstructionZipCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cc0ecc125ae9a589d271a7e4a4b558599, wantedValue, inValue);
                }
            }
        }

        /// <summary>
        /// Both export events carry only AsyncCompletedEventArgs, so handlers get Error, Cancelled
        /// and UserState but no result value. Every other event here uses its own args type.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelForSlipRecoCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cbf0f06e86f02757a14c4f7c2e4ca6886, null, null);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cbf0f06e86f02757a14c4f7c2e4ca6886, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cbf0f06e86f02757a14c4f7c2e4ca6886, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cbf0f06e86f02757a14c4f7c2e4ca6886, null, null);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cbf0f06e86f02757a14c4f7c2e4ca6886, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cbf0f06e86f02757a14c4f7c2e4ca6886, wantedValue, inValue);
                }
            }
        }

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelForInstructionStatusCompleted {
            // This backing field has the same delegate type as the one for
            // ExportToExcelForSlipRecoCompleted, so the compiler would accept either field here.
            // Every CompareExchange in both accessors must name this event's own field, or the two
            // exports would share one handler list.
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c99abe96be172433bb75a9476cb5ba2ed, null, null);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c99abe96be172433bb75a9476cb5ba2ed, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c99abe96be172433bb75a9476cb5ba2ed, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c99abe96be172433bb75a9476cb5ba2ed, null, null);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c99abe96be172433bb75a9476cb5ba2ed, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c99abe96be172433bb75a9476cb5ba2ed, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> CheckSwitchinOutRefNoCompleted {
            // Same loop as the first event. A failed swap costs only one discarded delegate list
            // before the retry.
            add {
                System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.caba82b0816203468ec8a3302f1ffafcb, null, null);
                System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> wantedValue = (System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.caba82b0816203468ec8a3302f1ffafcb, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.caba82b0816203468ec8a3302f1ffafcb, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.caba82b0816203468ec8a3302f1ffafcb, null, null);
                System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> wantedValue = (System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.caba82b0816203468ec8a3302f1ffafcb, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<CheckSwitchinOutRefNoCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.caba82b0816203468ec8a3302f1ffafcb, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetClientISINDetailsCompletedEventArgs> GetClientISINDetailsCompleted {
            // Same pattern. Combine and Remove never modify the list they are given, which is why
            // a failed swap can simply throw away wantedValue.
            add {
                System.EventHandler<GetClientISINDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c20cab0201b4e7ca5913b3bef451ddc5d, null, null);
                System.EventHandler<GetClientISINDetailsCompletedEventArgs> wantedValue = (System.EventHandler<GetClientISINDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<GetClientISINDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c20cab0201b4e7ca5913b3bef451ddc5d, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetClientISINDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c20cab0201b4e7ca5913b3bef451ddc5d, wantedValue, inValue);
                }
            }
            // Removing the last handler stores null, so the field is empty again, not a
            // zero-length list.
            remove {
                System.EventHandler<GetClientISINDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c20cab0201b4e7ca5913b3bef451ddc5d, null, null);
                System.EventHandler<GetClientISINDetailsCompletedEventArgs> wantedValue = (System.EventHandler<GetClientISINDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<GetClientISINDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c20cab0201b4e7ca5913b3bef451ddc5d, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetClientISINDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c20cab0201b4e7ca5913b3bef451ddc5d, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> SaveSwitchISINDetailsCompleted {
            // Same subscribe loop against this event's own field. Adding a null handler leaves the
            // list unchanged.
            add {
                System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.ce5ddb3b43b2a9ca73246ac91b567c983, null, null);
                System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> wantedValue = (System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.ce5ddb3b43b2a9ca73246ac91b567c983, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.ce5ddb3b43b2a9ca73246ac91b567c983, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.ce5ddb3b43b2a9ca73246ac91b567c983, null, null);
                System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> wantedValue = (System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.ce5ddb3b43b2a9ca73246ac91b567c983, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<SaveSwitchISINDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.ce5ddb3b43b2a9ca73246ac91b567c983, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> GetAllSwitchInISINDetailsCompleted {
            // Same compare-and-swap add. The loop exits only once the field holds a list
            // containing this handler.
            add {
                System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cce0ae5b67c008102bcaefed31925f134, null, null);
                System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> wantedValue = (System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cce0ae5b67c008102bcaefed31925f134, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cce0ae5b67c008102bcaefed31925f134, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cce0ae5b67c008102bcaefed31925f134, null, null);
                System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> wantedValue = (System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cce0ae5b67c008102bcaefed31925f134, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetAllSwitchInISINDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cce0ae5b67c008102bcaefed31925f134, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> GetSwitchInVerifyUnverfyDetailsCompleted {
            // Same pattern as the other completion events; the read, both swaps and the retry all
            // target this one field.
            add {
                System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c041dccc8047a8b0f3348f4e147419c95, null, null);
                System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> wantedValue = (System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c041dccc8047a8b0f3348f4e147419c95, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c041dccc8047a8b0f3348f4e147419c95, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c041dccc8047a8b0f3348f4e147419c95, null, null);
                System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> wantedValue = (System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c041dccc8047a8b0f3348f4e147419c95, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetSwitchInVerifyUnverfyDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c041dccc8047a8b0f3348f4e147419c95, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> SaveSwitchInVerifyUnverfyDetailsCompleted {
            // Same subscribe loop. Subscribing the same handler again adds a second entry rather
            // than being ignored.
            add {
                System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cacc4caad43b15e59884cb8f055d1780d, null, null);
                System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> wantedValue = (System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cacc4caad43b15e59884cb8f055d1780d, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cacc4caad43b15e59884cb8f055d1780d, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cacc4caad43b15e59884cb8f055d1780d, null, null);
                System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> wantedValue = (System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cacc4caad43b15e59884cb8f055d1780d, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cacc4caad43b15e59884cb8f055d1780d, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> GetMarginPledgeDetailsCompleted {
            // Same lock-free add, retried until the field still matches the list the new one was
            // built from.
            add {
                System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c4db1c8f18f8b10518d13d70a7a318c9b, null, null);
                System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> wantedValue = (System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c4db1c8f18f8b10518d13d70a7a318c9b, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c4db1c8f18f8b10518d13d70a7a318c9b, wantedValue, inValue);
                }
            }
            // Same removal loop. A handler subscribed twice stays attached once after a single
            // removal.
            remove {
                System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c4db1c8f18f8b10518d13d70a7a318c9b, null, null);
                System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> wantedValue = (System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c4db1c8f18f8b10518d13d70a7a318c9b, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<GetMarginPledgeDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c4db1c8f18f8b10518d13d70a7a318c9b, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> SaveMarginPledgeDetailsCompleted {
            // Same compare-and-swap subscribe loop on this event's own backing field.
            add {
                System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cdcd7e3adcfc39f3aacbdc9a78243eda2, null, null);
                System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> wantedValue = (System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cdcd7e3adcfc39f3aacbdc9a78243eda2, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cdcd7e3adcfc39f3aacbdc9a78243eda2, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.cdcd7e3adcfc39f3aacbdc9a78243eda2, null, null);
                System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> wantedValue = (System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.cdcd7e3adcfc39f3aacbdc9a78243eda2, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<SaveMarginPledgeDetailsCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.cdcd7e3adcfc39f3aacbdc9a78243eda2, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<MPGetBONameCompletedEventArgs> MPGetBONameCompleted {
            // Same pattern. inValue is re-read from outValue on every retry, never from the field
            // directly, so each comparison uses the value the last swap saw.
            add {
                System.EventHandler<MPGetBONameCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c8fc88cd0ed318318a0d8d21a688065f5, null, null);
                System.EventHandler<MPGetBONameCompletedEventArgs> wantedValue = (System.EventHandler<MPGetBONameCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<MPGetBONameCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c8fc88cd0ed318318a0d8d21a688065f5, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<MPGetBONameCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c8fc88cd0ed318318a0d8d21a688065f5, wantedValue, inValue);
                }
            }
            // Removal mirrors the add accessor; removing an absent handler is a no-op.
            remove {
                System.EventHandler<MPGetBONameCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c8fc88cd0ed318318a0d8d21a688065f5, null, null);
                System.EventHandler<MPGetBONameCompletedEventArgs> wantedValue = (System.EventHandler<MPGetBONameCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<MPGetBONameCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c8fc88cd0ed318318a0d8d21a688065f5, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<MPGetBONameCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c8fc88cd0ed318318a0d8d21a688065f5, wantedValue, inValue);
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<MPGetPledgeeNameCompletedEventArgs> MPGetPledgeeNameCompleted {
            // Same lock-free subscribe loop as the other completion events, on this event's own
            // field.
            add {
                System.EventHandler<MPGetPledgeeNameCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c5a1d578a7fd01807a8e98b9eb35de5f6, null, null);
                System.EventHandler<MPGetPledgeeNameCompletedEventArgs> wantedValue = (System.EventHandler<MPGetPledgeeNameCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                System.EventHandler<MPGetPledgeeNameCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c5a1d578a7fd01807a8e98b9eb35de5f6, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<MPGetPledgeeNameCompletedEventArgs>)System.Delegate.Combine(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c5a1d578a7fd01807a8e98b9eb35de5f6, wantedValue, inValue);
                }
            }
            remove {
                System.EventHandler<MPGetPledgeeNameCompletedEventArgs> inValue = System.Threading.Interlocked.CompareExchange(ref this.c5a1d578a7fd01807a8e98b9eb35de5f6, null, null);
                System.EventHandler<MPGetPledgeeNameCompletedEventArgs> wantedValue = (System.EventHandler<MPGetPledgeeNameCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                System.EventHandler<MPGetPledgeeNameCompletedEventArgs> outValue = System.Threading.Interlocked.CompareExchange(ref this.c5a1d578a7fd01807a8e98b9eb35de5f6, wantedValue, inValue);
                while ((object.ReferenceEquals(inValue, outValue) == false)) {
                    inValue = outValue;
                    wantedValue = (System.EventHandler<MPGetPledgeeNameCompletedEventArgs>)System.Delegate.Remove(inValue, value);
                    outValue = System.Threading.Interlocked.CompareExchange(ref this.c5a1d578a7fd01807a8e98b9eb35de5f6, wantedValue, inValue);
                }
            }
        }
    }
}
