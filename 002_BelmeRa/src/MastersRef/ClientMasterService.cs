/*
 * Carries the return values of remote operations, one class per operation. Each class passes
 * error, cancellation flag and user state to the AsyncCompletedEventArgs base constructor and
 * keeps the operation's values in a private object array. No class adds logic: the constructor
 * stores the array reference as given, and Result casts element 0 to either string or
 * BelmeRa.Model.ServiceResponse. Every string-typed Result belongs to a class whose name starts
 * with Save or save; SaveSpecificFeeAMCChargeDetails is the one such class that uses
 * ServiceResponse instead. SaveChqBookInward also exposes element 1 as a second string. Because
 * the getters index the array directly, its order and length must match what each property reads.
 */
namespace BelmeRa.MastersRef {
    /// <summary>
    /// Holds the outcome of saving a client fee details list. Its Result is typed as string, unlike
    /// the fee lookups further down, which return ServiceResponse.
    /// </summary>
    public class SaveClientFeeDetailsListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the operation's values by position, and only element 0 is read here. The
        /// constructor keeps the caller's reference without copying it, so later writes to that
        /// array show up through Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Hands error, cancelled and userState to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState. Nothing checks results at this point, so a null array is
        /// accepted and only fails later, when Result is read.
        /// </summary>
        public SaveClientFeeDetailsListCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts element 0 on every read, with no caching. A null element gives null, and a
        /// non-string element throws InvalidCastException. A null array throws
        /// NullReferenceException, and an empty one throws IndexOutOfRangeException. The getter
        /// never calls the base RaiseExceptionIfNecessary, so callers should check Error and
        /// Cancelled before reading.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Has the same one-element layout as the class above, but element 0 is cast to
    /// ServiceResponse. That result type is shared by the view, get and check operations in this
    /// namespace.
    /// </summary>
    public class ViewSpecificFeeDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public ViewSpecificFeeDataCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Throws InvalidCastException when element 0 holds another type, such as the string a Save
        /// operation yields. Each args class must therefore be built with the values of its own
        /// operation.
        /// </summary>
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Shares the AMC naming of SaveSpecificFeeAMCChargeDetails below, and both classes read a
    /// ServiceResponse from element 0.
    /// </summary>
    public class GetSpecificAMCFeesDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSpecificAMCFeesDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The one Save-named class whose Result is ServiceResponse rather than string. Code that
    /// treats every save result as a string would fail on the cast here.
    /// </summary>
    public class SaveSpecificFeeAMCChargeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveSpecificFeeAMCChargeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                // A null results array throws NullReferenceException here, the same as in every
                // other getter in this namespace.
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The discount counterpart of ViewSpecificFeeData, with the identical single-element
    /// ServiceResponse layout.
    /// </summary>
    public class ViewSpecificDiscountDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public ViewSpecificDiscountDataCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Element 0 is the only slot read. Any extra elements the array may carry are ignored.
    /// </summary>
    public class GetFilteredClientFeeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetFilteredClientFeeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The fee lookup; GetSpecificDiscountDetails below follows the same shape.
    /// </summary>
    public class GetSpecificFeesDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSpecificFeesDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Mirrors GetSpecificFeesDetails for discounts, and element 0 is again cast to
    /// ServiceResponse.
    /// </summary>
    public class GetSpecificDiscountDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSpecificDiscountDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Unlike the AMC save above, this CM charge save reads element 0 as a string. The two fee
    /// saves therefore need different handling of Result.
    /// </summary>
    public class SaveSpecificFeeCMChargeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveSpecificFeeCMChargeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // A null element 0 comes back as null without an exception, so a caller that tests
                // the text must allow for null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The discount CM charge save. Like the fee CM save, its Result is a string.
    /// </summary>
    public class SaveSpecificDiscountCMChargeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveSpecificDiscountCMChargeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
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
    /// Returns the CM charge list as a ServiceResponse. The POA variant below uses the same layout.
    /// </summary>
    public class GetSingleCMChargeListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSingleCMChargeListCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Differs from GetSingleCMChargeList only in name, and element 0 is cast the same way.
    /// </summary>
    public class GetSingleCMPOAChargeListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSingleCMPOAChargeListCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The first of four incremental charge classes. The three lookups use ServiceResponse, and the
    /// save at the end of the group uses string.
    /// </summary>
    public class GetAllIncrementalChargesDateRangeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetAllIncrementalChargesDateRangeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Another incremental charge lookup with the same single-element ServiceResponse layout.
    /// </summary>
    public class GetInitialIncrementalChargeDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetInitialIncrementalChargeDataCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Reads the same slot as the two classes above. Only the class name tells the operations
    /// apart, so a handler must use the matching type.
    /// </summary>
    public class GetIncrementalChargeDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetIncrementalChargeDataCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Closes the incremental charge group. Its Result is a string, so this result cannot be
    /// handled as a ServiceResponse like its three neighbours.
    /// </summary>
    public class SaveIncrementalChargeDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveIncrementalChargeDataCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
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
    /// Starts a run of client lookups: info, code, info type and DIS zoom. Each one casts element 0
    /// to ServiceResponse.
    /// </summary>
    public class GetClientInfoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClientInfoCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The client code lookup, with the same one-slot layout.
    /// </summary>
    public class GetClientCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClientCodeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Identical in shape to GetClientInfoCompletedEventArgs, and kept as a separate type so each
    /// operation has its own args class.
    /// </summary>
    public class GetClientInfoTypeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClientInfoTypeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The last client lookup in the run, with element 0 cast to ServiceResponse.
    /// </summary>
    public class GetClientInfoDISZoomCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClientInfoDISZoomCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The cheque book inward detail lookup. GetChqBookInwardMst further down covers the master
    /// side with the same layout.
    /// </summary>
    public class GetChqBookInwardDetCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetChqBookInwardDetCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The only class here that reads two slots: a string result at index 0 and a second string at
    /// index 1.
    /// </summary>
    public class SaveChqBookInwardCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveChqBookInwardCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reads index 0 independently of vNTRANSACTIONNO, so it still works on a one-element
        /// array.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
        
