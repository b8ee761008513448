/*
 * Lets the user pick a ".lisans" file and sends its path, with the current firm number, to the
 * authentication service to update the licence. Each pick starts one asynchronous call. Its
 * completion handler reports a service error, or tears the control down and shows a success
 * message.
 */
#region Using directives

using System;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using System.Windows.Threading;
using DevExpress.XtraEditors.DXErrorProvider;
using BelmeRa;
using BelmeRa.AuthenticationRef;
using System.ServiceModel;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using DevExpress.Xpf.Printing;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
#endregion
namespace BelmeRa.Admin
{/// <summary>
 /// Interaction logic for ImportLicence.xaml
 /// </summary>
    public partial class ImportLicence : UserControl
    {
        /// <summary>
        /// Created once in the constructor and set to null by Dispose.
        /// </summary>
        AuthenticationSrvClient mAuthenticationSrvClient;

        public ImportLicence()
        {
            InitializeComponent();
            mAuthenticationSrvClient = ServiceFactory.GetAuthenticationSrvClient();
        }

        /// <summary>
        /// A cancelled dialog clears the text box and sends nothing. Otherwise the chosen path is
        /// shown and uploaded.
        /// </summary>
        private void beBrowseLince_DefaultButtonClick(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog ofd = new Microsoft.Win32.OpenFileDialog();
            ofd = new Microsoft.Win32.OpenFileDialog();
            ofd.Filter = "Lisans Dosyaları|*.lisans";
            if ((bool)ofd.ShowDialog())
                beBrowseLince.Text = ofd.FileName;
            else
            {
                beBrowseLince.Text = String.Empty;
                return;
            }

            // The handler is attached just before each call and removed in the callback, so each
            // upload raises exactly one completion handler.
            mAuthenticationSrvClient.UpdateLicenseCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(_AuthenticationSrvClient_UpdateLicenseCompleted);
            mAuthenticationSrvClient.UpdateLicenseAsync(ofd.FileName, Company.CurrentFirmNumber);
        }

        void _AuthenticationSrvClient_UpdateLicenseCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            mAuthenticationSrvClient.UpdateLicenseCompleted -= new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(_AuthenticationSrvClient_UpdateLicenseCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                return;
            }

            // After a successful import, the browse handler and the client are released before the
            // message is shown. A failed import leaves both in place so the user can try again.
            Dispose();

            var dialog = MyMessageHelper.ShowMessage(Dil.Licence_Import_Successfully);
        }

        public void Dispose()
        {
            beBrowseLince.DefaultButtonClick -= new RoutedEventHandler(beBrowseLince_DefaultButtonClick);
            mAuthenticationSrvClient = null;
        }
    }
}
