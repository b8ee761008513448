/*
 * Defines event-argument classes derived from System.ComponentModel.AsyncCompletedEventArgs, each
 * letting a completion handler read a typed result alongside the base Error, Cancelled and
 * UserState values. Each class keeps the object array it is constructed with and casts positions
 * out of it on demand. Position 0 is exposed as Result, typed either as
 * BelmeRa.Model.ServiceResponse or as string. The classes share no state and never call one
 * another; they rely only on the builder placing values of the expected types at the expected
 * positions. GetDataForManualBankRecoCompletedEventArgs also reads three double values from
 * positions 1 to 3.
 */
namespace BelmeRa.TransactionsRef {
    
    
    /// <summary>
    /// Carries the completion of one asynchronous call. The base constructor stores error,
    /// cancelled and userState as Error, Cancelled and UserState, and this class adds only the raw
    /// result array and a typed view of its first slot.
    /// </summary>
    public class GetPledgeInternalRevokeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Positional outputs of the call, with the return value at index 0. The array reference is
        /// kept as given, so it is shared with whoever built it, and later writes to its elements
        /// show through the getter.
        /// </summary>
        private object[] results;
        public GetPledgeInternalRevokeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // The cast runs on every read rather than once in the constructor. A wrong element
                // type therefore surfaces only here, as an InvalidCastException thrown inside the
                // code that reads Result.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Same shape as the class above except that index 0 is cast to string. That cast is a type
    /// check, not a conversion, so a boxed number there throws InvalidCastException instead of
    /// becoming text.
    /// </summary>
    public class SavePledgeInternalRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SavePledgeInternalRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                // Reads the array without consulting Error or Cancelled, so a handler should check
                // those base properties first. If the array itself is null, this read throws
                // NullReferenceException rather than returning null.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The Get prefix does not fix the result type in this namespace: several Save classes below
    /// also return ServiceResponse. Callers must match the declared type of Result, which differs
    /// per class.
    /// </summary>
    public class GetRematInternalRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetRematInternalRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Example: built with results = { r } where r is a ServiceResponse, Result returns
                // r; built with an empty array, the same read throws IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The constructor validates nothing and copies nothing. Array length and element types are
    /// tested only when Result is read, so a malformed array can be constructed without error.
    /// </summary>
    public class SaveRematInternalRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveRematInternalRejectCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Only index 0 is touched, so any extra elements the array carries are ignored by this class
    /// whatever their types.
    /// </summary>
    public class GetRematInternalRevokeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetRematInternalRevokeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The results field is private and has no setter, so a handler cannot swap the array. Only the
    /// builder, which still holds the reference, can change what Result returns.
    /// </summary>
    public class SaveRematInternalRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveRematInternalRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                // No caching: each read re-indexes and re-casts. As long as the array is
                // unchanged, every call returns the same string instance.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The userState passed in reaches the base UserState unchanged. This lets a handler tell apart
    /// several outstanding calls that all complete with this same type.
    /// </summary>
    public class GetDestatInternalRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDestatInternalRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // When Cancelled is true the array may still contain values. Nothing here blanks
                // them, so Result returns whatever sits at index 0 regardless of cancellation.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// A null at index 0 is a legal value for this string result and comes back as null, so
    /// comparisons or length checks on Result must allow for it.
    /// </summary>
    public class SaveDestatInternalRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveDestatInternalRejectCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                // Example: results = { "ok" } yields "ok". results = { 1 } constructs fine but
                // throws InvalidCastException here, since a boxed int is not a string.
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Error may be non-null while results still holds a value. This class neither clears nor hides
    /// either one, so deciding which is meaningful is left to the handler.
    /// </summary>
    public class GetDestatInternalRevokeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDestatInternalRevokeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// An element that is already a string is returned as that very instance; the cast allocates
    /// nothing and changes nothing.
    /// </summary>
    public class SaveDestatInternalRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveDestatInternalRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// An array of length zero satisfies the constructor but makes every read of Result throw
    /// IndexOutOfRangeException, so the builder must place at least one element.
    /// </summary>
    public class GetRestatInternalRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetRestatInternalRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// If index 0 holds null after a failed call, this getter returns that null and does not
    /// rethrow Error. A handler reading Result alone cannot tell a failure from a null reply.
    /// </summary>
    public class SaveRestatInternalRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveRestatInternalRejectCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Error, Cancelled and UserState are set by the base constructor before results is assigned,
    /// and none of the four references can be reassigned afterwards.
    /// </summary>
    public class GetRestatInternalRevokeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetRestatInternalRevokeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class SaveRestatInternalRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveRestatInternalRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// With results = { r, x }, Result still returns r; the second element x is never read by this
    /// class, whatever its type.
    /// </summary>
    public class GetInwardTransactionProcessingDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetInwardTransactionProcessingDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Despite its Save prefix, this class exposes a ServiceResponse rather than a string, so a
    /// handler written for the string-result Save classes will not fit it.
    /// </summary>
    public class SaveInwardOutwardRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveInwardOutwardRegisterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForInwardOutwardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDataForInwardOutwardCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class SaveInwardTransactionProcessingDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveInwardTransactionProcessingDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// A mismatched element raises InvalidCastException in the handler that reads Result, not where
    /// the array was built, so the stack trace points at the reader rather than the builder.
    /// </summary>
    public class GetCBAndJVSeriesDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetCBAndJVSeriesDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetInwardClientDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetInwardClientDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The string cast performs no trimming or parsing, so the returned text is exactly what the
    /// builder put at index 0.
    /// </summary>
    public class SaveInwardClientDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveInwardClientDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetListForBankRecoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetListForBankRecoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForAutoBankRecoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDataForAutoBankRecoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Passing null for results is accepted by this constructor; the NullReferenceException appears
    /// only when Result is first read.
    /// </summary>
    public class SaveBankAutoRecoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveBankAutoRecoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetListForManualBankRecoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetListForManualBankRecoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// This class reads four positions instead of one, so its array needs at least four elements:
    /// Result from index 0 and three doubles from indexes 1, 2 and 3.
    /// </summary>
    public class GetDataForManualBankRecoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDataForManualBankRecoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Unboxing requires exactly a boxed double. A boxed int or float at index 1 throws
        /// InvalidCastException, and a null there throws NullReferenceException, since a double
        /// cannot be null.
        /// </summary>
        public double OpBal {
            get {
                return ((double)(this.results[1]));
            }
        }
        
