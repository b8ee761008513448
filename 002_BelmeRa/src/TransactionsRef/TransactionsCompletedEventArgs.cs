namespace BelmeRa.TransactionsRef {
    using System;
    using System.Collections.Generic;

    // Completed-event arguments that the client's pieces raise and no file declared; written in the
    // style of the declared ones: Result is the call's return value (index 0), out values follow it.

    public class ExportToExcelForInstructionStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ExportToExcelForInstructionStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    public class ExportToExcelForSlipRecoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public ExportToExcelForSlipRecoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
