/*
 * Declares the completion events of a service client, each backed by a private delegate field and
 * given explicit add and remove accessors. Every accessor passes its own field by reference to one
 * of two shared static helpers. The helpers update that field with a compare-and-swap retry loop,
 * so handlers subscribed or unsubscribed from several threads at once are not lost. No member here
 * invokes the fields; they only collect subscribers.
 */
using System;
using System.ServiceModel;
using System.Threading;

namespace BelmeRa.AddOnUtilityRef 
{
    
    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<AddOnUtilitySrv>, AddOnUtilitySrv
    {
        
        /// <summary>
        /// Adds value to the delegate in field without taking a lock. It reads the field, builds a
        /// new combined delegate, and stores it only if the field still holds what was read. If
        /// another thread changed the field in between, the loop retries against the newer value.
        /// Because delegates are immutable, a reader of the field sees either the old list or the
        /// new one, never a partly built one.
        /// </summary>
        private static void AddHandler<T>(ref System.EventHandler<T> field, System.EventHandler<T> value)
        {
            // Snapshot of the current subscribers; field is a ref, so the loop works on the
            // caller's actual event field and not on a local copy.
            System.EventHandler<T> current = field;
            System.EventHandler<T> seen;
            do
            {
                seen = current;
                // Combine returns value itself when seen is null, so the first subscriber is
                // stored directly, and returns seen unchanged when value is null. Otherwise value
                // is appended to the end of the invocation list, duplicates included: adding one
                // handler twice makes it run twice.
                System.EventHandler<T> combined = (System.EventHandler<T>)Delegate.Combine(seen, value);
                // CompareExchange writes combined only when field still equals seen, and always
                // returns what field held before the call. If that equals seen, the write happened
                // and the loop ends. If handler B was added between the read and this call,
                // current now holds the list with B, and the next pass combines onto it so B is
                // kept.
                current = Interlocked.CompareExchange(ref field, combined, seen);
            }
            while (current != seen);
        }

        /// <summary>
        /// Mirror of AddHandler that takes value out of the list using the same compare-and-swap
        /// retry.
        /// </summary>
        private static void RemoveHandler<T>(ref System.EventHandler<T> field, System.EventHandler<T> value)
        {
            System.EventHandler<T> current = field;
            System.EventHandler<T> seen;
            do
            {
                seen = current;
                // Remove drops the last occurrence of value's invocation list. If value is not
                // subscribed, seen comes back unchanged and the swap stores the same delegate
                // again. Removing the only handler yields null, returning the field to its
                // no-subscriber state.
                System.EventHandler<T> remaining = (System.EventHandler<T>)Delegate.Remove(seen, value);
                // A mismatch means another thread changed the field, so the removal is redone
                // against the newer list.
                current = Interlocked.CompareExchange(ref field, remaining, seen);
            }
            while (current != seen);
        }

        /// <summary>
        /// Backing field for the event; null until the first handler is added. Each event below
        /// repeats this pattern of one field plus accessors routed through the helpers.
        /// </summary>
        private System.EventHandler<ImportJVFileCompletedEventArgs> importJVFileCompleted;

        /// <remarks/>
        public event System.EventHandler<ImportJVFileCompletedEventArgs> ImportJVFileCompleted
        {
            // Explicit accessors replace the compiler's default field-like event, so every update
            // goes through the shared retry loop.
            add { AddHandler(ref importJVFileCompleted, value); }
            remove { RemoveHandler(ref importJVFileCompleted, value); }
        }

        private System.EventHandler<GetResetSignatureDetailsCompletedEventArgs> getResetSignatureDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetResetSignatureDetailsCompletedEventArgs> GetResetSignatureDetailsCompleted
        {
            add { AddHandler(ref getResetSignatureDetailsCompleted, value); }
            remove { RemoveHandler(ref getResetSignatureDetailsCompleted, value); }
        }

        private System.EventHandler<SaveResetSignatureDetailsCompletedEventArgs> saveResetSignatureDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveResetSignatureDetailsCompletedEventArgs> SaveResetSignatureDetailsCompleted
        {
            add { AddHandler(ref saveResetSignatureDetailsCompleted, value); }
            remove { RemoveHandler(ref saveResetSignatureDetailsCompleted, value); }
        }

        private System.EventHandler<GetDeleteBulkImportCompletedEventArgs> getDeleteBulkImportCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDeleteBulkImportCompletedEventArgs> GetDeleteBulkImportCompleted
        {
            add { AddHandler(ref getDeleteBulkImportCompleted, value); }
            remove { RemoveHandler(ref getDeleteBulkImportCompleted, value); }
        }

        private System.EventHandler<SaveDeleteBulkImportCompletedEventArgs> saveDeleteBulkImportCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveDeleteBulkImportCompletedEventArgs> SaveDeleteBulkImportCompleted
        {
            add { AddHandler(ref saveDeleteBulkImportCompleted, value); }
            remove { RemoveHandler(ref saveDeleteBulkImportCompleted, value); }
        }

        private System.EventHandler<SaveCashBankDeleteCompletedEventArgs> saveCashBankDeleteCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveCashBankDeleteCompletedEventArgs> SaveCashBankDeleteCompleted
        {
            add { AddHandler(ref saveCashBankDeleteCompleted, value); }
            remove { RemoveHandler(ref saveCashBankDeleteCompleted, value); }
        }

        private System.EventHandler<ImportCashBankFileCompletedEventArgs> importCashBankFileCompleted;

        /// <remarks/>
        public event System.EventHandler<ImportCashBankFileCompletedEventArgs> ImportCashBankFileCompleted
        {
            add { AddHandler(ref importCashBankFileCompleted, value); }
            remove { RemoveHandler(ref importCashBankFileCompleted, value); }
        }

        private System.EventHandler<GetClientListForPasswordGenerationCompletedEventArgs> getClientListForPasswordGenerationCompleted;

        /// <remarks/>
        public event System.EventHandler<GetClientListForPasswordGenerationCompletedEventArgs> GetClientListForPasswordGenerationCompleted
        {
            add { AddHandler(ref getClientListForPasswordGenerationCompleted, value); }
            remove { RemoveHandler(ref getClientListForPasswordGenerationCompleted, value); }
        }

        /// <summary>
        /// Removal matches handlers by target and method, so a handler can only be removed by
        /// passing an equal delegate to the one that was added.
        /// </summary>
        private System.EventHandler<GeneratePasswordCompletedEventArgs> generatePasswordCompleted;

        /// <remarks/>
        public event System.EventHandler<GeneratePasswordCompletedEventArgs> GeneratePasswordCompleted
        {
            add { AddHandler(ref generatePasswordCompleted, value); }
            remove { RemoveHandler(ref generatePasswordCompleted, value); }
        }

        private System.EventHandler<GetChangeExeDateCompletedEventArgs> getChangeExeDateCompleted;

        /// <remarks/>
        public event System.EventHandler<GetChangeExeDateCompletedEventArgs> GetChangeExeDateCompleted
        {
            add { AddHandler(ref getChangeExeDateCompleted, value); }
            remove { RemoveHandler(ref getChangeExeDateCompleted, value); }
        }

        private System.EventHandler<SaveChangeExeDateCompletedEventArgs> saveChangeExeDateCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveChangeExeDateCompletedEventArgs> SaveChangeExeDateCompleted
        {
            add { AddHandler(ref saveChangeExeDateCompleted, value); }
            remove { RemoveHandler(ref saveChangeExeDateCompleted, value); }
        }

        private System.EventHandler<GetCBListCompletedEventArgs> getCBListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetCBListCompletedEventArgs> GetCBListCompleted
        {
            add { AddHandler(ref getCBListCompleted, value); }
            remove { RemoveHandler(ref getCBListCompleted, value); }
        }

        private System.EventHandler<GetDataCompletedEventArgs> getDataCompleted;

        /// <remarks/>
        public event System.EventHandler<GetDataCompletedEventArgs> GetDataCompleted
        {
            add { AddHandler(ref getDataCompleted, value); }
            remove { RemoveHandler(ref getDataCompleted, value); }
        }

        private System.EventHandler<DeleteDataCompletedEventArgs> deleteDataCompleted;

        /// <remarks/>
        public event System.EventHandler<DeleteDataCompletedEventArgs> DeleteDataCompleted
        {
            add { AddHandler(ref deleteDataCompleted, value); }
            remove { RemoveHandler(ref deleteDataCompleted, value); }
        }

        private System.EventHandler<GetBillDeleteDatecheckCompletedEventArgs> getBillDeleteDatecheckCompleted;

        /// <remarks/>
        public event System.EventHandler<GetBillDeleteDatecheckCompletedEventArgs> GetBillDeleteDatecheckCompleted
        {
            add { AddHandler(ref getBillDeleteDatecheckCompleted, value); }
            remove { RemoveHandler(ref getBillDeleteDatecheckCompleted, value); }
        }

        private System.EventHandler<SaveBillDeleteCompletedEventArgs> saveBillDeleteCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveBillDeleteCompletedEventArgs> SaveBillDeleteCompleted
        {
            add { AddHandler(ref saveBillDeleteCompleted, value); }
            remove { RemoveHandler(ref saveBillDeleteCompleted, value); }
        }

        private System.EventHandler<CASFileDeletionCompletedEventArgs> cASFileDeletionCompleted;

        /// <remarks/>
        public event System.EventHandler<CASFileDeletionCompletedEventArgs> CASFileDeletionCompleted
        {
            add { AddHandler(ref cASFileDeletionCompleted, value); }
            remove { RemoveHandler(ref cASFileDeletionCompleted, value); }
        }

        /// <summary>
        /// As with the other events, handlers stay in the order they were added, which is the order
        /// they run in when the field is invoked.
        /// </summary>
        private System.EventHandler<SaveCASFileDeleteCompletedEventArgs> saveCASFileDeleteCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveCASFileDeleteCompletedEventArgs> SaveCASFileDeleteCompleted
        {
            add { AddHandler(ref saveCASFileDeleteCompleted, value); }
            remove { RemoveHandler(ref saveCASFileDeleteCompleted, value); }
        }
    }
}
