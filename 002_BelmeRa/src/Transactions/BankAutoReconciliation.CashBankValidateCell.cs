/*
 * Checks each tick in the book-entry reconciliation grid and links a book entry to a bank
 * statement line, or rejects the tick. The handler has no state of its own. It reads and writes
 * shared fields: the selected statement line (_bankStatementDetails), the current entry
 * (_cashBankDetails), mDataSCBank, mBankStatementSC, both row collections, the running total
 * dReconciliationSum and the summary object mBankRecoParamSC. When txtUnpaired reads "T", each
 * entry is paired one-to-one, and both rows are stamped with each other's keys. When it reads "F",
 * several entries are added up against one statement line, and a tick is refused if it would push
 * the rounded total past that line's amount. Results go back to the grid through e.IsValid,
 * e.ErrorContent, cell writes and the AllowEditing setting of the ExistItem column.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using ColumnBase = DevExpress.Xpf.Grid.ColumnBase;

namespace BelmeRa.Transactions
{
	/// <summary>
	/// Interaction logic for BankAutoReconciliation, whose view is built in BankAutoReconciliation.InitializeComponent.cs
	/// </summary>
	public partial class BankAutoReconciliation : BaseControl
	{
		/// <summary>
		/// Validates a tick in the book-entry grid against the selected statement line. It sets
		/// e.IsValid. An untick subtracts the entry's amount only when the entry's CCASHCHECK is
		/// "T".
		/// </summary>
		private void DgViewCashBankStatement_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            // With no statement line selected, an unlinked book entry is paired one-to-one with
            // mDataSCBank.
            if (_bankStatementDetails == null)
            {
                // Only an entry with no NENTRYNUMBER is paired here. An entry that is already
                // linked does nothing in this branch, and the later block is skipped too, so
                // e.IsValid is left as the grid gave it.
                if (_cashBankDetails.NENTRYNUMBER == null)
                {
                    // In "T" mode, ExistItem is cleared on every statement line, and then on every
                    // book entry, before the new pair is stamped. Each collection is cleared only
                    // if it still holds at least one unchecked ("F") row. The filtered lists are
                    // used only for that count.
                    if (txtUnpaired.Text == "T")
                    {
                        ObservableCollection<BankStatementDetailsParamSC> lstUnpairedBank = mObserBankStmt.Where(x => x.CCHECK == "F").ToList().ToObservableCollection();
                        if (lstUnpairedBank != null)
                        {
                            if (lstUnpairedBank.Count > 0)
                            {
                                // ToList collects the ticked rows before the loop changes
                                // ExistItem, so the lazy Where filter is not run over flags that
                                // are being changed.
                                mObserBankStmt.Where(x => x.ExistItem == true).ToList().ForEach(y =>
                                    {
                                        y.ExistItem = false;
                                    });
                            }
                        }

                        ObservableCollection<CashBankDetailsParamSC> lstUnpairedCash = mObserCollCash.Where(x => x.CCASHCHECK == "F").ToList().ToObservableCollection();
                        if (lstUnpairedCash != null)
                        {
                            if (lstUnpairedCash.Count > 0)
                            {
                                mObserCollCash.Where(x => x.ExistItem == true).ToList().ForEach(y =>
                                {
                                    y.ExistItem = false;
                                });
                            }
                        }
                    }

                    // The statement line gets the entry's voucher number in both CBANKVOUCHERNO
                    // and CBANKUPD. It is then marked as ticked and checked.
                    mDataSCBank.CBANKVOUCHERNO = _cashBankDetails.CVOUCHERNUMBER;
                    // The stamp is eight date digits followed by three millisecond digits, read as
                    // one long number. It has no hour, minute or second part.
                    mDataSCBank.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                    mDataSCBank.CBANKUPD = _cashBankDetails.CVOUCHERNUMBER;
                    mDataSCBank.ExistItem = true;
                    mDataSCBank.CCHECK = "T";

                    // The entry stores the statement line's NBANKENTRYNO as its link, and
                    // NBANKCOL1 as text in CCASHUPD. The repair step for a clashing link later
                    // reads that text back as a number.
                    _cashBankDetails.NENTRYNUMBER = mDataSCBank.NBANKENTRYNO;
                    _cashBankDetails.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                    _cashBankDetails.CCASHUPD = Convert.ToString(mDataSCBank.NBANKCOL1);
                    _cashBankDetails.CCASHCHECK = "T";
                    _cashBankDetails.Metadata = true;

                    // After a pairing the ExistItem column is locked. In this handler only the
                    // clash path below unlocks it again.
                    dgViewCashBankReco.Columns["ExistItem"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    e.IsValid = true;
                    return;
                }

            }

            // From here on, both a selected statement line and a current entry are needed.
            if (_bankStatementDetails != null && _cashBankDetails != null)
            {
                // The copy runs only when both the branch code and the account name are null or
                // blank, so only those blank values reach mBankRecoParamSC.
                if (string.IsNullOrWhiteSpace(_cashBankDetails.CBRANCHCODE))
                {
                    if(string.IsNullOrWhiteSpace(_cashBankDetails.CACCOUNTNAME))
                    {
                        mBankRecoParamSC.BRANCH = _cashBankDetails.CBRANCHCODE;
                        mBankRecoParamSC.CLIENTNAME = _cashBankDetails.CACCOUNTNAME;
                    }
                }

                // "T" mode locks ExistItem as soon as the edit arrives, whatever happens next.
                if (txtUnpaired.Text == "T")
                {
                    dgViewCashBankReco.Columns["ExistItem"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;

                    // Edits to any column other than ExistItem fall through with no change and no
                    // verdict.
                    if (e.Column.FieldName == "ExistItem")
                    {
                        // The entry's check flag and Metadata follow the new tick before any link
                        // is tested. This holds even for an entry that is already linked.
                        _cashBankDetails.CCASHCHECK = (bool)e.Value ? "T" : "F";
                        _cashBankDetails.Metadata = (bool)e.Value;

                        if (_cashBankDetails.NENTRYNUMBER != null)
                        {
                            // The entry points at a different statement line, and the selected
                            // line has Metadata set. The tick is undone, NENTRYNUMBER is rebuilt
                            // from CCASHUPD, and the column is unlocked.
                            if (_cashBankDetails.NENTRYNUMBER != _bankStatementDetails.NBANKENTRYNO)
                            {
                                if ((bool)_bankStatementDetails.Metadata)
                                {
                                    dgViewCashBankReco.SetCellValue(e.RowHandle, "ExistItem", false);
                                    _cashBankDetails.NENTRYNUMBER = Convert.ToInt64(_cashBankDetails.CCASHUPD);
                                    dgViewCashBankReco.RefreshRow(e.RowHandle);
                                    dgViewCashBankReco.Columns["ExistItem"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                                }
                            }

                            // The edit is reported valid even when the tick was just reset to
                            // false.
                            e.IsValid = true;
                            return;

                        }
                        else if (mBankStatementSC.NBANKENTRYNO == mDataSCBank.NBANKENTRYNO)
                        {
                            // When mBankStatementSC and mDataSCBank share an entry number, the
                            // pair is formed with the selected line _bankStatementDetails.
                            // ClearPreviousPairing is called before any field of this pair is
                            // written.
                            ClearPreviousPairing();
                            _bankStatementDetails.CBANKVOUCHERNO = _cashBankDetails.CVOUCHERNUMBER;
                            _bankStatementDetails.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                            _bankStatementDetails.CBANKUPD = _cashBankDetails.CVOUCHERNUMBER;
                            _bankStatementDetails.CCHECK = "T";
                            // Metadata on the statement line is the flag the clash test above
                            // reads for other entries.
                            _bankStatementDetails.Metadata = true;

                            _cashBankDetails.NENTRYNUMBER = _bankStatementDetails.NBANKENTRYNO;
                            _cashBankDetails.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                            _cashBankDetails.CCASHUPD = Convert.ToString(_bankStatementDetails.NBANKCOL1);
                            _cashBankDetails.CCASHCHECK = "T";
                            _cashBankDetails.Metadata = true;

                            dgViewCashBankReco.Columns["ExistItem"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                            e.IsValid = true;
                            return;
                        }
                        else if (mBankStatementSC.NBANKENTRYNO != mDataSCBank.NBANKENTRYNO)
                        {
                            // In the other case the pair goes to mDataSCBank. The steps repeat
                            // those of the no-selection branch, including the clearing of flags in
                            // "T" mode.
                            if (txtUnpaired.Text == "T")
                            {
                                ObservableCollection<BankStatementDetailsParamSC> lstUnpairedBank = mObserBankStmt.Where(x => x.CCHECK == "F").ToList().ToObservableCollection();
                                if (lstUnpairedBank != null)
                                {
                                    if (lstUnpairedBank.Count > 0)
                                    {
                                        mObserBankStmt.Where(x => x.ExistItem == true).ToList().ForEach(y =>
                                        {
                                            y.ExistItem = false;
                                        });
                                    }
                                }

                                ObservableCollection<CashBankDetailsParamSC> lstUnpairedCash = mObserCollCash.Where(x => x.CCASHCHECK == "F").ToList().ToObservableCollection();
                                if (lstUnpairedCash != null)
                                {
                                    if (lstUnpairedCash.Count > 0)
                                    {
                                        mObserCollCash.Where(x => x.ExistItem == true).ToList().ForEach(y =>
                                        {
                                            y.ExistItem = false;
                                        });
                                    }
                                }
                            }

                            mDataSCBank.CBANKVOUCHERNO = _cashBankDetails.CVOUCHERNUMBER;
                            mDataSCBank.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                            mDataSCBank.CBANKUPD = _cashBankDetails.CVOUCHERNUMBER;
                            mDataSCBank.ExistItem = true;
                            mDataSCBank.CCHECK = "T";

                            _cashBankDetails.NENTRYNUMBER = mDataSCBank.NBANKENTRYNO;
                            _cashBankDetails.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                            _cashBankDetails.CCASHUPD = Convert.ToString(mDataSCBank.NBANKCOL1);
                            _cashBankDetails.CCASHCHECK = "T";
                            _cashBankDetails.Metadata = true;

                            // As in the other pairing paths, the column stays locked until the
                            // clash path reopens it.
                            dgViewCashBankReco.Columns["ExistItem"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                            e.IsValid = true;
                            return;
                        }
                    }

                }
                else if (txtUnpaired.Text == "F" && _cashBankDetails != null)
                {
                    // "F" mode lets several book entries add up against one statement line.
                    if (e.Column.FieldName == "ExistItem")
                    {
                        #region UnPairedItem

                        // The running total is rebuilt on every edit from all entries whose
                        // CCASHCHECK is "T". A zero statement debit means credits are summed, and
                        // otherwise debits are. For example, accepted credits of 100.25 and 50.10
                        // give 150.35.
                        if (mObserCollCash != null)
                        {
                            if (_bankStatementDetails.NBANKDEBITAMT.Equals(0))
                            {
                                dReconciliationSum = mObserCollCash.Where(x => x.CCASHCHECK == "T").Sum(y => y.NCREDITAMOUNT);
                            }
                            else
                                dReconciliationSum = mObserCollCash.Where(x => x.CCASHCHECK == "T").Sum(y => y.NDEBITAMOUNT);

                            // Rounding to two decimals keeps the comparisons below at cent level.
                            dReconciliationSum = Math.Round(dReconciliationSum, 2);
                        }

                        var checkdisplay = (bool)e.Value;

                        // The side is chosen by the statement line's zero amount. If both amounts
                        // are zero, this credit branch is taken.
                        if (_bankStatementDetails.NBANKDEBITAMT.Equals(0))
                        {
                            if (checkdisplay == false)
                            {
                                // An untick with a zero total is accepted without unlinking the
                                // entry or touching mBankRecoParamSC.
                                if (dReconciliationSum != 0)
                                {
                                    // The sum above includes this row only when its CCASHCHECK is
                                    // "T", that is, when its tick was accepted. Only then is its
                                    // amount subtracted.
                                    if (((CashBankDetailsParamSC)e.Row).CCASHCHECK == "T")
                                    {
                                        dReconciliationSum = dReconciliationSum - ((CashBankDetailsParamSC)e.Row).NCREDITAMOUNT;
                                    }
                                   
                                    dReconciliationSum = Math.Round(dReconciliationSum, 2);
                                    // Unticking removes the entry's link and publishes the reduced
                                    // total, along with the entry's branch and account name.
                                    _cashBankDetails.NENTRYNUMBER = null;
                                    mBankRecoParamSC.TOTALRECO = dReconciliationSum;
                                    mBankRecoParamSC.BRANCH = _cashBankDetails.CBRANCHCODE;
                                    mBankRecoParamSC.CLIENTNAME = _cashBankDetails.CACCOUNTNAME;

                                    // A zero total means nothing is matched against the statement
                                    // line any more, so its voucher and Metadata are cleared.
                                    if (dReconciliationSum == 0)
                                    {
                                        mBankStatementSC.CBANKVOUCHERNO = null;
                                        mBankStatementSC.Metadata = false;
                                    }
                                }

                                e.IsValid = true;
                                return;
                            }

                            else if (checkdisplay == true)
                            {
                                // A tick is judged only on rows whose CBANKVOUCHERNO cell is
                                // empty. If that cell is filled, no verdict is set.
                                if (string.IsNullOrEmpty(Convert.ToString(dgViewCashBankReco.GetCellValue(e.RowHandle, "CBANKVOUCHERNO"))))
                                {
                                    // The tick is accepted when the rounded total plus this row's
                                    // credit does not exceed the statement credit, and the entry's
                                    // own credit is not zero. For example, 150.35 plus 49.65 gives
                                    // 200.00, which is accepted against 200. A further 0.01 would
                                    // give 200.01, which is refused.
                                    if (Math.Round(dReconciliationSum + Convert.ToDouble(dgViewCashBankReco.GetCellValue(e.RowHandle, "NCREDITAMOUNT")), 2) <= _bankStatementDetails.NBANKCREDITAMT && _cashBankDetails.NCREDITAMOUNT != 0)
                                    {
                                        // The statement line's voucher is set to "P". The entry
                                        // takes the line's entry number as its link, and
                                        // mBankStatementSC's entry number as text.
                                        _bankStatementDetails.CBANKVOUCHERNO = "P";
                                        mBankStatementSC.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                                        mBankStatementSC.CBANKUPD = _cashBankDetails.CVOUCHERNUMBER;
                                        _cashBankDetails.NENTRYNUMBER = _bankStatementDetails.NBANKENTRYNO;
                                        _cashBankDetails.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                                        _cashBankDetails.CCASHUPD = Convert.ToString(mBankStatementSC.NBANKENTRYNO);
                                        // The total is advanced with the same grid value and
                                        // rounding used in the test, so the stored total matches
                                        // what was checked.
                                        dReconciliationSum = Math.Round(dReconciliationSum + Convert.ToDouble(dgViewCashBankReco.GetCellValue(e.RowHandle, "NCREDITAMOUNT")), 2);
                                        // Filling this row's CBANKVOUCHERNO cell makes the
                                        // empty-cell test above fail for this row on a later tick.
                                        dgViewCashBankReco.SetCellValue(e.RowHandle, "CBANKVOUCHERNO", _bankStatementDetails.NBANKCOL1);
                                        mBankRecoParamSC.TOTALRECO = dReconciliationSum;
                                        mBankRecoParamSC.BRANCH = _cashBankDetails.CBRANCHCODE;
                                        mBankRecoParamSC.CLIENTNAME = _cashBankDetails.CACCOUNTNAME;
                                        _cashBankDetails.CCASHCHECK = "T";
                                        e.IsValid = true;
                                        return;
                                    }
                                    else if(_cashBankDetails.NCREDITAMOUNT == 0)
                                    {
                                        // A zero-credit entry cannot be ticked. The cell is reset
                                        // to false and the zero-amount message is shown.
                                        dgViewCashBankReco.SetCellValue(e.RowHandle, "ExistItem", false);
                                        e.ErrorContent = TransactionMessages.InvalidCreditLessthanR;
                                        e.IsValid = false;
                                        return;
                                    }
                                    else
                                    {
                                        // Any other refusal is because the total would go over the
                                        // statement credit. The cell is reset and the edit is
                                        // marked invalid.
                                        dgViewCashBankReco.SetCellValue(e.RowHandle, "ExistItem", false);
                                        e.ErrorContent = TransactionMessages.InvalidCreditLessthanBankCredit;
                                        e.IsValid = false;
                                        return;
                                    }
                                }
                            }
                        }
                        else if (_bankStatementDetails.NBANKCREDITAMT.Equals(0))
                        {
                            // This mirrors the credit side, using debit amounts and NBANKDEBITAMT
                            // as the limit.
                            if (checkdisplay == false)
                            {
                                // Unlike the credit side, an untick with a zero total sets no
                                // verdict here.
                                if (dReconciliationSum != 0)
                                {
                                    if (((CashBankDetailsParamSC)e.Row).CCASHCHECK == "T")
                                    {
                                        // The debit amount is read from the grid cell, not from
                                        // the row object as the credit side does.
                                        dReconciliationSum = dReconciliationSum - Convert.ToDouble(dgViewCashBankReco.GetCellValue(e.RowHandle, "NDEBITAMOUNT"));
                                    }

                                    dReconciliationSum = Math.Round(dReconciliationSum, 2);
                                    _cashBankDetails.NENTRYNUMBER = null;
                                    mBankRecoParamSC.TOTALRECO = dReconciliationSum;
                                    mBankRecoParamSC.BRANCH = _cashBankDetails.CBRANCHCODE;
                                    mBankRecoParamSC.CLIENTNAME = _cashBankDetails.CACCOUNTNAME;

                                    // Only the voucher is cleared when the total drops to zero.
                                    // Metadata on mBankStatementSC is left as it is.
                                    if (dReconciliationSum == 0)
                                    {
                                        mBankStatementSC.CBANKVOUCHERNO = null;
                                    }

                                    e.IsValid = true;
                                    return;
                                }
                            }
                            else if (checkdisplay == true)
                            {
                                if (string.IsNullOrEmpty(Convert.ToString(dgViewCashBankReco.GetCellValue(e.RowHandle, "CBANKVOUCHERNO"))))
                                {
                                    // The limit is checked first. A zero debit that fits the limit
                                    // still fails the inner test and falls to the rejections
                                    // below.
                                    if (Math.Round(dReconciliationSum + Convert.ToDouble(dgViewCashBankReco.GetCellValue(e.RowHandle, "NDEBITAMOUNT")), 2) <= _bankStatementDetails.NBANKDEBITAMT)
                                    {
                                        if (_cashBankDetails.NDEBITAMOUNT != 0)
                                        {
                                            // These are the same stamps as on the credit side,
                                            // with debit amounts in place of credit amounts.
                                            _bankStatementDetails.CBANKVOUCHERNO = "P";
                                            mBankStatementSC.NBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                                            mBankStatementSC.CBANKUPD = _cashBankDetails.CVOUCHERNUMBER;
                                            _cashBankDetails.NENTRYNUMBER = _bankStatementDetails.NBANKENTRYNO;
                                            _cashBankDetails.NCASHBANKRECO = Convert.ToInt64(DateTime.Now.ToString("yyyyMMddfff"));
                                            _cashBankDetails.CCASHUPD = Convert.ToString(mBankStatementSC.NBANKENTRYNO);
                                            dReconciliationSum = Math.Round(dReconciliationSum + Convert.ToDouble(dgViewCashBankReco.GetCellValue(e.RowHandle, "NDEBITAMOUNT")), 2);
                                            dgViewCashBankReco.SetCellValue(e.RowHandle, "CBANKVOUCHERNO", _bankStatementDetails.NBANKCOL1);
                                            mBankRecoParamSC.TOTALRECO = dReconciliationSum;
                                            mBankRecoParamSC.BRANCH = _cashBankDetails.CBRANCHCODE;
                                            mBankRecoParamSC.CLIENTNAME = _cashBankDetails.CACCOUNTNAME;
                                            _cashBankDetails.CCASHCHECK = "T";
                                            e.IsValid = true;
                                            return;
                                        }
                                    }

                                    // This is reached when the total would exceed the statement
                                    // debit, or when the entry's debit is zero. The zero case is
                                    // tested first.
                                    if(_cashBankDetails.NDEBITAMOUNT == 0)
                                    {
                                        dgViewCashBankReco.SetCellValue(e.RowHandle, "ExistItem", false);
                                        e.ErrorContent = TransactionMessages.InvalidDebitLessthanR;
                                        e.IsValid = false;
                                        return;
                                    }
                                    else
                                    {
                                        // Only this debit over-limit refusal also resets the
                                        // entry's check flag and Metadata before it reports the
                                        // credit-limit message.
                                        _cashBankDetails.CCASHCHECK = "F";
                                        _cashBankDetails.Metadata = false;
                                        dgViewCashBankReco.SetCellValue(e.RowHandle, "ExistItem", false);
                                        e.ErrorContent = TransactionMessages.InvalidCreditLessthanBankCredit;
                                        e.IsValid = false;
                                        return;
                                    }
                                }
                            }
                        }

                        #endregion

                    }
                }
            }
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class TransactionMessages
        {
            /// <summary>
            /// Used for over-limit refusals on both the credit side and the debit side.
            /// </summary>
            internal const string InvalidCreditLessthanBankCredit = nameof(InvalidCreditLessthanBankCredit);
            /// <summary>
            /// Used when a ticked entry has a zero credit amount.
            /// </summary>
            internal const string InvalidCreditLessthanR = nameof(InvalidCreditLessthanR);
            /// <summary>
            /// Used when a ticked entry has a zero debit amount.
            /// </summary>
            internal const string InvalidDebitLessthanR = nameof(InvalidDebitLessthanR);
        }
	}
}
