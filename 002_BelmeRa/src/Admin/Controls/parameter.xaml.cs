using System.Windows.Controls;

namespace BelmeRa.Admin.Controls
{
    /// <summary>
    /// Interaction logic for Parameter.xaml
    /// </summary>
    public partial class ParameterV : UserControl
    {
        public ParameterV()
        {
            // Without this call the named check boxes stay null.
            InitializeComponent();
        }
    }
}
