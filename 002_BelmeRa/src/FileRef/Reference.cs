/*
 * Carries the outcome of asynchronous service calls to their completion handlers. Each class takes
 * the raw object array the call produced, plus the error, the cancellation flag and the caller
 * state. It passes the last three to AsyncCompletedEventArgs and keeps the array for its typed
 * Result property. Result always reads element 0 and casts it to ServiceResponse, string or
 * byte[], depending on the class. No class copies or checks the array, so its contents must match
 * the type the matching Result expects.
 */
namespace BelmeRa.FileRef {
    public class GetMultibsdaDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the array reference as passed, not a copy, so later writes to that array by its
        /// creator show through Result.
        /// </summary>
        private object[] results;
        /// <summary>
        /// error, cancelled and userState go to the base class, which exposes them as Error,
        /// Cancelled and UserState; only results stays in this class.
        /// </summary>
        public GetMultibsdaDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Casting element 0 returns null when that element is null. It throws
        /// IndexOutOfRangeException on an empty array, NullReferenceException when results is null,
        /// and InvalidCastException when the element is some other type.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same layout as GetMultibsdaDetailsCompletedEventArgs, except that Result is typed as string
    /// instead of ServiceResponse.
    /// </summary>
    public class InsertMultibsdaDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public InsertMultibsdaDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A null element comes back as null, not as an empty string, so handlers that compare
        /// against text need a null check.
        /// </summary>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same string shape as InsertMultibsdaDetailsCompletedEventArgs; only the class name differs.
    /// </summary>
    public class SaveClCASModeChargesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SaveClCASModeChargesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Result is element 0 cast to string, with the same null and cast rules as the other string
    /// classes here.
    /// </summary>
    public class ExportOffMktLTCGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ExportOffMktLTCGCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Identical in structure to ExportOffMktLTCGCompletedEventArgs; each keeps its own results
    /// array, so the two are never shared.
    /// </summary>
    public class ExportRightsLTCGCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ExportRightsLTCGCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// A ServiceResponse variant, so the element-0 cast rules from
    /// GetMultibsdaDetailsCompletedEventArgs apply unchanged.
    /// </summary>
    public class GetDataExportBuyersDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetDataExportBuyersDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// A string variant; a non-string element 0 makes Result throw InvalidCastException when it is
    /// read, not when the object is built.
    /// </summary>
    public class ExportBuyersFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ExportBuyersFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The first byte[] variant. Result returns element 0 as a byte array by reference.
    /// </summary>
    public class SFTPFORCOmmonExportGalvetroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SFTPFORCOmmonExportGalvetroCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The returned array is the same object stored in results, so a handler that edits it
        /// changes what every later read of Result sees.
        /// </summary>
        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Despite the similar name, Result here is a string, not a byte[] like the Galvetro variant
    /// above.
    /// </summary>
    public class SFTPFORCOmmonExportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SFTPFORCOmmonExportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// A string variant with the same element-0 rules as the other string classes in this
    /// namespace.
    /// </summary>
    public class SFTPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SFTPCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Same string shape as SFTPCompletedEventArgs; construction just stores the array and defers
    /// every cast to the Result getter.
    /// </summary>
    public class SFTPForRandomfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SFTPForRandomfileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Matches SFTPFORCOmmonExportGalvetroCompletedEventArgs member for member; only the class name
    /// differs.
    /// </summary>
    public class SFTPDownloadFilesForGalvetroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SFTPDownloadFilesForGalvetroCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Follows the same byte[] rule as SFTPFORCOmmonExportGalvetro: null passes through
        /// unchanged.
        /// </summary>
        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// A ServiceResponse variant; construction never touches results, so a malformed array shows up
    /// only when Result is read.
    /// </summary>
    public class GetTransHistoryCompareDP57CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetTransHistoryCompareDP57CompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Same ServiceResponse shape as GetTransHistoryCompareDP57CompletedEventArgs.
    /// </summary>
    public class GetBillAssociatedRecentDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBillAssociatedRecentDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// Same ServiceResponse shape; Result returns the stored instance itself, so handlers share one
    /// object.
    /// </summary>
    public class GetBillImportDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetBillImportDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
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
    /// The last ServiceResponse variant; it follows the same element-0 cast rules as the others.
    /// </summary>
    public class GetCompareBillDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetCompareBillDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Reading Result twice returns the same reference both times, because the getter only
        /// indexes the stored array and creates nothing.
        /// </summary>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
