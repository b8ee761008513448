/*
 * Declares a DevExpress window whose constructor only builds the content declared in its paired
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using AppControls;

namespace BelmeRa.Masters.Client
{
    public partial class ClientFeesCodeZoom : DevExpress.Xpf.Core.DXWindow
    {
        public ClientFeesCodeZoom()
        {
            // Without this call the XAML-declared controls are never created, so the window opens
            // empty.
            InitializeComponent();
        }
    }
}
