/*
 * When the bank-statement grid's focused row changes, the handler stores that row in mCurBankRow
 * and rebuilds mObserCollCash from mBankPostPreparationdSCBackUp. It then looks for the book-grid
 * row whose AutoNo equals the bank row's BookAutoNo and focuses it. The search-mode text and the
 * transaction-type combo choose between two paths. One keeps entries with account code 98503,
 * usually matched by amount against the bank row's deposit or withdrawal. The other keeps every
 * entry with any other account code and rebinds the book grid.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BankAutoReconciliationNew.xaml
    /// </summary>
    public partial class BankAutoReconciliationNew : AppControls.BaseControl
    {
        /// <summary>
        /// Runs on every change of the bank grid's current item, so each move rebuilds the
        /// candidate list from the backup rather than narrowing the previous result.
        /// </summary>
        private void DgCBankStatementReco_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null new item, as when the grid has no rows, leaves mCurBankRow and mObserCollCash
            // untouched.
            if (e.NewItem != null)
            {
                mCurBankRow = (BankStatementDetailsParamSC)dgCBankStatementReco.CurrentItem;

                // -1 means no book row was found, and the focus-and-select steps below are skipped
                // while it stays -1.
                int RowIndex = -1;

                dgCBankStatementReco.CurrentColumn = dgCBankStatementReco.Columns[32711];

                // Either condition alone is enough to take the account-98503 path.
                if (txtSearchByAmount.Text == "BankToCashBook" || cboTrancTypeSearch.SelectedIndex == 0)
                {
                    dgCCashBankReco.Columns[32711].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    // Starts with every 98503 entry; when that gives exactly one entry, no amount
                    // matching is done.
                    mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503).ToList().ToObservableCollection();
                    if (mObserCollCash.Count == 1)
                    {
                        dgCCashBankReco.View.FocusedRowHandle = RowIndex;

                        dgCCashBankReco.SelectItem(RowIndex);

                    }
                    else
                    {
                        // A Transfer only counts here when the combo is at index 2; other types at
                        // index 2 fall to the else branch below.
                        if (cboTrancTypeSearch.SelectedIndex == 0 || (cboTrancTypeSearch.SelectedIndex == 2 && mCurBankRow.TrancType == "Transfer"))
                        {
                            if (txtSearchByAmount.Text == "BankToCashBook")
                            {
                                // Deposits match book DrAmt and withdrawals match CrAmt. For
                                // example, deposit 0 and withdrawal 250 keeps only entries with
                                // CrAmt 250, while deposit 500 keeps DrAmt 500 entries whatever
                                // the withdrawal is.
                                if (mCurBankRow.DepositAmt == 0)
                                {
                                    if (mCurBankRow.WithdrawalAmt.Equals(0d))
                                    {
                                        mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503).ToList().ToObservableCollection();
                                    }
                                    else
                                    {
                                        mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503 && p.CrAmt == Convert.ToDouble(mCurBankRow.WithdrawalAmt)).ToList().ToObservableCollection();
                                    }
                                }
                                else if (mCurBankRow.WithdrawalAmt.Equals(0d))
                                {
                                    mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503 && p.DrAmt == Convert.ToDouble(mCurBankRow.DepositAmt)).ToList().ToObservableCollection();
                                }
                                else
                                {
                                    mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503 && p.DrAmt == Convert.ToDouble(mCurBankRow.DepositAmt)).ToList().ToObservableCollection();
                                }
                            }
                            else if (mCurBankRow.DepositAmt == 0)
                            {
                                mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503).ToList().ToObservableCollection();
                            }
                            else
                            {
                                mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503 && p.DrAmt == Convert.ToDouble(mCurBankRow.DepositAmt)).ToList().ToObservableCollection();
                            }
                        }
                        else
                        {
                            // A zero withdrawal is matched by deposit against DrAmt; otherwise the
                            // withdrawal is matched against CrAmt.
                            if (mCurBankRow.WithdrawalAmt.Equals(0d))
                            {
                                mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503 && p.DrAmt == Convert.ToDouble(mCurBankRow.DepositAmt)).ToList().ToObservableCollection();
                            }
                            else
                            {
                                mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode == 98503 && p.CrAmt == Convert.ToDouble(mCurBankRow.WithdrawalAmt)).ToList().ToObservableCollection();
                            }
                        }

                        if (chkIncludeReconciledTrans.IsChecked == true)
                        {
                            mObserCollCash = mObserCollCash.Where(p => p.ReconciliationStatus != "Yes").ToList().ToObservableCollection();
                        }

                        // Scans the rows the book grid currently shows, converting each AutoNo to
                        // Int64, and stops at the first match.
                        for (int i = 0; i < dgCCashBankReco.VisibleRowCount; i++)
                        {
                            if (Convert.ToInt64(dgCCashBankReco.GetCellValue(i, "AutoNo")) == mCurBankRow.BookAutoNo)
                            {
                                RowIndex = i;
                                break;
                            }
                        }

                        // Focus and selection change only when the scan found a matching row.
                        if (RowIndex != -1)
                        {
                            dgCCashBankReco.View.FocusedRowHandle = RowIndex;

                            dgCCashBankReco.SelectItem(RowIndex);
                        }
                    }
                }
                else
                {
                    // This path applies no amount filter and keeps every entry outside account
                    // 98503.
                    mObserCollCash = mBankPostPreparationdSCBackUp.Where(p => p.AccountsCode != 98503).ToList().ToObservableCollection();
                    // The grid is rebound before the scan, so the scan below reads the new list.
                    dgCCashBankReco.ItemsSource = mObserCollCash;
                    for (int i = 0; i < dgCCashBankReco.VisibleRowCount; i++)
                    {
                        if (Convert.ToInt64(dgCCashBankReco.GetCellValue(i, "AutoNo")) == mCurBankRow.BookAutoNo)
                        {
                            RowIndex = i;
                            break;
                        }
                    }
                    if (RowIndex != -1)
                    {
                        dgCCashBankReco.View.FocusedRowHandle = RowIndex;

                        dgCCashBankReco.SelectItem(RowIndex);
                    }
                }
            }
        }
    }
}
