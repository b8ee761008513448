/*
 * Shows a report tab's title and a progress bar in a header control tied to a document preview
 * control. TabName changes are copied into the text block by a callback. The constructor binds the
 * progress bar's visibility, maximum and value to this control's own Progress properties. Setting
 * ReportViewWindow replaces those three bindings with ones using the same paths against the
 * preview control, so from then on the bar follows it.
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
    /// Interaction logic for MyReportTabHeaderNew.xaml
    /// </summary>
    public partial class MyReportTabHeaderNew : UserControl
    {
        /// <summary>
        /// The change callback rebinds the progress bar to whatever object is assigned; until then
        /// the null default keeps the constructor's bindings in place.
        /// </summary>
        public static readonly DependencyProperty DocumentPreViewProperty = DependencyProperty.Register(
            "DocumentPreviewModel", typeof(DocumentPreviewControl), typeof(MyReportTabHeaderNew), new PropertyMetadata(null, OnLinkPreviewModelChanged));

        public DocumentPreviewControl ReportViewWindow
        {
            get => (DocumentPreviewControl)GetValue(DocumentPreViewProperty);
            set => SetValue(DocumentPreViewProperty, value);
        }

        /// <summary>
        /// Pushed into the text block by OnTabNameChanged rather than bound.
        /// </summary>
        public static readonly DependencyProperty TabNameProperty = DependencyProperty.Register(
            "TabName", typeof(string), typeof(MyReportTabHeaderNew), new PropertyMetadata(null, OnTabNameChanged));

        public string TabName
        {
            get => (string)GetValue(TabNameProperty);
            set => SetValue(TabNameProperty, value);
        }

        public static readonly DependencyProperty ProgressValueProperty = DependencyProperty.Register(
            "ProgressValue", typeof(int), typeof(MyReportTabHeaderNew), new PropertyMetadata(0));

        public int ProgressValue
        {
            get => (int)GetValue(ProgressValueProperty);
            set => SetValue(ProgressValueProperty, value);
        }

        /// <summary>
        /// A maximum of 0 with value 0 leaves the bar empty; maximum 20 with value 5 shows it a
        /// quarter full.
        /// </summary>
        public static readonly DependencyProperty ProgressMaximumProperty = DependencyProperty.Register(
            "ProgressMaximum", typeof(int), typeof(MyReportTabHeaderNew), new PropertyMetadata(0));

        public int ProgressMaximum
        {
            get => (int)GetValue(ProgressMaximumProperty);
            set => SetValue(ProgressMaximumProperty, value);
        }

        /// <summary>
        /// Starts false, so the bar stays hidden until set true.
        /// </summary>
        public static readonly DependencyProperty ProgressVisibilityProperty = DependencyProperty.Register(
            "ProgressVisibility", typeof(bool), typeof(MyReportTabHeaderNew), new PropertyMetadata(false));

        public bool ProgressVisibility
        {
            get => (bool)GetValue(ProgressVisibilityProperty);
            set => SetValue(ProgressVisibilityProperty, value);
        }

        public MyReportTabHeaderNew()
        {
            InitializeComponent();

            // True converts to Visible; these bindings last only until ReportViewWindow is
            // assigned.
            progress.SetBinding(VisibilityProperty, new Binding("ProgressVisibility")
            {
                Source = this,
                Converter = new BoolToVisibilityConverter()
            });

            progress.SetBinding(RangeBase.MaximumProperty, new Binding("ProgressMaximum")
            {
                Source = this
            });

            // OneWay keeps a value coerced by the bar from flowing back, since RangeBase.Value
            // otherwise binds two-way.
            progress.SetBinding(RangeBase.ValueProperty, new Binding("ProgressValue")
            {
                Source = this,
                Mode = BindingMode.OneWay,
            });
        }

        /// <summary>
        /// Safe to cast because this class owns the registered property.
        /// </summary>
        private static void OnLinkPreviewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MyReportTabHeaderNew)d).OnLinkPreviewModelChanged();
        }

        private static void OnTabNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((MyReportTabHeaderNew)d).OnTabNameChanged();
        }

        private void OnLinkPreviewModelChanged()
        {
            // Each SetBinding overwrites the earlier binding on that target property, moving the
            // source from this control to the preview control.
            progress.SetBinding(VisibilityProperty, new Binding("ProgressVisibility")
            {
                Source = ReportViewWindow,
                Converter = new BoolToVisibilityConverter()
            });

            progress.SetBinding(RangeBase.MaximumProperty, new Binding("ProgressMaximum")
            {
                Source = ReportViewWindow
            });

            progress.SetBinding(RangeBase.ValueProperty, new Binding("ProgressValue")
            {
                Source = ReportViewWindow,
                Mode = BindingMode.OneWay,
            });
        }

        private void OnTabNameChanged()
        {
            // Null passes straight into the text block.
            tabNameTextBlock.Text = TabName;
        }

    }
}
