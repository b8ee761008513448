/*
 * A WinForms-style user control that turns typed text into a Base64 string and lets the user copy
 * the result to the clipboard. The constructor sets up the input mask and locks the output box,
 * the encrypt button fills that box through the static Encrypt method, and the copy button reads
 * it back. The remaining members satisfy IBaseControl with empty results, and Dispose tears down
 * the layout.
 */
using AppControls;
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Utilities
{
    public partial class EncryptionUtility : BaseControl, IBaseControl
    {
        #region Constructor

        public EncryptionUtility()
        {
            InitializeComponent();
            txb_passwordTobeEncrypted.MaskType = DevExpress.Xpf.Editors.MaskType.Default;
            txb_passwordTobeEncrypted.Mask = "[a-z]{5,}";
            // The output box is disabled, so its text only ever comes from the encrypt click.
            txb_passwordEncrypted.IsEnabled = false;
        }
        /// <summary>
        /// Encodes the UTF-16 little-endian bytes as Base64 with no key, so it can be reversed,
        /// e.g. "ab" gives bytes 61 00 62 00 and the string "YQBiAA==".
        /// </summary>
        public static string Encrypt(string input)
        {
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(input));
        }
        #endregion

        #region Events

        private void btnEncrypt_Click(object sender, RoutedEventArgs e)
        {
            string input = string.Empty;
            input = txb_passwordTobeEncrypted.Text;
            // Blank or whitespace-only input leaves any earlier output untouched.
            if (!string.IsNullOrWhiteSpace(input))
            {
                txb_passwordEncrypted.Text = Convert.ToString(Encrypt(input));
            }
        }

        private void btnCopyText_Click(object sender, RoutedEventArgs e)
        {
            // Copies only when there is output and confirms with a message box.
            if (!string.IsNullOrWhiteSpace(txb_passwordEncrypted.Text))
            {
                System.Windows.Clipboard.SetText(txb_passwordEncrypted.Text);
                MyMessageBox mb = MyMessageHelper.ShowMessage("Copied to Clipboard", null);
            }
        }

        #endregion

        #region Binding Properties

        public string GetTitle()
        {
            return "Encryption Utility";
        }

        #endregion

        /// <summary>
        /// No control receives focus by default.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return null; }
        }

        #region IBaseControl

        /// <summary>
        /// This control offers no backstage, Excel export or CRUD support, so these members return
        /// null or do nothing.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public Operations GetCRUDControl()
        {
            return null;
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Clears the layout groups and nulls the named fields, so nothing should touch the control
        /// after this call.
        /// </summary>
        public void Dispose()
        {
            btnEncryptPassword.Click -= new RoutedEventHandler(this.btnEncrypt_Click);
            layGrp_PasswordEncryption.Children.Clear();
            layGrp_PasswordEncryption = null;
            layHeader1.Children.Clear();
            layHeader1 = null;
            txb_passwordTobeEncrypted.Text = "";
            txb_passwordTobeEncrypted = null;
            txb_passwordEncrypted.Text = "";
            txb_passwordEncrypted = null;
            layRoot.Children.Clear();
            layRoot = null;
            this.DataContext = null;
            this.Content = null;


        }
        #endregion
    }
}
