// Stand-in for DevExpress 23.2: DevExpress.Xpf.Core.ConditionalFormatting: the format that a grid format condition applies.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System.Windows;

namespace DevExpress.Xpf.Core.ConditionalFormatting
{
    /// <summary>
    /// This stub only holds the brushes, weight and style and never applies them, unlike
    /// DevExpress, where the grid draws cells that meet the condition with them.
    /// </summary>
    public class Format : Freezable
    {
        public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(System.Windows.Media.Brush), typeof(Format));
        public System.Windows.Media.Brush Foreground { get { return (System.Windows.Media.Brush)GetValue(ForegroundProperty); } set { SetValue(ForegroundProperty, value); } }
        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(System.Windows.Media.Brush), typeof(Format));
        public System.Windows.Media.Brush Background { get { return (System.Windows.Media.Brush)GetValue(BackgroundProperty); } set { SetValue(BackgroundProperty, value); } }
        public static readonly DependencyProperty FontWeightProperty = DependencyProperty.Register("FontWeight", typeof(FontWeight), typeof(Format));
        public FontWeight FontWeight { get { return (FontWeight)GetValue(FontWeightProperty); } set { SetValue(FontWeightProperty, value); } }
        public static readonly DependencyProperty FontStyleProperty = DependencyProperty.Register("FontStyle", typeof(FontStyle), typeof(Format));
        public FontStyle FontStyle { get { return (FontStyle)GetValue(FontStyleProperty); } set { SetValue(FontStyleProperty, value); } }
        protected override Freezable CreateInstanceCore() { return new Format(); }
    }
}
