/*
 * Defines event-argument types that hand the outcome of an asynchronous operation to a completion
 * handler. Each derives from System.ComponentModel.AsyncCompletedEventArgs, passes the error,
 * cancellation flag and user state to the base, and keeps the results array it was given in a
 * private field. Its read-only Result property then casts element zero of that array to one fixed
 * type: string, int, BelmeRa.Model.ServiceResponse, a single model object, or a List of model
 * objects. Result does not consult Error or Cancelled, so what a handler gets depends only on what
 * the array holds when Result is read.
 */
namespace BelmeRa.TransactionsRef {

    /// <summary>
    /// Carries a string outcome. The pattern here repeats in each type below, differing only in the
    /// cast target: a stored array, a base-class constructor call, and a Result that casts element
    /// zero.
    /// </summary>
    public class SaveMargineUnPledgeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the same array reference passed to the constructor, not a copy, so a later change
        /// to that array by its creator shows through Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Error, Cancelled and UserState are forwarded unchanged to AsyncCompletedEventArgs, which
        /// exposes them; only results stays in this class. A null results array is accepted here
        /// and fails later, when Result indexes it.
        /// </summary>
        public SaveMargineUnPledgeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Only element zero is read; any further elements in the array are ignored. A null element
        /// yields null, a string yields itself, and any other type throws InvalidCastException.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result casts element zero to BelmeRa.Model.ServiceResponse. An element of an unrelated type
    /// throws InvalidCastException when Result is read, not when the instance is built.
    /// </summary>
    public class GetMargineRePledgeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetMargineRePledgeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // An empty results array makes this line throw IndexOutOfRangeException, since
                // index zero does not exist; a null array throws NullReferenceException instead.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same shape as the first string-result type. Result returns the string as stored, with no
    /// trimming or parsing, so any status text or code inside it is left to the handler.
    /// </summary>
    public class SaveMargineRePledgeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveMargineRePledgeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Pairs by name with the string-result edit type below it, but the two share no state, and
    /// each instance wraps its own results array.
    /// </summary>
    public class GetUnPledgeEditDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetUnPledgeEditDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The string returned may be empty or null, and nothing here distinguishes the two. Cancelled
    /// and Error on the base are the only other signals carried.
    /// </summary>
    public class SaveUnPledgeEditDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveUnPledgeEditDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. Reading Result does not consult Error or Cancelled, so when Error
    /// is set the cast still runs against whatever element zero holds.
    /// </summary>
    public class GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Each read of Result repeats the index and the cast, and nothing is cached. Reading it twice
    /// returns the same value as long as the array slot is unchanged.
    /// </summary>
    public class SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The getter throws InvalidCastException if element zero holds something like a string rather
    /// than a ServiceResponse, because a cast never converts between unrelated types.
    /// </summary>
    public class GetUnPledgeAcceptRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetUnPledgeAcceptRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. The constructor keeps no other data, so userState is reachable only through
    /// the base UserState property, which a caller can use to match this completion to its request.
    /// </summary>
    public class SaveUnPledgeAcceptRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveUnPledgeAcceptRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. Like its siblings, it holds one field and adds no members beyond
    /// the constructor and Result.
    /// </summary>
    public class GetCashBankDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetCashBankDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is a single CashBankReceiptPaymentSC object rather than a ServiceResponse. The cast
    /// from element zero works the same way as in the other types.
    /// </summary>
    public class GetCashBankDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetCashBankDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.Transactions.CashBankReceiptPaymentSC Result {
            get {
                return ((BelmeRa.Model.Transactions.CashBankReceiptPaymentSC)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Result returns the very List instance stored at element zero. Adding or removing items
    /// through it changes what every later read of Result sees, since no copy is made.
    /// </summary>
    public class GetCashBankOtherDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetCashBankOtherDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// A List of a different element type, such as a List of JournalVoucherDetailsSC, fails
        /// this cast, because List types with different type arguments are unrelated.
        /// </summary>
        public System.Collections.Generic.List<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC> Result {
            get {
                return ((System.Collections.Generic.List<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// No numeric conversion happens here. Result hands back the string exactly as stored at
    /// element zero, so any arithmetic on it needs parsing by the handler.
    /// </summary>
    public class GetLedgerBalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetLedgerBalanceCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. Nothing in this type filters or reshapes the response, so whatever
    /// it contains reaches the handler untouched.
    /// </summary>
    public class GetCBSeriesSearchFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetCBSeriesSearchFilterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. The constructor does not check the length of results, so an array built with
    /// zero elements constructs fine and only Result throws.
    /// </summary>
    public class SaveCashBankReceiptPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveCashBankReceiptPaymentCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is a List of AccountListSC. A null element zero gives a null list, so a handler
    /// iterating it with foreach throws NullReferenceException unless it checks first.
    /// </summary>
    public class GetCashBankBOIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetCashBankBOIDCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public System.Collections.Generic.List<BelmeRa.Model.Transactions.AccountListSC> Result {
            get {
                return ((System.Collections.Generic.List<BelmeRa.Model.Transactions.AccountListSC>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse outcome, read from element zero with a cast and returned without wrapping.
    /// </summary>
    public class GetJournalVoucherDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetJournalVoucherDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Another ServiceResponse outcome. Its layout matches the journal-voucher details type above,
    /// but the classes are unrelated apart from their common base, so one cannot be cast to the
    /// other.
    /// </summary>
    public class GetJVInvoiceCreationDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetJVInvoiceCreationDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome, with no extra validation between the array and the handler.
    /// </summary>
    public class GetStateDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetStateDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. Since string is immutable, the handler cannot alter the stored value through
    /// Result, unlike the List results in the types above.
    /// </summary>
    public class SaveInvoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveInvoiceCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is a single JournalVoucherSC. As with the cash-bank data type, one model object is
    /// returned rather than a ServiceResponse.
    /// </summary>
    public class GetJournalVoucherDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetJournalVoucherDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.Transactions.JournalVoucherSC Result {
            get {
                return ((BelmeRa.Model.Transactions.JournalVoucherSC)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Returns the stored List of JournalVoucherDetailsSC itself. Two handlers reading the same
    /// instance share one list and see each other's edits.
    /// </summary>
    public class GetJournalVoucherOtherDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetJournalVoucherOtherDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> Result {
            get {
                return ((System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC>)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse outcome. It is identical in shape to the cash-bank series filter type, but a
    /// distinct class, so a handler typed for one does not accept the other.
    /// </summary>
    public class GetJVSeriesSearchFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetJVSeriesSearchFilterCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. The array is not read until Result is accessed, so an invalid first element
    /// goes unnoticed through construction and event dispatch.
    /// </summary>
    public class SaveJournalVoucherDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveJournalVoucherDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Carries a ServiceResponse. Element zero is the only slot consulted, so a response placed at
    /// index one is never seen through Result.
    /// </summary>
    public class GetConfiscateDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetConfiscateDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. Like every getter here it has no setter, so Result can change only
    /// if the underlying array slot is replaced by whoever still holds that array.
    /// </summary>
    public class GetConfiscateEditDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetConfiscateEditDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. A failed cast surfaces as InvalidCastException when the handler reads
    /// Result, not when the instance is constructed.
    /// </summary>
    public class SaveConfiscateDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveConfiscateDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. The base constructor runs before this constructor's body, so Error,
    /// Cancelled and UserState are already stored when results is assigned.
    /// </summary>
    public class GetConfiscateVerifyUnverifyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetConfiscateVerifyUnverifyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome, returned by a plain cast with no fallback value. A handler wanting an empty
    /// string in place of null must supply it itself.
    /// </summary>
    public class SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveConfiscateVerifyUnVerifyDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. Besides the results it holds, UserState is the only
    /// request-specific data this instance carries.
    /// </summary>
    public class GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetExternalUnPledgorAcceptRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. If the array holds a boxed int at index zero, reading Result throws
    /// InvalidCastException, since no ToString conversion is applied.
    /// </summary>
    public class SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveExternalUnPledgorAcceptRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome, cast and returned on each access with no caching or locking.
    /// </summary>
    public class GetBOInternalRejectDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetBOInternalRejectDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. The results array may be shared with its creator, so Result reflects the
    /// slot's content at the moment of the read, not at construction.
    /// </summary>
    public class SaveBOInternalRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveBOInternalRejectCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is an int, so the getter unboxes rather than casting a reference. A boxed 3 returns
    /// 3, but a null slot throws NullReferenceException, and a boxed long such as 3L throws
    /// InvalidCastException, because unboxing needs the exact type.
    /// </summary>
    public class CheckInternalRefNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public CheckInternalRefNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// ServiceResponse outcome, with the same unchecked index-zero read as the other response
    /// types.
    /// </summary>
    public class GetBOInternalRevokeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetBOInternalRevokeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. Nothing here inspects Error, so a handler reading Result after a failed call
    /// gets whatever element zero holds, or an exception if the array is null or empty.
    /// </summary>
    public class SaveBOInternalRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveBOInternalRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. The constructor stores the array before any handler can receive the
    /// instance, so Result is readable as soon as the instance exists.
    /// </summary>
    public class GetInstructionRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetInstructionRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. This class is separate from the instruction-reject details type
    /// above, even though both return the same type in the same way.
    /// </summary>
    public class GetEditInstructionRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetEditInstructionRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome, returned without copying. The string's immutability makes that unobservable
    /// to the handler.
    /// </summary>
    public class SaveInstructionRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveInstructionRejectCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome, read from the first array slot on every access.
    /// </summary>
    public class GetInstructionRevokeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetInstructionRevokeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. Like each type here, it exposes the data only through Result, since
    /// the results field is private.
    /// </summary>
    public class GetTotalSlipDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetTotalSlipDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// int outcome, unboxed like the internal reference check type. A boxed 0 returns 0, while a
    /// null slot throws NullReferenceException rather than returning a default.
    /// </summary>
    public class ValidateSlipNoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public ValidateSlipNoCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public int Result {
            get {
                return ((int)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// String outcome. The class adds nothing to the base beyond the array and this getter.
    /// </summary>
    public class SaveInstructionRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveInstructionRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. This type and the instruction-reject help type below are identical
    /// in structure but are distinct classes.
    /// </summary>
    public class GetInternalRejectHelpDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetInternalRejectHelpDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. A handler should read Cancelled before Result when it needs to tell
    /// a cancelled call apart, since Result alone does not reveal it.
    /// </summary>
    public class GetInstructionRejectHelpDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetInstructionRejectHelpDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome, returned as stored at index zero.
    /// </summary>
    public class GetDematInternalRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetDematInternalRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. A wrong-typed first element throws InvalidCastException on every read of
    /// Result, not just the first.
    /// </summary>
    public class SaveDematInternalRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveDematInternalRejectCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome. The getter neither validates nor wraps the response before
    /// returning it.
    /// </summary>
    public class GetDematInternalRevokeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetDematInternalRevokeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome, following the same pattern as the other save types: store the array in the
    /// constructor, then cast element zero on read.
    /// </summary>
    public class SaveDematInternalRevokeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SaveDematInternalRevokeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// ServiceResponse outcome, returned with the same index-zero cast as the others.
    /// </summary>
    public class GetPledgeInternalRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public GetPledgeInternalRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// String outcome. As with every type here, an empty results array constructs without error and
    /// throws IndexOutOfRangeException only when Result is read.
    /// </summary>
    public class SavePledgeInternalRejectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        public SavePledgeInternalRejectCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
