/*
 * Shows a report tab's title and a progress bar in a header control. The title is copied into the
 * text block whenever TabName changes. The constructor binds the progress bar's visibility,
 * maximum and value to this control's own Progress properties. Once ReportPreviewModel is
 * assigned, those three bindings are replaced by bindings with the same paths read from the model,
 * so the bar then follows the model instead of this control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Printing;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for MyReportTabHeader.xaml
    /// </summary>
    public partial class MyReportTabHeader : UserControl
    {
        /// <summary>
        /// A null default leaves the bar bound to this control's properties; each later change
        /// re-points the bar's bindings through OnLinkPreviewModelChanged.
        /// </summary>
        public static readonly DependencyProperty ReportPreviewModelProperty = DependencyProperty.Register(
            "ReportPreviewModel", typeof(ReportServicePreviewModel), typeof(MyReportTabHeader), new PropertyMetadata(null, OnLinkPreviewModelChanged));

        public ReportServicePreviewModel ReportPreviewModel
        {
            get => (ReportServicePreviewModel)GetValue(ReportPreviewModelProperty);
            set => SetValue(ReportPreviewModelProperty, value);
        }

        /// <summary>
        /// The text block is not bound to this property, so the title only updates through the
        /// change callback.
        /// </summary>
        public static readonly DependencyProperty TabNameProperty = DependencyProperty.Register(
            "TabName", typeof(string), typeof(MyReportTabHeader), new PropertyMetadata(null, OnTabNameChanged));

        public string TabName
        {
            get => (string)GetValue(TabNameProperty);
            set => SetValue(TabNameProperty, value);
        }

        public static readonly DependencyProperty ProgressValueProperty = DependencyProperty.Register(
            "ProgressValue", typeof(int), typeof(MyReportTabHeader), new PropertyMetadata(0));

        public int ProgressValue
        {
            get => (int)GetValue(ProgressValueProperty);
            set => SetValue(ProgressValueProperty, value);
        }

        /// <summary>
        /// With both defaults at 0 the bar shows no progress; for example, a maximum of 10 and a
        /// value of 4 fills it four tenths.
        /// </summary>
        public static readonly DependencyProperty ProgressMaximumProperty = DependencyProperty.Register(
            "ProgressMaximum", typeof(int), typeof(MyReportTabHeader), new PropertyMetadata(0));

        public int ProgressMaximum
        {
            get => (int)GetValue(ProgressMaximumProperty);
            set => SetValue(ProgressMaximumProperty, value);
        }

        /// <summary>
        /// False by default, so the bar starts hidden until this or the model's flag becomes true.
        /// </summary>
        public static readonly DependencyProperty ProgressVisibilityProperty = DependencyProperty.Register(
            "ProgressVisibility", typeof(bool), typeof(MyReportTabHeader), new PropertyMetadata(false));

        public bool ProgressVisibility
        {
            get => (bool)GetValue(ProgressVisibilityProperty);
            set => SetValue(ProgressVisibilityProperty, value);
        }

        public MyReportTabHeader()
        {
            InitializeComponent();

            // The converter turns true into Visible.
            progress.SetBinding(VisibilityProperty, new Binding("ProgressVisibility")
            {
                Source = this,
                Converter = new BoolToVisibilityConverter()
            });

            progress.SetBinding(RangeBase.MaximumProperty, new Binding("ProgressMaximum")
            {
                Source = this
            });

            // OneWay is needed because RangeBase.Value binds two-way by default, and a value
            // coerced into the bar's range would otherwise be written back to the source.
            progress.SetBinding(RangeBase.ValueProperty, new Binding("ProgressValue")
            {
                Source = this,
                Mode = BindingMode.OneWay,
            });
        }

        /// <summary>
        /// The cast holds because the property is registered with this class as owner.
        /// </summary>
        private static void OnLinkPreviewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MyReportTabHeader)d).OnLinkPreviewModelChanged();
        }

        private static void OnTabNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MyReportTabHeader)d).OnTabNameChanged();
        }

        private void OnLinkPreviewModelChanged()
        {
            // SetBinding replaces any binding already on the same target property, so each call
            // here swaps out the constructor's binding for one reading the same path from the
            // model.
            progress.SetBinding(VisibilityProperty, new Binding("ProgressVisibility")
            {
                Source = ReportPreviewModel,
                Converter = new BoolToVisibilityConverter()
            });

            progress.SetBinding(RangeBase.MaximumProperty, new Binding("ProgressMaximum")
            {
                Source = ReportPreviewModel
            });

            progress.SetBinding(RangeBase.ValueProperty, new Binding("ProgressValue")
            {
                Source = ReportPreviewModel,
                Mode = BindingMode.OneWay,
            });
        }

        private void OnTabNameChanged()
        {
            // A null TabName is passed through to the text block unchanged.
            tabNameTextBlock.Text = TabName;
        }

    }
}
