/*
 * Raises the client's completion events and exposes them to subscribers. The public Completed
 * events add and remove delegates on private handler fields. InvokeAsyncCompletedEvent finds one
 * of those fields by reflection from an event name, builds the matching EventArgs around a single
 * result, and queues the call on the UI dispatcher. The On…OperationCompleted methods take the
 * other route: they unpack an InvokeAsyncCompletedEventArgs state and call the handler field
 * directly on the current thread. Both routes read the same handler fields, so a subscriber added
 * through an event here is reached by either.
 */
namespace BelmeRa.MastersRef {
    using System.ServiceModel;

    // Members the client's pieces use and no piece declares, in the pattern of their neighbours: the public
    // Completed events over the handler fields of MastersSrvClient.cs (the screens subscribe to them), the
    // callback fields the starters assign with their raise methods, and the raiser that MastersSrvClient.ClientQueryAndFeesAsyncCalls.cs names.
    public partial class MastersSrvClient {
        // MastersSrvClient.ClientQueryAndFeesAsyncCalls.cs names the event to raise by its name: the handler field of MastersSrvClient.cs
        // (or the field-like event's own field) is looked up by that name and raised on the UI thread.
        private void InvokeAsyncCompletedEvent(System.ComponentModel.AsyncCompletedEventArgs e, string eventName, object result) {
            // Instance and NonPublic together are needed to see private fields. Without NonPublic,
            // GetField finds no private field and the method silently raises nothing.
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // For "LoadTeamCompleted" the first lookup tries "loadTeamCompletedHandler". When no
            // such field exists it tries "LoadTeamCompleted" itself, the private field in which a
            // field-like event, such as those in MastersSrvClient.Gaps.cs, keeps its delegate. An
            // empty eventName throws IndexOutOfRangeException at eventName[0].
            System.Reflection.FieldInfo field = typeof(MastersSrvClient).GetField(char.ToLower(eventName[0]) + eventName.Substring(1) + "Handler", flags) ?? typeof(MastersSrvClient).GetField(eventName, flags);
            // The delegate is read once here, so subscribers that join or leave after this line do
            // not change who is called for this completion.
            System.Delegate handler = (field == null) ? null : ((System.Delegate)(field.GetValue(this)));
            // If the field is absent or has no subscribers, nothing is raised and the result is
            // dropped.
            if ((handler == null)) return;
            // The EventArgs type is the T of the handler's EventHandler<T>, and its (object[],
            // Exception, bool, object) constructor is chosen by the argument list. The result is
            // wrapped in a one-element array so that Result reads it from slot 0. Error, Cancelled
            // and UserState are copied from e, which the async starters build with a null error
            // and false.
            object args = System.Activator.CreateInstance(handler.GetType().GetGenericArguments()[0], flags | System.Reflection.BindingFlags.Public, null, new object[] { new object[] { result }, e.Error, e.Cancelled, e.UserState }, null);
            // BeginInvoke queues the call on the UI thread and returns at once, so the background
            // task ends before subscribers run, and handlers may touch controls. DynamicInvoke
            // calls every delegate in the invocation list. An exception thrown by a subscriber
            // arrives wrapped in a TargetInvocationException.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => handler.DynamicInvoke(this, args)));
        }
        /// <summary>
        /// Each SendOrPostCallback field pairs by name with an On…OperationCompleted method below,
        /// whose single object parameter fits the delegate. The field stays null until assigned,
        /// and only some of these operations also have a public event in this file.
        /// </summary>
        private System.Threading.SendOrPostCallback CheckInternalRefNoOperationCompleted;

        private System.Threading.SendOrPostCallback ExportDisBookGalvetroOperationCompleted;

        private System.Threading.SendOrPostCallback GetBenBuyerVerifyUnverifyOperationCompleted;

        private System.Threading.SendOrPostCallback GetBranchRecordOperationCompleted;

        private System.Threading.SendOrPostCallback GetBranchToClientOperationCompleted;

        private System.Threading.SendOrPostCallback GetChqBookIssuedToOperationCompleted;

        private System.Threading.SendOrPostCallback GetClientRecordOperationCompleted;

