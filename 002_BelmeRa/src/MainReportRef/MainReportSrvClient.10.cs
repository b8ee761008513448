namespace BelmeRa.MainReportRef {
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> c94b6e964da7692ca398b145e31476e4c;

        /// <summary>
        /// These args are the plain AsyncCompletedEventArgs. Handlers get only Error, Cancelled and
        /// UserState, with no result to read.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelBankRecoReportCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous, current = c94b6e964da7692ca398b145e31476e4c;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c94b6e964da7692ca398b145e31476e4c, (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous, current = c94b6e964da7692ca398b145e31476e4c;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref c94b6e964da7692ca398b145e31476e4c, (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
    }
}
