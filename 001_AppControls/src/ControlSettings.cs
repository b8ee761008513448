/*
 * Holds a bindable on/off state for a control and two nullable flags that change on request. Each
 * setter stores its value and raises NotifyPropertyChanged with the property's name.
 */
namespace AppControls
{
    #region All Setting Classes

    public class ControlSettings : SettingsBase
    {
        public ControlSettings()
        {
        }

        private bool _IsActive;

        public bool IsActive

        {
            get { return _IsActive; }
            set { _IsActive = value ; NotifyPropertyChanged("IsActive"); }
        }

        /// <summary>
        /// Always the opposite of IsActive. It is computed on each read and has no field of its
        /// own.
        /// </summary>
        public bool IsReadOnly { get { return !IsActive; } }

        private bool? _UpdateSource;

        public bool? UpdateSource
        {
            get { return _UpdateSource; }
            set
            {
                _UpdateSource = value;
                NotifyPropertyChanged("UpdateSource");
            }
        }

        private bool? _ClearFields;

        public bool? ClearFields
        {
            get { return _ClearFields; }
            set
            {
                _ClearFields = value;
                NotifyPropertyChanged("ClearFields");
            }
        }

        /// <summary>
        /// Null becomes false, and after that each call flips the value, so every call changes it
        /// and raises a notification. ClearMyFields works the same way on ClearFields.
        /// </summary>
        public void UpdateMySource()
        {
            if (UpdateSource == null)
                UpdateSource = false;
            else
                UpdateSource = !UpdateSource;
        }

        public void ClearMyFields()
        {
            if (ClearFields == null)
                ClearFields = false;
            else
                ClearFields = !ClearFields;
        }
    }

    #endregion All Setting Classes
}
