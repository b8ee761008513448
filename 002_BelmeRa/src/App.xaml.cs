/*
 * Sets up the WPF application process and its shared error, log and update plumbing. The
 * constructor fixes a day-first culture on the startup thread, reads the relogin settings file and
 * App.config, seeds the pre-login session, merges four theme dictionaries and hooks dispatcher
 * errors and the first activation. Application_Startup shows the main window; first activation
 * then clears leftover _tempprint folders and adds the close confirmation. Unhandled exceptions
 * pass through GetErrorInfo into WriteLog's per-IP daily file. UpdateApplication asks
 * CheckLatestVersion whether the remote version record differs from Util_Info.xml and can launch
 * Update.exe.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using System.Net.Sockets;
using System.Threading;
using System.Reflection;
using System.Net.Security;
using System.Collections.Generic;
using BelmeRa.BLL;
using AppControls;
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.Xpf.WindowsUI;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Security.Cryptography.X509Certificates;

namespace BelmeRa
{
    public partial class App : Application
    {
        /// <summary>
        /// Parses the executing assembly's full name, so this is the assembly version in four-part
        /// form, not a file or product version.
        /// </summary>
        public static string CurrentVersion
        {
            get
            {
                var assemblyName = new AssemblyName(Assembly.GetExecutingAssembly().FullName);
                return Convert.ToString(assemblyName.Version);
            }
        }

        public App()
        {
            // CurrentCulture can be read-only, so a clone is changed and assigned; the result
            // applies only to the startup thread, where a date formats day first, e.g. 05/03 for
            // day 5 of month 3.
            var culture = (System.Globalization.CultureInfo)(System.Globalization.CultureInfo.CurrentCulture.Clone());
            culture.DateTimeFormat.DateSeparator = @"/";
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            // With an empty long time pattern, long time formatting on this thread yields no time
            // text.
            culture.DateTimeFormat.LongTimePattern = "";
            Thread.CurrentThread.CurrentCulture = culture;
            ReadApplicationSettingsFile();
            // App.config's settings, which ServiceFactory and the screens read from ApplicationSettings, and the
            // session's data string before anyone signs in (the login window's service client needs it).
            foreach (string key in System.Configuration.ConfigurationManager.AppSettings)
                ApplicationSettings.AppSettings[key] = System.Configuration.ConfigurationManager.AppSettings[key];
            User.Current = new BelmeRa.Model.Authentication.UserSC { DataString = System.Configuration.ConfigurationManager.AppSettings["DataString"] };
            // The report-configuration service's suffix (App.config's endpoint for it), which ServiceFactory
            // puts after the data string.
            Global.ReportUri = "/ReportConfiguration.svc";
            // The four dictionaries are merged in this order; when keys collide the later
            // dictionary wins, so Common.xaml overrides the earlier themes.
            var uri = new Uri("Themes/EvinCreative.xaml", UriKind.Relative);
            ResourceDictionary crs = new ResourceDictionary();
            crs.Source = uri;
            Application.Current.Resources.MergedDictionaries.Add(crs);

            uri = new Uri("Themes/ElementControlStyles.xaml", UriKind.Relative);
            crs = new ResourceDictionary();
            crs.Source = uri;
            Application.Current.Resources.MergedDictionaries.Add(crs);

            uri = new Uri("Themes/MaterialStyle.xaml", UriKind.Relative);
            crs = new ResourceDictionary();
            crs.Source = uri;
            Application.Current.Resources.MergedDictionaries.Add(crs);

            uri = new Uri("Themes/Common.xaml", UriKind.Relative);
            crs = new ResourceDictionary();
            crs.Source = uri;
            Application.Current.Resources.MergedDictionaries.Add(crs);

            // Exceptions left unhandled on the UI dispatcher reach
            // App_DispatcherUnhandledException, which marks them handled so the app keeps running.
            this.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(App_DispatcherUnhandledException);

            // Activated fires each time the app gains focus; the handler removes itself, so its
            // work runs only on the first activation, when MainWindow already exists.
            this.Activated += App_Activated;

        }
        /// <summary>
        /// Stays "Password" unless ReadApplicationSettingsFile gets a usable reply from the relogin
        /// service.
        /// </summary>
        public static string LoginPasswordLabelName = "Password";

        /// <summary>
        /// Looks for a PATHRELOGINSETTING entry on line one, then line two, of the file named by
        /// ApplicationSettings.AppSettingsFileName formatted with the base directory. A value from
        /// line one is kept only if it contains ".xml" or ".XML"; a value from line two is kept as
        /// is. With a value found, a fixed message is posted to it and the reply sets
        /// LoginPasswordLabelName.
        /// </summary>
        void ReadApplicationSettingsFile()
        {
            var fileName = string.Format(AppControls.ApplicationSettings.AppSettingsFileName, AppDomain.CurrentDomain.BaseDirectory);
            if (System.IO.File.Exists(fileName))
            {
                using (var sr = new StreamReader(new FileStream(fileName, FileMode.Open)))
                {
                    var content = sr.ReadToEnd();
                    // Splitting on Environment.NewLine means "\r\n" on Windows; a file using bare
                    // "\n" arrives as one line, so only index 0 is examined.
                    var lines = content.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    if (lines != null)
                    {
                        string _PathReloginSetting = string.Empty;

                        if (lines.Count() >= 1)
                        {
                            if (lines[0].ToUpper().Contains("PATHRELOGINSETTING"))
                            {
                                // The value is everything after the first '='; e.g.
                                // "PathReloginSetting=X.xml" gives "X.xml". Without '=', IndexOf
                                // returns -1 and the whole line is kept.
                                _PathReloginSetting = Convert.ToString(lines[0].Substring(lines[0].IndexOf('=') + 1));
                                if (_PathReloginSetting.Contains(".xml") || _PathReloginSetting.Contains(".XML"))
                                {
                                    _PathReloginSetting = Convert.ToString(lines[0].Substring(lines[0].IndexOf('=') + 1));
                                }
                                else
                                    _PathReloginSetting = string.Empty;
                            }
                        }
                        // Line two is only consulted when line one produced nothing usable.
                        if (string.IsNullOrWhiteSpace(_PathReloginSetting))
                        {
                            if (lines.Count() >= 2)
                            {
                                if (lines[1].ToUpper().Contains("PATHRELOGINSETTING"))
                                {
                                    _PathReloginSetting = Convert.ToString(lines[1].Substring(lines[1].IndexOf('=') + 1));
                                }
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(_PathReloginSetting))
                        {
                            using (WebClient client = new WebClient())
                            {
                                string msg = "ReloginMessage";

                                try
                                {
                                    // The setting is a plain prefix, so it must end where
                                    // "UploadReloginMessage" can be appended directly; the body is
                                    // the UTF-8 bytes of the fixed text.
                                    byte[] result = client.UploadData(_PathReloginSetting + "UploadReloginMessage", "POST", Encoding.UTF8.GetBytes(msg));

                                    // The reply is read as a single key:value pair: the piece
                                    // after the first ':' with quotes and '}' removed. Traced:
                                    // {"Label":"PIN"} splits to {"Label" and "PIN"}, leaving PIN.
                                    // A reply without ':' throws and is swallowed, keeping the
                                    // default label.
                                    LoginPasswordLabelName = Encoding.UTF8.GetString(result).Split(':').GetValue(1).ToString().Replace("\"", "").Replace("}", "");
                                }
                                catch (Exception)
                                {
                                }
                                return; //jika pathreloginsetting ketemu, proses tersimpan di dalam sini
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each read repeats the DNS lookup of the host name and returns the first IPv4 address
        /// found, or an empty string when there is none.
        /// </summary>
        public static string IpAddress
        {
            get
            {
                var host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (var ip in host.AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return ip.ToString();

                    }
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Gives Log\LoginLog-&lt;IPv4&gt;-&lt;yyyy-MM-dd&gt;.txt under the base directory; the
        /// name is rebuilt per call, so a session running past midnight starts a new file.
        /// </summary>
        public static string ErrorFileName
        {
            get
            {
                var lcFileName = string.Format("LoginLog-{0}-{1:yyyy-MM-dd}.txt", IpAddress, DateTime.Now);
                return System.IO.Path.Combine((AppDomain.CurrentDomain.BaseDirectory) + @"Log\", lcFileName);
            }
        }

        private void App_Activated(object sender, EventArgs e)
        {
            this.Activated -= App_Activated;

            MainWindow.Closing += MainWindow_Closing;

            // Folder names are matched case-insensitively by the "_tempprint" prefix, and each
            // match is deleted recursively with its contents.
            var isDirectories = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).GetDirectories().Select(az => az.Name).ToArray();
            foreach (var d in isDirectories.Where(x => Convert.ToString(x).ToLower().StartsWith("_tempprint")).ToArray())
            {
                Directory.Delete(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, d), true);
            }
        }
        /// <summary>
        /// Only the main window gets the confirmation: Yes removes the handlers and ends the
        /// process with Environment.Exit(0), bypassing WPF's normal shutdown; any other answer sets
        /// e.Cancel so the window stays open. Closing from any other window re-attaches both
        /// handlers.
        /// </summary>
        void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            if (sender as System.Windows.Window == MainWindow)
            {
                var isMessageBox = new LoginMessageBox("Confirmation", "Are you sure to Close Application");
                var isResult = isMessageBox.ShowDialog();
                // ShowDialog returns a nullable bool, so only an explicit true counts as
                // confirmation.
                if (isResult == true)
                {
                    using (sender as IDisposable)
                    {
                        Application.Current.MainWindow.PreviewKeyDown -= BelmeRa.MainWindow.MainWindow_KeyDown;
                        this.DispatcherUnhandledException -= App_DispatcherUnhandledException;
                        MainWindow.Closing -= MainWindow_Closing;
                    }
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                using (sender as IDisposable)
                {
                    {
                        // Removing before adding keeps each handler attached exactly once, because
                        // -= of an unattached handler does nothing while a bare += would add a
                        // second copy.
                        MainWindow.Closing -= MainWindow_Closing;
                        this.DispatcherUnhandledException -= App_DispatcherUnhandledException;
                        this.DispatcherUnhandledException += App_DispatcherUnhandledException;
                        MainWindow.Closing += MainWindow_Closing;
                    }
                }
            }
        }


        /// <summary>
        /// Detaching during the work keeps an exception thrown while logging or showing the box
        /// from being routed back here; the handler re-attaches at the end. Handled = true prevents
        /// the dispatcher from shutting the app down.
        /// </summary>
        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            this.DispatcherUnhandledException -= App_DispatcherUnhandledException;
            e.Handled = true;

            var lcCaption = string.Empty;
            // The box shows only the inner message when there is one, else the outer; the log file
            // receives both through GetErrorInfo.
            if (e.Exception.InnerException != null)
            {
                lcCaption = string.Format(@"Local Error :{0}{1}{2}{3}{4}", Environment.NewLine, "Inner Exception Message", Environment.NewLine, Environment.NewLine, e.Exception.InnerException.Message);
            }
            else
            {
                lcCaption = string.Format(@"Error Title :{0}{1}{2}{3}{4}", Environment.NewLine, "Exception Message", Environment.NewLine, Environment.NewLine, e.Exception.Message);
            }
            App.WriteLog(GetErrorInfo(e.Exception));
            MessageBox.Show(MainWindow, lcCaption, "Error Messages");
            this.DispatcherUnhandledException += App_DispatcherUnhandledException;
        }

        /// <summary>
        /// Base64 of the UTF-16LE bytes of the input; e.g. "A" is bytes 41 00, which encodes to
        /// "QQA=". Decrypt reverses this and throws FormatException on text that is not valid
        /// Base64.
        /// </summary>
        public static string Encrypt(string input)
        {
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(input));
        }

        public static string Decrypt(string base64Input)
        {
            var input = Convert.FromBase64String(base64Input);
            return Encoding.Unicode.GetString(input, 0, input.ToArray().Length);
        }

        /// <summary>
        /// Appends "&lt;exchange&gt; dd/MM/yyyy HH:mm:ss &lt;message&gt;" to
        /// Log\&lt;fileCode&gt;&lt;yyyy-MM-dd&gt;.log, creating the folder first; e.g. file code
        /// "EXCHANGE" gives EXCHANGE&lt;date&gt;.log. FileShare.ReadWrite lets other writers hold
        /// the file open meanwhile.
        /// </summary>
        public static void WriteMessageLog(string lcExchange, string lcFileCode, string lcMessage)
        {
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + @"Log");
            string lcText = lcExchange + " " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + @" " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss") + " " + lcMessage;
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Log\" + lcFileCode + Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyy-MM-dd") + ".log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(lcText);
                sw.Close();
            }
        }

        /// <summary>
        /// Returns true when an update should be offered. Without Util_Info.xml in the base
        /// directory it returns true at once. Otherwise it reads optional proxy credentials from
        /// lines three and four of the settings file, downloads the XML at
        /// AppSettings["PathSetting"], and compares the second field of its first row with the
        /// whole trimmed text of Util_Info.xml. On any exception it shows the message, starts
        /// Update.exe and returns false.
        /// </summary>
        static bool CheckLatestVersion()
        {
            var isResult = string.Empty;

            string _Username = string.Empty;
            string _Password = string.Empty;
            string _ReloginCompression = string.Empty;

            #region Get Path Relogin Setting
            var fileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Util_Info.xml");
            var fi = new FileInfo(fileName);
            if (fi.Exists)
            {
                using (var fileStream = new FileStream(string.Format(AppControls.ApplicationSettings.AppSettingsFileName, AppDomain.CurrentDomain.BaseDirectory), FileMode.Open))
                {
                    using (var sr = new StreamReader(fileStream))
                    {
                        var content = sr.ReadToEnd();
                        var lines = content.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                        if (lines != null)
                        {
                            if (lines.Count() >= 3)
                            {
                                if (lines[2].ToUpper().Contains("_USERNAME"))
                                {
                                    _Username = Convert.ToString(lines[2]);
                                    _Username = string.IsNullOrWhiteSpace(_Username) ? string.Empty : _Username.Substring((_Username.IndexOf('=') + 1));
                                }
                            }
                            if (lines.Count() >= 4)
                            {
                                if (lines[3].ToUpper().Contains("_PASSWORD"))
                                {
                                    _Password = Convert.ToString(lines[3]);
                                    // The password is stored after '=' in the same Base64 form
                                    // that Decrypt undoes.
                                    _Password = string.IsNullOrWhiteSpace(_Password) ? string.Empty : Decrypt(_Password.Substring((_Password.IndexOf('=') + 1)));
                                }
                            }
                        }
                    }
                }
                using (WebClient client = new WebClient())
                {
                    try
                    {
                        // Both assignments are process-wide: every later request made through
                        // ServicePointManager uses TLS 1.3 or 1.2 and this certificate callback.
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls13 | SecurityProtocolType.Tls12;
                        System.Net.ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;
                        WriteMessageLog("EXCHANGE", "EXCHANGE", "Get Status");
                        WebProxy proxy = WebProxy.GetDefaultProxy();
                        client.Proxy = proxy;
                        // Proxy credentials are attached only when line three supplied a user
                        // name.
                        if (!string.IsNullOrWhiteSpace(_Username))
                        {
                            WriteMessageLog("EXCHANGE", "EXCHANGE", "Authentication : " + _Username.ToString());
                            client.Proxy.Credentials = new NetworkCredential(_Username, _Password);
                        }
                        // AppSettings is cast to Dictionary<string, object>; a missing
                        // "PathSetting" key throws KeyNotFoundException, which the catch below
                        // turns into the Update.exe fallback.
                        isResult = client.DownloadString(Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)["PathSetting"]));
                        WriteMessageLog("EXCHANGE", "EXCHANGE", "Populate Data :" + isResult.ToString());
                        using (var ds = new DataSet())
                        {
                            ds.ReadXml(new StringReader(isResult));
                            var isVersion = System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Util_Info.xml"));
                            var _ReloginMessage = "";
                            // A first field containing the literal "ReloginAbc" marks the row as
                            // plain text; otherwise each of the first three fields is passed
                            // through Decrypt. The table needs at least one row with three fields.
                            if (!ds.Tables[0].Rows[0].ItemArray[0].ToString().Contains("ReloginAbc"))
                            {
                                _ReloginMessage = Decrypt(ds.Tables[0].Rows[0].ItemArray[0].ToString());
                                _Username = Decrypt(ds.Tables[0].Rows[0].ItemArray[1].ToString());
                                _ReloginCompression = Decrypt(ds.Tables[0].Rows[0].ItemArray[2].ToString());

                            }
                            else
                            {
                                _ReloginMessage = ds.Tables[0].Rows[0].ItemArray[0].ToString();
                                _Username = ds.Tables[0].Rows[0].ItemArray[1].ToString();
                                _ReloginCompression = ds.Tables[0].Rows[0].ItemArray[2].ToString();
                            }

                            // Only the second field is compared; any difference after trimming,
                            // e.g. "A" locally against "B" remotely, returns true.
                            if (isVersion.Trim() != Convert.ToString(_Username).Trim())
                            {
                                return true;
                            }
                            return false;
                        }
                    }
                    catch (Exception _ex)
                    {
                        var _xMessageBox = MessageBox.Show(_ex.Message, "Exception Error");
                        Process.Start(new ProcessStartInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update.exe"))
                        {
                            Arguments = string.Format("{0} {1}", Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)["PathSetting"]), "Normal")
                        });

                        return false;
                    }
                }
            }
            #endregion Get Path Relogin Setting
            return true;
        }

        static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // A certificate is accepted only when chain, name and availability checks all report
            // no error.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Uses Application.Current.MainWindow as the owner of the prompt. Update.exe receives
        /// "&lt;PathSetting&gt; Normal" unquoted, so a PathSetting containing spaces would arrive
        /// as several arguments.
        /// </summary>
        public static void UpdateApplication()
        {
            {
                if (CheckLatestVersion())
                {
                    if (DevExpress.Xpf.WindowsUI.WinUIMessageBox.Show(Application.Current.MainWindow, "New version available!\r\nDo you want to download it now?", "New Version!", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        var isProcesStartInfo = new ProcessStartInfo(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update.exe"));
                        isProcesStartInfo.Arguments = string.Format("{0} {1}", Convert.ToString(((Dictionary<string, object>)ApplicationSettings.AppSettings)["PathSetting"]), "Normal");
                        App.WriteMessageLog1("EXCHANGE", "EXCHANGE", "Populate Data :" + isProcesStartInfo.Arguments.ToString());
                        var isProcess = Process.Start(isProcesStartInfo);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the same line format to the same daily file as WriteMessageLog.
        /// </summary>
        public static void WriteMessageLog1(string lcExchange, string lcFileCode, string lcMessage)
        {
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + @"Log");
            string lcText = lcExchange + " " + Convert.ToDateTime(DateTime.Today.ToString()).ToString("dd/MM/yyyy") + @" " + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss") + " " + lcMessage;
            using (StreamWriter sw = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"Log\" + lcFileCode + Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyy-MM-dd") + ".log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(lcText);
                sw.Close();
            }
        }

        /// <summary>
        /// Appends the text followed by an empty line to ErrorFileName, creating the Log folder
        /// first when it is missing.
        /// </summary>
        public static void WriteLog(string log)
        {
            var di = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + @"Log");
            if (!di.Exists)
                di.Create();

            using (var fs = new FileStream(ErrorFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
            {
                using (var sw = new StreamWriter(fs))
                {
                    sw.WriteLine(log + Environment.NewLine);
                }
            }
        }

        public static void WriteLog(Exception exception)
        {
            WriteLog(GetErrorInfo(exception));
        }

        /// <summary>
        /// Builds the report written by WriteLog; only one level of inner exception is included.
        /// User.Current is set in the constructor, so LoginName can be read before sign-in, and a
        /// null value prints as empty.
        /// </summary>
        static string GetErrorInfo(Exception exception)
        {
            var sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine("BELBETIA by RenvaTor - powered by Dornelix");
            sb.AppendLine(string.Format("Local Version      : {0}", CurrentVersion));
            sb.AppendLine(string.Format("Application        : {0}", "Desktop"));
            sb.AppendLine(string.Format("Login User         : {0}", User.Current.LoginName));
            sb.AppendLine(string.Format("Process Method     : {0}", BelmeRa.BLL.ErrorBLL.GetMethodName(exception)));
            sb.AppendLine(string.Format("Process Module     : {0}", exception.Source));
            // ToShortDateString follows the current thread's culture, which is dd/MM/yyyy on the
            // startup thread.
            sb.AppendLine(string.Format("Date of the occured Error : {0}", DateTime.Now.ToShortDateString()));
            sb.AppendLine(string.Format("Time of the occured Error : {0}", DateTime.Now.ToString("HH:mm:ss")));
            sb.AppendLine(string.Format("Message            : {0}", exception.Message));
            if (exception.InnerException != null)
            {
                sb.AppendLine(@"Inner Exception:");
                sb.AppendLine(string.Format("Process Method     : {0}", BelmeRa.BLL.ErrorBLL.GetMethodName(exception.InnerException)));
                sb.AppendLine(string.Format("Process Module     : {0}", exception.InnerException.Source));
                sb.AppendLine(string.Format("Message            : {0}", exception.InnerException.Message));
                sb.AppendLine(string.Format("Stack Trace        : {0}", exception.InnerException.StackTrace));
                sb.AppendLine("   ");
            }
            sb.AppendLine(string.Format("Stack Trace        : {0}", exception.StackTrace));
            sb.AppendLine(@"-- End of Error Report --");
            return Convert.ToString(sb);
        }

        /// <summary>
        /// The app-domain handler covers exceptions from threads other than the dispatcher. Being
        /// the first window created, Main becomes Application.MainWindow, which App_Activated and
        /// the closing logic rely on.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            MainWindow Main = new MainWindow();
            Main.Show();
        }

        /// <summary>
        /// This event only reports: a fatal exception still ends the process after the message box
        /// is closed.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception exception = e.ExceptionObject as Exception;
            WriteLog(GetErrorInfo(exception));
            MessageBoxResult test2 = MessageBox.Show("Message Error : " + exception.Message.ToString() + Environment.NewLine + "Stack Trace : " + exception.StackTrace.ToString(), "Information", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
