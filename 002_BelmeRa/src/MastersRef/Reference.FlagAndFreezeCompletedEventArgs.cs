/*
 * Wraps the outcome of asynchronous service calls in event-argument objects, with one class for
 * each Get or Save operation, and every class derives from AsyncCompletedEventArgs. Each
 * constructor hands the error, the cancellation flag and the caller's state token to the base
 * class and keeps the raw result array in its own field. Each Result property reads the first
 * element of that array and casts it: to string for most Save operations, and to
 * BelmeRa.Model.ServiceResponse for every Get operation and five Save operations. Result never
 * consults Error or Cancelled; those base-class properties carry the failure and cancellation
 * state of the call.
 */
namespace BelmeRa.MastersRef {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SavePreferedDPMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the caller's array by reference, since arrays are reference types, so any later
        /// write to element 0 through another reference changes what Result returns.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor never inspects the array, so a null or empty array is accepted here and
        /// only fails later, when Result indexes element 0.
        /// </summary>
        public SavePreferedDPMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts element 0 to string. For results = { "Saved" } it yields "Saved"; a null element
        /// yields null; a non-string element throws InvalidCastException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCaseFlagMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result is read from only element 0 of this array; any further elements are kept but
        /// never read by this class.
        /// </summary>
        private object[] results;
        
        public GetCaseFlagMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts the first element to ServiceResponse. If the array came from a failed or cancelled
        /// call, this getter still indexes it, because it does not look at Error or Cancelled.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveCaseFlagMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This is a Save operation whose payload is a ServiceResponse rather than a string, unlike
        /// the string-returning Save classes later in the namespace.
        /// </summary>
        private object[] results;
        
        public SaveCaseFlagMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// An element of another type, for example a string such as "OK", makes this cast throw
        /// InvalidCastException instead of returning null.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAMCDescriptionMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The field is set once in the constructor and never reassigned, so every read of Result
        /// indexes the same array.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, cancelled and userState go straight to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState; this class adds only the array.
        /// </summary>
        public GetAMCDescriptionMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The cast is evaluated on every read, not cached, so two reads return whatever element 0
        /// holds at each moment.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveAMCDescriptionMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Like the CaseFlag save, this Save class types its Result as ServiceResponse, so handlers
        /// cannot treat every Save result as a string.
        /// </summary>
        private object[] results;
        
        public SaveAMCDescriptionMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// With an empty array, for example new object[0], indexing element 0 throws
        /// IndexOutOfRangeException before any cast happens.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBonafiedFlagMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Only element 0 of the stored array matters to this class; its type must be
        /// ServiceResponse for Result to succeed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// A null results argument is kept as is; the NullReferenceException appears only when
        /// Result is first read.
        /// </summary>
        public GetBonafiedFlagMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The return line indexes the array and casts in a single expression, so a wrong index and
        /// a wrong type fail with different exceptions.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveBonafiedFlagMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This Save class also types its payload as ServiceResponse, matching its Get counterpart
        /// above rather than the string-returning saves.
        /// </summary>
        private object[] results;
        
        public SaveBonafiedFlagMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading Result here after a cancelled call still indexes the array, so whether any value
        /// is present depends on what array the constructor received.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBOClosureBalanceMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference passed in is the same one this class reads, so whoever builds it
        /// decides what element 0 holds.
        /// </summary>
        private object[] results;
        
        public GetBOClosureBalanceMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 viewed as ServiceResponse; for results = { response } it returns that
        /// same response object, with no copy made.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveBOClosureBalanceMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The stored array is private and has no setter, so after construction only code that
        /// still holds the same array reference can alter its contents.
        /// </summary>
        private object[] results;
        
        public SaveBOClosureBalanceMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A Save whose payload is a ServiceResponse; changing this type would break any handler
        /// that reads Result as that type.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBOClosureTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 is the only slot read; keeping the result at that index is required for Result
        /// to find it.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base constructor runs before this body, so Error, Cancelled and UserState are
        /// already set when the array is stored.
        /// </summary>
        public GetBOClosureTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// An element whose runtime type is not ServiceResponse or a type derived from it makes
        /// this cast throw InvalidCastException.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveBOClosureTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This is the last Save class in the namespace that returns ServiceResponse; the Save
        /// classes after it return string.
        /// </summary>
        private object[] results;
        
        public SaveBOClosureTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result reads the array on each access; it holds no copy of its own and no lazy state.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBOClosureReasonMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same array-at-index-0 layout as its siblings; only the cast type in Result differs
        /// between the Get and Save pairs.
        /// </summary>
        private object[] results;
        
        public GetBOClosureReasonMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts element 0 to ServiceResponse; its Save counterpart below casts to string instead,
        /// so the two results are handled differently.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveBOClosureReasonMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// From this class on, every Save operation stores a result whose first element is expected
        /// to be a string.
        /// </summary>
        private object[] results;
        
