namespace BelmeRa.TransactionsRef {
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {

        /// <summary>
        /// Despite the Async suffix, the work is queued onto the UI dispatcher. The BLL or service
        /// call therefore runs on the UI thread and holds it until it returns; only the caller of
        /// this method gets control back at once. The completion event is never raised from inside
        /// this call.
        /// </summary>
        public void GetListForDoucumentIdPodStatusAsync(int DocId, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                BelmeRa.Model.ServiceResponse publicResponse = null;
                System.Exception error = null;
                try {
                    // Local mode (neither a branch login nor a cloud database) runs the business
                    // layer in-process with the current user. Otherwise the request goes through
                    // this client's own synchronous method of the same name. Both paths must yield
                    // the same type, because the completed args wrap whichever value came back.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        // Each call builds a fresh BLL object. Reading CurrentUser here also
                        // refreshes the user held in BLLPathHelper, and it happens when the
                        // dispatcher runs the item, not when the call was queued.
                        publicResponse = new BLL.Transactions.CourierDocDetailsBLL(CurrentUser).GetListForDoucumentIdPodStatus(DocId);

                    } else {
                        publicResponse = this.GetListForDoucumentIdPodStatus(DocId);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                // Raising through a second BeginInvoke defers the event until the current
                // dispatcher item has finished. A handler that starts another call therefore runs
                // after this one has fully unwound.
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    // With no subscriber, the result or the caught exception is dropped silently.
                    // Cancelled is always false, and the result array holds exactly one element.
                    this.GetListForDoucumentIdPodStatusCompleted?.Invoke(this, new GetListForDoucumentIdPodStatusCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Same dispatch, local-or-remote choice and error capture as
        /// GetListForDoucumentIdPodStatusAsync; only the BLL type and the call differ.
        /// </summary>
        public void GetBillFrequencyDataAsync(int CntrcId, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                BelmeRa.Model.ServiceResponse publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.BillDataBLL(CurrentUser).GetBillFrequencyData(CntrcId);

                    } else {
                        publicResponse = this.GetBillFrequencyData(CntrcId);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.GetBillFrequencyDataCompleted?.Invoke(this, new GetBillFrequencyDataCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// The get and save calls for additional charges take the same AdditionalChgParamSC
        /// parameter type and share the pattern above.
        /// </summary>
        public void GetdataforadditionalchargesAsync(BelmeRa.Model.Transactions.AdditionalChgParamSC cs, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                BelmeRa.Model.ServiceResponse publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.BillDataBLL(CurrentUser).Getdataforadditionalcharges(cs);

                    } else {
                        publicResponse = this.Getdataforadditionalcharges(cs);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.GetdataforadditionalchargesCompleted?.Invoke(this, new GetdataforadditionalchargesCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        public void SavedataforadditionalchargesAsync(BelmeRa.Model.Transactions.AdditionalChgParamSC cs, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                BelmeRa.Model.ServiceResponse publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.BillDataBLL(CurrentUser).Savedataforadditionalcharges(cs);

                    } else {
                        publicResponse = this.Savedataforadditionalcharges(cs);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.SavedataforadditionalchargesCompleted?.Invoke(this, new SavedataforadditionalchargesCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        public void GetdataforBulkadditionalchargesAsync(BelmeRa.Model.Transactions.AdditionalChgParamSC cs, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                BelmeRa.Model.ServiceResponse publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.BillDataBLL(CurrentUser).GetdataforBulkadditionalcharges(cs);

                    } else {
                        publicResponse = this.GetdataforBulkadditionalcharges(cs);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.GetdataforBulkadditionalchargesCompleted?.Invoke(this, new GetdataforBulkadditionalchargesCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Unlike the other charge calls, this one yields a string rather than a ServiceResponse,
        /// and its completed args carry that string.
        /// </summary>
        public void SavedataforBulkadditionalchargesAsync(BelmeRa.Model.Transactions.AdditionalChgParamSC cs, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                string publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.BillDataBLL(CurrentUser).SavedataforBulkadditionalcharges(cs);

                    } else {
                        publicResponse = this.SavedataforBulkadditionalcharges(cs);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.SavedataforBulkadditionalchargesCompleted?.Invoke(this, new SavedataforBulkadditionalchargesCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// response is passed by ref on both paths, but any replacement lands only in this method's
        /// captured parameter. The completed event carries the ServiceResponse alone, so the caller
        /// never sees a replaced response object.
        /// </summary>
        public void GetDataCourierDetailsAsync(BelmeRa.Model.Transactions.CourierDocDetailsParamSC response, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                BelmeRa.Model.ServiceResponse publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.CourierDocDetailsBLL(CurrentUser).GetDataCourierDetails(ref response);

                    } else {
                        publicResponse = this.GetDataCourierDetails(ref response);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.GetDataCourierDetailsCompleted?.Invoke(this, new GetDataCourierDetailsCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Yields a string like the bulk save. Uname is passed unchanged to both paths.
        /// </summary>
        public void SavecourierDocdetailsAsync(BelmeRa.Model.Transactions.CourierDocDetailsParamSC response, string Uname, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                string publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.CourierDocDetailsBLL(CurrentUser).SavecourierDocdetails(response, Uname);

                    } else {
                        publicResponse = this.SavecourierDocdetails(response, Uname);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.SavecourierDocdetailsCompleted?.Invoke(this, new SavecourierDocdetailsCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Takes no input. The local path still depends on CurrentUser being set at the moment the
        /// dispatcher runs the item.
        /// </summary>
        public void GetBillDataAsync(object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                BelmeRa.Model.ServiceResponse publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.BillDataBLL(CurrentUser).GetBillData();

                    } else {
                        publicResponse = this.GetBillData();
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.GetBillDataCompleted?.Invoke(this, new GetBillDataCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }

        public void GetBillRefreshCheckforMissDataAsync(BelmeRa.Model.Transactions.BillGenerationParamSC cs, object userState = null) {
            var request = System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Action)delegate() {
                BelmeRa.Model.ServiceResponse publicResponse = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {

                        publicResponse = new BLL.Transactions.BillDataBLL(CurrentUser).GetBillRefreshCheckforMissData(cs);

                    } else {
                        publicResponse = this.GetBillRefreshCheckforMissData(cs);
                    }
                } catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke((System.Delegate)new System.Action(() => {
                    this.GetBillRefreshCheckforMissDataCompleted?.Invoke(this, new GetBillRefreshCheckforMissDataCompletedEventArgs(new object[] {
                    publicResponse}, error, false, userState));
                    error = null;
                }));
            });
        }
    }
}
