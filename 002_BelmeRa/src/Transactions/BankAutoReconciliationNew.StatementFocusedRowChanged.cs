/*
 * Undoes a statement-to-cash match when focus leaves a ticked bank statement row whose amount is
 * not covered by the ticked cash rows. The row's amount is its debit when its credit is zero, and
 * its credit otherwise. The ticked cash amounts are summed, rounded to two places and compared
 * with that amount. On a zero total or a mismatch, the difference is logged and the shared
 * mCurBankRow is unticked if it holds the same entry. When the total is nonzero, cash rows
 * carrying that amount are unticked as well.
 */
using AppControls;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
namespace BelmeRa.Transactions
{
    public partial class BankAutoReconciliationNew : BaseControl, IBaseControl
    {
        #region child grid actions

        /// <summary>
        /// Works on e.OldRow, the row being left, so the check applies to the statement row the
        /// user has just moved away from.
        /// </summary>
        private void DgViewBankStatementReco_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            // Declared dynamic, so its members and the comparisons with totamt are resolved at
            // runtime.
            dynamic ocurrentRow = e.OldRow;

            // There is no previous row to check, for example on the first focus.
            if (ocurrentRow == null)
                return;

            if ((string)ocurrentRow.CCHECK == "Y")
            {
                double totamt = 0;
                // A zero credit selects the debit branch, and the credit branch handles everything
                // else.
                if (ocurrentRow.NCREDITAMOUNT.Equals(0d))
                {
                    totamt = mObserCollCash.Where(x => x.CCASHCHECK == "Y").Sum(p => p.NAMOUNT);
                    totamt = Math.Round(totamt, 2);
                    // A zero total counts as a mismatch too. For example, a debit of 150.00
                    // against ticked cash of 100.00 and 40.00 gives 140.00, so the match is
                    // undone.
                    if (totamt == 0 || totamt != ocurrentRow.NDEBITAMOUNT)
                    {
                        App.WriteLog("Selected total " + string.Format("{0:0.00}", totamt) + " differs from statement amount "
                                 + string.Format("{0:0.00}", ocurrentRow.NDEBITAMOUNT) + " (debit), entry " + ocurrentRow.NENTRYNO);

                        // The bank row is reset only when it refers to this statement entry, so
                        // its voucher number, reco value and update marker are cleared and it is
                        // no longer reconciled.
                        if (mCurBankRow.CCHECK == "Y" && mCurBankRow.NBANKENTRYNO == ocurrentRow.NENTRYNO)
                        {
                            mCurBankRow.CBANKVOUCHERNO = null;
                            mCurBankRow.NBANKRECO = 0;
                            mCurBankRow.CBANKUPD = null;
                            mCurBankRow.CCHECK = "N";
                            mCurBankRow.Metadata = false;
                        }

                        // When the total is zero, the cash rows are left as they are.
                        if (totamt != 0)
                        {
                            // Rows are picked by amount alone, with RoundValueFoot and
                            // FormI.DecimalConvention applied on both sides. Every cash row equal
                            // to the statement amount is included whether ticked or not, while
                            // ticked rows of other amounts stay ticked.
                            ObservableCollection<CashBankDetailsParamSC> ocashbankpararesult = mObserCollCash.Where
                                    (p => RoundValueFoot(p.NAMOUNT, FormI.DecimalConvention)
                                           == RoundValueFoot(ocurrentRow.NDEBITAMOUNT, FormI.DecimalConvention)).ToList().ToObservableCollection<CashBankDetailsParamSC>();

                            if (ocashbankpararesult != null)
                            {

                                if (ocashbankpararesult.Count > 0)
                                {
                                    foreach (var ocashbank in ocashbankpararesult)
                                    {
                                        // Clears the link to the statement entry and the reco
                                        // state so the row counts as unmatched.
                                        ocashbank.NENTRYNUMBER = null;
                                        ocashbank.NCASHBANKRECO = 0;
                                        ocashbank.CCASHUPD = null;
                                        ocashbank.Metadata = false;
                                        ocashbank.CCASHCHECK = "N";
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Mirrors the debit branch, comparing against NCREDITAMOUNT instead.
                    totamt = mObserCollCash.Where(x => x.CCASHCHECK == "Y").Sum(p => p.NAMOUNT);
                    totamt = Math.Round(totamt, 2);
                    if (totamt == 0 || totamt != ocurrentRow.NCREDITAMOUNT)
                    {
                        App.WriteLog("Selected total " + string.Format("{0:0.00}", totamt) + " differs from statement amount "
                                 + string.Format("{0:0.00}", ocurrentRow.NCREDITAMOUNT) + " (credit), entry " + ocurrentRow.NENTRYNO);

                        // Same entry check as in the debit branch, resetting the bank row's
                        // reconciliation fields.
                        if (mCurBankRow.CCHECK == "Y" && mCurBankRow.NBANKENTRYNO == ocurrentRow.NENTRYNO)
                        {
                            mCurBankRow.CBANKVOUCHERNO = null;
                            mCurBankRow.NBANKRECO = 0;
                            mCurBankRow.CBANKUPD = null;
                            mCurBankRow.CCHECK = "N";
                            mCurBankRow.Metadata = false;
                        }

                        if (totamt != 0)
                        {
                            // Matches cash rows on the credit amount after the same rounding on
                            // both sides.
                            ObservableCollection<CashBankDetailsParamSC> ocashbankpararesult = mObserCollCash.Where
                                   (p => RoundValueFoot(p.NAMOUNT, FormI.DecimalConvention)
                                          == RoundValueFoot(ocurrentRow.NCREDITAMOUNT, FormI.DecimalConvention)).ToList().ToObservableCollection<CashBankDetailsParamSC>();

                            if (ocashbankpararesult != null)
                            {

                                if (ocashbankpararesult.Count > 0)
                                {
                                    foreach (var ocashbank in ocashbankpararesult)
                                    {
                                        ocashbank.NENTRYNUMBER = null;
                                        ocashbank.NCASHBANKRECO = 0;
                                        ocashbank.CCASHUPD = null;
                                        ocashbank.Metadata = false;
                                        ocashbank.CCASHCHECK = "N";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