        /// <summary>
        /// For a two-element array {r, n}, Result returns r and this property returns n. A
        /// one-element array makes this getter throw IndexOutOfRangeException while Result still
        /// succeeds. A null element 1 gives null.
        /// </summary>
        public string vNTRANSACTIONNO {
            get {
                return ((string)(this.results[1]));
            }
        }
    }

    /// <summary>
    /// The first of three instruction book saves, for client, POA and branch. All three return a
    /// string from element 0.
    /// </summary>
    public class SaveClientInstructionBookCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveClientInstructionBookCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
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
    /// The POA instruction book save, with the same string layout as the client version above.
    /// </summary>
    public class SavePOAInstructionBookCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SavePOAInstructionBookCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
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
    /// The branch instruction book save. It completes the trio, and its cast rules are the same as
    /// the two before it.
    /// </summary>
    public class SaveBranchInstructionBookCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveBranchInstructionBookCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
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
    /// The master-level cheque book inward lookup, paired with the detail lookup above. Both read
    /// ServiceResponse from element 0.
    /// </summary>
    public class GetChqBookInwardMstCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetChqBookInwardMstCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The exchange master lookup, with a single ServiceResponse slot.
    /// </summary>
    public class GetExchangeMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetExchangeMasterCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The branch details lookup. The save class that follows returns a string instead.
    /// </summary>
    public class GetBranchDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBranchDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Its lowercase name differs from the other classes, and a handler must name it exactly.
    /// Result is a string from element 0.
    /// </summary>
    public class saveBranchDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public saveBranchDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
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
    /// Looks up where a cheque book was issued, returning a ServiceResponse.
    /// </summary>
    public class GetChqBookIssuedToCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetChqBookIssuedToCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The instruction book details lookup, the read-side match of the three instruction book saves
    /// above.
    /// </summary>
    public class GetInstructionBookDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetInstructionBookDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The unused slip lookup, with element 0 cast to ServiceResponse.
    /// </summary>
    public class GetUnusedSlipCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetUnusedSlipCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Looks up slip information by number, using the same layout as GetUnusedSlip.
    /// </summary>
    public class GetSlipInfoByNoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSlipInfoByNoCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Starts a run of record lookups: client, branch and POA. Each one casts element 0 to
    /// ServiceResponse.
    /// </summary>
    public class GetClientRecordCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClientRecordCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The branch record lookup, identical in shape to the client version.
    /// </summary>
    public class GetBranchRecordCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBranchRecordCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The POA record lookup, which ends the record run.
    /// </summary>
    public class GetPOARecordCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetPOARecordCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The branch-to-client lookup, with a single ServiceResponse slot.
    /// </summary>
    public class GetBranchToClientCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBranchToClientCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The result of the internal reference number check is a ServiceResponse, not a bool. The
    /// outcome has to be read from that object.
    /// </summary>
    public class CheckInternalRefNoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CheckInternalRefNoCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The client details lookup. SaveClientDetails further down returns a string, so the read and
    /// write sides use different result types.
    /// </summary>
    public class GetClientDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetClientDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The main nominee details lookup, with element 0 cast to ServiceResponse.
    /// </summary>
    public class GetMainNomineeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetMainNomineeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The revert details lookup, with the same single-slot layout.
    /// </summary>
    public class GetRevertDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetRevertDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The bank details lookup. CheckBankDetails below returns the same type for its check.
    /// </summary>
    public class GetBankDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBankDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This check yields a ServiceResponse rather than a flag, the same as the other Check-named
    /// classes here.
    /// </summary>
    public class CheckBankDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CheckBankDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The defaults-on-add lookup, returning a ServiceResponse from element 0.
    /// </summary>
    public class GetDefaultOnAddCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetDefaultOnAddCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The client details save. Its Result is a string, and a null element 0 passes through as
    /// null.
    /// </summary>
    public class SaveClientDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveClientDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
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
    /// The PAN card validity check returns a ServiceResponse, not a bool, so validity must be read
    /// from that object.
    /// </summary>
    public class IsValidPanCardCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public IsValidPanCardCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The reason code lookup. The check class below shares its result type.
    /// </summary>
    public class GetReasonCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetReasonCodeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The reason code check, which casts element 0 to ServiceResponse just like the lookup above.
    /// </summary>
    public class CheckReasonCodeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CheckReasonCodeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The duplicate mobile number and email check, returning its outcome as a ServiceResponse.
    /// </summary>
    public class CheckDuplicateMobileNoAndEmailIDCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CheckDuplicateMobileNoAndEmailIDCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The client modify save. Like SaveClientDetails, it reads element 0 as a string.
    /// </summary>
    public class SaveClientModifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveClientModifyCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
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
    /// The sub-family details lookup, the last class in the namespace. It uses the same single-slot
    /// ServiceResponse layout.
    /// </summary>
    public class GetSubFamilyDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSubFamilyDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                // Throws InvalidCastException if element 0 is not a ServiceResponse, and
                // IndexOutOfRangeException if the array is empty.
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
