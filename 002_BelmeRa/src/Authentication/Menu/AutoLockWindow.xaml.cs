using DevExpress.Xpf.Core;
using BelmeRa.BLL;
using BelmeRa.Model;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
namespace BelmeRa.Authentication.Menu
{
    /// <summary>
    /// Interaction logic for AutoLockWindow.xaml
    /// </summary>
    /// <seealso cref="System.Windows.Controls.UserControl" />
    /// <seealso cref="System.Windows.Markup.IComponentConnector" />
    public partial class AutoLockWindow : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoLockWindow" /> class.
        /// </summary>
        public AutoLockWindow()
        {
            this.InitializeComponent();
            this.BtnUnlock.Click += new RoutedEventHandler(this.BtnUnlock_Click);
        }

        /// <summary>
        /// Handles the Click event of the BtnUnlock control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtnUnlock_Click(object sender, RoutedEventArgs e)
        {
            // Unlocks only when the typed text matches the decrypted stored password of the
            // current user exactly; string equality here is ordinal and case-sensitive.
            if (this.txtPassword.Text == App.Decrypt(User.Current.Password))
            {
                // Collapsing hides the lock overlay without removing it, so it can be shown again
                // later.
                this.Visibility = Visibility.Collapsed;
            }
            else
            {
                DevExpress.Xpf.Core.ThemedMessageBox.Show((Window)null, "User Password", "Incorrect Password", MessageBoxButton.OK, null, MessageBoxImage.Asterisk);
                // Focus returns to the password box so the user can retype at once.
                this.txtPassword.Focus();
            }
        }
    }
}
