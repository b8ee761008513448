/*
 * Wraps the outcome of each asynchronous service operation so completion handlers can read it.
 * Every class here takes the object array delivered when its operation finishes, passes the error,
 * cancellation flag and caller token to AsyncCompletedEventArgs, and keeps the array in a private
 * field. The Result getter casts element 0 of that array to BelmeRa.Model.ServiceResponse each
 * time it is read. No state is shared between classes or instances. Build one instance per
 * completion, then have handlers check Error and Cancelled before reading Result, because Result
 * never consults them.
 */
namespace BelmeRa.MainReportRef {
    
    
    /// <summary>
    /// Handlers get Error, Cancelled and UserState from the base class, and the ServiceResponse
    /// from Result.
    /// </summary>
    public class GetReportCheckBookMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the caller's own array, not a copy, so if the caller changes element 0 later,
        /// Result returns the new value.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Nothing is validated here: a null or empty array is accepted, and any failure is put off
        /// until Result is read.
        /// </summary>
        public GetReportCheckBookMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // With results = { r, x }, this returns r and ignores x, because only index 0 is
                // read.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Has the same shape as every other class here, so code written for one works the same way for
    /// all.
    /// </summary>
    public class GetCheqBookIssueInfoSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// error, cancelled and userState go straight to the base constructor, so they come back
        /// unchanged as Error, Cancelled and UserState.
        /// </summary>
        public GetCheqBookIssueInfoSingleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // If results is null, this throws NullReferenceException. Building the object did
                // not fail, only this read does.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Derives from AsyncCompletedEventArgs, so it can be passed wherever that base type is
    /// expected.
    /// </summary>
    public class GetPoaIssueZoomDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Set only in the constructor and never reassigned inside this class.
        /// </summary>
        private object[] results;

