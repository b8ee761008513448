// Stand-in for DevExpress 23.2: the editor settings of grid columns and bar items (DevExpress.Xpf.Editors.Settings) and the style settings of lookup editors.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Settings
{
    /// <summary>
    /// These settings classes only store values: no editor is built from them and nothing reads
    /// them. In DevExpress, a grid column or bar item creates its editor from its settings and
    /// passes these values to it.
    /// </summary>
    public class BaseEditSettings : FrameworkContentElement
    {
        public static readonly DependencyProperty DisplayFormatProperty = DependencyProperty.Register("DisplayFormat", typeof(string), typeof(BaseEditSettings));
        public string DisplayFormat { get { return (string)GetValue(DisplayFormatProperty); } set { SetValue(DisplayFormatProperty, value); } }
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(BaseEditSettings));
        public Visibility Visibility { get { return (Visibility)GetValue(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
        public static readonly DependencyProperty HorizontalContentAlignmentProperty = DependencyProperty.Register("HorizontalContentAlignment", typeof(HorizontalAlignment), typeof(BaseEditSettings));
        public HorizontalAlignment HorizontalContentAlignment { get { return (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty); } set { SetValue(HorizontalContentAlignmentProperty, value); } }
    }
    public class TextEditSettings : BaseEditSettings
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(TextEditSettings));
        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }
        public static readonly DependencyProperty MaskTypeProperty = DependencyProperty.Register("MaskType", typeof(DevExpress.Xpf.Editors.MaskType), typeof(TextEditSettings));
        public DevExpress.Xpf.Editors.MaskType MaskType { get { return (DevExpress.Xpf.Editors.MaskType)GetValue(MaskTypeProperty); } set { SetValue(MaskTypeProperty, value); } }
        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty = DependencyProperty.Register("MaskUseAsDisplayFormat", typeof(bool), typeof(TextEditSettings));
        public bool MaskUseAsDisplayFormat { get { return (bool)GetValue(MaskUseAsDisplayFormatProperty); } set { SetValue(MaskUseAsDisplayFormatProperty, value); } }
        public static readonly DependencyProperty MaskShowPlaceHoldersProperty = DependencyProperty.Register("MaskShowPlaceHolders", typeof(bool), typeof(TextEditSettings), new PropertyMetadata(true));
        public bool MaskShowPlaceHolders { get { return (bool)GetValue(MaskShowPlaceHoldersProperty); } set { SetValue(MaskShowPlaceHoldersProperty, value); } }
        public static readonly DependencyProperty CharacterCasingProperty = DependencyProperty.Register("CharacterCasing", typeof(CharacterCasing), typeof(TextEditSettings));
        public CharacterCasing CharacterCasing { get { return (CharacterCasing)GetValue(CharacterCasingProperty); } set { SetValue(CharacterCasingProperty, value); } }
        public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register("MaxLength", typeof(int), typeof(TextEditSettings));
        public int MaxLength { get { return (int)GetValue(MaxLengthProperty); } set { SetValue(MaxLengthProperty, value); } }
        public static readonly DependencyProperty NullTextProperty = DependencyProperty.Register("NullText", typeof(object), typeof(TextEditSettings));
        public object NullText { get { return (object)GetValue(NullTextProperty); } set { SetValue(NullTextProperty, value); } }
        public static readonly DependencyProperty DisplayTemplateProperty = DependencyProperty.Register("DisplayTemplate", typeof(DataTemplate), typeof(TextEditSettings));
        public DataTemplate DisplayTemplate { get { return (DataTemplate)GetValue(DisplayTemplateProperty); } set { SetValue(DisplayTemplateProperty, value); } }
    }
    public class ButtonEditSettings : TextEditSettings
    {
        public static readonly DependencyProperty IsTextEditableProperty = DependencyProperty.Register("IsTextEditable", typeof(bool), typeof(ButtonEditSettings), new PropertyMetadata(true));
        public bool IsTextEditable { get { return (bool)GetValue(IsTextEditableProperty); } set { SetValue(IsTextEditableProperty, value); } }
    }
    public class PopupBaseEditSettings : ButtonEditSettings
    {
    }
    public class LookUpEditSettingsBase : PopupBaseEditSettings
    {
        public static readonly DependencyProperty IncrementalFilteringProperty = DependencyProperty.Register("IncrementalFiltering", typeof(bool?), typeof(LookUpEditSettingsBase));
        public bool? IncrementalFiltering { get { return (bool?)GetValue(IncrementalFilteringProperty); } set { SetValue(IncrementalFilteringProperty, value); } }
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(LookUpEditSettingsBase));
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public static readonly DependencyProperty DisplayMemberProperty = DependencyProperty.Register("DisplayMember", typeof(string), typeof(LookUpEditSettingsBase));
        public string DisplayMember { get { return (string)GetValue(DisplayMemberProperty); } set { SetValue(DisplayMemberProperty, value); } }
        public static readonly DependencyProperty ValueMemberProperty = DependencyProperty.Register("ValueMember", typeof(string), typeof(LookUpEditSettingsBase));
        public string ValueMember { get { return (string)GetValue(ValueMemberProperty); } set { SetValue(ValueMemberProperty, value); } }
    }
    public class ComboBoxEditSettings : LookUpEditSettingsBase
    {
    }
    public class CheckEditSettings : BaseEditSettings
    {
        public static readonly DependencyProperty IsThreeStateProperty = DependencyProperty.Register("IsThreeState", typeof(bool?), typeof(CheckEditSettings));
        public bool? IsThreeState { get { return (bool?)GetValue(IsThreeStateProperty); } set { SetValue(IsThreeStateProperty, value); } }
    }
    public class DateEditSettings : PopupBaseEditSettings
    {
    }
    public class PopupImageEditSettings : PopupBaseEditSettings
    {
    }
}

namespace DevExpress.Xpf.Editors
{
    public class BaseEditStyleSettings : DependencyObject
    {
    }
    public class CheckedComboBoxStyleSettings : BaseEditStyleSettings
    {
    }
}
