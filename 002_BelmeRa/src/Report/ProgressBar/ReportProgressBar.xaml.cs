/*
 * Shows and hides a report loading indicator. Setting IsLoading to true makes the control visible,
 * restarts the RiseFromBottom storyboard and starts the child WaterFall animations. Setting it
 * false plays the DriveInTruck storyboard and collapses the control once that storyboard
 * completes. ProgressPercentage writes straight into the WaterFall's percentCanvasTranslate.Y
 * offset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelmeRa.Report.ProgressBar
{
    /// <summary>
    /// Interaction logic for ReportProgressBar.xaml
    /// </summary>
    public partial class ReportProgressBar : UserControl
    {
        Storyboard _driveOutAnim;
        int _maximum;

        int _progressPercentage;

        public ReportProgressBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stopping before Begin restarts DriveInTruck from its first frame even if it is already
        /// running.
        /// </summary>
        public void TruckExit()
        {
            (Resources["DriveInTruck"] as Storyboard).Stop();
            (Resources["DriveInTruck"] as Storyboard).Begin();
        }

        public void Reset()
        {
            // Puts the offset back at 100, on the same scale ProgressPercentage writes, before the
            // rise animation restarts.
            waterFall.percentCanvasTranslate.Y = 100;
            (Resources["RiseFromBottom"] as Storyboard).Stop();
            (Resources["RiseFromBottom"] as Storyboard).Begin();
        }

        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; }
        }

        public int ProgressPercentage
        {
            get { return _progressPercentage; }
            set
            {
                _progressPercentage = value;
                // The value is used unchanged as a Y offset; nothing here clamps it to a range.
                waterFall.percentCanvasTranslate.Y = value;
            }
        }

        bool _isLoading;

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                if (_isLoading)
                {
                    Visibility = Visibility.Visible;
                    Reset();
                    waterFall.BeginAnimation();
                }
                else
                {
                    _driveOutAnim = (Resources["DriveInTruck"] as Storyboard);
                    _driveOutAnim.Completed += driveOutAnim_Completed;
                    TruckExit();
                }
            }
        }

        void driveOutAnim_Completed(object sender, EventArgs e)
        {
            // Collapsing only after the storyboard ends lets the drive-out animation be seen
            // before the control disappears.
            Visibility = System.Windows.Visibility.Collapsed;
            _driveOutAnim.Completed -= driveOutAnim_Completed;
        }
    }


}
