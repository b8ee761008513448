// Stand-in for DevExpress 23.2: the WPF editors (DevExpress.Xpf.Editors): the edit controls, their buttons, events and enums that the views and code use.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Xpf.Editors.DataPager;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;

namespace DevExpress.Xpf.Editors
{
    public class BaseEdit : Control
    {
        public bool IsNewItem { get; set; }
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object), typeof(BaseEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((BaseEdit)d).OnEditValueChanged(e.OldValue, e.NewValue)));
        public object EditValue { get { return (object)GetValue(EditValueProperty); } set { SetValue(EditValueProperty, value); } }
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(BaseEdit));
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register("ShowBorder", typeof(bool), typeof(BaseEdit), new PropertyMetadata(true));
        public bool ShowBorder { get { return (bool)GetValue(ShowBorderProperty); } set { SetValue(ShowBorderProperty, value); } }
        public static readonly DependencyProperty DisplayFormatStringProperty = DependencyProperty.Register("DisplayFormatString", typeof(string), typeof(BaseEdit));
        public string DisplayFormatString { get { return (string)GetValue(DisplayFormatStringProperty); } set { SetValue(DisplayFormatStringProperty, value); } }
        /// <summary>
        /// Validate is raised only when DoValidate is called. ValidateOnTextInput,
        /// ValidateOnEnterKeyPressed, CausesValidation and InvalidValueBehavior are stored but
        /// never read, unlike DevExpress, where typing, Enter and leaving the editor trigger
        /// validation and an invalid value can keep focus.
        /// </summary>
        public static readonly DependencyProperty ValidateOnTextInputProperty = DependencyProperty.Register("ValidateOnTextInput", typeof(bool), typeof(BaseEdit), new PropertyMetadata(true));
        public bool ValidateOnTextInput { get { return (bool)GetValue(ValidateOnTextInputProperty); } set { SetValue(ValidateOnTextInputProperty, value); } }
        public static readonly DependencyProperty InvalidValueBehaviorProperty = DependencyProperty.Register("InvalidValueBehavior", typeof(DevExpress.Xpf.Editors.Validation.InvalidValueBehavior), typeof(BaseEdit));
        public DevExpress.Xpf.Editors.Validation.InvalidValueBehavior InvalidValueBehavior { get { return (DevExpress.Xpf.Editors.Validation.InvalidValueBehavior)GetValue(InvalidValueBehaviorProperty); } set { SetValue(InvalidValueBehaviorProperty, value); } }
        public static readonly DependencyProperty NullTextProperty = DependencyProperty.Register("NullText", typeof(object), typeof(BaseEdit));
        public object NullText { get { return (object)GetValue(NullTextProperty); } set { SetValue(NullTextProperty, value); } }
        /// <summary>
        /// EditValueChanging is never raised here, so a handler cannot see a change coming or
        /// cancel it through IsCancel as it can in DevExpress.
        /// </summary>
        public event EditValueChangedEventHandler EditValueChanged;
        public event EditValueChangingEventHandler EditValueChanging;
        public event DevExpress.Xpf.Editors.Validation.ValidateEventHandler Validate;
        public static readonly DependencyProperty HasValidationErrorProperty = DependencyProperty.Register("HasValidationError", typeof(bool), typeof(BaseEdit));
        public bool HasValidationError { get { return (bool)GetValue(HasValidationErrorProperty); } set { SetValue(HasValidationErrorProperty, value); } }
        public static readonly DependencyProperty ColumnsProperty = DependencyProperty.Register("Columns", typeof(int), typeof(BaseEdit));
        public int Columns { get { return (int)GetValue(ColumnsProperty); } set { SetValue(ColumnsProperty, value); } }
        public static readonly DependencyProperty ShowErrorProperty = DependencyProperty.Register("ShowError", typeof(bool), typeof(BaseEdit));
        public bool ShowError { get { return (bool)GetValue(ShowErrorProperty); } set { SetValue(ShowErrorProperty, value); } }
        public static readonly DependencyProperty ShowErrorToolTipProperty = DependencyProperty.Register("ShowErrorToolTip", typeof(bool), typeof(BaseEdit));
        public bool ShowErrorToolTip { get { return (bool)GetValue(ShowErrorToolTipProperty); } set { SetValue(ShowErrorToolTipProperty, value); } }
        public void Clear() { EditValue = null; }
        public static readonly DependencyProperty ValidationErrorProperty = DependencyProperty.Register("ValidationError", typeof(BaseValidationError), typeof(BaseEdit));
        public BaseValidationError ValidationError { get { return (BaseValidationError)GetValue(ValidationErrorProperty); } set { SetValue(ValidationErrorProperty, value); } }
        public static readonly DependencyProperty ValidateOnEnterKeyPressedProperty = DependencyProperty.Register("ValidateOnEnterKeyPressed", typeof(bool), typeof(BaseEdit), new PropertyMetadata(true));
        public bool ValidateOnEnterKeyPressed { get { return (bool)GetValue(ValidateOnEnterKeyPressedProperty); } set { SetValue(ValidateOnEnterKeyPressedProperty, value); } }
        public static readonly DependencyProperty CausesValidationProperty = DependencyProperty.Register("CausesValidation", typeof(bool), typeof(BaseEdit), new PropertyMetadata(true));
        public bool CausesValidation { get { return (bool)GetValue(CausesValidationProperty); } set { SetValue(CausesValidationProperty, value); } }
        public static readonly DependencyProperty NullValueProperty = DependencyProperty.Register("NullValue", typeof(object), typeof(BaseEdit));
        public object NullValue { get { return (object)GetValue(NullValueProperty); } set { SetValue(NullValueProperty, value); } }
        public static readonly DependencyProperty AllowNullInputProperty = DependencyProperty.Register("AllowNullInput", typeof(bool), typeof(BaseEdit), new PropertyMetadata(true));
        public bool AllowNullInput { get { return (bool)GetValue(AllowNullInputProperty); } set { SetValue(AllowNullInputProperty, value); } }
        /// <summary>
        /// Only EditValue is formatted, with DisplayFormatString: a bare format such as "c2"
        /// becomes "{0:c2}", one containing "{0" is used whole, and null gives an empty string.
        /// Masks and a lookup's DisplayMember play no part, though DevExpress uses them for the
        /// shown text.
        /// </summary>
        public string DisplayText { get { object value = EditValue; if (value == null) return string.Empty; return string.IsNullOrEmpty(DisplayFormatString) ? Convert.ToString(value, CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, DisplayFormatString.Contains("{0") ? DisplayFormatString : "{0:" + DisplayFormatString + "}", value); } }
        /// <summary>Raises Validate with the current value and keeps the result in HasValidationError and ValidationError.</summary>
        public bool DoValidate()
        {
            // UpdateSource is left at its default, the first member of UpdateEditorSource,
            // whatever caused the check, whereas DevExpress sets it to the actual cause.
            var e = new ValidationEventArgs(EditValue, CultureInfo.CurrentCulture) { Text = DisplayText };
            var handler = Validate;
            if (handler != null) handler(this, e);
            HasValidationError = !e.IsValid;
            ValidationError = e.IsValid ? null : new BaseValidationError(e.ErrorContent) { ErrorType = e.ErrorType };
            return e.IsValid;
        }
        /// <summary>Raises EditValueChanged (a list editor first selects the item of the new value).</summary>
        protected virtual void OnEditValueChanged(object oldValue, object newValue) { if (EditValueChanged != null) EditValueChanged(this, new EditValueChangedEventArgs(oldValue, newValue)); }
        protected virtual EditStrategyBase CreateEditStrategy() { return new EditStrategyBase(this); }
        private EditStrategyBase editStrategy;
        protected EditStrategyBase EditStrategy { get { return editStrategy ?? (editStrategy = CreateEditStrategy()); } }
    }
    public class TextEditBase : BaseEdit
    {
        /// <summary>
        /// Text is not linked to EditValue here: setting either one leaves the other as it was,
        /// while in DevExpress the two follow each other.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(TextEditBase));
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public static readonly DependencyProperty SelectAllOnGotFocusProperty = DependencyProperty.Register("SelectAllOnGotFocus", typeof(bool), typeof(TextEditBase));
        public bool SelectAllOnGotFocus { get { return (bool)GetValue(SelectAllOnGotFocusProperty); } set { SetValue(SelectAllOnGotFocusProperty, value); } }
    }
    public class TextEdit : TextEditBase
    {
        /// <summary>
        /// Mask, MaxLength, CharacterCasing and the other input settings are only stored, and no
        /// value is checked, cut or recased by them, unlike DevExpress, which applies them to user
        /// input.
        /// </summary>
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(TextEdit));
        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }
        public static readonly DependencyProperty MaskTypeProperty = DependencyProperty.Register("MaskType", typeof(MaskType), typeof(TextEdit));
        public MaskType MaskType { get { return (MaskType)GetValue(MaskTypeProperty); } set { SetValue(MaskTypeProperty, value); } }
        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty = DependencyProperty.Register("MaskUseAsDisplayFormat", typeof(bool), typeof(TextEdit));
        public bool MaskUseAsDisplayFormat { get { return (bool)GetValue(MaskUseAsDisplayFormatProperty); } set { SetValue(MaskUseAsDisplayFormatProperty, value); } }
        public static readonly DependencyProperty MaskCultureProperty = DependencyProperty.Register("MaskCulture", typeof(CultureInfo), typeof(TextEdit));
        public CultureInfo MaskCulture { get { return (CultureInfo)GetValue(MaskCultureProperty); } set { SetValue(MaskCultureProperty, value); } }
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register("MaxLength", typeof(int), typeof(TextEdit));
        public int MaxLength { get { return (int)GetValue(MaxLengthProperty); } set { SetValue(MaxLengthProperty, value); } }
        public static readonly DependencyProperty IsTextEditableProperty = DependencyProperty.Register("IsTextEditable", typeof(bool), typeof(TextEdit), new PropertyMetadata(true));
        public bool IsTextEditable { get { return (bool)GetValue(IsTextEditableProperty); } set { SetValue(IsTextEditableProperty, value); } }
        public static readonly DependencyProperty CharacterCasingProperty = DependencyProperty.Register("CharacterCasing", typeof(CharacterCasing), typeof(TextEdit));
        public CharacterCasing CharacterCasing { get { return (CharacterCasing)GetValue(CharacterCasingProperty); } set { SetValue(CharacterCasingProperty, value); } }
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(TextEdit));
        public TextWrapping TextWrapping { get { return (TextWrapping)GetValue(TextWrappingProperty); } set { SetValue(TextWrappingProperty, value); } }
        public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register("AcceptsReturn", typeof(bool), typeof(TextEdit));
        public bool AcceptsReturn { get { return (bool)GetValue(AcceptsReturnProperty); } set { SetValue(AcceptsReturnProperty, value); } }
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(object), typeof(TextEdit));
        public object Label { get { return (object)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }
        public static readonly DependencyProperty MaskShowPlaceHoldersProperty = DependencyProperty.Register("MaskShowPlaceHolders", typeof(bool), typeof(TextEdit), new PropertyMetadata(true));
        public bool MaskShowPlaceHolders { get { return (bool)GetValue(MaskShowPlaceHoldersProperty); } set { SetValue(MaskShowPlaceHoldersProperty, value); } }
        public static readonly DependencyProperty MaskIgnoreBlankProperty = DependencyProperty.Register("MaskIgnoreBlank", typeof(bool), typeof(TextEdit), new PropertyMetadata(true));
        public bool MaskIgnoreBlank { get { return (bool)GetValue(MaskIgnoreBlankProperty); } set { SetValue(MaskIgnoreBlankProperty, value); } }
        public static readonly DependencyProperty MaskAutoCompleteProperty = DependencyProperty.Register("MaskAutoComplete", typeof(AutoCompleteType), typeof(TextEdit));
        public AutoCompleteType MaskAutoComplete { get { return (AutoCompleteType)GetValue(MaskAutoCompleteProperty); } set { SetValue(MaskAutoCompleteProperty, value); } }
        public static readonly DependencyProperty MaskPlaceHolderProperty = DependencyProperty.Register("MaskPlaceHolder", typeof(char), typeof(TextEdit), new PropertyMetadata('_'));
        public char MaskPlaceHolder { get { return (char)GetValue(MaskPlaceHolderProperty); } set { SetValue(MaskPlaceHolderProperty, value); } }
        public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register("VerticalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(TextEdit));
        public ScrollBarVisibility VerticalScrollBarVisibility { get { return (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty); } set { SetValue(VerticalScrollBarVisibilityProperty, value); } }
        public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register("HorizontalScrollBarVisibility", typeof(ScrollBarVisibility), typeof(TextEdit));
        public ScrollBarVisibility HorizontalScrollBarVisibility { get { return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); } set { SetValue(HorizontalScrollBarVisibilityProperty, value); } }
        public int SelectionLength { get; set; }
        public int SelectionStart { get; set; }
        public int CaretIndex { get; set; }
        public string SelectedText { get; set; }
        /// <summary>
        /// Only SelectionStart and SelectionLength are set, from the length of Text (0 when Text is
        /// null). No caret or highlight moves, and SelectedText keeps its old value, unlike
        /// DevExpress, where the whole text becomes selected.
        /// </summary>
        public void SelectAll() { SelectionStart = 0; SelectionLength = Text == null ? 0 : Text.Length; }
    }
    [ContentProperty("Buttons")]
    public class ButtonEdit : TextEdit
    {
        public ButtonInfoCollection Buttons { get; } = new ButtonInfoCollection();
        /// <summary>
        /// ActualButtons is just Buttons, and DefaultButtonClick is never raised. In DevExpress,
        /// ActualButtons also holds the default button when AllowDefaultButton is true.
        /// </summary>
        public ButtonInfoCollection ActualButtons { get { return Buttons; } }
        public static readonly DependencyProperty AllowDefaultButtonProperty = DependencyProperty.Register("AllowDefaultButton", typeof(bool), typeof(ButtonEdit), new PropertyMetadata(true));
        public bool AllowDefaultButton { get { return (bool)GetValue(AllowDefaultButtonProperty); } set { SetValue(AllowDefaultButtonProperty, value); } }
        public static readonly DependencyProperty ShowTextProperty = DependencyProperty.Register("ShowText", typeof(bool), typeof(ButtonEdit), new PropertyMetadata(true));
        public bool ShowText { get { return (bool)GetValue(ShowTextProperty); } set { SetValue(ShowTextProperty, value); } }
        public static readonly DependencyProperty ShowEditorButtonsProperty = DependencyProperty.Register("ShowEditorButtons", typeof(bool), typeof(ButtonEdit), new PropertyMetadata(true));
        public bool ShowEditorButtons { get { return (bool)GetValue(ShowEditorButtonsProperty); } set { SetValue(ShowEditorButtonsProperty, value); } }
        public event RoutedEventHandler DefaultButtonClick;
    }
    public class PopupBaseEdit : ButtonEdit
    {
        public static readonly DependencyProperty IsPopupOpenProperty = DependencyProperty.Register("IsPopupOpen", typeof(bool), typeof(PopupBaseEdit));
        public bool IsPopupOpen { get { return (bool)GetValue(IsPopupOpenProperty); } set { SetValue(IsPopupOpenProperty, value); } }
    }
    public class LookUpEditBase : PopupBaseEdit, IListEdit
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(LookUpEditBase), new PropertyMetadata(null, ListItems.OnItemsSourceChanged));
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public static readonly DependencyProperty DisplayMemberProperty = DependencyProperty.Register("DisplayMember", typeof(string), typeof(LookUpEditBase));
        public string DisplayMember { get { return (string)GetValue(DisplayMemberProperty); } set { SetValue(DisplayMemberProperty, value); } }
        public static readonly DependencyProperty ValueMemberProperty = DependencyProperty.Register("ValueMember", typeof(string), typeof(LookUpEditBase));
        public string ValueMember { get { return (string)GetValue(ValueMemberProperty); } set { SetValue(ValueMemberProperty, value); } }
        public static readonly DependencyProperty AutoCompleteProperty = DependencyProperty.Register("AutoComplete", typeof(bool), typeof(LookUpEditBase));
        public bool AutoComplete { get { return (bool)GetValue(AutoCompleteProperty); } set { SetValue(AutoCompleteProperty, value); } }
        public static readonly DependencyProperty ImmediatePopupProperty = DependencyProperty.Register("ImmediatePopup", typeof(bool), typeof(LookUpEditBase));
        public bool ImmediatePopup { get { return (bool)GetValue(ImmediatePopupProperty); } set { SetValue(ImmediatePopupProperty, value); } }
        public static readonly DependencyProperty IncrementalFilteringProperty = DependencyProperty.Register("IncrementalFiltering", typeof(bool?), typeof(LookUpEditBase));
        public bool? IncrementalFiltering { get { return (bool?)GetValue(IncrementalFilteringProperty); } set { SetValue(IncrementalFilteringProperty, value); } }
        /// <summary>
        /// IncrementalFiltering, FilterCondition, AutoComplete and ImmediatePopup are stored but
        /// never applied. The items are never filtered, and typed text never completes to or
        /// selects an item, as it can in DevExpress.
        /// </summary>
        public static readonly DependencyProperty FilterConditionProperty = DependencyProperty.Register("FilterCondition", typeof(FilterCondition?), typeof(LookUpEditBase));
        public FilterCondition? FilterCondition { get { return (FilterCondition?)GetValue(FilterConditionProperty); } set { SetValue(FilterConditionProperty, value); } }
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(LookUpEditBase), new PropertyMetadata(-1, ListItems.OnSelectedIndexChanged));
        public int SelectedIndex { get { return (int)GetValue(SelectedIndexProperty); } set { SetValue(SelectedIndexProperty, value); } }
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(LookUpEditBase), new PropertyMetadata(null, ListItems.OnSelectedItemChanged));
        public object SelectedItem { get { return (object)GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        /// <summary>
        /// StyleSettings is only stored. With CheckedComboBoxStyleSettings, DevExpress treats
        /// EditValue as the list of checked values, but here EditValue still selects a single item
        /// and SelectedItems stays empty.
        /// </summary>
        public static readonly DependencyProperty StyleSettingsProperty = DependencyProperty.Register("StyleSettings", typeof(BaseEditStyleSettings), typeof(LookUpEditBase));
        public BaseEditStyleSettings StyleSettings { get { return (BaseEditStyleSettings)GetValue(StyleSettingsProperty); } set { SetValue(StyleSettingsProperty, value); } }
        public static readonly DependencyProperty SetTextOnLostFocusProperty = DependencyProperty.Register("SetTextOnLostFocus", typeof(bool), typeof(LookUpEditBase));
        public bool SetTextOnLostFocus { get { return (bool)GetValue(SetTextOnLostFocusProperty); } set { SetValue(SetTextOnLostFocusProperty, value); } }
        public static readonly DependencyProperty AllowItemHighlightingProperty = DependencyProperty.Register("AllowItemHighlighting", typeof(bool), typeof(LookUpEditBase), new PropertyMetadata(true));
        public bool AllowItemHighlighting { get { return (bool)GetValue(AllowItemHighlightingProperty); } set { SetValue(AllowItemHighlightingProperty, value); } }
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public event RoutedEventHandler SelectedIndexChanged;
        private bool selecting;
        bool IListEdit.Selecting { get { return selecting; } set { selecting = value; } }
        void IListEdit.RaiseChanged(object oldValue, bool indexChanged) { if (!Equals(oldValue, EditValue)) base.OnEditValueChanged(oldValue, EditValue); if (indexChanged && SelectedIndexChanged != null) SelectedIndexChanged(this, new RoutedEventArgs()); }
        protected override void OnEditValueChanged(object oldValue, object newValue) { ListItems.SelectValue(this, oldValue, newValue); }
        /// <summary>Fills the editor's items with the values of enum T.</summary>
        public static void SetupComboBoxEnumItemSource<T, U>(LookUpEditBase edit) { edit.ItemsSource = Enum.GetValues(typeof(T)); }
    }
    [ContentProperty("Items")]
    public class ComboBoxEdit : LookUpEditBase
    {
    }
    public class DateEdit : PopupBaseEdit
    {
        /// <summary>
        /// DateTime is not linked to EditValue in this stub, so one changes without the other,
        /// unlike DevExpress, where DateTime reflects EditValue as a date.
        /// </summary>
        public static readonly DependencyProperty DateTimeProperty = DependencyProperty.Register("DateTime", typeof(DateTime), typeof(DateEdit), new FrameworkPropertyMetadata(default(DateTime), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public DateTime DateTime { get { return (DateTime)GetValue(DateTimeProperty); } set { SetValue(DateTimeProperty, value); } }
        public static readonly DependencyProperty NullValueButtonPlacementProperty = DependencyProperty.Register("NullValueButtonPlacement", typeof(NullValueButtonPlacement?), typeof(DateEdit));
        public NullValueButtonPlacement? NullValueButtonPlacement { get { return (NullValueButtonPlacement?)GetValue(NullValueButtonPlacementProperty); } set { SetValue(NullValueButtonPlacementProperty, value); } }
        // The range of dates the picker offers, as SpecificCharges reads it for a new row.
        public DateTime? MinimumDate { get; set; }
        public DateTime? MaximumDate { get; set; }
    }
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// Value is not linked to EditValue, and MinValue is not enforced, so a lower value is
        /// kept. In DevExpress, Value follows EditValue and is held within the editor's range.
        /// </summary>
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(decimal), typeof(SpinEdit));
        public decimal MinValue { get { return (decimal)GetValue(MinValueProperty); } set { SetValue(MinValueProperty, value); } }
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(decimal), typeof(SpinEdit));
        public decimal Value { get { return (decimal)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
    public class MemoEdit : PopupBaseEdit
    {
        public static readonly DependencyProperty MemoTextWrappingProperty = DependencyProperty.Register("MemoTextWrapping", typeof(TextWrapping), typeof(MemoEdit));
        public TextWrapping MemoTextWrapping { get { return (TextWrapping)GetValue(MemoTextWrappingProperty); } set { SetValue(MemoTextWrappingProperty, value); } }
        public static readonly DependencyProperty ShowIconProperty = DependencyProperty.Register("ShowIcon", typeof(bool), typeof(MemoEdit), new PropertyMetadata(true));
        public bool ShowIcon { get { return (bool)GetValue(ShowIconProperty); } set { SetValue(ShowIconProperty, value); } }
    }
    public class PasswordBoxEdit : TextEditBase
    {
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password", typeof(string), typeof(PasswordBoxEdit));
        public string Password { get { return (string)GetValue(PasswordProperty); } set { SetValue(PasswordProperty, value); } }
    }
    public class CheckEdit : BaseEdit
    {
        public System.Collections.Generic.List<BaseEditSettings> SettingsBindings { get; } = new System.Collections.Generic.List<BaseEditSettings>();
        public static readonly RoutedEvent ContentChangedEvent = EventManager.RegisterRoutedEvent("ContentChanged", RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(CheckEdit));
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(CheckEdit));
        public object Content { get { return (object)GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }
        /// <summary>
        /// IsChecked is not linked to EditValue, and Checked and Unchecked are never raised. In
        /// DevExpress, IsChecked follows EditValue and a change to it raises those events.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(CheckEdit), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        public bool? IsChecked { get { return (bool?)GetValue(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;
    }
    public class ListBoxEdit : BaseEdit, IListEdit
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ListBoxEdit), new PropertyMetadata(null, ListItems.OnItemsSourceChanged));
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(ListBoxEdit));
        public DataTemplate ItemTemplate { get { return (DataTemplate)GetValue(ItemTemplateProperty); } set { SetValue(ItemTemplateProperty, value); } }
        public static readonly DependencyProperty DisplayMemberProperty = DependencyProperty.Register("DisplayMember", typeof(string), typeof(ListBoxEdit));
        public string DisplayMember { get { return (string)GetValue(DisplayMemberProperty); } set { SetValue(DisplayMemberProperty, value); } }
        public static readonly DependencyProperty ValueMemberProperty = DependencyProperty.Register("ValueMember", typeof(string), typeof(ListBoxEdit));
        public string ValueMember { get { return (string)GetValue(ValueMemberProperty); } set { SetValue(ValueMemberProperty, value); } }
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(ListBoxEdit), new PropertyMetadata(-1, ListItems.OnSelectedIndexChanged));
        public int SelectedIndex { get { return (int)GetValue(SelectedIndexProperty); } set { SetValue(SelectedIndexProperty, value); } }
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(ListBoxEdit), new PropertyMetadata(null, ListItems.OnSelectedItemChanged));
        public object SelectedItem { get { return (object)GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public event RoutedEventHandler SelectedIndexChanged;
        private bool selecting;
        bool IListEdit.Selecting { get { return selecting; } set { selecting = value; } }
        void IListEdit.RaiseChanged(object oldValue, bool indexChanged) { if (!Equals(oldValue, EditValue)) base.OnEditValueChanged(oldValue, EditValue); if (indexChanged && SelectedIndexChanged != null) SelectedIndexChanged(this, new RoutedEventArgs()); }
        protected override void OnEditValueChanged(object oldValue, object newValue) { ListItems.SelectValue(this, oldValue, newValue); }
    }
    /// <summary>A list editor (a combo or a list box) whose SelectedIndex, SelectedItem and EditValue ListItems keeps in step.</summary>
    internal interface IListEdit
    {
        IEnumerable ItemsSource { get; }
        ObservableCollection<object> Items { get; }
        string ValueMember { get; }
        int SelectedIndex { get; set; }
        object SelectedItem { get; set; }
        object EditValue { get; set; }
        bool Selecting { get; set; }
        /// <summary>Raises EditValueChanged when the value differs from oldValue, then SelectedIndexChanged when the index changed.</summary>
        void RaiseChanged(object oldValue, bool indexChanged);
    }
    /// <summary>The items of a list editor (its ItemsSource, or else its Items) and the values its ValueMember gives them.
    /// As DevExpress, SelectedIndex, SelectedItem and EditValue stay in step whichever is set: an index or an item selects that item and sets EditValue to its
    /// ValueMember value (the item itself without a ValueMember); a value, or a new list, selects the item that has that value, or none. Each change event is raised once, after all three are set.</summary>
    internal static class ListItems
    {
        public static IList Of(IListEdit edit) { return edit.ItemsSource == null ? edit.Items : edit.ItemsSource as IList ?? new List<object>(System.Linq.Enumerable.Cast<object>(edit.ItemsSource)); }
        public static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { IListEdit edit = (IListEdit)d; SelectValue(edit, edit.EditValue, edit.EditValue); }
        public static void OnSelectedIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { IListEdit edit = (IListEdit)d; IList items = Of(edit); int index = (int)e.NewValue; bool inList = index >= 0 && index < items.Count; Select(edit, inList ? index : -1, inList ? items[index] : null, true, (int)e.OldValue, edit.EditValue); }
        public static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { IListEdit edit = (IListEdit)d; Select(edit, Of(edit).IndexOf(e.NewValue), e.NewValue, true, edit.SelectedIndex, edit.EditValue); }
        /// <summary>Selects the item that has the editor's new value, or none.</summary>
        public static void SelectValue(IListEdit edit, object oldValue, object newValue) { IList items = Of(edit); int index = IndexOfValue(items, newValue, edit.ValueMember); Select(edit, index, index >= 0 ? items[index] : null, false, edit.SelectedIndex, oldValue); }
        private static void Select(IListEdit edit, int index, object item, bool setValue, int oldIndex, object oldValue)
        {
            if (edit.Selecting) return;
            edit.Selecting = true;
            edit.SelectedIndex = index; edit.SelectedItem = item; if (setValue) edit.EditValue = ValueOf(item, edit.ValueMember);
            edit.Selecting = false;
            edit.RaiseChanged(oldValue, oldIndex != index);
        }
        public static object ValueOf(object item, string valueMember) { if (item == null || string.IsNullOrEmpty(valueMember)) return item; PropertyDescriptor property = TypeDescriptor.GetProperties(item)[valueMember]; return property == null ? null : property.GetValue(item); }
        public static int IndexOfValue(IList items, object value, string valueMember) { for (int i = 0; value != null && i < items.Count; i++) if (Equals(ValueOf(items[i], valueMember), value)) return i; return -1; }
    }
    public class RangeBaseEdit : BaseEdit
    {
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(double), typeof(RangeBaseEdit));
        public double Minimum { get { return (double)GetValue(MinimumProperty); } set { SetValue(MinimumProperty, value); } }
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(double), typeof(RangeBaseEdit), new PropertyMetadata(10.0));
        public double Maximum { get { return (double)GetValue(MaximumProperty); } set { SetValue(MaximumProperty, value); } }
        /// <summary>
        /// Value is not linked to EditValue here, whereas in DevExpress a track bar's Value follows
        /// EditValue.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(RangeBaseEdit));
        public double Value { get { return (double)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
    public class TrackBarEdit : RangeBaseEdit
    {
    }
    public class PopupColorEdit : PopupBaseEdit
    {
        /// <summary>
        /// Color is not linked to EditValue here, unlike DevExpress, where Color follows EditValue.
        /// </summary>
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color), typeof(PopupColorEdit));
        public Color Color { get { return (Color)GetValue(ColorProperty); } set { SetValue(ColorProperty, value); } }
    }
    public class ButtonClose : Button
    {
    }
    public class ButtonInfoBase : FrameworkContentElement
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(ButtonInfoBase));
        public object Content { get { return (object)GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(ButtonInfoBase));
        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(ButtonInfoBase));
        public object CommandParameter { get { return (object)GetValue(CommandParameterProperty); } set { SetValue(CommandParameterProperty, value); } }
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(ButtonInfoBase));
        public Visibility Visibility { get { return (Visibility)GetValue(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
        /// <summary>
        /// Click is never raised and Command is never executed here, since no button is drawn or
        /// pressed. In DevExpress, pressing the button raises Click and runs Command with
        /// CommandParameter.
        /// </summary>
        public event RoutedEventHandler Click;
    }
    public class ButtonInfo : ButtonInfoBase
    {
        public static readonly DependencyProperty GlyphKindProperty = DependencyProperty.Register("GlyphKind", typeof(GlyphKind), typeof(ButtonInfo));
        public GlyphKind GlyphKind { get { return (GlyphKind)GetValue(GlyphKindProperty); } set { SetValue(GlyphKindProperty, value); } }
    }
    public class CommandButtonInfo : ButtonInfo
    {
    }
    public class ButtonInfoCollection : ObservableCollection<ButtonInfoBase>
    {
    }
    public class ComboBoxEditItem : ContentControl
    {
    }
    public class ComboBoxItem : ComboBoxEditItem
    {
    }
    public class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; }
    }
    public class EditValueChangingEventArgs : RoutedEventArgs
    {
        public object NewValue { get; }
        public bool IsCancel { get; set; }
    }
    public class ValidationEventArgs : DevExpress.Xpf.Editors.Validation.ValidateEventArgs
    {
        public ValidationEventArgs(object value, CultureInfo culture) : base(value, culture) { }
    }
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);
    public delegate void EditValueChangingEventHandler(object sender, EditValueChangingEventArgs e);
    public delegate void ValidationEventHandler(object sender, ValidationEventArgs e);
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, DateOnly, TimeOnly, RegEx, Regular, Simple, TimeSpan, DateTimeOffset, Custom, Default }
    public enum GlyphKind { None, User, Apply, Cancel, Edit, Left, Redo, Refresh, Right, Search, Undo, Up, GoTo }
    public enum FilterCondition { Default, Contains }
    public enum NullValueButtonPlacement { None, EditBox, Popup }
    public enum AutoCompleteType { Default, None, Optimistic }
}

