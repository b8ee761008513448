/*
 * Runs each of nine inward-transaction and bank-reconciliation operations on a thread-pool thread
 * and reports the outcome through a matching Completed event raised on the WPF dispatcher thread.
 * Every method takes the same path: the worker calls an in-process business-logic object when
 * ModuleHelper says the session is neither a branch login nor on a cloud database, and the WCF
 * channel otherwise. The worker turns any exception into an error value instead of letting it
 * escape. The result, the error, a cancelled flag of false and the caller's userState are packed
 * into event args. The ModuleHelper flags are read when the worker runs, not when the method is
 * called.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    using System.ServiceModel;
    using System.Windows;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        /// <summary>
        /// Returns at once; the response reaches callers only through
        /// GetCBAndJVSeriesDetailsCompleted. The parameter and userState are captured by the
        /// anonymous delegate, so the worker sees the same object references the caller passed.
        /// </summary>
        public void GetCBAndJVSeriesDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC oInwardTransactionProcessingSC, object userState = null) {
            // UnsafeQueueUserWorkItem does not carry the caller's execution context onto the pool
            // thread. The state argument is null because the delegate gets everything it needs
            // through closure capture.
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            BelmeRa.Model.ServiceResponse GetCBAndJVSeriesDetails;
                            Exception error = null;
                            try {
                                // The inner else binds to the inner if. With IsBranchLogin false
                                // and IsCloudDatabase false the local BLL runs. With IsBranchLogin
                                // false and IsCloudDatabase true, or with IsBranchLogin true and
                                // either cloud value, the call goes through base.Channel.
                                if(ModuleHelper.IsBranchLogin==false)
                                if(ModuleHelper.IsCloudDatabase==false)
                                GetCBAndJVSeriesDetails = new BLL.Transactions.InwardTransactionProcessingBLL(CurrentUser).GetCBAndJVSeriesDetails(oInwardTransactionProcessingSC);
                                else
                                GetCBAndJVSeriesDetails = base.Channel.GetCBAndJVSeriesDetails(oInwardTransactionProcessingSC);
                                else
                                GetCBAndJVSeriesDetails = base.Channel.GetCBAndJVSeriesDetails(oInwardTransactionProcessingSC);
                            }
                            catch(Exception ex) {
                                // Catching here keeps an exception from either path off the pool
                                // thread, where an unhandled exception would end the process. The
                                // result is set to null so handlers see a null response alongside
                                // a non-null error.
                                error = ex;
                                GetCBAndJVSeriesDetails = null;
                            }
                            // BeginInvoke only queues the callback, so the worker finishes without
                            // waiting for handlers. Handlers run on the UI thread and may touch
                            // WPF elements directly.
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                // The null-conditional invoke means that when nothing is
                                // subscribed at dispatch time, the response and any error are
                                // dropped without notice. The results array holds one element,
                                // which the event-args type reads back as its result.
                                this.GetCBAndJVSeriesDetailsCompleted?.Invoke(this, new GetCBAndJVSeriesDetailsCompletedEventArgs(new object[] {
                                                GetCBAndJVSeriesDetails}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
        
        /// <summary>
        /// Same flow as the other operations. Here the local path uses the client account opening
        /// inward BLL rather than the inward processing BLL, though the search-criteria type is the
        /// same.
        /// </summary>
        public void GetInwardClientDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC oInwardTransactionProcessingSC, object userState = null) {
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            BelmeRa.Model.ServiceResponse GetInwardClientDetails;
                            Exception error = null;
                            try {
                                // Branch selection traced like the others: only when both flags
                                // are false does the request stay in process; every other
                                // combination goes to the service channel.
                                if(ModuleHelper.IsBranchLogin==false)
                                if(ModuleHelper.IsCloudDatabase==false)
                                GetInwardClientDetails = new BLL.Transactions.ClientAccountOpeningInwardBLL(CurrentUser).GetInwardClientDetails(oInwardTransactionProcessingSC);
                                else
                                GetInwardClientDetails = base.Channel.GetInwardClientDetails(oInwardTransactionProcessingSC);
                                else
                                GetInwardClientDetails = base.Channel.GetInwardClientDetails(oInwardTransactionProcessingSC);
                            }
                            catch(Exception ex) {
                                error = ex;
                                GetInwardClientDetails = null;
                            }
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                // A failed call still raises this event, with a null response and
                                // the caught exception as the error, so handlers should check the
                                // error before reading the result.
                                this.GetInwardClientDetailsCompleted?.Invoke(this, new GetInwardClientDetailsCompletedEventArgs(new object[] {
                                                GetInwardClientDetails}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
        
        /// <summary>
        /// ClientXML is passed through unchanged to whichever path runs. The string result of the
        /// save comes back through SaveInwardClientDetailsCompleted.
        /// </summary>
        public void SaveInwardClientDetailsAsync(BelmeRa.Model.Transactions.InwardTransactionProcessingSC oInwardTransactionProcessingSC, string ClientXML, object userState = null) {
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            string SaveInwardClientDetails;
                            Exception error = null;
                            try {
                                if(ModuleHelper.IsBranchLogin==false)
                                if(ModuleHelper.IsCloudDatabase==false)
                                SaveInwardClientDetails = new BLL.Transactions.ClientAccountOpeningInwardBLL(CurrentUser).SaveInwardClientDetails(oInwardTransactionProcessingSC, ClientXML);
                                else
                                SaveInwardClientDetails = base.Channel.SaveInwardClientDetails(oInwardTransactionProcessingSC, ClientXML);
                                else
                                SaveInwardClientDetails = base.Channel.SaveInwardClientDetails(oInwardTransactionProcessingSC, ClientXML);
                            }
                            catch(Exception ex) {
                                error = ex;
                                // Null here, together with a non-null error, is how a failed save
                                // reaches the handler, since the result type is a string rather
                                // than a ServiceResponse.
                                SaveInwardClientDetails = null;
                            }
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                this.SaveInwardClientDetailsCompleted?.Invoke(this, new SaveInwardClientDetailsCompletedEventArgs(new object[] {
                                                SaveInwardClientDetails}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
        
        /// <summary>
        /// Fetches the bank reconciliation list via BankAutoReconciliationBLL locally or via the
        /// channel. The result arrives in GetListForBankRecoCompleted.
        /// </summary>
        public void GetListForBankRecoAsync(BelmeRa.Model.Transactions.BankRecoParamSC oBankRecoParamSC, object userState = null) {
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            BelmeRa.Model.ServiceResponse GetListForBankReco;
                            Exception error = null;
                            try {
                                if(ModuleHelper.IsBranchLogin==false)
                                if(ModuleHelper.IsCloudDatabase==false)
                                GetListForBankReco = new BLL.Transactions.BankAutoReconciliationBLL(CurrentUser).GetListForBankReco(oBankRecoParamSC);
                                else
                                GetListForBankReco = base.Channel.GetListForBankReco(oBankRecoParamSC);
                                else
                                GetListForBankReco = base.Channel.GetListForBankReco(oBankRecoParamSC);
                            }
                            catch(Exception ex) {
                                error = ex;
                                GetListForBankReco = null;
                            }
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                this.GetListForBankRecoCompleted?.Invoke(this, new GetListForBankRecoCompletedEventArgs(new object[] {
                                                GetListForBankReco}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
        
        /// <summary>
        /// Uses the same BankRecoParamSC type and the same BLL class as GetListForBankRecoAsync,
        /// but calls GetDataForAutoBankReco. Its result arrives through its own event.
        /// </summary>
        public void GetDataForAutoBankRecoAsync(BelmeRa.Model.Transactions.BankRecoParamSC oBankRecoParamSC, object userState = null) {
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            BelmeRa.Model.ServiceResponse GetDataForAutoBankReco;
                            Exception error = null;
                            try {
                                if(ModuleHelper.IsBranchLogin==false)
                                if(ModuleHelper.IsCloudDatabase==false)
                                GetDataForAutoBankReco = new BLL.Transactions.BankAutoReconciliationBLL(CurrentUser).GetDataForAutoBankReco(oBankRecoParamSC);
                                else
                                GetDataForAutoBankReco = base.Channel.GetDataForAutoBankReco(oBankRecoParamSC);
                                else
                                GetDataForAutoBankReco = base.Channel.GetDataForAutoBankReco(oBankRecoParamSC);
                            }
                            catch(Exception ex) {
                                error = ex;
                                GetDataForAutoBankReco = null;
                            }
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                this.GetDataForAutoBankRecoCompleted?.Invoke(this, new GetDataForAutoBankRecoCompletedEventArgs(new object[] {
                                                GetDataForAutoBankReco}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
        
        /// <summary>
        /// All six arguments are forwarded in the same order to either the BLL or the channel. The
        /// five XML strings are passed as given, with no checks here.
        /// </summary>
        public void SaveBankAutoRecoAsync(int ProductID, string RecoXML, string TVoucherEntryXML, string PDCReceivableXML, string PDCPayableXML, string ClearReverseXML, object userState = null) {
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            string SaveBankAutoReco;
                            Exception error = null;
                            try {
                                if(ModuleHelper.IsBranchLogin==false)
                                if(ModuleHelper.IsCloudDatabase==false)
                                SaveBankAutoReco = new BLL.Transactions.BankAutoReconciliationBLL(CurrentUser).SaveBankAutoReco(ProductID, RecoXML, TVoucherEntryXML, PDCReceivableXML, PDCPayableXML, ClearReverseXML);
                                else
                                SaveBankAutoReco = base.Channel.SaveBankAutoReco(ProductID, RecoXML, TVoucherEntryXML, PDCReceivableXML, PDCPayableXML, ClearReverseXML);
                                else
                                SaveBankAutoReco = base.Channel.SaveBankAutoReco(ProductID, RecoXML, TVoucherEntryXML, PDCReceivableXML, PDCPayableXML, ClearReverseXML);
                            }
                            catch(Exception ex) {
                                error = ex;
                                SaveBankAutoReco = null;
                            }
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                // The string result of the auto reconciliation save is the only
                                // element of the results array. A caught failure produces null
                                // with the error set.
                                this.SaveBankAutoRecoCompleted?.Invoke(this, new SaveBankAutoRecoCompletedEventArgs(new object[] {
                                                SaveBankAutoReco}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
        
        /// <summary>
        /// Fetches the manual reconciliation list. Unlike the methods above, this one selects its
        /// path with a single combined condition.
        /// </summary>
        public void GetListForManualBankRecoAsync(BelmeRa.Model.Transactions.BankRecoManualParamSC oBankRecoManualParamSC, object userState = null) {
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            BelmeRa.Model.ServiceResponse GetListForManualBankReco;
                            Exception error = null;
                            try {
                                // Equivalent to the nested ifs elsewhere. Both flags false gives
                                // the local BankRecoManualBLL, and any true flag sends the call
                                // through base.Channel.
                                if(ModuleHelper.IsBranchLogin==false && ModuleHelper.IsCloudDatabase==false)
                                GetListForManualBankReco = new BLL.Transactions.BankRecoManualBLL(CurrentUser).GetListForManualBankReco(oBankRecoManualParamSC);
                                else
                                GetListForManualBankReco = base.Channel.GetListForManualBankReco(oBankRecoManualParamSC);
                            }
                            catch(Exception ex) {
                                error = ex;
                                GetListForManualBankReco = null;
                            }
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                this.GetListForManualBankRecoCompleted?.Invoke(this, new GetListForManualBankRecoCompletedEventArgs(new object[] {
                                                GetListForManualBankReco}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
        
        /// <summary>
        /// Besides the response, this call yields three amounts, and they are forwarded to handlers
        /// in the same results array.
        /// </summary>
        public void GetDataForManualBankRecoAsync(BelmeRa.Model.Transactions.BankRecoManualParamSC oBankRecoManualParamSC, object userState = null) {
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            BelmeRa.Model.ServiceResponse GetDataForManualBankReco;
                            // The amounts start at zero because the local BLL takes them by ref
                            // and so needs them definitely assigned. If the call fails before
                            // setting them, handlers receive zeros.
                            double DrAmount = default(double);
                            double CrAmount = default(double);
                            double RecoAmount = default(double);
                            Exception error = null;
                            try {
                                // The local BLL takes the search criteria first, followed by the
                                // amounts by ref. The channel proxy takes the amounts as out
                                // parameters ahead of the criteria. Both paths fill the same three
                                // locals.
                                if(ModuleHelper.IsBranchLogin==false)
                                if(ModuleHelper.IsCloudDatabase==false)
                                GetDataForManualBankReco = new BLL.Transactions.BankRecoManualBLL(CurrentUser).GetDataForManualBankReco(oBankRecoManualParamSC, ref DrAmount, ref CrAmount, ref RecoAmount);
                                else
                                GetDataForManualBankReco = base.Channel.GetDataForManualBankReco(out DrAmount, out CrAmount, out RecoAmount, oBankRecoManualParamSC);
                                else
                                GetDataForManualBankReco = base.Channel.GetDataForManualBankReco(out DrAmount, out CrAmount, out RecoAmount, oBankRecoManualParamSC);
                            }
                            catch(Exception ex) {
                                error = ex;
                                GetDataForManualBankReco = null;
                            }
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                // Results order is fixed: index 0 is the response, then DrAmount,
                                // CrAmount and RecoAmount. The event-args type must read them back
                                // at those positions. On failure the response is null, while the
                                // amounts keep whatever values they held when the exception was
                                // thrown.
                                this.GetDataForManualBankRecoCompleted?.Invoke(this, new GetDataForManualBankRecoCompletedEventArgs(new object[] {
                                                GetDataForManualBankReco,
                                                DrAmount,
                                                CrAmount,
                                                RecoAmount}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
        
        /// <summary>
        /// Saves a manual reconciliation. SaveXML, AutoSaveXML and TVoucherEntryXML are forwarded
        /// unchanged along with ProductID.
        /// </summary>
        public void SaveManualRecoAsync(int ProductID, string SaveXML, string AutoSaveXML, string TVoucherEntryXML, object userState = null) {
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(delegate {
                            string SaveManualReco;
                            Exception error = null;
                            try {
                                // Single combined condition: the local BankRecoManualBLL runs only
                                // when both flags are false, and otherwise the save goes through
                                // the service channel.
                                if(ModuleHelper.IsBranchLogin==false && ModuleHelper.IsCloudDatabase==false)
                                SaveManualReco = new BLL.Transactions.BankRecoManualBLL(CurrentUser).SaveManualReco(ProductID, SaveXML, AutoSaveXML, TVoucherEntryXML);
                                else
                                SaveManualReco = base.Channel.SaveManualReco(ProductID, SaveXML, AutoSaveXML, TVoucherEntryXML);
                            }
                            catch(Exception ex) {
                                error = ex;
                                SaveManualReco = null;
                            }
                            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                                // Raised on the dispatcher thread with the save's string result,
                                // or with null and the caught exception when either path threw.
                                this.SaveManualRecoCompleted?.Invoke(this, new SaveManualRecoCompletedEventArgs(new object[] {
                                                SaveManualReco}, error, false, userState));
                                error = null;
                            }));
            }, null);
        }
    }
}
