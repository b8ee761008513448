/*
 * Defines the argument objects the library's controls pass to their event handlers; most are plain
 * holders filled by the constructor. Several carry Handled or Cancel flags that start false and
 * that a handler may set for the raising code to read. PreviewKeyPressedArgs forwards its flag
 * straight to the wrapped WPF KeyEventArgs. SearchEditArgs works in two modes: with a DevExpress
 * ValidationEventArgs attached it reads and writes through it, and without one it keeps its own
 * fields and shows the error on the edit's base control itself. SimpleSearchEditArgs bundles a
 * MySimpleSearchArgs, which holds the filter expression and parameter controls a search edit uses.
 */
using System;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using System.Collections.Generic;
using DevExpress.Xpf.Docking;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Printing;

namespace AppControls
{
    /// <summary>
    /// Carries the item selected in a search grid; the value is kept in the field named _ErrorText.
    /// </summary>
    public class SearchItemSelectedArgs : EventArgs
    {
        private object _ErrorText;

        public SearchItemSelectedArgs(object GridSelectedItem)
        {
            this.GridSelectedItem = GridSelectedItem;
        }

        public object GridSelectedItem
        {
            get { return _ErrorText; }
            set { this._ErrorText = value; }
        }
    }

    /// <summary>
    /// Raised with the name of the theme about to be applied. IsHandled is an auto property of its
    /// own, separate from any flag in the DevExpress base class, and it starts false.
    /// </summary>
    public class BeforeThemeChangeArg : ThemeChangedRoutedEventArgs
    {
        public BeforeThemeChangeArg(string vThemeName) : base(vThemeName)
        {
        }

        public bool IsHandled
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same shape as BeforeThemeChangeArg, used for the theme just applied.
    /// </summary>
    public class AfterThemeChangeArg : ThemeChangedRoutedEventArgs
    {
        public AfterThemeChangeArg(string vThemeName) : base(vThemeName)
        {
        }

        public bool IsHandled
        {
            get;
            set;
        }
    }

    public class CheckChangedArgs : EventArgs
    {
        private bool _IsChecked;

        public CheckChangedArgs(bool IsChecked)
        {
            this.IsChecked = IsChecked;
        }

        public bool IsChecked
        {
            get { return _IsChecked; }
            set { this._IsChecked = value; }
        }
    }

    public class ValidationPanelArg : EventArgs
    {
        /// <summary>
        /// Copies the four values from the settings object at construction, so later changes to
        /// that object are not seen here. A null argument throws NullReferenceException.
        /// </summary>
        public ValidationPanelArg(ValidationSettings vValidationSettings)
        {
            this.ValidationControl = vValidationSettings.ValidationControl;
            this.ErrorMessage = vValidationSettings.ErrorMessage;
            this.FocusRowHadle = vValidationSettings.FocusRowHadle;
            this.TabIndex = vValidationSettings.TabIndex;
        }

        public object ValidationControl { get; set; }

        public string ErrorMessage { get; set; }

        public int? FocusRowHadle { get; set; }

        public int TabIndex { get; set; }
    }

    /// <summary>
    /// Adds nothing to RowSearchedArgs and passes the same selected item, item source and identity
    /// to the base constructor.
    /// </summary>
    public class SearchPanelClosedArgs : RowSearchedArgs
    {
        public SearchPanelClosedArgs(object GridSelectedItem, object ItemSource, object Identity) :
            base(GridSelectedItem, ItemSource, Identity)
        {
        }
    }

    public class SearchPanelOpenedArgs : EventArgs
    {
        private object _Identity;

        public SearchPanelOpenedArgs(object Identity)
        {
            this.Identity = Identity;
        }

        public object Identity
        {
            get { return this._Identity; }
            set { this._Identity = value; }
        }
    }

    public class MyMenuSearchPanelOpenedArgs : EventArgs
    {
        private object _vObject;

        public MyMenuSearchPanelOpenedArgs(object vObject)
        {
            this.Object = vObject;
        }

        public object Object
        {
            get { return this._vObject; }
            set { this._vObject = value; }
        }
    }

    public class RowSearchedArgs : EventArgs
    {
        private object _GridSelectedItem;
        private object _ItemSource;
        private object _Identity;