        public GetPoaIssueZoomDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An empty array throws IndexOutOfRangeException here, because index 0 does not
                // exist.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Carries a single ServiceResponse as its payload, taken from the first array slot.
    /// </summary>
    public class GetRptAllInventMaintainDataZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// userState is the caller's token. When several calls are running at once, a handler can
        /// compare UserState to tell which call this completion belongs to.
        /// </summary>
        public GetRptAllInventMaintainDataZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // If element 0 holds some other type, the explicit cast throws
                // InvalidCastException. It does not return null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The Result getter does no caching: each read indexes the array and casts again.
    /// </summary>
    public class GetBoSetupSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The array reference is saved after base construction, so the base fields are already set
        /// when it is stored.
        /// </summary>
        public GetBoSetupSingleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // If element 0 is null, the reference cast succeeds and this returns null, so
                // callers must null-check the response.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Adds no members beyond the stored array and Result.
    /// </summary>
    public class GetBoSetupClientStatusListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// A cancelled completion can still carry an array. Result reads it whatever cancelled
        /// says.
        /// </summary>
        public GetBoSetupClientStatusListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Result does not check Error first, so on a failed call it still reads whatever
                // is in results[0].
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result is read-only. The payload can only be set through the constructor.
    /// </summary>
    public class GetBoSetupDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Accepts arrays of any length. Only the first slot is ever used.
        /// </summary>
        public GetBoSetupDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Two reads return the same reference as long as the array is not changed in
                // between, since no new object is built.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handlers for this operation get their data only through Result.
    /// </summary>
    public class GetClientAndNomineeMinorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The three trailing parameters map one-to-one onto the base constructor, in the same
        /// order.
        /// </summary>
        public GetClientAndNomineeMinorCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Example: results = { null } gives a null Result. results = new object[0] throws
                // instead.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Has the same contract as the other classes: one array in, one ServiceResponse out.
    /// </summary>
    public class GetChargeMasterSingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// No defensive copy is made, so the caller keeps sharing ownership of results.
        /// </summary>
        public GetChargeMasterSingleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A non-ServiceResponse element 0 fails at this cast, not at construction.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Does not expose the raw results array, so Result is the only way to reach the payload.
    /// </summary>
    public class GetChargeMasterDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// An error object and a results array can both be supplied. Neither one clears the other.
        /// </summary>
        public GetChargeMasterDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reading Result after a failure can throw if results is null or empty, so check
                // Error first.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result is typed as BelmeRa.Model.ServiceResponse, the same type used by all the classes
    /// here.
    /// </summary>
    public class GetVoucherDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Construction itself cannot throw because of the array, since it is only stored.
        /// </summary>
        public GetVoucherDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Elements past index 0 are never read, so extra values are silently ignored.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Carries the payload for one completion. Each completion gets its own instance, and instances
    /// share no state.
    /// </summary>
    public class GetClientListForPOAAndNomineeReportsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// userState may be null. The base class stores it and returns it as it is.
        /// </summary>
        public GetClientListForPOAAndNomineeReportsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // The cast is done on every read. There is no lazy field behind Result.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Only the type name tells this class apart from the others. Fields and behaviour are the
    /// same.
    /// </summary>
    public class GetPOAAndNomineeReportsDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// cancelled = true does not stop Result from reading the array. The caller must decide
        /// whether to trust it.
        /// </summary>
        public GetPOAAndNomineeReportsDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // With results = { r }, this returns r, typed as ServiceResponse.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// A handler taking this type reads the ServiceResponse through Result after checking the base
    /// flags.
    /// </summary>
    public class GetFamilyMasterDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Because the array is shared, changes to its contents after this call affect later Result
        /// reads.
        /// </summary>
        public GetFamilyMasterDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Throws NullReferenceException if the constructor was given a null array.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Derives straight from AsyncCompletedEventArgs and adds only the Result accessor.
    /// </summary>
    public class GetDataForCourierMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// No argument checks are done. Every value is stored or forwarded as given.
        /// </summary>
        public GetDataForCourierMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Returns null rather than throwing when element 0 is null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The payload is exposed as ServiceResponse, whatever type the caller supplied in slot 0.
    /// </summary>
    public class GetDataForGeneralMasterReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The error parameter reaches the base class unchanged and is not inspected here.
        /// </summary>
        public GetDataForGeneralMasterReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An empty results array makes this throw IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result is the only typed view of the stored array.
    /// </summary>
    public class GetDataForOpeningBalanceMasterReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// results is kept as an object array, so nothing is typed until Result casts it.
        /// </summary>
        public GetDataForOpeningBalanceMasterReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // If the element is not a ServiceResponse, this throws InvalidCastException on
                // each read.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Instances are only read after construction. Nothing in the class changes them.
    /// </summary>
    public class GetDataForBillSummaryReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The order of parameters matters: results first, then the three values sent to the base.
        /// </summary>
        public GetDataForBillSummaryReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Example: results = { r, null, 5 } returns r. The null and the 5 are never
                // touched.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Works like every other class here, with the payload at index 0.
    /// </summary>
    public class GetFeesCodeListBillSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// If the caller passes the same array to two instances, both instances see the same
        /// contents.
        /// </summary>
        public GetFeesCodeListBillSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // No check on Error is made, so a faulted completion with an empty array throws
                // here.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handlers should read Cancelled and Error before Result, because Result has no guard.
    /// </summary>
    public class GetReportDataForClientWiseBillSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Stores whatever array it is given, including one of length zero.
        /// </summary>
        public GetReportDataForClientWiseBillSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null element 0 returns null and does not throw.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Its Result is typed as ServiceResponse, matching every other class here.
    /// </summary>
    public class GetDematSlipSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Nothing is cached apart from the array reference itself.
        /// </summary>
        public GetDematSlipSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reads index 0 on every access, so any change to the array shows up right away.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Carries one completion's array, flags and token.
    /// </summary>
    public class GetDataForInstructionVerificationStatusReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// A null results array is stored as it is and fails only when Result is read.
        /// </summary>
        public GetDataForInstructionVerificationStatusReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // If element 0 is not a ServiceResponse, this throws InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Adds nothing beyond Result to the base event arguments.
    /// </summary>
    public class GetClientPledgeInformationDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// userState is returned through UserState so the handler can pair this completion with its
        /// request.
        /// </summary>
        public GetClientPledgeInformationDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // With results = { r }, repeated reads all return the same reference r.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Its payload type and its failure cases on read match those of every other class here.
    /// </summary>
    public class GetDataforRemissierBreakupReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The array is stored without being copied or checked.
        /// </summary>
        public GetDataforRemissierBreakupReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Index 0 is the only slot read. Longer arrays are fine.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Read-only after construction, as far as this class goes.
    /// </summary>
    public class GetDataforRemissierRefundZoomReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Setting cancelled does not change what is stored. It is only forwarded to the base.
        /// </summary>
        public GetDataforRemissierRefundZoomReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An empty array throws IndexOutOfRangeException rather than returning null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The payload is still a ServiceResponse at index 0, nothing more specific.
    /// </summary>
    public class GetDatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The error goes to the base class, and this class never reads it.
        /// </summary>
        public GetDatesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null element 0 gives a null Result. Other types throw InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Has the same layout as the others, and only the type name differs.
    /// </summary>
    public class GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The caller's array reference is kept, so the caller and this instance share it.
        /// </summary>
        public GetListforSerialnoAndExchAndSettlementAndCmIdCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Throws NullReferenceException if results was null when the object was built.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handlers see Error, Cancelled and UserState from the base class, and the response through
    /// Result.
    /// </summary>
    public class GetDataForPoaNormalReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Performs no validation, in keeping with every constructor in this namespace.
        /// </summary>
        public GetDataForPoaNormalReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Each read repeats the index and the cast. There is no stored ServiceResponse
                // field.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The ServiceResponse in slot 0 is the whole typed payload.
    /// </summary>
    public class GetDataForAutobatchReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Extra array elements are kept but never read.
        /// </summary>
        public GetDataForAutobatchReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Example: results = { "x" } makes this cast throw InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result is the only member a handler needs beyond the base properties.
    /// </summary>
    public class GetListForRejectionOptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// results may be any length, including zero. Only reading Result depends on slot 0
        /// existing.
        /// </summary>
        public GetListForRejectionOptionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Returns element 0 even when Error is set, so check Error first.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Its contract is the same as the other classes: element 0 is cast to ServiceResponse.
    /// </summary>
    public class GetDataForRejectionReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The base constructor runs before the field is assigned.
        /// </summary>
        public GetDataForRejectionReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // With an empty array, this throws IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Wraps a single completion result. Nothing is shared with other instances.
    /// </summary>
    public class GetPledgeReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The stored array is not copied, so it stays owned by the caller too.
        /// </summary>
        public GetPledgeReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Returns null when element 0 is null, so the handler should check before use.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The typed result comes from the first slot of the stored array.
    /// </summary>
    public class GetProfitAndLossDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// cancelled and error are forwarded unchanged and have no effect on the stored array.
        /// </summary>
        public GetProfitAndLossDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Throws NullReferenceException for a null array and InvalidCastException for a
                // wrong type.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Adds Result to the base event arguments and nothing else.
    /// </summary>
    public class GetDataForTrialBalanceReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Stores the array exactly as passed.
        /// </summary>
        public GetDataForTrialBalanceReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reads only index 0. With results = { r, r2 }, this returns r.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Has the same structure as the class before it, with its own type name.
    /// </summary>
    public class GetDataForTrialBalanceReportZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// userState is kept by the base class and returned through UserState.
        /// </summary>
        public GetDataForTrialBalanceReportZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // No guard on Error or Cancelled comes before this read.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// The payload is exposed only as ServiceResponse.
    /// </summary>
    public class GetDataForCashBankAndJVRegisterReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// An empty or null array is accepted here and fails only when Result is read.
        /// </summary>
        public GetDataForCashBankAndJVRegisterReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null element 0 returns null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The same contract applies: index 0 of the array is cast to ServiceResponse.
    /// </summary>
    public class GetDataForBankReconcilationReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The array is shared with the caller, not copied.
        /// </summary>
        public GetDataForBankReconcilationReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An element of the wrong type throws InvalidCastException on each read.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Handlers should check Error and Cancelled before reading Result.
    /// </summary>
    public class GetDataForBankReconcilationRegisterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The parameter order is results, error, cancelled, userState, and the last three go to
        /// the base.
        /// </summary>
        public GetDataForBankReconcilationRegisterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An empty array throws IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Has one private field and one read-only property.
    /// </summary>
    public class GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// No argument is checked or changed.
        /// </summary>
        public GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Recomputed on every read, so later writes to the array show up.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Its payload is a ServiceResponse in slot 0.
    /// </summary>
    public class GetStatusofTransactionDetailEODCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The error object is only forwarded to the base class.
        /// </summary>
        public GetStatusofTransactionDetailEODCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // With results = { null }, this returns null without throwing.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Shares its whole layout with the other classes here.
    /// </summary>
    public class GetCatagoryTypeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The stored reference is the caller's array, so later edits to it carry through.
        /// </summary>
        public GetCatagoryTypeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null array makes this throw NullReferenceException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Result does not depend on Error or Cancelled.
    /// </summary>
    public class GetDataForCatagorywiseHoldingSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Accepts an array of any length.
        /// </summary>
        public GetDataForCatagorywiseHoldingSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Only element 0 is read. Later elements do not matter.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The typed payload is reached only through Result.
    /// </summary>
    public class GetDataForCatagorywiseHoldingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Construction does not fail because of the array, whatever its contents.
        /// </summary>
        public GetDataForCatagorywiseHoldingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Throws InvalidCastException if slot 0 holds a non-ServiceResponse.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Its structure matches the others, with only the type name differing.
    /// </summary>
    public class GetIsinBranchFamilyHoldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The flags and token go to the base class unchanged.
        /// </summary>
        public GetIsinBranchFamilyHoldCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Returns null for a null element 0.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Carries one completion's data, including the array, flags and token.
    /// </summary>
    public class GetBranchHoldingZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The array is stored by reference.
        /// </summary>
        public GetBranchHoldingZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Throws IndexOutOfRangeException if results is empty.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Has the same contract as every other class here.
    /// </summary>
    public class GetListForTranHoldReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// No checks are made, so any failure shows up when Result is read.
        /// </summary>
        public GetListForTranHoldReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Does not check Error, so check it before reading.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// The ServiceResponse in slot 0 is the only typed value.
    /// </summary>
    public class GetDataForClientTranStReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// userState comes back unchanged through UserState.
        /// </summary>
        public GetDataForClientTranStReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reads index 0 and casts, with no caching.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// Adds only Result to AsyncCompletedEventArgs.
    /// </summary>
    public class GetDataForIsinTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// Stores the caller's array without copying it.
        /// </summary>
        public GetDataForIsinTransactionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // With results = { r }, this returns r. With a null array, it throws
                // NullReferenceException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Its layout and contract match every class before it.
    /// </summary>
    public class GetDataForIsinPledgeReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        /// <summary>
        /// The base receives error, cancelled and userState before the array is stored.
        /// </summary>
        public GetDataForIsinPledgeReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null element gives null, a wrong type throws InvalidCastException, and an
                // empty array throws IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
