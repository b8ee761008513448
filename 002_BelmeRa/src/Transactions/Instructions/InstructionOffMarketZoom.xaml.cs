/*
 * Shows one instruction in a tool window that is owned by and centred on the main window and kept
 * off the taskbar. The instruction passed in becomes the DataContext, so the XAML bindings read
 * its fields. The payment-mode combo box is filled from the given list, with its first entry
 * preselected.
 */
using DevExpress.Data.Async.Helpers;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters;
using System.Collections.Generic;
using System.Windows;

namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for InstructionOffMarketZoom.xaml
    /// </summary>
    public partial class InstructionOffMarketZoom : DevExpress.Xpf.Core.DXWindow
    {

        private List<InstructionPaymentModeSC> mInstructionPaymentModeSC { get; set; }

        public InstructionOffMarketZoom(List<InstructionPaymentModeSC> PaymentModelist, InstructionsSC mCurrsingleInstructions)
        {
            InitializeComponent();
            // Owner must be set here for CenterOwner to place the window over the main window.
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            cboPaymentMode.ItemsSource = PaymentModelist;
            cboPaymentMode.SelectedIndex = 0;
            // Bindings start against the chosen instruction.
            CurrInstructions = mCurrsingleInstructions;
        }

        public InstructionsSC CurrInstructions
        {
            // Gives null when DataContext is null; a context of any other type makes this cast
            // throw.
            get { return (InstructionsSC)DataContext; }
            set { DataContext = value; }
        }

        private void cboPaymentMode_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
        }

        private void BtnExit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
