/*
 * Reports completion of an asynchronous call, storing the results array while the base class
 * records the error, the cancellation flag and caller state.
 */
namespace BelmeRa.HelpersRef {

    using System;
    
    public class GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetExternalUnpledgorAcceptRejectDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }

        public BelmeRa.Model.ServiceResponse Result
        {
            get {
                // Fails with IndexOutOfRangeException if the array is empty, or
                // NullReferenceException if it is null.
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}
