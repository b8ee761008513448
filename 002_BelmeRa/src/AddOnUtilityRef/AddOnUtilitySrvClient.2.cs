using System;
using System.ServiceModel;
using System.Threading;

namespace BelmeRa.AddOnUtilityRef 
{
    
    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<AddOnUtilitySrv>, AddOnUtilitySrv
    {
        
        /// <summary>
        /// Subscribes value to the event stored in field without a lock. Delegates are immutable,
        /// so a new combined delegate is built and published only if no other thread changed field
        /// in the meantime; otherwise the loop retries, so concurrent subscriptions are never lost.
        /// </summary>
        private static void AddHandler<T>(ref System.EventHandler<T> field, System.EventHandler<T> value)
        {
            // Read field once; any later value comes back from CompareExchange, so each retry
            // starts from what another thread stored.
            System.EventHandler<T> current = field;
            System.EventHandler<T> seen;
            do
            {
                seen = current;
                // Combine returns a new delegate and leaves seen untouched. A null field yields
                // value alone, and a null value yields seen unchanged.
                System.EventHandler<T> combined = (System.EventHandler<T>)Delegate.Combine(seen, value);
                // Stores combined only if field still holds seen, and returns whatever field held,
                // which ends or repeats the loop.
                current = Interlocked.CompareExchange(ref field, combined, seen);
            }
            while (current != seen);
        }

        /// <summary>
        /// Unsubscribes value by the same retry loop as AddHandler, so a concurrent add or remove
        /// is not overwritten.
        /// </summary>
        private static void RemoveHandler<T>(ref System.EventHandler<T> field, System.EventHandler<T> value)
        {
            System.EventHandler<T> current = field;
            System.EventHandler<T> seen;
            do
            {
                seen = current;
                // Remove takes out the last occurrence of value's invocation list. If value is not
                // subscribed, seen comes back unchanged; if it was the only handler, the result is
                // null and the field returns to having no subscribers.
                System.EventHandler<T> remaining = (System.EventHandler<T>)Delegate.Remove(seen, value);
                current = Interlocked.CompareExchange(ref field, remaining, seen);
            }
            while (current != seen);
        }

        private System.EventHandler<ImportJVFileCompletedEventArgs> c432f35ef2edc0bd580e4768acc5160e9;

        /// <remarks/>
        public event System.EventHandler<ImportJVFileCompletedEventArgs> ImportJVFileCompleted
        {
            // Each completion event has its own backing field, and both accessors go through the
            // retry helpers, so handlers may be attached or detached from any thread.
            add { AddHandler(ref c432f35ef2edc0bd580e4768acc5160e9, value); }
            remove { RemoveHandler(ref c432f35ef2edc0bd580e4768acc5160e9, value); }
        }

        private System.EventHandler<GetResetSignatureDetailsCompletedEventArgs> c71221eae80453080622e9e8008099cb2;

        /// <remarks/>
        public event System.EventHandler<GetResetSignatureDetailsCompletedEventArgs> GetResetSignatureDetailsCompleted
        {
            add { AddHandler(ref c71221eae80453080622e9e8008099cb2, value); }
            remove { RemoveHandler(ref c71221eae80453080622e9e8008099cb2, value); }
        }

        private System.EventHandler<SaveResetSignatureDetailsCompletedEventArgs> ca46f255521d5e96f165d80b35ff033c7;

        /// <remarks/>
        public event System.EventHandler<SaveResetSignatureDetailsCompletedEventArgs> SaveResetSignatureDetailsCompleted
        {
            add { AddHandler(ref ca46f255521d5e96f165d80b35ff033c7, value); }
            remove { RemoveHandler(ref ca46f255521d5e96f165d80b35ff033c7, value); }
        }

        private System.EventHandler<GetDeleteBulkImportCompletedEventArgs> c37b6c57c01d2c149352245bfacac17fe;

        /// <remarks/>
        public event System.EventHandler<GetDeleteBulkImportCompletedEventArgs> GetDeleteBulkImportCompleted
        {
            add { AddHandler(ref c37b6c57c01d2c149352245bfacac17fe, value); }
            remove { RemoveHandler(ref c37b6c57c01d2c149352245bfacac17fe, value); }
        }

        private System.EventHandler<SaveDeleteBulkImportCompletedEventArgs> c45f47427a4b8c4d5e520f0c0b16a3302;

        /// <remarks/>
        public event System.EventHandler<SaveDeleteBulkImportCompletedEventArgs> SaveDeleteBulkImportCompleted
        {
            add { AddHandler(ref c45f47427a4b8c4d5e520f0c0b16a3302, value); }
            remove { RemoveHandler(ref c45f47427a4b8c4d5e520f0c0b16a3302, value); }
        }

        private System.EventHandler<SaveCashBankDeleteCompletedEventArgs> c0bfe7faf351ff614df7e63272a1c6b1d;

        /// <remarks/>
        public event System.EventHandler<SaveCashBankDeleteCompletedEventArgs> SaveCashBankDeleteCompleted
        {
            add { AddHandler(ref c0bfe7faf351ff614df7e63272a1c6b1d, value); }
            remove { RemoveHandler(ref c0bfe7faf351ff614df7e63272a1c6b1d, value); }
        }

        private System.EventHandler<ImportCashBankFileCompletedEventArgs> c0e73613f795011d2e2ab422bb8e03d1e;

        /// <remarks/>
        public event System.EventHandler<ImportCashBankFileCompletedEventArgs> ImportCashBankFileCompleted
        {
            add { AddHandler(ref c0e73613f795011d2e2ab422bb8e03d1e, value); }
            remove { RemoveHandler(ref c0e73613f795011d2e2ab422bb8e03d1e, value); }
        }

        private System.EventHandler<GetClientListForPasswordGenerationCompletedEventArgs> c6de8aef94c979ad49caedda7590b9592;

        /// <remarks/>
        public event System.EventHandler<GetClientListForPasswordGenerationCompletedEventArgs> GetClientListForPasswordGenerationCompleted
        {
            add { AddHandler(ref c6de8aef94c979ad49caedda7590b9592, value); }
            remove { RemoveHandler(ref c6de8aef94c979ad49caedda7590b9592, value); }
        }

        private System.EventHandler<GeneratePasswordCompletedEventArgs> c47cfadae19bb39ee7e7fd1c1e358f752;

        /// <remarks/>
        public event System.EventHandler<GeneratePasswordCompletedEventArgs> GeneratePasswordCompleted
        {
            add { AddHandler(ref c47cfadae19bb39ee7e7fd1c1e358f752, value); }
            remove { RemoveHandler(ref c47cfadae19bb39ee7e7fd1c1e358f752, value); }
        }

        private System.EventHandler<GetChangeExeDateCompletedEventArgs> c8620e370f056c3a5f09d8e61cc40afb1;

        /// <remarks/>
        public event System.EventHandler<GetChangeExeDateCompletedEventArgs> GetChangeExeDateCompleted
        {
            add { AddHandler(ref c8620e370f056c3a5f09d8e61cc40afb1, value); }
            remove { RemoveHandler(ref c8620e370f056c3a5f09d8e61cc40afb1, value); }
        }

        private System.EventHandler<SaveChangeExeDateCompletedEventArgs> c91442f7311d575572bf5cac305b18d18;

        /// <remarks/>
        public event System.EventHandler<SaveChangeExeDateCompletedEventArgs> SaveChangeExeDateCompleted
        {
            add { AddHandler(ref c91442f7311d575572bf5cac305b18d18, value); }
            remove { RemoveHandler(ref c91442f7311d575572bf5cac305b18d18, value); }
        }

        private System.EventHandler<GetCBListCompletedEventArgs> c9d80d6406c0838c58625142bdc515925;

        /// <remarks/>
        public event System.EventHandler<GetCBListCompletedEventArgs> GetCBListCompleted
        {
            add { AddHandler(ref c9d80d6406c0838c58625142bdc515925, value); }
            remove { RemoveHandler(ref c9d80d6406c0838c58625142bdc515925, value); }
        }

        private System.EventHandler<GetDataCompletedEventArgs> c2ac9965f66adf9acabc23abc4f84d0e1;

        /// <remarks/>
        public event System.EventHandler<GetDataCompletedEventArgs> GetDataCompleted
        {
            add { AddHandler(ref c2ac9965f66adf9acabc23abc4f84d0e1, value); }
            remove { RemoveHandler(ref c2ac9965f66adf9acabc23abc4f84d0e1, value); }
        }

        private System.EventHandler<DeleteDataCompletedEventArgs> cd2a6f3bbb7e9b7871cd9a5d3cfa60bad;

        /// <remarks/>
        public event System.EventHandler<DeleteDataCompletedEventArgs> DeleteDataCompleted
        {
            add { AddHandler(ref cd2a6f3bbb7e9b7871cd9a5d3cfa60bad, value); }
            remove { RemoveHandler(ref cd2a6f3bbb7e9b7871cd9a5d3cfa60bad, value); }
        }

        private System.EventHandler<GetBillDeleteDatecheckCompletedEventArgs> c9d198b7dbd358a2decf876cd2a0105ed;

        /// <remarks/>
        public event System.EventHandler<GetBillDeleteDatecheckCompletedEventArgs> GetBillDeleteDatecheckCompleted
        {
            add { AddHandler(ref c9d198b7dbd358a2decf876cd2a0105ed, value); }
            remove { RemoveHandler(ref c9d198b7dbd358a2decf876cd2a0105ed, value); }
        }

        private System.EventHandler<SaveBillDeleteCompletedEventArgs> c8eba742a6e3565e5c24e79b38124857f;

        /// <remarks/>
        public event System.EventHandler<SaveBillDeleteCompletedEventArgs> SaveBillDeleteCompleted
        {
            add { AddHandler(ref c8eba742a6e3565e5c24e79b38124857f, value); }
            remove { RemoveHandler(ref c8eba742a6e3565e5c24e79b38124857f, value); }
        }

        private System.EventHandler<CASFileDeletionCompletedEventArgs> c0a59ebedcc5be4c1253ca46a7ca6bd43;

        /// <remarks/>
        public event System.EventHandler<CASFileDeletionCompletedEventArgs> CASFileDeletionCompleted
        {
            add { AddHandler(ref c0a59ebedcc5be4c1253ca46a7ca6bd43, value); }
            remove { RemoveHandler(ref c0a59ebedcc5be4c1253ca46a7ca6bd43, value); }
        }

        private System.EventHandler<SaveCASFileDeleteCompletedEventArgs> ce79cefe4ecfd8106a4d66737c34c018c;

        /// <remarks/>
        public event System.EventHandler<SaveCASFileDeleteCompletedEventArgs> SaveCASFileDeleteCompleted
        {
            add { AddHandler(ref ce79cefe4ecfd8106a4d66737c34c018c, value); }
            remove { RemoveHandler(ref ce79cefe4ecfd8106a4d66737c34c018c, value); }
        }
    }
}
