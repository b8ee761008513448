/*
 * Checks whether a cash/bank detail row carries the same entry number as the first loaded bank
 * statement detail.
 */
using AppControls;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Threading;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for BankAutoReconciliationNew.xaml
    /// </summary>
    public partial class BankAutoReconciliationNew : BaseControl, IBaseControl
    {
        /// <summary>
        /// Must be filled before IsBankRecord is called, because only its first element is read.
        /// </summary>
        List<BankStatementDetailsParamSC> dynData;
        private bool IsBankRecord(CashBankDetailsParamSC a)
        {
            // An empty or null list throws here, and later statement rows are never compared.
            return a.NENTRYNUMBER == dynData.ElementAt(0).NBANKENTRYNO;
        }
    }
}
