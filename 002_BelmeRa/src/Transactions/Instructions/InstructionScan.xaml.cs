/*
 * Lets the user capture an image in a tool-style dialog owned by the main window. Save copies the
 * bytes from imgScan into ImageByte before closing, while Cancel just closes, so a caller can read
 * ImageByte once the dialog returns.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using AM = AppControls.AppMessages;

namespace BelmeRa.Transactions.Instructions
{
public partial class InstructionScan : DevExpress.Xpf.Core.DXWindow, System.Windows.Markup.IComponentConnector
{
    /// <summary>
    /// Stays null unless Save is clicked.
    /// </summary>
    private byte[] imageByte;

    public InstructionScan()
    {
        InitializeComponent();
        Owner = Application.Current.MainWindow;
        WindowStartupLocation = WindowStartupLocation.CenterOwner;
        ShowInTaskbar = false;
        WindowStyle = WindowStyle.ToolWindow;
        btnSave.Click += BtnSave_Click;
        btnCancel.Click += BtnCancel_Click;
    }

    public byte[] ImageByte
    {
        get { return imageByte; }
        private set { imageByte = value; }
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        btnCancel.Click -= BtnCancel_Click;
        Close();
    }

    private void BtnSave_Click(object sender, EventArgs e)
    {
        // The handler unhooks itself first, so a repeated click during closing cannot run it
        // again.
        btnSave.Click -= BtnSave_Click;
        ImageByte = imgScan.ImageByte;
        Close();
    }
}
}
