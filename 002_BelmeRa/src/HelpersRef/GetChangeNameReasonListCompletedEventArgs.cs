/*
 * Carries a completed asynchronous call's outcome, where the results array is stored as given and
 * error, cancelled and user state go to AsyncCompletedEventArgs.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetChangeNameReasonListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetChangeNameReasonListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }
        public BelmeRa.Model.ComboBoxSource Result
        {
            get {
                // The result here is a ComboBoxSource rather than a ServiceResponse, cast from
                // element 0.
                return ((BelmeRa.Model.ComboBoxSource)(this.results[0]));
            }
        }
    }
}
