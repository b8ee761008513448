/*
 * Lets the user either edit the database server settings kept in a four-line text file under the
 * application folder, or send a chosen license file to the authentication service, depending on
 * the constructor argument. In "ChangeConnection" mode the constructor parses the file into fields
 * and fills the host, migration location and password boxes, and the OK handler rebuilds and
 * rewrites the file from those fields. In the other mode the browse handler picks a .lic file, the
 * OK handler starts an asynchronous update, and the completion handler reports the result and
 * closes the window. The path and string fields are shared between constructor and OK handler, so
 * the constructor must have loaded them before saving.
 */
using DevExpress.Xpf.Core;
using System;
using System.IO;
using Microsoft.Win32;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using System.Text;
using BelmeRa.AuthenticationRef;
using System.Windows.Controls;
using System.ComponentModel;
using BelmeRa.Model;
using AppControls;

namespace BelmeRa
{
    /// <summary>
    /// Interaction logic for DatabaseStringWindow.xaml
    /// </summary>
    public partial class DatabaseStringWindow : DXWindow
    {
        /// <summary>
        /// Non-empty lines of the config file, with only the first two passed through App.Decrypt;
        /// stays null if the file is missing.
        /// </summary>
        private string[] _oSQLServerString;
        string _dbConnectionPath = string.Empty;
        string _BackupDataFromServerPath = string.Empty;
        string _backupRestorePath = string.Empty;
        string _DestinationConnectionString = string.Empty;
        string _SourceConnectionString = string.Empty;
        string _formatPath = string.Empty;
        string _userName = string.Empty;

        /// <summary>
        /// Kept from the browse dialog so OK can send its FileName; null means no file has been
        /// chosen yet.
        /// </summary>
        OpenFileDialog _licensePath;
        /// <summary>
        /// Only created in license mode; stays null in ChangeConnection mode.
        /// </summary>
        AuthenticationSrvClient _AuthenticationSrvClient;

