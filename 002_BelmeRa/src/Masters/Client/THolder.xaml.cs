using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for THolder.xaml
    /// </summary>
    public partial class THolder : UserControl
    {
        /// <summary>
        /// Read-only display; every field binds to the DataContext's properties.
        /// </summary>
        public THolder()
        {
            InitializeComponent();
        }
    }
}
