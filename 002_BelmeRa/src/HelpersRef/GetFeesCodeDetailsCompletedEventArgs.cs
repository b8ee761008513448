/*
 * Holds a finished asynchronous call's data, keeping the raw results array and passing error,
 * cancellation and user state to the base class.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetFeesCodeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetFeesCodeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // A null first element is returned as null, and another type throws
                // InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
