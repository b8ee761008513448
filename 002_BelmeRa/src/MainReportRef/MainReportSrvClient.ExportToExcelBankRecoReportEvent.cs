/*
 * Gives the partial service client a completion event for the ExportToExcelBankRecoReport
 * operation, whose handlers live in one shared delegate field updated by compare-and-swap loops,
 * so concurrent subscribe and unsubscribe calls are not lost.
 */
namespace BelmeRa.MainReportRef {
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Null until a handler is added; delegates are immutable, so each change swaps in a new
        /// chain.
        /// </summary>
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> exportToExcelBankRecoReportCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExportToExcelBankRecoReportCompleted {
            add {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous, current = exportToExcelBankRecoReportCompleted;
                do {
                    previous = current;
                    // Publishes the combined chain only if the field still holds the snapshot;
                    // otherwise CompareExchange returns the newer value and the loop retries.
                    current = System.Threading.Interlocked.CompareExchange(ref exportToExcelBankRecoReportCompleted, (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            remove {
                System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> previous, current = exportToExcelBankRecoReportCompleted;
                do {
                    previous = current;
                    // Delegate.Remove yields null after the last handler; removing an absent
                    // handler leaves the chain unchanged.
                    current = System.Threading.Interlocked.CompareExchange(ref exportToExcelBankRecoReportCompleted, (System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>)System.Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
    }
}
