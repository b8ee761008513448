/*
 * Packages a completed asynchronous call, keeping the results array as given while the base class
 * records error, cancellation flag and caller state.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetUnpledgeAcceptRejectSeqDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // Element 0 must be a ServiceResponse or null, and an empty array throws
                // IndexOutOfRangeException.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
