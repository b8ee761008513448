/*
 * Validates an edit to the cash-check cell of a grid that pairs cash book rows with bank statement
 * lines, and writes matching stamps into both sides. The handler works on shared form state: the
 * current bank and cash rows, two bank statement objects (mBankStatementSC and mBankStatementSC1),
 * the two observable collections, a running TotalSum and the mBankRecoParamSC summary object. The
 * text of the matching-option combo box decides the path. The already-reconciled path links one
 * cash row to one bank line and locks the check column. The date-wise path adds ticked cash
 * amounts into TotalSum and rejects a tick that would push it past the current bank line's credit
 * or debit amount.
 */
using AppControls;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BankAutoReconciliationNew.xaml
    /// </summary>
    public partial class BankAutoReconciliationNew : BaseControl
    {
        /// <summary>
        /// Validates a tick in the cash/bank grid and pairs cash entries with bank statement lines.
        /// The untick branches take a row's amount back out of TotalSum only when the row's
        /// CCASHCHECK is MSG_TRUE, that is, when TotalSum includes it.
        /// </summary>
        private void DgViewCashBankStatement_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if (CboMatchingOption.Text != MsgTransactionCaption.MSG_ALREADY_RECONCILED)
            {
                // The test reduces to "no current bank row, or its CCHECK flag is not MSG_TRUE".
                // Outside the already-reconciled mode such an edit is accepted unchanged, and
                // clearing Metadata on mBankStatementSC1 marks that statement line as not matched
                // by it.
                if ((mCurBankRow != null && mCurBankRow.CCHECK != MsgTransactionCaption.MSG_TRUE) || mCurBankRow == null)
                {
                    e.IsValid = true;
                    e.Handled = false;
                    mBankStatementSC1.Metadata = false;
                    return;
                }
            }
            // Execution reaches here either in already-reconciled mode or with a ticked bank row
            // current. With no bank row, a cash row that has no entry number yet is paired
            // straight with mBankStatementSC1.
            if (mCurBankRow == null)
            {
                if (mCurCashRow.NENTRYNUMBER == null)
                {
                    if (CboMatchingOption.Text == MsgTransactionCaption.MSG_ALREADY_RECONCILED)
                    {
                        // Clearing every ticked bank line and every ticked cash row before the new
                        // pair is stamped leaves at most one ticked pair in this mode.
                        var List = mObserBankStmt.Where(w => w.CCHECK == MsgTransactionCaption.MSG_TRUE).ToList().ToObservableCollection();
                        if (List != null && List.Count > 0)
                        {
                            mObserBankStmt.Where(i => i.CCHECK == MsgTransactionCaption.MSG_TRUE).ToList().ForEach(w => w.CCHECK = MsgTransactionCaption.MSG_FALSE);
                        }
                        var List1 = mObserCollCash.Where(w => w.CCASHCHECK == MsgTransactionCaption.MSG_TRUE).ToList().ToObservableCollection();
                        if (List1 != null)
                        {
                            if (List1.Count > 0)
                            {
                                mObserCollCash.Where(i => i.CCASHCHECK == MsgTransactionCaption.MSG_TRUE).ToList().ForEach(w => w.CCASHCHECK = MsgTransactionCaption.MSG_FALSE);
                            }
                        }
                    }
                    // The reconciliation stamp is the current time formatted with MSG_DATETIME12
                    // and parsed by Convert.ToInt64. That format must therefore yield only digits
                    // within Int64 range, or the parse throws and the pairing stops half-written.
                    mBankStatementSC1.CBANKVOUCHERNO = mCurCashRow.CVOUCHERNUMBER;
                    mBankStatementSC1.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));

                    mBankStatementSC1.CBANKUPD = mCurCashRow.CVOUCHERNUMBER;
                    mBankStatementSC1.Metadata = true;
                    mBankStatementSC1.CCHECK = MsgTransactionCaption.MSG_TRUE;

                    // The link runs both ways: the cash row stores the bank entry number, and
                    // CCASHUPD keeps the bank's NBANKCOL1 as text. The mismatch branch below
                    // parses CCASHUPD back into a long, so it must stay a numeric string.
                    mCurCashRow.NENTRYNUMBER = mBankStatementSC1.NBANKENTRYNO;
                    mCurCashRow.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                    mCurCashRow.CCASHUPD = Convert.ToString(mBankStatementSC1.NBANKCOL1);
                    mCurCashRow.CCASHCHECK = MsgTransactionCaption.MSG_TRUE;
                    mCurCashRow.Metadata = true;

                    // Locking the check column after a pairing blocks further ticks until the
                    // mismatch branch below unlocks it again.
                    DgViewCashBankStatement.Columns[MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK].AllowEditing = DefaultBoolean.False;
                    e.IsValid = true;
                    return;
                }
            }

            if (mCurBankRow != null && mCurCashRow != null)
            {
                if (string.IsNullOrWhiteSpace(mCurCashRow.CBRANCHCODE))
                {
                    if (string.IsNullOrWhiteSpace(mCurCashRow.CACCOUNTNAME))
                    {
                        mBankRecoParamSC.BRANCH = mCurCashRow.CBRANCHCODE;
                        mBankRecoParamSC.CLIENTNAME = mCurCashRow.CACCOUNTNAME;
                    }
                }
                // In this mode the column is locked before the edit is handled, so each accepted
                // tick is the last one allowed until the column is unlocked.
                if (CboMatchingOption.Text == MsgTransactionCaption.MSG_ALREADY_RECONCILED)
                {
                    DgViewCashBankStatement.Columns[MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK].AllowEditing = DefaultBoolean.False;
                    // Only edits to the cash-check column change any state. An edit to any other
                    // column leaves e untouched and falls out of the handler.
                    if (e.Column.FieldName == MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK)
                    {
                        // The casts of e.Value require the cell to hold a bool. The cash row's
                        // string flag and its Metadata follow the new value before any of the
                        // branches below runs.
                        mCurCashRow.CCASHCHECK = (bool)e.Value ? MsgTransactionCaption.MSG_TRUE : MsgTransactionCaption.MSG_FALSE;
                        mCurCashRow.Metadata = (bool)e.Value;
                        // A cash row already linked is not stamped again. If it points at a
                        // different bank entry and the current bank row's Metadata is true, the
                        // tick is reverted, NENTRYNUMBER is restored from the number kept in
                        // CCASHUPD and the column is unlocked. The cast of Metadata to bool
                        // requires it to be non-null.
                        if (mCurCashRow.NENTRYNUMBER != null)
                        {
                            if (mCurCashRow.NENTRYNUMBER != mCurBankRow.NBANKENTRYNO && (bool)mCurBankRow.Metadata)
                            {
                                DgViewCashBankStatement.SetCellValue(e.RowHandle, MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK, false);
                                mCurCashRow.NENTRYNUMBER = Convert.ToInt64(mCurCashRow.CCASHUPD);
                                DgViewCashBankStatement.RefreshRow(e.RowHandle);
                                DgViewCashBankStatement.Columns[MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK].AllowEditing = DefaultBoolean.True;
                            }
                            e.IsValid = true;
                            return;
                        }

                        // When both statement objects carry the same entry number,
                        // UpdateToBankReco runs first. The current bank row and cash row then
                        // stamp each other with voucher number, time stamp and entry number, and
                        // the column is locked.
                        if (mBankStatementSC.NBANKENTRYNO == mBankStatementSC1.NBANKENTRYNO)
                        {
                            UpdateToBankReco();
                            mCurBankRow.CBANKVOUCHERNO = mCurCashRow.CVOUCHERNUMBER;
                            mCurBankRow.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                            mCurBankRow.CBANKUPD = mCurCashRow.CVOUCHERNUMBER;
                            mCurBankRow.CCHECK = MsgTransactionCaption.MSG_TRUE;
                            mCurBankRow.Metadata = true;

                            mCurCashRow.NENTRYNUMBER = mCurBankRow.NBANKENTRYNO;
                            mCurCashRow.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                            mCurCashRow.CCASHUPD = Convert.ToString(mCurBankRow.NBANKCOL1);
                            mCurCashRow.CCASHCHECK = MsgTransactionCaption.MSG_TRUE;
                            mCurCashRow.Metadata = true;

                            DgViewCashBankStatement.Columns[MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK].AllowEditing = DefaultBoolean.False;
                            e.IsValid = true;
                            return;
                        }

                        // When the two statement objects carry different entry numbers, the cash
                        // row is paired with mBankStatementSC1 instead of mCurBankRow, after the
                        // same clearing of earlier ticks.
                        if (mBankStatementSC.NBANKENTRYNO != mBankStatementSC1.NBANKENTRYNO)
                        {
                            if (CboMatchingOption.Text == MsgTransactionCaption.MSG_ALREADY_RECONCILED)
                            {
                                var List = mObserBankStmt.Where(w => w.CCHECK == MsgTransactionCaption.MSG_TRUE).ToList().ToObservableCollection();
                                if (List != null)
                                {
                                    if (List.Count > 0)
                                        mObserBankStmt.Where(i => i.CCHECK == MsgTransactionCaption.MSG_TRUE).ToList().ForEach(w => w.CCHECK = MsgTransactionCaption.MSG_FALSE);
                                }
                                var List1 = mObserCollCash.Where(w => w.CCASHCHECK == MsgTransactionCaption.MSG_TRUE).ToList().ToObservableCollection();
                                if (List1 != null)
                                {
                                    if (List1.Count > 0)
                                        mObserCollCash.Where(i => i.CCASHCHECK == MsgTransactionCaption.MSG_TRUE).ToList().ForEach(w => w.CCASHCHECK = MsgTransactionCaption.MSG_FALSE);
                                }
                            }

                            mBankStatementSC1.CBANKVOUCHERNO = mCurCashRow.CVOUCHERNUMBER;
                            mBankStatementSC1.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                            mBankStatementSC1.CBANKUPD = mCurCashRow.CVOUCHERNUMBER;
                            mBankStatementSC1.Metadata = true;
                            mBankStatementSC1.CCHECK = MsgTransactionCaption.MSG_TRUE;

                            mCurCashRow.NENTRYNUMBER = mBankStatementSC1.NBANKENTRYNO;
                            mCurCashRow.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                            mCurCashRow.CCASHUPD = Convert.ToString(mBankStatementSC1.NBANKCOL1);
                            mCurCashRow.CCASHCHECK = MsgTransactionCaption.MSG_TRUE;
                            mCurCashRow.Metadata = true;

                            DgViewCashBankStatement.Columns[MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK].AllowEditing = DefaultBoolean.False;
                            e.IsValid = true;
                            return;
                        }
                    }
                }

                else if (CboMatchingOption.Text == MsgTransactionCaption.MSG_DATEWISE && mCurCashRow != null)
                {
                    if (e.Column.FieldName == MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK)
                    {
                        if (mObserCollCash != null)
                        {
                            // TotalSum is rebuilt from all ticked cash rows before this edit is
                            // applied. A bank line with zero debit is treated as a credit line and
                            // sums NCREDITAMOUNT; any other line sums NDEBITAMOUNT. For example,
                            // ticked credits of 100.10 and 49.95 give 150.05 after rounding to two
                            // places.
                            if (mCurBankRow.NBANKDEBITAMT.Equals(0d))
                            {
                                TotalSum = mObserCollCash.Where(w => w.CCASHCHECK == MsgTransactionCaption.MSG_TRUE).Sum(i => i.NCREDITAMOUNT);
                            }
                            else
                            {
                                TotalSum = mObserCollCash.Where(w => w.CCASHCHECK == MsgTransactionCaption.MSG_TRUE).Sum(i => i.NDEBITAMOUNT);
                            }
                            TotalSum = Math.Round(TotalSum, 2);
                        }

                        bool YesorNo = (bool)e.Value;
                        // The zero-debit test comes first, so a bank line whose debit and credit
                        // are both zero takes the credit branch.
                        if (mCurBankRow.NBANKDEBITAMT.Equals(0d))
                        {
                            // When a tick is removed and TotalSum is 150.05, removing a counted
                            // 49.95 row leaves 100.10. The cash row's links are then cleared and
                            // the new total is published. If TotalSum is already zero, the untick
                            // is accepted without clearing anything.
                            if (YesorNo == false)
                            {
                                if (TotalSum != 0)
                                {
                                    // The row's amount is taken back only when its tick was
                                    // accepted. A rejected tick was never added, so it must not be
                                    // subtracted.
                                    if (((CashBankDetailsParamSC)e.Row).CCASHCHECK == MsgTransactionCaption.MSG_TRUE)
                                    {
                                        TotalSum -= ((CashBankDetailsParamSC)e.Row).NCREDITAMOUNT;
                                    }
                                    TotalSum = Math.Round(TotalSum, 2);
                                    mCurCashRow.NENTRYNUMBER = null;
                                    mCurCashRow.NCASHBANKRECO = 0;
                                    mCurCashRow.CCASHCHECK = MsgTransactionCaption.MSG_FALSE;
                                    mCurCashRow.CCASHUPD = null;
                                    mCurCashRow.Metadata = false;

                                    mBankRecoParamSC.TOTALRECO = TotalSum;
                                    mBankRecoParamSC.BRANCH = mCurCashRow.CBRANCHCODE;
                                    mBankRecoParamSC.CLIENTNAME = mCurCashRow.CACCOUNTNAME;

                                    // A total of zero means no cash row is left against this bank
                                    // line, and mBankStatementSC.Metadata is set true.
                                    if (TotalSum == 0)
                                    {
                                        mBankStatementSC.Metadata = true;
                                    }
                                }
                                e.IsValid = true;
                                return;
                            }
                            if (YesorNo == true)
                            {
                                // A tick goes ahead only while this row's NBANKDEBITAMT cell is
                                // empty; a filled cell falls through with nothing changed. The
                                // rounded sum TotalSum plus the row's NBANKCOL1 cell must not
                                // exceed the bank credit. With a credit of 500 and TotalSum 450, a
                                // cell of 60 gives 510 and is rejected, while 50 gives 500 and is
                                // accepted.
                                if (string.IsNullOrEmpty(Convert.ToString(DgViewCashBankStatement.GetCellValue(e.RowHandle, "NBANKDEBITAMT"))))
                                {
                                    if (Math.Round(TotalSum + Convert.ToDouble(DgViewCashBankStatement.GetCellValue(e.RowHandle, "NBANKCOL1")), 2) <= mCurBankRow.NBANKCREDITAMT)
                                    {
                                        if (mCurCashRow.NCREDITAMOUNT != 0)
                                        {
                                            // An accepted tick writes the MSG_J marker to the bank
                                            // row's CBANKVOUCHERNO, and the stamp and voucher go
                                            // onto mBankStatementSC. The NBANKDEBITAMT cell is
                                            // then filled with the bank's NBANKCOL1, and that
                                            // filled cell is what the emptiness test above checks
                                            // on a later tick of the same row.
                                            mCurBankRow.CBANKVOUCHERNO = MsgTransactionCaption.MSG_J;
                                            mBankStatementSC.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                                            mBankStatementSC.CBANKUPD = mCurCashRow.CVOUCHERNUMBER;

                                            mCurCashRow.NENTRYNUMBER = mCurBankRow.NBANKENTRYNO;
                                            mCurCashRow.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                                            mCurCashRow.CCASHUPD = Convert.ToString(mBankStatementSC.NBANKENTRYNO);
                                            TotalSum = Math.Round(TotalSum + Convert.ToDouble(DgViewCashBankStatement.GetCellValue(e.RowHandle, "NBANKCOL1")), 2);
                                            DgViewCashBankStatement.SetCellValue(e.RowHandle, "NBANKDEBITAMT", mCurBankRow.NBANKCOL1);

                                            mBankRecoParamSC.TOTALRECO = TotalSum;
                                            mBankRecoParamSC.BRANCH = mCurCashRow.CBRANCHCODE;
                                            mBankRecoParamSC.CLIENTNAME = mCurCashRow.CACCOUNTNAME;

                                            mCurCashRow.CCASHCHECK = MsgTransactionCaption.MSG_TRUE;
                                            e.IsValid = true;
                                            return;
                                        }
                                    }
                                    // Rejection messages are checked in order: a cash row with no
                                    // credit amount gets MSG_NO_CREDITAMOUNT, and any other
                                    // refusal gets MSG_NO_AMOUNT. In both cases the tick cell is
                                    // set back to false.
                                    if (mCurCashRow.NCREDITAMOUNT == 0)
                                    {
                                        DgViewCashBankStatement.SetCellValue(e.RowHandle, MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK, false);
                                        e.ErrorContent = MsgTransactionCaption.MSG_NO_CREDITAMOUNT;
                                        e.IsValid = false;
                                        return;
                                    }
                                    DgViewCashBankStatement.SetCellValue(e.RowHandle, MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK, false);
                                    e.ErrorContent = MsgTransactionCaption.MSG_NO_AMOUNT;
                                    e.IsValid = false;
                                    return;
                                }
                            }
                        }

                        else if (mCurBankRow.NBANKCREDITAMT.Equals(0d))
                        {
                            // This branch covers a debit line, whose credit is zero.
                            if (YesorNo == false)
                            {
                                if (TotalSum != 0)
                                {
                                    // The amount taken back here is the row's NBANKDEBITAMT cell,
                                    // the value placed there when the tick was accepted, not
                                    // NDEBITAMOUNT. Only the entry number is cleared on the cash
                                    // row.
                                    if (((CashBankDetailsParamSC)e.Row).CCASHCHECK == MsgTransactionCaption.MSG_TRUE)
                                    {
                                        TotalSum -= Convert.ToDouble(DgViewCashBankStatement.GetCellValue(e.RowHandle, "NBANKDEBITAMT"));
                                    }

                                    TotalSum = Math.Round(TotalSum, 2);
                                    mCurCashRow.NENTRYNUMBER = null;

                                    mBankRecoParamSC.TOTALRECO = TotalSum;
                                    mBankRecoParamSC.BRANCH = mCurCashRow.CBRANCHCODE;
                                    mBankRecoParamSC.CLIENTNAME = mCurCashRow.CACCOUNTNAME;

                                    // When the total returns to zero, the marker voucher number on
                                    // mBankStatementSC is cleared.
                                    if (TotalSum == 0)
                                    {
                                        mBankStatementSC.CBANKVOUCHERNO = null;
                                    }

                                    e.IsValid = true;
                                    return;
                                }
                            }
                            if (YesorNo == true)
                            {

                                // This mirrors the credit tick, but the amount added is the
                                // NBANKDEBITAMT cell, which this branch reaches only while it is
                                // empty. A null cell converts to 0, so the test becomes TotalSum
                                // against the bank debit: for example, 250 is accepted against a
                                // debit of 300.
                                if (string.IsNullOrEmpty(Convert.ToString(DgViewCashBankStatement.GetCellValue(e.RowHandle, "NBANKDEBITAMT"))))
                                {
                                    if ((Math.Round(TotalSum + Convert.ToDouble(DgViewCashBankStatement.GetCellValue(e.RowHandle, "NBANKDEBITAMT")), 2)) <= mCurBankRow.NBANKDEBITAMT)
                                    {
                                        if (mCurCashRow.NDEBITAMOUNT != 0)
                                        {
                                            mCurBankRow.CBANKVOUCHERNO = MsgTransactionCaption.MSG_J;
                                            mBankStatementSC.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                                            mBankStatementSC.CBANKUPD = mCurCashRow.CVOUCHERNUMBER;

                                            mCurCashRow.NENTRYNUMBER = mCurBankRow.NBANKENTRYNO;
                                            mCurCashRow.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString(MsgTransactionCaption.MSG_DATETIME12));
                                            mCurCashRow.CCASHUPD = Convert.ToString(mBankStatementSC.NBANKENTRYNO);
                                            TotalSum = Math.Round(TotalSum + Convert.ToDouble(DgViewCashBankStatement.GetCellValue(e.RowHandle, "NBANKDEBITAMT")), 2);
                                            DgViewCashBankStatement.SetCellValue(e.RowHandle, "NBANKDEBITAMT", mCurBankRow.NBANKCOL1);

                                            mBankRecoParamSC.TOTALRECO = TotalSum;
                                            mBankRecoParamSC.BRANCH = mCurCashRow.CBRANCHCODE;
                                            mBankRecoParamSC.CLIENTNAME = mCurCashRow.CACCOUNTNAME;

                                            mCurCashRow.CCASHCHECK = MsgTransactionCaption.MSG_TRUE;
                                            e.IsValid = true;
                                            return;
                                        }
                                    }

                                    // Unlike the credit branch, the general refusal here also
                                    // resets CCASHCHECK and Metadata on the cash row before
                                    // reporting MSG_NO_AMOUNT.
                                    if (mCurCashRow.NDEBITAMOUNT == 0)
                                    {
                                        DgViewCashBankStatement.SetCellValue(e.RowHandle, MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK, false);
                                        e.ErrorContent = MsgTransactionCaption.MSG_NO_DEBITAMOUNT;
                                        e.IsValid = false;
                                        return;
                                    }
                                    mCurCashRow.CCASHCHECK = MsgTransactionCaption.MSG_FALSE;
                                    mCurCashRow.Metadata = false;
                                    DgViewCashBankStatement.SetCellValue(e.RowHandle, MsgTransactionCaption.MSG_STRING_CC_CASH_CHECK, false);
                                    e.ErrorContent = MsgTransactionCaption.MSG_NO_AMOUNT;
                                    e.IsValid = false;
                                    return;
                                }
                            }
                        }

                    }
                }
            }
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class MsgTransactionCaption
        {
            /// <summary>
            /// Comparisons such as CboMatchingOption.Text against these constants are exact,
            /// case-sensitive string equality, so the combo box text must match the constant's
            /// value exactly.
            /// </summary>
            internal const string MSG_ALREADY_RECONCILED = nameof(MSG_ALREADY_RECONCILED);
            /// <summary>
            /// This value is used as a DateTime format string whose output is parsed as an Int64
            /// time stamp.
            /// </summary>
            internal const string MSG_DATETIME12 = nameof(MSG_DATETIME12);
            internal const string MSG_DATEWISE = nameof(MSG_DATEWISE);
            internal const string MSG_FALSE = nameof(MSG_FALSE);
            /// <summary>
            /// This value is written into a bank row's CBANKVOUCHERNO as a marker when a date-wise
            /// tick is accepted.
            /// </summary>
            internal const string MSG_J = nameof(MSG_J);
            internal const string MSG_NO_AMOUNT = nameof(MSG_NO_AMOUNT);
            internal const string MSG_NO_CREDITAMOUNT = nameof(MSG_NO_CREDITAMOUNT);
            internal const string MSG_NO_DEBITAMOUNT = nameof(MSG_NO_DEBITAMOUNT);
            /// <summary>
            /// This value is used as a FieldName, both to index grid Columns and in SetCellValue,
            /// so it must equal the check column's field name in the grid.
            /// </summary>
            internal const string MSG_STRING_CC_CASH_CHECK = nameof(MSG_STRING_CC_CASH_CHECK);
            /// <summary>
            /// MSG_TRUE and MSG_FALSE are the string flags stored in CCHECK and CCASHCHECK. Each
            /// grid bool value is turned into one of them, and every ticked-row filter compares
            /// against MSG_TRUE.
            /// </summary>
            internal const string MSG_TRUE = nameof(MSG_TRUE);
        }
    }
}
