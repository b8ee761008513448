/*
 * Wraps a finished asynchronous call, keeping its results array and handing error, cancellation
 * flag and user state to the base event-argument class.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetBankDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetBankDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // Element 0 must be a ServiceResponse or null, or the cast throws
                // InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
