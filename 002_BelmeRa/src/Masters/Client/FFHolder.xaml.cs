/*
 * WPF user control code-behind; constructing it loads the element tree declared in its XAML.
 */
using DevExpress.XtraReports.UI;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for FFHolder.xaml
    /// </summary>
    public partial class FFHolder : UserControl
    {
        public FFHolder()
        {
            // Named XAML elements stay null until this runs.
            InitializeComponent();
        }
    }
}
