/*
 * Holds a finished asynchronous call's outcome, storing the results array as passed and handing
 * error, cancellation and user state to the base class.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class SendingSMSCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public SendingSMSCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Only the first slot is read, and an empty array throws IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
