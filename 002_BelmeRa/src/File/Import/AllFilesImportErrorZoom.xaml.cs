/*
 * Sets up a fixed-width tool window titled by the caller, owned by the application's main window
 * and kept off the taskbar.
 */
using BelmeRa.Model.Import;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for AllFilesImportErrorZoom.xaml
    /// </summary>
    public partial class AllFilesImportErrorZoom
    {
        public AllFilesImportErrorZoom(String vTitle)
        {
            InitializeComponent();
            // Owner must be set for CenterOwner placement to work, and with CenterOwner WPF
            // ignores the Top and Left values set below.
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            Width = 810;
            Top = 200;
            Left = 200;
            Title = vTitle;
        }
    }
}
