using BelmeRa.BLL;
using BelmeRa.Model;
using System.Windows.Controls;

namespace BelmeRa.Admin.Controls
{
    /// <summary>
    /// Lógica de interacción para FeesCode.xaml
    /// </summary>
    public partial class FeesCode : UserControl
    {
        /// <summary>
        /// The grid and its view come entirely from XAML.
        /// </summary>
        public FeesCode()
        {
            InitializeComponent();
        }

      
    }
}
