/*
 * Stores pager sizing values as bindable properties: six integers and five Thickness values. Each
 * setter stores the value and then calls the inherited NotifyPropertyChanged with the property's
 * own name so that bound controls reread it. Setters notify on every assignment, even when the new
 * value equals the old one.
 */
using System.Windows;

namespace AppControls
{
    public class PagerSizeSettings : SettingsBase
    {
        #region Fields
        /// <summary>
        /// Nothing here sets defaults, so integers start at zero and each Thickness starts with all
        /// four sides at zero until a caller assigns them.
        /// </summary>
        private int _LabelFontSize;
        private int _MiddleRound;
        private int _Next;
        private int _NextSpace;
        private int _Previous;
        private int _PreviousSpace;
        private Thickness _WholeRoundBack;
        private Thickness _LeftRound;
        private Thickness _RightRound;
        private Thickness _WholeRound;
        private Thickness _MiddleBtnBorder;
        #endregion

        #region Public Properties
        /// <summary>
        /// The string passed to NotifyPropertyChanged must match the property name exactly; if a
        /// property is renamed and its string is not, bindings to it stop refreshing.
        /// </summary>
        public int LabelFontSize
        {
            get { return _LabelFontSize; }
            set
            {
                // The field is stored before notifying so that listeners reading the property
                // inside their handler see the new value.
                _LabelFontSize = value;
                NotifyPropertyChanged("LabelFontSize");
            }
        }
        public int MiddleRound
        {
            get { return _MiddleRound; }
            set
            {
                _MiddleRound = value;
                NotifyPropertyChanged("MiddleRound");
            }
        }
        public int Next
        {
            get { return _Next; }
            set
            {
                _Next = value;
                NotifyPropertyChanged("Next");
            }
        }
        public int NextSpace
        {
            get { return _NextSpace; }
            set
            {
                _NextSpace = value;
                NotifyPropertyChanged("NextSpace");
            }
        }
        public int Previous
        {
            get { return _Previous; }
            set
            {
                _Previous = value;
                NotifyPropertyChanged("Previous");
            }
        }
        public int PreviousSpace
        {
            get { return _PreviousSpace; }
            set
            {
                _PreviousSpace = value;
                NotifyPropertyChanged("PreviousSpace");
            }
        }
        /// <summary>
        /// Thickness is a value type, so changing one side means assigning a whole new Thickness;
        /// that assignment is also what raises the notification.
        /// </summary>
        public Thickness WholeRoundBack
        {
            get { return _WholeRoundBack; }
            set
            {
                _WholeRoundBack = value;
                NotifyPropertyChanged("WholeRoundBack");
            }
        }
        public Thickness LeftRound
        {
            get { return _LeftRound; }
            set
            {
                _LeftRound = value;
                NotifyPropertyChanged("LeftRound");
            }
        }
        public Thickness RightRound
        {
            get { return _RightRound; }
            set
            {
                _RightRound = value;
                NotifyPropertyChanged("RightRound");
            }
        }
        public Thickness WholeRound
        {
            get { return _WholeRound; }
            set
            {
                _WholeRound = value;
                NotifyPropertyChanged("WholeRound");
            }
        }
        public Thickness MiddleBtnBorder
        {
            get { return _MiddleBtnBorder; }
            set
            {
                _MiddleBtnBorder = value;
                NotifyPropertyChanged("MiddleBtnBorder");
            }
        }

        #endregion
    }
}
