/*
 * Holds event-argument types, one per master-data service operation, each carrying the outcome of
 * one asynchronous call. Every type hands the error, cancellation flag and user state to
 * AsyncCompletedEventArgs and keeps the payload as an object array. A typed Result property reads
 * only the first element of that array. Every Save operation exposes a string. The fetch and
 * import operations expose a Model.ServiceResponse, except that GetOpeningBalanceDate yields a
 * string, GetBOFreezeLederBal a List<string> and CheckRefNo an int.
 */
namespace BelmeRa.MastersRef {
    
    /// <summary>
    /// Completion data for the rejection-master fetch. Only the payload array lives here; the
    /// error, cancellation flag and caller's token are read through the inherited Error, Cancelled
    /// and UserState properties.
    /// </summary>
    public class GetRejectionMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Stores the reference passed in, not a copy, so later writes to that same array by
        /// whoever built it show up in Result; only index 0 is ever read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base constructor receives the three status values unchanged; userState is the
        /// caller's token for matching this completion to the call that started it, and may be
        /// null.
        /// </summary>
        public GetRejectionMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public Model.ServiceResponse Result {
            get {
                // Casts the first element on every read, with no caching. A null element returns
                // null, a non-ServiceResponse element throws InvalidCastException, a null array
                // throws NullReferenceException and an empty array throws
                // IndexOutOfRangeException. Error and Cancelled are not consulted before the read.
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save counterpart of the rejection fetch; same layout, but the payload is read as text.
    /// </summary>
    public class SaveRejectionMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveRejectionMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // A reference cast to string, so a null first element comes back as null rather
                // than throwing; with results = { "A", 7 } Result is "A" and the 7 is never looked
                // at.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for the group-master fetch, shaped like the rejection fetch above.
    /// </summary>
    public class GetGroupMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGroupMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public Model.ServiceResponse Result {
            get {
                // Same single-slot read as the other ServiceResponse results; the returned object
                // is the one held in the array, so changes a handler makes to it are seen by any
                // later reader of these arguments.
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for the group master, with a string payload.
    /// </summary>
    public class SaveGroupMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveGroupMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                // Reading Result twice casts the same element twice and yields the same string
                // reference both times, because the array is never altered here.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for the debarred-entity fetch.
    /// </summary>
    public class GetDebarredEntityMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDebarredEntityMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result gives the ServiceResponse from slot 0; anything placed after slot 0 in the array
        /// is unreachable through this type.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-payload completion for saving a debarred entity.
    /// </summary>
    public class SaveDebarredEntityMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDebarredEntityMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// When the call failed, the array may not hold a usable string, so a handler checks Error
        /// before reading Result.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The debarred import reports back with a ServiceResponse rather than the plain string the
    /// Save operations use.
    /// </summary>
    public class ImportDebarredCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ImportDebarredCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// An element whose runtime type derives from Model.ServiceResponse also passes this cast;
        /// an unrelated type throws.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for the SMS message master fetch.
    /// </summary>
    public class GetSMSMessageMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetSMSMessageMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Typed view over results[0]; the property has no setter, so the payload can change only
        /// through the array reference held by whoever built the arguments.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for SMS message master entries.
    /// </summary>
    public class SaveSMSMessageMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveSMSMessageMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The cast does not convert other types: a boxed number in slot 0 throws
        /// InvalidCastException instead of becoming its text form.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Report message list fetch. Its constructor's flag parameter is spelled calcelled but is
    /// passed straight through as the base cancellation flag, so Cancelled behaves as in the other
    /// types.
    /// </summary>
    public class GetReportMsgListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetReportMsgListCompletedEventArgs(object[] results, System.Exception error, bool calcelled, object userState) : 
                base(error, calcelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reads slot 0 exactly like the other fetch results; the parameter spelling has no effect
        /// here.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save counterpart for the report message list.
    /// </summary>
    public class SaveReportMsgListCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveReportMsgListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns whatever string object sits in slot 0, including an empty string, without
        /// trimming or checking it.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for the auto-email master fetch.
    /// </summary>
    public class GetAutoEmailMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAutoEmailMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Holds no state beyond the array reference, so Result reflects the array's contents at
        /// the moment of each read.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String-payload completion for saving auto-email settings.
    /// </summary>
    public class SaveAutoEmailMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveAutoEmailMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// With results = { null } Result is null; with results = { } it throws
        /// IndexOutOfRangeException before any cast happens.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Despite the date in its name, this fetch exposes a string and does no date parsing; the text
    /// reaches the handler as stored.
    /// </summary>
    public class GetOpeningBalanceDateCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetOpeningBalanceDateCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A boxed DateTime in slot 0 would make this cast throw InvalidCastException, because only
        /// an actual string object passes.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Opening balance master fetch, returning a ServiceResponse.
    /// </summary>
    public class GetOpeningBalanceMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetOpeningBalanceMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same slot-0 cast as the other fetches; a handler that reads it after a failed call may
        /// receive null or an exception, depending on what the array holds.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for the opening balance master.
    /// </summary>
    public class SaveOpeningBalanceMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveOpeningBalanceMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The payload is exposed as-is; any meaning carried by the returned text is left to the
        /// handler.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Import of opening balance master data, reported as a ServiceResponse.
    /// </summary>
    public class ImportOpeningBalanceMasterCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ImportOpeningBalanceMasterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the shared ServiceResponse object from the array rather than a copy.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for fetching the data used by the opening-balance transaction import.
    /// </summary>
    public class GetDataForImportOpBalTransCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForImportOpBalTransCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 is cast to ServiceResponse; a wrongly typed element surfaces only when Result is
        /// read, not when the arguments are built.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Issuer details fetch.
    /// </summary>
    public class GetIssuerDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetIssuerDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The constructor does no type checks, so a mismatch between the payload and
        /// ServiceResponse is discovered here at read time.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Narration master fetch.
    /// </summary>
    public class GetNarrationMasterDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetNarrationMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result is computed on every access; handlers that read it often can keep it in a local
        /// instead.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for narration master details.
    /// </summary>
    public class SaveNarrationMasterDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveNarrationMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields the string in slot 0; null stays null.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of account closing transfer details.
    /// </summary>
    public class GetAccountClosingTransferDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAccountClosingTransferDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same ServiceResponse read as the other fetches; index 0 is the only position this type
        /// uses.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of the default details for account closing.
    /// </summary>
    public class GetAccountClosingDefaultDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAccountClosingDefaultDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// An empty payload array makes this property throw, so a handler reading it should be
        /// prepared for that.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for the one-to-one account closing transfer.
    /// </summary>
    public class SaveAcClosingTrnsfOneToOneCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveAcClosingTrnsfOneToOneCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Like every Save type here, the outcome is text rather than a ServiceResponse.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Automatic variant of the account closing transfer details fetch, with the same
    /// ServiceResponse payload.
    /// </summary>
    public class GetAccountClosingTransferDetailsAutoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAccountClosingTransferDetailsAutoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Behaves identically to the manual variant's Result; only the type name differs.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for the ACCLSISINDET fetch.
    /// </summary>
    public class GetACCLSISINDETCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetACCLSISINDETCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Casts slot 0 to ServiceResponse with no fallback value.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for the GettransfertoBoName fetch, returning a ServiceResponse.
    /// </summary>
    public class GettransfertoBoNameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GettransfertoBoNameCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reads slot 0; the lower-case spelling in the type name has no effect on behaviour.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of Bo details.
    /// </summary>
    public class GetBoDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBoDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same cast rules as the other ServiceResponse results: null passes, another type throws.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }
 
    /// <summary>
    /// GetBOFreezeLederBal is the one operation whose payload is a list of strings.
    /// </summary>
    public class GetBOFreezeLederBalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBOFreezeLederBalCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<string> Result {
            get {
                // The cast returns the very List<string> in the array, not a copy, so one handler
                // adding or removing items changes what every later reader sees. A string[] in
                // slot 0 would throw InvalidCastException, and a null element returns null rather
                // than an empty list.
                return ((System.Collections.Generic.List<string>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of document received details.
    /// </summary>
    public class GetDocumentReceivedDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDocumentReceivedDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reads the ServiceResponse from slot 0 each time the property is accessed.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for document received details.
    /// </summary>
    public class SaveDocumentReceivedDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDocumentReceivedDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the text in slot 0 unchanged.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// POA master details fetch.
    /// </summary>
    public class GetPOAMasterDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPOAMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ServiceResponse payload read from index 0.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }
 
    /// <summary>
    /// Fetch of POA records for the verify or unverify step.
    /// </summary>
    public class GetPOAVerifyUnverifyDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetPOAVerifyUnverifyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same single-slot ServiceResponse read; no filtering happens here.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for POA verify or unverify.
    /// </summary>
    public class SavePOAVerifyUnverifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SavePOAVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The string is passed through as stored; null is a possible value.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for POA master details.
    /// </summary>
    public class SavePOAMasterDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SavePOAMasterDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same string cast as the POA verify save.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <summary>
    /// CheckRefNo is the only operation whose payload is an int.
    /// </summary>
    public class CheckRefNoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckRefNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                // This is an unbox, so it is strict: results = { 3 } gives 3, results = { 3L }
                // throws InvalidCastException even though 3 fits in an int, and a null element
                // throws NullReferenceException instead of giving 0.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of freeze account details.
    /// </summary>
    public class GetFreezeAccountsDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFreezeAccountsDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ServiceResponse read from slot 0.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for freezing accounts.
    /// </summary>
    public class SaveFreezeAccountsDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveFreezeAccountsDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the string in slot 0, or null if that slot is null.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for unfreezing accounts, kept separate from the freeze save though shaped the
    /// same.
    /// </summary>
    public class SaveUnFreezeAccountsDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveUnFreezeAccountsDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same string cast as the freeze save.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of freeze and unfreeze entries for verification.
    /// </summary>
    public class GetFreezeUnFreezeVerifyUnverifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFreezeUnFreezeVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ServiceResponse payload; type mismatches surface here at read time.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for freeze and unfreeze verification.
    /// </summary>
    public class SaveFreezeUnFreezeVerifyUnverifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveFreezeUnFreezeVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String read from slot 0.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of client ISIN freeze details.
    /// </summary>
    public class GetFreezeClientISINDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFreezeClientISINDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Slot 0 is cast to ServiceResponse.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for a client ISIN freeze.
    /// </summary>
    public class SaveFreezeClientISINDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveFreezeClientISINDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String payload, null passing through.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for a client ISIN unfreeze.
    /// </summary>
    public class SaveUnFreezeClientISINDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveUnFreezeClientISINDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same string cast as the ISIN freeze save.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of client ISIN freeze and unfreeze entries for verification.
    /// </summary>
    public class GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ServiceResponse read from slot 0.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for client ISIN freeze and unfreeze verification.
    /// </summary>
    public class SaveClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveClientISINFreezeUnFreezeVerifyUnverifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String read from slot 0.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of scan details.
    /// </summary>
    public class GetScanDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetScanDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ServiceResponse read from slot 0.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for BO scan details.
    /// </summary>
    public class SaveBOScanDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveBOScanDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String read from slot 0.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Save result for CDSL charges variation details.
    /// </summary>
    public class SaveCDSLChargesVariationDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveCDSLChargesVariationDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String read from slot 0.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// CDSL charges variation file import; like the other imports it reports with a
    /// ServiceResponse.
    /// </summary>
    public class ImportCDSLChargesVariationFileCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ImportCDSLChargesVariationFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ServiceResponse read from slot 0.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for the query finder fetch.
    /// </summary>
    public class GetQueryFinderDataCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetQueryFinderDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ServiceResponse read from slot 0.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Fetch of data for the client import.
    /// </summary>
    public class GetDataForClientImportCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForClientImportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same slot-0 ServiceResponse cast as the other fetches, and likewise it does not consult
        /// Error or Cancelled before reading.
        /// </summary>
        public Model.ServiceResponse Result {
            get {
                return ((Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
