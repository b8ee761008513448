/*
 * Lets a user change their password. Submit runs ValidSave and, if it passes, onSave sends the
 * retyped password to the admin service asynchronously. The completion handler detaches itself and
 * reports any error. On success it shows the service message, stores the returned password on
 * User.Current, clears the new and retyped fields, then calls CloseWindow and Dispose. Separately,
 * the DevExpress Validate handlers check the old password as it is edited and enforce an 8 to 15
 * character length on the editors wired to PasswordBoxEdit_Validate.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using DevExpress.Xpf.Core;


namespace BelmeRa.Admin
{
    public partial class ChangePValue : UserControl
    {
        /// <summary>
        /// A new client is assigned here and again in onSave. The completion handler uses it to
        /// unsubscribe, and it is set to null on a service error and in Dispose.
        /// </summary>
        AdminSrvClient _admin = null;
        /// <summary>
        /// Called only after a successful save; if it is null, the control stays open.
        /// </summary>
        public Action CloseWindow;
        public ChangePValue()
        {
            InitializeComponent();
            _admin = ServiceFactory.GetAdminSrvClient();
            // LayoutGroup1 is visible only when the current company's NDPID equals 33300;
            // otherwise it is collapsed.
            if(Company.Current.NDPID == 33300)
            {
                LayoutGroup1.Visibility = Visibility.Visible;
            }
            else
            {
                LayoutGroup1.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor so the layout and client are set up before the
        /// callback is stored.
        /// </summary>
        public ChangePValue(Action closewindow):this()
        {
            CloseWindow = closewindow;
        }

        private void onSave()
        {
            // Each save gets a fresh client, and the handler subscribes to that instance, which
            // the completion handler later unsubscribes from.
            _admin = ServiceFactory.GetAdminSrvClient();
            _admin.SaveChangedDetailsCompleted += new EventHandler<SaveChangedDetailsCompletedEventArgs>(_AdminSrvClient_SaveChangedDetailsCompleted);
            // Only the retyped text is sent; when it is non-blank, ValidSave has already required
            // it to match the new password.
            _admin.SaveChangedDetailsAsync(txtRetype.Text, null);
        }

        /// <summary>
        /// Checks the old, new and retyped fields in that order, each only when non-blank, so blank
        /// fields pass here. The first failure flags its editor, shows a message box and returns
        /// false.
        /// </summary>
        private bool ValidSave()
        {
            if (!string.IsNullOrWhiteSpace(txtOldPassword.Text))
            {
                ValidChars(txtOldPassword.Text, txtOldPassword);
                if (App.Decrypt(User.Current.Password) != txtOldPassword.Text)
                {
                    txtOldPassword.ToolTip = "Incorrect Old Password, Please Try with Correct Old Password";
                    txtOldPassword.ShowErrorToolTip = true;
                    txtOldPassword.ShowError = true;
                    MessageBox.Show("Incorrect Old Password, Please Try with Correct Old Password");
                    return false;
                }
            }
            if (!string.IsNullOrWhiteSpace(txtNewPassword.Text))
            {
                bool validNew = ValidChars(txtNewPassword.Text, txtNewPassword);
                if (!validNew)
                {
                    return false;
                }
                if (txtOldPassword != null)
                {
                    if (txtNewPassword.Text != null)
                    {
                        // The comparison ignores case, so "Secret12" as the old password and
                        // "SECRET12" as the new one are rejected as the same.
                        if (Convert.ToString(txtNewPassword.Text).ToUpperInvariant() == Convert.ToString(txtOldPassword.Text).ToUpperInvariant())
                        {
                            txtNewPassword.ToolTip = "Old Password and New Password cannot be same";
                            txtNewPassword.ShowErrorToolTip = true;
                            txtNewPassword.ShowError = true;
                            MessageBoxResult result = MessageBox.Show("Old Password and New Password cannot be same");
                            return false;
                        }
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(txtRetype.Text))
            {
                bool validRetype = ValidChars(txtRetype.Text, txtRetype);
                if (txtNewPassword != null && txtRetype != null)
                {
                    // Unlike the old/new check, this comparison is case-sensitive.
                    if (Convert.ToString(txtRetype.Text) != Convert.ToString(txtNewPassword.Text))
                    {
                        txtRetype.ToolTip = "Re-Typed Password & New Password are not same";
                        txtRetype.ShowError = true;
                        txtRetype.ShowErrorToolTip = true;
                        MessageBoxResult result = MessageBox.Show("Re-Typed Password & New Password are not same");
                        return false;
                    }
                }
            }
            return true;
        }
       

        /// <summary>
        /// Rejects any text containing a double quote, single quote or backslash. For example,
        /// "ab'c" shows the message, focuses ctrl and returns false.
        /// </summary>
        private bool ValidChars(string Name, Control ctrl)
        {
            if (Convert.ToString(Name).Contains('"') || Convert.ToString(Name).Contains("'") || Convert.ToString(Name).Contains(@"\"))
            {
                MessageBoxResult result = MessageBox.Show("Specified symbols(',\",\\)  not available in this control");
                ctrl.Focus();
                return false;
            }
            return true;
        }
        private void ReadOnlyMode(bool bValue)
        {
            MyControlManager.IsEnabled(this, "LV1", bValue);
        }

        /// <summary>
        /// Decodes Base64 into bytes and reads them as UTF-16 little-endian text; for example,
        /// "YQBiAA==" gives "ab".
        /// </summary>
        public static string Decrypt(string base64Input)
        {
            byte[] data = Convert.FromBase64String(base64Input);

            return System.Text.Encoding.Unicode.GetString(data, 0, data.ToArray<byte>().Length);
        }

        /// <summary>
        /// Drops the service client and the close callback; it runs after CloseWindow in the
        /// completion handler.
        /// </summary>
        public void Dispose()
        {
            _admin = null;
            CloseWindow = null;
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            if (ValidSave())
            {
                onSave();
            }
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // Passes true for the "LV1" element, then puts the cursor in the old password editor.
            ReadOnlyMode(true);
            txtOldPassword.Focus();
        }

        private void txtOldPassword_Validate(object sender, ValidationEventArgs e)
        {
            // Runs only when the edit value changes, comparing the typed text with this class's
            // Decrypt of the stored password.
            if (e.UpdateSource == UpdateEditorSource.EditValueChanged)
            {
                if (Convert.ToString(e.Value) != Decrypt(User.Current.Password))
                {
                    e.ErrorContent = "Incorrect Old Password, Please Try with Correct Old Password";
                    e.IsValid = false;
                }
            }
        }
        private void PasswordBoxEdit_Validate(object sender, ValidationEventArgs e)
        {
            // Checks in order: empty, longer than 15, shorter than 8. A 7-character value fails
            // the minimum, 16 characters fail the maximum, and 8 to 15 characters are valid.
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.MouseUp || e.UpdateSource == UpdateEditorSource.EditValueChanged)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Password can not be empty";
                    return;
                }
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Length > 15)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Password only contains 15 characters";
                        return;
                    }
                }
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Length < 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Please enter minimum 8 characters";
                        return;
                    }
                }
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        private void _AdminSrvClient_SaveChangedDetailsCompleted(object sender, SaveChangedDetailsCompletedEventArgs e)
        {
            // Detaching the handler means a later save on a new client will not trigger this
            // method twice.
            _admin.SaveChangedDetailsCompleted -= new EventHandler<SaveChangedDetailsCompletedEventArgs>(_AdminSrvClient_SaveChangedDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
                // On error the fields keep their values and the window stays open.
                _admin = null;
                return;
            }
            MyMessageBox msg = MyMessageHelper.ShowMessage(e.Result);
            // Later old-password checks compare against this returned value.
            User.Current.Password = e.NewPassword;
            txtNewPassword.Text = null;
            txtRetype.Text = null;
            if (CloseWindow != null)
            {
                CloseWindow();
                Dispose();
            }
        }

    }
}