        /// <summary>
        /// Stores the three values as given and checks none of them for null.
        /// </summary>
        public RowSearchedArgs(object GridSelectedItem, object ItemSource, object Identity)
        {
            this.GridSelectedItem = GridSelectedItem;
            this.Identity = Identity;
            this.ItemSource = ItemSource;
        }

        public object GridSelectedItem
        {
            get { return _GridSelectedItem; }
            set { this._GridSelectedItem = value; }
        }

        public object ItemSource
        {
            get { return _ItemSource; }
            set { this._ItemSource = value; }
        }

        public object Identity
        {
            get { return this._Identity; }
            set { this._Identity = value; }
        }
    }

    public class GridRowStateChangedArgs : EventArgs
    {
        private object _NewItem;

        /// <summary>
        /// Cancel and Handled are not set here and start false; handlers set them after the event
        /// is raised.
        /// </summary>
        public GridRowStateChangedArgs(object NewItem, bool HasErrors, RowState vRowState)
        {
            this.NewItem = NewItem;
            this.HasErrors = HasErrors;
            this.RowState = vRowState;
        }

        public object NewItem
        {
            get { return _NewItem; }
            set { this._NewItem = value; }
        }

        public bool HasErrors { get; set; }

        public bool Cancel { get; set; }

        public bool Handled { get; set; }

        public RowState RowState { get; set; }
    }

    public class GridRowDeletedArgs : EventArgs
    {
        /// <summary>
        /// A public field, not a property, that holds the row passed in.
        /// </summary>
        public object DeletedRow;

        public GridRowDeletedArgs(object vRow)
        {
            this.DeletedRow = vRow;
        }
    }

    public class GridReportGenerationArgs : EventArgs
    {
        private object _CustomHeader;

        /// <summary>
        /// The header is stored in an object-typed property even though it arrives as a string.
        /// ExcelColumnSettings starts as an empty list, so handlers can add column settings without
        /// a null check.
        /// </summary>
        public GridReportGenerationArgs(string vCustomHeader, PrintableControlLink vPrintableControlLink)
        {
            this.CustomHeader = vCustomHeader;
            this.PrintableControlLink = vPrintableControlLink;

            this.ExcelColumnSettings = new List<ExcelColumnSettings>();
        }

        public object CustomHeader
        {
            get { return _CustomHeader; }
            set { this._CustomHeader = value; }
        }

        public List<ExcelColumnSettings> ExcelColumnSettings { get; set; }

        public PrintableControlLink PrintableControlLink { get; set; }
    }

    public class GridSelectCheckBoxArgs : EventArgs
    {
        private bool _IsChecked;
        private GridColumn _Column;

        /// <summary>
        /// The second parameter is a GridColumn, which is stored in Column.
        /// </summary>
        public GridSelectCheckBoxArgs(bool vIsChecked, GridColumn vColumnName)
        {
            this.IsChecked = vIsChecked;
            this.Column = vColumnName;
        }

        public bool Handled { get; set; }

        public bool IsChecked
        {
            get { return _IsChecked; }
            set { this._IsChecked = value; }
        }

        public GridColumn Column
        {
            get { return _Column; }
            set { this._Column = value; }
        }
    }

    public class PreviewKeyPressedArgs : EventArgs
    {
        /// <summary>
        /// Keeps a reference to the WPF KeyEventArgs, and Key and Handled read and write through
        /// it. A null argument therefore makes both of them throw NullReferenceException.
        /// </summary>
        public PreviewKeyPressedArgs(KeyEventArgs vKeyEventArgs)
        {
            this.KeyEventArgs = vKeyEventArgs;
        }

        public KeyEventArgs KeyEventArgs { get; set; }

        public Key Key { get { return KeyEventArgs.Key; } }

        /// <summary>
        /// Setting this marks the original key event handled. WPF then skips later routed handlers
        /// for that key press unless they are registered for handled events.
        /// </summary>
        public bool Handled
        {
            get { return KeyEventArgs.Handled; }
            set { KeyEventArgs.Handled = value; }
        }
    }

    /// <summary>
    /// Value, IsValid, ErrorContent and UpdateSource each read through Validation when it is set.
    /// Otherwise each falls back to its own field or a default.
    /// </summary>
    public class SearchEditArgs : EventArgs
    {
        public SearchEditType SearchEditType { get; set; }

        private string _Value;

