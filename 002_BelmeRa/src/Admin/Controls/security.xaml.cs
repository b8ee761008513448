/*
 * Code-behind for a security settings control that enables the IP number box only while the
 * IP-check editor is checked.
 */
using DevExpress.Xpf.Editors;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Admin.Controls
{
    /// <summary>
    /// Interaction logic for Security.xaml
    /// </summary>
    public partial class SecurityI : UserControl
    {
        public SecurityI()
        {
            InitializeComponent();
        }

        private void chkIpCheck_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value leaves the box's enabled state unchanged, and a non-bool value would
            // make the cast throw.
            if (e.NewValue != null)
            {
                txtIpNo.IsEnabled = (bool)e.NewValue;
            }
        }


    }
}
