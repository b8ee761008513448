using System;
using System.Collections.Generic;

namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        public void GetCashBankBOIDAsync(int pGlMasterId, string pBOID, object userState = null) {
            // Both BeginInvoke calls target the application dispatcher, so the work runs on the UI
            // thread at a later dispatcher turn, not on a worker thread. This method returns
            // before the work runs, and it needs Application.Current to be set.
            System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null; List<BelmeRa.Model.Transactions.AccountListSC> __result = null;
                try {
                    // The local business layer is used only when neither branch login nor cloud
                    // database is set. If either flag is set, the call goes through the contract's
                    // synchronous GetCashBankBOID with the same arguments.
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.CashBankReceiptPaymentBLL(this.CurrentUser).GetCashBankBOID(pGlMasterId, pBOID);
                    else __result = this.GetCashBankBOID(pGlMasterId, pBOID);
                } catch (Exception ex) { exp = ex; }
                // Any exception from either path is kept and passed on as the error, with __result
                // left null. Nothing is rethrown, so a failure is seen only by subscribers of the
                // Completed event.
                System.Windows.Threading.DispatcherOperation Do1 = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The result travels in a one-element array. Cancelled is always false, and
                    // userState is passed back unchanged so handlers can tell calls apart. With no
                    // subscriber, the result and any error are dropped.
                    this.GetCashBankBOIDCompleted?.Invoke(this, new GetCashBankBOIDCompletedEventArgs(new object[] { __result }, exp, false,
                        userState));
                    // The event args already hold the exception, so clearing exp here does not
                    // change what handlers received.
                    exp = null;
                }));
            }));
        }

        public void GetJournalVoucherDetailsAsync(BelmeRa.Model.Transactions.JournalVoucherSC ModelObj, object userState = null) {
            // Same pattern as GetCashBankBOIDAsync: the work runs on a later dispatcher turn, the
            // local JournalVoucherBLL is used only outside branch login and cloud database, and
            // errors go to the Completed event instead of being thrown.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null;
                BelmeRa.Model.ServiceResponse __result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.JournalVoucherBLL(this.CurrentUser).GetJournalVoucherDetails(ModelObj);
                    else __result = this.GetJournalVoucherDetails(ModelObj);
                } catch (Exception ex) { exp = ex; }
                // Completed is queued as a second dispatcher item, so it is raised only after the
                // work item has finished, never from inside it.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetJournalVoucherDetailsCompleted?.Invoke(this, new GetJournalVoucherDetailsCompletedEventArgs(new object[] { __result }, exp, false,
                        userState));
                    exp = null;
                }));
            }));
        }

        public void GetJVInvoiceCreationDetailsAsync(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC ModelObj, object userState = null) {
            System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null;
                BelmeRa.Model.ServiceResponse __result = null;
                try {
                    // JVInvoiceCreationBLL serves this call, SaveInvoice and GetStateDetails.
                    // JournalVoucherBLL serves the other journal voucher calls.
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.JVInvoiceCreationBLL(this.CurrentUser).GetJVInvoiceCreationDetails(ModelObj);
                    else __result = this.GetJVInvoiceCreationDetails(ModelObj);
                } catch (Exception ex) { exp = ex; }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetJVInvoiceCreationDetailsCompleted?.Invoke(this, new GetJVInvoiceCreationDetailsCompletedEventArgs(new object[] { __result }, exp, false,
                        userState));
                    exp = null;
                }));
            }));
        }

        public void GetJournalVoucherDataAsync(BelmeRa.Model.Transactions.JournalVoucherSC ModelObj, object userState = null) {
            System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null;
                BelmeRa.Model.Transactions.JournalVoucherSC __result = null;
                try
                {
                    // Either flag sends GetJournalVoucherData through the service contract.
                    // Otherwise the local JournalVoucherBLL answers.
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.JournalVoucherBLL(this.CurrentUser).GetJournalVoucherData(ModelObj);
                    else __result = this.GetJournalVoucherData(ModelObj);
                }
                catch (Exception ex) { exp = ex; }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetJournalVoucherDataCompleted?.Invoke(this, new GetJournalVoucherDataCompletedEventArgs(new object[] { __result }, exp, false,
                        userState));
                    exp = null;
                }));
            }));
        }

        public void GetJournalVoucherOtherDetailsAsync(BelmeRa.Model.Transactions.JournalVoucherSC ModelObj, object userState = null) {
            System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null; List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> __result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.JournalVoucherBLL(this.CurrentUser).GetJournalVoucherOtherDetails(ModelObj);
                    else __result = this.GetJournalVoucherOtherDetails(ModelObj);
                } catch (Exception ex) { exp = ex; }
                System.Windows.Threading.DispatcherOperation Do1 = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetJournalVoucherOtherDetailsCompleted?.Invoke(this, new GetJournalVoucherOtherDetailsCompletedEventArgs(new object[] { __result }, exp, false,
                        userState));
                    exp = null;
                }));
            }));
        }

        public void GetJVSeriesSearchFilterAsync(BelmeRa.Model.Transactions.JournalVoucherSC ModelObj, object userState = null) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null; BelmeRa.Model.ServiceResponse __result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.JournalVoucherBLL(this.CurrentUser).GetJVSeriesSearchFilter(ModelObj);
                    else __result = this.GetJVSeriesSearchFilter(ModelObj);
                } catch (Exception ex) { exp = ex; }
                System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.GetJVSeriesSearchFilterCompleted?.Invoke(this, new GetJVSeriesSearchFilterCompletedEventArgs(new object[] { __result }, exp, false,
                        userState));
                    exp = null;
                }));
            }));
        }

        /// <summary>
        /// The result is a string, and it stays null when either path throws.
        /// </summary>
        public void SaveInvoiceAsync(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC Values, object userState = null) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null; string __result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.JVInvoiceCreationBLL(this.CurrentUser).SaveInvoice(Values);
                    else __result = this.SaveInvoice(Values);
                } catch (Exception ex) { exp = ex; }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveInvoiceCompleted?.Invoke(this, new SaveInvoiceCompletedEventArgs(new object[] { __result }, exp, false,
                        userState));
                    exp = null;
                }));
            }));
        }

        public void SaveJournalVoucherDetailsAsync(BelmeRa.Model.Transactions.JournalVoucherParam ModelObj, object userState = null) {
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null; string __result = null;
                try {
                    // The save goes to the local JournalVoucherBLL or to the service by the same
                    // two flags. A thrown error means __result is null for the handler.
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.JournalVoucherBLL(this.CurrentUser).SaveJournalVoucherDetails(ModelObj);
                    else __result = this.SaveJournalVoucherDetails(ModelObj);
                } catch (Exception ex) { exp = ex; }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveJournalVoucherDetailsCompleted?.Invoke(this, new SaveJournalVoucherDetailsCompletedEventArgs(new object[] { __result }, exp, false,
                        userState));
                    exp = null;
                }));
            }));
        }

        public void GetStateDetailsAsync(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC ModelObj, object userState = null) {
            System.Windows.Threading.DispatcherOperation Do = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception exp = null; BelmeRa.Model.ServiceResponse __result = null;
                try {
                    if (((ModuleHelper.IsBranchLogin == false) && (ModuleHelper.IsCloudDatabase == false)))
                        __result = new BLL.Transactions.JVInvoiceCreationBLL(this.CurrentUser).GetStateDetails(ModelObj);
                    else __result = this.GetStateDetails(ModelObj);
                } catch (Exception ex) { exp = ex; }
                System.Windows.Threading.DispatcherOperation Do1 = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The handler is checked on the UI thread when this item runs, so a handler
                    // added after the call started still receives the reply.
                    if (this.GetStateDetailsCompleted != null)
                        this.GetStateDetailsCompleted(this, new GetStateDetailsCompletedEventArgs(new object[] { __result }, exp, false,
                            userState));
                    exp = null;
                }));
            }));
        }
    }
}
