/*
 * Handles the events of a bank reconciliation screen and implements its host-facing members. A
 * list call fills the bank and filter combos. A data call then loads bank statement rows and
 * cash/bank rows into the grids and locks the selection filters. The user ticks cIsReco on rows;
 * editor and refresh handlers limit which rows are shown or editable. Saving goes out from the
 * upload-completion handler once the counted uploads are done, and the save callback either resets
 * the form or reopens the tick column. Dispose detaches every handler attached here and drops the
 * grid, service and toolbar references.
 */
using AppControls;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Layout;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliation : BaseControl, IBaseControl
    {

        private void DgViewCashBankStatement_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            // Records the row being edited so that other handlers in this class can work on the
            // same cash/bank entry.
            _cashBankDetails = e.Row as CashBankDetailsParamSC;
            // The rule applies only to the cIsReco column in BankStatement mode; in any other mode
            // or column the editor opens as the grid decides.
            if (cboAccounts.Text == "BankStatement"
                && e.Column.FieldName == "cIsReco")
            {
                // A row with a non-empty REFERENCE is allowed to open its tick editor.
                if (!String.IsNullOrEmpty(Convert.ToString(dgCashBankReco.GetCellValue(e.RowHandle, "REFERENCE"))))
                {

                    e.Cancel = false;
                    e.Handled = false;
                }

                // This check runs after the REFERENCE check and overrides it. Editing is cancelled
                // whenever another cash/bank entry is already ticked with the same RECONO as
                // mBankStatementSC.
                if (mBankStatementSC != null)
                {
                    // Filters the cash list for ticked rows carrying the current bank statement's
                    // RECONO. For example, if mBankStatementSC.RECONO is 7 and one cash row with
                    // RECONO 7 is already ticked, the count is 1 and editing is cancelled.
                    if (mObserCollCash.Where(x => x.cIsReco == true
                                                    && x.RECONO == mBankStatementSC.RECONO).ToList().ToObservableCollection() is ObservableCollection<CashBankDetailsParamSC> vGetReco
                        )
                    {
                        if (vGetReco != null)
                        {
                            if (vGetReco.Count > 0)
                            {
                                e.Cancel = true;
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
            }

        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // IsLoading stays set while the grid source is swapped and is cleared at the end.
            IsLoading = true;
            if (cboAccounts.Text == "BankStatement")
            {
                // BankStatement mode shows only entries that are not yet reconciled, taken from
                // the full loaded list _lstCompny.
                dgCashBankReco.ItemsSource = _lstCompny.Where(x => x.cIsReco == false).ToList();
                dgCashBankReco.RefreshData();
            }
            else if (cboAccounts.Text == "All")
            {
                // All mode rebuilds mObserCollCash from the full list, so ticks held in the
                // earlier collection are not carried over. The grid is bound to a collection built
                // by a second conversion call.
                mObserCollCash = (_lstCompny.ToObservableCollection());
                dgCashBankReco.ItemsSource = _lstCompny.ToObservableCollection();
                dgCashBankReco.Columns["cIsReco"].AllowEditing = DefaultBoolean.True;
            }
            // Clears the debit, credit and balance totals, because they described the rows shown
            // before the refresh.
            txtCbdebitAmt.Text = null;
            txtCbcreditAmt.Text = null;
            txtCbBalanceAmt.Text = null;
            IsLoading = false;
        }

        private void DgCCashBankReco_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            // Keeps keyboard focus on the tick column whenever the current row changes.
            dgCashBankReco.CurrentColumn = dgCashBankReco.Columns["cIsReco"];
            // A null new item leaves _cashBankDetails pointing at the last selected row.
            if (e.NewItem != null)
            {
                _cashBankDetails = e.NewItem as CashBankDetailsParamSC;
            }

        }
        private void cboBankName_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboBankName.SelectedItem != null)
            {
                ComboBoxData vCompany = cboBankName.SelectedItem as ComboBoxData;
                // Mirrors the selected bank's display text into the read-only bank name box.
                txtBankName.Text = vCompany.DisplayMember;
            }
        }

        private void cboFilter_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboFilter.SelectedItem != null)
            {
                ComboBoxData vCompany = cboFilter.SelectedItem as ComboBoxData;
                TxtStatus.Text = vCompany.DisplayMember;
            }
        }

        private void vTransactionsSrvClient_GetListForBankRecoCompleted(object sender, GetListForBankRecoCompletedEventArgs e)
        {
            IsLoading = false;
            // Detached on every callback, so each list request must attach the handler again
            // before calling the service.
            _transactionSrvClient.GetListForBankRecoCompleted -= vTransactionsSrvClient_GetListForBankRecoCompleted;

            search = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Container slot 0 holds the bank choices and slot 1 holds the status filter choices.
            cboBankName.ItemsSource = search.GetSourceOfType<ComboBoxSource>(0);
            cboFilter.ItemsSource = search.GetSourceOfType<ComboBoxSource>(1);
            // The account mode combo and Refresh stay disabled until the reconciliation data has
            // been loaded.
            cboAccounts.IsEnabled = false;
            btnRefresh.IsEnabled = false;

            // Selects the first bank and the second filter entry as defaults. Setting these
            // indexes raises the selection handlers above.
            cboBankName.SelectedIndex = 0;
            cboFilter.SelectedIndex = 1;
            txtBankName.Text = cboBankName.Text;
        }

        private void vTransactionsSrvClient_GetDataForAutoBankRecoCompleted(object sender, GetDataForAutoBankRecoCompletedEventArgs e)
        {
            IsLoading = false;
            // On error the handler stays attached and the selection controls and Save/Close
            // buttons are re-enabled so that the user can try again.
            if (e.Error != null)
            {
                ShowInformation("API Not Responding");
                oPerations.SetEnable(ButtonType.Save, true);
                oPerations.SetEnable(ButtonType.Close, true);
                dpCmb_Branch.IsEnabled = true;
                cboBankName.IsEnabled = true;
                cboFilter.IsEnabled = true;
                chkView_CurrentMonth.IsEnabled = true;
                chkView_AmountMatch.IsEnabled = true;
                return;
            }


            _transactionSrvClient.GetDataForAutoBankRecoCompleted -= vTransactionsSrvClient_GetDataForAutoBankRecoCompleted;

            search = Decompressor.DeSerialize<ListContainer>(e.Result);

            // Keeps the full bank statement list and the full cash/bank list. Refresh later
            // rebuilds the cash grid from _lstCompny.
            _lstCompany = (search.GetSourceOfType<List<BankStatementDetailsParamSC>>(0));
            _lstCompny = (search.GetSourceOfType<List<CashBankDetailsParamSC>>(0));

            mObserBankStmt = (search.GetSourceOfType<List<BankStatementDetailsParamSC>>(0).ToObservableCollection());

            mObserCollCash = (search.GetSourceOfType<List<CashBankDetailsParamSC>>(0).ToObservableCollection());

            // Updates the row counts for the bank statement and cash/bank lists after both
            // collections are filled.
            ObjReadStatementdetCount();

            ObjReadCashBankdetCount();
            if (cboAccounts.Text == "BankStatement")
            {
                // In BankStatement mode only unreconciled cash rows are kept in mObserCollCash.
                // The grid's ItemsSource is not reassigned in this branch.
                mObserCollCash = (_lstCompny.Where(x => x.cIsReco == false).ToList().ToObservableCollection());
            }
            else
            {
                dgCashBankReco.ItemsSource = mObserCollCash;
            }

            // Once data is loaded, the bank, filter and view options are locked so that the loaded
            // rows stay consistent with them. Account mode and Refresh become usable.
            cboBankName.IsEnabled = false;
            cboFilter.IsEnabled = false;
            chkView_CurrentMonth.IsEnabled = false;
            chkView_AmountMatch.IsEnabled = false;
            cboAccounts.IsEnabled = true;
            btnRefresh.IsEnabled = true;
            dgCashBankReco.Columns["cIsReco"].AllowEditing = DefaultBoolean.True;
        }

        private void vTransactionsSrvClient_SaveBankAutoRecoCompleted(object sender, SaveBankAutoRecoCompletedEventArgs e)
        {
            IsLoading = false;
            _transactionSrvClient.SaveBankAutoRecoCompleted -= vTransactionsSrvClient_SaveBankAutoRecoCompleted;

            if (e.Error == null)
            {
                // On success the form is reset, so the next reconciliation starts from an empty
                // state.
                ShowSavedSuccessfully(e.Result);
                ResetForm();
                return;
            }
            var exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            // After a failure the tick column is made editable again so that the user can correct
            // the rows and save once more.
            dgCashBankReco.Columns["cIsReco"].AllowEditing = DefaultBoolean.True;
        }

        public MyBackStage GetBackStageControl()

        {

            return null;

        }

        public object GetExcelParameters()

        {

            return null;

        }

        public void Dispose()
        {
            dgBankStatementReco.CurrentItemChanged -= DgCBankStatementReco_CurrentItemChanged;
            dgViewBankStatementReco.CellValueChanged -= DgViewBankStatementReco_CellValueChanged;
            dgViewCashBankReco.CellValueChanged -= DgViewCashBankStatement_CellValueChanged;
            dgViewBankStatementReco.ShowingEditor -= DgViewBankStatementReco_ShowingEditor;
            dgViewCashBankReco.ShowingEditor -= DgViewCashBankStatement_ShowingEditor;

            if (_transactionSrvClient != null)
            {

                // Aborts the service channel before its completion handlers are detached.
                _transactionSrvClient.Abort();

                _transactionSrvClient.GetListForBankRecoCompleted -= vTransactionsSrvClient_GetListForBankRecoCompleted;

                _transactionSrvClient.GetDataForAutoBankRecoCompleted -= vTransactionsSrvClient_GetDataForAutoBankRecoCompleted;

                _transactionSrvClient.SaveBankAutoRecoCompleted -= vTransactionsSrvClient_SaveBankAutoRecoCompleted;

                // Setting the client to null lets the null check above skip this block on a later
                // Dispose call.
                _transactionSrvClient = null;

            }
            btnRefresh.Click -= btnRefresh_Click;
            dgCashBankReco.CurrentItemChanged -= DgCCashBankReco_CurrentItemChanged;
            cboBankName.SelectedIndexChanged -= cboBankName_SelectedIndexChanged;
            cboFilter.SelectedIndexChanged -= cboFilter_SelectedIndexChanged;
            // Clears the item sources and nulls the fields that refer to grids, text boxes and
            // collections, so the disposed control no longer holds them.
            dpCmb_Branch.ItemsSource = null;
            cboBankName.ItemsSource = null;
            cboFilter.ItemsSource = null;
            cboAccounts.ItemsSource = null;
            dgBankStatementReco.ItemsSource = null;
            dgCashBankReco.ItemsSource = null;
            dgViewBankStatementReco = null;
            dgViewCashBankReco = null;
            txtCbdebitAmt = null;
            txtCbcreditAmt = null;
            txtCbBalanceAmt = null;
            mBankRecoParamSC = null;
            mObserBankStmt = null;
            mObserCollCash = null;
            transactionSrvClient = null;
            oPerations = null;
        }

        public string GetTitle()
        {

            return "Bank Auto Reconciliation";

        }

        public Operations GetCRUDControl()

        {

            return oPerations;

        }

        public void IntializeCRUD()

        {
            // Connects the toolbar's Refresh, Save, Clear and Validate actions to this screen's
            // methods. The toolbar can run them only after this wiring.
            oPerations.RefreshFunc = () => LoadReconciliationData();

            oPerations.SaveFunc = () => SaveReconciliation();

            oPerations.ClearFunc = () => ResetForm();

            oPerations.ValidateFunc = () => ValidateAmount();
        }

        /// <summary>
        /// dpCmb_Branch gets focus only when it is enabled and
        /// Company.IsMultiDP is set. Otherwise the bank combo gets focus.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (dpCmb_Branch.IsEnabled)
                {
                    if (Company.IsMultiDP)
                    {
                        return dpCmb_Branch;
                    }
                }
                return cboBankName;
            }
        }
        /// <summary>
        /// Sends the save once, on the upload completion where the counter equals
        /// queuedFileCount. The counter is incremented after the check, so the
        /// comparison uses the number of files completed before this one. For example, if
        /// queuedFileCount is 2, the save goes out on the third completion.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // The equality check runs before the increment, so the save is sent exactly once per
            // counting cycle, on the completion that matches queuedFileCount.
            if (uploadedFileCount == queuedFileCount)
            {
                // Attached just before the call; the completion handler detaches itself, so each
                // save leaves one subscription at a time.
                _transactionSrvClient.SaveBankAutoRecoCompleted += vTransactionsSrvClient_SaveBankAutoRecoCompleted;
                // Sends the firm number, the current form state, the bank statement and cash/bank
                // details, an empty string and the current financial year.
                _transactionSrvClient.SaveBankAutoRecoAsync(Company.CurrentFirmNumber,
                                                                                              oPerations.GetCurrentFormState()
                                                                                           ,
                                                                                           bankStatementDetail,
                                                                                         cashBankDetail, string.Empty, Company.Current.CFINANCIALYEAR, null);

            }
            // Counts every completion, including those that come after the save has been sent.
            uploadedFileCount++;
        }
    }
}
