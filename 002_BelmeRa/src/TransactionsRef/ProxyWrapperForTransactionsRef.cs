/*
 * Holds completed-event argument classes for asynchronous calls to a transactions service, one
 * class per operation. Each class keeps the results array passed to its constructor, while
 * AsyncCompletedEventArgs keeps the error, the cancellation flag and the caller's state. Every
 * Result property casts results[0] to the operation's return type. That type is ServiceResponse
 * for every Get operation and for CheckSwitchinOutRefNo and ExternalMPGetBOName, string for every
 * Save operation and for ExternalMPGetPledgeeName, and bool for CheckPRFNoForExternalMargin. None
 * of these getters calls RaiseExceptionIfNecessary, so Result does not look at Error or Cancelled
 * first. Callers that need to know whether a call succeeded read those properties before Result.
 */
using System;
using System.ComponentModel;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace BelmeRa.TransactionsRef {
    /// <summary>
    /// Outcome of CheckSwitchinOutRefNo. The constructor passes error, cancelled and userState to
    /// the base class and keeps only a reference to results.
    /// </summary>
    public class CheckSwitchinOutRefNoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base constructor stores error, cancelled and userState for the Error, Cancelled and
        /// UserState properties, and nothing in this class checks them.
        /// </summary>
        public CheckSwitchinOutRefNoCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                // Casts without checking Error or Cancelled first. A null results array throws
                // NullReferenceException, an empty one throws IndexOutOfRangeException and an
                // element of another type throws InvalidCastException, while a null element comes
                // back as null.
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetClientISINDetails, read through the same unchecked cast of results[0] to
    /// ServiceResponse.
    /// </summary>
    public class GetClientISINDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetClientISINDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveSwitchISINDetails; unlike the lookups above, its result is a plain string.
    /// </summary>
    public class SaveSwitchISINDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveSwitchISINDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                // Casting a null element to string returns null without throwing, so callers
                // should allow for a null Result.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetAllSwitchInISINDetails; as with every getter in this file, reading Result
    /// after a failed call does not rethrow Error.
    /// </summary>
    public class GetAllSwitchInISINDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetAllSwitchInISINDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetSwitchInVerifyUnverfyDetails. It pairs with SaveSwitchInVerifyUnverfyDetails
    /// below, which returns a string instead of a ServiceResponse.
    /// </summary>
    public class GetSwitchInVerifyUnverfyDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetSwitchInVerifyUnverfyDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveSwitchInVerifyUnverfyDetails, read by casting results[0] to string.
    /// </summary>
    public class SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveSwitchInVerifyUnverfyDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetMarginInvocationReqDetails, returning ServiceResponse like every other Get
    /// operation here.
    /// </summary>
    public class GetMarginInvocationReqDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetMarginInvocationReqDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveMarginInvocationReqDetails; the string comes straight from results[0] with no
    /// conversion.
    /// </summary>
    public class SaveMarginInvocationReqDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveMarginInvocationReqDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetMarginInvocationReqHelp. The ServiceResponse it exposes is the same instance
    /// held in results, not a copy.
    /// </summary>
    public class GetMarginInvocationReqHelpCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetMarginInvocationReqHelpCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// First of the GSTNIncome journal voucher lookups (details, data, other details). Each is a
    /// separate class with an identical ServiceResponse Result.
    /// </summary>
    public class GetJournalVoucherDetailsForGSTNIncomeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetJournalVoucherDetailsForGSTNIncomeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetJournalVoucherDataForGSTNIncome; its body is identical to the neighbouring
    /// journal voucher classes.
    /// </summary>
    public class GetJournalVoucherDataForGSTNIncomeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetJournalVoucherDataForGSTNIncomeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetJournalVoucherOtherDetailsForGSTNIncome, with Result read as ServiceResponse.
    /// </summary>
    public class GetJournalVoucherOtherDetailsForGSTNIncomeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetJournalVoucherOtherDetailsForGSTNIncomeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetJVSeriesSearchFilterForGSTNIncome, the fourth GSTNIncome lookup returning
    /// ServiceResponse.
    /// </summary>
    public class GetJVSeriesSearchFilterForGSTNIncomeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetJVSeriesSearchFilterForGSTNIncomeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveJournalVoucherDetailsForGSTNIncome, the only GSTNIncome operation here whose
    /// Result is a string.
    /// </summary>
    public class SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of CheckPRFNoForExternalMargin, the only class in this file whose Result is a value
    /// type.
    /// </summary>
    public class CheckPRFNoForExternalMarginCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public CheckPRFNoForExternalMarginCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public bool Result {
            get {
                // Unboxing to bool throws NullReferenceException when results[0] is null and
                // InvalidCastException when it holds anything but a boxed bool. The getters that
                // return reference types pass null through instead.
                return ((bool)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetExternalMarginPledgeDetails, paired with SaveExternalMarginPledgeDetails,
    /// which returns a string.
    /// </summary>
    public class GetExternalMarginPledgeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetExternalMarginPledgeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveExternalMarginPledgeDetails, with the string taken from results[0].
    /// </summary>
    public class SaveExternalMarginPledgeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveExternalMarginPledgeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of ExternalMPGetBOName, which returns a ServiceResponse even though
    /// ExternalMPGetPledgeeName below returns a string.
    /// </summary>
    public class ExternalMPGetBONameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ExternalMPGetBONameCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of ExternalMPGetPledgeeName. Its Result is a string, not a ServiceResponse, so
    /// callers of the two ExternalMP lookups handle different types.
    /// </summary>
    public class ExternalMPGetPledgeeNameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ExternalMPGetPledgeeNameCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetExtMargineUnPledgeDetails, paired with SaveExtMargineUnPledge below.
    /// </summary>
    public class GetExtMargineUnPledgeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetExtMargineUnPledgeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveExtMargineUnPledge. Its name lacks the Details suffix of its Get counterpart,
    /// so search for both spellings when tracing the pair.
    /// </summary>
    public class SaveExtMargineUnPledgeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveExtMargineUnPledgeCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetExternalMarginInvocationReqDetails, with a body identical to
    /// GetMarginInvocationReqDetails above.
    /// </summary>
    public class GetExternalMarginInvocationReqDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetExternalMarginInvocationReqDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveExternalMarginInvocationReqDetails; like every Save result here, it is a
    /// string that may be null.
    /// </summary>
    public class SaveExternalMarginInvocationReqDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveExternalMarginInvocationReqDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetFIUTransactionRemarkDetails, followed by SaveFIUTransactionRemarkDetails,
    /// which returns a string.
    /// </summary>
    public class GetFIUTransactionRemarkDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetFIUTransactionRemarkDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveFIUTransactionRemarkDetails, read by the same unchecked string cast.
    /// </summary>
    public class SaveFIUTransactionRemarkDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveFIUTransactionRemarkDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetExternalMargineRePledgeDetails, paired with SaveExternalMargineRePledgeDetails
    /// below.
    /// </summary>
    public class GetExternalMargineRePledgeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetExternalMargineRePledgeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of SaveExternalMargineRePledgeDetails, the last Save operation in this file.
    /// </summary>
    public class SaveExternalMargineRePledgeDetailsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveExternalMargineRePledgeDetailsCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Outcome of GetAdvcalstampduty, the last lookup here. Like the rest, it leaves it to the
    /// caller to check Error and Cancelled before relying on Result.
    /// </summary>
    public class GetAdvcalstampdutyCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetAdvcalstampdutyCompletedEventArgs(object[] results, global::System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public global::BelmeRa.Model.ServiceResponse Result {
            get {
                return ((global::BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
