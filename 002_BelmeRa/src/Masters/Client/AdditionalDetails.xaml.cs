/*
 * Code-behind for a user control whose only work is loading its XAML-defined content when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Utils;
namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for AdditionalDetails.xaml
    /// </summary>
    public partial class AdditionalDetails : UserControl
    {
        public AdditionalDetails()
        {
            InitializeComponent();
        }
    }
}