        public DatabaseStringWindow(string vCallledFrom = null)
        {
            InitializeComponent();
            this.ShowInTaskbar = false;
            if (vCallledFrom == "ChangeConnection")
            {
                this.Title = "Change Connection";
                layoutItemLicense.Visibility = Visibility.Collapsed;
                layoutItemDatabaseConfigLabel.Text = "Enter the database server details.";
                // Every later read and the write in btnOK_Click use this path, so it is only set
                // in this mode.
                _dbConnectionPath = string.Format(@"{0}Connstr\DBServerconfig.txt", AppDomain.CurrentDomain.BaseDirectory);
                if (System.IO.File.Exists(_dbConnectionPath))
                {
                    string sContents = string.Empty;
                    using (StreamReader oStreamReaderDatabase = new StreamReader(new FileStream(_dbConnectionPath, FileMode.Open)))
                    {
                        sContents = oStreamReaderDatabase.ReadToEnd();
                        // Splitting with RemoveEmptyEntries means a blank line shifts later lines
                        // up, and the index-based checks below then test the wrong entries.
                        this._oSQLServerString = sContents.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                        if (this._oSQLServerString.Length > 0)
                            this._oSQLServerString[0] = App.Decrypt(this._oSQLServerString[0]);
                        if (this._oSQLServerString.Length > 1)
                            this._oSQLServerString[1] = App.Decrypt(this._oSQLServerString[1]);
                    }

                    if (this._oSQLServerString != null)
                    {

                        if (this._oSQLServerString.Count() >= 1)
                        {
                            // ToUpper makes the key match case-insensitive. For "DATA
                            // SOURCE=srv1", Substring(3) gives "A SOURCE=srv1", and the host box
                            // later shows the part after "=", "srv1".
                            if (_oSQLServerString[0].ToUpper().Contains(@"DATA SOURCE"))
                            {
                                _DestinationConnectionString = Convert.ToString(_oSQLServerString[0]);
                                _BackupDataFromServerPath = _DestinationConnectionString.Substring(3);
                            }
                        }
                        if (this._oSQLServerString.Count() >= 2)
                        {

                            // For "DATA SOURCE=srv2", Substring(7) gives "URCE=srv2", and the
                            // branch-login case below shows "srv2".
                            if (_oSQLServerString[1].ToUpper().Contains(@"INITIAL CATALOG") || _oSQLServerString[1].ToUpper().Contains(@"DATA SOURCE"))
                            {
                                _SourceConnectionString = Convert.ToString(_oSQLServerString[1]);
                                _backupRestorePath = _SourceConnectionString.Substring(7);
                            }
                        }
                        if (this._oSQLServerString.Count() >= 3)
                        {
                            if (_oSQLServerString[2].ToUpper().Contains(@"MIGRATION LOCATION"))
                            {
                                _formatPath = Convert.ToString(_oSQLServerString[2]);
                                // Keeps everything after the first "=", so "MIGRATION
                                // LOCATION=D:\x" becomes "D:\x".
                                _formatPath = string.IsNullOrWhiteSpace(_formatPath) ? string.Empty : _formatPath.Substring(_formatPath.IndexOf("=") + 1);
                                ceBackupRestorePath.Text = _formatPath;
                            }
                        }
                        if (this._oSQLServerString.Count() >= 4)
                        {
                            if (_oSQLServerString[3].ToUpper().Contains(@"DESTINATIONCONNECTIONSTRING"))
                            {
                                _userName = Convert.ToString(_oSQLServerString[3]);
                                // The value after "=" is Base64, which the local Decrypt turns
                                // back into the password text.
                                _userName = string.IsNullOrWhiteSpace(_userName) ? string.Empty : _userName.Substring(_userName.IndexOf("=") + 1);
                            }
                        }
                    }
                    if (User.Current.IsBranchLogin == "Y")
                    {
                        txteHost.Text = string.IsNullOrWhiteSpace(_backupRestorePath) ? string.Empty : _backupRestorePath.Substring(_backupRestorePath.IndexOf("=") + 1);
                    }
                    else
                        txteHost.Text = string.IsNullOrWhiteSpace(_BackupDataFromServerPath) ? string.Empty : _BackupDataFromServerPath.Substring(_BackupDataFromServerPath.IndexOf("=") + 1);
                    if (!string.IsNullOrWhiteSpace(_userName))
                        cePassword.Text = Decrypt(_userName);
                }
            }
            else
            {
                _AuthenticationSrvClient = ServiceFactory.GetAuthenticationSrvClient();
                this.Title = "Update License";
                layoutItemFileName.Visibility = Visibility.Collapsed;
                layoutItemDatabaseConfigLabel.Text = "Select the license file.";

            }
        }

        /// <summary>
        /// Base64 of the UTF-16 bytes; "a" becomes "YQA=".
        /// </summary>
        public static string Encrypt(string input)
        {
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(input));
        }

        /// <summary>
        /// Reverses Encrypt; throws FormatException if the input is not valid Base64.
        /// </summary>
        public static string Decrypt(string base64Input)
        {
            byte[] bytes = Convert.FromBase64String(base64Input);
            return Encoding.Unicode.GetString(bytes, 0, bytes.ToArray().Length);
        }

