/*
 * Adds and removes handlers on a shared event-handler field without a lock: each helper builds a
 * new delegate list from a snapshot and publishes it with a compare-and-swap, retrying until no
 * other thread has changed the field in between.
 */
namespace BelmeRa.TransactionsRef {
    
    public partial class TransactionsSrvClient : global::System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, TransactionsSrv {
        
        private static void AddCompletedHandler<TArgs>(ref global::System.EventHandler<TArgs> handlers, global::System.EventHandler<TArgs> value) {
            global::System.EventHandler<TArgs> current = handlers;
            global::System.EventHandler<TArgs> previous;
            do {
                previous = current;
                global::System.EventHandler<TArgs> combined = (global::System.EventHandler<TArgs>)global::System.Delegate.Combine(previous, value);
                // The swap happens only if the field still holds the snapshot; otherwise the
                // returned newer value differs, so the loop rebuilds from it.
                current = global::System.Threading.Interlocked.CompareExchange(ref handlers, combined, previous);
            } while (current != previous);
        }
        
        private static void RemoveCompletedHandler<TArgs>(ref global::System.EventHandler<TArgs> handlers, global::System.EventHandler<TArgs> value) {
            global::System.EventHandler<TArgs> current = handlers;
            global::System.EventHandler<TArgs> previous;
            do {
                previous = current;
                // If value was the only handler, the result is null and the field becomes null.
                global::System.EventHandler<TArgs> reduced = (global::System.EventHandler<TArgs>)global::System.Delegate.Remove(previous, value);
                current = global::System.Threading.Interlocked.CompareExchange(ref handlers, reduced, previous);
            } while (current != previous);
        }
    }
}
