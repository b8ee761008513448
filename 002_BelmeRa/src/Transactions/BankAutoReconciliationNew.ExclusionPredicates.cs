/*
 * Tests CashBankDetailsParamSC rows against the current cash row in mCurCashRow, matching on entry
 * number, amount, or both; amount checks cross sides, pairing one row's credit with the other's
 * debit.
 */
namespace BelmeRa.Transactions
{
    using AppControls;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.DXBinding;
    using DevExpress.Xpf.Grid;
    using BelmeRa.Model.Transactions;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for BankAutoReconciliationNew.xaml
    /// </summary>

    public partial class BankAutoReconciliationNew : BaseControl, IBaseControl
    {
        private bool IsDisabled(CashBankDetailsParamSC m)
        {
            // Both must hold: a credit of 500 against a current debit of 500 gives false if the
            // entry numbers differ.
            return m.NCREDITAMOUNT == this.mCurCashRow.NDEBITAMOUNT &&
                m.NENTRYNUMBER == this.mCurCashRow.NENTRYNUMBER;
        }

        private bool IsExcludedCrDr(CashBankDetailsParamSC m)
        {
            return m.NENTRYNUMBER == this.mCurCashRow.NENTRYNUMBER;
        }

        private bool IsExcludedCrDrAmt(CashBankDetailsParamSC m)
        {
            // Mirrors IsExcluded with the sides swapped: this row's debit against the current
            // row's credit.
            return m.NDEBITAMOUNT == this.mCurCashRow.NCREDITAMOUNT;
        }

        private bool IsExcluded(CashBankDetailsParamSC m)
        {
            return m.NCREDITAMOUNT == this.mCurCashRow.NDEBITAMOUNT;
        }
    }
}
