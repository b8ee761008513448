/*
 * Carries the outcomes of asynchronous service calls back to the code that subscribed to their
 * completion events. Each class takes the raw object array produced for one operation, hands the
 * error, cancellation flag and caller state to AsyncCompletedEventArgs, and exposes the first
 * array element as a typed Result. Every class here casts that element to
 * BelmeRa.Model.ServiceResponse, except the SaveDataForDebitCreditAging one, which casts it to
 * string. The classes keep no state besides the array. Warning 1591 (missing XML comments on
 * public members) is switched off for these types and restored after the namespace.
 */
#pragma warning disable 1591

namespace BelmeRa.MISReportRef {
    using System.ComponentModel;
    using System;
    using System.Windows;
    using BelmeRa.Model;


    /// <summary>
    /// Completion data for GetListForDrf. It follows the same pattern as every class below: keep
    /// the array, and read slot zero on each access to Result.
    /// </summary>
    public class GetListForDrfCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the caller's array itself, not a copy. A later change to results[0] by whoever
        /// built the array shows up in Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The base constructor stores error, cancelled and userState. Subscribers read them as
        /// Error, Cancelled and UserState, and should check Error and Cancelled before touching
        /// Result, which never looks at them.
        /// </summary>
        public GetListForDrfCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The value is cast again on each read, not cached.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A null array throws NullReferenceException and an empty one throws
                // IndexOutOfRangeException. A null first element casts to null, and an element of
                // any other type throws InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for GetDataForDpperformence. Result returns results[0] as a ServiceResponse,
    /// so a completion that fills the array must put the response in slot zero.
    /// </summary>
    public class GetDataForDpperformenceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDpperformenceCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The getter has the same failure cases as GetListForDrfCompletedEventArgs.Result: a null
        /// or empty array, or a wrongly typed first element.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for GetDataForDpPerformanceZoom. The name differs in case from the
    /// Dpperformence class above, and the two are separate types that are not interchangeable.
    /// </summary>
    public class GetDataForDpPerformanceZoomCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDpPerformanceZoomCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Extra array elements past index zero are kept in the field but never exposed.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for GetDataForOnLineOffLine, wrapping one ServiceResponse in the first array
    /// slot.
    /// </summary>
    public class GetDataForOnLineOffLineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForOnLineOffLineCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForMainDematList. It has the same structure, so any change to how
    /// results are read must be repeated in each class.
    /// </summary>
    public class GetDataForMainDematListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForMainDematListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForDRFDematDetail. Result is a ServiceResponse taken from
    /// results[0].
    /// </summary>
    public class GetDataForDRFDematDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDRFDematDetailCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForAgeingAnalysisList. Handlers receive it once the call ends,
    /// whether it succeeded, failed or was cancelled.
    /// </summary>
    public class GetDataForAgeingAnalysisListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForAgeingAnalysisListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForExtrachg. Result reads the first element as a ServiceResponse.
    /// </summary>
    public class GetDataForExtrachgCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForExtrachgCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForServiceTax, using the same array-plus-cast pattern as the
    /// classes above.
    /// </summary>
    public class GetDataForServiceTaxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForServiceTaxCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDirectCDSLData. Its Result is a ServiceResponse, like the report
    /// classes.
    /// </summary>
    public class GetDirectCDSLDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDirectCDSLDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForExceptionalreport. The first array element is expected to be a
    /// ServiceResponse.
    /// </summary>
    public class GetDataForExceptionalreportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForExceptionalreportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForExpRptSuspendedISINHolding, wrapping one ServiceResponse.
    /// </summary>
    public class GetDataForExpRptSuspendedISINHoldingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForExpRptSuspendedISINHoldingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForDebitCreditAging. Result is a ServiceResponse, unlike the
    /// matching save class that follows.
    /// </summary>
    public class GetDataForDebitCreditAgingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDebitCreditAgingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for SaveDataForDebitCreditAging. It is the only class here whose Result is a
    /// string rather than a ServiceResponse.
    /// </summary>
    public class SaveDataForDebitCreditAgingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDataForDebitCreditAgingCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Subscribers must handle a plain string here. If the first element were a
        /// ServiceResponse, the cast would throw InvalidCastException.
        /// </summary>
        public string Result {
            get {
                // Casting null to string yields null, so a null first element gives a null Result
                // rather than an exception.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Completion data for GetActiveInactiveISINData. The ServiceResponse is read from results[0].
    /// </summary>
    public class GetActiveInactiveISINDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetActiveInactiveISINDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForClientModifyReport, using the same single-slot ServiceResponse
    /// pattern.
    /// </summary>
    public class GetDataForClientModifyReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForClientModifyReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForDPC2Report. It is kept apart from the DPC2 letter report class
    /// that follows, although both return a ServiceResponse.
    /// </summary>
    public class GetDataForDPC2ReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDPC2ReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForDPC2LetterReport. Result casts results[0] to ServiceResponse
    /// on every read.
    /// </summary>
    public class GetDataForDPC2LetterReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDPC2LetterReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetBoDPC2Single, wrapping one ServiceResponse in the first slot.
    /// </summary>
    public class GetBoDPC2SingleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetBoDPC2SingleCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetCutomerStatusData. The name is used as it stands, so subscribers must
    /// match this exact spelling.
    /// </summary>
    public class GetCutomerStatusDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCutomerStatusDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForCourier. The first array element is read as a ServiceResponse.
    /// </summary>
    public class GetDataForCourierCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForCourierCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForInstructScanImage. Result is a ServiceResponse from
    /// results[0], like the other report classes.
    /// </summary>
    public class GetDataForInstructScanImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForInstructScanImageCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetInstructionStatusReportList, using the same array-plus-cast pattern.
    /// </summary>
    public class GetInstructionStatusReportListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetInstructionStatusReportListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForDPJ9, wrapping a ServiceResponse in slot zero.
    /// </summary>
    public class GetDataForDPJ9CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDPJ9CompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForMakerCheckerOtherThanInst. Result throws on a null or empty
    /// array, like every class here.
    /// </summary>
    public class GetDataForMakerCheckerOtherThanInstCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForMakerCheckerOtherThanInstCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForAUMReport. The first element is cast to ServiceResponse.
    /// </summary>
    public class GetDataForAUMReportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForAUMReportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDataForDebitCreditAgingFOR3year. It is a separate type from
    /// GetDataForDebitCreditAgingCompletedEventArgs even though both return a ServiceResponse.
    /// </summary>
    public class GetDataForDebitCreditAgingFOR3yearCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDataForDebitCreditAgingFOR3yearCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Completion data for GetDupAndMissingIntRefNos, the last of these classes. Result reads
    /// results[0] as a ServiceResponse.
    /// </summary>
    public class GetDupAndMissingIntRefNosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDupAndMissingIntRefNosCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// If the array holds something other than a ServiceResponse at index zero, this getter
        /// throws InvalidCastException when it is read, not when the object is built.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
