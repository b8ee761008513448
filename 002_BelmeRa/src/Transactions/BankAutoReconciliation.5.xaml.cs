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

        /// <summary>
        /// Decides whether the cIsReco tick can be edited on a cash/bank row. This applies only in
        /// "BankStatement" mode; other modes and columns pass through untouched.
        /// </summary>
        private void DgViewCashBankStatement_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            // The row is recorded before any check, so it is set even when the editor ends up
            // cancelled.
            _cashBankDetails = e.Row as CashBankDetailsParamSC;
            if (cf305e6ebdacb7352643c4870a70928fd.Text == "BankStatement"
                && e.Column.FieldName == "cIsReco")
            {
                if (!String.IsNullOrEmpty(Convert.ToString(dgCashBankReco.GetCellValue(e.RowHandle, "REFERENCE"))))
                {

                    e.Cancel = false;
                    e.Handled = false;
                }

                // This check runs after the REFERENCE check and overrides it. Editing is cancelled
                // whenever another cash/bank entry is already ticked with the same RECONO as
                // cb85718bf4653d8862a11da0b6bffc881.
                if (cb85718bf4653d8862a11da0b6bffc881 != null)
                {
                    if (mObserCollCash.Where(x => x.cIsReco == true
                                                    && x.RECONO == cb85718bf4653d8862a11da0b6bffc881.RECONO).ToList().ToObservableCollection() is ObservableCollection<CashBankDetailsParamSC> vGetReco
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

        /// <summary>
        /// Rebuilds the cash/bank grid for the current filter. "BankStatement" shows only rows with
        /// cIsReco false as a list built at this moment, so rows ticked afterwards stay visible
        /// until the next refresh.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            IsLoading = true;
            if (cf305e6ebdacb7352643c4870a70928fd.Text == "BankStatement")
            {
                dgCashBankReco.ItemsSource = _lstCompny.Where(x => x.cIsReco == false).ToList();
                dgCashBankReco.RefreshData();
            }
            else if (cf305e6ebdacb7352643c4870a70928fd.Text == "All")
            {
                // "All" resets mObserCollCash to every loaded entry, which drops any earlier
                // filtering.
                mObserCollCash = (_lstCompny.ToObservableCollection());
                dgCashBankReco.ItemsSource = _lstCompny.ToObservableCollection();
                dgCashBankReco.Columns["cIsReco"].AllowEditing = DefaultBoolean.True;
            }
            // The three text boxes are cleared on every refresh, whatever the mode.
            cbe158fedafcb7b3a3cb89cedadb025b5.Text = null;
            ceeb8bc3e1439eabf983f629d81c261b8.Text = null;
            c0228fb925dde088a9b48df386a3b18e7.Text = null;
            IsLoading = false;
        }

        private void DgCCashBankReco_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            // Each row change moves the current column to cIsReco, so the tick cell is the one
            // ready for editing.
            dgCashBankReco.CurrentColumn = dgCashBankReco.Columns["cIsReco"];
            if (e.NewItem != null)
            {
                _cashBankDetails = e.NewItem as CashBankDetailsParamSC;
            }

        }
        private void cboBankName_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (c7a5e048115597cb4b011bf4579fd344f.SelectedItem != null)
            {
                ComboBoxData vCompany = c7a5e048115597cb4b011bf4579fd344f.SelectedItem as ComboBoxData;
                c9ea18d936db2122d134b38c2a166a3bc.Text = vCompany.DisplayMember;
            }
        }

        private void cboFilter_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboFilter.SelectedItem != null)
            {
                ComboBoxData vCompany = cboFilter.SelectedItem as ComboBoxData;
                c890b20f6cf75b113e96d560388b87a87.Text = vCompany.DisplayMember;
            }
        }

        private void vTransactionsSrvClient_GetListForBankRecoCompleted(object sender, GetListForBankRecoCompletedEventArgs e)
        {
            IsLoading = false;
            // The handler is attached per call on the shared client. Detaching it here stops a
            // later call from running this handler twice.
            _transactionSrvClient.GetListForBankRecoCompleted -= vTransactionsSrvClient_GetListForBankRecoCompleted;

            search = Decompressor.DeSerialize<ListContainer>(e.Result);
            c7a5e048115597cb4b011bf4579fd344f.ItemsSource = search.GetSourceOfType<ComboBoxSource>(0);
            cboFilter.ItemsSource = search.GetSourceOfType<ComboBoxSource>(1);
            // Filter and refresh stay disabled until statement data has been loaded.
            cf305e6ebdacb7352643c4870a70928fd.IsEnabled = false;
            btnRefresh.IsEnabled = false;

            c7a5e048115597cb4b011bf4579fd344f.SelectedIndex = 0;
            // The filter defaults to its second entry.
            cboFilter.SelectedIndex = 1;
            c9ea18d936db2122d134b38c2a166a3bc.Text = c7a5e048115597cb4b011bf4579fd344f.Text;
        }

        private void vTransactionsSrvClient_GetDataForAutoBankRecoCompleted(object sender, GetDataForAutoBankRecoCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ShowInformation("API Not Responding");
                oPerations.SetEnable(ButtonType.Save, true);
                oPerations.SetEnable(ButtonType.btnClose, true);
                dpCmb_Branch.IsEnabled = true;
                c7a5e048115597cb4b011bf4579fd344f.IsEnabled = true;
                cboFilter.IsEnabled = true;
                c23329f0f2eff0f03ae8e2ff14d734101.IsEnabled = true;
                cb973dfa69c1b79122c4feee03c51647c.IsEnabled = true;
                return;
            }


            // On the error path above, the handler stays attached and the selection inputs are
            // re-enabled so the user can retry.
            _transactionSrvClient.GetDataForAutoBankRecoCompleted -= vTransactionsSrvClient_GetDataForAutoBankRecoCompleted;

            search = Decompressor.DeSerialize<ListContainer>(e.Result);

            _lstCompany = (search.GetSourceOfType<List<BankStatementDetailsParamSC>>(0));
            _lstCompny = (search.GetSourceOfType<List<CashBankDetailsParamSC>>(0));

            mObserBankStmt = (search.GetSourceOfType<List<BankStatementDetailsParamSC>>(0).ToObservableCollection());

            mObserCollCash = (search.GetSourceOfType<List<CashBankDetailsParamSC>>(0).ToObservableCollection());

            // The counts are taken from the full lists before the "BankStatement" filter below
            // narrows mObserCollCash.
            ObjReadStatementdetCount();

            ObjReadCashBankdetCount();
            if (cf305e6ebdacb7352643c4870a70928fd.Text == "BankStatement")
            {
                // In "BankStatement" mode only unreconciled cash/bank entries are kept.
                mObserCollCash = (_lstCompny.Where(x => x.cIsReco == false).ToList().ToObservableCollection());
            }
            else
            {
                dgCashBankReco.ItemsSource = mObserCollCash;
            }

            // Once data is loaded, the selection inputs are locked and only the filter and refresh
            // stay usable.
            c7a5e048115597cb4b011bf4579fd344f.IsEnabled = false;
            cboFilter.IsEnabled = false;
            c23329f0f2eff0f03ae8e2ff14d734101.IsEnabled = false;
            cb973dfa69c1b79122c4feee03c51647c.IsEnabled = false;
            cf305e6ebdacb7352643c4870a70928fd.IsEnabled = true;
            btnRefresh.IsEnabled = true;
            dgCashBankReco.Columns["cIsReco"].AllowEditing = DefaultBoolean.True;
        }

        private void vTransactionsSrvClient_SaveBankAutoRecoCompleted(object sender, SaveBankAutoRecoCompletedEventArgs e)
        {
            IsLoading = false;
            _transactionSrvClient.SaveBankAutoRecoCompleted -= vTransactionsSrvClient_SaveBankAutoRecoCompleted;

            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                ClearFunc();
                return;
            }
            var exType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            // After a failed save, editing of the tick column is turned back on so the user can
            // adjust it and save again.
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

        /// <summary>
        /// Handlers are detached and the service client is aborted before fields are nulled. This
        /// keeps a late completion callback from touching controls that are being released.
        /// </summary>
        public void Dispose()
        {
            dgBankStatementReco.CurrentItemChanged -= DgCBankStatementReco_CurrentItemChanged;
            dgViewBankStatementReco.CellValueChanged -= DgViewBankStatementReco_CellValueChanged;
            dgViewCashBankStatement.CellValueChanged -= DgViewCashBankStatement_CellValueChanged;
            dgViewBankStatementReco.ShowingEditor -= DgViewBankStatementReco_ShowingEditor;
            dgViewCashBankStatement.ShowingEditor -= DgViewCashBankStatement_ShowingEditor;

            if (_transactionSrvClient != null)
            {

                // Abort comes before unsubscribing, so an in-flight call is dropped rather than
                // left to complete.
                _transactionSrvClient.Abort();

                _transactionSrvClient.GetListForBankRecoCompleted -= vTransactionsSrvClient_GetListForBankRecoCompleted;

                _transactionSrvClient.GetDataForAutoBankRecoCompleted -= vTransactionsSrvClient_GetDataForAutoBankRecoCompleted;

                _transactionSrvClient.SaveBankAutoRecoCompleted -= vTransactionsSrvClient_SaveBankAutoRecoCompleted;

                _transactionSrvClient = null;

            }
            btnRefresh.Click -= btnRefresh_Click;
            dgCashBankReco.CurrentItemChanged -= DgCCashBankReco_CurrentItemChanged;
            c7a5e048115597cb4b011bf4579fd344f.SelectedIndexChanged -= cboBankName_SelectedIndexChanged;
            cboFilter.SelectedIndexChanged -= cboFilter_SelectedIndexChanged;
            dpCmb_Branch.ItemsSource = null;
            c7a5e048115597cb4b011bf4579fd344f.ItemsSource = null;
            cboFilter.ItemsSource = null;
            cf305e6ebdacb7352643c4870a70928fd.ItemsSource = null;
            dgBankStatementReco.ItemsSource = null;
            dgCashBankReco.ItemsSource = null;
            dgViewBankStatementReco = null;
            dgViewCashBankStatement = null;
            cbe158fedafcb7b3a3cb89cedadb025b5 = null;
            ceeb8bc3e1439eabf983f629d81c261b8 = null;
            c0228fb925dde088a9b48df386a3b18e7 = null;
            mBankRecoParamSC = null;
            mObserBankStmt = null;
            mObserCollCash = null;
            ca0479056fe73226ba9860ad39c1fc748 = null;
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

        /// <summary>
        /// Connects the toolbar's refresh, save, clear and validate actions to this screen.
        /// </summary>
        public void IntializeCRUD()

        {
            oPerations.RefreshFunc = () => RefreshFunc();

            oPerations.SaveFunc = () => SaveFunc();

            oPerations.ClearFunc = () => ClearFunc();

            oPerations.ValidateFunc = () => ValidiateFunc();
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
                return c7a5e048115597cb4b011bf4579fd344f;
            }
        }
        /// <summary>
        /// Sends the save once, on the upload completion where the counter equals
        /// cbd6560fbb5b2f8488666d4b2f0a47a39. The counter is incremented after the check, so the
        /// comparison uses the number of files completed before this one. For example, if
        /// cbd6560fbb5b2f8488666d4b2f0a47a39 is 2, the save goes out on the third completion.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (cd66ed469ceb40099b9ffb92fc0a3f833 == cbd6560fbb5b2f8488666d4b2f0a47a39)
            {
                // The handler is attached just before the call, and the completed handler detaches
                // it.
                _transactionSrvClient.SaveBankAutoRecoCompleted += vTransactionsSrvClient_SaveBankAutoRecoCompleted;
                _transactionSrvClient.SaveBankAutoRecoAsync(Company.CurrentFirmNumber,
                                                                                              oPerations.GetCurrentFormState()
                                                                                           ,
                                                                                           c417d73ab663b8acc9c03d310fac7b794,
                                                                                         cbee273067d3a9ceb902ccceb582c839c, string.Empty, Company.Current.CFINANCIALYEAR, null);

            }
            cd66ed469ceb40099b9ffb92fc0a3f833++;
        }
    }
}
