/*
 * Handles edits in a bank reconciliation screen built on DevExpress grids, pairing bank statement
 * lines with cash book rows in memory. ShowingEditor runs first: it stores the row being opened in
 * mBankStatementSC and decides, from the view chosen in cmboAutoReco and the current match state,
 * whether the cell may be edited. CellValueChanged then reads the new tick value of the
 * CBANKVOUCHERNO cell and marks or clears the matching fields (voucher number, a timestamp, an
 * update tag and a "Reco"/"UnReco" flag) on both the bank line and the related cash rows. Both
 * handlers share form fields, including mCurCashRow, nValidateAmt and nLastRecoEntryNumber.
 */
namespace BelmeRa.Transactions {
	using BelmeRa.Model;
	using BelmeRa.Model.Transactions;
	using System;
	using System.Linq;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Forms;
	using DevExpress.Xpf.Core;
	using DevExpress.Xpf.LayoutControl;
	using DevExpress.Xpf.Docking;
	using DevExpress.Xpf.Grid;
	using DevExpress.Xpf.Editors;
	using System.Xaml;
	using AppControls;

    public partial class BankAutoReconciliationNew : BaseControl {

        #region Cell Event for BankReco Grid

        #region Cell Value Changed

        /// <summary>
        /// Applies a tick change on a bank statement line to that line and to the cash rows in
        /// mObserCollCash. Nothing happens until the cash collection is loaded.
        /// </summary>
        private void DgViewBankStatementReco_CellValueChanged(object sender, CellValueChangedEventArgs e) {

            if (mObserCollCash == null)
                return;

            // The handler is detached while it runs, so edits it makes cannot re-enter it. It is
            // attached again at the end, after the view-specific cleanup.
            DgViewBankStatementReco.CellValueChanged -= DgViewBankStatementReco_CellValueChanged;

            bool mIsRefrshModelSc = true;

            // mBankStatementSC1 keeps the last edited line. ShowingEditor later reads it to
            // compare amounts.
            mBankStatementSC1 = e.Row as BankStatementDetailsParamSC;

            if (mBankStatementSC1 != null) {

                nValidateAmt = 0;
                // nValidateAmt is reset to zero before SumOfCashBankRecoAmt is called. The entry
                // number is read from the grid cell, and a null cell converts to 0.
                nValidateEntryNumber = System.Convert.ToInt64(DgViewBankStatementReco.GetCellValue(e.RowHandle, "NBANKENTRYNO"));

                SumOfCashBankRecoAmt();

                // when change to Reco/UnReco to data will change in local collection and not save in model sc
                if (e.Column.FieldName == "CBANKVOUCHERNO") {
                    // The voucher column is unlocked at the start of every tick change. The
                    // branches below lock it again once a pairing or a BankReco release is
                    // complete.
                    DgViewBankStatementReco.Columns["CBANKVOUCHERNO"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    // Taken from e.Value, so CCHECK reflects the state the line has after this
                    // edit. A null tick state counts as unticked.
                    mBankStatementSC1.CCHECK = ((e.Value as bool?) == true) ? "Reco" : "UnReco";

                    if (mIsRefrshModelSc == true) {
                        mBankStatementSC1.Metadata = (bool)e.Value;
                    }
                    if (mObserCollCash != null) {
                        // Each branch below runs once for every cash row. So with several cash
                        // rows, the UnReco clearing repeats on each pass, which has the same end
                        // result.
                        foreach (CashBankDetailsParamSC mObserCollCashRow in mObserCollCash) {

                            if (mBankStatementSC1.CCHECK == "Reco") {
                                // Case: the line is ticked and a cash row already carries this
                                // bank entry number, but no cash row is selected. Both sides have
                                // their match fields cleared, yet their flags stay "Reco".
                                if (mBankStatementSC1.NBANKENTRYNO == mObserCollCashRow.NENTRYNUMBER && mCurCashRow == null) {
                                    mBankStatementSC1.CBANKVOUCHERNO = null;
                                    mBankStatementSC1.NBANKRECO = 0;
                                    mBankStatementSC1.CBANKUPD = null;
                                    mBankStatementSC1.CCHECK = "Reco";

                                    mObserCollCashRow.NENTRYNUMBER = null;
                                    mObserCollCashRow.NCASHBANKRECO = 0;
                                    mObserCollCashRow.CCASHUPD = null;
                                    mObserCollCashRow.CCASHCHECK = "Reco";
                                }
                            }

                            if (mBankStatementSC1.CCHECK == "Reco") {
                                // Case: the line is ticked, a cash row matches its entry number
                                // and a cash row is selected. Lines tagged "BankReco" mark every
                                // cash row of that entry. Other lines take the voucher number of
                                // the selected cash row.
                                if (mBankStatementSC1.NBANKENTRYNO == mObserCollCashRow.NENTRYNUMBER && mCurCashRow != null) {
                                    if (mBankStatementSC1.CBANKVOUCHERNO == "BankReco") {
                                        // Without this guard, the entry would be re-marked on
                                        // every loop pass. For example, with nLastRecoEntryNumber
                                        // 0 and entry 57, the first matching pass marks the rows
                                        // and stores 57, and later passes for entry 57 skip the
                                        // block.
                                        if (nLastRecoEntryNumber == 0 || nLastRecoEntryNumber != mBankStatementSC1.NBANKENTRYNO) {
                                            // The matches are copied into a new list first, so
                                            // rewriting NENTRYNUMBER inside the loop cannot change
                                            // which rows get visited.
                                            ObservableCollection<CashBankDetailsParamSC> lstCashReco = mObserCollCash.Where(x => x.NENTRYNUMBER == mBankStatementSC1.NBANKENTRYNO).ToList().ToObservableCollection();

                                            if (lstCashReco != null) {
                                                if (lstCashReco.Count > 0) {
                                                    foreach (CashBankDetailsParamSC mObserCollCashRowItem in lstCashReco) {
                                                        mObserCollCashRowItem.Metadata = true;
                                                        // The entry number and amount column come from
                                                        // mBankStatementSC, the row that ShowingEditor
                                                        // stored, not from mBankStatementSC1.
                                                        mObserCollCashRowItem.NENTRYNUMBER = mBankStatementSC.NBANKENTRYNO;
                                                        // The reco stamp is the current local time written
                                                        // as yyyyMMddHHmmss and parsed to a 14-digit Int64.
                                                        mObserCollCashRowItem.NCASHBANKRECO = System.Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                                                        mObserCollCashRowItem.CCASHUPD = System.Convert.ToString(mBankStatementSC.NBANKCOL1);
                                                        mObserCollCashRowItem.CCASHCHECK = "Reco";
                                                    }
                                                }
                                            }
                                            mBankStatementSC1.CBANKVOUCHERNO = "BankReco";
                                            mBankStatementSC1.NBANKRECO = System.Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                                            mBankStatementSC1.CBANKUPD = "BankReco";
                                            mBankStatementSC1.CCHECK = "Reco";
                                        }
                                        nLastRecoEntryNumber = mBankStatementSC1.NBANKENTRYNO;
                                    } else {

                                        mBankStatementSC1.CBANKVOUCHERNO = mCurCashRow.CVOUCHERNUMBER;
                                        mBankStatementSC1.NBANKRECO = System.Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                                        mBankStatementSC1.CBANKUPD = mCurCashRow.CVOUCHERNUMBER;
                                        mBankStatementSC1.CCHECK = "Reco";
                                    }
                                }
                            }

                            // Case: the line is unticked while a cash row is selected. A
                            // "BankReco" line releases every cash row whose entry number equals
                            // mBankStatementSC.NBANKENTRYNO. Any other line clears only itself and
                            // mCurCashRow.
                            if (mBankStatementSC1.CCHECK == "UnReco" && mCurCashRow != null) {
                                if (mBankStatementSC1.CBANKVOUCHERNO == "BankReco") {
                                    ObservableCollection<CashBankDetailsParamSC> lstBankUnReco = mObserCollCash.ToObservableCollection().ToList().
                                        Where(x => x.NENTRYNUMBER == mBankStatementSC.NBANKENTRYNO).ToObservableCollection();

                                    if (lstBankUnReco != null) {
                                        if (lstBankUnReco.Count > 0) {
                                            foreach (CashBankDetailsParamSC mObserCollCashRowItem in lstBankUnReco) {
                                                mObserCollCashRowItem.Metadata = false;
                                                mObserCollCashRowItem.NENTRYNUMBER = null;
                                                mObserCollCashRowItem.NCASHBANKRECO = 0;
                                                mObserCollCashRowItem.CCASHUPD = null;
                                                mObserCollCashRowItem.CCASHCHECK = "UnReco";
                                                mObserCollCashRowItem.Metadata = false;
                                            }
                                        }
                                    }

                                    mBankStatementSC1.CBANKVOUCHERNO = null;
                                    mBankStatementSC1.NBANKRECO = 0;
                                    mBankStatementSC1.CBANKUPD = null;
                                    mBankStatementSC1.CCHECK = "UnReco";
                                    mBankStatementSC1.Metadata = false;
                                    // After a BankReco release, the voucher column is locked until
                                    // the next tick change unlocks it.
                                    DgViewBankStatementReco.Columns["CBANKVOUCHERNO"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                                } else {
                                    mBankStatementSC1.CBANKVOUCHERNO = null;
                                    mBankStatementSC1.NBANKRECO = 0;
                                    mBankStatementSC1.CBANKUPD = null;
                                    mBankStatementSC1.CCHECK = "UnReco";

                                    mCurCashRow.NENTRYNUMBER = null;
                                    mCurCashRow.NCASHBANKRECO = 0;
                                    mCurCashRow.CCASHUPD = null;
                                    mCurCashRow.Metadata = false;
                                    mCurCashRow.CCASHCHECK = "UnReco";
                                }
                            }
                            // With exactly one cash row, the line is paired with that row directly
                            // (or released from it), whether or not the entry numbers match. This
                            // does not apply to "BankReco" lines.
                            if (mObserCollCash.Count == 1) { // when enter value in cash bank

                                if (mBankStatementSC1.CBANKVOUCHERNO != "BankReco") {
                                    // The bank line takes the cash row's voucher number. The cash
                                    // row takes the bank entry number from mBankStatementSC and
                                    // the text of its NBANKCOL1 as its update tag.
                                    if (mBankStatementSC1.CCHECK == "Reco") {
                                        mObserCollCash.FirstOrDefault().Metadata = true;
                                        mObserCollCash.FirstOrDefault().NENTRYNUMBER = mBankStatementSC.NBANKENTRYNO;
                                        mObserCollCash.FirstOrDefault().NCASHBANKRECO = System.Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                                        mObserCollCash.FirstOrDefault().CCASHUPD = System.Convert.ToString(mBankStatementSC.NBANKCOL1);
                                        mObserCollCash.FirstOrDefault().CCASHCHECK = "Reco";

                                        mBankStatementSC1.CBANKVOUCHERNO = mObserCollCash.FirstOrDefault().CVOUCHERNUMBER;
                                        mBankStatementSC1.NBANKRECO = System.Convert.ToInt64(DateTime.Now.ToString("yyyyMMddHHmmss"));
                                        mBankStatementSC1.CBANKUPD = mObserCollCash.FirstOrDefault().CVOUCHERNUMBER;
                                        mBankStatementSC1.CCHECK = "Reco";

                                        DgViewBankStatementReco.Columns["CBANKVOUCHERNO"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                                    }
                                    // This is checked after the Reco block. Because that block
                                    // leaves CCHECK as "Reco", at most one of the two blocks acts
                                    // on each pass.
                                    if (mBankStatementSC1.CCHECK == "UnReco") {
                                        mBankStatementSC1.CBANKVOUCHERNO = null;
                                        mBankStatementSC1.NBANKRECO = 0;
                                        mBankStatementSC1.CBANKUPD = null;
                                        mBankStatementSC1.CCHECK = "UnReco";

                                        mObserCollCash.FirstOrDefault().NENTRYNUMBER = null;
                                        mObserCollCash.FirstOrDefault().NCASHBANKRECO = 0;
                                        mObserCollCash.FirstOrDefault().CCASHUPD = null;
                                        mObserCollCash.FirstOrDefault().Metadata = false;
                                        mObserCollCash.FirstOrDefault().CCASHCHECK = "UnReco";
                                    }
                                }
                            }
                        }
                    }
                }
            } else {
                // When the edited row is not a bank statement line, the voucher column is locked.
                if (mBankStatementSC1 == null) {
                    DgViewBankStatementReco.Columns["CBANKVOUCHERNO"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                }
            }
            // In this view, unmatched lines and cash rows of payment type 0 get a null Metadata
            // set to false. They then show unticked.
            if (cmboAutoReco.Text == "Bank Statement(s)") {
                // Unmatched lines here are those with entry number 0. Cash rows count as unmatched
                // when their entry number is null.
                ObservableCollection<BankStatementDetailsParamSC> lstBankUnReco = mObserBankStmt.ToObservableCollection().ToList().
                        Where(x => x.NBANKENTRYNO == 0 && x.NPAYMENTTYPE == 0).ToObservableCollection();

                if (lstBankUnReco != null) {
                    if (lstBankUnReco.Count > 0) {
                        lstBankUnReco.ToList().Where(x => x.Metadata == null).ToList().ForEach(
                            BankStmt => { BankStmt.Metadata = false; });
                    }
                }
                ObservableCollection<CashBankDetailsParamSC> lstCashUnReco = mObserCollCash.ToObservableCollection().ToList().
                        Where(x => x.NENTRYNUMBER == null && x.NPAYMENTTYPE == 0).ToObservableCollection();

                if (lstCashUnReco != null && lstCashUnReco.Count > 0) {
                    lstCashUnReco.ToList().Where(x => x.Metadata == null).ToList().ForEach(
                        Bankcash => { Bankcash.Metadata = false; });
                }
            }

            DgViewBankStatementReco.CellValueChanged += DgViewBankStatementReco_CellValueChanged;
        }

        #endregion

        #region CellValue Changed in cashbank

        /// <summary>
        /// Detaches this handler and attaches it again with no work in between, so the subscription
        /// stays in place and cash grid edits change no reconciliation state here.
        /// </summary>
        private void DgViewCashBankStatement_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            DgViewCashBankStatement.CellValueChanged -= DgViewCashBankStatement_CellValueChanged;
            DgViewCashBankStatement.CellValueChanged += DgViewCashBankStatement_CellValueChanged;
        }

        #endregion

        #region Show Editor

        /// <summary>
        /// Decides whether a bank line cell editor may open. The checks run in order and later ones
        /// override earlier ones: a cancel can be undone by the amount check at the end. It also
        /// stores the row in mBankStatementSC, which CellValueChanged then reads.
        /// </summary>
        private void DgViewBankStatementReco_ShowingEditor(object sender, ShowingEditorEventArgs e) {

            mBankStatementSC = e.Row as BankStatementDetailsParamSC;

            if (mBankStatementSC == null) {
                return;
            }

            // In the cash bank view, lines already tagged "BankReco" cannot be edited.
            if (cmboAutoReco.Text == "Cash Bank Statement(s)") {
                if (mBankStatementSC.CBANKVOUCHERNO == "BankReco") {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
            // In the bank statement view, "BankReco" lines are set to allow editing, which
            // overrides nothing set earlier in this call.
            if (cmboAutoReco.Text == "Bank Statement(s)") {
                if (mBankStatementSC.CBANKVOUCHERNO == "BankReco") {
                    e.Cancel = false;
                    e.Handled = false;
                }
            }

            if (cmboAutoReco.Text == "Bank Statement(s)") {
                if (mCurCashRow != null) {
                    if (mCurCashRow.NENTRYNUMBER != null) {
                        // Blocks editing when the selected cash row is already matched to an entry
                        // number found among the loaded bank lines. For example, a cash row
                        // holding entry 57 blocks editing while any bank line has NBANKENTRYNO 57.
                        if (mObserBankStmt.ToObservableCollection().ToList().Where(
                            x => x.NBANKENTRYNO == mCurCashRow.NENTRYNUMBER).ToObservableCollection().Count > 0) {
                            e.Cancel = true;
                            e.Handled = true;
                        }
                    }
                }

                // Checks mBankStatementSC1, the last line edited in CellValueChanged, which may
                // differ from the row being opened. When nValidateAmt is nonzero and equals that
                // line's credit or debit amount (say 500 against a credit of 500), editing is
                // allowed again even after the block above. A zero total never allows it.
                if (mBankStatementSC1 != null) { // handled cell editor open
                    if (nValidateAmt == ((BankStatementDetailsParamSC)mBankStatementSC1).NBANKCREDITAMT ||
                        nValidateAmt == ((BankStatementDetailsParamSC)mBankStatementSC1).NBANKDEBITAMT) {
                        if (nValidateAmt != 0) {
                            e.Cancel = false;
                            e.Handled = false;
                        }
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
