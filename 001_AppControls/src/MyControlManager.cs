/*
 * Lets XAML do several jobs through attached properties: switch editors on and off as a group,
 * mark fields as required, limit text length, build decimal masks, push bindings back to their
 * source, pass focus on, tint backgrounds by theme and commit grid cells as they change. A screen
 * keeps a ControlSettings object under a resource key. Controls whose Source points at that object
 * bind their IsActive and UpdateSource to it, so a change made through IsEnabled or UpdateMySource
 * reaches every bound control through the change callbacks. The validation properties hook
 * DevExpress Validate events when set, and call DoValidate so the error state refreshes at once.
 * Grid columns get matching handling through their own Validate and CellValueChanging events.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.LookUp;
using DevExpress.Xpf.LayoutControl;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;

namespace AppControls
{
    /// <summary>
    /// The DependencyObject base lets the instance AttachEvents property call GetValue and
    /// SetValue. Every other member is static and is used as an attached property or a helper.
    /// </summary>
    public class MyControlManager : DependencyObject
    {
        /// <summary>
        /// Resource key of the group of add/edit controls that a screen enables through IsEnabled.
        /// </summary>
        public const string AddEditControls = nameof(AddEditControls);

        #region "RowState Property"

        /// <summary>
        /// Stores a nullable RowState on any element for other code to read. It defaults to null,
        /// and no callback runs when it changes.
        /// </summary>
        public static readonly DependencyProperty RowStateProperty = DependencyProperty.RegisterAttached(
            "RowState", typeof(RowState?), typeof(MyControlManager), new PropertyMetadata(null));

        public static RowState? GetRowState(DependencyObject obj)
        {
            return (RowState?)obj.GetValue(RowStateProperty);
        }

        public static void SetRowState(DependencyObject obj, RowState? value)
        {
            obj.SetValue(RowStateProperty, value);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Looks the group up in the form's Resources and sets its IsActive. Each control whose
        /// Source is that ControlSettings then follows through the one-way IsActive binding made in
        /// SetSourceChanged. A null form is ignored.
        /// </summary>
        public static void IsEnabled(FrameworkElement Form, string GroupName, bool vValue)
        {
            if (Form != null)
            {
                ControlSettings contextSettings = (ControlSettings)Form.Resources[GroupName];
                if (contextSettings == null)
                {
                    // A form with no resource under GroupName ends here with an exception, instead
                    // of leaving the controls unchanged.
                    throw new ArgumentNullException("No EnableContext Found");
                }
                contextSettings.IsActive = vValue;
            }
        }

        /// <summary>Enables or disables the given controls of the form (a screen hands them over itself).</summary>
        public static void IsEnabled(FrameworkElement Form, System.Collections.Generic.IEnumerable<Control> vControls, bool vValue)
        {
            // Sets IsEnabled directly on each control. This bypasses ControlSettings and the
            // IsActive rules, so a BaseEdit in the list is disabled, not made read-only.
            foreach (Control control in vControls)
            {
                control.IsEnabled = vValue;
            }
        }

        /// <summary>
        /// Unlike IsEnabled, this does nothing when the key is absent. It only asks the group's
        /// ControlSettings to update its source.
        /// </summary>
        public static void UpdateMySource(FrameworkElement Form, string GroupName)
        {
            ControlSettings contextSettings = (ControlSettings)Form.Resources[GroupName];
            if (contextSettings != null)
            {
                contextSettings.UpdateMySource();
            }
        }
        #endregion

        #region IsActive

        /// <summary>
        /// The default is false, and the callback runs only when the value actually changes. A
        /// control whose binding first delivers false is therefore left as authored.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.RegisterAttached(
            "IsActive", typeof(bool), typeof(MyControlManager), new PropertyMetadata(false, IsActiveChanged));

        public static bool GetIsActive(DependencyObject obj)
        {
            return ((bool)obj.GetValue(IsActiveProperty));
        }

        public static void SetIsActive(DependencyObject obj, bool value)
        {
            obj.SetValue(IsActiveProperty, value);
        }

        protected static void IsActiveChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            bool value = (bool)e.NewValue;
            SetEnableDisable(o, value);
        }

        /// <summary>
        /// Picks one action by type, in this order. A Control whose IsEnabled has no binding is
        /// enabled or disabled. Otherwise a BaseEdit is made read-only while inactive. Otherwise a
        /// MySearchEdit or MyCheckEdit is enabled or disabled. The first match returns.
        /// </summary>
        private static void SetEnableDisable(object o, bool vIsActive)
        {
            Control mControl = o as Control;
            // An IsEnabled binding is left in charge, because setting a local value would replace
            // a one-way binding. Controls with a bound IsEnabled fall through to the later
            // branches.
            if (mControl != null && mControl.GetBindingExpression(UIElement.IsEnabledProperty) == null)
            {
                mControl.IsEnabled = vIsActive;
                return;
            }

            BaseEdit mBaseEdit = o as BaseEdit;
            if (mBaseEdit != null)
            {
                // Inactive means read-only here, so this branch only applies to a BaseEdit whose
                // IsEnabled is bound, or to one that is not a Control.
                mBaseEdit.IsReadOnly = !vIsActive;
                return;
            }

            MySearchEdit mMySearchEdit = o as MySearchEdit;
            if (mMySearchEdit != null)
            {
                mMySearchEdit.IsEnabled = vIsActive;
                return;
            }

            MyCheckEdit mMyCheckEdit = o as MyCheckEdit;
            if (mMyCheckEdit != null)
            {
                mMyCheckEdit.IsEnabled = vIsActive;
                return;
            }
        }

        #endregion

        #region Binding Source Update

        /// <summary>
        /// Default null means no push. A non-null value arrives through the binding made in
        /// SetSourceChanged.
        /// </summary>
        public static readonly DependencyProperty UpdateSourceProperty = DependencyProperty.RegisterAttached(
            "UpdateSource", typeof(bool?), typeof(MyControlManager), new PropertyMetadata(null, UpdateSourceChanged));

        public static bool? GetUpdateSource(DependencyObject obj)
        {
            return ((bool?)obj.GetValue(UpdateSourceProperty));
        }

        public static void SetUpdateSource(DependencyObject obj, bool? value)
        {
            obj.SetValue(UpdateSourceProperty, value);
        }

        /// <summary>
        /// The callback runs only when the value differs from the previous one. Going from true to
        /// false pushes just like going from false to true, so changing the value at all forces the
        /// editor's current value into its binding source.
        /// </summary>
        protected static void UpdateSourceChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (e.NewValue != null)
                {
                    Control mControl = o as Control;
                    DependencyProperty mDependencyProperty = null;

                    // Each test compares the exact runtime type or its immediate base type, not
                    // the whole inheritance chain. Text, memo and button editors push Text; date,
                    // combo and lookup editors push EditValue. A type that matches none of these
                    // pushes nothing.
                    if (o.GetType() == typeof(TextEdit) || o.GetType().BaseType == typeof(TextEdit))
                    {
                        mDependencyProperty = TextEdit.TextProperty;
                    }
                    else if (o.GetType() == typeof(DateEdit))
                    {
                        mDependencyProperty = BaseEdit.EditValueProperty;
                    }
                    else if ((o.GetType() == typeof(ComboBoxEdit) || o.GetType().BaseType == typeof(ComboBoxEdit)))
                    {
                        mDependencyProperty = BaseEdit.EditValueProperty;
                    }
                    else if (o.GetType() == typeof(MemoEdit))
                    {
                        mDependencyProperty = TextEdit.TextProperty;
                    }
                    else if (o.GetType() == typeof(ButtonEdit) || o.GetType().BaseType == typeof(ButtonEdit))
                    {
                        mDependencyProperty = ButtonEdit.TextProperty;
                    }
                    else if (o.GetType() == typeof(global::DevExpress.Xpf.Grid.LookUp.LookUpEdit) || o.GetType().BaseType == typeof(global::DevExpress.Xpf.Grid.LookUp.LookUpEdit))
                    {
                        mDependencyProperty = BaseEdit.EditValueProperty;
                    }
                    if (mDependencyProperty != null)
                    {
                        // Only a bound property is pushed. An editor whose value has no binding is
                        // skipped without error.
                        if (mControl.GetBindingExpression(mDependencyProperty) != null)
                            mControl.GetBindingExpression(mDependencyProperty).UpdateSource();
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure during the push is shown to the user rather than thrown out of the
                // property callback.
                MyMessageHelper.ShowError(exc);
            }
        }
        #endregion

        #region Bind Source Methods

        public static readonly DependencyProperty SourceProperty = DependencyProperty.RegisterAttached(
    "Source", typeof(ControlSettings), typeof(MyControlManager), new PropertyMetadata(null, SetSourceChanged));

        public static ControlSettings GetSource(DependencyObject obj)
        {
            return ((ControlSettings)obj.GetValue(SourceProperty));
        }

        public static void SetSource(DependencyObject obj, ControlSettings value)
        {
            obj.SetValue(SourceProperty, value);
        }

        /// <summary>
        /// Connects the element to the new ControlSettings with two bindings, replacing any
        /// bindings made for an earlier Source. IsActive is one-way, so the settings object drives
        /// enabling and the element never writes back. UpdateSource uses the default mode, which
        /// for this plainly registered attached property is also one-way.
        /// </summary>
        protected static void SetSourceChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            ControlSettings mSource = (ControlSettings)e.NewValue;
            FrameworkElement mElement = o as FrameworkElement;

            // In a design tool no bindings are made, so the designer shows controls in their
            // authored state.
            if (mElement.IsInDesignTool())
            {
                return;
            }

            Binding mIsActiveBinding = new Binding("IsActive") { Source = mSource };
            mIsActiveBinding.Mode = BindingMode.OneWay;
            mElement.SetBinding(IsActiveProperty, mIsActiveBinding);


            Binding mUpdateSourceBinding = new Binding("UpdateSource") { Source = mSource };
            mElement.SetBinding(UpdateSourceProperty, mUpdateSourceBinding);
        }

        #endregion

        #region Attach Keywords

        /// <summary>
        /// Setting true makes Space open the popup of a PopupBaseEdit or LookUpEdit carrying this
        /// property. Setting false removes that handler again.
        /// </summary>
        public static readonly DependencyProperty AttachEventsProperty = DependencyProperty.RegisterAttached(
            "AttachEvents", typeof(bool), typeof(DevExpress.Xpf.Editors.PopupBaseEdit), new PropertyMetadata(false, (src, e) =>
            {
                DevExpress.Xpf.Editors.PopupBaseEdit mPopupBaseEdit = src as DevExpress.Xpf.Editors.PopupBaseEdit;
                if (mPopupBaseEdit != null)
                {
                    if ((bool)e.NewValue)
                        mPopupBaseEdit.KeyDown += mPopupBaseEdit_KeyDown;
                    else
                        mPopupBaseEdit.KeyDown -= mPopupBaseEdit_KeyDown;
                }

                LookUpEdit mLookUpEdit = src as LookUpEdit;
                if (mLookUpEdit != null)
                {
                    if ((bool)e.NewValue)
                        mLookUpEdit.KeyDown += mLookUpEdit_KeyDown;
                    else
                        mLookUpEdit.KeyDown -= mLookUpEdit_KeyDown;
                }
            }));

        /// <summary>
        /// Instance wrapper that reads and writes the value stored on this MyControlManager object
        /// itself, not on an editor.
        /// </summary>
        public bool AttachEvents
        {
            get { return (bool)GetValue(AttachEventsProperty); }
            set { SetValue(AttachEventsProperty, value); }
        }

        /// <summary>
        /// Space only opens the popup. The key is not marked handled, so the editor still receives
        /// it.
        /// </summary>
        static void mLookUpEdit_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                ((LookUpEdit)sender).IsPopupOpen = true;
        }

        static void mPopupBaseEdit_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                (sender as DevExpress.Xpf.Editors.PopupBaseEdit).IsPopupOpen = true;
        }

        #endregion

        #region Theme COlor Helper

        /// <summary>
        /// When set to true, paints the element with the application resource named "ThemeColor_"
        /// plus the current theme name, then repaints on every application theme change. A missing
        /// resource, or one that is not a SolidColorBrush, yields null and clears the background or
        /// fill.
        /// </summary>
        public static readonly DependencyProperty ThemeColorHelperProperty = DependencyProperty.RegisterAttached(
           "ThemeColorHelper", typeof(bool), typeof(MyControlManager), new PropertyMetadata(false, ThemeColorHelperChanged));

        public static bool GetThemeColorHelper(DependencyObject obj)
        {
            return (bool)obj.GetValue(ThemeColorHelperProperty);
        }

        public static void SetThemeColorHelper(DependencyObject obj, bool value)
        {
            obj.SetValue(ThemeColorHelperProperty, value);
        }

        protected static void ThemeColorHelperChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            if (o == null)
                return;

            Control mControl = o as Control;
            if (!(bool)e.NewValue)
                return;
            // A Control returns after its own branch. Border, Shape and Panel are not Controls and
            // do not derive from one another, so at most one of the later branches applies.
            if (mControl != null)
            {
                // The lambda reads ApplicationThemeName when it runs, so the brush follows
                // whichever theme is active at that moment.
                ThemeManager.ApplicationThemeChanged += (src, res) =>
                {
                    mControl.Background = Application.Current.Resources["ThemeColor_" + ThemeManager.ApplicationThemeName] as System.Windows.Media.SolidColorBrush;
                };

                mControl.Background = Application.Current.Resources["ThemeColor_" + ThemeManager.ApplicationThemeName] as System.Windows.Media.SolidColorBrush;
                return;
            }

            Border mBorder = o as Border;
            if (mBorder != null)
            {
                ThemeManager.ApplicationThemeChanged += (src, res) =>
                {
                    mBorder.Background = Application.Current.Resources["ThemeColor_" + ThemeManager.ApplicationThemeName] as System.Windows.Media.SolidColorBrush;
                };

                mBorder.Background = Application.Current.Resources["ThemeColor_" + ThemeManager.ApplicationThemeName] as System.Windows.Media.SolidColorBrush;
            }

            System.Windows.Shapes.Shape mShape = o as System.Windows.Shapes.Shape;
            if (mShape != null)
            {
                ThemeManager.ApplicationThemeChanged += (src, res) =>
                {
                    mShape.Fill = Application.Current.Resources["ThemeColor_" + ThemeManager.ApplicationThemeName] as System.Windows.Media.SolidColorBrush;
                };

                mShape.Fill = Application.Current.Resources["ThemeColor_" + ThemeManager.ApplicationThemeName] as System.Windows.Media.SolidColorBrush;
            }

            System.Windows.Controls.Panel mPanel = o as System.Windows.Controls.Panel;
            if (mPanel != null)
            {
                ThemeManager.ApplicationThemeChanged += (src, res) =>
                {
                    mPanel.Background = Application.Current.Resources["ThemeColor_" + ThemeManager.ApplicationThemeName] as System.Windows.Media.SolidColorBrush;
                };

                mPanel.Background = Application.Current.Resources["ThemeColor_" + ThemeManager.ApplicationThemeName] as System.Windows.Media.SolidColorBrush;
            }
        }


        #endregion

        #region Base Control Property

        /// <summary>
        /// A plain attached value with no change callback. It defaults to null.
        /// </summary>
        public static readonly DependencyProperty BaseControlProperty = DependencyProperty.RegisterAttached(
            "BaseControl", typeof(BaseControl), typeof(MyControlManager), new PropertyMetadata(null));

        public static BaseControl GetBaseControl(DependencyObject obj)
        {
            return (BaseControl)obj.GetValue(BaseControlProperty);
        }

        public static void SetBaseControl(DependencyObject obj, BaseControl value)
        {
            obj.SetValue(BaseControlProperty, value);
        }

        #endregion

        #region "IsRequired Property"

        public static readonly DependencyProperty IsRequiredProperty = DependencyProperty.RegisterAttached(
            "IsRequired", typeof(bool), typeof(MyControlManager), new PropertyMetadata(false, (src, d) => OnIsRequiredChanged(src, d)));

        public static bool GetIsRequired(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsRequiredProperty);
        }

        public static void SetIsRequired(DependencyObject obj, bool value)
        {
            obj.SetValue(IsRequiredProperty, value);
        }

        /// <summary>
        /// Writes the flag into Tag of any FrameworkElement, overwriting what Tag held. It then
        /// hooks the required rule: a BaseEdit gets Validate and IsEnabledChanged handlers, a
        /// MySearchEdit gets a Validate handler on its inner ActualTextEdit, and a GridColumn gets
        /// a cell Validate handler.
        /// </summary>
        private static void OnIsRequiredChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj == null)
                return;

            bool ValueSet = (bool)e.NewValue;
            if (obj is FrameworkElement)
            {
                ((FrameworkElement)obj).Tag = ValueSet;
            }
            if (obj is BaseEdit)
            {
                BaseEdit mBaseEdit = (BaseEdit)obj;
                if (ValueSet)
                {
                    // Removing before adding leaves exactly one subscription even if the value is
                    // set repeatedly. DoValidate then shows the error at once instead of waiting
                    // for the next edit.
                    mBaseEdit.Validate -= MyControlManager_Validate;
                    mBaseEdit.Validate += MyControlManager_Validate;
                    mBaseEdit.DoValidate();

                    mBaseEdit.IsEnabledChanged -= MyControlManager_IsEnabledChanged;
                    mBaseEdit.IsEnabledChanged += MyControlManager_IsEnabledChanged;
                }
                else
                {
                    // Validating while the handler is still attached runs it once more with
                    // IsRequired now false. That clears the required error before the handler is
                    // unsubscribed.
                    mBaseEdit.DoValidate();
                    mBaseEdit.IsEnabledChanged -= MyControlManager_IsEnabledChanged;
                    mBaseEdit.Validate -= MyControlManager_Validate;
                }
            }
            else if (obj is MySearchEdit)
            {
                MySearchEdit mSearchEdit = (MySearchEdit)obj;
                // If ActualTextEdit is null when the flag changes, nothing is hooked for this
                // search editor.
                if (mSearchEdit.ActualTextEdit != null)
                {
                    if (ValueSet)
                    {
                        mSearchEdit.ActualTextEdit.Validate -= MyControlManager_Validate;

                        mSearchEdit.ActualTextEdit.Validate += MyControlManager_Validate;
                        mSearchEdit.ActualTextEdit.DoValidate();
                    }
                    else
                    {
                        mSearchEdit.ActualTextEdit.DoValidate();
                        mSearchEdit.ActualTextEdit.Validate -= MyControlManager_Validate;
                    }
                }
            }
            // Columns are not revalidated here. The rule takes effect as the grid validates each
            // cell.
            if (obj is GridColumn)
            {
                GridColumn mGridColumn = (GridColumn)obj;
                if (ValueSet)
                {
                    mGridColumn.Validate -= mGridColumn_Validate;
                    mGridColumn.Validate += mGridColumn_Validate;
                }
                else
                    mGridColumn.Validate -= mGridColumn_Validate;
            }
        }

        /// <summary>
        /// Revalidates whenever the editor is enabled or disabled. MyControlManager_Validate treats
        /// disabled editors as valid, so the error appears or disappears along with the enabled
        /// state.
        /// </summary>
        private static void MyControlManager_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var sndInsEdit = (sender as BaseEdit);
            if (sndInsEdit != null)
            {
                sndInsEdit.DoValidate();
            }
        }

        /// <summary>
        /// Converts the cell value to text, so null, empty and whitespace-only values all fail. The
        /// message uses the column header: a header of Name gives "Name field is required".
        /// </summary>
        static void mGridColumn_Validate(object sender, DevExpress.Xpf.Grid.GridCellValidationEventArgs e)
        {
            var Column = (GridColumn)sender;
            var mVal = Convert.ToString(e.Value);
            if (MyControlManager.GetIsRequired(Column) && string.IsNullOrWhiteSpace(mVal))
            {
                e.IsValid = false;
                e.ErrorContent = ((Column.Header) + " field is required");
                e.Handled = true;
            }
        }

        /// <summary>
        /// The local function only resets ErrorType to Default, which happens on every call. After
        /// that, an editor that is not flagged is valid and its error is cleared.
        /// </summary>
        static void MyControlManager_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            T SetFetchErrorType<T>(T ControlValidationEventTemp) where T : ValidationEventArgs
            {
                ControlValidationEventTemp.ErrorType = ErrorType.Default;
                return ControlValidationEventTemp;
            }

            SetFetchErrorType(e);
            if (!GetIsRequired(sender as DependencyObject))
            {
                e.IsValid = true;
                e.ErrorContent = null;
                return;
            }
            else
            {
                Control mControl = sender as Control;
                // A flagged editor that is disabled, read-only, collapsed or not visible also
                // counts as valid, so a field the user cannot reach never blocks input. The cast
                // assumes the sender is a BaseEdit.
                if (!mControl.IsEnabled || ((BaseEdit)mControl).IsReadOnly || mControl.Visibility == Visibility.Collapsed || !mControl.IsVisible)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
                else
                {
                    // Only the message is written here. Whether e ends up invalid depends on
                    // MyValidationHelper.IsValidString, and the label comes from
                    // MyValidationHelper.GetErrorLabel.
                    if (!MyValidationHelper.IsValidString(e))
                        e.ErrorContent = (MyValidationHelper.GetErrorLabel(sender as DependencyObject) + " field is required");
                }
            }
        }

        #endregion

        #region IsRequiredNumber Property

        /// <summary>
        /// A plain string value, empty by default. No callback runs when it changes.
        /// </summary>
        public static readonly DependencyProperty RequiredLabelProperty = DependencyProperty.RegisterAttached(
            "RequiredLabel", typeof(string), typeof(MyControlManager), new PropertyMetadata(string.Empty));

        public static string GetRequiredLabel(DependencyObject obj)
        {
            return (string)obj.GetValue(RequiredLabelProperty);
        }
        public static void SetRequiredLabel(DependencyObject obj, string value)
        {
            obj.SetValue(RequiredLabelProperty, value);
        }

        /// <summary>
        /// Like IsRequired, but only for a BaseEdit, and the check uses
        /// MyValidationHelper.IsValidNumber. It also writes the flag into Tag, and DoValidate
        /// refreshes the error at once.
        /// </summary>
        public static readonly DependencyProperty IsRequiredNumberProperty = DependencyProperty.RegisterAttached(
            "IsRequiredNumber", typeof(bool), typeof(MyControlManager), new PropertyMetadata(false, (src, d) =>
            {
                if (src == null)
                    return;

                if (d.NewValue == null)
                    return;

                (src as FrameworkElement).Tag = (bool)d.NewValue;
                if (src is BaseEdit)
                {
                    BaseEdit mBaseEdit = (BaseEdit)src;
                    if ((bool)d.NewValue)
                    {
                        mBaseEdit.Validate += MyControlManager_RequiredNumberValidate;
                        mBaseEdit.DoValidate();
                    }
                    else
                    {
                        // Validating before unsubscribing runs the handler with the flag already
                        // false, which clears the earlier error.
                        mBaseEdit.DoValidate();
                        mBaseEdit.Validate -= MyControlManager_RequiredNumberValidate;
                    }
                }
            }));


        public static bool GetIsRequiredNumber(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsRequiredNumberProperty);
        }

        public static void SetIsRequiredNumber(DependencyObject obj, bool value)
        {
            obj.SetValue(IsRequiredNumberProperty, value);
        }

        /// <summary>
        /// Unlike the IsRequired rule, this does not exempt disabled, read-only or hidden editors.
        /// A flagged editor's validity comes only from MyValidationHelper.IsValidNumber.
        /// </summary>
        private static void MyControlManager_RequiredNumberValidate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            var mValue = System.Convert.ToString(e.Value);

            if (!GetIsRequiredNumber(sender as DependencyObject))
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
            else
            {
                if (!MyValidationHelper.IsValidNumber(e))
                    e.ErrorContent = (MyValidationHelper.GetErrorLabel(sender as DependencyObject) + " field is required");
            }
        }
        #endregion

        #region StringLength Property

        /// <summary>
        /// One string selects one of two modes. A value containing a dot is read as a shape:
        /// "99999.99" allows up to five digits before the point and two after. It becomes a mask on
        /// a TextEdit or GridColumn. Any other value is a length range, "min,max" or just "max".
        /// That range is enforced on a BaseEdit while typing and on validation; a blank value
        /// removes those handlers.
        /// </summary>
        public static readonly DependencyProperty StringLengthProperty = DependencyProperty.RegisterAttached(
            "StringLength", typeof(string), typeof(MyControlManager), new PropertyMetadata(string.Empty, (src, d) =>
            {
                try
                {
                    string mParameter = (string)d.NewValue;

                    if (mParameter.Contains("."))
                    {
                        if (string.IsNullOrWhiteSpace(mParameter))
                            return;
                        else if (src is TextEdit)
                        {
                            // TextEdit is tested before GridColumn. Other targets with a dotted
                            // value are left unchanged.
                            HandleBaseEditDecimal((TextEdit)src, mParameter);
                        }
                        else if (src is GridColumn)
                        {
                            HandleGridColumnDecimal((GridColumn)src, mParameter);
                        }
                    }
                    else if (src is BaseEdit)
                    {
                        BaseEdit mBaseEdit = (BaseEdit)src;
                        if (!string.IsNullOrWhiteSpace(mParameter))
                        {
                            // Passing true for handledEventsToo lets the length cap see keys even
                            // after the editor itself has handled them.
                            mBaseEdit.AddHandler(UIElement.KeyDownEvent, new System.Windows.Input.KeyEventHandler(MyControlManager_KeyDown), true);
                            mBaseEdit.Validate += mBaseEdit_Validate;
                        }
                        else
                        {
                            // A new delegate for the same static method compares equal to the one
                            // added earlier, so RemoveHandler removes the earlier subscription.
                            mBaseEdit.RemoveHandler(UIElement.KeyDownEvent, new System.Windows.Input.KeyEventHandler(MyControlManager_KeyDown));
                            mBaseEdit.Validate -= mBaseEdit_Validate;
                        }
                            
                    }
                }
                catch (Exception exep)
                {
                    // In the designer errors are swallowed. At run time they are shown rather than
                    // thrown from the callback.
                    if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(src))
                        return;
                    MyMessageHelper.ShowError("Error in setting StringLength property", Convert.ToString(exep));
                }
            }));

        public static string GetStringLength(DependencyObject obj)
        {
            return (string)obj.GetValue(StringLengthProperty);
        }

        public static void SetStringLength(DependencyObject obj, string value)
        {
            obj.SetValue(StringLengthProperty, value);
        }

        /// <summary>
        /// This handler is attached only while StringLength is non-blank, so the parsed bounds are
        /// meaningful here. It checks only on lost focus or immediate actions, and only when the
        /// editor is enabled. With "3,10", "ab" fails with "Minimum 3 Characters expected", "abc"
        /// passes, and eleven characters fail as too many.
        /// </summary>
        static void mBaseEdit_Validate(object sender, ValidationEventArgs e)
        {
            var doSender = (BaseEdit)sender;

            int mMin;
            int mMax;
            TryGetStringLength(doSender, out mMin, out mMax);

            if (doSender.IsEnabled)
            {
                if (e.UpdateSource == UpdateEditorSource.EditorLostFocus || e.UpdateSource == UpdateEditorSource.ImmediateActions)
                {
                    // Empty input is accepted whatever the minimum is, so a length range alone
                    // never makes a field required.
                    if (Convert.ToString(e.Value).Length == 0)
                    {
                        // AllowLeaveEditor is set on every path, so the user can leave the field
                        // even while it shows a length error.
                        doSender.InvalidValueBehavior = InvalidValueBehavior.AllowLeaveEditor;
                        e.Handled = false;
                        return;
                    }

                    if (Convert.ToString(e.Value).Length < mMin)
                    {
                        doSender.InvalidValueBehavior = InvalidValueBehavior.AllowLeaveEditor;
                        e.IsValid = false;
                        e.ErrorContent = "Minimum " + mMin.ToString() + " Characters expected";
                        e.Handled = true;
                        return;
                    }

                    if (Convert.ToString(e.Value).Length > mMax)
                    {
                        doSender.InvalidValueBehavior = InvalidValueBehavior.AllowLeaveEditor;
                        e.IsValid = false;
                        e.ErrorContent = "More than expected characters entered.";
                        e.Handled = true;
                        return;
                    }

                    doSender.InvalidValueBehavior = InvalidValueBehavior.AllowLeaveEditor;
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Pressing Back or Delete while the displayed text is already blank sets EditValue to
        /// null. The check runs before the key changes the text, so a cleared editor ends up
        /// holding null.
        /// </summary>
        static void MyControlManager_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            BaseEdit senderEdit = (BaseEdit)sender;

            if (e.Key == Key.Back || e.Key == Key.Delete)
            {
                if (string.IsNullOrWhiteSpace(senderEdit.DisplayText))
                    senderEdit.EditValue = null;
            }

            int mMin;
            int mMax;

            // Once DisplayText reaches the maximum, the key event is marked handled. Tab, Escape
            // and Space are exempt. With "2,5" and five characters shown, any other key is marked
            // handled.
            if (TryGetStringLength(senderEdit, out mMin, out mMax))
            {
                if (e.Key == Key.Tab || e.Key == Key.Escape || e.Key == Key.Space)
                    return;

                if (senderEdit.DisplayText.Length >= mMax)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Parses "min,max" or "max". "3,10" gives 3 and 10, and "10" becomes ["0","10"], giving 0
        /// and 10. A blank value splits into one empty entry, gets "0" inserted, and yields min 0,
        /// max 0 and a false return. Only the first two parts are read, and a part that is not a
        /// number makes Convert.ToInt32 throw.
        /// </summary>
        private static bool TryGetStringLength(DependencyObject vDependencyObject, out int mMin, out int mMax)
        {
            var mStrLen = vDependencyObject.GetValue(StringLengthProperty);
            var mStrBoundary = Convert.ToString(mStrLen).Split(',').ToList();
            if (mStrBoundary.Count() == 1)
            {
                mStrBoundary.Insert(0, "0");
            }
            
            mMin = Convert.ToInt32(mStrBoundary[0]);
            if (String.IsNullOrWhiteSpace(Convert.ToString(mStrLen)))
                mMax = 0;
            else
                mMax = Convert.ToInt32(mStrBoundary[1]);

            return !string.IsNullOrWhiteSpace(Convert.ToString(mStrLen));
        }

        /// <summary>
        /// M is the index of the first dot, which equals the count of characters before it. The
        /// digit values do not matter, only the shape: "99999.99" gives M 5 and N 2, and so the
        /// regex mask \d{0,5}\.\d{0,2}.
        /// </summary>
        private static void HandleBaseEditDecimal(TextEdit vTextEdit, string mParameter)
        {
            try
            {
                string strM = string.Empty;
                string strN = string.Empty;
                int M = mParameter.IndexOf('.');
                // N counts the characters after the first dot: the length of the substring from
                // the dot to the end, minus one for the dot itself.
                int N = mParameter.Substring(mParameter.IndexOf('.'), mParameter.Length - mParameter.IndexOf('.')).Length - 1;

                vTextEdit.Mask = @"\d{0," + M + "}" + @"\." + @"\d{0," + N + "}";
                vTextEdit.MaskType = MaskType.RegEx;
                vTextEdit.MaskUseAsDisplayFormat = true;
                vTextEdit.MaskShowPlaceHolders = true;
                vTextEdit.MaskIgnoreBlank = true;

                // WaitForValidValue keeps the user in the editor until the value matches the mask.
                vTextEdit.InvalidValueBehavior = InvalidValueBehavior.WaitForValidValue;
            }
            catch (Exception exep)
            {
                MyMessageHelper.ShowError("Check StringLength Property (Value : " + mParameter + ")" + Environment.NewLine + "Exception MEssage : ", exep.Message + Environment.NewLine + " Trace : " + exep.StackTrace);
            }
        }

        /// <summary>
        /// Uses the same M and N as HandleBaseEditDecimal, but builds a numeric mask of #
        /// placeholders. "99999.99" gives "#####.##". "999." gives "###", because no point is added
        /// when N is 0.
        /// </summary>
        private static void HandleGridColumnDecimal(GridColumn vGridColumn, string mParameter)
        {
            try
            {
                GridColumn mGridColumn = vGridColumn;
                DevExpress.Xpf.Editors.Settings.TextEditSettings mEdit = null;
                if (mGridColumn.EditSettings != null)
                {
                    mEdit = mGridColumn.EditSettings as DevExpress.Xpf.Editors.Settings.TextEditSettings;
                }
                else
                {
                    // A column without EditSettings gets a new TextEditSettings so it has
                    // something to carry the mask.
                    mEdit = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    mGridColumn.EditSettings = mEdit;
                }

                string numericMask = string.Empty;
                int M = mParameter.IndexOf('.');
                int N = mParameter.Substring(mParameter.IndexOf('.'), mParameter.Length - mParameter.IndexOf('.')).Length - 1;

                for (int i = 0; i < M; i++)
                {
                    numericMask += "#";
                }

                if (N > 0)
                {
                    numericMask += ".";
                    for (int i = 0; i < N; i++)
                    {
                        numericMask += "#";
                    }
                }

                mEdit.Mask = numericMask;
                mEdit.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
            }
            catch (Exception ex)
            {
                MyMessageHelper.ShowError("Check StringLength Property (Value : " + mParameter + ")", "Exception : " + ex.Message.ToString() + Environment.NewLine + "Trace : " + ex.StackTrace.ToString());
            }
        }
        #endregion

        #region "NextElement Property"

        /// <summary>
        /// When a control carrying NextElement is about to receive keyboard focus, focus is sent to
        /// NextElement instead. The control therefore never keeps focus itself.
        /// </summary>
        public static readonly DependencyProperty NextElementProperty = DependencyProperty.RegisterAttached(
            "NextElement", typeof(Control), typeof(MyControlManager), new PropertyMetadata(null, OnNextElementPropertyChanged));

        public static Control GetNextElement(DependencyObject obj)
        {
            return (Control)obj.GetValue(NextElementProperty);
        }

        public static void SetNextElement(DependencyObject obj, Control value)
        {
            obj.SetValue(NextElementProperty, value);
        }

        private static void OnNextElementPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Control current = d as Control;

            // Clearing the value unhooks the focus handler. A non-null value hooks it.
            if (e.NewValue == null)
            {
                current.PreviewGotKeyboardFocus -= control_PreviewGotKeyboardFocus;
            }
            else
            {
                current.PreviewGotKeyboardFocus += control_PreviewGotKeyboardFocus;
            }
        }

        private static void control_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            Control nextElement = GetNextElement(sender as DependencyObject);
            nextElement.Focus();
            // Marking the preview event handled cancels the focus change into the original
            // control, after NextElement has taken focus.
            e.Handled = true;
        }

        #endregion

        public static void SetCommitOnValueChanged(DevExpress.Xpf.Grid.GridColumn element, bool value)
        {
            element.SetValue(CommitOnValueChangedProperty, value);
        }

        public static bool GetCommitOnValueChanged(DevExpress.Xpf.Grid.GridColumn element)
        {
            return (bool)element.GetValue(CommitOnValueChangedProperty);
        }

        public static readonly DependencyProperty CommitOnValueChangedProperty =
                DependencyProperty.RegisterAttached("CommitOnValueChanged",
                                                    typeof(bool),
                                                    typeof(MyControlManager),
                                                    new PropertyMetadata(CommitOnValueChangedPropertyChanged));

        /// <summary>
        /// When the column has no View yet, the subscription is queued on the dispatcher so it runs
        /// after the current work. The new value is captured first, so the queued call uses the
        /// value from this change.
        /// </summary>
        static void CommitOnValueChangedPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            DevExpress.Xpf.Grid.GridColumn col = source as DevExpress.Xpf.Grid.GridColumn;
            if (col.View == null)
            {
                bool subscribe = (bool)e.NewValue;
                col.Dispatcher.BeginInvoke(new Action(() => ToggleCellValueChanging(col, subscribe)));
            }
            else
                ToggleCellValueChanging(col, (bool)e.NewValue);
        }

        /// <summary>
        /// Does nothing if, by the time it runs, the view is missing or is not a TableView.
        /// </summary>
        static void ToggleCellValueChanging(DevExpress.Xpf.Grid.GridColumn col, bool subscribe)
        {
            var view = col.View as DevExpress.Xpf.Grid.TableView;
            if (view == null)
                return;
            if (subscribe)
                view.CellValueChanging += new DevExpress.Xpf.Grid.CellValueChangedEventHandler(view_CellValueChanging);
            else
                view.CellValueChanging -= view_CellValueChanging;
        }
        /// <summary>
        /// Runs for every cell edit on the view, but posts only when the edited column has the
        /// flag. Those columns write each value to the data as it changes, instead of waiting for
        /// the cell to lose focus.
        /// </summary>
        static void view_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            DevExpress.Xpf.Grid.TableView view = sender as DevExpress.Xpf.Grid.TableView;
            if ((bool)e.Column.GetValue(MyControlManager.CommitOnValueChangedProperty))
                view.PostEditor();
        }
    }
}
