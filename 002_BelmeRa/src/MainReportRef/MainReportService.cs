/*
 * Carries the outcome of each asynchronous service call to its completion handler, with one
 * event-argument type per call. Each type takes the raw results array along with the error, the
 * cancellation flag and the caller's state. It passes the last three to AsyncCompletedEventArgs
 * and keeps the array in a private field. A handler reads the typed value through Result, which
 * casts the first array slot to BelmeRa.Model.ServiceResponse on every read. Nothing here checks
 * Error or Cancelled before that cast, so the array's contents decide what Result yields when a
 * call failed or was cancelled.
 */
namespace BelmeRa.MainReportRef {
    /// <summary>
    /// Error, Cancelled and UserState come from the base class, while the response for this call is
    /// reached only through Result.
    /// </summary>
    public class GetRptClientDematRejectionDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the array handed to the constructor. Only index 0 is ever read, so any further
        /// elements are ignored.
        /// </summary>
        private object[] resultsField;

        public GetRptClientDematRejectionDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // Stores the reference rather than a copy, so later writes into the same array by the
            // caller change what Result returns.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Casts on every read. For results = { response } this returns response, and for {
                // null } it returns null. A null or empty array throws when indexed.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetBoSingleForDematClientRejectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetBoSingleForDematClientRejectionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // Assigned once here and nowhere else, so the field keeps this array for the life of
            // the event arguments.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // Read-only and uncached. Two reads cast the slot twice and see any change made to the
            // array in between.
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    /// <summary>
    /// UserState, set from the constructor's userState, lets a handler tell apart several pending
    /// calls of this kind.
    /// </summary>
    public class GetDRNDetailsForDematClientRejectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// error, cancelled and userState go straight to AsyncCompletedEventArgs, which exposes
        /// them unchanged as Error, Cancelled and UserState.
        /// </summary>
        public GetDRNDetailsForDematClientRejectionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // If slot 0 holds anything other than a ServiceResponse, such as a string, the
                // explicit cast throws InvalidCastException here.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDataForClientDematCloseLetterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDataForClientDematCloseLetterDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // The getter does not call the base RaiseExceptionIfNecessary, so a set Error is not
            // rethrown on read and the result slot is cast regardless.
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetBoSingleClientDematCloseLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// Nothing checks results here. A null array is accepted and only fails later, when Result
        /// indexes it, with a NullReferenceException.
        /// </summary>
        public GetBoSingleClientDematCloseLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // With results = new object[0], the index 0 lookup throws IndexOutOfRangeException
                // instead of returning null.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDrnSingleClientDematCloseLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Private and never exposed directly, so Result is the only way to reach the stored
        /// results.
        /// </summary>
        private object[] resultsField;

        public GetDrnSingleClientDematCloseLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Only the first element matters: for { r1, r2 } the property yields r1 and never
                // looks at r2.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRptClientDematSetupDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// cancelled may be true while error is null. The base records both as given and rejects no
        /// combination.
        /// </summary>
        public GetRptClientDematSetupDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null in slot 0 passes the reference cast without error, so handlers can
                // receive a null ServiceResponse.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetBoSingleClientDematSetupLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetBoSingleClientDematSetupLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // The field is written only in this constructor, so these arguments never switch to a
            // different array after construction.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // The cast runs at access time, so a bad slot 0 surfaces in the handler that reads
                // Result, not when the arguments are built.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// userState is whatever object the caller supplied when starting the call. It is passed
        /// through untouched, null included.
        /// </summary>
        public GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Reads element 0 each time, so repeated reads give the same reference as long as
                // the array is left alone.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // Returns the typed response without consulting Cancelled. For a cancelled call, the
            // result depends solely on what the array contains.
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Kept by reference. Slot 0 must hold a ServiceResponse or null for Result to succeed.
        /// </summary>
        private object[] resultsField;

