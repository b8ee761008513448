/*
 * Lock-free helpers that add or remove a delegate on a shared event-handler field, retrying until
 * no other thread changed the field in between.
 */
namespace BelmeRa.TransactionsRef {
    using System.ServiceModel;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {

        private static void AddEventHandler<T>(ref T handlers, T value) where T : class {
            T current = handlers;
            T previous;
            do {
                previous = current;
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange stores the result only if the field still holds previous;
                // otherwise it returns the newer value and the loop rebuilds from it, so
                // concurrent changes are not lost.
                current = System.Threading.Interlocked.CompareExchange(ref handlers, combined, previous);
            } while (current != previous);
        }

        private static void RemoveEventHandler<T>(ref T handlers, T value) where T : class {
            T current = handlers;
            T previous;
            do {
                previous = current;
                // Delegate.Remove returns null once the last handler is gone.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange(ref handlers, remaining, previous);
            } while (current != previous);
        }
    }
}
