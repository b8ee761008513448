/*
 * Handles the service replies and the shell-facing members of the bank auto reconciliation screen.
 * Asynchronous service calls report back through three completion handlers. Each clears IsLoading
 * and unhooks itself on its normal path, then fills the bank and filter combos, loads the
 * bank-statement and cash-book lists, or confirms a save and resets the screen. The save request
 * is sent from the upload handler once uploadedFileCount equals queuedFileCount. The remaining
 * members give the host its title, CRUD toolbar and default focus, wire the toolbar callbacks, and
 * release handlers, data and controls on Dispose.
 */
using AppControls;
using DevExpress.Charts.Native;
using DevExpress.Export.Xl;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Ionic.Zip;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using Font = System.Drawing.Font;
using DevExpress.XtraPrinting;
using File = System.IO.File;

#pragma warning disable CS1591

namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliationNew : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fills the bank and filter combos from the deserialized list container, taking combo
        /// sources at positions 0 and 1. It then selects the first bank and the second filter
        /// entry, so the filter source needs at least two items for index 1 to exist.
        /// </summary>
        void vTransactionsSrvClient_GetListForBankRecoCompleted(object sender, GetListForBankRecoCompletedEventArgs e)
        {
            IsLoading = false;
            // Because the handler unhooks itself here, a later request must subscribe again before
            // it is sent, or its reply will not reach this method.
            vTransactionsSrvClient.GetListForBankRecoCompleted -= new EventHandler<GetListForBankRecoCompletedEventArgs>(vTransactionsSrvClient_GetListForBankRecoCompleted);
            mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            (cboBankName).ItemsSource = mListContainer.GetSourceOfType<ComboBoxSource>(0);
            (cboFilter).ItemsSource = mListContainer.GetSourceOfType<ComboBoxSource>(1);
            (cboBankName).SelectedIndex = 0;
            (cboFilter).SelectedIndex = 1;
            // The name is copied after SelectedIndex is set, so the text box shows the text of the
            // bank just selected.
            txtBankName.Text = cboBankName.Text;
        }
        /// <summary>
        /// Loads the bank-statement and cash-book rows for reconciliation, binds the cash-book grid
        /// and locks the selection controls while that data is shown.
        /// </summary>
        void vTransactionsSrvClient_GetDataForAutoBankRecoCompleted(object sender, GetDataForAutoBankRecoCompletedEventArgs e)
        {
            IsLoading = false;
            // On a failed call the toolbar buttons and selection controls are re-enabled so the
            // user can retry. The method then returns without touching the grids and without
            // unhooking this handler.
            if (e.Error != null)
            {
                ShowInformation("Please check the service is up and running, If you have recently updated the software then please log out and log into the software again due to which the service will get updated");
                operation.SetEnable(ButtonType.Save, true);
                operation.SetEnable(ButtonType.View, true);
                cboDPID.IsEnabled = true;
                cboBankName.IsEnabled = true;
                cboFilter.IsEnabled = true;
                chkDDate.IsEnabled = true;
                chkChqNo.IsEnabled = true;
                return;
            }
            vTransactionsSrvClient.GetDataForAutoBankRecoCompleted -= new EventHandler<GetDataForAutoBankRecoCompletedEventArgs>(vTransactionsSrvClient_GetDataForAutoBankRecoCompleted);
            mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Backup lists and observable collections are fetched by separate calls at index 0 for
            // each element type. The HDFC CC branch below rebuilds the cash-book side from its
            // backup list, not from mObserCollCash.
            mBankStatementDetailsParamSCBackUp = mListContainer.GetSourceOfType<List<BankStatementDetailsParamSC>>(0);
            mBankPostPreparationdSCBackUp = mListContainer.GetSourceOfType<List<CashBankDetailsParamSC>>(0);
            mObserBankStmt = mListContainer.GetSourceOfType<List<BankStatementDetailsParamSC>>(0).ToObservableCollection();
            mObserCollCash = mListContainer.GetSourceOfType<List<CashBankDetailsParamSC>>(0).ToObservableCollection();

            // ModifyColumns and ComputeCOLS run while mObserCollCash still holds every cash-book
            // row, before any HDFC CC narrowing.
            ModifyColumns();
            ComputeCOLS();

            // For the HDFC CC criterion only vouchers typed JV, CN or DN are kept on the cash-book
            // side. For example, a JV row stays and a row of any other type is dropped.
            if (cbCriteria.Text == "HDFC CC")
            {
                mObserCollCash = (from n in mBankPostPreparationdSCBackUp
                                  where n.CVOUCHERTYPE.In("JV", "CN", "DN")
                                  select n).ToList().ToObservableCollection();
            }
            dgCCashBankReco.ItemsSource = mObserCollCash;
            // Bank, filter and the two match check boxes are locked once data is loaded, so the
            // criteria cannot change under the shown rows; cboDPID is not touched here.
            cboBankName.IsEnabled = false;
            cboFilter.IsEnabled = false;
            chkDDate.IsEnabled = false;
            chkChqNo.IsEnabled = false;
            // Only View is re-enabled on this path, whereas the error path above re-enables both
            // Save and View.
            operation.SetEnable(ButtonType.View, true);

            // ColEDIT becomes editable only after a successful load.
            dgCCashBankReco.Columns["ColEDIT"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
        }
        /// <summary>
        /// Reports the save outcome. On success it shows the returned result and clears the screen.
        /// On failure it shows the service error and makes ColEDIT editable again so the rows can
        /// be changed and saved once more.
        /// </summary>
        void vTransactionsSrvClient_SaveBankAutoRecoCompleted(object sender, SaveBankAutoRecoCompletedEventArgs e)
        {
            IsLoading = false;
            // The handler is removed before the error check, which is why the upload handler
            // subscribes it again before each save call.
            vTransactionsSrvClient.SaveBankAutoRecoCompleted -= new EventHandler<SaveBankAutoRecoCompletedEventArgs>(vTransactionsSrvClient_SaveBankAutoRecoCompleted);
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                Clear();
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                dgCCashBankReco.Columns["ColEDIT"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            }

        }

        /// <summary>
        /// Returns null, so the screen supplies no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no Excel parameters are provided.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client, unhooks its three completion handlers and drops the
        /// reference; this part is skipped when the client is already null.
        /// </summary>
        public void Dispose()
        {
            if (vTransactionsSrvClient != null)
            {
                vTransactionsSrvClient.Abort();
                vTransactionsSrvClient.GetListForBankRecoCompleted -= new EventHandler<GetListForBankRecoCompletedEventArgs>(vTransactionsSrvClient_GetListForBankRecoCompleted);
                vTransactionsSrvClient.GetDataForAutoBankRecoCompleted -= new EventHandler<GetDataForAutoBankRecoCompletedEventArgs>(vTransactionsSrvClient_GetDataForAutoBankRecoCompleted);
                vTransactionsSrvClient.SaveBankAutoRecoCompleted -= new EventHandler<SaveBankAutoRecoCompletedEventArgs>(vTransactionsSrvClient_SaveBankAutoRecoCompleted);
                vTransactionsSrvClient = null;
            }
            // Grid, combo and Unloaded handlers are removed before the controls are nulled below,
            // because the removal needs the control references.
            dgCBankStatementReco.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgCBankStatementReco_CurrentItemChanged);
            DgViewBankStatementReco.CellValueChanged -= new CellValueChangedEventHandler(DgViewBankStatementReco_CellValueChanged);
            DgViewCashBankStatement.CellValueChanged -= new CellValueChangedEventHandler(DgViewCashBankStatement_CellValueChanged);
            DgViewBankStatementReco.ShowingEditor -= new ShowingEditorEventHandler(DgViewBankStatementReco_ShowingEditor);
            DgViewCashBankStatement.ShowingEditor -= new ShowingEditorEventHandler(DgViewCashBankStatement_ShowingEditor);
            dgCCashBankReco.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgCCashBankReco_CurrentItemChanged);
            cboBankName.SelectedIndexChanged -= new RoutedEventHandler(cboBankName_SelectedIndexChanged);
            cboFilter.SelectedIndexChanged -= new RoutedEventHandler(cboFilter_SelectedIndexChanged);
            Unloaded -= new RoutedEventHandler(BankAutoReconciliationNew_Unloaded);
            cboDPID.SelectedIndexChanged -= new RoutedEventHandler(cboDPID_SelectedIndexChanged);
            DgViewCashBankStatement.ValidateCell -= new GridCellValidationEventHandler(DgViewCashBankStatement_ValidateCell);
            DgViewBankStatementReco.ValidateRow -= new GridRowValidationEventHandler(DgViewBankStatementReco_ValidateRow);
            DgViewBankStatementReco.FocusedRowChanged -= new FocusedRowChangedEventHandler(DgViewBankStatementReco_FocusedRowChanged);
            // Item sources are cleared first, detaching the bound collections, before the controls
            // and data fields are set to null.
            cboDPID.ItemsSource = null;
            cboBankName.ItemsSource = null;
            cboFilter.ItemsSource = null;
            cbCriteria.ItemsSource = null;
            dgCBankStatementReco.ItemsSource = null;
            dgCCashBankReco.ItemsSource = null;
            DgViewBankStatementReco = null;
            DgViewCashBankStatement = null;
            txtBalAmountBook = null;
            txtBalAmountBank = null;
            txtReconBalance = null;
            mBankRecoParamSC = null;
            mObserBankStmt = null;
            mObserCollCash = null;
            cc333121aa64fa72ec9ac033efc9b7925 = null;
            c544f4caee7fd625700bbe9b48a661549 = null;
            c4ea40a02df9ef9deeb52a6e51e37d385 = null;
            cb0cc7a3057fe86b2a84f98553b514805 = null;
            cb9c11c8ed0da0c9788fb8fdb7b67d376 = null;
            c12e24c1fc4d14a86db1da399eae35613 = null;
            cd81da8f1725b28673daa18e3bbe84fbb = null;
            c80dea5a65640f15e0c6a60ea4853acad = null;
            cd567a7cb02c49bc5ab8347b5465300d6 = null;
            cboBankName = null;
            cboDPID = null;
            cboFilter = null;
            cbCriteria = null;
            cd696e2d1de2c064267a9aa150af14149 = null;
            c8bf81c6ea5e368b0c0bb8e651b1fd215 = null;
            c2362131496fa73c489cae60daaf22b00 = null;
            ca37cd43dd62a81f4498eb9142d5c18ac = null;
            c4d005c4e9ee210019c734b3efb0acc52 = null;
            c2c6b39b446d3ff5b603d29259ee419c0 = null;
            cc2052bd8b4dcde48bee557f9dce38347 = null;
            cd98a210877e41f8f0942030c2676befc = null;
            ce486d206574367c36b045961087dff61 = null;
            cc33ff7eb824fc846ef3e574151516a12 = null;
            chkDDate = null;
            chkChqNo = null;
            ceff81c50461c57750bbffbafa724e4f7 = null;
            c25a9c3ce31c6bfd5f5e25e3d0e8e8694 = null;
            c7ba79efea114f6acb0f74d15a9246174 = null;
            dgCBankStatementReco = null;
            dgCCashBankReco = null;
            cf1759dbc19374f271a749877cd08e4de = null;
            mListContainer = null;
            c52acfcf98635d27a935c11f82fe0ce73 = null;
            c2491c33ebd746e4abf5131d475dec3f4 = null;
            c31ef3ebb455021452e6f251fdef2cf60 = null;
            c939e1cb0acc852c1edf575c15ff98fc9 = null;
            c6e5fe7faa07f1f21e96374ff73295b6d = null;
            cf1ac0c3fbc89de164e94fd294c3be068 = null;
            c3b77e738baa7813d71b71d0800311721 = null;
            c4b7b8f8de4eba86ea5cffc31fae6d13c = null;
            ce098e1fdaca1f99f5442445ddd496a5f = null;
            ce2bd43590d779ff417b37fa7c07d4633 = null;
            c67ab3cf8e56462cec9dd26bb149e5cae = null;
            cbc1dd6aa0b08bec9429e10036cb75e6f = null;
            c34f418d5b8e22d4c290e62cf63591509 = null;
            cd1196bb85a14552de6bc0d9ab9c112ef = null;
            txtBankName = null;
            txtFilterName = null;
            ca0479056fe73226ba9860ad39c1fc748 = null;
            operation = null;
        }
        
        public string GetTitle()
        {
            return "Bank Auto Reconciliation";
        }

        /// <summary>
        /// Returns the same toolbar instance whose callbacks IntializeCRUD assigns.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return operation;
        }

        /// <summary>
        /// Connects the toolbar's refresh, save, clear and validate actions to this screen. Refresh
        /// is routed to Validate, and validation is routed to BankInBalance.
        /// </summary>
        public void IntializeCRUD()
        {
            operation.RefreshFunc = Validate;
            operation.SaveFunc = Save;
            operation.ClearFunc = Clear;
            operation.ValidateFunc = BankInBalance;
        }

        /// <summary>
        /// Runs on each completed upload. It compares uploadedFileCount with queuedFileCount before
        /// incrementing the counter, and sends the save request only on the call where the two
        /// match.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (uploadedFileCount == queuedFileCount)
            {
                // Subscribed just before the call because the save handler unhooks itself on every
                // reply.
                vTransactionsSrvClient.SaveBankAutoRecoCompleted += new EventHandler<SaveBankAutoRecoCompletedEventArgs>(vTransactionsSrvClient_SaveBankAutoRecoCompleted);
                // Sends the selected firm, the current form state, the statement and book detail
                // lists and the current company's financial year; the empty string and null are
                // passed as they stand.
                vTransactionsSrvClient.SaveBankAutoRecoAsync(cboDPID.SelectedFirmNumber, operation.GetCurrentFormState(), vBankStmtDetail, vBankDetail, "", Company.Current.CFINANCIALYEAR, null);
            }
            uploadedFileCount++;
        }

        /// <summary>
        /// Focus goes to cboDPID only when it is enabled and Company.IsMultiDP is true; otherwise
        /// it goes to the bank combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (cboDPID.IsEnabled && Company.IsMultiDP)
                    return cboDPID;

                return cboBankName;
            }
        }
    }
}

#pragma warning restore CS1591
