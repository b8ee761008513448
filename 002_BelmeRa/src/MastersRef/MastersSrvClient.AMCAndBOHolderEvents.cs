/*
 * Keeps the subscriber lists for sixteen events of the MastersSrvClient service client, each typed
 * by its own event-args class and stored in its own backing field. Every event has add and remove
 * accessors that follow one pattern. Each reads the field, builds a new delegate with
 * Delegate.Combine or Delegate.Remove, and publishes it with Interlocked.CompareExchange, retrying
 * until no other thread has changed the field in between. No lock is taken, and several threads
 * can subscribe and unsubscribe at once without losing a handler or bringing a removed one back.
 * The accessors only change the lists and never invoke a handler.
 */
using System;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.MastersRef
{
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv
    {

        /// <summary>
        /// The event declares its own accessors, so code in this class cannot invoke it by name.
        /// Raising it means reading exportDisBookGalvetroCompletedHandler, the only place its
        /// subscribers are kept.
        /// </summary>
        public event System.EventHandler<ExportDisBookGalvetroCompletedEventArgs> ExportDisBookGalvetroCompleted
        {
            // Runs for every += on the event, with value holding the handler being subscribed. A
            // null value leaves the list unchanged, because Combine returns the other operand when
            // one side is null.
            add
            {
                // A plain read is enough as a starting point. Delegates are immutable, so this
                // snapshot cannot change under the thread; only the field itself can be replaced
                // by another thread.
                System.EventHandler<ExportDisBookGalvetroCompletedEventArgs> inValue = exportDisBookGalvetroCompletedHandler;
                System.EventHandler<ExportDisBookGalvetroCompletedEventArgs> eventHandler;
                // Each pass builds a candidate list from the latest snapshot. The loop repeats
                // only when another thread swapped the field between the read and the exchange,
                // and every failed pass means that other thread's exchange succeeded.
                do
                {
                    // eventHandler keeps the instance that CompareExchange must still find in the
                    // field. inValue is reused to receive whatever the exchange actually saw.
                    eventHandler = inValue;
                    // Combine returns a new delegate with value's entries appended, so the
                    // invocation list keeps handlers in the order they subscribed. The cast is
                    // needed because Combine returns the base Delegate type.
                    System.EventHandler<ExportDisBookGalvetroCompletedEventArgs> updatedHandler = (System.EventHandler<ExportDisBookGalvetroCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // CompareExchange stores updatedHandler only if the field still holds eventHandler,
                    // and it always returns what the field held. For example, this thread reads h1
                    // and builds h1+h3, but another thread has meanwhile stored h1+h2. The call
                    // then returns h1+h2, the loop runs again and stores h1+h2+h3, so neither
                    // handler is lost.
                    inValue = System.Threading.Interlocked.CompareExchange(ref exportDisBookGalvetroCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Runs for every -= and mirrors add, with Delegate.Remove taking the place of Combine.
            remove
            {
                // If the field is null there are no subscribers. Remove on a null source returns
                // null, so CompareExchange swaps null for null, succeeds, and the loop ends on its
                // first pass.
                System.EventHandler<ExportDisBookGalvetroCompletedEventArgs> inValue = exportDisBookGalvetroCompletedHandler;
                System.EventHandler<ExportDisBookGalvetroCompletedEventArgs> eventHandler;
                // A retry recomputes the removal on the newer list. A handler that another thread
                // added in the meantime therefore survives this removal.
                do
                {
                    // Snapshot for this pass; the exchange below succeeds only if the field still
                    // holds exactly this instance.
                    eventHandler = inValue;
                    // Remove drops only the last occurrence of value's invocation list. For
                    // example, with A subscribed twice and then B, the list is A, A, B, and
                    // removing A leaves A, B. If value is not in the list, the same instance comes
                    // back; removing the only handler yields null.
                    System.EventHandler<ExportDisBookGalvetroCompletedEventArgs> updatedHandler = (System.EventHandler<ExportDisBookGalvetroCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    // The loop test casts to object so that it compares references, the same test
                    // CompareExchange applies. Delegate's own == would call two distinct lists
                    // with the same targets and methods equal, and could end the loop after a
                    // failed exchange.
                    inValue = System.Threading.Interlocked.CompareExchange(ref exportDisBookGalvetroCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Same lock-free add and remove as ExportDisBookGalvetroCompleted, over its own backing
        /// field.
        /// </summary>
        public event System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs> GetDISClientDetailsGalvetroCompleted
        {
            // Subscribing the same handler twice stores it twice. It then runs twice each time the
            // list is invoked and needs two -= to go away completely.
            add
            {
                // Snapshot of getDISClientDetailsGalvetroCompletedHandler. This field is separate
                // from the other events' fields, so add and remove on different events never
                // contend with one another.
                System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs> inValue = getDISClientDetailsGalvetroCompletedHandler;
                System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // When value is itself a multicast delegate, all of its entries are appended
                    // in their own order.
                    System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs> updatedHandler = (System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getDISClientDetailsGalvetroCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Removing a handler that was never added gives back the same instance. The exchange
            // then succeeds on the first pass and nothing visible changes.
            remove
            {
                System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs> inValue = getDISClientDetailsGalvetroCompletedHandler;
                System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Remove matches value's whole invocation list as a run of adjacent entries.
                    // Removing a combined A+B finds it only where A is directly followed by B.
                    System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs> updatedHandler = (System.EventHandler<GetDISClientDetailsGalvetroCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getDISClientDetailsGalvetroCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Subscriptions live in getClientAMCChargesMasterDetailsListCompletedHandler and use the
        /// same compare-and-swap loop as ExportDisBookGalvetroCompleted.
        /// </summary>
        public event System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs> GetClientAMCChargesMasterDetailsListCompleted
        {
            add
            {
                // While no one has subscribed the field is null. The first Combine then returns
                // value itself, and the exchange stores it only if the field is still null.
                System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs> inValue = getClientAMCChargesMasterDetailsListCompletedHandler;
                System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs> updatedHandler = (System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // Interlocked.CompareExchange is atomic and acts as a full memory barrier, so
                    // a thread that reads the field after this store sees the completed list.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getClientAMCChargesMasterDetailsListCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            remove
            {
                // Unsubscribing works on whatever list is current when the snapshot is taken, not
                // on the list as it stood when the handler was added.
                System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs> inValue = getClientAMCChargesMasterDetailsListCompletedHandler;
                System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // After the last handler goes, Remove returns null. The field then returns to
                    // the same state it had before any subscription.
                    System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs> updatedHandler = (System.EventHandler<GetClientAMCChargesMasterDetailsListCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getClientAMCChargesMasterDetailsListCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by saveAMCChargesMasterListCompletedHandler, with the same lock-free add and
        /// remove pattern.
        /// </summary>
        public event System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs> SaveAMCChargesMasterListCompleted
        {
            add
            {
                // No ordering is needed between callers: += and -= may come from any thread at any
                // time, and each one takes effect exactly once.
                System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs> inValue = saveAMCChargesMasterListCompletedHandler;
                System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs> updatedHandler = (System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // On success the field holds updatedHandler. On failure it keeps the other
                    // thread's list, which becomes inValue and the starting point of the next
                    // pass.
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveAMCChargesMasterListCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Matching is by target and method, not by delegate instance. A -= with a freshly
            // created delegate to the same method on the same object removes the earlier
            // subscription.
            remove
            {
                System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs> inValue = saveAMCChargesMasterListCompletedHandler;
                System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Code that read the field before this exchange keeps the old list, because
                    // lists are never changed in place. Such code can still reach the handler
                    // removed here.
                    System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs> updatedHandler = (System.EventHandler<SaveAMCChargesMasterListCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveAMCChargesMasterListCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by getexpclientlistCompletedHandler; the accessors repeat the Combine and
        /// CompareExchange loop used above.
        /// </summary>
        public event System.EventHandler<GetexpclientlistCompletedEventArgs> GetexpclientlistCompleted
        {
            add
            {
                // Starting snapshot of the field; each later pass starts from what the previous
                // exchange returned rather than re-reading the field.
                System.EventHandler<GetexpclientlistCompletedEventArgs> inValue = getexpclientlistCompletedHandler;
                System.EventHandler<GetexpclientlistCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetexpclientlistCompletedEventArgs> updatedHandler = (System.EventHandler<GetexpclientlistCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // Stores the combined list only if getexpclientlistCompletedHandler is
                    // unchanged since the snapshot; otherwise the newer list comes back and the
                    // loop rebuilds.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getexpclientlistCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Same removal loop, so a -= racing with a += on this event cannot undo the other
            // thread's change.
            remove
            {
                System.EventHandler<GetexpclientlistCompletedEventArgs> inValue = getexpclientlistCompletedHandler;
                System.EventHandler<GetexpclientlistCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Nothing happens when value is null, since Remove with a null value returns
                    // the source unchanged.
                    System.EventHandler<GetexpclientlistCompletedEventArgs> updatedHandler = (System.EventHandler<GetexpclientlistCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getexpclientlistCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by saveexcludecllistCompletedHandler, using the same pattern.
        /// </summary>
        public event System.EventHandler<SaveexcludecllistCompletedEventArgs> SaveexcludecllistCompleted
        {
            add
            {
                // Only this one field is read and written, so subscribing here has no effect on
                // any other event's list.
                System.EventHandler<SaveexcludecllistCompletedEventArgs> inValue = saveexcludecllistCompletedHandler;
                System.EventHandler<SaveexcludecllistCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<SaveexcludecllistCompletedEventArgs> updatedHandler = (System.EventHandler<SaveexcludecllistCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // For example, the field holds h1 and this thread adds h2. If no one else
                    // writes, the exchange returns h1, which equals the snapshot, and h1+h2 is
                    // stored after one pass.
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveexcludecllistCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Remove loop for saveexcludecllistCompletedHandler; retries follow the same rule as
            // in add.
            remove
            {
                System.EventHandler<SaveexcludecllistCompletedEventArgs> inValue = saveexcludecllistCompletedHandler;
                System.EventHandler<SaveexcludecllistCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // A removal that leaves entries keeps the rest in their original order.
                    // Removing h2 from h1+h2+h3 gives h1+h3.
                    System.EventHandler<SaveexcludecllistCompletedEventArgs> updatedHandler = (System.EventHandler<SaveexcludecllistCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveexcludecllistCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by getBOHolderDeletelistCompletedHandler and maintained with the same
        /// compare-and-swap accessors.
        /// </summary>
        public event System.EventHandler<GetBOHolderDeletelistCompletedEventArgs> GetBOHolderDeletelistCompleted
        {
            add
            {
                // Snapshot of the field; a concurrent change shows up only through
                // CompareExchange's return value.
                System.EventHandler<GetBOHolderDeletelistCompletedEventArgs> inValue = getBOHolderDeletelistCompletedHandler;
                System.EventHandler<GetBOHolderDeletelistCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetBOHolderDeletelistCompletedEventArgs> updatedHandler = (System.EventHandler<GetBOHolderDeletelistCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // The exchange and the reference test in the loop together guarantee that the
                    // stored list is built from exactly the list it replaces.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getBOHolderDeletelistCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Removal accessor for getBOHolderDeletelistCompletedHandler.
            remove
            {
                System.EventHandler<GetBOHolderDeletelistCompletedEventArgs> inValue = getBOHolderDeletelistCompletedHandler;
                System.EventHandler<GetBOHolderDeletelistCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Remove on a list holding a single entry that equals value yields null, not
                    // an empty delegate.
                    System.EventHandler<GetBOHolderDeletelistCompletedEventArgs> updatedHandler = (System.EventHandler<GetBOHolderDeletelistCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getBOHolderDeletelistCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by saveBOHolderRevertlistCompletedHandler; add and remove share the same
        /// structure as every other event here.
        /// </summary>
        public event System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs> SaveBOHolderRevertlistCompleted
        {
            add
            {
                // Snapshot read; since delegates are immutable, this thread never sees a
                // half-built list.
                System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs> inValue = saveBOHolderRevertlistCompletedHandler;
                System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs> updatedHandler = (System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // Publishes the new list only if the field still holds the snapshot; otherwise
                    // the loop retries with the returned value.
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveBOHolderRevertlistCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Mirrors add; value is the handler being unsubscribed.
            remove
            {
                System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs> inValue = saveBOHolderRevertlistCompletedHandler;
                System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // If another thread has already removed value, this Remove finds nothing and
                    // returns the snapshot unchanged.
                    System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs> updatedHandler = (System.EventHandler<SaveBOHolderRevertlistCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveBOHolderRevertlistCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by getDataForBOHolderDeletionCompletedHandler, with the same lock-free pattern.
        /// </summary>
        public event System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs> GetDataForBOHolderDeletionCompleted
        {
            add
            {
                // Starting point for the loop; it may already be out of date by the time Combine
                // runs, which the exchange detects.
                System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs> inValue = getDataForBOHolderDeletionCompletedHandler;
                System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs> updatedHandler = (System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // Succeeds when the field still holds eventHandler; otherwise the loop
                    // rebuilds from the returned list.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getDataForBOHolderDeletionCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Remove loop for getDataForBOHolderDeletionCompletedHandler.
            remove
            {
                System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs> inValue = getDataForBOHolderDeletionCompletedHandler;
                System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Drops the last matching occurrence of value, so with duplicates the earlier
                    // copy stays subscribed.
                    System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs> updatedHandler = (System.EventHandler<GetDataForBOHolderDeletionCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getDataForBOHolderDeletionCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by saveBOHolderDeletionCompletedHandler, using the same accessors.
        /// </summary>
        public event System.EventHandler<SaveBOHolderDeletionCompletedEventArgs> SaveBOHolderDeletionCompleted
        {
            add
            {
                // Snapshot of the field for the first pass.
                System.EventHandler<SaveBOHolderDeletionCompletedEventArgs> inValue = saveBOHolderDeletionCompletedHandler;
                System.EventHandler<SaveBOHolderDeletionCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<SaveBOHolderDeletionCompletedEventArgs> updatedHandler = (System.EventHandler<SaveBOHolderDeletionCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // A failed exchange leaves the field holding the other thread's list, which
                    // this thread then extends instead of overwriting.
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveBOHolderDeletionCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Removal mirrors add for saveBOHolderDeletionCompletedHandler.
            remove
            {
                System.EventHandler<SaveBOHolderDeletionCompletedEventArgs> inValue = saveBOHolderDeletionCompletedHandler;
                System.EventHandler<SaveBOHolderDeletionCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // With value absent, the unchanged instance is written back over itself, and
                    // the loop ends after one pass.
                    System.EventHandler<SaveBOHolderDeletionCompletedEventArgs> updatedHandler = (System.EventHandler<SaveBOHolderDeletionCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveBOHolderDeletionCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by getBOHolderDelModifyListCompletedHandler, with the same compare-and-swap
        /// accessors.
        /// </summary>
        public event System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs> GetBOHolderDelModifyListCompleted
        {
            add
            {
                // Snapshot read of the field, with no lock held.
                System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs> inValue = getBOHolderDelModifyListCompletedHandler;
                System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs> updatedHandler = (System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // Combines onto the snapshot and publishes only if no other subscriber changed
                    // the list meanwhile.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getBOHolderDelModifyListCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Removal accessor for getBOHolderDelModifyListCompletedHandler.
            remove
            {
                System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs> inValue = getBOHolderDelModifyListCompletedHandler;
                System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Removing the last remaining handler sets the field back to null.
                    System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs> updatedHandler = (System.EventHandler<GetBOHolderDelModifyListCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getBOHolderDelModifyListCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by getBoidBuyerhelpdataCompletedHandler; subscribe and unsubscribe follow the
        /// shared loop.
        /// </summary>
        public event System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs> GetBoidBuyerhelpdataCompleted
        {
            add
            {
                // Snapshot read; an earlier += or -= that already succeeded is visible here or
                // caught at the exchange.
                System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs> inValue = getBoidBuyerhelpdataCompletedHandler;
                System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs> updatedHandler = (System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // Stores the list with value appended only over the exact snapshot it was
                    // built from.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getBoidBuyerhelpdataCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Unsubscribe loop for getBoidBuyerhelpdataCompletedHandler.
            remove
            {
                System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs> inValue = getBoidBuyerhelpdataCompletedHandler;
                System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Matches by target and method, and removes only the last matching occurrence.
                    System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs> updatedHandler = (System.EventHandler<GetBoidBuyerhelpdataCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getBoidBuyerhelpdataCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by saveBeneficiaryBuyersDtlsCompletedHandler, with the same lock-free add and
        /// remove.
        /// </summary>
        public event System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs> SaveBeneficiaryBuyersDtlsCompleted
        {
            add
            {
                // Snapshot of the field; the loop works from this copy rather than from the live
                // field.
                System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs> inValue = saveBeneficiaryBuyersDtlsCompletedHandler;
                System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs> updatedHandler = (System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // On contention, the list returned here becomes the base for the next Combine,
                    // so concurrent subscribers all end up in the list.
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveBeneficiaryBuyersDtlsCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Removal accessor for saveBeneficiaryBuyersDtlsCompletedHandler.
            remove
            {
                System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs> inValue = saveBeneficiaryBuyersDtlsCompletedHandler;
                System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Leaves the list unchanged when value is null or not subscribed.
                    System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs> updatedHandler = (System.EventHandler<SaveBeneficiaryBuyersDtlsCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref saveBeneficiaryBuyersDtlsCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by getbuyersdataforentryCompletedHandler, with the same compare-and-swap pattern.
        /// </summary>
        public event System.EventHandler<GetbuyersdataforentryCompletedEventArgs> GetbuyersdataforentryCompleted
        {
            add
            {
                // Snapshot read for the first pass of the loop.
                System.EventHandler<GetbuyersdataforentryCompletedEventArgs> inValue = getbuyersdataforentryCompletedHandler;
                System.EventHandler<GetbuyersdataforentryCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetbuyersdataforentryCompletedEventArgs> updatedHandler = (System.EventHandler<GetbuyersdataforentryCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // Swaps in the combined list only if the field still references the snapshot
                    // instance.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getbuyersdataforentryCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Unsubscribe loop for getbuyersdataforentryCompletedHandler.
            remove
            {
                System.EventHandler<GetbuyersdataforentryCompletedEventArgs> inValue = getbuyersdataforentryCompletedHandler;
                System.EventHandler<GetbuyersdataforentryCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Yields null when value was the only subscriber, returning the event to its
                    // unsubscribed state.
                    System.EventHandler<GetbuyersdataforentryCompletedEventArgs> updatedHandler = (System.EventHandler<GetbuyersdataforentryCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getbuyersdataforentryCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by getOffmktBuyersRegDataCompletedHandler, using the same accessors.
        /// </summary>
        public event System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs> GetOffmktBuyersRegDataCompleted
        {
            add
            {
                // Snapshot read; any concurrent change is detected by the exchange rather than
                // prevented.
                System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs> inValue = getOffmktBuyersRegDataCompletedHandler;
                System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs> updatedHandler = (System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // The exchange publishes the new list only if the field still holds the
                    // snapshot.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getOffmktBuyersRegDataCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Removal accessor for getOffmktBuyersRegDataCompletedHandler.
            remove
            {
                System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs> inValue = getOffmktBuyersRegDataCompletedHandler;
                System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Removes the last occurrence of value and keeps the remaining handlers in
                    // their order.
                    System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs> updatedHandler = (System.EventHandler<GetOffmktBuyersRegDataCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getOffmktBuyersRegDataCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

        /// <summary>
        /// Backed by getBenBuyerVerifyUnverifyCompletedHandler, using the same lock-free add and
        /// remove as the other fifteen events.
        /// </summary>
        public event System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs> GetBenBuyerVerifyUnverifyCompleted
        {
            add
            {
                // Snapshot of the field that the first Combine builds on.
                System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs> inValue = getBenBuyerVerifyUnverifyCompletedHandler;
                System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs> updatedHandler = (System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs>)System.Delegate.Combine(eventHandler, value);
                    // Stores the combined list only over the unchanged snapshot; on a race the
                    // returned list drives another pass.
                    inValue = System.Threading.Interlocked.CompareExchange(ref getBenBuyerVerifyUnverifyCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
            // Removal accessor for getBenBuyerVerifyUnverifyCompletedHandler.
            remove
            {
                System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs> inValue = getBenBuyerVerifyUnverifyCompletedHandler;
                System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs> eventHandler;
                do
                {
                    eventHandler = inValue;
                    // Remove returns null once the list empties, and returns the same instance
                    // when value is absent.
                    System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs> updatedHandler = (System.EventHandler<GetBenBuyerVerifyUnverifyCompletedEventArgs>)System.Delegate.Remove(eventHandler, value);
                    inValue = System.Threading.Interlocked.CompareExchange(ref getBenBuyerVerifyUnverifyCompletedHandler, updatedHandler, eventHandler);
                }
                while ((object)inValue != eventHandler);
            }
        }

    }
}