        public SaveBOClosureReasonMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// For results = { "Reason saved" } this returns "Reason saved"; a null first element gives
        /// a null string without an exception.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetChangeNameReasonMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is kept exactly as passed; no length or type check happens at construction.
        /// </summary>
        private object[] results;
        
        public GetChangeNameReasonMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 as ServiceResponse; indexing an empty array here throws
        /// IndexOutOfRangeException.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveChangeNameReasonMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the array for the string-typed Result below; only the first slot is ever used.
        /// </summary>
        private object[] results;
        
        public SaveChangeNameReasonMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The string cast accepts null, so a missing value shows up as a null Result rather than
        /// an error.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDocumentTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Construction always succeeds whatever the array holds; type problems surface only when
        /// Result is read.
        /// </summary>
        private object[] results;
        
        public GetDocumentTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Element 0 must be a ServiceResponse or null; anything else throws when this getter runs.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveDocumentTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same single-slot layout; any elements past index 0 are ignored by this class.
        /// </summary>
        private object[] results;
        
        public SaveDocumentTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts element 0 to string; a ServiceResponse stored there by mistake throws
        /// InvalidCastException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetpledgetypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the array reference for the ServiceResponse-typed Result of this lower-case named
        /// Get operation.
        /// </summary>
        private object[] results;
        
        public GetpledgetypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result performs no null check, so a null array fails here with NullReferenceException
        /// rather than in the constructor.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SavepledgetypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the result array for the matching string-returning Save operation.
        /// </summary>
        private object[] results;
        
        public SavepledgetypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// For results = { null } this returns null; for results = { "1" } it returns "1"
        /// unchanged, with no parsing of the text.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetpledgeSubtypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The field is private and read only by Result, so no other member of this class depends
        /// on its contents.
        /// </summary>
        private object[] results;
        
        public GetpledgeSubtypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts the first slot to ServiceResponse; the cast is repeated on every access.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SavepledgeSubtypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The string-returning Save class paired with the Get class above; its array follows the
        /// same element-0 layout.
        /// </summary>
        private object[] results;
        
        public SavepledgeSubtypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Only a string or null in element 0 lets this getter return; any other type throws
        /// InvalidCastException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetClientDocumentTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// userState passes through to the base class unchanged, so handlers can match this
        /// completion to the request that started it via UserState.
        /// </summary>
        private object[] results;
        
        public GetClientDocumentTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reads element 0 as ServiceResponse with no fallback value when the array is empty.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveClientDocumentTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the array for a Save whose result is text.
        /// </summary>
        private object[] results;
        
        public SaveClientDocumentTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 as string; the text is passed through exactly as stored, with no
        /// trimming or conversion.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDISCancelMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Follows the shared pattern: base arguments first, then the array saved for Result.
        /// </summary>
        private object[] results;
        
        public GetDISCancelMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A non-ServiceResponse first element makes this getter throw instead of returning a
        /// default.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveDISCancelMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array field is the only state this class adds on top of AsyncCompletedEventArgs.
        /// </summary>
        private object[] results;
        
        public SaveDISCancelMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts element 0 to string; an empty array throws IndexOutOfRangeException before the
        /// cast.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDispatchModeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the results array by reference for the ServiceResponse Result below.
        /// </summary>
        private object[] results;
        
        public GetDispatchModeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Every read indexes and casts again, so a ServiceResponse placed in element 0 after
        /// construction is what gets returned.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveDispatchModeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the array whose first element is expected to be a string.
        /// </summary>
        private object[] results;
        
        public SaveDispatchModeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// For results = { "Done", 5 } this returns "Done"; the second element is never read.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDISStatusMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The constructor body only assigns the field; no validation of length or element type
        /// happens.
        /// </summary>
        private object[] results;
        
        public GetDISStatusMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the first element cast to ServiceResponse, failing with InvalidCastException on
        /// a mismatched type.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveDISStatusMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array backing the string Result of this Save operation.
        /// </summary>
        private object[] results;
        
        public SaveDISStatusMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A null first element gives a null result here, so handlers reading this text must allow
        /// for null.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFreezeActivationTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same layout as the other Get classes: a single meaningful slot at index 0.
        /// </summary>
        private object[] results;
        
        public GetFreezeActivationTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Cast to ServiceResponse on each read; the array is indexed with no bounds check of its
        /// own, so an empty one throws IndexOutOfRangeException.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveFreezeActivationTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the results array for a string-typed Save result.
        /// </summary>
        private object[] results;
        
        public SaveFreezeActivationTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 as string, or throws InvalidCastException if it holds any other type.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFreezedForMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array reference is shared with whoever created it; this class neither copies nor
        /// clears it.
        /// </summary>
        private object[] results;
        
