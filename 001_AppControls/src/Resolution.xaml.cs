/*
 * A modal window whose two sliders scale the main window's content panel horizontally and
 * vertically through a ScaleTransform used as its layout transform. The chosen factors are kept as
 * WIDTH= and HEIGHT= lines in AppSetting.ini in the application base directory. The constructor
 * reads the file, restores the saved values into the sliders, wires the handlers and shows the
 * dialog, so construction blocks until the window closes. Apply writes the values back to the
 * file. Cancel, or closing any other way, reloads the saved values, or resets to 1 when none are
 * stored.
 */
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for Resolution.xaml
    /// </summary>
    public partial class Resolution : DXWindow
    {
        #region Field

        /// <summary>
        /// Main window content cast to a Panel. It is null if that content is not a Panel.
        /// </summary>
        Panel WindowContent;
        string _FilePath;

        #endregion

        #region Property

        #endregion

        #region Constructor

        public Resolution()
        {
            InitializeComponent();
            Owner = Application.Current.MainWindow;
            WindowContent = Application.Current.MainWindow.Content as Panel;
            _FilePath = string.Format("{0}AppSetting.ini", AppDomain.CurrentDomain.BaseDirectory);
            string[] vLines = null;
            // FileMode.Open throws if AppSetting.ini does not exist.
            using (var osr = new System.IO.StreamReader(new System.IO.FileStream(_FilePath, System.IO.FileMode.Open)))
            {
                // Splitting on each newline character and dropping empty entries handles both CR
                // and LF, so "A\r\nB" gives A and B.
                vLines = osr.ReadToEnd().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            }
            // With this comparer, Contains asks whether any line starts with WIDTH=, not whether a
            // line equals it.
            if (vLines.Contains("WIDTH=", new Comparer()))
            {
                // Both WIDTH= and HEIGHT= lines must each appear exactly once, yet presence is
                // checked only for WIDTH=.
                string vCompare = vLines.SingleOrDefault(x => x.StartsWith("WIDTH="));
                // The value is everything after the first '=', parsed under the current culture,
                // so WIDTH=1.25 gives 1.25.
                double vOldWidth = Convert.ToDouble(vCompare.Substring(vCompare.IndexOf("=") + 1));
                vCompare = vLines.SingleOrDefault(x => x.StartsWith("HEIGHT="));
                double vOldHeight = Convert.ToDouble(vCompare.Substring(vCompare.IndexOf("=") + 1));
                // These are set before the handlers are attached, so restoring the sliders does
                // not change the transform at this point.
                SliderWidth.Value = vOldWidth;
                SliderHeight.Value = vOldHeight;
            }
            SliderHeight.ValueChanged += SliderHeight_ValueChanged;
            SliderWidth.ValueChanged += SliderWidth_ValueChanged;
            ShowInTaskbar = false;
            Closed += Resolution_Closed;
            // ShowDialog keeps the constructor from returning until the window closes.
            ShowDialog();
        }

        #endregion

        #region Method

        /// <summary>
        /// Clears the transform so the content is unscaled. It then sets both sliders to 1 with
        /// their handlers detached, so that reset doesn't build a new transform.
        /// </summary>
        private void LoadDefault()
        {
            WindowContent.RenderTransformOrigin = new Point(0, 0);
            WindowContent.LayoutTransform = null;
            SliderHeight.ValueChanged -= SliderHeight_ValueChanged;
            SliderWidth.ValueChanged -= SliderWidth_ValueChanged;
            SliderHeight.Value = 1d;
            SliderWidth.Value = 1d;
            SliderHeight.ValueChanged += SliderHeight_ValueChanged;
            SliderWidth.ValueChanged += SliderWidth_ValueChanged;
        }
        /// <summary>
        /// Reverts the sliders to the file values. The handlers stay attached, so each slider value
        /// that changes re-applies a scale to the content.
        /// </summary>
        private void Cancel()
        {
            string[] vLines = null;
            using (var osr = new System.IO.StreamReader(new System.IO.FileStream(_FilePath, System.IO.FileMode.Open)))
            {
                vLines = osr.ReadToEnd().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            }
            if (vLines.Contains("WIDTH=", new Comparer()))
            {
                string vCompare = vLines.SingleOrDefault(x => x.StartsWith("WIDTH="));
                SliderWidth.Value = Convert.ToDouble(vCompare.Substring(vCompare.IndexOf("=") + 1));
                vCompare = vLines.SingleOrDefault(x => x.StartsWith("HEIGHT="));
                SliderHeight.Value = Convert.ToDouble(vCompare.Substring(vCompare.IndexOf("=") + 1));
            }
            else
            {
                LoadDefault();
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// Creates the ScaleTransform on the first change and updates it in place afterwards. X
        /// comes from the event and Y from the other slider, so width 1.5 with height 1 gives
        /// ScaleX 1.5 and ScaleY 1.
        /// </summary>
        private void SliderWidth_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try
            {
                var scale = WindowContent.LayoutTransform as ScaleTransform;
                if (scale == null)
                    WindowContent.LayoutTransform = new ScaleTransform(e.NewValue, SliderHeight.Value);
                else
                {
                    scale.ScaleX = e.NewValue;
                    scale.ScaleY = SliderHeight.Value;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirror of the width handler: Y comes from the event and X from the width slider.
        /// </summary>
        private void SliderHeight_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try
            {
                var scale = WindowContent.LayoutTransform as ScaleTransform;
                if (scale == null)
                    WindowContent.LayoutTransform = new ScaleTransform(SliderWidth.Value, e.NewValue);
                else
                {
                    scale.ScaleX = SliderWidth.Value;
                    scale.ScaleY = e.NewValue;
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The Closed handler is detached first, so closing after saving doesn't reload the file
        /// and undo the new values.
        /// </summary>
        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            Closed -= Resolution_Closed;
            string[] vLines = null;
            using (var osr = new System.IO.StreamReader(new System.IO.FileStream(_FilePath, System.IO.FileMode.Open)))
            {
                vLines = osr.ReadToEnd().Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            }
            if (vLines.Contains("WIDTH=", new Comparer()))
            {
                // FindIndex needs a List. A result of -1 means there is no such line.
                var index = vLines.ToList().FindIndex(x => x.StartsWith("WIDTH="));
                var heightIndex = vLines.ToList().FindIndex(x => x.StartsWith("HEIGHT="));
                if (index >= 0 && heightIndex >= 0)
                {
                    // Values are formatted with the current culture, which matches how they are
                    // parsed on reading.
                    vLines[index] = string.Format("WIDTH={0}", SliderWidth.Value);
                    vLines[heightIndex] = string.Format("HEIGHT={0}", SliderHeight.Value);
                }
                // The file is rewritten from the split lines, so the blank lines removed by the
                // split are not written back.
                System.IO.File.WriteAllLines(_FilePath, vLines);
            }
            else
            {
                // Format arguments are {0} width, {1} newline and {2} height, so this appends a
                // newline, the WIDTH= line, a newline and the HEIGHT= line.
                System.IO.File.AppendAllText(_FilePath, string.Format("{1}WIDTH={0}{1}HEIGHT={2}", SliderWidth.Value, Environment.NewLine, SliderHeight.Value));
            }
            Close();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Detached before Cancel so the revert runs once, not a second time from Closed.
            Closed -= Resolution_Closed;
            Cancel();
            Close();
        }

        private void BtnDefault_Click(object sender, RoutedEventArgs e)
        {
            LoadDefault();
        }

        /// <summary>
        /// Equals is a prefix test and is not symmetric. Enumerable.Contains passes each file line
        /// as x and the searched prefix as y.
        /// </summary>
        public class Comparer : System.Collections.Generic.IEqualityComparer<string>
        {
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
        /// Closing without Apply or Cancel, for example from the title bar, reverts the sliders and
        /// scale to the saved values.
        /// </summary>
        private void Resolution_Closed(object sender, EventArgs e)
        {
            Closed -= Resolution_Closed;
            Cancel();
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Drops the panel reference and unhooks the button and slider handlers. Callers must
        /// invoke it explicitly.
        /// </summary>
        public void Dispose()
        {
            WindowContent = null;
            this.BtnApply.Click -= BtnApply_Click;
            this.BtnCancel.Click -= BtnCancel_Click;
            this.BtnDefault.Click -= BtnDefault_Click;
            SliderHeight.ValueChanged -= SliderHeight_ValueChanged;
            SliderWidth.ValueChanged -= SliderWidth_ValueChanged;
        }
        #endregion
    }
}
