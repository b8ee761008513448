/*
 * Opens the in-place editor on the focused cell of dgvCashBankView, and one helper also writes
 * null into a cell of the focused row through dgvCashBank.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using AppControls;
using System.ServiceModel;
using System.ServiceModel.Description;


namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for CashBankReceiptPayment, whose view is built in CashBankReceiptPayment.InitializeComponentAndIBaseControl.cs
    /// </summary>
    public partial class CashBankReceiptPayment : BaseControl
    {
        private void ResetAndEditFocusedCell()
        {
            this.dgvCashBankView.ShowEditor("");
            // Runs after ShowEditor, writing null on the row that dgvCashBankView currently has
            // focused.
            this.dgvCashBank.SetCellValue(this.dgvCashBankView.FocusedRowHandle, "", null);
        }

        private void ShowFocusedCellEditor()
        {
            this.dgvCashBankView.ShowEditor("");
        }

        /// <summary>
        /// Makes the same single call as ShowFocusedCellEditor.
        /// </summary>
        private void ReopenFocusedCellEditor()
        {
            this.dgvCashBankView.ShowEditor("");
        }
    }
}
