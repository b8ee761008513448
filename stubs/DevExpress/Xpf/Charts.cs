// Stand-in for DevExpress 23.2: the charts (DevExpress.Xpf.Charts): a chart with an XY diagram of bar series and their points, which keep what the view and code set; nothing is drawn.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Charts
{
    public class ChartControl : Control
    {
        public static readonly DependencyProperty DiagramProperty = DependencyProperty.Register("Diagram", typeof(Diagram), typeof(ChartControl));
        public Diagram Diagram { get { return (Diagram)GetValue(DiagramProperty); } set { SetValue(DiagramProperty, value); } }
        public void Animate() { }
    }
    public class Diagram : FrameworkContentElement
    {
    }
    [ContentProperty("Series")]
    public class XYDiagram2D : Diagram
    {
        public SeriesCollection Series { get; } = new SeriesCollection();
    }
    public class SeriesCollection : ObservableCollection<Series>
    {
    }
    [ContentProperty("Points")]
    public class Series : FrameworkContentElement
    {
        public static readonly DependencyProperty DisplayNameProperty = DependencyProperty.Register("DisplayName", typeof(string), typeof(Series));
        public string DisplayName { get { return (string)GetValue(DisplayNameProperty); } set { SetValue(DisplayNameProperty, value); } }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }
    public class BarSeries2D : Series
    {
    }
    public class BarSideBySideSeries2D : BarSeries2D
    {
    }
    public class SeriesPointCollection : ObservableCollection<SeriesPoint>
    {
    }
    public class SeriesPoint : FrameworkContentElement
    {
        public static readonly DependencyProperty ArgumentProperty = DependencyProperty.Register("Argument", typeof(object), typeof(SeriesPoint));
        public object Argument { get { return (object)GetValue(ArgumentProperty); } set { SetValue(ArgumentProperty, value); } }
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(SeriesPoint));
        public double Value { get { return (double)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
}
