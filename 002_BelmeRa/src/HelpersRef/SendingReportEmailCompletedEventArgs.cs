/*
 * Wraps the outcome of an asynchronous call, keeping the raw results array while error, cancelled
 * flag and caller state go to AsyncCompletedEventArgs.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class SendingReportEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public SendingReportEmailCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // A null first element yields null, and a non-ServiceResponse element throws
                // InvalidCastException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
