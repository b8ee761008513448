/*
 * Provides a composite editor for a numeric RTAID: a masked text box, a search button and a
 * read-only name box laid out in a row. The text is bound two-way to the RTAID dependency
 * property, and typed values are also pushed to the bound source. Both a typed value and a search
 * request raise RTAIDSearched. Handlers receive an RTAIDSearchedArg that points back to the
 * editor, so they can look up the ID and report the result through IsValid and ErrorContent.
 */
using AppControls;
using DevExpress.Xpf.Editors;

using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.LayoutControl;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace BelmeRa.DataControls
{
    /// <summary>
    /// Event data that carries only a POA identifier.
    /// </summary>
    public class POASignatureChangedArgs : EventArgs
    {
        private string m_POAID;
        public POASignatureChangedArgs(string vPOAID)
        {
            POAID = vPOAID;
        }
        public string POAID
        {
            get { return m_POAID; }
            set { m_POAID = value; }
        }
    }

    /// <summary>
    /// Carries the looked-up ID and the kind of request; IsValid and ErrorContent pass straight
    /// through to the editor given to the constructor, so handlers can mark the input valid or
    /// invalid.
    /// </summary>
    public class RTAIDSearchedArg : EventArgs
    {
        private RTAIDEdit m_RTAIDEdit;
        private SearchEditType m_SearchEditType;
        private long? m_RTAID;
        public RTAIDSearchedArg()
        {
        }
        public RTAIDSearchedArg(long? mRTAID, RTAIDEdit vRTAIDEdit, SearchEditType vSearchEditType)
        {
            SearchEditType = vSearchEditType;
            this.RTAID = mRTAID;
            this.m_RTAIDEdit = vRTAIDEdit;
        }

        public SearchEditType SearchEditType
        {
            get { return m_SearchEditType; }
            set { m_SearchEditType = value; }
        }
        public long? RTAID
        {
            get { return m_RTAID; }
            set { m_RTAID = value; }
        }
        public bool IsValid
        {
            get { return m_RTAIDEdit.IsValid; }
            set { m_RTAIDEdit.IsValid = value; }
        }
        public string ErrorContent
        {
            set
            { m_RTAIDEdit.ErrorContent = value; }
        }
    }
    /// <summary>
    /// OldRTAID holds the last ID accepted as valid; RaiseClick clears it before each search.
    /// </summary>
    public class RTAIDEdit : LayoutGroup
    {
        public TextEdit RTAIDTextEdit;
        private TextEdit m_Name;
        public ButtonInfo mBtnSearch;
        public ButtonEdit ButtonEdit;
        private BaseControl m_BaseControl;
        public delegate void RTAIDSearchedHandler(object sender, RTAIDSearchedArg e);
        private RTAIDSearchedHandler m_RTAIDSearched;

        public RTAIDEdit()
        {
            RTAIDTextEdit = new TextEdit();
            RTAIDTextEdit.Width = 150;
            ButtonEdit = new ButtonEdit();
            mBtnSearch = new ButtonInfo();
            mBtnSearch.GlyphKind = GlyphKind.Search;
            ButtonEdit.Width = 25;
            ButtonEdit.Buttons.Add(mBtnSearch);
            ButtonEdit.ShowText = false;
            ButtonEdit.Cursor = Cursors.Hand;
            ButtonEdit.AllowDefaultButton = false;

            m_Name = new TextEdit();
            m_Name.IsEnabled = false;
            this.Children.Add(RTAIDTextEdit);
            // Children are added in order text box, search button, name box, which gives their
            // left-to-right order in the horizontal group.
            int iButtonIndex = this.Children.Add(ButtonEdit);
            this.Children.Add(m_Name);

            this.Orientation = Orientation.Horizontal;
            RTAIDTextEdit.MaxLength = 16;
            RTAIDTextEdit.MaskUseAsDisplayFormat = true;
            RTAIDTextEdit.MaskType = MaskType.Numeric;
            // Groups the digits 2-4-4-4 and, with MaskUseAsDisplayFormat, shows them that way when
            // not editing; a non-blank ReportName later removes this mask.
            RTAIDTextEdit.Mask = "##-####-####-####";
            mBtnSearch.Click += new RoutedEventHandler(mBtnSearch_Click);
            this.Loaded += new RoutedEventHandler(RTAIDEdit_Loaded);
            this.RTAIDTextEdit.Validate += new ValidateEventHandler(RTAIDTextEdit_Validate);
            this.RTAIDTextEdit.KeyDown += new KeyEventHandler(RTAIDTextEdit_KeyDown);

            // The path is the property's registered name, which is what the binding resolves on
            // this control, so the text box and RTAID stay in step in both directions.
            Binding BI = new Binding();
            BI.Source = this;
            BI.Path = new PropertyPath(RTAIDProperty.Name);
            BI.Mode = BindingMode.TwoWay;
            RTAIDTextEdit.SetBinding(TextEditBase.TextProperty, BI);
        }
        public static readonly DependencyProperty RTAIDProperty =
   DependencyProperty.Register(nameof(RTAIDProperty), typeof(long?), typeof(RTAIDEdit),
   new PropertyMetadata(null));

        public static readonly DependencyProperty RTAIDNameProperty =
   DependencyProperty.Register(nameof(RTAIDNameProperty), typeof(string), typeof(RTAIDEdit),
    new PropertyMetadata(string.Empty, (d, e) =>
    {
        if (e.NewValue != null)
        {
            ((RTAIDEdit)d).m_Name.Text = e.NewValue.ToString();
        }

    }));
        public static readonly DependencyProperty CausesValidationProperty =
   DependencyProperty.Register(nameof(CausesValidationProperty), typeof(bool), typeof(RTAIDEdit),
    new PropertyMetadata(true, (d, e) =>
    {
        ((RTAIDEdit)d).RTAIDTextEdit.CausesValidation = (bool)e.NewValue;
    }));
        public static readonly DependencyProperty IsSearchEnabledProperty =
   DependencyProperty.Register(nameof(IsSearchEnabledProperty), typeof(bool), typeof(RTAIDEdit),
    new PropertyMetadata(true, (d, e) => {
        ((RTAIDEdit)d).mBtnSearch.IsEnabled = (bool)e.NewValue;
    }));
        public static readonly DependencyProperty ReportNameProperty =
   DependencyProperty.Register(nameof(ReportNameProperty), typeof(string), typeof(RTAIDEdit),
    new PropertyMetadata(string.Empty, (d, e) => {
        if(!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
        {
            ((RTAIDEdit)d).RTAIDTextEdit.Mask = string.Empty;
            ((RTAIDEdit)d).RTAIDTextEdit.MaskType = MaskType.None;
        }
     }));

        /// <summary>
        /// The CLR wrapper below hides the inherited IsEnabled, so setting it through this type
        /// enables or disables only the text box; the search button and the group are unaffected.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
DependencyProperty.Register(nameof(IsEnabledProperty), typeof(bool), typeof(RTAIDEdit),
 new PropertyMetadata(true, (d, e) => {
     ((RTAIDEdit)d).RTAIDTextEdit.IsEnabled = (bool)e.NewValue;
 }));
        private string m_ErrorContent;

        public event RTAIDSearchedHandler RTAIDSearched
        {
            // Same lock-free CompareExchange retry loop as a plain event, so concurrent subscribe
            // and unsubscribe calls do not lose each other's handlers.
            add
            {
                RTAIDSearchedHandler handler = m_RTAIDSearched;
                RTAIDSearchedHandler comparisonValue;
                do
                {
                    comparisonValue = handler;
                    RTAIDSearchedHandler newHandler = (RTAIDSearchedHandler)Delegate.Combine(comparisonValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref m_RTAIDSearched, newHandler, comparisonValue);
                }
                while (handler != comparisonValue);
            }
            remove
            {
                RTAIDSearchedHandler handler = m_RTAIDSearched;
                RTAIDSearchedHandler comparedHandler;
                do
                {
                    comparedHandler = handler;
                    RTAIDSearchedHandler originalHandler = handler;
                    var newHandler = (RTAIDSearchedHandler)Delegate.Remove(originalHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref m_RTAIDSearched, newHandler, comparedHandler);
                } while (handler != comparedHandler);
            }
        }

        /// <summary>
        /// Forwards subscribers to the inner text box, so they run alongside RTAIDTextEdit_Validate
        /// on the same validation pass.
        /// </summary>
        public event ValidateEventHandler Validate
        {
            add { RTAIDTextEdit.Validate += value; }
            remove { RTAIDTextEdit.Validate -= value; }
        }

        public string ErrorContent
        {
            get { return m_ErrorContent; }
            set
            {
                m_ErrorContent = value;
            }
        }
        public System.Nullable<long> OldRTAID;
        public object PreviousObject;
        private long? m_RTAID;
        private bool m_isValid;
        public bool IsValid
        {
            get { return m_isValid; }
            // True records the current RTAID as the accepted OldRTAID; false re-runs the text
            // box's validation so the editor shows its error state.
            set
            {
                m_isValid = value;
                if (value == true)
                {
                    OldRTAID = this.RTAID;
                }
                else
                {
                    bool validate = this.RTAIDTextEdit.DoValidate();
                }
            }
        }
        public void RefreshRTAID()
        {
            this.OldRTAID = this.RTAID;
        }
        void RTAIDTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 opens the search pane the same way the button does.
            if (e.Key == Key.F2)
            {
                RaiseClick(SearchEditType.ShowSearchPane);
            }
        }
        /// <summary>
        /// When RTAID is bound, writes the value straight onto the source object's property by
        /// reflection; the binding path must therefore be a single public property name on the data
        /// item. Without a binding, the value is stored locally.
        /// </summary>
        private void SetRTAID(long? value)
        {
            var expression = GetBindingExpression(RTAIDProperty);
            if (expression != null)
                expression.DataItem.GetType().GetProperty(expression.ParentBinding.Path.Path).SetValue(expression.DataItem, value, null);
            else
                this.RTAID = value;
        }
        public long? RTAID
        {
            get { return (long?)GetValue(RTAIDProperty); }

            set { SetValue(RTAIDProperty, value); }
        }
        public string RTAIDName
        {
            get { return (string)GetValue(RTAIDNameProperty); }
            set { SetValue(RTAIDNameProperty, value); }
        }
        public bool CausesValidation
        {
            get { return (bool)GetValue(CausesValidationProperty); }
            set { SetValue(CausesValidationProperty, value); }
        }
        public bool IsSearchEnabled
        {
            get { return (bool)GetValue(IsSearchEnabledProperty); }
            set { SetValue(IsSearchEnabledProperty, value); }
        }
        public string ReportName
        {
            get { return (string)GetValue(ReportNameProperty); }
            set { SetValue(ReportNameProperty, value); }
        }
        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }


        void RTAIDEdit_Loaded(object sender, RoutedEventArgs e)
        {
            m_BaseControl = this.GetBaseControl();
        }
        protected internal virtual void RaiseClick()
        {
            RaiseClick(SearchEditType.ShowSearchPane);
        }
        /// <summary>
        /// Raises the search with no ID. If any handler is attached, focus is then returned to the
        /// text box through the control's BaseControl, so the user can keep typing after a search
        /// pane closes.
        /// </summary>
        protected virtual void RaiseClick(SearchEditType vSearchEditType)
        {
            this.OldRTAID = default(long?);
            RTAIDSearchedArg e = new RTAIDSearchedArg(default(long?), this, vSearchEditType);
            if (m_RTAIDSearched != null)
            {
                this.m_RTAIDSearched(this, e);
                ((BaseControl)this.GetBaseControl()).FocusedElement = this.RTAIDTextEdit;
            }
        }

        void mBtnSearch_Click(object sender, RoutedEventArgs e)
        {
            // The handler is detached while the search runs, so clicks raised during RaiseClick do
            // not start a second search; it is attached again afterwards.
            mBtnSearch.Click -= new RoutedEventHandler(mBtnSearch_Click);
            RaiseClick();
            mBtnSearch.Click += new RoutedEventHandler(mBtnSearch_Click);
        }

        void RTAIDTextEdit_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        void RTAIDTextEdit_Validate(object sender, ValidationEventArgs e)
        {
            // Only value or data-source changes trigger a lookup; other validation sources are
            // passed over.
            if ((e.UpdateSource == UpdateEditorSource.DataSourceChanging) || (e.UpdateSource == UpdateEditorSource.ValueChanging))
            {
                if (e.Value != null)
                {
                    // The value is converted to a long, for example "1234" becomes 1234, pushed to
                    // the source, and then handed to the handlers with SearchEditType.Validate so
                    // they can check it.
                    System.Nullable<long> RefTAID = System.Convert.ToInt64(e.Value);
                    this.SetRTAID(RefTAID);
                    RTAIDSearchedArg arg = new RTAIDSearchedArg(RefTAID, this, SearchEditType.Validate);
                    if (this.m_RTAIDSearched != null)
                    {
                        this.m_RTAIDSearched(this, arg);
                    }
                }
                else
                {
                    // A cleared value still notifies the handlers, with a null ID, but is not
                    // written to the source through SetRTAID.
                    RTAIDSearchedArg arg = new RTAIDSearchedArg(default(System.Nullable<long>), this, SearchEditType.Validate);
                    if (this.m_RTAIDSearched != null)
                    {
                        this.m_RTAIDSearched(this, arg);
                    }
                }
            }
        }
    }
}
