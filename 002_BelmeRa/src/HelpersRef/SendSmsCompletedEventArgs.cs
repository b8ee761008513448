/*
 * Carries an asynchronous call's completion, storing the results array and giving error,
 * cancellation and user state to the base class.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class SendSmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public SendSmsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }
        public string Result
        {
            get {
                // Unlike the ServiceResponse results, this one is a plain string cast from element
                // 0.
                return ((string)(this.results[0]));
            }
        }
    }
}
