/*
 * A loading overlay whose IsOpen property shows or hides it and starts or stops its flashing
 * storyboard.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Editors.Helpers;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for MyLoadingPanel.xaml.xaml
    /// </summary>
    public partial class MyLoadingPanel : System.Windows.Controls.UserControl
    {
        public MyLoadingPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads true only when Visibility is Visible; Hidden and Collapsed both read false.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return this.Visibility == Visibility.Visible ? true : false;
            }
            set
            {
                if (value == true)
                {
                    try
                    {
                        // The text colour follows the theme: white when
                        // ThemeHelper.IsDXThemeAssembly("Black") holds, black otherwise.
                        if (ThemeHelper.IsDXThemeAssembly("Black"))
                        {
                            TxtLoadingText.Foreground = new SolidColorBrush(Colors.White);
                        }
                        else
                        {
                            TxtLoadingText.Foreground = new SolidColorBrush(Colors.Black);
                        }
                    }
                    catch (Exception Ex)                    
                    {
                        throw Ex;
                    }
                    (this.Resources["AnimFlash"] as Storyboard).Begin();
                    // Opening needs the AnimFlash storyboard in the control's resources; without
                    // it, the cast gives null and the Begin call throws.
                    this.Visibility = Visibility.Visible;
                }
                else
                {
                    (this.Resources["AnimFlash"] as Storyboard).Stop();
                    // Closing stops the animation and collapses the panel, so it takes no layout
                    // space.
                    this.Visibility = Visibility.Collapsed;
                }
            }
        }
    }
}
