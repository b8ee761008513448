/*
 * Lets the user scale the main window's root panel horizontally and vertically with two sliders,
 * keeping the chosen factors as "[Resolution]" and "[高さ]" lines in a Version.txt file beside the
 * executable. On opening, the dialog loads any saved values into the sliders. Moving a slider then
 * updates a ScaleTransform on the panel's LayoutTransform, so the change shows at once. Apply
 * writes the slider values to the file. Cancel, or closing the window any other way, reloads the
 * saved values so the panel returns to its stored scale, or to no transform when none is saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Core;

namespace BelmeRa
{
    /// <summary>
    /// Resolution.xaml에 대한 상호 작용 논리
    /// </summary>

    public partial class Resolution : DXWindow
    {
        /// <summary>
        /// The main window's content, cast to Panel; every scale change is applied to its
        /// LayoutTransform.
        /// </summary>
        Panel homePanel;
        string FilePath { get; set; }
        public class Comparer : IEqualityComparer<string>
        {
            /// <summary>
            /// Matches when x starts with y, so Contains with this comparer finds a line that
            /// begins with a key rather than equals it.
            /// </summary>
            public bool Equals(string x, string y)
            {
                return x.StartsWith(y);
            }
            public int GetHashCode(string obj)
            {
                return obj.GetHashCode();
            }
        }
        /// <summary>
        /// Because the constructor ends in ShowDialog, creating the object blocks until the dialog
        /// closes.
        /// </summary>
        public Resolution()
        {
            InitializeComponent();

            this.Owner = Application.Current.MainWindow;
            homePanel = Application.Current.MainWindow.Content as Panel;

            FilePath = string.Format(@"{0}Version.txt", AppDomain.CurrentDomain.BaseDirectory);

            string[] arrTxt = null;
            // Splitting on both newline characters with RemoveEmptyEntries gives one entry per
            // non-blank line, whether the file uses CRLF or LF.
            using (StreamReader sr = new StreamReader(new FileStream(FilePath, FileMode.Open)))
                arrTxt = sr.ReadToEnd().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            if (arrTxt.Contains("[Resolution]", new Comparer()))
            {
                string strVal = arrTxt.SingleOrDefault(c => c.StartsWith("[Resolution]"));
                double scaleX = Convert.ToDouble(strVal.Substring(strVal.IndexOf("=") + 1));

                string strVal2 = arrTxt.SingleOrDefault(c => c.StartsWith("[高さ]"));
                double scaleY = Convert.ToDouble(strVal2.Substring(strVal2.IndexOf("=") + 1));

                sliderWidth.Value = scaleX;
                sliderHeight.Value = scaleY;
            }
            // Handlers are attached only after the saved values are loaded, so loading does not
            // rebuild the panel's transform.
            sliderHeight.ValueChanged += new RoutedPropertyChangedEventHandler<double>(SliderHeight_ValueChanged);
            sliderWidth.ValueChanged += new RoutedPropertyChangedEventHandler<double>(SliderWidth_ValueChanged);

            this.ShowInTaskbar = false;
            this.Closed += Resolution_Closed;
            this.ShowDialog();
        }

        /// <summary>
        /// Clears the panel's transform and resets both sliders to 1. The handlers are detached
        /// during the reset so it does not create a new 1x1 ScaleTransform. Removing a new delegate
        /// works because delegates compare equal by target and method.
        /// </summary>
        void Resolution_Initial()
        {
            homePanel.RenderTransformOrigin = new Point(0, 0);
            homePanel.LayoutTransform = null;
            sliderHeight.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(SliderHeight_ValueChanged);
            sliderWidth.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(SliderWidth_ValueChanged);
            sliderHeight.Value = 1;
            sliderWidth.Value = 1;
            sliderHeight.ValueChanged += new RoutedPropertyChangedEventHandler<double>(SliderHeight_ValueChanged);
            sliderWidth.ValueChanged += new RoutedPropertyChangedEventHandler<double>(SliderWidth_ValueChanged);
        }
        /// <summary>
        /// Restores the sliders from the file while the handlers are attached, so the panel's
        /// transform follows the stored values. When no "[Resolution]" line exists, the panel is
        /// reset to no transform instead.
        /// </summary>
        void Resolution_Setting()
        {
            string[] arrTxt = null;
            using (StreamReader sr = new StreamReader(new FileStream(FilePath, FileMode.Open)))
                arrTxt = sr.ReadToEnd().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            if (arrTxt.Contains("[Resolution]", new Comparer()))
            {
                string strVal = arrTxt.SingleOrDefault(c => c.StartsWith("[Resolution]"));

                sliderWidth.Value = Convert.ToDouble(strVal.Substring(strVal.IndexOf("=") + 1));

                strVal = arrTxt.SingleOrDefault(c => c.StartsWith("[高さ]"));
                sliderHeight.Value = Convert.ToDouble(strVal.Substring(strVal.IndexOf("=") + 1));
            }
            else
                Resolution_Initial();
        }
        /// <summary>
        /// Detaches the button and slider handlers and drops the panel reference.
        /// </summary>
        public void Dispose()
        {
            homePanel = null;
            btnApply.Click -= (BtnApply_Click);
            btnCancel.Click -= (BtnCancel_Click);
            btnDefault.Click -= (BtnDefault_Click);
            sliderHeight.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(SliderHeight_ValueChanged);
            sliderWidth.ValueChanged -= new RoutedPropertyChangedEventHandler<double>(SliderWidth_ValueChanged);
        }

        /// <summary>
        /// Sets both axes each time: its own axis from the event's new value and the other from the
        /// height slider. For example, width moved to 1.25 with height at 1 gives
        /// ScaleTransform(1.25, 1).
        /// </summary>
        private void SliderWidth_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try
            {
                // An existing ScaleTransform is changed in place. Any other transform, or none,
                // yields null here and is replaced.
                ScaleTransform scale = homePanel.LayoutTransform as ScaleTransform;
                if (scale == null)
                {
                    homePanel.LayoutTransform = new ScaleTransform(e.NewValue, sliderHeight.Value);
                }
                else
                {
                    scale.ScaleX = e.NewValue;
                    scale.ScaleY = sliderHeight.Value;
                }
            }
            catch (Exception ex)
            {
                App.WriteLog(ex);
            }
        }
        private void SliderHeight_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try
            {
                ScaleTransform scale = homePanel.LayoutTransform as ScaleTransform;
                if (scale == null)
                {
                    homePanel.LayoutTransform = new ScaleTransform(sliderWidth.Value, e.NewValue);
                }
                else
                {
                    scale.ScaleX = sliderWidth.Value;
                    scale.ScaleY = e.NewValue;
                }
            }
            catch (Exception ex)
            {
                App.WriteLog(ex);
            }
        }
        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            // Detached first so closing after saving does not run Resolution_Setting.
            this.Closed -= Resolution_Closed;

            string[] arrTxt = null;
            using (StreamReader sr = new StreamReader(new FileStream(FilePath, FileMode.Open)))
                arrTxt = sr.ReadToEnd().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            if (arrTxt.Contains("[Resolution]", new Comparer()))
            {
                // The list is only used to find indexes; the replacements go into arrTxt, which is
                // then written back whole.
                var list = arrTxt.ToList();

                int index = list.FindIndex(c => c.StartsWith("[Resolution]"));
                int index2 = list.FindIndex(c => c.StartsWith("[高さ]"));
                if (index >= 0 && index2 >= 0)
                {
                    arrTxt[index] = string.Format("[Resolution]={0}", sliderWidth.Value);
                    arrTxt[index2] = string.Format("[高さ]={0}", sliderHeight.Value);
                }

                // Rewrites the file from the split lines, so blank lines from the original are not
                // kept.
                System.IO.File.WriteAllLines(FilePath, arrTxt);
            }
            else
            {
                // With no saved entry yet, appends both key lines to the end of the file.
                System.IO.File.AppendAllText(FilePath, string.Format("[Resolution]={0}{1}[高さ]={2}", sliderWidth.Value, Environment.NewLine, sliderHeight.Value));
            }

            this.Close();
        }
        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Detached so Close does not restore the values a second time after the explicit
            // Resolution_Setting.
            this.Closed -= Resolution_Closed;
            Resolution_Setting();
            this.Close();
        }
        private void BtnDefault_Click(object sender, RoutedEventArgs e)
        {
            Resolution_Initial();
        }

        /// <summary>
        /// Runs when the window closes without Apply or Cancel. It removes itself and reverts the
        /// panel to the saved scale.
        /// </summary>
        private void Resolution_Closed(object sender, EventArgs e)
        {
            this.Closed -= Resolution_Closed;
            Resolution_Setting();
        }
    }
}