        //This Click Event Occurs when OK button is Pressed
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            //execultion of this statment is default when calling this Form for ChangeConnection
            // Mode
            if (!string.IsNullOrWhiteSpace(txteHost.Text))
            {
                // A non-empty host means ChangeConnection mode; the license branch below runs when
                // the host is blank.
                try
                {
                    ShowSaveProgress(Visibility.Visible);
                    if (ModuleHelper.IsBranchLogin == true)
                    {
                        _backupRestorePath = App.Encrypt(string.Format(@"DATA SOURCE={0}", txteHost.Text.Trim()));
                    }
                    else
                    {
                        _BackupDataFromServerPath = App.Encrypt(string.Format(@"DATA SOURCE={0}", txteHost.Text.Trim()));
                    }

                    _formatPath = string.Format(@"MIGRATION LOCATION={0}", ceBackupRestorePath.Text.Trim());
                    _userName = string.Format(@"DestinationConnectionString={0}", (string.IsNullOrWhiteSpace(cePassword.Text) ? string.Empty : Encrypt(cePassword.Text.Trim())));

                    // Writes four lines, each ending in a newline: both data-source lines
                    // App-encrypted, then migration location, then the Base64 password entry. The
                    // line not being edited is rebuilt from the decrypted text read in the
                    // constructor, so it is written back unchanged.
                    string connectionString =
                        string.Format("{0}{1}{2}{1}{3}{1}{4}{1}"
                        , ModuleHelper.IsBranchLogin == true ? App.Encrypt(_DestinationConnectionString) : _BackupDataFromServerPath
                        , Environment.NewLine
                        , !ModuleHelper.IsBranchLogin == true ? App.Encrypt(_SourceConnectionString) : _backupRestorePath
                        , _formatPath
                        , _userName);
                    // Replaces the whole file; the constructor's parsing expects this exact line
                    // order.
                    System.IO.File.WriteAllText(_dbConnectionPath, connectionString);
                    ShowSaveProgress(Visibility.Visible);
                    this.Close();
                }
                catch (Exception ex)
                {
                    // Any failure is only shown; the window stays open so the user can retry.
                    MessageBoxResult oMessageBoxResult = System.Windows.MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                if (_licensePath != null)
                {
                    if (!string.IsNullOrWhiteSpace(txteFileName.Text))
                    {
                        ShowSaveProgress(Visibility.Visible);
                        // The handler is attached per click and removed in the completion handler.
                        _AuthenticationSrvClient.UpdateLicenseCompleted += new EventHandler<AsyncCompletedEventArgs>(_AuthenticationSrvClient_UpdateLicenseCompleted);
                        // Only the local file path and the current firm number are sent; the
                        // result arrives in _AuthenticationSrvClient_UpdateLicenseCompleted.
                        _AuthenticationSrvClient.UpdateLicenseAsync(_licensePath.FileName, Company.CurrentFirmNumber, null);
                        return;
                    }
                }
                // Shows the prompt label again as a hint when no host and no license file were
                // given.
                layoutItemDatabaseConfigLabel.Visibility = Visibility.Visible;
            }
        }

        private void ShowSaveProgress(Visibility oVisibility)
        {
            waitSave.Visibility = oVisibility;
            labelSave.Visibility = oVisibility;
        }

        //This Event Occurs when Ellipsed(...) Button is Pressed
        private void beBrowse_DefaultButtonClick(object sender, RoutedEventArgs e)
        {
            // A new dialog each time, so a cancelled browse leaves FileName empty.
            _licensePath = new OpenFileDialog();
            _licensePath.Filter = "CDSL Files (*.lic)|*.lic";
            if (_licensePath.ShowDialog() == true)
            {
                layoutItemDatabaseConfigLabel.Visibility = Visibility.Collapsed;
                txteFileName.Text = _licensePath.FileName;
                // Save only becomes usable once a file is picked.
                btnSave.IsEnabled = true;
            }
            else
            {
                txteFileName.Text = string.Empty;
                layoutItemDatabaseConfigLabel.Visibility = Visibility.Visible;
                btnSave.IsEnabled = false;
            }
        }

        void _AuthenticationSrvClient_UpdateLicenseCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Removing a new delegate works because delegates compare by target and method, so it
            // matches the one added in btnOK_Click.
            _AuthenticationSrvClient.UpdateLicenseCompleted -= new EventHandler<AsyncCompletedEventArgs>(_AuthenticationSrvClient_UpdateLicenseCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(e.Error);
            }
            else
            {
                // Cleanup runs only on success; on error the window still closes below.
                DisposeComponenets();
                var messageBox = MyMessageHelper.ShowMessage("M1007");
            }
            this.Close();
        }

        //This Event Occurs when DXWindow(X) Close Button is Pressed
        private void PART_CLOSE_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        //This Event Occurs when Exit Button is Pressed
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Detaches the button and browse handlers and clears the path, dialog and client
        /// references so the window no longer acts on them.
        /// </summary>
        private void DisposeComponenets()
        {
            //Remove all Events
            btnSave.Click -= btnOK_Click;
            txteFileName.DefaultButtonClick -= beBrowse_DefaultButtonClick;
            btnCancel.Click -= btnCancel_Click;

            //Dispose Objects
            _dbConnectionPath = null;
            _BackupDataFromServerPath = null;
            _backupRestorePath = null;
            _licensePath = null;
            _AuthenticationSrvClient = null;
        }
    }


}