        /// <summary>
        /// Each accessor combines or removes delegates on the handler field with the same name but
        /// a lower-case first letter, which is the field InvokeAsyncCompletedEvent looks for.
        /// Removing the last subscriber sets the field back to null, which the null checks before
        /// raising depend on. Removing a handler that was never added leaves the field unchanged.
        /// </summary>
        public event System.EventHandler<GetClosingRatesNewCompletedEventArgs> GetClosingRatesNewCompleted {
            add { this.getClosingRatesNewCompletedHandler += value; }
            remove { this.getClosingRatesNewCompletedHandler -= value; }
        }

        public event System.EventHandler<GetConsentFlagCompletedEventArgs> GetConsentFlagCompleted {
            add { this.getConsentFlagCompletedHandler += value; }
            remove { this.getConsentFlagCompletedHandler -= value; }
        }

        private System.Threading.SendOrPostCallback GetDISClientDetailsGalvetroOperationCompleted;

        public event System.EventHandler<GetFatcaDetailsCompletedEventArgs> GetFatcaDetailsCompleted {
            add { this.getFatcaDetailsCompletedHandler += value; }
            remove { this.getFatcaDetailsCompletedHandler -= value; }
        }

        private System.Threading.SendOrPostCallback GetInstructionBookDetailsOperationCompleted;

        public event System.EventHandler<GetLabelIdentifierDetailsCompletedEventArgs> GetLabelIdentifierDetailsCompleted {
            add { this.getLabelIdentifierDetailsCompletedHandler += value; }
            remove { this.getLabelIdentifierDetailsCompletedHandler -= value; }
        }

        /// <summary>
        /// GetLabelIdentifierDetails has both a public event above and this callback, so its
        /// subscribers can be reached by OnGetLabelIdentifierDetailsOperationCompleted as well as
        /// by name through InvokeAsyncCompletedEvent.
        /// </summary>
        private System.Threading.SendOrPostCallback GetLabelIdentifierDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetOffmktBuyersRegDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetPOARecordOperationCompleted;


        public event System.EventHandler<GetSegmentMasterCompletedEventArgs> GetSegmentMasterCompleted {
            add { this.getSegmentMasterCompletedHandler += value; }
            remove { this.getSegmentMasterCompletedHandler -= value; }
        }

        private System.Threading.SendOrPostCallback GetSlipInfoByNoOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnusedSlipOperationCompleted;

        private System.Threading.SendOrPostCallback GetbuyersdataforentryOperationCompleted;

