/*
 * Carries a completed asynchronous call's outcome, storing the raw results array while
 * AsyncCompletedEventArgs keeps error, cancellation and user state.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetPanExemptionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetPanExemptionListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState) {
            this.results = results;
        }
        public BelmeRa.Model.ServiceResponse Result {
            get {
                // Only element 0 is read; a null element gives a null ServiceResponse.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
