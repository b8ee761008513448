/*
 * Runs the water and bubble storyboards behind the progress indicator and restarts them on
 * request. When the splash animation completes, it stops them and starts the Glitter storyboard.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace BelmeRa.Report.ProgressBar
{
    /// <summary>
    /// Interaction logic for WaterFall.xaml
    /// </summary>
    public partial class WaterFall : UserControl
    {
        public WaterFall()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stopping both storyboards first means a repeated call restarts them together from the
        /// beginning instead of leaving them mid-run.
        /// </summary>
        public void BeginAnimation()
        {
            (Resources["WaterAnimation"] as Storyboard).Stop();
            (Resources["BigBubble"] as Storyboard).Stop();
            (Resources["WaterAnimation"] as Storyboard).Begin();
            (Resources["BigBubble"] as Storyboard).Begin();
        }

        private void LayoutRoot_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void splashAnim_Completed(object sender, System.EventArgs e)
        {
            (Resources["WaterAnimation"] as Storyboard).Stop();
            (Resources["BigBubble"] as Storyboard).Stop();
            (Resources["Glitter"] as Storyboard).Begin();
        }
    }
}
