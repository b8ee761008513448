/*
 * Tests whether a cash-bank entry is flagged and belongs to the same entry number as the currently
 * selected transaction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Transactions;



namespace BelmeRa.Transactions {
    public partial class BankAutoReconciliation:BaseControl, IBaseControl {
        bool CheckCondition(CashBankDetailsParamSC cashBankEntry) {
            // Because && short-circuits, the dynamic lookup on dynSelectedTrans runs only when
            // Metadata converts to true.
            return Convert.ToBoolean(cashBankEntry.Metadata) && (cashBankEntry.NENTRYNUMBER == ((dynamic)dynSelectedTrans).NENTRYNUMBER);
        }
    }
}
