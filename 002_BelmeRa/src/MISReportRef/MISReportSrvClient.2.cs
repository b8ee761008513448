namespace BelmeRa.MISReportRef {
    using BelmeRa.Model.MISReports;
    using BelmeRa.Model;
    using System;
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {

        /// <summary>
        /// Each synchronous call blocks on base.Channel until a reply or fault arrives, and any
        /// communication error or fault is thrown to the caller. Once the channel has faulted, this
        /// client instance cannot make further calls and must be replaced.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDataForDebitCreditAgingFOR3year(BelmeRa.Model.MISReports.ClientAgeingDetailsReportParamSC vClientAgeingDetailsReportParamSC) {
            return base.Channel.GetDataForDebitCreditAgingFOR3year(vClientAgeingDetailsReportParamSC);
        }

        /// <summary>
        /// The firm number and BOID go to the service exactly as given; nothing is checked or
        /// trimmed on this side.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetOffmktBuyersRegData(int tnfirmnumber, string tcClientBoid) {
            return base.Channel.GetOffmktBuyersRegData(tnfirmnumber, tcClientBoid);
        }

        /// <summary>
        /// The date range is passed unchecked, so a from-date later than the to-date reaches the
        /// service as is.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDPU9Data(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vClientboid) {
            return base.Channel.GetDPU9Data(vFirmnumber, vFromdate, vTodate, vClientboid);
        }

        /// <summary>
        /// The firm number is the only filter sent for this request.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetDupAndMissingIntRefNos(int tnfirmnumber) {
            return base.Channel.GetDupAndMissingIntRefNos(tnfirmnumber);
        }

        /// <summary>
        /// Private, and reading it has a side effect: it publishes the current user to the business
        /// layer.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrentUserSC {
            // The assignment expression yields the stored value, so this getter writes
            // User.Current into BLLPathHelper.vUserSC and then returns it. Every read overwrites
            // what the business layer sees with whoever User.Current is at that moment, and a null
            // current user is passed on as null.
            get { return BLL.BLLPathHelper.vUserSC = User.Current; }
        }
        
        /// <summary>
        /// Subscription goes through explicit accessors over a private backing field, updated
        /// lock-free so handlers can be added or removed from any thread without taking a lock.
        /// </summary>
        public event System.EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs> GetDupAndMissingIntRefNosCompleted {
            add {
                // This is a snapshot of the backing field. Delegates are immutable, so the list is
                // never edited in place; each change replaces it whole.
                System.EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs> d = this.c0f4a78e1811768b2bb8180ef86d953b0;
                System.EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs> d1;
                // The (object) casts in the loop test compare references. The delegate == operator
                // compares invocation lists, so it could take an equal but different list as a
                // success and drop a concurrent update.
                do {
                    // d1 is the value the exchange expects to find, and d becomes the value
                    // actually found.
                    d1 = d;
                    // Combine builds a new delegate. If d1 is null it returns value, and if value
                    // is null it returns d1 itself, so the write-back is a no-op and the loop
                    // ends. Adding the same handler twice puts it in the list twice, and it then
                    // runs twice.
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    // CompareExchange stores g only if the field still holds d1, and it returns
                    // whatever the field actually held. If another thread changed the list after d
                    // was read, nothing is written and the loop rebuilds from the newer list, so
                    // no concurrent subscribe or unsubscribe is lost.
                    d = System.Threading.Interlocked.CompareExchange(ref this.c0f4a78e1811768b2bb8180ef86d953b0, ((System.EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            // Removal retries the same way as add, so a remove racing with an add on another
            // thread keeps both effects.
            remove {
                System.EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs> d = this.c0f4a78e1811768b2bb8180ef86d953b0;
                System.EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs> d1;
                do {
                    d1 = d;
                    // Remove takes out only the last occurrence of value's invocation list. An
                    // absent or null value gives back the same reference, and removing the only
                    // handler leaves the field null.
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c0f4a78e1811768b2bb8180ef86d953b0, ((System.EventHandler<GetDupAndMissingIntRefNosCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors, over a backing field of its own, so contention here
        /// never makes another event's loop retry.
        /// </summary>
        public event System.EventHandler<GetClientOpenCloseCompletedEventArgs> GetClientOpenCloseCompleted {
            add {
                System.EventHandler<GetClientOpenCloseCompletedEventArgs> d = this.c4facc001dd6dfb1f20dbc93707814a9d;
                System.EventHandler<GetClientOpenCloseCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c4facc001dd6dfb1f20dbc93707814a9d, ((System.EventHandler<GetClientOpenCloseCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetClientOpenCloseCompletedEventArgs> d = this.c4facc001dd6dfb1f20dbc93707814a9d;
                System.EventHandler<GetClientOpenCloseCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c4facc001dd6dfb1f20dbc93707814a9d, ((System.EventHandler<GetClientOpenCloseCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// This event is distinct from GetClientOpenCloseCompleted and has its own field. A handler
        /// attached to one is never invoked through the other.
        /// </summary>
        public event System.EventHandler<GetCLOpenCloseCompletedEventArgs> GetCLOpenCloseCompleted {
            add {
                System.EventHandler<GetCLOpenCloseCompletedEventArgs> d = this.cfd6877753de933999d7de83995ad0ef2;
                System.EventHandler<GetCLOpenCloseCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cfd6877753de933999d7de83995ad0ef2, ((System.EventHandler<GetCLOpenCloseCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetCLOpenCloseCompletedEventArgs> d = this.cfd6877753de933999d7de83995ad0ef2;
                System.EventHandler<GetCLOpenCloseCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cfd6877753de933999d7de83995ad0ef2, ((System.EventHandler<GetCLOpenCloseCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same lock-free accessors. A null handler given to add or remove leaves the list
        /// unchanged after one pass.
        /// </summary>
        public event System.EventHandler<GetClientOpenCloseZoomCompletedEventArgs> GetClientOpenCloseZoomCompleted {
            add {
                System.EventHandler<GetClientOpenCloseZoomCompletedEventArgs> d = this.c72112491922dfc67969a6b62f4bec41d;
                System.EventHandler<GetClientOpenCloseZoomCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c72112491922dfc67969a6b62f4bec41d, ((System.EventHandler<GetClientOpenCloseZoomCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetClientOpenCloseZoomCompletedEventArgs> d = this.c72112491922dfc67969a6b62f4bec41d;
                System.EventHandler<GetClientOpenCloseZoomCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c72112491922dfc67969a6b62f4bec41d, ((System.EventHandler<GetClientOpenCloseZoomCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same retrying accessors. They only replace the field and never alter an existing list,
        /// so a list already read elsewhere stays as it was.
        /// </summary>
        public event System.EventHandler<GetClientPanStatusCompletedEventArgs> GetClientPanStatusCompleted {
            add {
                System.EventHandler<GetClientPanStatusCompletedEventArgs> d = this.ca44fa1ba1d6aa0ea894ead0042796bdd;
                System.EventHandler<GetClientPanStatusCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.ca44fa1ba1d6aa0ea894ead0042796bdd, ((System.EventHandler<GetClientPanStatusCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetClientPanStatusCompletedEventArgs> d = this.ca44fa1ba1d6aa0ea894ead0042796bdd;
                System.EventHandler<GetClientPanStatusCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.ca44fa1ba1d6aa0ea894ead0042796bdd, ((System.EventHandler<GetClientPanStatusCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same pattern. Removing a handler that was never added returns the same reference, and
        /// the loop ends after one pass.
        /// </summary>
        public event System.EventHandler<GetBillingFrqSummaryCompletedEventArgs> GetBillingFrqSummaryCompleted {
            add {
                System.EventHandler<GetBillingFrqSummaryCompletedEventArgs> d = this.cb7a693c0d0400ceb48201cb498ee43d2;
                System.EventHandler<GetBillingFrqSummaryCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cb7a693c0d0400ceb48201cb498ee43d2, ((System.EventHandler<GetBillingFrqSummaryCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetBillingFrqSummaryCompletedEventArgs> d = this.cb7a693c0d0400ceb48201cb498ee43d2;
                System.EventHandler<GetBillingFrqSummaryCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cb7a693c0d0400ceb48201cb498ee43d2, ((System.EventHandler<GetBillingFrqSummaryCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// The event name and its EventArgs type are spelled differently. Handlers must take
        /// GetBilllingfreqDetailsCompletedEventArgs as declared.
        /// </summary>
        public event System.EventHandler<GetBilllingfreqDetailsCompletedEventArgs> GetBillingFreqDetailsCompleted {
            add {
                System.EventHandler<GetBilllingfreqDetailsCompletedEventArgs> d = this.c70e07dc717c268eca039a942ff763b18;
                System.EventHandler<GetBilllingfreqDetailsCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c70e07dc717c268eca039a942ff763b18, ((System.EventHandler<GetBilllingfreqDetailsCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetBilllingfreqDetailsCompletedEventArgs> d = this.c70e07dc717c268eca039a942ff763b18;
                System.EventHandler<GetBilllingfreqDetailsCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c70e07dc717c268eca039a942ff763b18, ((System.EventHandler<GetBilllingfreqDetailsCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same accessors. A handler subscribed twice must be removed twice before it stops being
        /// in the list.
        /// </summary>
        public event System.EventHandler<GetDormentClientListCompletedEventArgs> GetDormentClientListCompleted {
            add {
                System.EventHandler<GetDormentClientListCompletedEventArgs> d = this.c08053ef2ee1d3020479c4569d36b5b36;
                System.EventHandler<GetDormentClientListCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c08053ef2ee1d3020479c4569d36b5b36, ((System.EventHandler<GetDormentClientListCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetDormentClientListCompletedEventArgs> d = this.c08053ef2ee1d3020479c4569d36b5b36;
                System.EventHandler<GetDormentClientListCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c08053ef2ee1d3020479c4569d36b5b36, ((System.EventHandler<GetDormentClientListCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// The list, zoom and sub-zoom breakup events each keep a separate field. Subscribing to
        /// one does not subscribe to the others.
        /// </summary>
        public event System.EventHandler<GettransactionBreakupListCompletedEventArgs> GettransactionBreakupListCompleted {
            add {
                System.EventHandler<GettransactionBreakupListCompletedEventArgs> d = this.cd35cf72d05cf48cdc1ab14d25d258bf8;
                System.EventHandler<GettransactionBreakupListCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cd35cf72d05cf48cdc1ab14d25d258bf8, ((System.EventHandler<GettransactionBreakupListCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GettransactionBreakupListCompletedEventArgs> d = this.cd35cf72d05cf48cdc1ab14d25d258bf8;
                System.EventHandler<GettransactionBreakupListCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cd35cf72d05cf48cdc1ab14d25d258bf8, ((System.EventHandler<GettransactionBreakupListCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors as the other completion events, with a separate backing
        /// field.
        /// </summary>
        public event System.EventHandler<GettransactionBreakupZoomListCompletedEventArgs> GettransactionBreakupZoomListCompleted {
            add {
                System.EventHandler<GettransactionBreakupZoomListCompletedEventArgs> d = this.cba2e19b3b6549af68052fe9d9d77a8e8;
                System.EventHandler<GettransactionBreakupZoomListCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cba2e19b3b6549af68052fe9d9d77a8e8, ((System.EventHandler<GettransactionBreakupZoomListCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GettransactionBreakupZoomListCompletedEventArgs> d = this.cba2e19b3b6549af68052fe9d9d77a8e8;
                System.EventHandler<GettransactionBreakupZoomListCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cba2e19b3b6549af68052fe9d9d77a8e8, ((System.EventHandler<GettransactionBreakupZoomListCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors. After the last handler is removed, the field is null
        /// again.
        /// </summary>
        public event System.EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs> GettransactionBreakupSubZoomListCompleted {
            add {
                System.EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs> d = this.c67f920b34e2810059b25b07b7e90da57;
                System.EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c67f920b34e2810059b25b07b7e90da57, ((System.EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs> d = this.c67f920b34e2810059b25b07b7e90da57;
                System.EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c67f920b34e2810059b25b07b7e90da57, ((System.EventHandler<GettransactionBreakupSubZoomListCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same lock-free accessors over a dedicated backing field.
        /// </summary>
        public event System.EventHandler<GetDataForDematRegCompletedEventArgs> GetDataForDematRegCompleted {
            add {
                System.EventHandler<GetDataForDematRegCompletedEventArgs> d = this.c2403571a76fc4bf793685d55c7640bdf;
                System.EventHandler<GetDataForDematRegCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c2403571a76fc4bf793685d55c7640bdf, ((System.EventHandler<GetDataForDematRegCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetDataForDematRegCompletedEventArgs> d = this.c2403571a76fc4bf793685d55c7640bdf;
                System.EventHandler<GetDataForDematRegCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c2403571a76fc4bf793685d55c7640bdf, ((System.EventHandler<GetDataForDematRegCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same lock-free accessors. The list and data import/export events are independent and
        /// need separate subscriptions.
        /// </summary>
        public event System.EventHandler<GetListForImportExportCompletedEventArgs> GetListForImportExportCompleted {
            add {
                System.EventHandler<GetListForImportExportCompletedEventArgs> d = this.caa8c1b2fe99be84618564380ee017a5d;
                System.EventHandler<GetListForImportExportCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.caa8c1b2fe99be84618564380ee017a5d, ((System.EventHandler<GetListForImportExportCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetListForImportExportCompletedEventArgs> d = this.caa8c1b2fe99be84618564380ee017a5d;
                System.EventHandler<GetListForImportExportCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.caa8c1b2fe99be84618564380ee017a5d, ((System.EventHandler<GetListForImportExportCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same compare-and-swap accessors over a field of its own.
        /// </summary>
        public event System.EventHandler<GetDataImportExportCompletedEventArgs> GetDataImportExportCompleted {
            add {
                System.EventHandler<GetDataImportExportCompletedEventArgs> d = this.c4b2a71d86aa5cb97f6b710029edd4be9;
                System.EventHandler<GetDataImportExportCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c4b2a71d86aa5cb97f6b710029edd4be9, ((System.EventHandler<GetDataImportExportCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetDataImportExportCompletedEventArgs> d = this.c4b2a71d86aa5cb97f6b710029edd4be9;
                System.EventHandler<GetDataImportExportCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.c4b2a71d86aa5cb97f6b710029edd4be9, ((System.EventHandler<GetDataImportExportCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Zoom variant with its own field; handlers on GetDataImportExportCompleted are not called
        /// through it.
        /// </summary>
        public event System.EventHandler<GetDataImportExportZoomCompletedEventArgs> GetDataImportExportZoomCompleted {
            add {
                System.EventHandler<GetDataImportExportZoomCompletedEventArgs> d = this.ce0fb4974606930cc2e16999a56a16b02;
                System.EventHandler<GetDataImportExportZoomCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.ce0fb4974606930cc2e16999a56a16b02, ((System.EventHandler<GetDataImportExportZoomCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetDataImportExportZoomCompletedEventArgs> d = this.ce0fb4974606930cc2e16999a56a16b02;
                System.EventHandler<GetDataImportExportZoomCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.ce0fb4974606930cc2e16999a56a16b02, ((System.EventHandler<GetDataImportExportZoomCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Same lock-free accessors. Concurrent adds from several threads all end up in the list.
        /// </summary>
        public event System.EventHandler<GetDataHoldingPatternReportCompletedEventArgs> GetDataHoldingPatternReportCompleted {
            add {
                System.EventHandler<GetDataHoldingPatternReportCompletedEventArgs> d = this.cb9f7e7b03a01d3c0e0c74193d04ffddf;
                System.EventHandler<GetDataHoldingPatternReportCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cb9f7e7b03a01d3c0e0c74193d04ffddf, ((System.EventHandler<GetDataHoldingPatternReportCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetDataHoldingPatternReportCompletedEventArgs> d = this.cb9f7e7b03a01d3c0e0c74193d04ffddf;
                System.EventHandler<GetDataHoldingPatternReportCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.cb9f7e7b03a01d3c0e0c74193d04ffddf, ((System.EventHandler<GetDataHoldingPatternReportCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
        
        /// <summary>
        /// Zoom variant of the holding pattern event, with its own field and the same retrying add
        /// and remove.
        /// </summary>
        public event System.EventHandler<GetDataForHoldingPatternZoomReportCompletedEventArgs> GetDataForHoldingPatternZoomReportCompleted {
            add {
                System.EventHandler<GetDataForHoldingPatternZoomReportCompletedEventArgs> d = this.ca2518965d07388fc019a15007778dace;
                System.EventHandler<GetDataForHoldingPatternZoomReportCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Combine(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.ca2518965d07388fc019a15007778dace, ((System.EventHandler<GetDataForHoldingPatternZoomReportCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
            remove {
                System.EventHandler<GetDataForHoldingPatternZoomReportCompletedEventArgs> d = this.ca2518965d07388fc019a15007778dace;
                System.EventHandler<GetDataForHoldingPatternZoomReportCompletedEventArgs> d1;
                do {
                    d1 = d;
                    System.Delegate g = System.Delegate.Remove(d1, value);
                    d = System.Threading.Interlocked.CompareExchange(ref this.ca2518965d07388fc019a15007778dace, ((System.EventHandler<GetDataForHoldingPatternZoomReportCompletedEventArgs>)(g)), d1);
                }
                while ((object)d != (object)d1);
            }
        }
    }
}
