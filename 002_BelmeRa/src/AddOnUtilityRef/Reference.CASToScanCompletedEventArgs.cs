/*
 * Carries the outcome of asynchronous calls into completion handlers. Each of the sixteen classes
 * extends AsyncCompletedEventArgs, passes the error, cancellation flag and caller's userState to
 * the base, and keeps the raw object[] of return values in a private field. Result is the only
 * typed view of that array: it reads element zero and casts it, to ServiceResponse in ten classes
 * and to string in six. Nothing here fills the array, so whoever constructs an instance must put
 * the return value at index zero before a handler reads Result. The classes share no state.
 */
namespace BelmeRa.AddOnUtilityRef {
    
    
    public class CASFileDeletionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the same array reference the constructor receives; arrays are reference types, so
        /// later writes to that array by the caller show through Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, cancelled and userState go straight to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState; only results stays in this class.
        /// </summary>
        public CASFileDeletionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reads index zero without consulting Error or Cancelled. A null results array
                // throws NullReferenceException, an empty one throws IndexOutOfRangeException, and
                // an element that is not a ServiceResponse throws InvalidCastException. A null
                // element yields null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same shape as the class above, but the single return value is typed as a string.
    /// </summary>
    public class SaveCASFileDeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveCASFileDeleteCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Casting null to string is allowed, so a null element comes back as null instead
                // of throwing; any non-string element throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result is the ServiceResponse stored at index zero of the array given to the constructor.
    /// </summary>
    public class GetSettlementDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSettlementDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Same pattern as GetSettlementDetailsCompletedEventArgs: a ServiceResponse read from the
    /// first slot of the stored array.
    /// </summary>
    public class GetAMCDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAMCDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Wraps a ServiceResponse result; fields and constructor follow the pattern of every class in
    /// this namespace.
    /// </summary>
    public class GetReportInfoForAuthorisedSignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetReportInfoForAuthorisedSignCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for a save call whose result is a string; the error, cancelled and userState
    /// arguments go only to the base class.
    /// </summary>
    public class SaveAuthorisedSignatureCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveAuthorisedSignatureCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result casts index zero to ServiceResponse; extra array elements, if any, are never read.
    /// </summary>
    public class GetIntrestCalculationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetIntrestCalculationCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Same layout as GetIntrestCalculationCompletedEventArgs, with its own private results array.
    /// </summary>
    public class GetIntrestCalculationDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetIntrestCalculationDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse result; each instance keeps its own array reference.
    /// </summary>
    public class GetDataForRemoveInactiveClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDataForRemoveInactiveClientCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result read from the first array slot, with the same null and cast behavior as the
    /// other string-typed classes.
    /// </summary>
    public class SaveRemoveInactiveClientCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveRemoveInactiveClientCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse result taken from results[0].
    /// </summary>
    public class GetMarginBatchDetailNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetMarginBatchDetailNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result; a handler that needs the failure or cancellation state reads the inherited
    /// Error and Cancelled properties, because Result does not check them.
    /// </summary>
    public class SaveMarginInstructionDeleteDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveMarginInstructionDeleteDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same pattern as GetMarginBatchDetailNoCompletedEventArgs: the ServiceResponse at index zero.
    /// </summary>
    public class GetMTFBatchDetailNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetMTFBatchDetailNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String result read from index zero; an empty results array makes Result throw
    /// IndexOutOfRangeException.
    /// </summary>
    public class SaveMTFInstructionDeleteDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveMTFInstructionDeleteDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// ServiceResponse result, cast from the first element of the stored array.
    /// </summary>
    public class GetResetScanInstructionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetResetScanInstructionDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Last of the string-typed classes; Result returns results[0] cast to string.
    /// </summary>
    public class SaveResetScanInstructionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveResetScanInstructionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read indexes and casts again, so repeated reads reflect the array's current first
        /// element.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
}
