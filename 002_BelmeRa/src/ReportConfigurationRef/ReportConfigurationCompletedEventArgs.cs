/*
 * Wraps the outcome of each asynchronous report-configuration call in its own
 * AsyncCompletedEventArgs subclass. The constructor hands the error, cancel flag and caller's
 * state token to the base class and keeps the raw object[] of return and out values. A typed
 * property then casts one slot of that array each time it is read, with no conversion when the
 * event is raised. Most classes expose a byte[] from slot 0. The two Zip classes expose a string,
 * and DownloadDigitalFileCompletedEventArgs reads two slots.
 */
namespace BelmeRa.ReportConfigurationRef {
    // Completed-event arguments that the client's pieces raise and no file declared; written in the
    // style of the declared ones: Result is the call's return value (index 0), out values follow it;
    // DownloadDigitalFile's OnEnd puts the out size first and the bytes second.

    public class BOSetupConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the call's return value and out values in order. The Result properties only read
        /// it, and nothing writes it after construction. The constructor keeps the caller's array
        /// by reference, so later changes its owner makes show through the properties.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Exception, cancelled and userState go to AsyncCompletedEventArgs, which exposes them as
        /// Error, Cancelled and UserState. UserState is the token passed when the call was started,
        /// so one handler can tell several outstanding calls apart.
        /// </summary>
        public BOSetupConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                // Reads slot 0 without consulting Error or Cancelled, so a handler checks those
                // first. A null element casts to a null byte[], a null results array throws
                // NullReferenceException, and a slot holding another type throws
                // InvalidCastException. The array comes back as is, so editing it changes what
                // later reads see.
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Same layout as the class above: one byte[] in slot 0. From here to
    /// TransactionReportConfigurationCompletedEventArgs, every class except
    /// DownloadDigitalFileCompletedEventArgs keeps this layout and differs only by name.
    /// </summary>
    public class BranchFamilyHoldingReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public BranchFamilyHoldingReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class ChqbookIssueInfoConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ChqbookIssueInfoConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ClientDestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class ClientRematSetupAndRejectionConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ClientRematSetupAndRejectionConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ClientUnpledgeSetupLetterReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class CombinedBillReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public CombinedBillReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class DirectCDSLReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public DirectCDSLReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public DormantCommonDebitDISCloseNoteLetterConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The only class with two values. Copying Result from a neighbouring class would read the size
    /// instead of the bytes. With results = {2048L, data}, Result returns data and DigitalFileSize
    /// returns 2048.
    /// </summary>
    public class DownloadDigitalFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public DownloadDigitalFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                // A results array of length 1 throws IndexOutOfRangeException here, while
                // DigitalFileSize can still be read from slot 0.
                return ((byte[])(this.results[1]));
            }
        }

        public long DigitalFileSize {
            get {
                // Unboxing needs a boxed long exactly. A size boxed as int, such as 2048, throws
                // InvalidCastException although the number fits. A null slot throws
                // NullReferenceException rather than giving 0.
                return ((long)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Carries only the bytes from slot 0, with no separate size as in
    /// DownloadDigitalFileCompletedEventArgs. A caller that needs the length takes Result.Length
    /// after checking Result is not null.
    /// </summary>
    public class DownloadPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public DownloadPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class ExceptionHoldingReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ExceptionHoldingReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class FinancialStatementConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public FinancialStatementConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class GlobalBillReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GlobalBillReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class HoldingReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <summary>
        /// As in every class here, the constructor does not check results. A null or empty array is
        /// accepted and fails only when Result is read, with NullReferenceException or
        /// IndexOutOfRangeException respectively.
        /// </summary>
        public HoldingReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class InternalRejectionLettersConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public InternalRejectionLettersConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class POAAndNomineeRegisterConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public POAAndNomineeRegisterConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public RTADestatSetupAndRejectionLetterReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class RTARematSetupAndRejectionConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public RTARematSetupAndRejectionConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class TransIPOISINStatementReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public TransIPOISINStatementReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class TransactionHoldExcHoldReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public TransactionHoldExcHoldReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    public class TransactionReportConfigurationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public TransactionReportConfigurationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// One of the two classes whose Result is a string cast from slot 0. A null slot gives null,
    /// and a byte[] placed there throws InvalidCastException.
    /// </summary>
    public class ZipClientWisePDFFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ZipClientWisePDFFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// Same string layout as ZipClientWisePDFFileCompletedEventArgs. The two are separate types,
    /// though, so a handler written for one cannot receive the other's arguments.
    /// </summary>
    public class ZipPDFFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ZipPDFFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
}