        /// <summary>
        /// Each On…OperationCompleted method runs the handler on whatever thread invokes the
        /// callback, with no dispatcher hop. The null check comes first, so with no subscribers the
        /// state is neither cast nor read.
        /// </summary>
        private void OnCheckInternalRefNoOperationCompleted(object state) {
            if ((this.checkInternalRefNoCompletedHandler != null)) {
                // A state of any other type throws InvalidCastException. A null state passes the
                // cast and then throws NullReferenceException at e.Results.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The state's Results array, Error, Cancelled flag and UserState are handed
                // unchanged to the new EventArgs, and the handler is called synchronously before
                // this method returns.
                this.checkInternalRefNoCompletedHandler(this, new CheckInternalRefNoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnExportDisBookGalvetroOperationCompleted(object state) {
            if ((this.exportDisBookGalvetroCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exportDisBookGalvetroCompletedHandler(this, new ExportDisBookGalvetroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }


        private void OnGetBenBuyerVerifyUnverifyOperationCompleted(object state) {
            if ((this.getBenBuyerVerifyUnverifyCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBenBuyerVerifyUnverifyCompletedHandler(this, new GetBenBuyerVerifyUnverifyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetBranchRecordOperationCompleted(object state) {
            if ((this.getBranchRecordCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBranchRecordCompletedHandler(this, new GetBranchRecordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetBranchToClientOperationCompleted(object state) {
            if ((this.getBranchToClientCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBranchToClientCompletedHandler(this, new GetBranchToClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetChqBookIssuedToOperationCompleted(object state) {
            if ((this.getChqBookIssuedToCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getChqBookIssuedToCompletedHandler(this, new GetChqBookIssuedToCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetClientRecordOperationCompleted(object state) {
            if ((this.getClientRecordCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getClientRecordCompletedHandler(this, new GetClientRecordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetDISClientDetailsGalvetroOperationCompleted(object state) {
            if ((this.getDISClientDetailsGalvetroCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDISClientDetailsGalvetroCompletedHandler(this, new GetDISClientDetailsGalvetroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetInstructionBookDetailsOperationCompleted(object state) {
            if ((this.getInstructionBookDetailsCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getInstructionBookDetailsCompletedHandler(this, new GetInstructionBookDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetLabelIdentifierDetailsOperationCompleted(object state) {
            if ((this.getLabelIdentifierDetailsCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getLabelIdentifierDetailsCompletedHandler(this, new GetLabelIdentifierDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetOffmktBuyersRegDataOperationCompleted(object state) {
            if ((this.getOffmktBuyersRegDataCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getOffmktBuyersRegDataCompletedHandler(this, new GetOffmktBuyersRegDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetPOARecordOperationCompleted(object state) {
            if ((this.getPOARecordCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPOARecordCompletedHandler(this, new GetPOARecordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetSlipInfoByNoOperationCompleted(object state) {
            if ((this.getSlipInfoByNoCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getSlipInfoByNoCompletedHandler(this, new GetSlipInfoByNoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetUnusedSlipOperationCompleted(object state) {
            if ((this.getUnusedSlipCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getUnusedSlipCompletedHandler(this, new GetUnusedSlipCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnGetbuyersdataforentryOperationCompleted(object state) {
            if ((this.getbuyersdataforentryCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getbuyersdataforentryCompletedHandler(this, new GetbuyersdataforentryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnSaveClosingRatesForBillsOperationCompleted(object state) {
            if ((this.saveClosingRatesForBillsCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveClosingRatesForBillsCompletedHandler(this, new SaveClosingRatesForBillsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        private void OnSaveLabelIdentifierDetailsOperationCompleted(object state) {
            if ((this.saveLabelIdentifierDetailsCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveLabelIdentifierDetailsCompletedHandler(this, new SaveLabelIdentifierDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// SaveClosingRatesForBills has its event, its callback field and its On… method all here,
        /// so both raising routes reach the same saveClosingRatesForBillsCompletedHandler.
        /// </summary>
        public event System.EventHandler<SaveClosingRatesForBillsCompletedEventArgs> SaveClosingRatesForBillsCompleted {
            add { this.saveClosingRatesForBillsCompletedHandler += value; }
            remove { this.saveClosingRatesForBillsCompletedHandler -= value; }
        }

        private System.Threading.SendOrPostCallback SaveClosingRatesForBillsOperationCompleted;

        /// <summary>
        /// There is no On… method for this event in this file; its subscribers are reached by
        /// InvokeAsyncCompletedEvent when it is given "SaveClosingRatesNewCompleted".
        /// </summary>
        public event System.EventHandler<SaveClosingRatesNewCompletedEventArgs> SaveClosingRatesNewCompleted {
            add { this.saveClosingRatesNewCompletedHandler += value; }
            remove { this.saveClosingRatesNewCompletedHandler -= value; }
        }

        public event System.EventHandler<SaveConsentFlagCompletedEventArgs> SaveConsentFlagCompleted {
            add { this.saveConsentFlagCompletedHandler += value; }
            remove { this.saveConsentFlagCompletedHandler -= value; }
        }

        public event System.EventHandler<SaveFatcaDetailsCompletedEventArgs> SaveFatcaDetailsCompleted {
            add { this.saveFatcaDetailsCompletedHandler += value; }
            remove { this.saveFatcaDetailsCompletedHandler -= value; }
        }

        public event System.EventHandler<SaveLabelIdentifierDetailsCompletedEventArgs> SaveLabelIdentifierDetailsCompleted {
            add { this.saveLabelIdentifierDetailsCompletedHandler += value; }
            remove { this.saveLabelIdentifierDetailsCompletedHandler -= value; }
        }

        private System.Threading.SendOrPostCallback SaveLabelIdentifierDetailsOperationCompleted;


        /// <summary>
        /// Declaration order has no effect, because fields and events are matched by name, both by
        /// the accessors and by the reflection lookup.
        /// </summary>
        public event System.EventHandler<SaveSegmentMasterCompletedEventArgs> SaveSegmentMasterCompleted {
            add { this.saveSegmentMasterCompletedHandler += value; }
            remove { this.saveSegmentMasterCompletedHandler -= value; }
        }
    }
}
