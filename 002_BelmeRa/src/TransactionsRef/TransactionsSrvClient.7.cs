namespace BelmeRa.TransactionsRef {
    
    public partial class TransactionsSrvClient : global::System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, TransactionsSrv {
        
        /// <summary>
        /// Every completion event below keeps its handlers in its own field and sends add and
        /// remove through the shared helpers. This means simultaneous subscribe and unsubscribe
        /// calls on the same event cannot lose each other's changes.
        /// </summary>
        public event global::System.EventHandler<BelmeRa.TransactionsRef.SavePledgeVerifyUnverifyDetailsCompletedEventArgs> SavePledgeVerifyUnverifyDetailsCompleted {
            add { AddCompletedHandler(ref this.c0ec0c6b814a619e9231a5fdade7005fa, value); }
            remove { RemoveCompletedHandler(ref this.c0ec0c6b814a619e9231a5fdade7005fa, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetUnPledgeDetailsCompletedEventArgs> GetUnPledgeDetailsCompleted {
            add { AddCompletedHandler(ref this.ce0cc64b341fb950f515ce8cd0d2ca448, value); }
            remove { RemoveCompletedHandler(ref this.ce0cc64b341fb950f515ce8cd0d2ca448, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.SaveUnPledgeDetailsCompletedEventArgs> SaveUnPledgeDetailsCompleted {
            add { AddCompletedHandler(ref this.c1deaf039fa574695115acffef95564ee, value); }
            remove { RemoveCompletedHandler(ref this.c1deaf039fa574695115acffef95564ee, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetMargineRePledgeDetailsCompletedEventArgs> GetMargineRePledgeDetailsCompleted {
            add { AddCompletedHandler(ref this.c7aa44d26c90b40cceec5404a72b22892, value); }
            remove { RemoveCompletedHandler(ref this.c7aa44d26c90b40cceec5404a72b22892, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.SaveMargineRePledgeDetailsCompletedEventArgs> SaveMargineRePledgeDetailsCompleted {
            add { AddCompletedHandler(ref this.c1da6d2678b19379aeb0f5322064100df, value); }
            remove { RemoveCompletedHandler(ref this.c1da6d2678b19379aeb0f5322064100df, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetMargineUnPledgeDetailsCompletedEventArgs> GetMargineUnPledgeDetailsCompleted {
            add { AddCompletedHandler(ref this.c4b19395009f9d2c42471a877a9601b8f, value); }
            remove { RemoveCompletedHandler(ref this.c4b19395009f9d2c42471a877a9601b8f, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.SaveMargineUnPledgeDetailsCompletedEventArgs> SaveMargineUnPledgeDetailsCompleted {
            add { AddCompletedHandler(ref this.c5751cfdce873862fb53fa7e3641deb1f, value); }
            remove { RemoveCompletedHandler(ref this.c5751cfdce873862fb53fa7e3641deb1f, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.SaveMargineUnPledgeCompletedEventArgs> SaveMargineUnPledgeCompleted {
            add { AddCompletedHandler(ref this.c02098245e5fda69a0763fea3a8884117, value); }
            remove { RemoveCompletedHandler(ref this.c02098245e5fda69a0763fea3a8884117, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetMarginHelpCompletedEventArgs> GetMarginHelpCompleted {
            add { AddCompletedHandler(ref this.c7efbaf9b703d544b00fd4dce9b1c3825, value); }
            remove { RemoveCompletedHandler(ref this.c7efbaf9b703d544b00fd4dce9b1c3825, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetUnPledgeEditDetailsCompletedEventArgs> GetUnPledgeEditDetailsCompleted {
            add { AddCompletedHandler(ref this.ce2ce719845d4e3498f0357e6ead1c08d, value); }
            remove { RemoveCompletedHandler(ref this.ce2ce719845d4e3498f0357e6ead1c08d, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.SaveUnPledgeEditDetailsCompletedEventArgs> SaveUnPledgeEditDetailsCompleted {
            add { AddCompletedHandler(ref this.cbf1988071e05658287b67fb9c91bc6b8, value); }
            remove { RemoveCompletedHandler(ref this.cbf1988071e05658287b67fb9c91bc6b8, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetUnPledgeVerifyUnVerifyDetailsCompletedEventArgs> GetUnPledgeVerifyUnVerifyDetailsCompleted {
            add { AddCompletedHandler(ref this.c78bea242cd0f1c0b940a00758b1a7b8d, value); }
            remove { RemoveCompletedHandler(ref this.c78bea242cd0f1c0b940a00758b1a7b8d, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.SaveUnPledgeVerifyUnVerifyDetailsCompletedEventArgs> SaveUnPledgeVerifyUnVerifyDetailsCompleted {
            add { AddCompletedHandler(ref this.c194217e52e33ce0149005c028c127e55, value); }
            remove { RemoveCompletedHandler(ref this.c194217e52e33ce0149005c028c127e55, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetUnPledgeAcceptRejectDetailsCompletedEventArgs> GetUnPledgeAcceptRejectDetailsCompleted {
            add { AddCompletedHandler(ref this.c1de87a6f5f2c00f39c957ac0f03b838f, value); }
            remove { RemoveCompletedHandler(ref this.c1de87a6f5f2c00f39c957ac0f03b838f, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.SaveUnPledgeAcceptRejectDetailsCompletedEventArgs> SaveUnPledgeAcceptRejectDetailsCompleted {
            add { AddCompletedHandler(ref this.c214957dd345465be4e3e0ebb3bea33f4, value); }
            remove { RemoveCompletedHandler(ref this.c214957dd345465be4e3e0ebb3bea33f4, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetCashBankDetailsCompletedEventArgs> GetCashBankDetailsCompleted {
            add { AddCompletedHandler(ref this.c76dd1021abd03ed594de3d8af3c962a0, value); }
            remove { RemoveCompletedHandler(ref this.c76dd1021abd03ed594de3d8af3c962a0, value); }
        }
        
        public event global::System.EventHandler<BelmeRa.TransactionsRef.GetCashBankDataCompletedEventArgs> GetCashBankDataCompleted {
            add { AddCompletedHandler(ref this.ce6ba004a6b261a46d3b7cffe14f61026, value); }
            remove { RemoveCompletedHandler(ref this.ce6ba004a6b261a46d3b7cffe14f61026, value); }
        }
        
        /// <summary>
        /// Adds value to the handler list without taking a lock. The field is passed by ref so that
        /// CompareExchange works on the field itself rather than on a local copy.
        /// </summary>
        private static void AddCompletedHandler<TArgs>(ref global::System.EventHandler<TArgs> handlers, global::System.EventHandler<TArgs> value) {
            global::System.EventHandler<TArgs> current = handlers;
            global::System.EventHandler<TArgs> previous;
            // Each pass builds a new list from a snapshot and publishes it only if the field still
            // holds that snapshot. If another thread changed the field in between, the loop
            // retries from the newer value, so a concurrent subscription is never overwritten.
            do {
                previous = current;
                // Delegate.Combine returns a new delegate and leaves previous unchanged, so a
                // retry can safely start from the snapshot. When the field is null the result is
                // value itself, and a null value leaves the list as it was.
                global::System.EventHandler<TArgs> combined = (global::System.EventHandler<TArgs>)global::System.Delegate.Combine(previous, value);
                // CompareExchange returns what the field held before the call. The write happened
                // only if that equals previous.
                current = global::System.Threading.Interlocked.CompareExchange(ref handlers, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Unsubscribing follows the same retry pattern as AddCompletedHandler. Delegate.Remove
        /// drops only the last matching occurrence, so a handler that was added twice has to be
        /// removed twice. Removing a handler that was never added leaves the list unchanged, and
        /// removing the only handler sets the field to null.
        /// </summary>
        private static void RemoveCompletedHandler<TArgs>(ref global::System.EventHandler<TArgs> handlers, global::System.EventHandler<TArgs> value) {
            global::System.EventHandler<TArgs> current = handlers;
            global::System.EventHandler<TArgs> previous;
            do {
                previous = current;
                global::System.EventHandler<TArgs> reduced = (global::System.EventHandler<TArgs>)global::System.Delegate.Remove(previous, value);
                current = global::System.Threading.Interlocked.CompareExchange(ref handlers, reduced, previous);
            } while (current != previous);
        }
    }
}
