/*
 * Holds the outcome of an asynchronous call, with error, cancellation and caller state kept by
 * AsyncCompletedEventArgs and the raw results array stored as passed.
 */
namespace BelmeRa.HelpersRef {
    using System;
    
    public class GetAutoImportInstructionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;
        public GetAutoImportInstructionsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            this.results = results;
        }
        public System.Collections.Generic.List<BelmeRa.Model.HelpList.AutoLDImportInstructionsSC> Result
        {
            get {
                // Casts element 0 to the list type, so a null element gives null and an empty
                // array throws IndexOutOfRangeException.
                return ((System.Collections.Generic.List<BelmeRa.Model.HelpList.AutoLDImportInstructionsSC>)(this.results[0]));
            }
        }
    }
}
