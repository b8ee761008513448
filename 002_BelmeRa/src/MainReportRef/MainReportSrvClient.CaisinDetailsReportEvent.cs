/*
 * Exposes a completion event on the report service client whose handlers live in a delegate field,
 * and updates that field with a lock-free compare-and-swap loop so concurrent subscribers never
 * overwrite each other.
 */
namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        public event System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> GetCaisinDetailsReportCompleted {
            add {
                // Read the field once; each retry reuses the value that CompareExchange actually
                // found.
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler = this.GetCaisinDetailsReporCompleted;
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> snapshot;
                do {
                    snapshot = eventHandler;
                    // Combine builds a new delegate, so the shared field is only changed by the
                    // swap below.
                    System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> updatedHandler = (System.EventHandler<GetCaisinDetailsReporCompletedEventArgs>)System.Delegate.Combine(snapshot, value);
                    // The swap succeeds only if the field still equals snapshot; otherwise another
                    // thread changed it and the loop retries.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetCaisinDetailsReporCompleted, updatedHandler, snapshot);
                }
                while ((object)eventHandler != snapshot);
            }
            remove {
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> eventHandler = this.GetCaisinDetailsReporCompleted;
                System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> snapshot;
                do {
                    snapshot = eventHandler;
                    // Remove drops the last occurrence of value, leaves the list unchanged if
                    // absent, and yields null once it empties.
                    System.EventHandler<GetCaisinDetailsReporCompletedEventArgs> updatedHandler = (System.EventHandler<GetCaisinDetailsReporCompletedEventArgs>)System.Delegate.Remove(snapshot, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this.GetCaisinDetailsReporCompleted, updatedHandler, snapshot);
                }
                while ((object)eventHandler != snapshot);
            }
        }
    }
}
