/*
 * Gives each asynchronous service operation its own AsyncCompletedEventArgs subclass, so the
 * operation's Completed handler gets a typed Result instead of a raw object array. Every class
 * takes the raw results array, the error, the cancelled flag and the user state. The base class
 * keeps the last three, and the array is held by reference. Result casts or unboxes element 0 each
 * time it is read, so a null array, an empty array or a wrong element type fails only when Result
 * is read. Most operations yield a ServiceResponse; a few yield a string, a bank list or a
 * DateTime.
 */
namespace BelmeRa.HelpersRef {
    using System;
    using System.Collections.Generic;

    // Completed-event arguments that the client's pieces raise and no file declared; written in the
    // style of the declared ones: Result is the call's return value (index 0), out values follow it.

    public class CheckAndRetrieveISINCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the caller's array itself, not a copy, so writing to that array after construction
        /// changes what Result returns. No element is checked until Result is read.
        /// </summary>
        private object[] results;

        /// <summary>
        /// exception, cancelled and userState go to the base class, which exposes them as Error,
        /// Cancelled and UserState; only results is kept here.
        /// </summary>
        public CheckAndRetrieveISINCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            // The getter does not call the base RaiseExceptionIfNecessary, so reading Result after
            // a failed or cancelled call gives whatever the array holds rather than throwing
            // Error; a handler should test Error and Cancelled first.
            get {
                // Each read casts again. A null array throws NullReferenceException, an empty one
                // IndexOutOfRangeException, and a non-ServiceResponse element
                // InvalidCastException; a null element simply returns null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same array, error and state handling as the class above, but Result is typed as string.
    /// </summary>
    public class GenerateExcelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GenerateExcelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // A null element passes the string cast and comes back as null, so a handler must
                // allow for a null string even when Error is not set.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Example: for results = new object[] { response }, Result returns that same response object
    /// on every read, with no copying.
    /// </summary>
    public class GetAllTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetAllTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // This is a reference cast, so an instance of a ServiceResponse subtype in element
                // 0 comes back unchanged, typed as ServiceResponse.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The only args here whose Result is a collection rather than a single response or scalar.
    /// </summary>
    public class GetBanksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBanksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the stored list itself, so a handler that adds or removes items changes the list
        /// that every other reader of these args sees.
        /// </summary>
        public List<BelmeRa.Model.Masters.BankMasterSC> Result {
            get {
                // Element 0 must be a List<BankMasterSC> (or null). An array or other collection
                // of the same items fails with InvalidCastException.
                return ((List<BelmeRa.Model.Masters.BankMasterSC>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Built once per completed call. Reading Result twice repeats the cast but yields the same
    /// reference both times.
    /// </summary>
    public class GetBoGroupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBoGroupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The constructor accepts any mix of exception and cancelled, including both at once; handlers
    /// read each one separately from the base class.
    /// </summary>
    public class GetCMIDDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCMIDDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// userState passes through untouched, which lets a handler match this completion to the call
    /// that started it when several such calls overlap.
    /// </summary>
    public class GetClientListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetClientListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Example: results = new object[0] constructs without error, and the IndexOutOfRangeException
    /// appears only when Result is first read.
    /// </summary>
    public class GetClientListForCashBankCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetClientListForCashBankCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The results field is private and assigned only in the constructor, so after construction
    /// only Result exposes the array's content.
    /// </summary>
    public class GetClientListForExternalMPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetClientListForExternalMPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Elements after index 0 stay in the stored array, but no member of this class reads them.
    /// </summary>
    public class GetClientListForJVINCOMECompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetClientListForJVINCOMECompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A second string-typed args class. An empty string and null are both returned as stored, so
    /// the handler must tell them apart itself.
    /// </summary>
    public class GetClientNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetClientNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as the other ServiceResponse args; only the class name ties it to its operation's
    /// event.
    /// </summary>
    public class GetCountryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCountryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result gives no hint of failure; a ServiceResponse may be returned alongside a set Error, so
    /// Error decides success.
    /// </summary>
    public class GetCourierDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCourierDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A string result like GetClientNameCompletedEventArgs, with the same null behaviour on a null
    /// element.
    /// </summary>
    public class GetDPNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetDPNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    public class GetGlobalDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetGlobalDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Example: for results = new object[] { "x" }, construction succeeds and reading Result throws
    /// InvalidCastException, because a string is not a ServiceResponse.
    /// </summary>
    public class GetISINDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetISINDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetLockInDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetLockInDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The cancelled flag is stored only by the base class; Result ignores it and still reads
    /// element 0.
    /// </summary>
    public class GetNSDLDPDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetNSDLDPDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetPOAReasonCodeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetPOAReasonCodeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Nothing validates the array's length, so an operation that returns no value would make
    /// Result throw rather than return null.
    /// </summary>
    public class GetPanCardListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetPanCardListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetPinCodelistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetPinCodelistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetRejectionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetRejectionDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetSearchIssueDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetSearchIssueDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The only args whose Result is a value type, which changes how a null element behaves.
    /// </summary>
    public class GetServerDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetServerDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read gives a copy of the stored DateTime; its Kind is whatever the producer of the
        /// array boxed.
        /// </summary>
        public DateTime Result {
            get {
                // Unboxes element 0. A null element throws NullReferenceException instead of
                // yielding null, and a boxed value of another type, such as a date held in a
                // string, throws InvalidCastException.
                return ((DateTime)(this.results[0]));
            }
        }
    }

    public class GetSettlementDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetSettlementDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetSignatureListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetSignatureListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Example: if results is null, both construction and reading UserState succeed, and only
    /// reading Result throws NullReferenceException.
    /// </summary>
    public class GetSlipBookNoListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetSlipBookNoListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetUCCListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetUCCListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetValidDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetValidDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The date comes back as a string, unlike GetServerDateCompletedEventArgs, so any parsing
        /// and the culture it needs fall to the handler.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One of the two save or update operations here; its outcome is still carried as a
    /// ServiceResponse in element 0.
    /// </summary>
    public class SaveReportTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveReportTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same handling as SaveReportTemplateCompletedEventArgs; a handler confirming an update should
    /// check Error before trusting Result.
    /// </summary>
    public class UpdateSelectedTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public UpdateSelectedTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
