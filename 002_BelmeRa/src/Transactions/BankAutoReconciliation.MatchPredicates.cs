/*
 * Row tests for reconciliation that compare bank book rows (CashBankDetailsParamSC) or bank
 * statement rows (BankStatementDetailsParamSC) with shared state: the selected transaction in
 * dynSelectedTrans, the selected statement in mBankStatementSC, the first row of _lstCompany, or
 * _entryNumber. Each test reads that state when it runs, so the state must be set before a row is
 * tested. A row counts as active when its Metadata converts to true.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using System.Data.SqlTypes;
using DevExpress.Xpf.Charts;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BankAutoReconciliation, whose view is built in BankAutoReconciliation.InitializeComponent.cs
    /// </summary>
    public partial class BankAutoReconciliation : AppControls.BaseControl, AppControls.IBaseControl
    {
        private bool MatchesItemAmount(CashBankDetailsParamSC entry)
        {
            // NAMOUNT is looked up on the selected transaction at run time, so an object without
            // it throws when the test runs, and an amount matches only when it is exactly equal.
            return entry.NCREDITAMOUNT == ((dynamic)dynSelectedTrans).NAMOUNT;
        }

        private bool IsBankBookDateWithinItemDate(CashBankDetailsParamSC entry)
        {
            // A bank book row dated on or before the document date passes: the 10th against a
            // document dated the 12th passes, the 12th passes and the 13th fails.
            return entry.DCASHBANKDATE <= ((dynamic)dynSelectedTrans).DDOCDATE;
        }

        private bool IsBankBookDateWithinItemDate2(CashBankDetailsParamSC entry)
        {
            return entry.DCASHBANKDATE <= ((dynamic)dynSelectedTrans).DDOCDATE;
        }

        private bool MatchesSelectedStatementEntry(CashBankDetailsParamSC entry)
        {
            // Links a bank book row to the selected statement through its bank entry number, so
            // mBankStatementSC must be set first.
            return entry.NENTRYNUMBER == mBankStatementSC.NBANKENTRYNO;
        }

        private bool MatchesSelectedStatementEntry2(CashBankDetailsParamSC entry)
        {
            return entry.NENTRYNUMBER == mBankStatementSC.NBANKENTRYNO;
        }

        private bool IsOtherActiveStatementEntry(BankStatementDetailsParamSC entry)
        {
            // Keeps active statement rows but leaves out the one whose entry number equals
            // _entryNumber.
            return Convert.ToBoolean(((ModelBase<BankStatementDetailsParamSC>)entry).Metadata) && entry.NBANKENTRYNO != _entryNumber;
        }

        private bool IsOtherActiveStatementEntry2(BankStatementDetailsParamSC entry)
        {
            return Convert.ToBoolean(((ModelBase<BankStatementDetailsParamSC>)entry).Metadata) && entry.NBANKENTRYNO != _entryNumber;
        }

        private bool IsOtherActiveBankBookEntry(CashBankDetailsParamSC entry)
        {
            // An active row with entry number 7 passes unless _entryNumber is also 7.
            return Convert.ToBoolean(((ModelBase<CashBankDetailsParamSC>)entry).Metadata) && entry.NENTRYNUMBER != _entryNumber;
        }

        private bool IsOtherActiveBankBookEntry2(CashBankDetailsParamSC entry)
        {
            return Convert.ToBoolean(((ModelBase<CashBankDetailsParamSC>)entry).Metadata) && entry.NENTRYNUMBER != _entryNumber;
        }

        private bool IsActiveCurrentStatementEntry(BankStatementDetailsParamSC entry)
        {
            // Only active statement rows that carry the selected statement's bank entry number
            // pass.
            return Convert.ToBoolean(((ModelBase<BankStatementDetailsParamSC>)entry).Metadata) && entry.NBANKENTRYNO == mBankStatementSC.NBANKENTRYNO;
        }

        private bool MatchesSelectedStatementEntry3(CashBankDetailsParamSC entry)
        {
            return entry.NENTRYNUMBER == mBankStatementSC.NBANKENTRYNO;
        }

        private bool MatchesFirstStatementEntry(CashBankDetailsParamSC entry)
        {
            // ElementAt(0) reads the first row on each call, so an empty _lstCompany throws here.
            return entry.NENTRYNUMBER == _lstCompany.ElementAt(0).NBANKENTRYNO;
        }

        private bool MatchesFirstStatementEntry2(CashBankDetailsParamSC entry)
        {
            return entry.NENTRYNUMBER == _lstCompany.ElementAt(0).NBANKENTRYNO;
        }

        private bool IsActiveEntryMatchingItem(CashBankDetailsParamSC entry)
        {
            // The row must be active, and its entry number must equal the selected transaction's
            // NAMOUNT, compared at run time through dynamic.
            return Convert.ToBoolean(((ModelBase<CashBankDetailsParamSC>)entry).Metadata) && entry.NENTRYNUMBER == ((dynamic)dynSelectedTrans).NAMOUNT;
        }
    }
}
