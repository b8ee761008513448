/*
 * Carries the completion of an asynchronous call, with the results array stored as given and
 * error, cancellation and user state kept by AsyncCompletedEventArgs.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetFileBytesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetFileBytesCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // The ServiceResponse is taken from element 0, and any other elements are never
                // read.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
