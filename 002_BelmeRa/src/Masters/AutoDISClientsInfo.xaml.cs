/*
 * Shows a modal window that lists allotted clients in a grid, centred on the application's main
 * window and kept out of the taskbar. The constructor binds the list and blocks in ShowDialog
 * until the window closes. Escape closes it, and closing detaches both handlers.
 */
using BelmeRa.BLL;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DevExpress.Xpf.Core.ConditionalFormatting;
using DevExpress.Xpf.Core;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for AutoDISClientsInfo.xaml
    /// </summary>
    public partial class AutoDISClientsInfo :DXWindow
    {
        public AutoDISClientsInfo(List<AllottedClient> List)
        {
            InitializeComponent();
            Owner = System.Windows.Application.Current.MainWindow;
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;
            KeyDown += new System.Windows.Input.KeyEventHandler(AutoDISClientsInfo_KeyDown);
            this.Closed += new EventHandler(AutoDISClientsInfo_Closed);
            gridControl.ItemsSource = List;
            // The dialog opens inside the constructor, so `new` returns only after the window
            // closes. The dialog result is not used.
            var res = ShowDialog();
        }
        private void AutoDISClientsInfo_Closed(object sender, EventArgs e)
        {
            // Both handlers are removed once the window has closed, so neither runs again.
            KeyDown -= AutoDISClientsInfo_KeyDown;
            this.Closed -= AutoDISClientsInfo_Closed;
        }
        private void AutoDISClientsInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // The key is marked handled before closing, so no other handler acts on this
                // Escape press.
                e.Handled = true;
                this.Close();
            }
        }
    }
}
