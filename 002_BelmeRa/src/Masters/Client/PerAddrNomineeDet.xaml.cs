/*
 * WPF user control with no code-behind logic beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    public partial class PerAddrNomineeDet : UserControl
    {
        public PerAddrNomineeDet()
        {
            // Without this call, the markup-defined elements are never created.
            InitializeComponent();
        }
    }
}
