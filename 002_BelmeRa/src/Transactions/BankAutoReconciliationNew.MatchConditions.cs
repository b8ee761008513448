/*
 * Predicates that each test one cash-bank or bank-statement row against state the control already
 * holds: the selected transaction's statement date and entry number, the current statement record,
 * the master entry number, and the backed-up statement list. A row counts as selected when its
 * Metadata converts to true. The checks compare entry numbers either for equality with an entry or
 * for difference from the current master. The shared fields must be set before any predicate runs.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BankAutoReconciliationNew.xaml
    /// </summary>
    public partial class BankAutoReconciliationNew : BaseControl
    {
        #region Match Conditions

        private bool IsCashBankDateWithinStatement(CashBankDetailsParamSC x)
        {
            // The test is inclusive: with a statement date of the 31st, a row dated the 31st
            // passes, while one dated the 1st of the next month fails.
            return x.DCASHBANKDATE <= dynSelectedTrans.StatementDate;
        }

        private bool IsCashBankDateWithinStatementForReload(CashBankDetailsParamSC x)
        {
            return x.DCASHBANKDATE <= dynSelectedTrans.StatementDate;
        }

        /// <summary>
        /// mBankStatementSC must be set, because it is read for every row tested.
        /// </summary>
        private bool IsCashBankOfPreviousStatement(CashBankDetailsParamSC x)
        {
            return x.NENTRYNUMBER == mBankStatementSC.NBANKENTRYNO;
        }

        private bool IsCashBankOfPreviousStatementForClear(CashBankDetailsParamSC x)
        {
            return x.NENTRYNUMBER == mBankStatementSC.NBANKENTRYNO;
        }

        private bool IsSelectedStatementOfOtherMaster(BankStatementDetailsParamSC x)
        {
            // Convert.ToBoolean turns a null Metadata into false, so a row with no flag is treated
            // as unselected. A string Metadata must read "True" or "False", or the conversion
            // throws.
            return Convert.ToBoolean(x.Metadata) && x.NBANKENTRYNO != mEntryNo;
        }

        private bool IsSelectedStatementOfOtherMasterForSave(BankStatementDetailsParamSC x)
        {
            return Convert.ToBoolean(x.Metadata) && x.NBANKENTRYNO != mEntryNo;
        }

        private bool IsSelectedCashBankOfOtherMaster(CashBankDetailsParamSC x)
        {
            return Convert.ToBoolean(x.Metadata) && x.NENTRYNUMBER != mEntryNo;
        }

        private bool IsSelectedCashBankOfOtherMasterForSave(CashBankDetailsParamSC x)
        {
            return Convert.ToBoolean(x.Metadata) && x.NENTRYNUMBER != mEntryNo;
        }

        private bool IsSelectedCurrentStatement(BankStatementDetailsParamSC x)
        {
            // Unlike the other-master checks, the owner is compared with mBankStatementSC rather
            // than mEntryNo.
            return Convert.ToBoolean(x.Metadata) && x.NBANKENTRYNO == mBankStatementSC.NBANKENTRYNO;
        }

        private bool IsCashBankOfPreviousStatementForRestore(CashBankDetailsParamSC x)
        {
            return x.NENTRYNUMBER == mBankStatementSC.NBANKENTRYNO;
        }

        /// <summary>
        /// ElementAt(0) throws when mBankStatementDetailsParamSCBackUp is empty, so at least one statement must be
        /// loaded.
        /// </summary>
        private bool IsCashBankOfFirstStatement(CashBankDetailsParamSC x)
        {
            // Only the first element of the backup list is used, so the list's order decides which
            // statement counts as first.
            return x.NENTRYNUMBER == mBankStatementDetailsParamSCBackUp.ElementAt(0).NBANKENTRYNO;
        }

        /// <summary>
        /// Matches dynSelectedTrans.EntryNumber, not mEntryNo.
        /// </summary>
        private bool IsSelectedCashBankOfStatementEntry(CashBankDetailsParamSC x)
        {
            return Convert.ToBoolean(x.Metadata) && x.NENTRYNUMBER == dynSelectedTrans.EntryNumber;
        }

        private bool IsSelectedCashBankOfStatementEntryForSave(CashBankDetailsParamSC x)
        {
            // Same condition as IsSelectedCashBankOfStatementEntry.
            return Convert.ToBoolean(x.Metadata) && x.NENTRYNUMBER == dynSelectedTrans.EntryNumber;
        }

        #endregion
    }
}
