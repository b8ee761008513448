/*
 * A dialog that shows the caller's items in a grid and closes when Escape is pressed.
 */
using DevExpress.Xpf.Bars;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionPendingDialog.xaml
    /// </summary>
    public partial class InstructionPendingDialog : DevExpress.Xpf.Core.DXDialog
    {
        public InstructionPendingDialog(IList vList)
        {
            InitializeComponent();
            Focus();
            // The grid is bound to the list object the caller passed in.
            gridControl.ItemsSource = vList;
        }

        private void DXDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is acted on; every other key is left alone.
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
    }
}
