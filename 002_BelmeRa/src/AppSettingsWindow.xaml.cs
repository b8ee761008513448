/*
 * Lets the user edit application settings held in a UserSC object that serves as the window's
 * DataContext, checks that the required text editors are filled, saves the object through an
 * asynchronous authentication service call, and on success copies the values into
 * ApplicationSettings and User.Current before closing. The call order is set up step by step:
 * ShowDialog hooks Activated, and the first activation starts the opening animation, hooks Closing
 * and creates the service client. Save validates, then sends the request. The completion handler
 * applies the values and closes the window, and Unloaded detaches the handlers and clears the
 * client and data.
 */
using System;
using System.Windows;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors;
using System.Windows.Media.Animation;
using System.ComponentModel;
using DevExpress.Xpf.Core;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using BelmeRa.AuthenticationRef;

namespace BelmeRa
{
    /// <summary>
    /// Interaction logic for AppSettingsWindow.xaml
    /// </summary>
    public partial class AppSettingsWindow : Window
    {
        /// <summary>
        /// Created on first activation and set to null on unload; the completion handler checks for
        /// null so a late reply after unload is ignored.
        /// </summary>
        private AuthenticationSrvClient _AuthenticationSrvClient;

        public AppSettingsWindow()
        {
            InitializeComponent();

            // The display and value strings of these items are later parsed with Enum.Parse, so
            // each must match a DigitalSignatureFileType member name.
            ComboBoxSource _ComboBoxSource = new ComboBoxSource();
            _ComboBoxSource.Add(new ComboBoxData { DisplayMember = "I", CValueMember = "I" });
            _ComboBoxSource.Add(new ComboBoxData { DisplayMember = "D", CValueMember = "D" });
            cboDigitalSignatureType.ItemsSource = _ComboBoxSource;

            _UserSC = new UserSC();

            SourceInitialized += new EventHandler(AppSettingsWindow_SourceInitialized);

            Owner = Application.Current.MainWindow;

            //
            //Window Unloaded
            //
            this.Unloaded += AppSettingsWindow_Unloaded;
        }

        /// <summary>
        /// Backed directly by DataContext, so the XAML bindings see whatever object is assigned
        /// here, and assigning null in Unloaded detaches them.
        /// </summary>
        public UserSC _UserSC
        {
            get { return this.DataContext as UserSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Uses new rather than override, so this runs only when called through an
        /// AppSettingsWindow reference; Activated is hooked before base.ShowDialog so the first
        /// activation is caught.
        /// </summary>
        public new bool? ShowDialog()
        {
            Activated += new EventHandler(AppSettingsWindow_Activated);

            return base.ShowDialog();
        }

        private void AppSettingsWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Unloaded -= AppSettingsWindow_Unloaded;

            // Detaches the shared required-field handler from the seven editors that Save
            // validates.
            txtCSDLConnectionString.Validate -= ApplicationSettings_Validate;
            txtLdODataServiceUserSC.Validate -= ApplicationSettings_Validate;
            txtNSDLDatabasePort.Validate -= ApplicationSettings_Validate;
            txtOADatabasePath.Validate -= ApplicationSettings_Validate;
            txtLdUploadPath.Validate -= ApplicationSettings_Validate;
            txtDBServerUsername.Validate -= ApplicationSettings_Validate;
            txtTemplateFolder.Validate -= ApplicationSettings_Validate;

            _AuthenticationSrvClient = null;
            _UserSC = null;
        }
        private void AppSettingsWindow_SourceInitialized(object sender, EventArgs e)
        {
            // One-shot handler: it unsubscribes itself so the initial window state is applied only
            // once.
            SourceInitialized -= new EventHandler(AppSettingsWindow_SourceInitialized);

            WindowHelper.SetInitialWindowState(this, false);
        }

        private void AppSettingsWindow_Activated(object sender, EventArgs e)
        {
            // Unsubscribes first so the animation, Closing hook and client creation happen once,
            // not on every reactivation.
            Activated -= new EventHandler(AppSettingsWindow_Activated);

            ((Storyboard)Resources["OpenStoryboard"]).Begin();

            // Closing is hooked only after activation; the handler does not set Cancel, so the
            // close animation starts while the window closes.
            Closing += new CancelEventHandler(AppSettingsWindow_Closing);

            _AuthenticationSrvClient = ServiceFactory.GetAuthenticationSrvClient();
        }

        private void AppSettingsWindow_Closing(object sender, CancelEventArgs e)
        {
            Closing -= new CancelEventHandler(AppSettingsWindow_Closing);

            ((Storyboard)Resources["CloseStoryboard"]).Begin();
        }

        private void ApplicationSettings_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Resets to valid first so an earlier error is cleared when the value is fixed or the
            // trigger is another source.
            e.IsValid = true;
            e.ErrorContent = null;
            if ((e.UpdateSource == UpdateEditorSource.LostFocus
                || e.UpdateSource == UpdateEditorSource.EnterKeyPressed
                || e.UpdateSource == UpdateEditorSource.DoValidate))
            {
                // Convert.ToString(null) returns an empty string, so null, empty and
                // whitespace-only values are all rejected.
                if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Enter Value";
                    e.Handled = true;
                }
            }
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // Each editor is validated separately, not in a short-circuited chain, so every empty
            // field shows its error at once.
            Boolean vIsValid1 = txtCSDLConnectionString.DoValidate();
            Boolean vIsValid2 = txtLdODataServiceUserSC.DoValidate();
            Boolean vIsValid3 = txtNSDLDatabasePort.DoValidate();
            Boolean vIsValid4 = txtOADatabasePath.DoValidate();
            Boolean vIsValid5 = txtLdUploadPath.DoValidate();
            Boolean vIsValid6 = txtDBServerUsername.DoValidate();
            Boolean vIsValid7 = txtTemplateFolder.DoValidate();

