using System;
using System.Linq;
using System.Windows.Controls;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Members that the other pieces of BankAutoReconciliation use and that none of them declares.
    /// </summary>
    public partial class BankAutoReconciliation
    {
        // The statement line whose tick changed last (set in DgViewBankStatementReco_CellValueChanged);
        // the book-entry validation pairs with it when no statement line is current.
        private BankStatementDetailsParamSC mDataSCBank;

        // Amount of the selected statement line; the tick handler resets it, the editor check reads it.
        private double mSelectedBankStatementAmount;

        // Running total of the ticked book entries (DgViewCashBankStatement_ValidateCell).
        private double dReconciliationSum;

        // Texts that the screen reads and sets and that its view (InitializeComponent) does not lay
        // out: the pairing mode ("T"/"F"), the status shown for the filter, the bank's name (the
        // names BankAutoReconciliationNew gives the last two: txtFilterName, txtBankName).
        internal TextBlock txtUnpaired = new TextBlock();
        internal TextBlock TxtStatus = new TextBlock();
        internal TextBlock txtBankName = new TextBlock();

        // Upload counters of SaveReconciliation: files completed and files queued.
        private int uploadedFileCount;
        private int queuedFileCount;

        // The statement and book-entry texts sent to the save (or the names of their upload files),
        // and the upload file name being generated.
        private string bankStatementDetail;
        private string cashBankDetail;
        private string uploadFileName;

        // The item that the matching predicates (MatchPredicates, CheckCondition) compare with (NAMOUNT, DDOCDATE, NENTRYNUMBER);
        // BankAutoReconciliationNew names it dynSelectedTrans.
        private dynamic dynSelectedTrans;

        /// <summary>
        /// The book entries that count as selected for ResetEntryNumberOnMultipleSelection: those with a
        /// status, as BankAutoReconciliationNew.chkMatch_Unchecked selects them.
        /// </summary>
        private bool HasRecoStatus(CashBankDetailsParamSC a)
        {
            return a.CRECOSTATUS != "";
        }

        /// <summary>Counts the loaded statement lines and shows the count.</summary>
        private void ObjReadStatementdetCount()
        {
            bankRecoCount = mObserBankStmt == null ? 0 : mObserBankStmt.Count;
            txtBankAmount.Text = Convert.ToString(bankRecoCount);
        }

        /// <summary>Counts the loaded book entries and shows the count.</summary>
        private void ObjReadCashBankdetCount()
        {
            cashBankRecoCount = mObserCollCash == null ? 0 : mObserCollCash.Count;
            txtBookAmount.Text = Convert.ToString(cashBankRecoCount);
        }

        /// <summary>
        /// Called before a statement tick is handled; nothing in its callers says what it changes,
        /// so it leaves the rows as they are.
        /// </summary>
        private void ChangeWhiteSpace()
        {
        }

        /// <summary>
        /// Unlinks the book entries paired with the current statement line before it is paired again,
        /// clearing them as the unlink in DgViewBankStatementReco_CellValueChanged does.
        /// </summary>
        private void ClearPreviousPairing()
        {
            if (mObserCollCash == null || _bankStatementDetails == null)
            {
                return;
            }
            foreach (CashBankDetailsParamSC item in mObserCollCash.Where(x => x.NENTRYNUMBER == _bankStatementDetails.NBANKENTRYNO).ToList())
            {
                item.NENTRYNUMBER = null;
                item.NCASHBANKRECO = 0;
                item.CCASHUPD = null;
                item.CCASHCHECK = "F";
                item.Metadata = false;
            }
        }
    }
}
