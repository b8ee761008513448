/*
 * Lets a user tick bank statement lines in one grid and writes link fields between each ticked
 * line and the cash book rows in mObserCollCash. ShowingEditor runs first for the row about to be
 * edited. It stores that row in mBankStatementSC and decides from the filter combo text, the row's
 * voucher marker and the current selection whether the editor may open. The cell-change handler
 * then reads the new tick and updates the bank row (mDataSCBank) and the cash rows; under the
 * unreconciled filter it also copies UnRecon markers across rows. Both handlers share mDataSCBank,
 * mBankStatementSC, _cashBankDetails and mSelectedBankStatementAmount, so the order in which the
 * grid raises them matters.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Linq;
using System.Windows;
using static System.Net.Mime.MediaTypeNames;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BankAutoReconciliation, whose view is built in BankAutoReconciliation.InitializeComponent.cs
    /// </summary>
    public partial class BankAutoReconciliation : BaseControl
    {
        /// <summary>
        /// Does nothing unless cash rows are loaded. The handler detaches itself at the start and
        /// reattaches at the end, so an exception between the two would leave it unsubscribed.
        /// </summary>
        private void DgViewBankStatementReco_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (mObserCollCash != null)
            {
                dgViewBankStatementReco.CellValueChanged -= DgViewBankStatementReco_CellValueChanged;
                bool checked1 = true;
                // The edited row becomes shared state: ShowingEditor reads mDataSCBank later to
                // decide whether the next editor may open.
                mDataSCBank = ((RowEventArgs)e).Row as BankStatementDetailsParamSC;
                if (mDataSCBank != null)
                {
                    // With the amount at zero, the amount-match rule in ShowingEditor cannot
                    // reopen the editor until the amount is set again.
                    mSelectedBankStatementAmount = 0;
                    // Convert.ToInt64 turns a null cell value into 0, so a missing entry number is
                    // stored as 0.
                    _cashBankRecoNumber = Convert.ToInt64(dgViewCashBankReco.GetCellValue(((RowEventArgs)e).RowHandle, "NENTRYNUMBER"));
                    ChangeWhiteSpace();
                    if (((DevExpress.Xpf.Grid.CellValueEventArgs)e).Column.FieldName == nameof(BankStatementDetailsParamSC.CCHECK))
                    {
                        // The tick column is locked after each click. Only the "**" resets, the
                        // single-cash-row paths and a null row reopen it, so a plain link to a
                        // selected cash entry among several rows leaves it locked.
                        dgViewBankStatementReco.Columns[nameof(BankStatementDetailsParamSC.CCHECK)].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                        // CCHECK is taken from the new cell value, so it holds the state after
                        // this click: True leads to a link or reset, False leads to an unlink.
                        mDataSCBank.CCHECK = (bool?)((DevExpress.Xpf.Grid.CellValueEventArgs)e).Value == true ? Protect.True : Protect.False;
                        // checked1 is always true, so Metadata always takes the raw boolean of the
                        // new cell value.
                        if(checked1)
                        {
                            mDataSCBank.Metadata = (Boolean)((DevExpress.Xpf.Grid.CellValueEventArgs)e).Value;
                        }
                        if(mObserCollCash != null)
                        {
                            // The branches below run in order for each cash row, and each may
                            // change CCHECK, so a later branch sees what an earlier one wrote in
                            // the same pass.
                            foreach (var item in mObserCollCash)
                            {
                                if (mDataSCBank.CCHECK == Protect.True)
                                {
                                    // With no cash entry selected, a cash row whose entry number
                                    // equals the bank entry number has the link fields on both
                                    // sides cleared, while both ticks stay True.
                                    if (mDataSCBank.NBANKENTRYNO == item.NENTRYNUMBER)
                                    {
                                        if(_cashBankDetails == null)
                                        {
                                            mDataSCBank.CBANKVOUCHERNO = null;
                                            mDataSCBank.NBANKRECO = 0;
                                            mDataSCBank.CBANKUPD = null;
                                            mDataSCBank.CCHECK = Protect.True;
                                            item.NENTRYNUMBER = null;
                                            item.NCASHBANKRECO = 0;
                                            item.CCASHUPD = null;
                                            item.CCASHCHECK = Protect.True;
                                        }
                                        
                                    }
                                }
                                if (mDataSCBank.CCHECK == Protect.True)
                                {
                                    if (mDataSCBank.NBANKENTRYNO == item.NENTRYNUMBER)
                                    {
                                        if(_cashBankDetails!= null)
                                        {

                                            // A "**" bank voucher triggers a full reset: every
                                            // cash row with metadata false is unlinked and
                                            // unticked, then the bank row is unticked and its
                                            // column reopened.
                                            if (mDataSCBank.CBANKVOUCHERNO == "**")
                                            {
                                                var tempCashBank = mObserCollCash.Where(o => o.metadata == false).ToList().ToObservableCollection();
                                                if(tempCashBank!=null)
                                                {
                                                    if (tempCashBank.Count > 0)
                                                    {
                                                        foreach (CashBankDetailsParamSC cashEntry in tempCashBank)
                                                        {
                                                            cashEntry.Metadata = false;
                                                            cashEntry.NENTRYNUMBER = null;
                                                            cashEntry.NCASHBANKRECO = 0;
                                                            cashEntry.CCASHUPD = null;
                                                            cashEntry.CCASHCHECK = Protect.False;
                                                            cashEntry.Metadata = false;
                                                        }
                                                    }
                                                }
                                                // Setting CCHECK to False here makes the unlink
                                                // branch below run for the same cash row. Because
                                                // CBANKVOUCHERNO is now null, that branch takes its
                                                // else path and also clears the selected cash entry.
                                                mDataSCBank.CBANKVOUCHERNO = null;
                                                mDataSCBank.NBANKRECO = 0;
                                                mDataSCBank.CBANKUPD = null;
                                                mDataSCBank.CCHECK = Protect.False;
                                                dgViewBankStatementReco.Columns[nameof(BankStatementDetailsParamSC.CCHECK)].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                                            }
                                            else
                                            {
                                                mDataSCBank.CBANKVOUCHERNO = _cashBankDetails.CVOUCHERNUMBER;
                                                // The stamp is the current local time as a 14-digit
                                                // number, year first, so a later click gives a
                                                // larger value that fits easily in a long. For
                                                // example, 14:05:09 gives the last six digits
                                                // 140509.
                                                mDataSCBank.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                                                mDataSCBank.CBANKUPD = _cashBankDetails.CVOUCHERNUMBER;
                                                mDataSCBank.CCHECK = Protect.True;
                                            }
                                            
                                        }
                                        
                                    }
                                }
                                // If the line is unticked by this click, it is unlinked, but
                                // only when a cash entry is selected. Without a selection nothing
                                // changes here.
                                if (mDataSCBank.CCHECK == Protect.False)
                                {
                                    if (_cashBankDetails != null)
                                    {
                                        // "**" again resets every cash row with metadata false,
                                        // while the else path unlinks only the selected cash
                                        // entry.
                                        if (mDataSCBank.CBANKVOUCHERNO == "**")
                                        {
                                            var tempCashBank = mObserCollCash.Where(o => o.metadata == false).ToList().ToObservableCollection();
                                            if (tempCashBank != null && tempCashBank.Count > 0)
                                            {
                                                foreach (CashBankDetailsParamSC cashEntry in tempCashBank)
                                                {
                                                    cashEntry.Metadata = false;
                                                    cashEntry.NENTRYNUMBER = null;
                                                    cashEntry.NCASHBANKRECO = 0;
                                                    cashEntry.CCASHUPD = null;
                                                    cashEntry.CCASHCHECK = Protect.False;
                                                    cashEntry.Metadata = false;
                                                }
                                            }
                                            mDataSCBank.CBANKVOUCHERNO = null;
                                            mDataSCBank.NBANKRECO = 0;
                                            mDataSCBank.CBANKUPD = null;
                                            mDataSCBank.CCHECK = Protect.False;
                                            mDataSCBank.Metadata = false;
                                            dgViewBankStatementReco.Columns[nameof(BankStatementDetailsParamSC.CCHECK)].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                                        }
                                        else
                                        {
                                            mDataSCBank.CBANKVOUCHERNO = null;
                                            mDataSCBank.NBANKRECO = 0;
                                            mDataSCBank.CBANKUPD = null;
                                            mDataSCBank.CCHECK = Protect.False;
                                            _cashBankDetails.NENTRYNUMBER = null;
                                            _cashBankDetails.NCASHBANKRECO = 0;
                                            _cashBankDetails.CCASHUPD = null;
                                            _cashBankDetails.Metadata = false;
                                            _cashBankDetails.CCASHCHECK = Protect.False;
                                        }
                                    }
                                }
                                // With exactly one cash row the loop runs once, and this block
                                // writes last, so it decides the final state over the branches
                                // above.
                                if (mObserCollCash.Count == 1)
                                {
                                    if (mDataSCBank.CCHECK == Protect.True)
                                    {
                                        mObserCollCash.FirstOrDefault().Metadata = true;
                                        // The entry number and CCASHUPD come from
                                        // mBankStatementSC, the row ShowingEditor stored when the
                                        // editor opened, not from mDataSCBank.
                                        mObserCollCash.FirstOrDefault().NENTRYNUMBER = mBankStatementSC.NBANKENTRYNO;
                                        // Cash and bank stamps read the clock separately, so they
                                        // can differ if the second changes between the two calls.
                                        mObserCollCash.FirstOrDefault().NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                                        mObserCollCash.FirstOrDefault().CCASHUPD = Convert.ToString(mBankStatementSC.NBANKCOL1);
                                        mObserCollCash.FirstOrDefault().CCASHCHECK = Protect.True;
                                        mDataSCBank.CBANKVOUCHERNO = mObserCollCash.FirstOrDefault().CVOUCHERNUMBER;
                                        mDataSCBank.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                                        mDataSCBank.CBANKUPD = mObserCollCash.FirstOrDefault().CVOUCHERNUMBER;
                                        mDataSCBank.CCHECK = Protect.True;
                                        dgViewBankStatementReco.Columns[nameof(BankStatementDetailsParamSC.CCHECK)].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                                    }
                                    // When the tick block above runs it leaves CCHECK True, so
                                    // this block only runs when the click left the row unticked.
                                    if (mDataSCBank.CCHECK == Protect.False)
                                    {
                                        {
                                            mDataSCBank.CBANKVOUCHERNO = null;
                                            mDataSCBank.NBANKRECO = 0;
                                            mDataSCBank.CBANKUPD = null;
                                            mDataSCBank.CCHECK = Protect.False;
                                            mObserCollCash.FirstOrDefault().NENTRYNUMBER = null;
                                            mObserCollCash.FirstOrDefault().NCASHBANKRECO = 0;
                                            mObserCollCash.FirstOrDefault().CCASHUPD = null;
                                            mObserCollCash.FirstOrDefault().Metadata = false;
                                            mObserCollCash.FirstOrDefault().CCASHCHECK = Protect.False;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (mDataSCBank == null)
                {
                    // Without a typed row there is nothing to link, so the tick column is only
                    // reopened.
                    dgViewBankStatementReco.Columns[nameof(BankStatementDetailsParamSC.CCHECK)].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                }
                // Under the unreconciled filter, markers are copied after every change: first on
                // bank rows, then on cash rows.
                if (cboFilter.Text == TransactionID.UnReconBankstatement)
                {
                    // temp only decides whether any bank row already has UnRecon as its reference.
                    // If one does, every row whose voucher is UnRecon gets the same reference.
                    var temp = mObserBankStmt.Where(o => o.CREFERENCENUMBER == Protect.UnRecon).ToList().ToObservableCollection();
                    if(temp!=null)
                    {
                        if(temp.Count>0)
                        {
                            mObserBankStmt.Where(o => o.CBANKVOUCHERNO == Protect.UnRecon).ToList().ForEach(item1 =>
                            {
                                item1.CREFERENCENUMBER = Protect.UnRecon;
                            });
                        }
                    }
                    // Same pattern for cash rows: CCASHVOUCHERNO is the test, and the copy is
                    // keyed on CBANKREFNO.
                    var temp2 = mObserCollCash.Where(o => o.CCASHVOUCHERNO == Protect.UnRecon).ToList().ToObservableCollection();
                    if (temp2 != null && temp2.Count > 0)
                    {
                        mObserCollCash.Where(o => o.CBANKREFNO == Protect.UnRecon).ToList().ForEach(item1 =>
                        {
                            item1.CCASHVOUCHERNO = Protect.UnRecon;
                        });
                    }
                }
                dgViewBankStatementReco.CellValueChanged += DgViewBankStatementReco_CellValueChanged;
            }
        }
        /// <summary>
        /// Removing and re-adding itself leaves the subscription count as it was, and no data
        /// changes.
        /// </summary>
        private void DgViewCashBankStatement_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            dgViewCashBankReco.CellValueChanged -= DgViewCashBankStatement_CellValueChanged;
            dgViewCashBankReco.CellValueChanged += DgViewCashBankStatement_CellValueChanged;
        }
        /// <summary>
        /// Each assignment to e.Cancel overrides the one before, so the last matching rule decides
        /// whether the editor opens.
        /// </summary>
        private void DgViewBankStatementReco_ShowingEditor(object sender, DevExpress.Xpf.Grid.ShowingEditorEventArgs e)
        {
            // Stored for the cell-change handler, which links a single cash row to this row's
            // entry number and column value.
            mBankStatementSC = e.Row as BankStatementDetailsParamSC;
            if (mBankStatementSC == null)
            {
                return;
            }
            // Under the deposit filter a row whose voucher is "**" cannot be edited.
            if (cboFilter.Text == TransactionID.CashBankDeposit)
            {
                if (mBankStatementSC.CBANKVOUCHERNO == "**")
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
            if (cboFilter.Text == TransactionID.UnReconBankstatement)
            {
                if (mBankStatementSC.CBANKVOUCHERNO == "**")
                {
                    e.Cancel = false;
                    e.Handled = false;
                }
            }
            // If the selected cash entry is already linked and any bank row is ticked, editing is
            // cancelled; the amount rule below can still reopen it.
            if (cboFilter.Text == TransactionID.UnReconBankstatement)
            {
                if (_cashBankDetails != null)
                {
                    if (_cashBankDetails.NENTRYNUMBER != null)
                    {
                        if (mObserBankStmt.Where(o => o.CCHECK == Protect.True).ToList().ToObservableCollection().Count > 0)
                        {
                            e.Cancel = true;
                            e.Handled = true;
                        }
                    }
                }
                if (mDataSCBank != null)
                {
                    
                    // mDataSCBank is the row from the last cell change, not necessarily the row
                    // being opened. Example: a selected amount of 500 and a credit of 500 on that
                    // row opens the editor, but an amount of 0 never does, even when both sides
                    // are 0.
                    if(mSelectedBankStatementAmount==mDataSCBank.NBANKCREDITAMT || mSelectedBankStatementAmount == mDataSCBank.NBANKDEBITAMT)
                    {
                        if(mSelectedBankStatementAmount != 0)
                        {
                            e.Cancel = false;
                            e.Handled = false;
                        }
                        
                    }
                }
            }
            
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Protect
        {
            /// <summary>
            /// These compare as ordinary case-sensitive strings, so CCHECK equals Protect.True only
            /// when it holds exactly "True".
            /// </summary>
            internal const string False = nameof(False);
            internal const string True = nameof(True);
            internal const string UnRecon = nameof(UnRecon);
        }
        internal static class TransactionID
        {
            /// <summary>
            /// These are matched against cboFilter.Text, so the combo must show exactly
            /// "CashBankDeposit" or "UnReconBankstatement" for their rules to apply.
            /// </summary>
            internal const string CashBankDeposit = nameof(CashBankDeposit);
            internal const string UnReconBankstatement = nameof(UnReconBankstatement);
        }
    }
}
