/*
 * Code-behind for an SFTP settings panel that holds its parent settings control, exposes the bound
 * UserSC and toggles grdRead through the shared control manager.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Authentication;

namespace BelmeRa.Admin
{
    // Interaction logic for SFTPSettings.xaml
    public partial class SFTPSettings : UserControl
    {
        ctrlAppSettings Currctrlconfiguration;
        public SFTPSettings()
        {
            InitializeComponent();
        }

        public ctrlAppSettings CurrParent { get => Currctrlconfiguration; set => Currctrlconfiguration = value; }
        /// <summary>
        /// The getter reads grdSftp's context, null if it isn't a UserSC; the setter assigns the
        /// control's DataContext, which WPF passes down to the grid unless the grid sets its own.
        /// </summary>
        public UserSC mUserSC { get => grdSftp.DataContext as UserSC; set => DataContext = value; }

        public void IsActive(bool mValue)
        {
            AppControls.MyControlManager.IsEnabled(this, "grdRead", mValue);
        }
    }
}
