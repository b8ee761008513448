/*
 * Packages an asynchronous call's completion, storing the results array unchanged while the base
 * class keeps error, cancellation and caller state.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetCDSLChargeCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetCDSLChargeCodeCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // Reads only the first array slot, so any further elements are ignored.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
