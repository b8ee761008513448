namespace BelmeRa.MainReportRef {
    using System;
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        /// <summary>
        /// This is the backing field for GetBoSetupSingleCompleted. It is null until a handler
        /// subscribes and becomes null again when the last one is removed. The shown accessors
        /// write it only through Interlocked.CompareExchange.
        /// </summary>
        private System.EventHandler<GetBoSetupSingleCompletedEventArgs> getBoSetupSingleCompleted;
        
        /// <summary>
        /// Every completion notice has its own field, so a handler for one report is never called
        /// for another. All of these follow the same rules as getBoSetupSingleCompleted.
        /// </summary>
        private System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> getBoSetupClientStatusListCompleted;
        
        private System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> getBoSetupDataPrintCompleted;
        
        private System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> getClientAndNomineeMinorCompleted;
        
        private System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> getDorrotroExportAnnexure1and2Completed;
        
        private System.EventHandler<GetChargeMasterSingleCompletedEventArgs> getChargeMasterSingleCompleted;
        
        private System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> getChargeMasterDataPrintCompleted;
        
        private System.EventHandler<GetVoucherDataPrintCompletedEventArgs> getVoucherDataPrintCompleted;
        
        private System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> getClientListForPOAAndNomineeReportsCompleted;
        
        private System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> getPOAAndNomineeReportsDataCompleted;

        private System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> getFamilyMasterDataPrintCompleted;

        private System.EventHandler<GetDataForCourierMasterCompletedEventArgs> getDataForCourierMasterCompleted;

        private System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> getDataForGeneralMasterReportCompleted;
        
        private System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> getDataForOpeningBalanceMasterReportCompleted;
        
        private System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> getClientFreezeUnFreezeDataCompleted;
        
        private System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> getRiskCategorywiseSummaryCompleted;
        
        private System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> getDataForBillSummaryReportCompleted;
        
        /// <summary>
        /// Subscribing and unsubscribing take no lock, so screens on different threads can attach
        /// handlers at the same time. Every event below repeats this pattern, each against its own
        /// backing field.
        /// </summary>
        public event System.EventHandler<GetBoSetupSingleCompletedEventArgs> GetBoSetupSingleCompleted {
            add {
                // A plain read is enough here. A stale snapshot only costs one more pass of the
                // loop, because the exchange below rejects it.
                System.EventHandler<GetBoSetupSingleCompletedEventArgs> inValue = this.getBoSetupSingleCompleted;
                System.EventHandler<GetBoSetupSingleCompletedEventArgs> tmpEvent;
                System.EventHandler<GetBoSetupSingleCompletedEventArgs> originalValue;
                // Each pass ends once the exchange has found the snapshot still in place. Under
                // contention it may repeat, but it never blocks or waits on another thread.
                do {
                    originalValue = inValue;
                    // Delegates are immutable, so Combine builds a new invocation list and leaves
                    // originalValue untouched, which is why a retry from a fresh snapshot is
                    // harmless. Combining with a null value returns the existing list unchanged,
                    // so subscribing null does nothing.
                    tmpEvent = ((System.EventHandler<GetBoSetupSingleCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    // CompareExchange writes tmpEvent only if the field still holds originalValue,
                    // and it always returns what the field held. If another thread subscribed or
                    // unsubscribed in between, that newer list comes back in inValue and the loop
                    // rebuilds from it, so neither change is lost.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getBoSetupSingleCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            // The remove accessor must name the same field as its add accessor; otherwise handlers
            // pile up in one list while removals hit another.
            remove {
                System.EventHandler<GetBoSetupSingleCompletedEventArgs> inValue = this.getBoSetupSingleCompleted;
                System.EventHandler<GetBoSetupSingleCompletedEventArgs> tmpEvent;
                System.EventHandler<GetBoSetupSingleCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    // Remove drops only the last matching occurrence, so a handler added twice is
                    // still called once after a single removal. Removing a handler that is not
                    // subscribed returns the list unchanged, and removing the only handler yields
                    // null.
                    tmpEvent = ((System.EventHandler<GetBoSetupSingleCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    // This is the same compare-and-swap as in add, so a concurrent add cannot be
                    // undone by this removal. Anyone reading the field sees either the old list or
                    // the new one, never one that is partly built.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getBoSetupSingleCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// This uses the same lock-free subscription as GetBoSetupSingleCompleted, over
        /// getBoSetupClientStatusListCompleted. Both accessors must keep naming that field.
        /// </summary>
        public event System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> GetBoSetupClientStatusListCompleted {
            add {
                System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> inValue = this.getBoSetupClientStatusListCompleted;
                System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> tmpEvent;
                System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    // If the exchange fails, the returned list becomes the next snapshot, so the
                    // loop does not need to read the field again.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getBoSetupClientStatusListCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> inValue = this.getBoSetupClientStatusListCompleted;
                System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> tmpEvent;
                System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetBoSetupClientStatusListCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getBoSetupClientStatusListCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// This uses the same compare-and-swap subscription, kept on getBoSetupDataPrintCompleted.
        /// A duplicate add makes the handler run twice per notice.
        /// </summary>
        public event System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> GetBoSetupDataPrintCompleted {
            add {
                System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> inValue = this.getBoSetupDataPrintCompleted;
                System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> tmpEvent;
                System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetBoSetupDataPrintCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getBoSetupDataPrintCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> inValue = this.getBoSetupDataPrintCompleted;
                System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> tmpEvent;
                System.EventHandler<GetBoSetupDataPrintCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetBoSetupDataPrintCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getBoSetupDataPrintCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Handlers for the client and nominee minor notice live in
        /// getClientAndNomineeMinorCompleted. Adding or removing them follows the pattern above.
        /// </summary>
        public event System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> GetClientAndNomineeMinorCompleted {
            add {
                System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> inValue = this.getClientAndNomineeMinorCompleted;
                System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> tmpEvent;
                System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getClientAndNomineeMinorCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> inValue = this.getClientAndNomineeMinorCompleted;
                System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> tmpEvent;
                System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetClientAndNomineeMinorCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getClientAndNomineeMinorCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// The annexure export notice keeps its handlers in getDorrotroExportAnnexure1and2Completed.
        /// The name is kept as it stands, because the accessors and the backing field must match it
        /// exactly.
        /// </summary>
        public event System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> GetDorrotroExportAnnexure1and2Completed {
            add {
                System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> inValue = this.getDorrotroExportAnnexure1and2Completed;
                System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> tmpEvent;
                System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDorrotroExportAnnexure1and2Completed, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> inValue = this.getDorrotroExportAnnexure1and2Completed;
                System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> tmpEvent;
                System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDorrotroExportAnnexure1and2CompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDorrotroExportAnnexure1and2Completed, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// This uses the lock-free add and remove over getChargeMasterSingleCompleted.
        /// Unsubscribing a handler that was never added leaves the list as it was.
        /// </summary>
        public event System.EventHandler<GetChargeMasterSingleCompletedEventArgs> GetChargeMasterSingleCompleted {
            add {
                System.EventHandler<GetChargeMasterSingleCompletedEventArgs> inValue = this.getChargeMasterSingleCompleted;
                System.EventHandler<GetChargeMasterSingleCompletedEventArgs> tmpEvent;
                System.EventHandler<GetChargeMasterSingleCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetChargeMasterSingleCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getChargeMasterSingleCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetChargeMasterSingleCompletedEventArgs> inValue = this.getChargeMasterSingleCompleted;
                System.EventHandler<GetChargeMasterSingleCompletedEventArgs> tmpEvent;
                System.EventHandler<GetChargeMasterSingleCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetChargeMasterSingleCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getChargeMasterSingleCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Subscriptions for the charge master print notice go through the same retry loop on
        /// getChargeMasterDataPrintCompleted.
        /// </summary>
        public event System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> GetChargeMasterDataPrintCompleted {
            add {
                System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> inValue = this.getChargeMasterDataPrintCompleted;
                System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> tmpEvent;
                System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getChargeMasterDataPrintCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> inValue = this.getChargeMasterDataPrintCompleted;
                System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> tmpEvent;
                System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetChargeMasterDataPrintCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getChargeMasterDataPrintCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Voucher print handlers are kept in getVoucherDataPrintCompleted. A concurrent add and
        /// remove here both take effect, whichever exchange runs first.
        /// </summary>
        public event System.EventHandler<GetVoucherDataPrintCompletedEventArgs> GetVoucherDataPrintCompleted {
            add {
                System.EventHandler<GetVoucherDataPrintCompletedEventArgs> inValue = this.getVoucherDataPrintCompleted;
                System.EventHandler<GetVoucherDataPrintCompletedEventArgs> tmpEvent;
                System.EventHandler<GetVoucherDataPrintCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetVoucherDataPrintCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getVoucherDataPrintCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetVoucherDataPrintCompletedEventArgs> inValue = this.getVoucherDataPrintCompleted;
                System.EventHandler<GetVoucherDataPrintCompletedEventArgs> tmpEvent;
                System.EventHandler<GetVoucherDataPrintCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetVoucherDataPrintCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getVoucherDataPrintCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// The client list for the power-of-attorney and nominee reports has its own field,
        /// separate from the report data notice below. Subscribing to one does not subscribe to the
        /// other.
        /// </summary>
        public event System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> GetClientListForPOAAndNomineeReportsCompleted {
            add {
                System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> inValue = this.getClientListForPOAAndNomineeReportsCompleted;
                System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> tmpEvent;
                System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getClientListForPOAAndNomineeReportsCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> inValue = this.getClientListForPOAAndNomineeReportsCompleted;
                System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> tmpEvent;
                System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetClientListForPOAAndNomineeReportsCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getClientListForPOAAndNomineeReportsCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Handlers for the power-of-attorney and nominee report data are kept in
        /// getPOAAndNomineeReportsDataCompleted, using the same compare-and-swap accessors.
        /// </summary>
        public event System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> GetPOAAndNomineeReportsDataCompleted {
            add {
                System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> inValue = this.getPOAAndNomineeReportsDataCompleted;
                System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> tmpEvent;
                System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getPOAAndNomineeReportsDataCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> inValue = this.getPOAAndNomineeReportsDataCompleted;
                System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> tmpEvent;
                System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetPOAAndNomineeReportsDataCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getPOAAndNomineeReportsDataCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Family master print subscriptions follow the same pattern. When the last handler is
        /// removed, the field goes back to null.
        /// </summary>
        public event System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> GetFamilyMasterDataPrintCompleted {
            add {
                System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> inValue = this.getFamilyMasterDataPrintCompleted;
                System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> tmpEvent;
                System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getFamilyMasterDataPrintCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> inValue = this.getFamilyMasterDataPrintCompleted;
                System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> tmpEvent;
                System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetFamilyMasterDataPrintCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getFamilyMasterDataPrintCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Courier master handlers live in getDataForCourierMasterCompleted. Each add or remove
        /// retries until no other thread has touched that field in between.
        /// </summary>
        public event System.EventHandler<GetDataForCourierMasterCompletedEventArgs> GetDataForCourierMasterCompleted {
            add {
                System.EventHandler<GetDataForCourierMasterCompletedEventArgs> inValue = this.getDataForCourierMasterCompleted;
                System.EventHandler<GetDataForCourierMasterCompletedEventArgs> tmpEvent;
                System.EventHandler<GetDataForCourierMasterCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDataForCourierMasterCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDataForCourierMasterCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetDataForCourierMasterCompletedEventArgs> inValue = this.getDataForCourierMasterCompleted;
                System.EventHandler<GetDataForCourierMasterCompletedEventArgs> tmpEvent;
                System.EventHandler<GetDataForCourierMasterCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDataForCourierMasterCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDataForCourierMasterCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }

        /// <summary>
        /// This uses the same lock-free subscription for the general master report, over
        /// getDataForGeneralMasterReportCompleted.
        /// </summary>
        public event System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> GetDataForGeneralMasterReportCompleted {
            add {
                System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> inValue = this.getDataForGeneralMasterReportCompleted;
                System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> tmpEvent;
                System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDataForGeneralMasterReportCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> inValue = this.getDataForGeneralMasterReportCompleted;
                System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> tmpEvent;
                System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDataForGeneralMasterReportCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDataForGeneralMasterReportCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Opening balance master report handlers are kept in their own field, so they are
        /// untouched by subscriptions to the other master reports.
        /// </summary>
        public event System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> GetDataForOpeningBalanceMasterReportCompleted {
            add {
                System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> inValue = this.getDataForOpeningBalanceMasterReportCompleted;
                System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> tmpEvent;
                System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDataForOpeningBalanceMasterReportCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> inValue = this.getDataForOpeningBalanceMasterReportCompleted;
                System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> tmpEvent;
                System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDataForOpeningBalanceMasterReportCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDataForOpeningBalanceMasterReportCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// The freeze and unfreeze notice uses the same retry loop on
        /// getClientFreezeUnFreezeDataCompleted. Subscribing null leaves the list unchanged.
        /// </summary>
        public event System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> GetClientFreezeUnFreezeDataCompleted {
            add {
                System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> inValue = this.getClientFreezeUnFreezeDataCompleted;
                System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> tmpEvent;
                System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getClientFreezeUnFreezeDataCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> inValue = this.getClientFreezeUnFreezeDataCompleted;
                System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> tmpEvent;
                System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetClientFreezeUnFreezeDataCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getClientFreezeUnFreezeDataCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Risk category summary handlers go through the same compare-and-swap on
        /// getRiskCategorywiseSummaryCompleted.
        /// </summary>
        public event System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> GetRiskCategorywiseSummaryCompleted {
            add {
                System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> inValue = this.getRiskCategorywiseSummaryCompleted;
                System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> tmpEvent;
                System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getRiskCategorywiseSummaryCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> inValue = this.getRiskCategorywiseSummaryCompleted;
                System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> tmpEvent;
                System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetRiskCategorywiseSummaryCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getRiskCategorywiseSummaryCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
        
        /// <summary>
        /// Bill summary report handlers are kept in getDataForBillSummaryReportCompleted. As with
        /// every event here, add and remove never hold a lock.
        /// </summary>
        public event System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> GetDataForBillSummaryReportCompleted {
            add {
                System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> inValue = this.getDataForBillSummaryReportCompleted;
                System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> tmpEvent;
                System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs>)(System.Delegate.Combine(originalValue, value)));
                    // Should the exchange lose a race, this step repeats with the list another
                    // thread just wrote, so a handler added elsewhere at the same moment is kept.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDataForBillSummaryReportCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
            remove {
                System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> inValue = this.getDataForBillSummaryReportCompleted;
                System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> tmpEvent;
                System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs> originalValue;
                do {
                    originalValue = inValue;
                    tmpEvent = ((System.EventHandler<GetDataForBillSummaryReportCompletedEventArgs>)(System.Delegate.Remove(originalValue, value)));
                    // A removal that races with another removal retries against the newer list, so
                    // both handlers end up gone.
                    inValue = System.Threading.Interlocked.CompareExchange(ref this.getDataForBillSummaryReportCompleted, tmpEvent, originalValue);
                } while ((inValue != originalValue));
            }
        }
    }
}
