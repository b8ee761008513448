/*
 * Carries the result of each asynchronous utilities-service call to the handler of its completed
 * event. Every class here has the same shape. The client passes the array its end step built, and
 * the error, cancel flag and user state go to AsyncCompletedEventArgs. Result then casts slot 0 to
 * ServiceResponse. No class reads past slot 0, so a one-element array is enough.
 */
namespace BelmeRa.UtilitiesRef {
    using System;
    using System.Collections.Generic;

    // Completed-event arguments that the client's pieces raise and no file declared; written in the
    // style of the declared ones: Result is the call's return value (index 0), out values follow it.

    public class GetClientDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Held by reference and read on every access of Result. A null array makes Result throw
        /// NullReferenceException, and an empty one throws IndexOutOfRangeException.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The exception argument becomes the base's Error. A handler that checks Error first can
        /// therefore see a failure without reading the array.
        /// </summary>
        public GetClientDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A reference cast, so a null slot gives a null ServiceResponse. A slot holding
                // another type throws InvalidCastException when Result is read, not when the args
                // are built.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetDailyHitsDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetDailyHitsDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    /// The email and SMS response classes differ only in name. Because the payload type is the
    /// same, the event a handler receives is what tells it which call finished.
    /// </summary>
    public class GetEmailSendingResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetEmailSendingResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetSMSSendingResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetSMSSendingResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class GetSmsDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public GetSmsDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    public class SaveTranEmailBodyDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public SaveTranEmailBodyDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Result does not call RaiseExceptionIfNecessary. After a failed or cancelled call
                // it returns whatever slot 0 holds instead of rethrowing Error.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
