namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Raised when an asynchronous cash and bank receipt/payment request completes. Subscribing
        /// and unsubscribing may happen from any thread; neither accessor takes a lock, so neither
        /// blocks.
        /// </summary>
        public event System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> GetDataForCashBankReceiptPaymentCompleted {
            add {
                // The field is read once here; later passes start from the value CompareExchange
                // returned, which is already the current list.
                System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> eventHandler = this.cb79962e8d4ee97d10b1746c482e864c6;
                System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> eventHandler2;
                // The loop exits on reference identity through the object cast. Delegate equality
                // compares invocation lists, so an equal but distinct list that another thread
                // installed would look unchanged and end the loop without storing the add. The
                // reference test retries instead.
                do {
                    eventHandler2 = eventHandler;
                    // Combine never alters eventHandler2; it returns a new delegate whose
                    // invocation list is the old list followed by value. With an empty (null)
                    // field it returns value itself, so the first subscriber needs no special
                    // case. A null value gives back the list unchanged.
                    System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> value2 = (System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    // CompareExchange stores value2 only if the field still holds the snapshot
                    // eventHandler2, and it always returns what the field held just before. If
                    // another thread subscribed or unsubscribed in between, nothing is stored and
                    // the loop rebuilds from that newer list, so neither change is lost.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cb79962e8d4ee97d10b1746c482e864c6, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            // Same snapshot, rebuild and compare-exchange loop as add, with Remove in place of
            // Combine. Keep the two accessors on the same field, or a handler added here could
            // never be removed.
            remove {
                System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> eventHandler = this.cb79962e8d4ee97d10b1746c482e864c6;
                System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> eventHandler2;
                do {
                    // Removing the only remaining handler makes value2 null, which returns the
                    // field to its empty, no-subscriber state.
                    eventHandler2 = eventHandler;
                    // Remove takes out the last occurrence of value's invocation list. A handler
                    // added twice runs twice per completion, and one removal leaves one copy still
                    // running. Removing a handler that is not subscribed, or a null value, returns
                    // the list unchanged, and the loop still finishes after one CompareExchange.
                    System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs> value2 = (System.EventHandler<GetDataForCashBankReceiptPaymentCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cb79962e8d4ee97d10b1746c482e864c6, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the CB deposit request. It keeps its own handler list in a separate
        /// field, so subscribing here never affects any other completion event.
        /// </summary>
        public event System.EventHandler<GetDataForCBDepositCompletedEventArgs> GetDataForCBDepositCompleted {
            add {
                System.EventHandler<GetDataForCBDepositCompletedEventArgs> eventHandler = this.c78f4aa23a1776ec423741ef7b4987e0f;
                System.EventHandler<GetDataForCBDepositCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetDataForCBDepositCompletedEventArgs> value2 = (System.EventHandler<GetDataForCBDepositCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c78f4aa23a1776ec423741ef7b4987e0f, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            // Any number of retries is possible under contention, but each pass does one Remove
            // and one CompareExchange. A lost race costs only a rebuilt list.
            remove {
                System.EventHandler<GetDataForCBDepositCompletedEventArgs> eventHandler = this.c78f4aa23a1776ec423741ef7b4987e0f;
                System.EventHandler<GetDataForCBDepositCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetDataForCBDepositCompletedEventArgs> value2 = (System.EventHandler<GetDataForCBDepositCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c78f4aa23a1776ec423741ef7b4987e0f, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the client finance request. It uses the same lock-free add and
        /// remove pattern as the events above.
        /// </summary>
        public event System.EventHandler<GetDataForClientFinanceCompletedEventArgs> GetDataForClientFinanceCompleted {
            add {
                System.EventHandler<GetDataForClientFinanceCompletedEventArgs> eventHandler = this.c2ab0d9840a55d2ca95e21a478f3a3764;
                System.EventHandler<GetDataForClientFinanceCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetDataForClientFinanceCompletedEventArgs> value2 = (System.EventHandler<GetDataForClientFinanceCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c2ab0d9840a55d2ca95e21a478f3a3764, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            // A handler must be removed with the same delegate instance or an equal one, meaning
            // the same target and method. A new lambda with identical code does not match and
            // leaves the original subscribed.
            remove {
                System.EventHandler<GetDataForClientFinanceCompletedEventArgs> eventHandler = this.c2ab0d9840a55d2ca95e21a478f3a3764;
                System.EventHandler<GetDataForClientFinanceCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetDataForClientFinanceCompletedEventArgs> value2 = (System.EventHandler<GetDataForClientFinanceCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c2ab0d9840a55d2ca95e21a478f3a3764, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the unused slip request. It keeps its own independent handler list.
        /// </summary>
        public event System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> GetDataForUnusedSlipCompleted {
            add {
                System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> eventHandler = this.cd56e8bbfccfab8b885c4f527173a3c8a;
                System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> value2 = (System.EventHandler<GetDataForUnusedSlipCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cd56e8bbfccfab8b885c4f527173a3c8a, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> eventHandler = this.cd56e8bbfccfab8b885c4f527173a3c8a;
                System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetDataForUnusedSlipCompletedEventArgs> value2 = (System.EventHandler<GetDataForUnusedSlipCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cd56e8bbfccfab8b885c4f527173a3c8a, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the transaction type details request. It is separate from the
        /// transaction-type-wise data event below, so each needs its own subscription.
        /// </summary>
        public event System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> GetTransactionTypeDetailsCompleted {
            add {
                System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> eventHandler = this.cd9e9a3dca4db5790f874f78f8da3e475;
                System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> value2 = (System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cd9e9a3dca4db5790f874f78f8da3e475, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> eventHandler = this.cd9e9a3dca4db5790f874f78f8da3e475;
                System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs> value2 = (System.EventHandler<GetTransactionTypeDetailsCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cd9e9a3dca4db5790f874f78f8da3e475, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the transaction-type-wise data request.
        /// </summary>
        public event System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> GetTransactionTypeWiseDataCompleted {
            add {
                System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> eventHandler = this.c3046db964bb313e137e8f6c5c6460c67;
                System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> value2 = (System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c3046db964bb313e137e8f6c5c6460c67, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> eventHandler = this.c3046db964bb313e137e8f6c5c6460c67;
                System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs> value2 = (System.EventHandler<GetTransactionTypeWiseDataCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c3046db964bb313e137e8f6c5c6460c67, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the holding type details request. It is paired with the
        /// holding-type-wise data event that follows, and the two keep separate handler lists.
        /// </summary>
        public event System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> GetHoldingTypeDetailsCompleted {
            add {
                System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> eventHandler = this.cbb3d247608e14809ba3c3aa1cec86ef4;
                System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> value2 = (System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cbb3d247608e14809ba3c3aa1cec86ef4, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> eventHandler = this.cbb3d247608e14809ba3c3aa1cec86ef4;
                System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs> value2 = (System.EventHandler<GetHoldingTypeDetailsCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cbb3d247608e14809ba3c3aa1cec86ef4, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the holding-type-wise data request.
        /// </summary>
        public event System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> GetHoldingTypeWiseDataCompleted {
            add {
                System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> eventHandler = this.c277926296a3016be8854481372eea8bc;
                System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> value2 = (System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c277926296a3016be8854481372eea8bc, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> eventHandler = this.c277926296a3016be8854481372eea8bc;
                System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs> value2 = (System.EventHandler<GetHoldingTypeWiseDataCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c277926296a3016be8854481372eea8bc, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the obligation bill client details request.
        /// </summary>
        public event System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> GetObligationBillClientDetailsCompleted {
            add {
                System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> eventHandler = this.c6bb21feec2187eda1a8e171a2921948c;
                System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> value2 = (System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c6bb21feec2187eda1a8e171a2921948c, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> eventHandler = this.c6bb21feec2187eda1a8e171a2921948c;
                System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs> value2 = (System.EventHandler<GetObligationBillClientDetailsCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c6bb21feec2187eda1a8e171a2921948c, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the obligation report details request. Its delete and zoom
        /// counterparts below each have their own event, so one handler attached here does not see
        /// those completions.
        /// </summary>
        public event System.EventHandler<GetObligationReportDetailsCompletedEventArgs> GetObligationReportDetailsCompleted {
            add {
                System.EventHandler<GetObligationReportDetailsCompletedEventArgs> eventHandler = this.cd036f7f14e70324a129b6b76a102dfad;
                System.EventHandler<GetObligationReportDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetObligationReportDetailsCompletedEventArgs> value2 = (System.EventHandler<GetObligationReportDetailsCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cd036f7f14e70324a129b6b76a102dfad, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetObligationReportDetailsCompletedEventArgs> eventHandler = this.cd036f7f14e70324a129b6b76a102dfad;
                System.EventHandler<GetObligationReportDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetObligationReportDetailsCompletedEventArgs> value2 = (System.EventHandler<GetObligationReportDetailsCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cd036f7f14e70324a129b6b76a102dfad, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the delete obligation report details request.
        /// </summary>
        public event System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> DeleteObligationReportDetailsCompleted {
            add {
                System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> eventHandler = this.c9cc47fcea149c2e412f5466df7fdaec1;
                System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> value2 = (System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c9cc47fcea149c2e412f5466df7fdaec1, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> eventHandler = this.c9cc47fcea149c2e412f5466df7fdaec1;
                System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs> value2 = (System.EventHandler<DeleteObligationReportDetailsCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c9cc47fcea149c2e412f5466df7fdaec1, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the obligation report zoom details request.
        /// </summary>
        public event System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> GetObligationReportZoomDetailsCompleted {
            add {
                System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> eventHandler = this.cdd9b0da76a33d595c80de6cff49abe89;
                System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> value2 = (System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cdd9b0da76a33d595c80de6cff49abe89, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> eventHandler = this.cdd9b0da76a33d595c80de6cff49abe89;
                System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs> value2 = (System.EventHandler<GetObligationReportZoomDetailsCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cdd9b0da76a33d595c80de6cff49abe89, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the obligation bill report details request.
        /// </summary>
        public event System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> GetObligationBillRptDetailsCompleted {
            add {
                System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> eventHandler = this.ccaf22b8ff827713ae1ad0c8ab86ad120;
                System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> value2 = (System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.ccaf22b8ff827713ae1ad0c8ab86ad120, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> eventHandler = this.ccaf22b8ff827713ae1ad0c8ab86ad120;
                System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs> value2 = (System.EventHandler<GetObligationBillRptDetailsCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.ccaf22b8ff827713ae1ad0c8ab86ad120, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Completion event for the GST tax payable details request. The member name begins in
        /// lower case, and subscribers must spell it exactly as it stands.
        /// </summary>
        public event System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> getGSTTaxPayabledetailsCompleted {
            add {
                System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> eventHandler = this.cfd5be4c86f811a0dd6a11c5bf70bf8c7;
                System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> value2 = (System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cfd5be4c86f811a0dd6a11c5bf70bf8c7, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> eventHandler = this.cfd5be4c86f811a0dd6a11c5bf70bf8c7;
                System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs> value2 = (System.EventHandler<getGSTTaxPayabledetailsCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.cfd5be4c86f811a0dd6a11c5bf70bf8c7, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// The event is named GetCaisinDetailsReportCompleted, while its argument type is spelled
        /// GetCaisinDetailsReporCompletedEventArgs. Handlers must declare that argument type
        /// exactly as spelled.
        /// </summary>
        public event System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> GetCaisinDetailsReportCompleted {
            add {
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler = this.c6c0f0b0d65430b50f36087bfe510312e;
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> value2 = (System.EventHandler<GetCaisinDetailsReporCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c6c0f0b0d65430b50f36087bfe510312e, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler = this.c6c0f0b0d65430b50f36087bfe510312e;
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> value2 = (System.EventHandler<GetCaisinDetailsReporCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c6c0f0b0d65430b50f36087bfe510312e, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the client LD finance data request.
        /// </summary>
        public event System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> GetClientLDFinanceDataCompleted {
            add {
                System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> eventHandler = this.ce51e9a854b1d89bfedda78bc0b0437e7;
                System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> value2 = (System.EventHandler<GetClientLDFinanceDataCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.ce51e9a854b1d89bfedda78bc0b0437e7, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove {
                System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> eventHandler = this.ce51e9a854b1d89bfedda78bc0b0437e7;
                System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetClientLDFinanceDataCompletedEventArgs> value2 = (System.EventHandler<GetClientLDFinanceDataCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.ce51e9a854b1d89bfedda78bc0b0437e7, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
        
        /// <summary>
        /// Completion event for the stamp duty register request. Like every event in this class, a
        /// handler added twice runs twice.
        /// </summary>
        public event System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> GetDataForStampDutyRegCompleted {
            add {
                System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> eventHandler = this.c33d395a96c87ff7d9f9997a11a90efdb;
                System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> value2 = (System.EventHandler<GetDataForStampDutyRegCompletedEventArgs>)System.Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c33d395a96c87ff7d9f9997a11a90efdb, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            // Unsubscribing while a completion is being raised is allowed. The swap installs a new
            // list and never edits the old one in place, so a raise that already read the old list
            // may still invoke the removed handler once.
            remove {
                System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> eventHandler = this.c33d395a96c87ff7d9f9997a11a90efdb;
                System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> eventHandler2;
                do {
                    eventHandler2 = eventHandler;
                    System.EventHandler<GetDataForStampDutyRegCompletedEventArgs> value2 = (System.EventHandler<GetDataForStampDutyRegCompletedEventArgs>)System.Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.c33d395a96c87ff7d9f9997a11a90efdb, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }
    }
}
