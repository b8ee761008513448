using System;
using System.Linq;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// The mapping kinds that btnRefresh_Click leaves out under the "Not Mapped" filter; only the
    /// member its caller names.
    /// </summary>
    public enum GeneralTransacationType
    {
        AmendedMapped
    }

    /// <summary>
    /// Members that the other pieces of BankAutoReconciliationNew use and that none of them declares.
    /// </summary>
    public partial class BankAutoReconciliationNew
    {
        // The statement line whose tick changed last (set in DgViewBankStatementReco_CellValueChanged);
        // the book-entry validation pairs with it when no statement line is current.
        private BankStatementDetailsParamSC mBankStatementSC1;

        // Running total of the ticked book entries (DgViewCashBankStatement_ValidateCell).
        private double TotalSum;

        // Amount booked against the changed statement line, and that line's entry number
        // (DgViewBankStatementReco_CellValueChanged, SumOfCashBankRecoAmt).
        private double nValidateAmt;
        private long nValidateEntryNumber;

        // The entry number of the last bulk ("BankReco") match.
        private long? nLastRecoEntryNumber;

        // Set once the screen is unloaded (BankAutoReconciliationNew_Unloaded).
        private bool isUnloaded;

        // The item that the matching predicates compare with (NENTRYNUMBER, RECONCILED, StatementDate,
        // EntryNumber); BankAutoReconciliation's pieces read the same item through dynamic.
        private dynamic dynSelectedTrans;

        // Upload counters of Save: files completed and files queued.
        private int uploadedFileCount;
        private int queuedFileCount;

        // The statement and book-entry texts of Save (or the names of their upload files), which the
        // upload completion sends, and the upload file name being generated.
        private string vBankStmtDetail;
        private string vBankDetail;
        private string uploadFileName;

        // The difference left to reconcile, which BankInBalance compares with the statement amounts.
        private double nDifferenceAmt;

        /// <summary>Decimal places used when amounts are compared (the handlers round totals to two).</summary>
        private static class FormI
        {
            internal const int DecimalConvention = 2;
        }

        /// <summary>Rounds an amount to the given number of decimal places.</summary>
        private static double RoundValueFoot(double value, int decimals)
        {
            return Math.Round(value, decimals);
        }

        /// <summary>
        /// Sums the book entries already reconciled against the changed statement line into nValidateAmt,
        /// which DgViewBankStatementReco_ShowingEditor compares with the line's credit or debit.
        /// </summary>
        private void SumOfCashBankRecoAmt()
        {
            nValidateAmt = mObserCollCash == null ? 0 : Math.Round(mObserCollCash
                .Where(x => x.NENTRYNUMBER == nValidateEntryNumber)
                .Sum(x => x.NCREDITAMOUNT + x.NDEBITAMOUNT), 2);
        }

        /// <summary>
        /// Unlinks the book entries paired with the current statement line before it is paired again,
        /// clearing them as the untick branches of the validation do.
        /// </summary>
        private void UpdateToBankReco()
        {
            if (mObserCollCash == null || mCurBankRow == null)
            {
                return;
            }
            foreach (CashBankDetailsParamSC item in mObserCollCash.Where(x => x.NENTRYNUMBER == mCurBankRow.NBANKENTRYNO).ToList())
            {
                item.NENTRYNUMBER = null;
                item.NCASHBANKRECO = 0;
                item.CCASHUPD = null;
                item.CCASHCHECK = MsgTransactionCaption.MSG_FALSE;
                item.Metadata = false;
            }
        }

        /// <summary>Reloads the bank and filter lists for the firm just chosen.</summary>
        private void RefreshUnsoldComboData()
        {
            fillBankRecoDetails();
        }

        /// <summary>
        /// Called after the statement data is loaded; nothing in its callers says which columns change,
        /// so the grids keep their columns.
        /// </summary>
        private void ModifyColumns()
        {
        }

        /// <summary>
        /// Called after the statement data is loaded; nothing in its callers says what it computes,
        /// so nothing is changed.
        /// </summary>
        private void ComputeCOLS()
        {
        }
    }
}