            // Save is cancelled if any validation error remains anywhere in the window, not just
            // in the seven editors above.
            ReadOnlyObservableCollection<BaseValidationError> vList = ValidationService.GetValidationErrors(this);
            if (vList != null)
            {
                if (vList.Count > 0)
                    return;
            }

            _UserSC.CLDConnectionString = "";

            // Requires a selected item; for example, choosing "D" parses to the
            // DigitalSignatureFileType member named D.
            _UserSC.CDigitalSignatureFileType = (DigitalSignatureFileType)Enum.Parse(typeof(DigitalSignatureFileType), ((ComboBoxData)cboDigitalSignatureType.SelectedItem).CValueMember);

            // Call Service for Save Important Info
            _AuthenticationSrvClient.SetAppSettingsDetailsCompleted += new EventHandler<SetAppSettingsDetailsCompletedEventArgs>(_AuthenticationSrvClient_SetAppSettingsDetailsCompleted);
            // The completion handler is added on each click and removes itself; delegates with the
            // same target and method compare equal, so the removal works.
            _AuthenticationSrvClient.SetAppSettingsDetailsAsync(_UserSC, null, null, null, null, null);
        }

        private void _AuthenticationSrvClient_SetAppSettingsDetailsCompleted(object sender, SetAppSettingsDetailsCompletedEventArgs e)
        {

            // Unloaded nulls both fields, so this stops a reply that arrives after the window has
            // gone.
            if (_AuthenticationSrvClient == null || _UserSC == null)
                return;

            _AuthenticationSrvClient.SetAppSettingsDetailsCompleted -= new EventHandler<SetAppSettingsDetailsCompletedEventArgs>(_AuthenticationSrvClient_SetAppSettingsDetailsCompleted);

            // On error the window stays open with its values intact, and the service's result is
            // not applied to the settings.
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
                return;
            }

            // Update Setting in Application also
            ApplicationSettings.AppSettings["DigitalSignatureFileType"] = User.Current.CDigitalSignatureFileType = _UserSC.CDigitalSignatureFileType;
            ApplicationSettings.AppSettings["UploadPath"] = ApplicationSettings.AppSettings["UploadPath"] = User.Current.CUploadPath = _UserSC.CUploadPath;
            ApplicationSettings.AppSettings["DBServerUsername"] = User.Current.CDBServerUsername = _UserSC.CDBServerUsername;
            ApplicationSettings.AppSettings["DBServerPassword"] = User.Current.CDBServerPassword = _UserSC.CDBServerPassword;
            ApplicationSettings.AppSettings["UploadPathImg"] = User.Current.CUploadPathImg = _UserSC.CUploadPathImg;
            ApplicationSettings.AppSettings["UploadPathPOAImg"] = User.Current.CUploadPathPOAImg = _UserSC.CUploadPathPOAImg;
            ApplicationSettings.AppSettings["UploadPathInstruction"] = User.Current.CUploadPathInstruction = _UserSC.CUploadPathInstruction;
            ApplicationSettings.AppSettings["OwnSignatureUploadPath"] = User.Current.CUploadPathAuthSignImg;
            ApplicationSettings.AppSettings["CUSERDOMAINNAME"] = User.Current.CUSERDOMAINNAME = User.Current.CUSERDOMAINNAME;

            // Closing here triggers AppSettingsWindow_Closing and its close animation.
            this.Close();
        }
    }
}