        private bool _IsValid;

        private object _ErrorContent;

        public MySearchEdit MySearchEdit { get; set; }

        public ValidationEventArgs Validation { get; set; }

        public string Value
        {
            get
            {
                // Convert.ToString turns a null validation value into an empty string.
                if (Validation != null)
                    return Convert.ToString(Validation.Value);
                return _Value;
            }
            set { this._Value = value; }
        }

        public bool IsValid
        {
            get
            {
                if (Validation != null)
                    return Validation.IsValid;
                return _IsValid;
            }
            // Without Validation, setting false while Value is non-blank shows a message at the
            // edit's ActualTextEdit, provided MySearchEdit.BaseControl is not null; MySearchEdit
            // itself must be set on this path. For example, Value "ABC" with no ErrorContent shows
            // "Invalid Value ABC", so ErrorContent has to be set before IsValid to get a custom
            // message. With Validation attached, the value is only passed on.
            set
            {
                if (Validation == null)
                {
                    this._IsValid = value;
                    if (this._IsValid == false && !string.IsNullOrWhiteSpace(this.Value))
                    {
                        if (string.IsNullOrWhiteSpace(Convert.ToString(this.ErrorContent)))
                        {
                            if (this.MySearchEdit.BaseControl != null)
                            {
                                this.MySearchEdit.BaseControl.ShowInformation("Invalid Value " + Value,
                                    this.MySearchEdit.ActualTextEdit);
                            }
                        }
                        else
                        {
                            if (this.MySearchEdit.BaseControl != null)
                            {
                                this.MySearchEdit.BaseControl.ShowInformation(
                                    Convert.ToString(this.ErrorContent), this.MySearchEdit.ActualTextEdit);
                            }

                        }
                        // Runs after either message and puts focus on the same editor the message
                        // points at.
                        if (this.MySearchEdit.BaseControl != null)
                            this.MySearchEdit.BaseControl.FocusedElement = this.MySearchEdit.ActualTextEdit;
                    }
                }
                else
                    Validation.IsValid = value;
            }
        }

        public object ErrorContent
        {
            get
            {
                if (Validation != null)
                    return Validation.ErrorContent;
                return _ErrorContent;
            }
            set
            {
                if (Validation == null)
                    this._ErrorContent = value;
                else
                    this.Validation.ErrorContent = value;
            }
        }

        /// <summary>
        /// Has no setter; the LostFocus fallback applies whenever no ValidationEventArgs is
        /// attached.
        /// </summary>
        public UpdateEditorSource UpdateSource
        {
            get
            {
                if (Validation != null)
                    return Validation.UpdateSource;
                return UpdateEditorSource.LostFocus;
            }
        }
    }

    public class SimpleSearchEditArgs : EventArgs
    {
        private ButtonInfo _ButtonInfo;
        private string _Value;

        public ButtonInfo ButtonInfo
        {
            get { return _ButtonInfo; }
            set { _ButtonInfo = value; }
        }

        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>True: the search was started by the user's click on the button (the only way the edit raises it).</summary>
        public bool IsUserAction { get; set; } = true;

        /// <summary>The search's filter: the expression and the controls whose values fill its parameters.</summary>
        public MySimpleSearchArgs SearchArgs { get; } = new MySimpleSearchArgs();

        /// <summary>
        /// IsUserAction stays true, and SearchArgs starts empty with no filter expression.
        /// </summary>
        public SimpleSearchEditArgs(ButtonInfo vButtonInfo, string vValue)
        {
            this.ButtonInfo = vButtonInfo;
            this.Value = vValue;
        }
    }

    /// <summary>
    /// The filter a search edit applies to its list: an expression whose parameters (written as
    /// @NAME) take the values of the controls added for them.
    /// </summary>
    public class MySimpleSearchArgs
    {
        public string FilterExpression { get; set; }

        /// <summary>
        /// Get-only and created empty, so callers fill it through AddFilterControl or through the
        /// dictionary itself.
        /// </summary>
        public Dictionary<string, Control> FilterControls { get; } = new Dictionary<string, Control>();

        public void AddFilterControl(string vParameter, Control vControl)
        {
            // The indexer replaces any control already stored for the same parameter instead of
            // throwing, so the last call wins.
            FilterControls[vParameter] = vControl;
        }
    }
}
