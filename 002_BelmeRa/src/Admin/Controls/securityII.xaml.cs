using System.Windows.Controls;

namespace BelmeRa.Admin.Controls
{
    /// <summary>
    /// Interaction logic for SecurityII.xaml
    /// </summary>
    public partial class SecurityII : UserControl
    {
        public SecurityII()
        {
            // Loads the XAML fields; until then every named field is null.
            InitializeComponent();
        }
    }
}
