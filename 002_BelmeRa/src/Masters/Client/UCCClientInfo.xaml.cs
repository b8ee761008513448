using System.Windows.Controls;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// The UCC tab of ClientInformation (ClientInformation.xaml places it; its code shows or fills the named parts).
    /// </summary>
    public partial class UCCClientInfo : UserControl
    {
        public UCCClientInfo()
        {
            InitializeComponent();
        }
    }
}
