/*
 * Code-behind for an SMTP settings panel that, on first load, binds a new SmtpSetting with port 25
 * to grdSmtp and creates an authentication service client; IsActive toggles grdRead through the
 * shared control manager.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model.Helpers;

namespace BelmeRa.Admin
{
    public partial class SmtpSettings : UserControl
    {
        AuthenticationRef.AuthenticationSrvClient _smtpClient;
        ctrlAppSettings Currctrlconfiguration;
        public SmtpSettings()
        {
            InitializeComponent();
        }

        private void SmtpSettings_Loaded(object sender, RoutedEventArgs e)
        {
            // Unhooking keeps a later Loaded event, raised when WPF re-adds the control to a
            // visual tree, from replacing edited settings.
            this.Loaded -= SmtpSettings_Loaded;
            SmtpDetails = new SmtpSetting { NPORTNO = 25 };
            _smtpClient = ServiceFactory.GetAuthenticationSrvClient();
        }

        public ctrlAppSettings CurrParent { get => Currctrlconfiguration; set => Currctrlconfiguration = value; }

        public SmtpSetting SmtpDetails
        {
            // Returns null before the first Loaded or when the grid's context isn't an
            // SmtpSetting.
            get { return grdSmtp.DataContext as SmtpSetting; }
            set { grdSmtp.DataContext = value; }
        }

        public void IsActive(bool mValue)
        {
            AppControls.MyControlManager.IsEnabled(this, "grdRead", mValue);
        }
    }
}
