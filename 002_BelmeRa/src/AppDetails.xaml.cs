/*
 * Collects an application server name and a password in a window owned by the main window. On OK
 * it Base64-encodes them, places them in a settings-style XML fragment, writes that to a file
 * under the application's base directory, and then ends the process. The OK path runs in order:
 * validation, showing the loader through SaveCredentials, encoding with Encrypt, formatting the
 * fragment and writing it. Any exception along the way is shown in a message box and leaves the
 * window open. The browse button only toggles the error label and enables or disables OK, while
 * DisposeControls detaches the button handlers and drops the held references.
 */
namespace BelmeRa
{
    using DevExpress.Xpf.Core;
    using BelmeRa.AuthenticationRef;
    using Microsoft.Win32;
    using System;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// Interaction logic for AppDetails.xaml
    /// </summary>
    public partial class AppDetailsWindow : DXWindow
    {
        #region Private Fields
        private OpenFileDialog openDialog;
        AuthenticationSrvClient Client;
        #endregion
               
        #region Private Property
        /// <summary>
        /// Target path for the written fragment, set in the constructor; the strings below receive
        /// encoded values built in btnOK_Click.
        /// </summary>
        private string txtFileName = string.Empty;
        private string txtServerName = string.Empty;
        private string txtUserName = string.Empty;
        private string txtPwd = string.Empty;
        private string txtDbName = string.Empty;
        #endregion

        #region Constructor
        public AppDetailsWindow(string vCallledFrom = null)
        {
            this.InitializeComponent();

            // Being owned by the main window keeps this dialog above it, and with ShowInTaskbar
            // false only the owner has a taskbar button.
            this.Owner = Application.Current.MainWindow;
            this.ShowInTaskbar = false; 
            this.Title = "Application Server Details"; 
            lblFileErr.Text = "Please enter the SQlite File Path";

            // Fixed target: DalriRen\Authentication.dll beneath
            // AppDomain.CurrentDomain.BaseDirectory. WriteAllText later replaces this file's whole
            // content and throws if the DalriRen folder does not exist.
            txtFileName = string.Format(@"{0}\DalriRen\Authentication.dll", AppDomain.CurrentDomain.BaseDirectory); 
        }
        #endregion

        /// <summary>
        /// Turns the text into UTF-16 little-endian bytes and Base64-encodes them, which Decrypt
        /// reverses exactly; for example "ab" gives bytes 61 00 62 00 and the string "YQBiAA==". A
        /// null input throws from GetBytes.
        /// </summary>
        public static string Encrypt(string input)

        {

            byte[] Input = System.Text.Encoding.Unicode.GetBytes(input);

            return Convert.ToBase64String(Input); 
        }


        /// <summary>
        /// Inverse of Encrypt: Base64-decodes and reads the bytes back as UTF-16, so "YQBiAA=="
        /// returns "ab"; text that is not valid Base64 throws FormatException.
        /// </summary>
        public static string Decrypt(string base64Input)

        {

            byte[] inpt = Convert.FromBase64String(base64Input);

            return System.Text.Encoding.Unicode.GetString(inpt, 0, inpt.ToArray().Length);  
        }