        public GetFreezedForMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result indexes element 0 directly, so a null array fails here with
        /// NullReferenceException.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveFreezedForMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array for the string-returning Save paired with the Get above.
        /// </summary>
        private object[] results;
        
        public SaveFreezedForMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// For results = { "" } this returns the empty string itself, and a null element returns
        /// null.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFreezeInitiatedByCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The field follows the same single-assignment pattern as every class in this namespace.
        /// </summary>
        private object[] results;
        
        public GetFreezeInitiatedByCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts element 0 to ServiceResponse regardless of whether the base class reports an
        /// error.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveFreezeInitiatedByCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the result array for this Save operation, which yields text.
        /// </summary>
        private object[] results;
        
        public SaveFreezeInitiatedByCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reading element 0 here requires at least one element; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFreezeQuantityTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the array that backs the ServiceResponse Result.
        /// </summary>
        private object[] results;
        
        public GetFreezeQuantityTypeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the first slot cast to ServiceResponse; no default object is created when the
        /// slot is null.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveFreezeQuantityTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the string-result array for this Save operation.
        /// </summary>
        private object[] results;
        
        public SaveFreezeQuantityTypeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A value of any other type in element 0 makes this string cast throw
        /// InvalidCastException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstructionPaymentModeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the array passed in without inspecting it.
        /// </summary>
        private object[] results;
        
        public GetInstructionPaymentModeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Each read recasts element 0 to ServiceResponse; nothing is cached between reads.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveInstructionPaymentModeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The string-typed counterpart of the Get class above; same element-0 layout.
        /// </summary>
        private object[] results;
        
        public SaveInstructionPaymentModeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 as string; with results = { "Mode saved" } the result is exactly "Mode
        /// saved".
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstructionModeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the array reference for the ServiceResponse Result below.
        /// </summary>
        private object[] results;
        
        public GetInstructionModeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Throws NullReferenceException if the stored array is null, since it is indexed here with
        /// no guard.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveInstructionModeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array backing this Save's string result.
        /// </summary>
        private object[] results;
        
        public SaveInstructionModeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Null in element 0 yields a null string; only a non-string value throws.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFreezeReasonMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The Get class for this operation keeps its result in element 0, like every other class
        /// here.
        /// </summary>
        private object[] results;
        
        public GetFreezeReasonMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts element 0 to ServiceResponse; the Save class below expects a string in the same
        /// slot.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveFreezeReasonMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the array for the string-returning Save operation.
        /// </summary>
        private object[] results;
        
        public SaveFreezeReasonMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Element 0 must be a string or null for this getter to return a value.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetGeographicalMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array; Error, Cancelled and UserState live in the base class, not in this
        /// field.
        /// </summary>
        private object[] results;
        
        public GetGeographicalMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts the first element to ServiceResponse; an empty array throws
        /// IndexOutOfRangeException at the index.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveGeographicalMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the result array for the text-returning Save operation.
        /// </summary>
        private object[] results;
        
        public SaveGeographicalMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 unchanged as string, with no conversion of other value types.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFreezeSubOptionMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same single-slot storage; element 0 is the only value this class exposes.
        /// </summary>
        private object[] results;
        
        public GetFreezeSubOptionMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the first element as ServiceResponse, or throws InvalidCastException on a type
        /// mismatch.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveFreezeSubOptionMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array for this Save's string result.
        /// </summary>
        private object[] results;
        
        public SaveFreezeSubOptionMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// For results = { "Saved" } returns "Saved"; for an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStatementFrequencyMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The constructor passes the base arguments up and stores the array, with no other work.
        /// </summary>
        private object[] results;
        
        public GetStatementFrequencyMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Cast to ServiceResponse is evaluated on each access against the current array contents.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveStatementFrequencyMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the array whose first slot is expected to carry text.
        /// </summary>
        private object[] results;
        
        public SaveStatementFrequencyMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 as string; a null element gives null rather than an empty string.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAccountTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the results array for the ServiceResponse Result.
        /// </summary>
        private object[] results;
        
        public GetAccountTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reads element 0 with no check of Error or Cancelled, returning whatever the stored array
        /// holds.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveAccountTypeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array for the string-returning Save operation paired with the Get above.
        /// </summary>
        private object[] results;
        
        public SaveAccountTypeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A non-string first element makes this cast throw InvalidCastException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstructionTransferCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the array for the last Get operation in the namespace; only element 0 is read.
        /// </summary>
        private object[] results;
        
        public GetInstructionTransferCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts element 0 to ServiceResponse; a null array or an empty array throws here, not at
        /// construction.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9181.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveInstructionTransferCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array backing the final Save class's string Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Like every constructor here, it accepts any array, including null, and defers all
        /// failure to Result.
        /// </summary>
        public SaveInstructionTransferCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 as string; for results = { "OK" } it yields "OK", and extra elements
        /// are ignored.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
}
