namespace BelmeRa.MainReportRef {
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Handlers for this event live in c43f68d5bd6b0746ae6c9f905a97ef7d6 as one immutable
        /// delegate list. Each add or remove builds a new list and swaps it in. A raise that has
        /// already read the field runs the handlers it saw, even if a subscription changes
        /// meanwhile.
        /// </summary>
        public event System.EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs> GetDataForCashBankAndJVRegisterReportCompleted {
            // Delegate.Combine with a null value returns previous unchanged, so subscribing null
            // changes nothing. Adding the same handler twice makes it run twice per raise.
            add {
                // The field is read once here. Every later pass builds from the value
                // CompareExchange handed back, not from a fresh read.
                System.EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs> previous, current = c43f68d5bd6b0746ae6c9f905a97ef7d6;
                do {
                    // This is the snapshot this attempt builds on. The loop ends only when the
                    // exchange found this exact instance still in the field.
                    previous = current;
                    // The combined list is stored only if the field still holds the snapshot in
                    // previous. If another thread changed the field in between, CompareExchange
                    // returns that newer list instead. The loop then retries from it, so neither
                    // change is lost.
                    current = System.Threading.Interlocked.CompareExchange(ref c43f68d5bd6b0746ae6c9f905a97ef7d6, (System.EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Uses the same retry loop as add, so an add and a remove racing on this event both
            // take effect.
            remove {
                System.EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs> previous, current = c43f68d5bd6b0746ae6c9f905a97ef7d6;
                do {
                    previous = current;
                    // Delegate.Remove drops only the last matching entry, so a handler added twice
                    // stays subscribed once. Removing a handler that was never added returns the
                    // list as it was, and the exchange then succeeds with no change. Removing the
                    // only handler leaves the field null.
                    current = System.Threading.Interlocked.CompareExchange(ref c43f68d5bd6b0746ae6c9f905a97ef7d6, (System.EventHandler<GetDataForCashBankAndJVRegisterReportCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription as above, over
        /// c32faac61dd3d2057507d292463aa3fae.
        /// </summary>
        public event System.EventHandler<GetDataForBankReconcilationReportCompletedEventArgs> GetDataForBankReconcilationReportCompleted {
            add {
                System.EventHandler<GetDataForBankReconcilationReportCompletedEventArgs> previous, current = c32faac61dd3d2057507d292463aa3fae;
                do {
                    previous = current;
                    // The cast back to the event's handler type holds because both operands of
                    // Combine are of that type. Combine with a null previous just returns value,
                    // so the first subscriber needs no special case.
                    current = System.Threading.Interlocked.CompareExchange(ref c32faac61dd3d2057507d292463aa3fae, (System.EventHandler<GetDataForBankReconcilationReportCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetDataForBankReconcilationReportCompletedEventArgs> previous, current = c32faac61dd3d2057507d292463aa3fae;
                do {
                    previous = current;
                    // Once the last handler is removed this stores null. Whatever raises the event
                    // has to allow for an empty field.
                    current = System.Threading.Interlocked.CompareExchange(ref c32faac61dd3d2057507d292463aa3fae, (System.EventHandler<GetDataForBankReconcilationReportCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This list is separate from the GetDataForBankReconcilationReportCompleted list above.
        /// The two names differ only by Register versus Report, so each accessor must name its own
        /// field, cf331a7d7e2f6afb9406aac6811eccc3d here.
        /// </summary>
        public event System.EventHandler<GetDataForBankReconcilationRegisterCompletedEventArgs> GetDataForBankReconcilationRegisterCompleted {
            add {
                System.EventHandler<GetDataForBankReconcilationRegisterCompletedEventArgs> previous, current = cf331a7d7e2f6afb9406aac6811eccc3d;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cf331a7d7e2f6afb9406aac6811eccc3d, (System.EventHandler<GetDataForBankReconcilationRegisterCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetDataForBankReconcilationRegisterCompletedEventArgs> previous, current = cf331a7d7e2f6afb9406aac6811eccc3d;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cf331a7d7e2f6afb9406aac6811eccc3d, (System.EventHandler<GetDataForBankReconcilationRegisterCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// These args are the plain AsyncCompletedEventArgs. Handlers get only Error, Cancelled and
        /// UserState, with no result to read.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelBankRecoReportCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous, current = c94b6e964da7692ca398b145e31476e4c;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c94b6e964da7692ca398b145e31476e4c, (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous, current = c94b6e964da7692ca398b145e31476e4c;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c94b6e964da7692ca398b145e31476e4c, (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over c0f99be642fce5ced3b3f7518145ccf99.
        /// </summary>
        public event System.EventHandler<GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs> GetDataForStatusOfTransactionAndSubTransactionsCompleted {
            add {
                System.EventHandler<GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs> previous, current = c0f99be642fce5ced3b3f7518145ccf99;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c0f99be642fce5ced3b3f7518145ccf99, (System.EventHandler<GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs> previous, current = c0f99be642fce5ced3b3f7518145ccf99;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c0f99be642fce5ced3b3f7518145ccf99, (System.EventHandler<GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over c7ebb4ddca38b025f9203709574b9f222. It
        /// is separate from the transaction and sub-transaction status event above.
        /// </summary>
        public event System.EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs> GetStatusofTransactionDetailEODCompleted {
            add {
                System.EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs> previous, current = c7ebb4ddca38b025f9203709574b9f222;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c7ebb4ddca38b025f9203709574b9f222, (System.EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs> previous, current = c7ebb4ddca38b025f9203709574b9f222;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c7ebb4ddca38b025f9203709574b9f222, (System.EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over c5f41c26ca1c51874fa76daeadaa23509.
        /// </summary>
        public event System.EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs> GetIsinBranchFamilyHoldCompleted {
            add {
                System.EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs> previous, current = c5f41c26ca1c51874fa76daeadaa23509;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c5f41c26ca1c51874fa76daeadaa23509, (System.EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs> previous, current = c5f41c26ca1c51874fa76daeadaa23509;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c5f41c26ca1c51874fa76daeadaa23509, (System.EventHandler<GetIsinBranchFamilyHoldCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over cbdf50536c62dcca12e97d7e3b3accb40.
        /// </summary>
        public event System.EventHandler<GetBranchHoldingZoomCompletedEventArgs> GetBranchHoldingZoomCompleted {
            add {
                System.EventHandler<GetBranchHoldingZoomCompletedEventArgs> previous, current = cbdf50536c62dcca12e97d7e3b3accb40;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cbdf50536c62dcca12e97d7e3b3accb40, (System.EventHandler<GetBranchHoldingZoomCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetBranchHoldingZoomCompletedEventArgs> previous, current = cbdf50536c62dcca12e97d7e3b3accb40;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cbdf50536c62dcca12e97d7e3b3accb40, (System.EventHandler<GetBranchHoldingZoomCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over c40195418b303b06ae8102f78a96c3ee9.
        /// </summary>
        public event System.EventHandler<GetCatagoryTypeDetailsCompletedEventArgs> GetCatagoryTypeDetailsCompleted {
            add {
                System.EventHandler<GetCatagoryTypeDetailsCompletedEventArgs> previous, current = c40195418b303b06ae8102f78a96c3ee9;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c40195418b303b06ae8102f78a96c3ee9, (System.EventHandler<GetCatagoryTypeDetailsCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetCatagoryTypeDetailsCompletedEventArgs> previous, current = c40195418b303b06ae8102f78a96c3ee9;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c40195418b303b06ae8102f78a96c3ee9, (System.EventHandler<GetCatagoryTypeDetailsCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Handlers for the summary call are held in c4a46616bb55175e2894fc4bf5cc7b337, separate
        /// from the detailed holding event below.
        /// </summary>
        public event System.EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs> GetDataForCatagorywiseHoldingSummaryCompleted {
            add {
                System.EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs> previous, current = c4a46616bb55175e2894fc4bf5cc7b337;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c4a46616bb55175e2894fc4bf5cc7b337, (System.EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs> previous, current = c4a46616bb55175e2894fc4bf5cc7b337;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c4a46616bb55175e2894fc4bf5cc7b337, (System.EventHandler<GetDataForCatagorywiseHoldingSummaryCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// This event is distinct from GetDataForCatagorywiseHoldingSummaryCompleted above. Its
        /// handlers are kept in ce39f12c3b0769a5ab20c7373bfbfe38f, not in the summary field.
        /// </summary>
        public event System.EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs> GetDataForCatagorywiseHoldingCompleted {
            add {
                System.EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs> previous, current = ce39f12c3b0769a5ab20c7373bfbfe38f;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ce39f12c3b0769a5ab20c7373bfbfe38f, (System.EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs> previous, current = ce39f12c3b0769a5ab20c7373bfbfe38f;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref ce39f12c3b0769a5ab20c7373bfbfe38f, (System.EventHandler<GetDataForCatagorywiseHoldingCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over cf22e6cfcaed0ffba99543a83ae9d2810.
        /// </summary>
        public event System.EventHandler<GetListForTranHoldReportCompletedEventArgs> GetListForTranHoldReportCompleted {
            add {
                System.EventHandler<GetListForTranHoldReportCompletedEventArgs> previous, current = cf22e6cfcaed0ffba99543a83ae9d2810;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cf22e6cfcaed0ffba99543a83ae9d2810, (System.EventHandler<GetListForTranHoldReportCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetListForTranHoldReportCompletedEventArgs> previous, current = cf22e6cfcaed0ffba99543a83ae9d2810;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cf22e6cfcaed0ffba99543a83ae9d2810, (System.EventHandler<GetListForTranHoldReportCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over c302dc83efd8dd2a364a7e2809cf65dd2.
        /// </summary>
        public event System.EventHandler<GetDataForClientTranStReportCompletedEventArgs> GetDataForClientTranStReportCompleted {
            add {
                System.EventHandler<GetDataForClientTranStReportCompletedEventArgs> previous, current = c302dc83efd8dd2a364a7e2809cf65dd2;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c302dc83efd8dd2a364a7e2809cf65dd2, (System.EventHandler<GetDataForClientTranStReportCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetDataForClientTranStReportCompletedEventArgs> previous, current = c302dc83efd8dd2a364a7e2809cf65dd2;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c302dc83efd8dd2a364a7e2809cf65dd2, (System.EventHandler<GetDataForClientTranStReportCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over cdb8f76c2dd154b3fb6acc612e48a3a41.
        /// </summary>
        public event System.EventHandler<GetDataForIsinTransactionCompletedEventArgs> GetDataForIsinTransactionCompleted {
            add {
                System.EventHandler<GetDataForIsinTransactionCompletedEventArgs> previous, current = cdb8f76c2dd154b3fb6acc612e48a3a41;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cdb8f76c2dd154b3fb6acc612e48a3a41, (System.EventHandler<GetDataForIsinTransactionCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetDataForIsinTransactionCompletedEventArgs> previous, current = cdb8f76c2dd154b3fb6acc612e48a3a41;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cdb8f76c2dd154b3fb6acc612e48a3a41, (System.EventHandler<GetDataForIsinTransactionCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over c31dd309dcd049300914a5d4e4710d95a.
        /// </summary>
        public event System.EventHandler<GetDataForIsinPledgeReportCompletedEventArgs> GetDataForIsinPledgeReportCompleted {
            add {
                System.EventHandler<GetDataForIsinPledgeReportCompletedEventArgs> previous, current = c31dd309dcd049300914a5d4e4710d95a;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c31dd309dcd049300914a5d4e4710d95a, (System.EventHandler<GetDataForIsinPledgeReportCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetDataForIsinPledgeReportCompletedEventArgs> previous, current = c31dd309dcd049300914a5d4e4710d95a;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c31dd309dcd049300914a5d4e4710d95a, (System.EventHandler<GetDataForIsinPledgeReportCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        /// Uses the same compare-exchange subscription, over c7467207a184c3fc2c8cf1f62bf6e901e.
        /// </summary>
        public event System.EventHandler<GetClientFilterColumnsCompletedEventArgs> GetClientFilterColumnsCompleted {
            add {
                System.EventHandler<GetClientFilterColumnsCompletedEventArgs> previous, current = c7467207a184c3fc2c8cf1f62bf6e901e;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c7467207a184c3fc2c8cf1f62bf6e901e, (System.EventHandler<GetClientFilterColumnsCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetClientFilterColumnsCompletedEventArgs> previous, current = c7467207a184c3fc2c8cf1f62bf6e901e;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c7467207a184c3fc2c8cf1f62bf6e901e, (System.EventHandler<GetClientFilterColumnsCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <summary>
        /// Uses the same compare-exchange subscription, over cab423b4a9facba68409634598ef6e954.
        /// </summary>
        public event System.EventHandler<GetJournalVoucherListCompletedEventArgs> GetJournalVoucherListCompleted {
            add {
                System.EventHandler<GetJournalVoucherListCompletedEventArgs> previous, current = cab423b4a9facba68409634598ef6e954;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cab423b4a9facba68409634598ef6e954, (System.EventHandler<GetJournalVoucherListCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<GetJournalVoucherListCompletedEventArgs> previous, current = cab423b4a9facba68409634598ef6e954;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref cab423b4a9facba68409634598ef6e954, (System.EventHandler<GetJournalVoucherListCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
    }
}
