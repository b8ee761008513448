using System.Windows;
using System.Windows.Controls;

namespace AppControls
{
    /// <summary>
    /// A short hint shown on a screen (a key and what it does), with the kind of icon it carries.
    /// </summary>
    public class ToolTipView : ContentControl
    {
        public static readonly DependencyProperty LabelTextProperty =
            DependencyProperty.Register("LabelText", typeof(string), typeof(ToolTipView), new PropertyMetadata(string.Empty, (src, e) => ((ToolTipView)src).Content = e.NewValue));

        public static readonly DependencyProperty IconTypeProperty =
            DependencyProperty.Register("IconType", typeof(string), typeof(ToolTipView), new PropertyMetadata(string.Empty));

        public string LabelText
        {
            get { return (string)GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }

        public string IconType
        {
            get { return (string)GetValue(IconTypeProperty); }
            set { SetValue(IconTypeProperty, value); }
        }
    }
}
