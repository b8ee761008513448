/*
 * Holds the bank auto-reconciliation form's toolbar and checkbox actions. Clear resets the grids,
 * filters and selections to their defaults. Validate fills the shared mBankRecoParamSC from the
 * form and the current company, then asks vTransactionsSrvClient for data without waiting for the
 * reply. Save turns the records still left without a loan id into two text reports. For a few
 * firms these reports are queued on uploadControl; for all other firms they go straight to the
 * service's save call. BankInBalance is a guard that returns false to stop the caller.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using BelmeRa;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.ServiceModel;
using System.Collections.ObjectModel;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliationNew : BaseControl
    {
        /// <summary>
        /// Only applies when the criteria box shows the gMsg_All entry. It then resets Metadata to
        /// false on every bank-statement row and cash-book row whose NLOANID is 0.
        /// </summary>
        private void chkShowAll_Unchecked()
        {
            if (cbCriteria.Text == ResTran.gMsg_All)
            {
                ObservableCollection<BankStatementDetailsParamSC> vBankStmtFilterAll =
                mObserBankStmt.Where(x => x.NLOANID == 0).ToList().ToObservableCollection();
                if (vBankStmtFilterAll != null)
                {
                    if (vBankStmtFilterAll.Count > 0)
                    {
                        mObserBankStmt.Where(x => x.NLOANID == 0).ToList().ForEach(e => e.Metadata = false);
                    }
                }



                ObservableCollection<CashBankDetailsParamSC> vCashBankFilterAll =
                mObserCollCash.Where(x => x.NLOANID == 0).ToList().ToObservableCollection();
                if (vCashBankFilterAll != null)
                {
                    if (vCashBankFilterAll.Count > 0)
                    {
                        mObserCollCash.Where(x => x.NLOANID == 0).ToList().ForEach(e => e.Metadata = false);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when more than one cash-book row has a non-empty CRECOSTATUS. It then clears
        /// Metadata and NENTRYNUMBER on mCurCashRow. That row is used without a null check, and
        /// Clear sets it to null, so a cash row must be current before this runs.
        /// </summary>
        private void chkMatch_Unchecked()
        {
            ObservableCollection<CashBankDetailsParamSC> vCashBankFilterMatch =
                mObserCollCash.Where(x => x.CRECOSTATUS != "") .ToList().ToObservableCollection();
            if (vCashBankFilterMatch != null)
            {
                if (vCashBankFilterMatch.Count > 1)
                {
                    mCurCashRow.Metadata = false;
                    mCurCashRow.NENTRYNUMBER = null;
                }
            }
        }

        /// <summary>
        /// Always returns true. The result arrives later through
        /// vTransactionsSrvClient_GetDataForAutoBankRecoCompleted, not through the return value.
        /// </summary>
        private bool Validate()
        {
            IsLoading = true;

            dgCCashBankReco.Columns[ResTran.gMsg_Select].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            mBankRecoParamSC.NFIRMNUMBER = cboDPID.SelectedFirmNumber;
            mBankRecoParamSC.DSTARTDATE = Company.Current.DSTARTDATE;
            mBankRecoParamSC.DENDDATE = Company.Current.DENDDATE;
            // The account code must already be on mBankRecoParamSC, because it is copied here as
            // the from-code.
            mBankRecoParamSC.CFROMCODE = mBankRecoParamSC.ACCTCODE;
            mBankRecoParamSC.CFINANCIALYEAR = Company.Current.CFINANCIALYEAR;
            mBankRecoParamSC.RECOSTATUS = cboFilter.Text;
            // The request is sent when either the date box or the cheque-number box is checked.
            // Save stays disabled afterwards until Clear enables it again.
            if (chkDDate.IsChecked == true || chkChqNo.IsChecked == true ||
                    (chkChqNo.IsChecked == true && chkDDate.IsChecked == true))
            {
                vTransactionsSrvClient.GetDataForAutoBankRecoCompleted += new EventHandler<GetDataForAutoBankRecoCompletedEventArgs>(vTransactionsSrvClient_GetDataForAutoBankRecoCompleted);
                vTransactionsSrvClient.GetDataForAutoBankRecoAsync(mBankRecoParamSC, null);
                operation.SetEnable(ButtonType.Save, false);
            }
            else
            {
                ShowInformation(ResTran.Msg_No_Rec_Format);
            }

            return true;
        }

        private bool Save()
        {
            IsLoading = true;
            // Picks rows that have no loan id (null or 0) but do have a reconciliation status.
            List<BankStatementDetailsParamSC> vBankStmtFilterAll =
            mBankStatementDetailsParamSCBackUp.Where(x => (x.NLOANID == null || x.NLOANID == 0) && x.CRECOSTATUS != "").ToList();

            // Each row becomes "date | narration | auto id". The rows are joined by newlines and
            // placed into the message format, with a newline as the second argument. For example,
            // two rows give two such lines, one under the other.
            vBankStmtDetail = String.Format(ResTran.Msg_No_Bank_Statement_Matched,
                                                    string.Join(System.Environment.NewLine, vBankStmtFilterAll.Select(j =>
                                                  (string.IsNullOrEmpty(j.DTRANSDATE.ToString()) ? "" : j.DTRANSDATE.ToString()) + " | " +
                                                  j.CNARRATION + " | " +
                                                  j.NBANKSTATEMENTAUTOID).ToArray()), System.Environment.NewLine);
            // Cash-book rows use the same filter. They are joined by the CSV extension as "date |
            // narration | loan id | entry number".
            vBankDetail = mBankPostPreparationdSCBackUp.
                Where(x => (x.NLOANID == null || x.NLOANID == 0) && x.CRECOSTATUS != "").
                ToList().CSV(j =>
                        (string.IsNullOrEmpty(j.DCASHBANKDATE.ToString()) ? "" : j.DCASHBANKDATE.ToString()) + " | " +
                        j.CNARRATION + " | " +
                        j.NLOANID.ToString() + " | " +
                        j.NENTRYNUMBER.ToString());

            // Both counters are reset so that only the files queued by this save are counted.
            uploadedFileCount = 0;queuedFileCount = 0;

            // For these firm ids each report is queued as an upload under a generated name, and
            // the variable then holds that name instead of the text. queuedFileCount ends at 2,
            // and no save call is made here.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                uploadFileName = string.Empty;
                uploadFileName = Extensions.GenerateUploadFileName();
                uploadControl.AddItem(vBankStmtDetail, uploadFileName, true);
                vBankStmtDetail = uploadFileName;
                queuedFileCount = queuedFileCount + 1;

                uploadFileName = string.Empty;
                uploadFileName = Extensions.GenerateUploadFileName();
                uploadControl.AddItem(vBankDetail, uploadFileName, true);
                vBankDetail = uploadFileName;
                queuedFileCount = queuedFileCount + 1;
            }
            else
            {
                vTransactionsSrvClient.SaveBankAutoRecoCompleted += new EventHandler<SaveBankAutoRecoCompletedEventArgs>(vTransactionsSrvClient_SaveBankAutoRecoCompleted);
                vTransactionsSrvClient.SaveBankAutoRecoAsync(cboDPID.SelectedFirmNumber,
                                                             Extensions.GetCurrentFormState(operation),
                                                             vBankStmtDetail, vBankDetail, "", Company.Current.CFINANCIALYEAR, null);
            }
            return true;
        }

        /// <summary>
        /// Checks only in Show All mode with a bank statement loaded. Example: a difference of 50
        /// against a credit of 200 shows the message and returns false. A difference of 0 always
        /// passes.
        /// </summary>
        private bool BankInBalance()
        {
            if (cbCriteria.Text == ResTran.gMsg_Show_All)
            {
                if (mBankStatementSC != null)
                {
                    if (nDifferenceAmt < mBankStatementSC.NBANKCREDITAMT || nDifferenceAmt < mBankStatementSC.NBANKDEBITAMT)
                    {
                        if (nDifferenceAmt != 0.00)
                        {
                            ShowInformation(ResTran.Msg_Selctd_Bnk_Bal_Mat);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Undoes what Validate locked. It enables editing of the Select column and turns Save back
        /// on.
        /// </summary>
        private bool Clear()
        {
            dgCCashBankReco.Columns[ResTran.gMsg_Select].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            dgCBankStatementReco.Columns[ResTran.gMsg_Select].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            operation.SetEnable(ButtonType.Save, true);
            cboBankName.IsEnabled = true;
            cboFilter.IsEnabled = true;
            chkDDate.IsEnabled = true;
            chkChqNo.IsEnabled = true;
            dgCBankStatementReco.ItemsSource = null;
            dgCCashBankReco.ItemsSource = null;

            cboDPID.EditValue = Company.Current.NDPID;
            // Sets the filter to its second entry and the criteria to its first.
            cboFilter.SelectedIndex = 1;
            cbCriteria.SelectedIndex = 0;
            txtBalAmountBook.Text = null; txtBalAmountBank.Text = null; txtReconBalance.Text = null;
            // The date box ends unchecked and the cheque-number box ends checked. This is the
            // default matching mode, so Validate will send its request.
            chkDDate.IsChecked = false;
            chkChqNo.IsChecked = false;
            chkChqNo.IsChecked = true;
            dynSelectedTrans = null;
            mBankStatementSC = null;
            mCurCashRow = null;
            // Removes any filters left on the columns of both grids.
            foreach (var vColumn in dgCBankStatementReco.Columns)
            {
                dgCBankStatementReco.ClearColumnFilter(vColumn);
            }
            foreach (var vColumn in dgCCashBankReco.Columns)
            {
                dgCCashBankReco.ClearColumnFilter(vColumn);
            }
            return true;
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class ResTran
        {
            internal const string Msg_No_Bank_Statement_Matched = nameof(Msg_No_Bank_Statement_Matched);
            internal const string Msg_No_Rec_Format = nameof(Msg_No_Rec_Format);
            internal const string Msg_Selctd_Bnk_Bal_Mat = nameof(Msg_Selctd_Bnk_Bal_Mat);
            internal const string gMsg_All = nameof(gMsg_All);
            internal const string gMsg_Select = nameof(gMsg_Select);
            internal const string gMsg_Show_All = nameof(gMsg_Show_All);
        }
    }
}
