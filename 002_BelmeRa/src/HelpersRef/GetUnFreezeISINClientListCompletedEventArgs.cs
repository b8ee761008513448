/*
 * Holds the outcome of an asynchronous call, with the results array stored unchanged and error,
 * cancellation and user state kept by AsyncCompletedEventArgs.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetUnFreezeISINClientListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetUnFreezeISINClientListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // The array is read on each access, so Result reflects whatever element 0 holds at
                // that time.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
