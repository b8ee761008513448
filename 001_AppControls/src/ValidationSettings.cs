/*
 * Describes one validation error as a bindable object that holds the message, the control it
 * refers to, an optional row handle, a field name, a tab index and a keyboard-focus flag. It also
 * supplies an observable collection for gathering such errors. Properties notify through
 * SettingsBase, so views bound to an error or to the collection update when values change or items
 * come and go.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using System.CodeDom.Compiler;


namespace AppControls
{
    public class ValidationSettings : SettingsBase
    {
        private object _ValidationControl;
        private string _ErrorMessage;
        private int? _FocusRowHadle;
        private int _TabIndex;
        /// <summary>
        /// This is a public field, so writing it directly bypasses the IsKeyboardFocusWithin
        /// notification.
        /// </summary>
        public bool _IsKeyboardFocusWithin;
        private string _FieldName;

        /// <summary>
        /// Leaves FieldName null and TabIndex 0. The property setters raise PropertyChanged here,
        /// though no handler can be subscribed yet.
        /// </summary>
        public ValidationSettings(string vErrorContent, object vValidationControl, int? vFocusRowHadle)
        {
            ValidationControl = vValidationControl;
            ErrorMessage = vErrorContent;
            FocusRowHadle = vFocusRowHadle;
        }

        /// <summary>
        /// Same as the three-argument constructor, but also records the field name.
        /// </summary>
        public ValidationSettings(string vErrorContent, object vValidationControl, int? vFocusRowHadle, string vFieldName)
        {
            ValidationControl = vValidationControl;
            ErrorMessage = vErrorContent;
            FocusRowHadle = vFocusRowHadle;
            FieldName = vFieldName;
        }

        /// <summary>
        /// Typed as object so any control can be referenced; callers must cast it to use it.
        /// </summary>
        public object ValidationControl
        {
            get { return _ValidationControl; }
            set
            {
                _ValidationControl = value;
                NotifyPropertyChanged("ValidationControl");
            }
        }
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set
            {
                _ErrorMessage = value;
                NotifyPropertyChanged("ErrorMessage");
            }
        }
        public string FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                _FieldName = value;
                NotifyPropertyChanged("FieldName");
            }
        }
        /// <summary>
        /// Null means the error is tied to no row. Any value is stored as given.
        /// </summary>
        public int? FocusRowHadle
        {
            get { return _FocusRowHadle; }
            set
            {
                _FocusRowHadle = value;
                NotifyPropertyChanged("FocusRowHadle");
            }
        }
        public int TabIndex
        {
            get { return _TabIndex; }
            set
            {
                _TabIndex = value;
                NotifyPropertyChanged("TabIndex");
            }
        }
        public bool IsKeyboardFocusWithin
        {
            get { return _IsKeyboardFocusWithin; }
            set
            {
                _IsKeyboardFocusWithin = value;
                NotifyPropertyChanged("IsKeyboardFocusWithin");
            }
        }
    }

    /// <summary>
    /// Adds no members. It exists as a named ObservableCollection of ValidationSettings, so bound
    /// lists see additions and removals.
    /// </summary>
    public class ValidationCollector : System.Collections.ObjectModel.ObservableCollection<ValidationSettings>
    {

    }

}
