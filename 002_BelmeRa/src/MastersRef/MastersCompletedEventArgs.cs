/*
 * Holds the argument classes that carry the outcome of asynchronous MastersSrv calls to their
 * completion handlers. Each class derives from AsyncCompletedEventArgs. It passes the error, the
 * cancel flag and the user state to the base class and keeps the raw results array for itself. Its
 * Result property first calls RaiseExceptionIfNecessary and then casts element 0 of that array.
 * Classes for the Get operations and ExportDisBookGalvetro cast to ServiceResponse, and classes
 * for the Save operations cast to string. Where the MastersSrv contract in this namespace has an
 * operation of the same name, that cast type equals the operation's return type. A handler has to
 * test Error and Cancelled before it reads Result.
 */
namespace BelmeRa.MastersRef {
    using System;
    using System.Collections.Generic;

    // Completed-event arguments that the client's pieces raise and no file declared; written in the
    // style of the declared ones: Result is the call's return value (index 0), out values follow it.

    public class ExportDisBookGalvetroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The field holds a reference to the array that was passed in, not a copy, so later writes
        /// to that array would show through Result. Only element 0 is ever read, even when out
        /// values follow it.
        /// </summary>
        private object[] results;

        /// <summary>
        /// exception, cancelled and userState go straight to the base class, which exposes them as
        /// Error, Cancelled and UserState. results is not checked here, so a null or empty array
        /// only surfaces when Result is read.
        /// </summary>
        public ExportDisBookGalvetroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is stored as given. On an error or a cancellation it may hold nothing
            // useful, which is why the getter below guards the read with
            // RaiseExceptionIfNecessary.
            this.results = results;
        }

        /// <summary>
        /// This getter is the only way to reach the call's return value. It throws rather than
        /// returning a default when the call went wrong. For example, a call whose Error is a
        /// timeout exception makes this getter throw instead of yielding null.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // When Error is set, this throws a TargetInvocationException with Error as its
                // inner exception. Otherwise, when Cancelled is true, it throws an
                // InvalidOperationException. The cast below runs only when both are clear.
                base.RaiseExceptionIfNecessary();
                // The explicit cast has four outcomes. A null element yields null, and an element
                // of another type throws InvalidCastException. A null array throws
                // NullReferenceException, and an empty one throws IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Has the same shape as the class above. GetAccountSubGroup in the contract takes no
    /// parameters and returns ServiceResponse, which is the type cast here, so the two must change
    /// together.
    /// </summary>
    public class GetAccountSubGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetAccountSubGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Pairs with GetBOHolderDelModifyList, whose single parameter is a BOHolderDelModifySC. Only
    /// the ServiceResponse reply reaches this class; the request object is not kept.
    /// </summary>
    public class GetBOHolderDelModifyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBOHolderDelModifyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Pairs with GetBOHolderDeletelist. That operation takes the same BOHolderRevertDeleteSC type
    /// as SaveBOHolderRevertlist, whose completion class further down casts to string instead.
    /// </summary>
    public class GetBOHolderDeletelistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBOHolderDeletelistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetBenBuyerVerifyUnverifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetBenBuyerVerifyUnverifyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This class and the one after it differ only in name. GetCdslPledgeSubType and
    /// GetCdslPledgeType both take no parameters and return ServiceResponse.
    /// </summary>
    public class GetCdslPledgeSubTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCdslPledgeSubTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetCdslPledgeTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetCdslPledgeTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Pairs with GetClientAMCChargesMasterDetailsList, which takes a firm number and a fee code
    /// given as a string. Some other fee operations take the fee code as an int instead.
    /// </summary>
    public class GetClientAMCChargesMasterDetailsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetClientAMCChargesMasterDetailsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetConsentFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetConsentFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// GetDISClientDetailsGalvetro takes the same PrintAutoDISClientParamSC as
    /// ExportDisBookGalvetro, and both results arrive as ServiceResponse through this class and the
    /// first class in the file.
    /// </summary>
    public class GetDISClientDetailsGalvetroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetDISClientDetailsGalvetroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetDataForBOHolderDeletionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetDataForBOHolderDeletionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Pairs with GetFatcaDetails, which takes a firm number and a client string. Its save
    /// counterpart, SaveFatcaDetailsCompletedEventArgs, casts to string.
    /// </summary>
    public class GetFatcaDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetFatcaDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetLabelIdentifierDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetLabelIdentifierDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetSegmentMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetSegmentMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Pairs with Getexpclientlist. Its save-side partner is SaveexcludecllistCompletedEventArgs at
    /// the end of the file, and the two operation names differ in spelling.
    /// </summary>
    public class GetexpclientlistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetexpclientlistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// From this class on, Result casts to string, because the Save operations these classes pair
    /// with return string. A null string from the service reaches the handler as null, not as an
    /// exception.
    /// </summary>
    public class SaveAMCChargesMasterListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveAMCChargesMasterListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                // A string cast cannot convert: a non-string element in slot 0, such as a
                // ServiceResponse, throws InvalidCastException here.
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveAccountSubGroupCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveAccountSubGroupCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveBOHolderDeletionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveBOHolderDeletionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveBOHolderRevertlistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveBOHolderRevertlistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveCdslPledgeSubTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveCdslPledgeSubTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveCdslPledgeTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveCdslPledgeTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// SaveClosingRatesForBills returns string. Its neighbours SaveClosingRates and
    /// SaveClosingRatesNew return ServiceResponse, so a completion class for those two would need a
    /// ServiceResponse Result rather than this shape.
    /// </summary>
    public class SaveClosingRatesForBillsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveClosingRatesForBillsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveConsentFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveConsentFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveFatcaDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveFatcaDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveLabelIdentifierDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveLabelIdentifierDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public class SaveSegmentMasterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveSegmentMasterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Pairs with Saveexcludecllist, which uploads file bytes together with the request. Only the
    /// string reply comes back through Result.
    /// </summary>
    public class SaveexcludecllistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveexcludecllistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
