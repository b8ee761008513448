using System;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa
{
    /// <summary>
    /// The start window: it holds the login control. App shows it at start and MainMDI shows a new
    /// one on log off. Once a company is selected it opens MainMDI, makes it the main window and
    /// closes itself.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The window that is the program's main window: this login window, then MainMDI.
        /// </summary>
        public static Window mymainWindow;

        public MainWindow()
        {
            InitializeComponent();
            mymainWindow = this;
            UserConfigSettings.ResetAppSettings();
            PreviewKeyDown += MainWindow_KeyDown;
            LoginControl.CompanySelected += LoginControl_CompanySelected;
            Loaded += MainWindow_Loaded;
        }

        /// <summary>
        /// App detaches this handler from the main window when the application closes.
        /// </summary>
        public static void MainWindow_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= MainWindow_Loaded;
            App.UpdateApplication();
        }

        /// <summary>
        /// The sender is the outcome of the company selection: null on success, otherwise the
        /// error or message to show.
        /// </summary>
        private void LoginControl_CompanySelected(object sender, EventArgs e)
        {
            if (LoginControl.LoadingWindow != null)
            {
                LoginControl.LoadingWindow.StartHideAnimation();
                LoginControl.LoadingWindow = null;
            }

            if (sender != null)
            {
                LoginControl.ShowMessage(sender);
                LoginControl.dgvCompanyList.IsEnabled = true;
                return;
            }

            LoginControl.CompanySelected -= LoginControl_CompanySelected;
            PreviewKeyDown -= MainWindow_KeyDown;
            // Global.InitializeAppControls sets up the grid, export and Excel hooks, starts the master data load
            // and then loads the user's grid layouts; nothing else starts it.
            Global.InitializeAppControls();

            MainMDI mainMDI = new MainMDI();
            Application.Current.MainWindow = mainMDI;
            mymainWindow = mainMDI;
            mainMDI.Show();
            Close();
        }
    }
}
