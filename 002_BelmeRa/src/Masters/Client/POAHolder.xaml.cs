using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// The POA holder tab of ClientInformation (ClientInformation.xaml places it; its code shows or fills the named parts).
    /// </summary>
    public partial class POAHolder : UserControl
    {
        public POAHolder()
        {
            InitializeComponent();
        }
    }
}
