/*
 * Shows a loading window owned by the main window and kept off the taskbar. Its minimize and
 * maximize buttons are hidden once the window has its native handle. StartHideAnimation plays the
 * "HideAnimation" storyboard from the window's resources and closes the window when that ends.
 */
using System;
using System.Windows;
using System.Timers;
using System.Windows.Media.Animation;

namespace BelmeRa
{
    /// <summary>
    /// Interaction logic for LoadingWindow.xaml
    /// </summary>
    public partial class LoadingWindow : Window
    {
        Timer timer;
        private delegate void EmptyDelegate();
        public LoadingWindow()
        {
            InitializeComponent();
            SourceInitialized += LoadingWindow_SourceInitialized;
            // An owned window stays in front of its owner.
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
        }
        private void LoadingWindow_SourceInitialized(object sender, EventArgs e)
        {
            // Unsubscribes first, so the buttons are hidden only once.
            SourceInitialized -= LoadingWindow_SourceInitialized;
            WindowExtensions.HideMinimizeAndMaximizeButtons(this, false);
        }
        public void StartHideAnimation()
        {
            var storyboard = (Storyboard)Resources["HideAnimation"];
            EventHandler vCompleted = null;
            // The handler removes itself before closing, so Close runs only once for this Begin.
            storyboard.Completed += vCompleted = (s, _) =>
            {
                storyboard.Completed -= vCompleted;
                vCompleted = null;
                Close();
            };
            storyboard.Begin();
        }

        private void LoadingWindow_Loaded(object sender, RoutedEventArgs e)
        {
            
        }
        private void OnTimeElapsed(object sender, ElapsedEventArgs e)
        {

        }
    }
}
