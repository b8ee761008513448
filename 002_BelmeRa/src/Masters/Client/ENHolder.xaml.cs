/*
 * Hosts the ENHolder user control, which has no behaviour of its own; its constructor only loads
 * the layout defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Masters;
using System.ServiceModel;
using System.Windows.Threading;
using System.Windows.Media.Effects;

namespace BelmeRa.Masters.Client
{
    /// <summary>
    /// Interaction logic for ENHolder.xaml
    /// </summary>
    public partial class ENHolder : UserControl
    {
        public ENHolder()
        {
            InitializeComponent();
        }
    }
}
