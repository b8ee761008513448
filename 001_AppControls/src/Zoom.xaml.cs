/*
 * Shows an image in a tool window centred over the main window, with wheel zoom, animated zoom
 * buttons, a reset storyboard and an optional side grid for a list. Wheel zoom sets the size
 * directly by the wheel delta, clamped to at least 300 wide and 150 high. The buttons instead
 * animate the size by 120 over half a second. Escape closes the window, and Dispose detaches the
 * handlers.
 */
using System;
using System.Media;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for Zoom.xaml
    /// </summary>
    public partial class MyZoom
    {
        public MyZoom()
        {
            InitializeComponent();

            // Owning by the main window keeps this window above it and lets CenterOwner place it
            // over it.
            Owner = Application.Current.MainWindow;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;
            WindowStyle = WindowStyle.ToolWindow;

            ImgZoomOut.Source = MySettings.GetImageSource("zoomout");
            ImgZoomIn.Source = MySettings.GetImageSource("zoomin");
            ImgAutoSize.Source = MySettings.GetImageSource("autosize");


            KeyDown += this.MyZoom_KeyDown;
        }

        private void MyZoom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        private void ZoomImage(int vDeltaValue)
        {
            double mHeight = ImgView.Height;
            double mWidth = ImgView.Width;

            // Animations left by a button or the ResetImage storyboard hold their end values and
            // override local values, so they are cleared first. The sizes are read beforehand
            // because clearing drops the animated value.
            ImgView.BeginAnimation(FrameworkElement.HeightProperty, null);
            ImgView.BeginAnimation(FrameworkElement.WidthProperty, null);

            // One notch up (delta 120) turns 400x200 into 520x320; one notch down on 350x180 gives
            // 230x60, clamped to 300x150. Each side is clamped separately, so the aspect ratio can
            // change.
            mHeight = mHeight + vDeltaValue;
            mWidth = mWidth + vDeltaValue;

            ImgView.Height = mHeight < 150 ? 150 : mHeight;
            ImgView.Width = mWidth < 300 ? 300 : mWidth;
        }

        private void ZoomOutAnimation()
        {
            // Width shrinks by 120 unless it is already 300 or less, in which case To equals From;
            // for example, 500 animates to 380.
            DoubleAnimation widthAnimation = new DoubleAnimation
            {
                From = ImgView.Width,
                To = ImgView.Width - Math.Abs(ImgView.Width <= 300 ? 0 : 120),
                Duration = new Duration(TimeSpan.FromMilliseconds(500))
            };

            // Height follows the same rule with 150 as the threshold.
            DoubleAnimation heightAnimation = new DoubleAnimation
            {
                From = ImgView.Height,
                To = ImgView.Height - Math.Abs(ImgView.Height <= 150 ? 0 : 120),
                Duration = new Duration(TimeSpan.FromMilliseconds(500))
            };

            // SetTarget binds the animations to ImgView directly, so no XAML name is needed; both
            // run together and hold their end values afterwards.
            Storyboard storyboard = new Storyboard();
            Storyboard.SetTarget(widthAnimation, ImgView);
            Storyboard.SetTargetProperty(widthAnimation, new PropertyPath("(Width)"));
            Storyboard.SetTarget(heightAnimation, ImgView);
            Storyboard.SetTargetProperty(heightAnimation, new PropertyPath("(Height)"));

            storyboard.Children.Add(widthAnimation);
            storyboard.Children.Add(heightAnimation);

            storyboard.Begin();
        }

        private void ZoomInAnimation()
        {
            // A width below 300 jumps to 301, otherwise it grows by 120, e.g. 300 to 420; height
            // does the same with 150 and 151.
            DoubleAnimation widthAnimation = new DoubleAnimation
            {
                From = ImgView.Width,
                To = ImgView.Width < 300 ? 301 : 120 + ImgView.Width,
                Duration = new Duration(TimeSpan.FromMilliseconds(500))
            };

            DoubleAnimation heightAnimation = new DoubleAnimation
            {
                From = ImgView.Height,
                To = ImgView.Height < 150 ? 151 : 120 + ImgView.Height,
                Duration = new Duration(TimeSpan.FromMilliseconds(500))
            };

            Storyboard storyboard = new Storyboard();
            Storyboard.SetTarget(widthAnimation, ImgView);
            Storyboard.SetTargetProperty(widthAnimation, new PropertyPath("(Width)"));
            Storyboard.SetTarget(heightAnimation, ImgView);
            Storyboard.SetTargetProperty(heightAnimation, new PropertyPath("(Height)"));

            storyboard.Children.Add(widthAnimation);
            storyboard.Children.Add(heightAnimation);

            storyboard.Begin();
        }

        /// <summary>
        /// Count is resolved at run time, so a list with no Count member throws. A null or empty
        /// list hides the grid and splitter but leaves any earlier ItemsSource in place.
        /// </summary>
        public void SetItemSource(dynamic list)
        {
            if (list != null && list.Count > 0)
            {
                grsplSplitter.Visibility = Visibility.Visible;
                gridAuthoSign.Visibility = Visibility.Visible;
                grdAuthoSign.ItemsSource = list;
            }
            else
            {
                gridAuthoSign.Visibility = Visibility.Collapsed;
                grsplSplitter.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Only detaches handlers; internal, so a caller in this assembly has to invoke it.
        /// </summary>
        internal void Dispose()
        {
            MainGrid.MouseWheel -= this.imgZoom_MouseWheel;
            BottomGrid.MouseWheel -= this.Grid_MouseWheel;

            btnZoomDecrease.Click -= this.OnZoomDecreaseClick;
            BtnZoomIncrease.Click -= this.OnZoomIncreaseClick;
            BtnAutoSize.Click -= this.OnAutoSizeClick;

            KeyDown -= this.MyZoom_KeyDown;
             
        }

        /// <summary>
        /// Both wheel handlers route the raw delta to ZoomImage, so the image and the bottom grid
        /// zoom identically.
        /// </summary>
        private void imgZoom_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            ZoomImage(e.Delta);
        }

        private void Grid_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            ZoomImage(e.Delta);
        }

        private void OnZoomDecreaseClick(object sender, RoutedEventArgs e)
        {
            ZoomOutAnimation();
        }

        private void OnZoomIncreaseClick(object sender, RoutedEventArgs e)
        {
            ZoomInAnimation();
        }

        private void OnAutoSizeClick(object sender, RoutedEventArgs e)
        {
            // The as cast yields null if ResetImage is missing or not a Storyboard, and Begin then
            // throws NullReferenceException.
            Storyboard stry = Resources["ResetImage"] as Storyboard;
            stry.Begin();
        }
    }
}
