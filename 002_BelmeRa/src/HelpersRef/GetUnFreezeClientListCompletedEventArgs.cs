/*
 * Reports a finished asynchronous call, keeping its results array and passing the error, the
 * cancellation flag and caller state to the base class.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetUnFreezeClientListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetUnFreezeClientListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // A first element of any type other than ServiceResponse makes the cast throw
                // InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
