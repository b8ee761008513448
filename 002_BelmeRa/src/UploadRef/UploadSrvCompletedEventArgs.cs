/*
 * Carries the outcome of each asynchronous upload-service call to the handler of its completed
 * event. The client passes the constructor the array its OnEnd built, and the error, cancel flag
 * and caller's state go to AsyncCompletedEventArgs. The typed properties then read fixed slots of
 * that array. In the four file-download classes the file size sits at slot 0 and the bytes at slot
 * 1. The mail and export-list classes read only slot 0.
 */
namespace BelmeRa.UploadRef {
    // Completed-event arguments that UploadSrvClient raises; written from the client's OnEnd methods,
    // which put an out value first and the return value after it.

    public class DBDownloadFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reference as passed, not a copy, and every property reads it again on each
        /// access. The array must therefore stay in the client's order: out value first, return
        /// value second.
        /// </summary>
        private object[] results;

        public DBDownloadFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public long vFileSize {
            get {
                // Unboxes slot 0, which must hold a boxed long exactly. A boxed int would throw
                // InvalidCastException here, and a null slot would throw NullReferenceException.
                return ((long)(this.results[0]));
            }
        }

        public byte[] Result {
            get {
                // A plain reference cast, so a null slot gives a null array instead of throwing;
                // only a non-array value in slot 1 throws.
                return ((byte[])(this.results[1]));
            }
        }
    }

    public class DBDownloadFileforCommonFileUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public DBDownloadFileforCommonFileUploadCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public long vFileSize {
            get {
                return ((long)(this.results[0]));
            }
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[1]));
            }
        }
    }

    public class AppDownloadFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public AppDownloadFileCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public long vFileSize {
            get {
                return ((long)(this.results[0]));
            }
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[1]));
            }
        }
    }

    public class SendMailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SendMailCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                // Reads slot 0, because this class reads no out value, so the return value comes
                // first. A null there throws on unboxing to bool.
                return ((bool)(this.results[0]));
            }
        }
    }

    public class GetFilesForBoExportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetFilesForBoExportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public System.Collections.Generic.List<string> Result {
            get {
                // Returns the very list object stored in the array, so a change one handler makes
                // to it shows in every other reader of these args.
                return ((System.Collections.Generic.List<string>)(this.results[0]));
            }
        }
    }

    public class DownloadFilesForBOExportCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public DownloadFilesForBOExportCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
                base(error, cancelled, userState) {
            this.results = results;
        }

        public long vFileSize {
            get {
                return ((long)(this.results[0]));
            }
        }

        public byte[] Result {
            get {
                return ((byte[])(this.results[1]));
            }
        }
    }
}
