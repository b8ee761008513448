/*
 * Exposes a user-settings object as this panel's data context and switches its controls on or off
 * as a group through MyControlManager.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Authentication;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for FTPSettings.xaml
    /// </summary>
    public partial class FTPSettings : UserControl
    {
        public FTPSettings()
        {
            InitializeComponent();
        }

        public ctrlAppSettings CurrParent { get; set; }

        /// <summary>
        /// The setter assigns the control's own DataContext, which stackPanel1 inherits unless it
        /// sets its own, so the getter reads the same object back through the panel; it gives null
        /// if that object is not a UserSC.
        /// </summary>
        public UserSC mUserSC
        {
            get
            {
                return stackPanel1.DataContext as UserSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        public void IsActive(bool mValue)
        {
            // Passes the parameter name as a string ("mValue") together with the flag.
            MyControlManager.IsEnabled(this, nameof(mValue), mValue);
        }
    }
}