        /// <summary>
        /// Example: results = { r, 1200.0, 950.5, 1075.25 } gives OpBal 1200.0, CloseBal 950.5 and
        /// RunBal 1075.25, each read independently of the others.
        /// </summary>
        public double CloseBal {
            get {
                // No relation among the three balances is enforced here. NaN or infinity at any of
                // these positions is returned unchanged.
                return ((double)(this.results[2]));
            }
        }
        
        /// <summary>
        /// With a three-element array, Result, OpBal and CloseBal still work and only this read
        /// throws IndexOutOfRangeException, because each getter indexes just its own position.
        /// </summary>
        public double RunBal {
            get {
                return ((double)(this.results[3]));
            }
        }
    }
    
    /// <summary>
    /// Back to a single slot read as a string. A four-element array shaped for the class above
    /// works here only if its index 0 holds a string.
    /// </summary>
    public class SaveManualRecoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveManualRecoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetListForDoucumentIdPodStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetListForDoucumentIdPodStatusCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class SavecourierDocdetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SavecourierDocdetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetDataCourierDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDataCourierDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Each read of Result re-indexes the array, so if the builder replaces index 0 after
    /// construction, later reads return the new value.
    /// </summary>
    public class GetBillDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBillDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetdataforadditionalchargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetdataforadditionalchargesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Another Save class whose Result is a ServiceResponse, so a single ServiceResponse handler
    /// body can serve both this and the preceding class.
    /// </summary>
    public class SavedataforadditionalchargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SavedataforadditionalchargesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetdataforBulkadditionalchargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetdataforBulkadditionalchargesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Unlike the class just above, this one's Result is a string, so it and the preceding class do
    /// not share a result type.
    /// </summary>
    public class SavedataforBulkadditionalchargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SavedataforBulkadditionalchargesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public class GetBillFrequencyDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBillFrequencyDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The cast checks only the runtime type. Whatever the object at index 0 holds is returned
    /// without inspection.
    /// </summary>
    public class GetBillRefreshCheckforMissDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBillRefreshCheckforMissDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class SaveBillMissDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveBillMissDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// An empty string and null at index 0 are both returned as they are; this getter does not turn
    /// one into the other.
    /// </summary>
    public class SaveBillMissRateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveBillMissRateCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Because Result is statically typed, assigning it to a string variable fails at compile time.
    /// That catches a mix-up with the string-result classes before run time.
    /// </summary>
    public class SaveBillDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveBillDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Constructed with cancelled = true and results = { r }, this object still returns r from
    /// Result; only the base Cancelled flag records the cancellation.
    /// </summary>
    public class ObligetoryBillDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ObligetoryBillDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetBillRegenDatecheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBillRegenDatecheckCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Also returns ServiceResponse under a Save name, so its handler must read Result as a
    /// ServiceResponse, not as the status string some other Save classes give.
    /// </summary>
    public class SaveBillRegenDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveBillRegenDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetListDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetListDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetDataForBillAmendmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDataForBillAmendmentCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The same rule holds here: a Save class with a ServiceResponse Result. An array carrying a
    /// string at index 0 constructs fine but throws on the first read.
    /// </summary>
    public class SaveBillAmendDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveBillAmendDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public class GetBillAmendLoadcheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBillAmendLoadcheckCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Any cancellation or error is reported only through the base properties. Reading Result
    /// consults neither and simply casts index 0.
    /// </summary>
    public class GetBoClosureInstVerifyReVerifyDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBoClosureInstVerifyReVerifyDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// A string result again; a null array, an empty array or a non-string at index 0 each make
    /// this getter throw, while a null element is returned as null.
    /// </summary>
    public class SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveBoClosureInstVerifyReVerifyDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Reading Result twice casts twice, so a handler that needs the value repeatedly can keep it
    /// in a local variable instead of re-checking the type.
    /// </summary>
    public class ImportDataForBulkAdditionalChgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ImportDataForBulkAdditionalChgCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Like every string-result class here, this one needs only a one-element array whose first
    /// element is a string or null.
    /// </summary>
    public class UpdateScanInstructionZipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public UpdateScanInstructionZipCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
}
