/*
 * Shows a tool-style dialog centred on the application's main window and keeps the window type its
 * caller passes in. Escape closes it, and closing detaches the key and close handlers that the
 * constructor attached.
 */
using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using AppControls;
using BelmeRa.Model;
using AM = AppControls.AppMessages;

namespace BelmeRa.Transactions.Instructions
{
public partial class InstructionSampleFileDialog : DevExpress.Xpf.Core.DXWindow, System.Windows.Markup.IComponentConnector
{
    /// <summary>
    /// Backing field for CurrWindowType, set by the constructor and changeable later through the
    /// public setter.
    /// </summary>
    private WindowType currWindowType;

    public InstructionSampleFileDialog(WindowType vImportType)
    {
        InitializeComponent();
        Owner = Application.Current.MainWindow;
        CurrWindowType = vImportType;
        WindowStartupLocation = WindowStartupLocation.CenterOwner;
        ShowInTaskbar = false;
        WindowStyle = WindowStyle.ToolWindow;
        Closed += InstructionSampleFileDialog_Closed;
        KeyDown += InstructionSampleFileDialog_KeyDown;
    }

    public WindowType CurrWindowType
    {
        get { return currWindowType; }
        set { currWindowType = value; }
    }

    private void InstructionSampleFileDialog_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            Close();
        }
    }

    /// <summary>
    /// Runs when the window closes and unhooks both handlers, so the closed window keeps no
    /// subscriptions to its own events.
    /// </summary>
    private void InstructionSampleFileDialog_Closed(object sender, EventArgs e)
    {
        Closed -= InstructionSampleFileDialog_Closed;
        KeyDown -= InstructionSampleFileDialog_KeyDown;
    }
}
}
