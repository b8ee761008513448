/*
 * Defines one AsyncCompletedEventArgs subclass per report operation; each one carries an
 * asynchronous call's outcome to its event handlers. Every class keeps the object array it is
 * given and exposes element 0 as a BelmeRa.Model.ServiceResponse through Result. The error,
 * cancelled flag and user state go to the base class. The classes differ only in name, so a
 * handler uses the type that matches its event. Result never calls the base
 * RaiseExceptionIfNecessary, so reading it after a failed or cancelled call returns whatever
 * element 0 holds instead of throwing.
 */
namespace BelmeRa.MISReportRef {
    using System;
    
    
    /// <summary>
    /// For example, constructing it with new object[] { resp }, null, false, state gives Result ==
    /// resp, Error == null, Cancelled == false and UserState == state.
    /// </summary>
    public class GetClientOpenCloseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is held by reference, not copied, so a later change to element 0 by its
        /// creator shows through Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base class stores error, cancelled and userState and exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        public GetClientOpenCloseCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // The cast is evaluated on every read, with no caching. A null element yields
                // null, and an element of another type throws InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Only index 0 is ever read. With a three-element array, elements 1 and 2 never reach the
    /// handler.
    /// </summary>
    public class GetBillingFrqSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBillingFrqSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            // If results is null, construction still succeeds; the NullReferenceException appears
            // only when Result is first read.
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An empty array makes this read throw IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result is read-only, so a handler can read the response but cannot replace it through this
    /// type.
    /// </summary>
    public class GetBilllingfreqDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBilllingfreqDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            // The constructor does no validation of any argument; every check is deferred to the
            // Result getter.
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // For a failed call built as new object[] { null } with an exception, this returns
                // null, and the handler must look at Error.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// This type is laid out exactly like the classes around it, so a handler written for one can
    /// be adapted by changing only the args type.
    /// </summary>
    public class GetCLOpenCloseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCLOpenCloseCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // The value is not checked against Error or Cancelled; those are separate
                // properties.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Because it derives from AsyncCompletedEventArgs, this type can be passed wherever that base
    /// type or EventArgs is expected.
    /// </summary>
    public class GetClientOpenCloseZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetClientOpenCloseZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // If element 0 holds a ServiceResponse subclass, the cast succeeds and returns it
                // typed as the base ServiceResponse.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// For example, new object[] { resp }, ex, false, state yields both Result == resp and Error ==
    /// ex, because nothing links the two.
    /// </summary>
    public class GetClientPanStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetClientPanStatusCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            // The caller's array instance is kept, so two args objects built from one array share
            // its contents.
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result exposes a single value, so this type carries one response per completed call.
    /// </summary>
    public class GetDormentClientListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDormentClientListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A boxed value or string in element 0 throws InvalidCastException here, not at
                // construction.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Cancelled comes only from the constructor argument, and this class never changes it
    /// afterwards.
    /// </summary>
    public class GettransactionBreakupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettransactionBreakupListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reading Result repeatedly returns the same element each time unless the
                // underlying array has changed.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// UserState is returned by the base class exactly as passed in, including null.
    /// </summary>
    public class GettransactionBreakupZoomListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettransactionBreakupZoomListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // This getter has no side effects, so handlers may call it any number of times.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// With cancelled set to true, Result still returns element 0 rather than throwing.
    /// </summary>
    public class GettransactionBreakupSubZoomListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettransactionBreakupSubZoomListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The results field is private and is read only by Result, which keeps element 0 as the only
    /// exposed slot.
    /// </summary>
    public class GetDataForDematRegCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDematRegCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Handlers that skip the Error check would receive null here on the failure paths
                // that store a null response.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The sender of the event is not part of this object; handlers receive it as the first event
    /// argument.
    /// </summary>
    public class GetDataForPledgeRegCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForPledgeRegCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Construct it with at least one element in results, or every Result read will throw.
    /// </summary>
    public class GetListForImportExportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetListForImportExportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The event args do not record which operation produced them beyond the class name itself.
    /// </summary>
    public class GetDataImportExportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataImportExportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// An element of the wrong type is accepted at construction and fails only when this class's
    /// Result is read.
    /// </summary>
    public class GetDataImportExportZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataImportExportZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Error, Cancelled and UserState come from the base class, so this class adds only the results
    /// storage and Result.
    /// </summary>
    public class GetDataHoldingPatternReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataHoldingPatternReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Because the array is not copied, code that reuses one array for several events would see
    /// every args object change together.
    /// </summary>
    public class GetDataForHoldingPatternZoomReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForHoldingPatternZoomReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The three classes starting here differ only in name from each other and from the rest of the
    /// file.
    /// </summary>
    public class GetDataForSubbrokertrackerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForSubbrokertrackerCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForSubbrokertrackerZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForSubbrokertrackerZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForSubbrokertrackerSubZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForSubbrokertrackerSubZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Both this class and the one after it expose a single ServiceResponse, with no further
    /// fields.
    /// </summary>
    public class GetDataMakercheckerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataMakercheckerCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataMakercheckerSubZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataMakercheckerSubZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// For example, a results array holding one ServiceResponse makes Result return that instance
    /// unchanged.
    /// </summary>
    public class GetDataForPledgeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForPledgeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForPledgeZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForPledgeZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The handler receives the same Result regardless of the Error value, so checking Error comes
    /// first.
    /// </summary>
    public class GetDataForBillAnalysisReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForBillAnalysisReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForBillAnalysisReportZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForBillAnalysisReportZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The constructor arguments map one to one onto the base class, apart from results.
    /// </summary>
    public class GetDataForSMSEmailReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForSMSEmailReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetListForDPSMSSTATUSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetListForDPSMSSTATUSCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result uses an explicit cast rather than the as operator, so a wrong type throws instead of
    /// yielding null.
    /// </summary>
    public class GetDataForHighValueTransactionReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForHighValueTransactionReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataReportAmcRefundCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataReportAmcRefundCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Only the constructor writes the results field, so after construction it always points to the
    /// same array.
    /// </summary>
    public class GetDataForImportBatchReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForImportBatchReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetDataForDigitalInstructionReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDigitalInstructionReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The getter relies on element 0, so the creator must put the response at index 0.
    /// </summary>
    public class GetDataDPF7ReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataDPF7ReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataBLNGReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataBLNGReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Cancelled is a plain bool passed by the caller; this type raises nothing on its own.
    /// </summary>
    public class GetDataForDPG1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDPG1CompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForNetworthCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForNetworthCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Setting a different ServiceResponse at index 0 of the shared array changes what this
    /// property returns.
    /// </summary>
    public class GetDataForCourierReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForCourierReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// This is the last type in the file and has the same single-response contract as the rest.
    /// </summary>
    public class GetDataForDpIncomeReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDpIncomeReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
