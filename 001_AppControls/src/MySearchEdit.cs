/*
 * Shows one text value through two overlapping TextEdit editors and a search button. One is a
 * display editor bound to this control's properties; the other is a free-typing search editor.
 * When the display editor gains focus while searching is enabled, the search editor takes its
 * place, seeded with the display text. On losing focus, the typed text goes to SearchClicked
 * subscribers as a Validate request, and a later value change on the display editor switches the
 * view back. F2 and the button raise a ShowSearchPane request instead. IsSearchEnabled decides
 * which editor shows and whose handlers stay attached, and BaseControl, captured on Loaded,
 * handles focus moves.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;

namespace AppControls
{
    public class MySearchEdit : Grid
    {
        private string OldValue = string.Empty;
        /// <summary>
        /// Bound to ActualTextEdit.Text in the constructor; the change callback is empty, so the
        /// value travels only through that binding.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(MySearchEdit), new PropertyMetadata(string.Empty, (sender, e) =>
        {
        }));

        /// <summary>
        /// The callback switches modes. False shows only ActualTextEdit with its handlers attached.
        /// True shows SearchTextEdit with its handlers attached and detaches ActualTextEdit's. The
        /// default true never runs this callback, because WPF does not call it for the default
        /// value.
        /// </summary>
        public static readonly DependencyProperty IsSearchEnabledProperty = DependencyProperty.Register("IsSearchEnabled", typeof(bool),
                                                                                typeof(MySearchEdit), new PropertyMetadata(true, (src, e) =>
        {
            MySearchEdit vMySearchEdit = src as MySearchEdit;
            // The search button follows the flag, so a button click can only raise a search while
            // searching is enabled.
            vMySearchEdit.BtnSearch.IsEnabled = Convert.ToBoolean(e.NewValue);
            if (!Convert.ToBoolean(e.NewValue))
            {
                vMySearchEdit.SearchTextEdit.Visibility = Visibility.Collapsed;
                vMySearchEdit.ActualTextEdit.Visibility = Visibility.Visible;
                // Detaching before attaching keeps a single subscription of each handler however
                // often false is set; removing a handler that is not attached has no effect on a
                // C# event.
                vMySearchEdit.RegisterActualTextEditEvents(false);
                vMySearchEdit.RegisterActualTextEditEvents(true);
                // With SearchTextEdit hidden, its LostFocus, KeyDown and IsEnabledChanged handlers
                // are removed, so F2 and lost-focus Validate requests no longer come from it.
                vMySearchEdit.RegisterSearchTextEditEvents(false);
            }
            else
            {
                vMySearchEdit.SearchTextEdit.Visibility = Visibility.Visible;
                vMySearchEdit.ActualTextEdit.Visibility = Visibility.Collapsed;
                // Removing ActualTextEdit's handlers here stops three things: its GotFocus no
                // longer swaps in SearchTextEdit, its value changes no longer switch the view, and
                // its Validate is no longer relayed through ActualTextValidate.
                vMySearchEdit.RegisterActualTextEditEvents(false);
                vMySearchEdit.RegisterSearchTextEditEvents(true);
            }
        }));

        /// <summary>
        /// Raised with SearchEditType.ShowSearchPane by RaiseSearch and with
        /// SearchEditType.Validate by SearchTextEdit_LostFocus; the args' MySearchEdit points back
        /// to this control.
        /// </summary>
        public event EventHandler<SearchEditArgs> SearchClicked;
        /// <summary>
        /// Filled from GetBaseControl on Loaded; ActualTextEdit_GotFocus calls SetFocus on it, so
        /// that path depends on Loaded having run first.
        /// </summary>
        public BaseControl BaseControl;
        /// <summary>
        /// Lives in ButtonEdit.Buttons; its IsEnabled follows IsSearchEnabled through the property
        /// callback.
        /// </summary>
        public ButtonInfo BtnSearch;
        /// <summary>
        /// Holds every property forwarded by the constructor's bindings. It shares grid column 0
        /// with SearchTextEdit, and visibility switching keeps just one of the two shown.
        /// </summary>
        public TextEdit ActualTextEdit;
        /// <summary>
        /// Holds only what the user types while searching; no property of this control is bound to
        /// it.
        /// </summary>
        public TextEdit SearchTextEdit;
        /// <summary>
        /// Hosts the search button in column 1 with its own text hidden.
        /// </summary>
        private ButtonEdit ButtonEdit;

        #region DependencyProperty
        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        public bool IsSearchEnabled
        {
            get
            {
                return (bool)GetValue(IsSearchEnabledProperty);
            }
            set
            {
                SetValue(IsSearchEnabledProperty, value);
            }
        }

        public static readonly DependencyProperty AllowNullSearchTextProperty = DependencyProperty.Register("AllowNullSearchText", typeof(bool), typeof(MySearchEdit),
                                                                                                             new PropertyMetadata(false));

        public bool AllowNullSearchText
        {
            get
            {
                return (bool)GetValue(AllowNullSearchTextProperty);
            }
            set
            {
                SetValue(AllowNullSearchTextProperty, value);
            }
        }

        public static readonly DependencyProperty ShowTextProperty = DependencyProperty.Register("ShowText",
                                                                     typeof(bool), typeof(MySearchEdit), new PropertyMetadata(true));

        public bool ShowText
        {
            get
            {
                return (bool)GetValue(ShowTextProperty);
            }
            set
            {
                SetValue(ShowTextProperty, value);
            }
        }

        /// <summary>
        /// This and the other editor-behaviour properties below are forwarded only to
        /// ActualTextEdit, so SearchTextEdit keeps the TextEdit defaults.
        /// </summary>
        public static readonly DependencyProperty ValidateOnTextInputProperty = DependencyProperty.Register("ValidateOnTextInput",
                                                                       typeof(bool), typeof(MySearchEdit), new PropertyMetadata(true));

        public bool ValidateOnTextInput
        {
            get
            {
                return (bool)GetValue(ValidateOnTextInputProperty);
            }
            set
            {
                SetValue(ValidateOnTextInputProperty, value);
            }
        }

        /// <summary>
        /// Declared on this class and bound to ActualTextEdit.IsEnabled, so setting it changes the
        /// display editor; SearchTextEdit's enabled state is not tied to it.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled",
                                                                      typeof(bool), typeof(MySearchEdit), new PropertyMetadata(true));

        public bool IsEnabled
        {
            get
            {
                return (bool)GetValue(IsEnabledProperty);
            }
            set
            {
                SetValue(IsEnabledProperty, value);
            }
        }
     
        public static readonly DependencyProperty ValidateOnEnterKeyPressedProperty = DependencyProperty.Register("ValidateOnEnterKeyPressed",
                                                                                      typeof(bool), typeof(MySearchEdit), new PropertyMetadata(true));

        public bool ValidateOnEnterKeyPressed
        {
            get
            {
                return (bool)GetValue(ValidateOnEnterKeyPressedProperty);
            }
            set
            {
                SetValue(ValidateOnEnterKeyPressedProperty, value);
            }
        }

        public static readonly DependencyProperty CausesValidationProperty = DependencyProperty.Register("CausesValidation",
                                                                              typeof(bool), typeof(MySearchEdit), new PropertyMetadata(true));

        public bool CausesValidation
        {
            get
            {
                return (bool)GetValue(CausesValidationProperty);
            }
            set
            {
                SetValue(CausesValidationProperty, value);
            }
        }

        /// <summary>
        /// The default int.MaxValue leaves length unrestricted until a caller sets a smaller value.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register("MaxLength",
                                                                      typeof(int), typeof(MySearchEdit), new PropertyMetadata(int.MaxValue));

        public int MaxLength
        {
            get
            {
                return (int)GetValue(MaxLengthProperty);
            }
            set
            {
                SetValue(MaxLengthProperty, value);
            }
        }

        public static readonly DependencyProperty InvalidValueBehaviorProperty = DependencyProperty.Register("InvalidValueBehavior",
                                                                                 typeof(InvalidValueBehavior), typeof(MySearchEdit), new PropertyMetadata(InvalidValueBehavior.AllowLeaveEditor));

        public InvalidValueBehavior InvalidValueBehavior
        {
            get
            {
                return (InvalidValueBehavior)GetValue(InvalidValueBehaviorProperty);
            }
            set
            {
                SetValue(InvalidValueBehaviorProperty, value);
            }
        }

        /// <summary>
        /// Relays ActualTextEdit.Validate with the original sender and args, so a subscriber can
        /// judge the display editor's value. It fires only while RegisterActualTextEditEvents(true)
        /// is in effect.
        /// </summary>
        public event ValidateEventHandler ActualTextValidate;
        /// <summary>
        /// True attaches Validate, EditValueChanged and GotFocus; false detaches all three. Pairs
        /// of these calls surround programmatic Text changes that the handlers must not see.
        /// </summary>
        private void RegisterActualTextEditEvents(bool Register)
        {
            if (Register)
            {
                ActualTextEdit.Validate += ActualTextEdit_Validate;
                ActualTextEdit.EditValueChanged += ActualTextEdit_EditValueChanged;
                ActualTextEdit.GotFocus += ActualTextEdit_GotFocus;
            }
            else
            {
                ActualTextEdit.Validate -= ActualTextEdit_Validate;
                ActualTextEdit.EditValueChanged -= ActualTextEdit_EditValueChanged;
                ActualTextEdit.GotFocus -= ActualTextEdit_GotFocus;
            }
        }

        /// <summary>
        /// Same pattern for SearchTextEdit's IsEnabledChanged, LostFocus and KeyDown handlers.
        /// </summary>
        private void RegisterSearchTextEditEvents(bool Register)
        {
            if (Register)
            {
                SearchTextEdit.IsEnabledChanged += SearchTextEdit_IsEnabledChanged;
                SearchTextEdit.LostFocus += SearchTextEdit_LostFocus;
                SearchTextEdit.KeyDown += SearchTextEdit_KeyDown;
            }
            else
            {
                SearchTextEdit.LostFocus -= SearchTextEdit_LostFocus;
                SearchTextEdit.IsEnabledChanged -= SearchTextEdit_IsEnabledChanged;
                SearchTextEdit.KeyDown -= SearchTextEdit_KeyDown;
            }
        }

        /// <summary>
        /// Copies the StringLength attached value from this control to both editors once, at
        /// Loaded. A null value copies nothing, and later changes on this control are not passed
        /// on.
        /// </summary>
        private void SetStringLengthBindings()
        {
            Loaded += (src, e) =>
            {
                object vStringLength = GetValue(MyControlManager.StringLengthProperty);
                if (vStringLength != null)
                {
                    ActualTextEdit.SetValue(MyControlManager.StringLengthProperty, vStringLength);
                    SearchTextEdit.SetValue(MyControlManager.StringLengthProperty, vStringLength);
                }
            };
        }
        #endregion

        #region CTor
        /// <summary>
        /// Column 0 (star width) holds both text editors on top of each other; column 1 (auto
        /// width) holds the button host. ActualTextEdit is added last, so it draws above
        /// SearchTextEdit.
        /// </summary>
        public MySearchEdit()
        {
            ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            ButtonEdit = new ButtonEdit();
            BtnSearch = new ButtonInfo();
            ActualTextEdit = new TextEdit();
            SearchTextEdit = new TextEdit();
            SetButtonEditProperty();
            Children.Add(ButtonEdit);
            Children.Add(SearchTextEdit);
            Children.Add(ActualTextEdit);
            ActualTextEdit.Visibility = Visibility.Visible;
            SearchTextEdit.Visibility = Visibility.Collapsed;
            // Both handler sets are attached here because the IsSearchEnabled callback does not
            // run for its default value.
            RegisterActualTextEditEvents(true);
            RegisterSearchTextEditEvents(true);
            ToolTipService.SetToolTip(this, "Press F2");
            // Loaded also receives the StringLength copy added by SetStringLengthBindings, so two
            // Loaded handlers run.
            Loaded += MySearchEdit_Loaded;
            // F2 pressed in any child that does not mark the event handled bubbles up to this
            // handler.
            this.KeyDown += MySearchEdit_KeyDown;
            // Each AttachBinding call pairs a TextEdit property of ActualTextEdit with a property
            // of this control by name.
            ActualTextEdit.AttachBinding(TextEdit.TextProperty, this, "Text");
            ActualTextEdit.AttachBinding(TextEdit.ValidateOnTextInputProperty, this, "ValidateOnTextInput");
            ActualTextEdit.AttachBinding(TextEdit.IsEnabledProperty, this, "IsEnabled");
            ActualTextEdit.AttachBinding(TextEdit.ValidateOnEnterKeyPressedProperty, this, "ValidateOnEnterKeyPressed");
            ActualTextEdit.AttachBinding(TextEdit.MaxLengthProperty, this, "MaxLength");
            ActualTextEdit.AttachBinding(TextEdit.InvalidValueBehaviorProperty, this, "InvalidValueBehavior");
            ActualTextEdit.AttachBinding(TextEdit.CausesValidationProperty, this, "CausesValidation");
            ActualTextEdit.AttachBinding(TextEdit.VisibilityProperty, this, "ShowText");
            ActualTextEdit.AttachBinding(TextEdit.MaskProperty, this, "Mask");
            ActualTextEdit.AttachBinding(TextEdit.MaskAutoCompleteProperty, this, "MaskAutoComplete");
            ActualTextEdit.AttachBinding(TextEdit.MaskIgnoreBlankProperty, this, "MaskIgnoreBlank");
            ActualTextEdit.AttachBinding(TextEdit.MaskPlaceHolderProperty, this, "MaskPlaceHolder");
            ActualTextEdit.AttachBinding(TextEdit.MaskShowPlaceHoldersProperty, this, "MaskShowPlaceHolders");
            ActualTextEdit.AttachBinding(TextEdit.MaskTypeProperty, this, "MaskType");
            // Where this sits among the bindings does not matter, since its work is deferred to
            // Loaded.
            SetStringLengthBindings();
            ActualTextEdit.AttachBinding(TextEdit.MaskUseAsDisplayFormatProperty, this, "MaskUseAsDisplayFormat");
        }
        #endregion

        #region Methods
        /// <summary>
        /// this is the actual search method.
        /// </summary>
        public void RaiseSearch()
        {
            // Subscribers receive a ShowSearchPane request with no Validation and no Value set.
            SearchEditArgs vEventArgs = new SearchEditArgs();
            vEventArgs.SearchEditType = SearchEditType.ShowSearchPane;
            vEventArgs.Validation = null;
            vEventArgs.MySearchEdit = this;
            RaiseEvent(vEventArgs);
            // Runs after all SearchClicked handlers have returned; it fetches the base control
            // again instead of reading the BaseControl field.
            this.GetBaseControl().FocusedElement = ActualTextEdit;
        }

        /// <summary>
        /// Targets ActualTextEdit. While its GotFocus handler is attached and searching is enabled,
        /// that focus immediately passes to SearchTextEdit.
        /// </summary>
        public void Focus()
        {
            ActualTextEdit.Focus();
        }

        /// <summary>
        /// With no subscribers the args are built but nothing is raised.
        /// </summary>
        private void RaiseEvent(SearchEditArgs vSearchEditArgs)
        {
            if (SearchClicked != null)
            {
                SearchClicked(this, vSearchEditArgs);
            }
        }
        /// <summary>
        /// ButtonEdit goes to column 1, right aligned, with no text and no default button, so only
        /// the search glyph shows; its click leads to RaiseSearch.
        /// </summary>
        private void SetButtonEditProperty()
        {
            ButtonEdit.SetValue(ColumnProperty, 1);
            ButtonEdit.HorizontalAlignment = HorizontalAlignment.Right;
            ButtonEdit.ShowText = false;
            ButtonEdit.Cursor = Cursors.Hand;
            ButtonEdit.AllowDefaultButton = false;
            BtnSearch.GlyphKind = DevExpress.Xpf.Editors.GlyphKind.Search;
            BtnSearch.Click += mBtnSearch_Click;
            ButtonEdit.Buttons.Add(BtnSearch);
        }
        #endregion

        #region Events
        /// <summary>
        /// Disabling the search editor returns to the display editor; re-enabling it does not swap
        /// back.
        /// </summary>
        private void SearchTextEdit_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!Convert.ToBoolean(e.NewValue))
            {
                SearchTextEdit.Visibility = Visibility.Collapsed;
                ActualTextEdit.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Forwards the same sender and args, so changes a subscriber makes to e reach
        /// ActualTextEdit.
        /// </summary>
        private void ActualTextEdit_Validate(object sender, ValidationEventArgs e)
        {
            if (ActualTextValidate != null)
            {
                ActualTextValidate(sender, e);
            }
        }

        /// <summary>
        /// A value change arriving while ActualTextEdit is hidden, such as a SearchClicked handler
        /// setting Text, ends search mode; while it is visible nothing changes.
        /// </summary>
        private void ActualTextEdit_EditValueChanged(object sender, EditValueChangedEventArgs e) //If user Submitted the QueryResult then.
        {
            if (ActualTextEdit.Visibility == System.Windows.Visibility.Collapsed)
            {
                SearchTextEdit.Visibility = Visibility.Collapsed;
                ActualTextEdit.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// With searching enabled there are three outcomes. Blank or whitespace text raises
        /// Validate with a null Value and clears the display. Text that differs raises Validate
        /// with that text. Equal text raises nothing. Example: display "A12", typed "A12" gives no
        /// event; typed "B7" gives Value "B7"; typed "   " gives Value null and an empty display.
        /// </summary>
        private void SearchTextEdit_LostFocus(object sender, RoutedEventArgs e)
        {
            if (IsSearchEnabled)
            {
                if (string.IsNullOrWhiteSpace(SearchTextEdit.Text))
                {
                    SearchEditArgs vEventArgs = new SearchEditArgs();
                    vEventArgs.SearchEditType = SearchEditType.Validate;
                    vEventArgs.Validation = null;
                    vEventArgs.Value = null;
                    vEventArgs.MySearchEdit = this;
                    RaiseEvent(vEventArgs);
                    // The handlers are detached around the clear so that emptying Text does not
                    // reach the EditValueChanged switch or the Validate relay, then attached
                    // again.
                    RegisterActualTextEditEvents(false);
                    ActualTextEdit.Text = string.Empty;
                    RegisterActualTextEditEvents(true);
                }
                else if (SearchTextEdit.Text != ActualTextEdit.Text)
                {
                    SearchEditArgs vEventArgs = new SearchEditArgs();
                    vEventArgs.SearchEditType = SearchEditType.Validate;
                    vEventArgs.Validation = null;
                    vEventArgs.Value = SearchTextEdit.Text;
                    vEventArgs.MySearchEdit = this;
                    RaiseEvent(vEventArgs);
                }
            }
            // Runs whether or not searching is enabled. Validation happens only if ActualTextEdit
            // is showing, for example after a handler's value change switched the view back.
            if (ActualTextEdit.Visibility == Visibility.Visible)
            {
                ActualTextEdit.DoValidate();
            }
        }

        /// <summary>
        /// Focus moves to SearchTextEdit through BaseControl before it is made visible, and only
        /// then does ActualTextEdit collapse.
        /// </summary>
        private void ActualTextEdit_GotFocus(object sender, RoutedEventArgs e) //Replace the TextEdit with SearchEdit.
        {
            if (IsSearchEnabled)
            {
                BaseControl.SetFocus(SearchTextEdit);
                SearchTextEdit.Visibility = Visibility.Visible;
                // Seeds with DisplayText, the text as shown, so the user starts editing what they
                // saw rather than the raw edit value.
                SearchTextEdit.Text = ActualTextEdit.DisplayText;
                // Empty NullText and NullValue make a cleared search box show blank instead of
                // placeholder text.
                SearchTextEdit.NullText = "";
                SearchTextEdit.NullValue = "";
                ActualTextEdit.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Marking F2 handled stops the bubbling KeyDown from reaching MySearchEdit_KeyDown, so one
        /// key press raises exactly one search.
        /// </summary>
        private void SearchTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (IsSearchEnabled)
                {
                    e.Handled = true;
                    RaiseSearch();
                }
            }
        }

        /// <summary>
        /// Catches F2 from the rest of the control, such as ActualTextEdit or the button host.
        /// </summary>
        private void MySearchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (IsSearchEnabled)
                {
                    e.Handled = true;
                    RaiseSearch();
                }
            }
        }

        /// <summary>
        /// No IsSearchEnabled check here; the button is disabled by the property callback instead.
        /// </summary>
        private void mBtnSearch_Click(object sender, RoutedEventArgs e)
        {
            RaiseSearch();
        }

        /// <summary>
        /// Must run before ActualTextEdit_GotFocus needs BaseControl.
        /// </summary>
        private void MySearchEdit_Loaded(object sender, RoutedEventArgs e)
        {
            BaseControl = this.GetBaseControl();
        }
        #endregion

        #region MaskProperties
        /// <summary>
        /// Identifies the MySearchEdit.Mask dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register(nameof(Mask), typeof(string), typeof(MySearchEdit),
                                new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the string used as the Mask.
        /// </summary>
        public string Mask
        {
            // Every mask property reaches ActualTextEdit only through the constructor's bindings,
            // so SearchTextEdit accepts unmasked, free-form text.
            get
            {
                return (string)GetValue(MaskProperty);
            }
            set
            {
                SetValue(MaskProperty, value);
            }
        }

        /// <summary>
        /// Identifies the MySearchEdit.MaskAutoComplete dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskAutoCompleteProperty =
            DependencyProperty.Register(nameof(MaskAutoComplete), typeof(AutoCompleteType), typeof(MySearchEdit),
                                new PropertyMetadata(AutoCompleteType.Default));

        /// <summary>
        /// Gets or sets the value used as the MaskAutoComplete.
        /// </summary>
        public AutoCompleteType MaskAutoComplete
        {
            get
            {
                return (AutoCompleteType)GetValue(MaskAutoCompleteProperty);
            }
            set
            {
                SetValue(MaskAutoCompleteProperty, value);
            }
        }

        /// <summary>
        /// Identifies the MySearchEdit.MaskIgnoreBlank dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskIgnoreBlankProperty =
            DependencyProperty.Register(nameof(MaskIgnoreBlank), typeof(bool), typeof(MySearchEdit),
                                new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets the value used as the MaskIgnoreBlank.
        /// </summary>
        public bool MaskIgnoreBlank
        {
            get
            {
                return (bool)GetValue(MaskIgnoreBlankProperty);
            }
            set
            {
                SetValue(MaskIgnoreBlankProperty, value);
            }
        }

        /// <summary>
        /// Identifies the MySearchEdit.MaskPlaceHolder dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskPlaceHolderProperty =
            DependencyProperty.Register(nameof(MaskPlaceHolder), typeof(char), typeof(MySearchEdit),
                                new PropertyMetadata('_'));

        /// <summary>
        /// Gets or sets the character used as the MaskPlaceHolder.
        /// </summary>
        public char MaskPlaceHolder
        {
            get
            {
                return (char)GetValue(MaskPlaceHolderProperty);
            }
            set
            {
                SetValue(MaskPlaceHolderProperty, value);
            }
        }

        /// <summary>
        /// Identifies the MySearchEdit.MaskShowPlaceHolders dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskShowPlaceHoldersProperty =
            DependencyProperty.Register(nameof(MaskShowPlaceHolders), typeof(bool), typeof(MySearchEdit),
                                new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets the value used as the MaskShowPlaceHolders.
        /// </summary>
        public bool MaskShowPlaceHolders
        {
            get
            {
                return (bool)GetValue(MaskShowPlaceHoldersProperty);
            }
            set
            {
                SetValue(MaskShowPlaceHoldersProperty, value);
            }
        }

        /// <summary>
        /// Identifies the MySearchEdit.MaskType dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskTypeProperty =
            DependencyProperty.Register(nameof(MaskType), typeof(MaskType), typeof(MySearchEdit),
                                new PropertyMetadata(MaskType.None));

        /// <summary>
        /// Gets or sets the value used as the MaskType.
        /// </summary>
        public MaskType MaskType
        {
            get
            {
                return (MaskType)GetValue(MaskTypeProperty);
            }
            set
            {
                SetValue(MaskTypeProperty, value);
            }
        }

        /// <summary>
        /// Identifies the MySearchEdit.MaskUseAsDisplayFormat dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty =
            DependencyProperty.Register(nameof(MaskUseAsDisplayFormat), typeof(bool), typeof(MySearchEdit),
                                new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets the value used as the MaskUseAsDisplayFormat.
        /// </summary>
        public bool MaskUseAsDisplayFormat
        {
            get
            {
                return (bool)GetValue(MaskUseAsDisplayFormatProperty);
            }
            set
            {
                SetValue(MaskUseAsDisplayFormatProperty, value);
            }
        }
        #endregion
    }
}