        public GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Throws NullReferenceException when the stored array is null, and
                // IndexOutOfRangeException when it has no elements.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDRNNoListForClientDestatSetupAndRejectionLettersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// The base constructor runs first, so Error, Cancelled and UserState are set before the
        /// results field is assigned.
        /// </summary>
        public GetDRNNoListForClientDestatSetupAndRejectionLettersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetClientListForDestatSetupAndRejectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetClientListForDestatSetupAndRejectionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // For results = { response } the property returns that same response object, not a
                // copy.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDestatSetupAndRejectionLetterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDestatSetupAndRejectionLetterDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // Only the reference is kept. The elements inside the array are not inspected or
            // validated at construction.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDRNNoListForClientRestatSetupAndRejectionLettersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // There is no setter, so handlers can only read the response slot through this
            // property.
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetClientListForRestatSetupAndRejectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetClientListForRestatSetupAndRejectionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An extra element after index 0 changes nothing: { r, x } still yields r.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRestatSetupAndRejectionLetterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// A non-null error is stored by the base and surfaced as Error, but it does not stop the
        /// results array from being kept.
        /// </summary>
        public GetRestatSetupAndRejectionLetterDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetClientListForInternalRejectionLettersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetClientListForInternalRejectionLettersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A cast failure throws InvalidCastException at the read, for example when slot 0
                // holds a boxed int.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDRFDetailsForInternalRejectionDematLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDRFDetailsForInternalRejectionDematLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // Stored as given. An array of length zero is accepted here and fails only at the
            // first Result read.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetSerialNoDetailsForInternalRejectionDematLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetSerialNoDetailsForInternalRejectionDematLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // Error is not examined before the cast, so a failed call can still yield a response
            // if slot 0 holds one.
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDRFDetailsForInternalRejectionRematLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// Passing error and cancelled to the base lets handlers branch on Error and Cancelled
        /// before touching Result.
        /// </summary>
        public GetDRFDetailsForInternalRejectionRematLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Returns the slot's current content cast to ServiceResponse, and null stays null.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Sole holder of the call's results, since the base class keeps only the error, the
        /// cancellation flag and the user state.
        /// </summary>
        private object[] resultsField;

        public GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Index 0 is fixed, so the response must sit first in the array the caller passes
                // in.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDataForInternalRejectionLettersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDataForInternalRejectionLettersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // Later changes to the passed array are visible here, because the reference is shared,
            // not duplicated.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDRNNoListForRTADestatSetupAndRejectionLettersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDRNNoListForRTADestatSetupAndRejectionLettersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Same lookup as its siblings: element 0 is cast to ServiceResponse, and a null or
                // empty array throws.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRTAListForRTADestatSetupAndRejectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// Nothing is validated. A null error with cancelled false describes a normal completion to
        /// the base class.
        /// </summary>
        public GetRTAListForRTADestatSetupAndRejectionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRTADestatSetupAndRejectionLetterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetRTADestatSetupAndRejectionLetterDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // Each access recasts, because no typed copy of the value is cached.
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetDRNNoListForRTARestatSetupAndRejectionLettersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetDRNNoListForRTARestatSetupAndRejectionLettersCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // The array is kept exactly as passed, including a null reference.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRTAListForRTARestatSetupAndRejectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetRTAListForRTARestatSetupAndRejectionCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Returns slot 0 as ServiceResponse, so for { response } that is response itself.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRTARestatSetupAndRejectionLetterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        /// <summary>
        /// UserState from the base lets one handler route the completions of several concurrent
        /// calls of this kind.
        /// </summary>
        public GetRTARestatSetupAndRejectionLetterDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetClientListForAccountOpeningAndWelcomeLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetClientListForAccountOpeningAndWelcomeLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // Does not check Cancelled or Error first, so reading this after a cancelled call
            // depends on the array supplied.
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetReportDataForAccountOpeningAndWelcomeLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetReportDataForAccountOpeningAndWelcomeLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // Assigning the field is the constructor's only work besides passing three values to
            // the base.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // { null } gives null, { } throws IndexOutOfRangeException, and a null array
                // throws NullReferenceException.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // A typed view over slot 0, recomputed at each read.
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetBranchMasterDataPrintCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetBranchMasterDataPrintCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            // Only the reference is stored, and the elements are left as they are.
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
    public class GetRptCheqBookIssueInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] resultsField;

        public GetRptCheqBookIssueInfoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, System.Object userState) : 
                base(error, cancelled, userState) {
            this.resultsField = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Casts the first result to ServiceResponse. A value of another type there throws
                // InvalidCastException, while null passes through as null.
                return ((BelmeRa.Model.ServiceResponse)(this.resultsField[0]));
            }
        }
    }
}
