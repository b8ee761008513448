/*
 * Event-argument and settings types passed between controls. FormStateChangedArgs wraps an
 * Operations object and exposes its current and previous form states as read-through properties.
 * Because of that, the states are read from that object each time they are accessed, not captured
 * when the event is raised. The two menu argument classes carry a selected menu object and, for
 * key presses, the key, both untyped. ExcelSettings holds header, column and row styling values;
 * each setter stores the value and then calls NotifyPropertyChanged with the property's name.
 */
using System;

namespace AppControls
{

    public class FormStateChangedArgs : EventArgs
    {
        /// <summary>
        /// Both state properties read from whatever CRUDControl holds at the moment of access, and
        /// CRUDControl can be reassigned after construction.
        /// </summary>
        public FormStateChangedArgs(Operations vOperations)
        {
            CRUDControl = vOperations;
        }
        public Operations CRUDControl { get; set; }
        public FormStates CurrentFormState
        {
            get { return CRUDControl.CurrFormState; }
        }
        public FormStates PreviousFormState
        {
            get { return CRUDControl.OldFormState; }
        }
    }

    public class MenuSelectedEventArgs : EventArgs
    {
        /// <summary>
        /// Typed as object, so handlers must cast to whatever menu type the raiser passes in.
        /// </summary>
        public object SelectedMenu { get; set; }

        public MenuSelectedEventArgs(object vObject)
        {
            SelectedMenu = vObject;
        }
    }
    public class MenuKeyPressedEventArgs : EventArgs
    {
        public object SelectedMenu { get; set; }
        /// <summary>
        /// Also object-typed; nothing here constrains what kind of key value is stored.
        /// </summary>
        public object KeyPressed { get; set; }

        public MenuKeyPressedEventArgs(object vObject, object vKey)
        {
            SelectedMenu = vObject;
            KeyPressed = vKey;
        }

    }

    public class ExcelSettings : SettingsBase
    {
       
        /// <summary>
        /// Backing fields are spread through the class; each property pairs with the
        /// underscore-prefixed field of the same name.
        /// </summary>
        private double _HeaderFSize;
        public string ColHeaderF
        {
            get { return _ColHeaderF; }
            set
            {
                _ColHeaderF = value;
                NotifyPropertyChanged("ColHeaderF");
            }
        }
        public string ColHeaderB
        {
            get { return _ColHeaderB; }
            set
            {
                _ColHeaderB = value;
                NotifyPropertyChanged("ColHeaderB");
            }
        }

        public string RowOddB
        {
            get { return _RowOddB; }
            set
            {
                _RowOddB = value;
                NotifyPropertyChanged("RowOddB");
            }
        }
        public string RowEvenB
        {
            get { return _RowEvenB; }
            set
            {
                _RowEvenB = value;
                NotifyPropertyChanged("RowEvenB");
            }
        }
        public string HeaderF
        {
            get { return _HeaderF; }
            set
            {
                _HeaderF = value;
                NotifyPropertyChanged("HeaderF");
            }
        }

        public string HeadFontFamily
        {
            get { return _HeadFontFamily; }
            set
            {
                _HeadFontFamily = value;
                NotifyPropertyChanged("HeadFontFamily");
            }
        }
        /// <summary>
        /// Unlike the column and row sizes, the header size is a non-nullable double, so it reads 0
        /// rather than null when never set.
        /// </summary>
        public double HeaderFSize
        {
            get { return _HeaderFSize; }
            set
            {
                _HeaderFSize = value;
                NotifyPropertyChanged("HeaderFSize");
            }
        }

        private int? _ColFSize;
        private int? _RowFSize;
        private string _HeadFontFamily;
        public string ColFontFamily
        {
            get { return _ColFontFamily; }
            set
            {
                _ColFontFamily = value;
                NotifyPropertyChanged("ColFontFamily");
            }
        }
        /// <summary>
        /// Nullable, so null can mean no size was given, which stays distinct from 0.
        /// </summary>
        public int? ColFSize
        {
            get { return _ColFSize; }
            set
            {
                _ColFSize = value;
                NotifyPropertyChanged("ColFSize");
            }
        }
        public int? RowFSize
        {
            get { return _RowFSize; }
            set
            {
                _RowFSize = value;
                NotifyPropertyChanged("RowFSize");
            }
        }
        private string _ColFontFamily;
        private string _HeaderF;
        private string _ColHeaderF;
        private string _ColHeaderB;
        private string _RowOddB;
        private string _RowEvenB;


    }


}
