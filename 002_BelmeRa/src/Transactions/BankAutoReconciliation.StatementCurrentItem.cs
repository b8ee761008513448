/*
 * Keeps the cash/bank grid in step with the bank statement row the user moves to. Each time the
 * statement grid's current item changes, the handler records that row in _bankStatementDetails and
 * rebuilds mObserCollCash from _lstCompny by AmountType. It then scans the cash/bank grid's
 * visible rows for the entry whose CashBankMasterID equals the statement row's, and focuses and
 * selects it. TxtStatus decides which filters apply.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using BelmeRa.Model.Transactions;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Ribbon;
using System.Windows.Forms;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Spreadsheet;
using Microsoft.Win32;
using System.Data;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Spreadsheet;
using DevExpress.XtraReports.UI;

using System.Windows.Media.Effects;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BankAutoReconciliation, whose view is built in BankAutoReconciliation.InitializeComponent.cs
    /// </summary>
    public partial class BankAutoReconciliation : BaseControl
    {
        private void DgCBankStatementReco_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            // Runs only when the grid has a new current item, so _bankStatementDetails is never
            // set to null here.
            if (e.NewItem != null)
            {
                _bankStatementDetails = (BankStatementDetailsParamSC)dgBankStatementReco.CurrentItem;
                int row = -1;
                dgBankStatementReco.CurrentColumn = dgBankStatementReco.Columns["VouDate"];
                if (TxtStatus.Text == "Un Reconciled")
                {
                    dgCashBankReco.Columns["VouDate"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    // With exactly one DR entry, row is still -1, so focus and selection go to -1
                    // and the handler returns before the amount filters below.
                    mObserCollCash = _lstCompny.Where(f => f.AmountType == "DR").ToList().ToObservableCollection();
                    if (mObserCollCash.Count == 1)
                    {
                        this.dgViewCashBankReco.FocusedRowHandle = row;
                        dgCashBankReco.SelectItem(row);
                        return;
                    }
                    // A statement row whose AmountRelease is exactly 0 pairs with CR entries; any
                    // other value, say 250, pairs with DR entries.
                    if (_bankStatementDetails.AmountRelease.Equals(0d))
                        mObserCollCash = _lstCompny.Where(f => f.AmountType == "CR").ToList().ToObservableCollection();
                    else
                        mObserCollCash = _lstCompny.Where(f => f.AmountType == "DR").ToList().ToObservableCollection();
                    // When amount matching is on, only entries whose Amount equals AmountRelease
                    // stay; with 250 that keeps only entries of 250.
                    if (chkView_AmountMatch.IsChecked == true)
                        mObserCollCash = mObserCollCash.Where(f => f.Amount == _bankStatementDetails.AmountRelease).ToList().ToObservableCollection();
                    // The scan reads the grid's visible rows, not mObserCollCash; it stops at the
                    // first match and leaves row at -1 if none is found.
                    for (int g = 0; g < dgCashBankReco.VisibleRowCount; g++)
                    {
                        if (Convert.ToInt64(dgCashBankReco.GetCellValue(g, "CashBankMasterID")) == _bankStatementDetails.CashBankMasterID)
                        {
                            row = g;
                            break;
                        }
                    }
                    // Focus and selection change only when a matching row was found.
                    if (row != -1)
                    {
                        this.dgViewCashBankReco.FocusedRowHandle = row;
                        dgCashBankReco.SelectItem(row);
                    }
                }
                else
                {
                    // In any other status, only CR entries are listed, and they become the grid's
                    // source before the scan.
                    mObserCollCash = _lstCompny.Where(f => f.AmountType == "CR").ToList().ToObservableCollection();
                    dgCashBankReco.ItemsSource = mObserCollCash;
                    for (int g = 0; g < dgCashBankReco.VisibleRowCount; g++)
                    {
                        if (Convert.ToInt64(dgCashBankReco.GetCellValue(g, "CashBankMasterID")) == _bankStatementDetails.CashBankMasterID)
                        {
                            row = g;
                        
                            break;
                        }
                    }
                    if (row != -1)
                    {
                        this.dgViewCashBankReco.FocusedRowHandle = row;
                        dgCashBankReco.SelectItem(row);
                    }
                }
            }
        }
    }
}
