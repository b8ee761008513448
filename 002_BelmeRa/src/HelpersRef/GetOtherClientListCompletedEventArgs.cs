/*
 * Delivers a finished asynchronous call's outcome, keeping the results array as passed and handing
 * error, cancelled and user state to the base class.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetOtherClientListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetOtherClientListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // An empty array makes this throw IndexOutOfRangeException, and a null array
                // throws NullReferenceException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
