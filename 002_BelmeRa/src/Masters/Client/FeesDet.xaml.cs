using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for FeesDet.xaml
    /// </summary>
    public partial class FeesDet : UserControl
    {
        /// <summary>
        /// No ItemsSource is set here, so the grid starts empty.
        /// </summary>
        public FeesDet()
        {
            InitializeComponent();
        }
    }
}
