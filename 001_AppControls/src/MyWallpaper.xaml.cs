/*
 * Shows a background whose wallpaper follows the WallPaperType setting of
 * ApplicationSettings.Current through a two-way binding. Each change of CurrWallPaperType calls
 * SetWallpaper. For WallPaper1 it plays a looping video and shows that layer; for the other two
 * types it hides the layer. ShowForm and HideForm start the Show and Hide storyboards defined in
 * the control's resources.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;

namespace AppControls
{
    /// <summary>
    /// MyWallpaper.xaml 的交互逻辑
    /// </summary>
    public partial class MyWallpaper : UserControl
    {

        public static readonly DependencyProperty CurrWallPaperTypeProperty =
            DependencyProperty.Register("CurrWallPaperType", typeof(WallPaperType), typeof(MyWallpaper), new PropertyMetadata(WallPaperType.None, (src, e) => {
                (src as MyWallpaper).SetWallpaper((WallPaperType)(e.NewValue));
            }));

      
        public WallPaperType CurrWallPaperType
        {
            get { return (WallPaperType)GetValue(CurrWallPaperTypeProperty); }
            set { SetValue(CurrWallPaperTypeProperty, value); }
        }

        public MyWallpaper()
        {
            this.InitializeComponent();
            // Bound after InitializeComponent, so video and Wallpaper1 already exist if the bound
            // value differs from None and triggers SetWallpaper at once.
            SetWallPaperBinding();
        }
        private void SetWallPaperBinding()
        {
            Binding binding = new Binding("WallPaperType");
            binding.Source = ApplicationSettings.Current;
            binding.Mode = BindingMode.TwoWay;
            this.SetBinding(CurrWallPaperTypeProperty, binding);
        }
        public void SetWallpaper(WallPaperType vWallpaper)
        {
            // None, the default, matches no case and leaves the layer as it is; the change
            // callback does not run for it at start-up because the value has not changed.
            switch (vWallpaper)
            {
                case WallPaperType.WallPaper1:
                    this.video.MediaOpened += this.video_MediaOpened;
                    this.video.MediaEnded += this.video_MediaEnded;
                    this.video.Play();
                    Wallpaper1.Visibility = Visibility.Visible;
                    break;
                case WallPaperType.WallPaper2:
                    Wallpaper1.Visibility = Visibility.Hidden;
                    break;
                case WallPaperType.WallPaper3:
                    Wallpaper1.Visibility = Visibility.Hidden;
                    break;
            }
        }

        /// <summary>
        /// The as cast yields null when the resource is absent or is not a Storyboard, and Begin
        /// then throws NullReferenceException.
        /// </summary>
        public void ShowForm()
        {
            (this.Resources["Show"] as Storyboard).Begin();
        }
        public void HideForm()
        {
            (this.Resources["Hide"] as Storyboard).Begin();
        }

        private void video_MediaOpened(object sender, RoutedEventArgs e)
        {
            this.video.Stop();
            this.video.Play();
        }

        /// <summary>
        /// Stop resets the position to the start and Play starts the video again, so it loops.
        /// </summary>
        private void video_MediaEnded(object sender, RoutedEventArgs e)
        {
            this.video.Stop();
            this.video.Play();
        }
    }
}