        /// <summary>
    /// Save Server Nanme & Database Credentials
    /// </summary>
        private void btnOK_Click(object sender, RoutedEventArgs e)
        {

            // A blank or whitespace-only server name shows the error label and returns before
            // anything is encoded or written.
            if (string.IsNullOrWhiteSpace(txtServer.Text))
            {
                lblFileErr.Visibility = Visibility.Visible;
                return;
            }
            else
            {
                try
                {

                    // Shows the loader grid and label before the file write; SaveCredentials needs
                    // an exact Visibility member name.
                    SaveCredentials("Visible");

                    // txtUserName receives the trimmed password-box text, encoded, and fills
                    // placeholder {2}, the User_Type value; the server name gets a "Data Source="
                    // prefix before encoding and fills {0}, the Data_Source value.
                    txtUserName   = Encrypt(string.Format("{0}", txtPassword.Text.Trim())); 
                    txtServerName = Encrypt(string.Format("Data Source={0}", txtServer.Text.Trim())); 

                    // {1} puts a newline before the trailing SecondNum text. A literal brace added
                    // to this template must be doubled, or string.Format throws FormatException,
                    // which the catch below would show.
                    string appsetting = string.Format("\n" +
                          "     <common>\n" +
                          "      <sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\">\n" +
                          "       <section name=\"BelmeRa.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" requirePermission=\"false\" />\n" +
                          "      </sectionGroup>\n" +
                          "     </common>\n" +
                          "   <system.diagnostics>\n" +
                          "      <sources>\n" +
                          "         <!-- This section defines the logging configuration for My.Application.Log -->\n" +
                          "         <source name=\"DefaultSource\" switchName=\"DefaultSwitch\">\n" +
                          "            <listeners>\n" +
                          "               <add name=\"FileLog\" />\n" +
                          "               <!-- Uncomment the below section to write to the Application Event Log -->\n" +
                          "               <!--<add name=\"EventLog\"/>-->\n" +
                          "            </listeners>\n" +
                          "         </source>\n" +
                          "      </sources>\n" +
                          "      <switches>\n" +
                          "         <add name=\"DefaultSwitch\" value=\"Information\" />\n" +
                          "      </switches>\n" +
                          "      <sharedListeners>\n" +
                          "         <add name=\"FileLog\" type=\"Microsoft.VisualBasic.Logging.FileLogTraceListener, Microsoft.VisualBasic, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a, processorArchitecture=MSIL\" initializeData=\"FileLogWriter\" />\n" +
                          "         <!-- Uncomment the below section and replace APPLICATION_NAME with the name of your application to write to the Application Event Log -->\n" +
                          "         <!--<add name=\"EventLog\" type=\"System.Diagnostics.EventLogTraceListener\" initializeData=\"APPLICATION_NAME\"/> -->\n" +
                          "      </sharedListeners>\n" +
                          "   </system.diagnostics>\n" +
                          " <userSettings>\n" +
                          "  <BelmeRa.Properties.Settings>\n" +
                          "             <setting name=\"Data_Source\" serializeAs=\"String\">\n" +
                          "                 <value>{0}</value>\n" +
                          "             </setting>\n" +
                          "             <setting name=\"User_Type\" serializeAs=\"String\">\n" +
                          "                <value>{2}</value>\n" +
                          "            </setting>\n" +
                          "        </BelmeRa.Properties.Settings>\n" +
                          "    </userSettings> {1}SecondNum", txtServerName, System.Environment.NewLine, txtUserName, txtPwd, txtDbName); 

                    // Creates the file if absent, otherwise overwrites its whole content with the
                    // fragment.
                    System.IO.File.WriteAllText(txtFileName, appsetting); 
                   
                    SaveCredentials("Visible");

                    // Environment.Exit(0) ends the whole process with exit code 0 right after the
                    // write, so code following ShowDialog in the caller does not run.
                    this.Close();
                    Environment.Exit(0);
                }
                catch(Exception ex)
                {
                    // Shows the full exception text, stack trace included; the window stays open
                    // and the loader shown earlier stays visible.
                    MessageBoxResult messageBoxResult = MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Parses vStatus as a case-sensitive Visibility member name such as "Visible" or
        /// "Collapsed" and applies it to both the loader grid and its label; an unknown name throws
        /// ArgumentException.
        /// </summary>
        private void SaveCredentials(string vStatus)
        {
            grdLoader.Visibility = lblFileLoader.Visibility = (Visibility)(Visibility)Enum.Parse(typeof(Visibility), vStatus);
        }

        /// <summary>
        /// Only reacts to whether the user confirmed the dialog: confirming hides the error and
        /// enables OK, cancelling shows the error and disables OK.
        /// </summary>
        private void beBrowse_DefaultButtonClick(object sender, RoutedEventArgs e)
        {
            // The file to open. No filename is initially selected when the dialog appears.
            openDialog = new OpenFileDialog();
            openDialog.Filter = "All files|*.*";

            // Show open file dialog box
            if ((bool)openDialog.ShowDialog())
            {
                lblFileErr.Visibility = Visibility.Collapsed;
                btnOK.IsEnabled = true;
            }
            else
            {
                lblFileErr.Visibility = Visibility.Visible;
                btnOK.IsEnabled = false;
            }

        }

        private void PART_CLOSE_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
               
        #region Safe Close
        /// <summary>
        /// Detaches the OK and Cancel click handlers and clears the path, encoded strings, dialog
        /// and client references held by this window.
        /// </summary>
        void DisposeControls()
        {
            btnOK.Click     -= btnOK_Click;
            btnCancel.Click -= btnCancel_Click;

            txtFileName   = null;
            txtServerName = null;
            txtUserName   = null;
            openDialog    = null;
            Client        = null;
        }
        #endregion
    }
}
