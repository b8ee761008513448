/*
 * Defines event-data types that carry the outcome of asynchronous utility-service calls to their
 * Completed handlers. Each type derives from AsyncCompletedEventArgs, passes the error, cancelled
 * flag and user state to that base, and keeps the results array as it was handed over. Its Result
 * property casts element 0 of that array to the one type the operation yields, either
 * BelmeRa.Model.ServiceResponse or string, so the array must hold at least one element. No type
 * here fills or changes the array after construction; whoever raises the event decides what it
 * contains.
 */
namespace BelmeRa.UtilitiesRef {
    using System;
    
    
    public partial class ViewErrorLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array passed to the constructor by reference; the class never writes to it
        /// again, so its contents are whatever the sender put there.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Hands error, cancelled and userState to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState; results is stored alongside them.
        /// </summary>
        public ViewErrorLogCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            // The assignment keeps the caller's array itself rather than a copy, and a null array
            // is accepted here and only fails later, when Result is read.
            this.results = results;
        }
        
        /// <summary>
        /// Returns the ServiceResponse at index 0. For example, results = { resp } gives resp back
        /// unchanged, and a null element yields null, since casting null to a class type succeeds.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An empty array throws IndexOutOfRangeException here, a null array throws
                // NullReferenceException, and an element of another type throws
                // InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public partial class DeleteErrorLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public DeleteErrorLogCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) :
                base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Unlike the view operation above, the delete operation yields a plain string rather than
        /// a ServiceResponse.
        /// </summary>
        public string Result
        {
            get
            {
                // The string cast does no conversion: an element that is, say, a boxed int throws
                // InvalidCastException instead of becoming "5".
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class GetReInitializeBatchDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Same shape as the error-log args: the base class takes the completion status, and this
        /// class only keeps results for Result to read.
        /// </summary>
        public GetReInitializeBatchDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Read side of the reinitialize pair: it yields a ServiceResponse, while the matching save
        /// below yields a string.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    
    public partial class SaveReInitializeBActhDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveReInitializeBActhDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns the string at index 0 for the save whose name is spelled
        /// SaveReInitializeBActhDetails; handlers and callers must use that exact spelling.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class SaveBranchChangeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveBranchChangeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Although it is a save, this operation yields a ServiceResponse rather than a string, so
        /// a handler cannot infer the Result type from the verb alone.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class GetBranchChangeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBranchChangeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Companion read for branch change details; both it and the save above return a
        /// ServiceResponse.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class CheckInitialDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public CheckInitialDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result reads index 0 regardless of Error and Cancelled, so a handler checks those
        /// properties first to tell a failed call from a response.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SaveMultiBranchChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveMultiBranchChangeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            // Kept as given; for a string-result operation the sender places that string at index
            // 0.
            this.results = results;
        }
        
        /// <summary>
        /// The multi-branch change reports a string, unlike the single-branch save, whose Result is
        /// a ServiceResponse.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetSendEmailDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetSendEmailDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields the ServiceResponse for send-email details; SendMail below yields a string
        /// instead.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SendMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SendMailCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String result of SendMail; an element holding null comes back as null, not as an empty
        /// string.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class GetAuditTrailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetAuditTrailCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// ServiceResponse for the audit trail query, read from element 0; any further elements in
        /// results are ignored.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class UpdateLdDematCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Event data for UpdateLdDemat, which yields a ServiceResponse. UpdateIxreVanCode and
        /// UpdateLdPoaCode yield strings instead.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Forwards error, cancelled and userState to the base without checking them; a null
        /// exception with cancelled false describes a successful completion.
        /// </summary>
        public UpdateLdDematCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class DeleteLdDematCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public DeleteLdDematCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// DeleteLdDemat pairs with UpdateLdDemat above and, like it, yields a ServiceResponse.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class ClientAccountVerifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        /// <summary>
        /// Built from the same four arguments as every other type in this namespace; only the
        /// element type that Result expects differs.
        /// </summary>
        public ClientAccountVerifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result of the client account check as a ServiceResponse; PoaAccountVerify below has the
        /// same shape.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class UpdateIxreVanCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Event data for UpdateIxreVanCode. Its result is a string, cast from index 0.
        /// </summary>
        private object[] results;
        
        public UpdateIxreVanCodeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class PoaAccountVerifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public PoaAccountVerifyCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class UpdateLdPoaCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public UpdateLdPoaCodeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class GetLockUnlockDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetLockUnlockDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Lock/unlock reads come back as a ServiceResponse and the matching save as a string, the
        /// same split as the restrict-outward and ISIN status pairs below.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SaveLockUnlockDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveLockUnlockDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns element 0 as a string. The array is shared with the sender, so a change it makes
        /// before the handler reads Result is seen here.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetRestrictOutwardDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetRestrictOutwardDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Restrict-outward details come back as a ServiceResponse cast from the first
                // slot.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SaveRestrictOutwardDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveRestrictOutwardDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetPANCrossVerificationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetPANCrossVerificationCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // PAN cross verification result as a ServiceResponse from element 0.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class GetIsinStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetIsinStatusCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The ISIN status read yields a ServiceResponse; the save below returns a string.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SaveIsinStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveIsinStatusCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetIDMismatchedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetIDMismatchedCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Result of the ID mismatch lookup, cast from index 0 to ServiceResponse.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class GetDataForLdFinancialTranDataCompletedEventArg : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Stores results for a class whose name ends in EventArg, without the s the other types
        /// carry; code that names this type must use that exact spelling.
        /// </summary>
        private object[] results;
        
        public GetDataForLdFinancialTranDataCompletedEventArg(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Typed ServiceResponse like the other lookups, despite the different class-name ending.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class GetTransferTOCDSLDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetTransferTOCDSLDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The CDSL transfer detail lookup yields a ServiceResponse read from the first slot.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class GetTransferToLDdetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetTransferToLDdetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Transfer-to-LD details are read from element 0 as a ServiceResponse; the CDSL variant
        /// above has the same shape.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SaveDebitFinancialTransferToLDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveDebitFinancialTransferToLDCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A debit transfer to LD yields a ServiceResponse, as do its JV-individual and credit
        /// counterparts below.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SaveDebitFinancialTransferToLDJVIndividualCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveDebitFinancialTransferToLDJVIndividualCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The JV-individual debit save also yields a ServiceResponse.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SaveCreditFinancialTransferToLDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveCreditFinancialTransferToLDCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Credit-side save to LD, with a ServiceResponse result and the same cast as the debit
        /// variants.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class GetJVDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetJVDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result of the JV details lookup as a ServiceResponse.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class GetBalAdjAcctCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetBalAdjAcctCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// GetBalAdjAcct result as a ServiceResponse from index 0.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class GetExportOpeningBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetExportOpeningBalanceCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Export opening balance read; it pairs with the string-returning save that follows.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class SaveExportOpeningBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SaveExportOpeningBalanceCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The save of the export opening balance yields a string while the Get above yields a
        /// ServiceResponse; reading this Result as a ServiceResponse fails to compile, since the
        /// property is typed string.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
}
