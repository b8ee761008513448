/*
 * Event handlers for a bank reconciliation screen, sharing grid state with the rest of the partial
 * class. The text of the filter combo decides which rows the refresh button loads from
 * mBankPostPreparationdSCBackUp. It also decides whether the NCASHBANKRECO_FLAG cell may be
 * edited. Grid events keep mCurCashRow pointing at the row being worked on. The isUnloaded flag,
 * set when the control unloads, stops the DPID combo handler from rebuilding data afterwards.
 */
#region " Imports "

using AppControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Transactions;
using Microsoft.Win32;
using OpenFileDialog = Microsoft.Win32.OpenFileDialog;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using PrintDialog = System.Windows.Controls.PrintDialog;
using System.Runtime.CompilerServices;

#endregion

namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliationNew : BaseControl, IBaseControl
    {
        #region " Event methods "

        private void DgViewCashBankStatement_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {

            // mCurCashRow is updated on every editor request, even for columns not checked below;
            // a row of another type gives null.
            mCurCashRow = e.Row as CashBankDetailsParamSC;

            if (cboFilter.Text == "Not Mapped")
            {
                if (e.Column.FieldName == "NCASHBANKRECO_FLAG")
                {
                    // Allowing the editor here is not final, because the mirror check below runs
                    // afterwards and can still cancel it.
                    if (!string.IsNullOrEmpty(Convert.ToString(dgCCashBankReco.GetCellValue(e.RowHandle, "NMAPPED_TYPE"))))
                    {
                        e.Cancel = false;
                        e.Handled = false;
                    }
                    if (mCurBankRow != null)
                    {
                        // If any cash row already shares the selected bank row's NMIRROR_ID, the
                        // flag cell stays locked; for example, a single cash row with the same
                        // mirror id is enough to cancel the edit.
                        var nObserCollCash = mObserCollCash.Where(x => x.NMIRROR_ID == mCurBankRow.NMIRROR_ID).ToList().ToObservableCollection();
                        if (nObserCollCash != null)
                        {
                            if (nObserCollCash.Count > 0)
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

        #region " Ribbon Button Events "
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // IsLoading brackets both the grid reload and the clearing of the totals below.
            base.IsLoading = true;
           
            if (cboFilter.Text == "Not Mapped")
            {
                // Rows flagged AmendedMapped are left out and every other backup row is shown.
                // Filter texts other than these two leave the grid source unchanged.
                dgCCashBankReco.ItemsSource = mBankPostPreparationdSCBackUp.Where(X => X.NCASHBANKRECO_FLAG != Convert.ToInt16(Transactions.GeneralTransacationType.AmendedMapped)).ToList();
                dgCCashBankReco.RefreshData();
            }
            else
            if (cboFilter.Text == "Amended")
            {
                // mObserCollCash is reset from the backup, so the mirror-id check in ShowingEditor
                // searches every backup row.
                mObserCollCash = mBankPostPreparationdSCBackUp.ToObservableCollection();
                dgCCashBankReco.ItemsSource = mBankPostPreparationdSCBackUp.ToObservableCollection();
                dgCCashBankReco.Columns["NCASHBANKRECO_FLAG"].AllowEditing = DefaultBoolean.True;

            }
            // The balance fields are cleared on each refresh, whatever the filter.
            txtBalAmountBook.Text = null;
            txtBalAmountBank.Text = null;
            txtReconBalance.Text = null;

            base.IsLoading = false;
        }
        #endregion

        #region " Grid Events "
        private void DgCCashBankReco_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Moving to the flag column on every row change puts focus on the only column that
            // ShowingEditor checks.
            dgCCashBankReco.CurrentColumn = dgCCashBankReco.Columns["NCASHBANKRECO_FLAG"];
             
            // A null NewItem keeps the previous mCurCashRow.
            if (e.NewItem != null)
            {
                mCurCashRow = e.NewItem as CashBankDetailsParamSC;
            }
        }
        #endregion

        #region " Other Events "
        private void cboBankName_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboBankName.SelectedItem != null)
            {
                ComboBoxData tObj = cboBankName.SelectedItem as ComboBoxData;
                txtBankName.Text = tObj.DisplayMember;
            }
        }

        private void cboFilter_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboFilterName.SelectedItem != null)
            {
                ComboBoxData tObj = cboFilterName.SelectedItem as ComboBoxData;
                // The display text comes from cboFilterName, while the grid filtering reads
                // cboFilter.Text.
                txtFilterName.Text = tObj.DisplayMember;
            }
        }
        #endregion
        #endregion


        #region " Misc Methods "

        private void BankAutoReconciliationNew_Unloaded(object sender, RoutedEventArgs e)
        {
            // No handler here resets this flag, so DPID changes after unloading are ignored.
            isUnloaded = true;
        }

        private void cboDPID_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (!isUnloaded)
            {
                // The firm number is stored before RefreshUnsoldComboData runs, so a refresh that
                // reads mBankRecoParamSC sees the new value.
                mBankRecoParamSC.NFIRMNUMBER = cboDPID.SelectedFirmNumber;
                RefreshUnsoldComboData();
            }
        }
        #endregion
    }
}
