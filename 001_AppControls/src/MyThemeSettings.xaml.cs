/*
 * Code-behind for a theme picker. It shows the current theme's caption and description and
 * previews theme images taken from a ZIP archive held in memory. Hovering a theme button previews
 * that theme, and leaving the button restores the current one. Clicking a button or the apply text
 * calls SetTheme, which raises BeforeThemeChange (a handler can cancel it), stores the new theme
 * name and subscribes once to the DevExpress ApplicationThemeChanged event to raise
 * AfterThemeChange. The static SetTheme recolours the shared ColorSettings before applying the
 * theme to the whole application and to the main window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using DevExpress.Xpf.Core;
using Ionic.Zip;

namespace AppControls
{
    public partial class MyThemeSettings : UserControl
    {
        #region Local Variables
        private System.Windows.Resources.StreamResourceInfo _StreamResourceInfo = null;
        public event EventHandler<BeforeThemeChangeArg> BeforeThemeChange;
        public event EventHandler<AfterThemeChangeArg> AfterThemeChange;

        /// <summary>
        /// Holds the whole ThemeImages.zip file once GetThemeImage has run; while it is null,
        /// DisplayThemeImage shows nothing.
        /// </summary>
        private byte[] ZipByteArray = null;
        #endregion

        #region Constructor
        public MyThemeSettings()
        {
            InitializeComponent();

            // Needs InitializeComponent first, because it writes to TxtCurrentTheme and
            // ThemeDescription from the XAML.
            GetCurrentThemeDataContext();
        }
        #endregion

        #region Methods Public
        /// Changes Application theme.
        internal static void SetTheme(string vThemeName)
        {
            // ColorSettings is updated before the theme names, so the colours are already set when
            // the theme is applied.
            string mThemeName = vThemeName;
            try
            {

                SetThemeColors(mThemeName);

                // use this for all the application 
                DevExpress.Xpf.Core.ApplicationThemeHelper.ApplicationThemeName = vThemeName;

                // use this to change theme of the only who is inherit
                DevExpress.Xpf.Core.ThemeManager.SetThemeName(Application.Current.MainWindow, mThemeName);

            }
            catch (Exception ex)
            {
                // Any failure in the three steps is caught and shown through MyMessageHelper with
                // the theme name and the full exception text, so the caller never receives the
                // exception.
                MyMessageHelper.ShowError(string.Format("Cannot load Theme : {0} due to internal error", mThemeName), ex.ToString(), null);
            }
        }

        /// Changes Application theme.
        public void SetTheme(object vThemeName)
        {
            // Selecting the theme that is already current does nothing: no events fire and no
            // handler is subscribed.
            if ((string)vThemeName != ApplicationSettings.Current.CurrentTheme)
            {
                var mArgs = new BeforeThemeChangeArg(Convert.ToString(vThemeName));
                if (BeforeThemeChange != null)
                    BeforeThemeChange(this, mArgs);

                // A BeforeThemeChange handler that sets IsHandled skips the settings and caption
                // update, but the event subscription below still happens.
                if (!mArgs.IsHandled)
                {
                    ThemeChaneIndicator.Visibility = Visibility.Visible;
                    MyExtendedMethods.BeginInvoke(this.Dispatcher, new Action(() =>
                    {
                        // Since I do not bound theme list to TxtCurrentTheme I set manualy
                        // To show the theme that user just applyed
                        ApplicationSettings.Current.CurrentTheme = Convert.ToString(vThemeName);
                    }));
                    
                    // The caption is looked up from vThemeName, not from CurrentTheme. If no theme
                    // matches, SingleOrDefault gives null and reading Caption throws; if more than
                    // one matches, SingleOrDefault throws.
                    TxtCurrentTheme.Text = ApplicationSettings.Current.Themes.Where(x => x.Theme == Convert.ToString(vThemeName)).SingleOrDefault().Caption;
                }

                ThemeChaneIndicator.Visibility = Visibility.Collapsed;
                // The handler removes itself after it runs, so each subscription raises
                // AfterThemeChange for one theme-change notification.
                DevExpress.Xpf.Core.ThemeManager.ApplicationThemeChanged += ThemeManager_ApplicationThemeChanged;
            }
        }

        //After Theme manager change the application Theme
        private void ThemeManager_ApplicationThemeChanged(DependencyObject sender, ThemeChangedRoutedEventArgs e)
        {
            var mArg = new AfterThemeChangeArg(ApplicationSettings.Current.CurrentTheme);
            if (AfterThemeChange != null)
                AfterThemeChange(this, mArg);

            ThemeChaneIndicator.Visibility = Visibility.Collapsed;
            DevExpress.Xpf.Core.ThemeManager.ApplicationThemeChanged -= ThemeManager_ApplicationThemeChanged;
        }

        /// To bind theme settings data context
        private void GetCurrentThemeDataContext()
        {
            // Both lookups use the same match: the caption goes into the text box, and the whole
            // theme entry becomes the description's DataContext. The same null and duplicate rules
            // apply as in SetTheme.
            TxtCurrentTheme.Text = ApplicationSettings.Current.Themes.Where(x => x.Theme == ApplicationSettings.Current.CurrentTheme).SingleOrDefault().Caption;
            ThemeDescription.DataContext = ApplicationSettings.Current.Themes.Where(x => x.Theme == ApplicationSettings.Current.CurrentTheme).SingleOrDefault();
        }

        /// Loads the theme images archive from the application folder
        public void GetThemeImage()
        {
            // The archive is read only on the first call; later calls keep the cached bytes.
            // FileMode.Open throws if ThemeImages.zip is missing from the application base
            // directory.
            if (ZipByteArray == null)
            {
                using (var fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "ThemeImages.zip", FileMode.Open))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        fs.CopyTo(ms);
                        ZipByteArray = ms.ToArray();
                    }
                }                
            }
        }

        /// <summary>
        /// The entry name is the theme name plus ".png", so a Tag of "MetropolisDark" reads
        /// "MetropolisDark.png". When the lookup gives null, the image, busy indicator and
        /// visibility are left as they are.
        /// </summary>
        private void DisplayThemeImage(string vThemeImageName) 
        {
            if (ZipByteArray != null)
            {
                using (Stream st = new MemoryStream(ZipByteArray))
                {
                    using (var zip = ZipFile.Read(st))
                    {
                        ZipEntry e = zip[vThemeImageName + ".png"];

                        if (e != null)
                        {
                            Ionic.Crc.CrcCalculatorStream rdr = e.OpenReader();

                            // The uncompressed size is used as the starting capacity;
                            // Convert.ToInt32 throws if that size exceeds int.MaxValue.
                            MemoryStream memoryStream = new MemoryStream(Convert.ToInt32(e.UncompressedSize));

                            int i;
                            var buffer = new byte[1024];
                            while ((i = rdr.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                memoryStream.Write(buffer, 0, i);
                            }

                            // The stream is rewound after copying, because BitmapImage reads from
                            // the current position.
                            memoryStream.Seek(0, SeekOrigin.Begin);

                            BitmapImage imgSource = new BitmapImage();
                            imgSource.BeginInit();
                            // OnLoad makes the image decode fully at EndInit, so it no longer
                            // depends on the stream after the using blocks end.
                            imgSource.CacheOption = BitmapCacheOption.OnLoad;
                            imgSource.StreamSource = memoryStream;
                            imgSource.EndInit();

                            ThemeImageCntrl.Source = imgSource;

                            ThemeBusyIndicator.DeferedVisibility = false;

                            ThemeImageCntrl.Visibility = System.Windows.Visibility.Visible;
                        }
                    }
                }
            }
        }
        #endregion

        #region Methods Static
        private static void SetThemeColors(string vThemeName)
        {
            var mColors = ColorSettings.Current;

            // MetropolisDark gets white text on a transparent grid, MetropolisLight gets black
            // text on a white grid, and every other theme gets black text on a transparent grid.
            switch (vThemeName)
            {
                case "MetropolisDark":
                    mColors.TextBlockF = new SolidColorBrush(Colors.White);
                    mColors.BaseControlGridB = DefaultGridBackColor();
                    break;
                case "MetropolisLight":
                    mColors.BaseControlGridB = new SolidColorBrush(Colors.White);
                    mColors.TextBlockF = DefaultTextBlockForeColor();
                    break;
                default:
                    mColors.TextBlockF = DefaultTextBlockForeColor();
                    mColors.BaseControlGridB = DefaultGridBackColor();
                    break;
            }

            //Set Operations Command background
            //We check where we can locate Theme resources Linear or solid
            //Both resource are located at App.xaml
            var OperationsB = Application.Current.Resources["Operations_" + vThemeName] as LinearGradientBrush;
            // The "as" cast gives null both for a missing key and for a brush that is not a
            // LinearGradientBrush; in either case the "OperationsBackColor" resource is used.
            if (OperationsB != null)
            {
                mColors.OperationsB = OperationsB;
            }
            else
            {
                mColors.OperationsB = DefaultOperationsBackColor();
            }

            var SolidThemeColor = Application.Current.Resources["ThemeColor_" + vThemeName] as SolidColorBrush;
            // When no SolidColorBrush named "ThemeColor_" plus the theme name exists,
            // SolidThemeColor keeps its previous value.
            if (SolidThemeColor != null) 
            {
                mColors.SolidThemeColor = SolidThemeColor;
            }

        }

        private static SolidColorBrush DefaultTextBlockForeColor()
        {
            return new SolidColorBrush(Colors.Black);
        }

        private static LinearGradientBrush DefaultOperationsBackColor()
        {
            return Application.Current.Resources["OperationsBackColor"] as LinearGradientBrush;
        }

        private static SolidColorBrush DefaultGridBackColor()
        {
            return new SolidColorBrush(Colors.Transparent);
        }

        public static SolidColorBrush GetCurrentThemeColor()
        {
            // Uses the theme name currently active in ThemeManager. A missing key gives null, and
            // a resource that is not a SolidColorBrush throws InvalidCastException.
            return (SolidColorBrush)Application.Current.Resources["ThemeColor_" + DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName];
        }      
        #endregion

        #region Event Handlers
        private void BtnTheme_MouseEnter(object sender, MouseEventArgs e)
        {
            var mButton = (Button)sender;
            // Hovering only previews the theme: the description and image change, but nothing is
            // applied until a click.
            this.ThemeDescription.DataContext = ApplicationSettings.Current.Themes.Where(x => x.Theme == Convert.ToString(mButton.Tag)).SingleOrDefault();

            DisplayThemeImage(Convert.ToString(mButton.Tag));
        }

        private void BtnTheme_Click(object sender, RoutedEventArgs e)
        {
            SetTheme(((Button)sender).Tag);
        }

        private void TxtApplyTheme_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            SetTheme(((TextBlock)sender).Tag);
        }

        private void BtnTheme_MouseLeave(object sender, MouseEventArgs e)
        {
            // Restores the description and image to the current theme after a hover preview.
            GetCurrentThemeDataContext();
            DisplayThemeImage(ApplicationSettings.Current.CurrentTheme);
        }
        #endregion
    }
}
