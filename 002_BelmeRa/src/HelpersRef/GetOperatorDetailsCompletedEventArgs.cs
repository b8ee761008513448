/*
 * Wraps an asynchronous call's outcome, storing the results array while error, cancellation flag
 * and caller state go to the base event-argument class.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetOperatorDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetOperatorDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // The cast throws InvalidCastException unless element 0 is a ServiceResponse or
                // null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
