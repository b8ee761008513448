/*
 * Extends TextBox to drive two groups of template visual states: a watermark shown only while the
 * box is empty and unfocused, and a lock shown while the control is disabled. The constructor
 * hooks Loaded, TextChanged, GotFocus, LostFocus and IsEnabledChanged. Each handler ends in a
 * VisualStateManager call, mostly through UpdateState, which recomputes both groups from Text, a
 * private focus flag and IsEnabled. The template supplies the named states and parts; when a state
 * is missing from it, GoToState returns false without raising an error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace AppControls
{
    [StyleTypedProperty(Property = "LockStyle", StyleTargetType = typeof(UIElement))]
    [StyleTypedProperty(Property = "WatermarkStyle", StyleTargetType = typeof(TextBlock))]
    [TemplatePart(Name = "Lock", Type = typeof(UIElement))]
    [TemplatePart(Name = "ActualBorderTemplate")]
    [TemplatePart(Name = "ActualEditorControlTemplate")]
    [TemplatePart(Name = "Watermark", Type = typeof(TextBlock))]
    [TemplateVisualState(Name = "WatermarkVisible", GroupName = "WatermarkStates")]
    [TemplateVisualState(Name = "WatermarkHidden", GroupName = "WatermarkStates")]
    public class MySilverlightTextBox : TextBox
    {
        #region Fields (1)
        /// <summary>
        /// Set only by this control's own GotFocus and LostFocus handlers, so it follows those
        /// events; as a settable dependency property, templates and bindings can read it.
        /// </summary>
        public bool IsKeyboardFocusWithin
        {
            get { return (bool)GetValue(IsKeyboardFocusWithinProperty); }
            set { SetValue(IsKeyboardFocusWithinProperty, value); }
        }
        /// <summary>
        /// Declared before IsKeyboardFocusWithinProperty because static field initializers run in
        /// text order; if it were moved below, the public field would copy it while it is still
        /// null.
        /// </summary>
        private static DependencyProperty dependencyProperty = DependencyProperty.Register("IsKeyboardFocusWithin", typeof(bool), typeof(MySilverlightTextBox), new PropertyMetadata(false));
        /// <summary>
        /// Tracks focus for UpdateState so an empty box keeps its watermark hidden while it has
        /// focus.
        /// </summary>
        private bool isFocused;

        #endregion Fields

        #region Dependency Properties

        public static readonly DependencyProperty IsKeyboardFocusWithinProperty = dependencyProperty;

        public static readonly DependencyProperty ActualEditorControlTemplateProperty =
            DependencyProperty.Register("ActualEditorControlTemplate", typeof(ControlTemplate), typeof(MySilverlightTextBox), new PropertyMetadata(null));

        public static readonly DependencyProperty ActualBorderTemplateProperty =
            DependencyProperty.Register("ActualBorderTemplate", typeof(ControlTemplate), typeof(MySilverlightTextBox), new UIPropertyMetadata(null));

        public static readonly DependencyProperty LockStyleProperty =
            DependencyProperty.Register("LockStyle", typeof(Style), typeof(MySilverlightTextBox), new PropertyMetadata(null));

        public static readonly DependencyProperty WatermarkProperty =
            DependencyProperty.Register("Watermark", typeof(string), typeof(MySilverlightTextBox), new PropertyMetadata(null));

        public static readonly DependencyProperty WatermarkStyleProperty =
            DependencyProperty.Register("WatermarkStyle", typeof(Style), typeof(MySilverlightTextBox), new PropertyMetadata(null));

        /// <summary>
        /// The default brush is one instance shared by every control that leaves
        /// WatermarkForeground unset.
        /// </summary>
        public static readonly DependencyProperty WatermarkForegroundProperty =
            DependencyProperty.Register("WatermarkForeground", typeof(Brush), typeof(MySilverlightTextBox), new PropertyMetadata(new SolidColorBrush(Color.FromArgb(255, 134, 134, 134))));

        #endregion Dependency Properties

        #region Properties (7)

        public ControlTemplate ActualEditorControlTemplate
        {
            get { return (ControlTemplate)GetValue(ActualEditorControlTemplateProperty); }
            set { SetValue(ActualEditorControlTemplateProperty, value); }
        }

        public ControlTemplate ActualBorderTemplate
        {
            get { return (ControlTemplate)GetValue(ActualBorderTemplateProperty); }
            set { SetValue(ActualBorderTemplateProperty, value); }
        }
        public Style LockStyle
        {
            get { return (Style)GetValue(LockStyleProperty); }
            set { SetValue(LockStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the text displayed as the watermark.
        /// </summary>
        /// <value>The text displayed as the watermark.</value>
        public string Watermark
        {
            get { return (string)GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }

        /// <summary>
        /// Gets or sets the style applied to the watermark text.
        /// </summary>
        /// <value>The style applied to the watermark text.</value>
        public Style WatermarkStyle
        {
            get { return (Style)GetValue(WatermarkStyleProperty); }
            set { SetValue(WatermarkStyleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the watermark text.
        /// </summary>
        /// <value>The color of the watermark text.</value>
        public Brush WatermarkForeground
        {
            get { return (Brush)GetValue(WatermarkForegroundProperty); }
            set { SetValue(WatermarkForegroundProperty, value); }
        }

        #endregion Properties

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the <see cref="MySilverlightTextBox" /> class.
        /// </summary>
        public MySilverlightTextBox()
        {
            // Makes the framework look up a default style keyed by this class instead of using
            // TextBox's.
            DefaultStyleKey = typeof(MySilverlightTextBox);

            IsEnabledChanged += MySilverlightTextBoxIsEnabledChanged;
            TextChanged += MySilverlightTextBoxTextChanged;
            LostFocus += MySilverlightTextBoxLostFocus;
            GotFocus += MySilverlightTextBoxGotFocus;
            Loaded += MySilverlightTextBoxLoaded;
        }

        private void MySilverlightTextBoxLoaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribes itself, so this initial state pass runs on the first Loaded only; a
            // later reload keeps whatever states the other handlers last set.
            Loaded -= MySilverlightTextBoxLoaded;
            UpdateState();
        }

        void MySilverlightTextBoxTextChanged(object sender, TextChangedEventArgs e)
        {
            // Pushes the text to the source on every keystroke, whatever the binding's
            // UpdateSourceTrigger. With no binding on Text, only the states are refreshed.
            BindingExpression b = GetBindingExpression(TextBox.TextProperty);
            if (b != null)
                b.UpdateSource();
            UpdateState();
        }

        /// <summary>
        /// Sets only the lock group, with transitions; the watermark group stays as it is until the
        /// next UpdateState.
        /// </summary>
        void MySilverlightTextBoxIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if((bool)e.NewValue)
                VisualStateManager.GoToState(this, "HideLock", true);
            else
                VisualStateManager.GoToState(this, "ShowLock", true);
        }

        void MySilverlightTextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            // Hides the watermark at once, without transitions, because UpdateState leaves an
            // empty focused box in its current watermark state and would not hide it.
            VisualStateManager.GoToState(this, "WatermarkHidden", false);
            isFocused = true;
           IsKeyboardFocusWithin=true;
            UpdateState(); 
        }

        void MySilverlightTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            // Cleared before UpdateState so an empty box shows its watermark again as soon as
            // focus leaves.
            isFocused = false;
            IsKeyboardFocusWithin=false;
            
            UpdateState();
        }
        #endregion Constructors
        /// <summary>
        /// Worked cases: empty and unfocused gives WatermarkVisible; empty and focused changes
        /// nothing in that group; any text gives WatermarkHidden. The lock group then follows
        /// IsEnabled: enabled gives HideLock and disabled gives ShowLock.
        /// </summary>
        private void UpdateState()
        {
            // Set the watermark
            if (string.IsNullOrEmpty(Text))
            {
                if (!isFocused)
                {
                    VisualStateManager.GoToState(this, "WatermarkVisible", true);
                }
            }
            else
            {
                VisualStateManager.GoToState(this, "WatermarkHidden", false);
            }

            if (this.IsEnabled)
                VisualStateManager.GoToState(this, "HideLock", true);
            else
                VisualStateManager.GoToState(this, "ShowLock", true);
        }
    }
}
