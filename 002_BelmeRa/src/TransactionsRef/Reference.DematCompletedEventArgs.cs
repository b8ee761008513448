/*
 * Holds the outcome of finished asynchronous calls, one event-argument class per operation, each
 * built on AsyncCompletedEventArgs, which keeps the error, cancelled flag and user state. Each
 * constructor stores the raw object array it is given. Typed properties then cast array slots back
 * to a fixed type: slot 0 is Result, and for the demat details check only, slot 1 is vParam. The
 * getters never look at Error or Cancelled, so a reader should check those first. No state is
 * shared between classes or instances.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    
    
    /// <summary>
    /// Result comes back as a ServiceResponse taken from the first slot of the stored array.
    /// </summary>
    public class GetDematCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the reference passed to the constructor, not a copy, so changes to that array made
        /// later still show through Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Only the array is kept here; the other three arguments go to the base class. A null or
        /// empty array is accepted and fails only when Result is read.
        /// </summary>
        public GetDematCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null in slot 0 returns null. An object of another type throws
                // InvalidCastException, and an empty array throws IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same shape as the GetDemat arguments: one slot, cast to ServiceResponse.
    /// </summary>
    public class SaveDematCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDematCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The only class here that reads two slots from the array, so it needs an array of at least
    /// two elements.
    /// </summary>
    public class CheckDematDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckDematDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A null in slot 0 passes through as a null string.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Reads slot 1. A one-element array lets Result work while this getter throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string[] vParam {
            get {
                return ((string[])(this.results[1]));
            }
        }
    }
    
    /// <summary>
    /// Result is a value type here, so the slot is unboxed rather than cast as a reference.
    /// </summary>
    public class CheckDRFNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckDRFNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                // Unboxing a null slot 0 throws NullReferenceException instead of yielding false,
                // and a boxed non-bool throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result is slot 0 as a string; null is returned as is.
    /// </summary>
    public class CheckPanStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckPanStatusCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is slot 0 cast to ServiceResponse, with the same empty-array and wrong-type failures
    /// as GetDemat.
    /// </summary>
    public class GetDrStatusDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDrStatusDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The get side of verify/unverify returns a ServiceResponse, while the save side below returns
    /// a plain string.
    /// </summary>
    public class GetDematVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDematVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is slot 0 read as a string, not a ServiceResponse.
    /// </summary>
    public class SaveDematVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDematVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Rejection saves also report a string in slot 0.
    /// </summary>
    public class SaveDematVerifyRejectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDematVerifyRejectionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is slot 0 cast to ServiceResponse.
    /// </summary>
    public class GetDematRejectRemarkDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDematRejectRemarkDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The save counterpart returns a string in slot 0 rather than a ServiceResponse.
    /// </summary>
    public class SaveDematRejectRemarkDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDematRejectRemarkDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Remat lookups follow the demat pattern: slot 0 cast to ServiceResponse.
    /// </summary>
    public class GetRematDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRematDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Unlike most demat saves, which return a string, saving a remat yields a ServiceResponse in
    /// slot 0.
    /// </summary>
    public class SaveRematCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveRematCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is slot 0 cast to ServiceResponse. As in every class here, nothing checks Error
    /// before the cast.
    /// </summary>
    public class GetRematVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRematVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