namespace DevExpress.Xpf.Editors.DataPager
{
    public class DataPager : Control
    {
        public static readonly DependencyProperty PageIndexProperty = DependencyProperty.Register("PageIndex", typeof(int), typeof(DataPager));
        public int PageIndex { get { return (int)GetValue(PageIndexProperty); } set { SetValue(PageIndexProperty, value); } }
        public static readonly DependencyProperty PageSizeProperty = DependencyProperty.Register("PageSize", typeof(int), typeof(DataPager));
        public int PageSize { get { return (int)GetValue(PageSizeProperty); } set { SetValue(PageSizeProperty, value); } }
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register("Source", typeof(object), typeof(DataPager));
        public object Source { get { return (object)GetValue(SourceProperty); } set { SetValue(SourceProperty, value); } }
        /// <summary>
        /// ItemCount is not read from Source: it keeps whatever value is set, so PageCount stays 0
        /// until ItemCount and PageSize are given, whereas DevExpress takes the count from its
        /// source. With ItemCount 25 and PageSize 10, PageCount is (25 + 9) / 10 = 3.
        /// </summary>
        public static readonly DependencyProperty ItemCountProperty = DependencyProperty.Register("ItemCount", typeof(int), typeof(DataPager));
        public int ItemCount { get { return (int)GetValue(ItemCountProperty); } set { SetValue(ItemCountProperty, value); } }
        public int PageCount { get { return PageSize <= 0 ? 0 : (ItemCount + PageSize - 1) / PageSize; } }
        /// <summary>Moves to a page, raising PageIndexChanging (which may cancel) and PageIndexChanged.</summary>
        public bool MoveToPage(int pageIndex)
        {
            if (pageIndex < 0 || pageIndex == PageIndex || (PageCount > 0 && pageIndex >= PageCount)) return false;
            int old = PageIndex;
            var changing = new DataPagerPageIndexChangingEventArgs(old, pageIndex);
            if (PageIndexChanging != null) PageIndexChanging(this, changing);
            if (changing.Cancel) return false;
            PageIndex = pageIndex;
            if (PageIndexChanged != null) PageIndexChanged(this, new DataPagerPageIndexChangedEventArgs(old, pageIndex));
            return true;
        }
        public bool MoveToFirstPage() { return MoveToPage(0); }
        public bool MoveToLastPage() { return MoveToPage(PageCount - 1); }
        public bool MoveToNextPage() { return MoveToPage(PageIndex + 1); }
        public bool MoveToPreviousPage() { return MoveToPage(PageIndex - 1); }
        public event DataPagerPageIndexChangedEventHandler PageIndexChanged;
        public event DataPagerPageIndexChangingEventHandler PageIndexChanging;
    }
    public class DataPagerPageIndexChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// The old and new page indexes given to this constructor and to the PageIndexChanging one
        /// are dropped, so handlers cannot read them, unlike DevExpress, whose event arguments
        /// carry OldValue and NewValue.
        /// </summary>
        public DataPagerPageIndexChangedEventArgs(int oldValue, int newValue) { }
    }
    public class DataPagerPageIndexChangingEventArgs : CancelEventArgs
    {
        public DataPagerPageIndexChangingEventArgs(int oldValue, int newValue) { }
    }
    public delegate void DataPagerPageIndexChangedEventHandler(object sender, DataPagerPageIndexChangedEventArgs e);
    public delegate void DataPagerPageIndexChangingEventHandler(object sender, DataPagerPageIndexChangingEventArgs e);
}

namespace DevExpress.Xpf.Editors.Helpers
{
    public static class ThemeHelper
    {
        /// <summary>Whether the application theme's name contains the given text.</summary>
        public static bool IsDXThemeAssembly(string themeName) { string current = DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName; return current != null && themeName != null && current.IndexOf(themeName, StringComparison.OrdinalIgnoreCase) >= 0; }
    }
}

namespace DevExpress.Xpf.Editors.Native
{
    public class LookUpEditEnumItem<T>
    {
        public string Text { get; set; }
        public T Value { get; set; }
        /// <summary>The member names that editors bind (ValueMember "LookUpEditEnumItemValue", DisplayMember "LookUpEditEnumItemText").</summary>
        public string LookUpEditEnumItemText { get { return Text; } }
        public T LookUpEditEnumItemValue { get { return Value; } }
    }
}
