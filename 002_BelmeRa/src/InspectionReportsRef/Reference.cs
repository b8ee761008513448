/*
 * Carries the outcome of asynchronous service calls from the completion callback to event
 * handlers, with one event-args class per operation. Each class takes the callback's object array
 * along with the error, cancellation flag and user state. It passes the last three to
 * AsyncCompletedEventArgs and keeps the array for its Result property. Result unpacks only the
 * first array element and casts it to the operation's return type: ServiceResponse for thirteen of
 * the fifteen classes and string for the two save operations. The classes share no state with one
 * another.
 */
namespace BelmeRa.InspectionReportsRef {
    /// <summary>
    /// Error, Cancelled and UserState come from the base class; this class adds only a typed view
    /// of the first result value.
    /// </summary>
    public class GetDataForBSDAHoldingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the callback's return values in order; only index 0 is ever read, so any further
        /// elements are kept but never used.
        /// </summary>
        private object[] results;
        
        public GetDataForBSDAHoldingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            // Stores the caller's array reference rather than a copy, so writes made to that array
            // after construction show up in Result.
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reads results[0] without consulting Error or Cancelled. A null array throws
                // NullReferenceException, an empty array throws IndexOutOfRangeException, a null
                // element yields null, and an element of another type throws InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GeneratedAMCReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GeneratedAMCReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Nothing is cached: each read repeats the cast on the stored element, so two
                // reads return the same object as long as the array slot is unchanged.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForIncomeValueTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForIncomeValueTransactionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Same single-element unpacking as the classes above; only the operation it reports on
    /// differs.
    /// </summary>
    public class GetQuarterListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQuarterListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetQuarterlyDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQuarterlyDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The cast is a reference conversion, so the handler receives the very ServiceResponse
        /// instance the callback placed in the array.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetChargesZoomDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetChargesZoomDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetotalTransZoomDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetotalTransZoomDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataReportFIUTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataReportFIUTransactionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Takes the base class's four-part shape unchanged, so the order of arguments in the
    /// constructor must match the callback that creates it: results, error, cancelled, userState.
    /// </summary>
    public class GetReportAlertSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetReportAlertSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetZoomAlertSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetZoomAlertSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Its Result is typed string rather than ServiceResponse, so code that reads Result as a
    /// ServiceResponse cannot be used for this event without changes.
    /// </summary>
    public class SaveZoomAlertSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveZoomAlertSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // A reference cast to string: a ServiceResponse in slot 0 throws
                // InvalidCastException rather than being converted, and a null element yields
                // null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetFIUAlertDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFIUAlertDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetReportAlertLookupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetReportAlertLookupCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The second of the two string-returning classes; like SaveZoomAlertSummaryCompletedEventArgs,
    /// it reports a save operation.
    /// </summary>
    public class SaveReportAlertFrequencyDtlsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveReportAlertFrequencyDtlsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // A null element comes back as null, not as an empty string, so handlers comparing
                // the text should allow for null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The last of the ServiceResponse-returning classes, with the same constructor and unpacking
    /// as GetDataForBSDAHoldingCompletedEventArgs.
    /// </summary>
    public class GetRiskAssesmentTemplateListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRiskAssesmentTemplateListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // As in every class here, a missing or empty results array surfaces only when
                // Result is read, not when the event args are constructed.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
