/*
 * Provides a change-notification base class and a bindable item that describes a theme entry for
 * display, including its text, glyph paths, a current-theme flag, an arbitrary data object and
 * lists of glyph strings and image bytes. Each setter stores its value and then raises
 * PropertyChanged with the property's name, so bound views refresh.
 */
namespace AppControls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    /// <summary>
    /// Base for bindable settings. Derived setters call NotifyPropertyChanged after storing a
    /// value.
    /// </summary>
    public class SettingsBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Raises the event only when a handler is subscribed. The name passed must match the
        /// property exactly for bindings to pick up the change.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class SettingsSC : SettingsBase
    {
        #region private

        private int _SortIndex;
        private string _Caption;
        private string _Theme;
        private string _Description;
        private string _Glyph;
        private bool _CurrentTheme;
        private string _PreviewGlyph;
        /// <summary>
        /// This is a public field, so assigning it directly skips the notification that the
        /// GlyphCollection setter raises.
        /// </summary>
        public List<string> _GlyphCollection;
        private object _Data;
        /// <summary>
        /// This is a public field, so writing it directly skips the ImageColl notification.
        /// </summary>
        public List<byte[]> _ImageColl;
        #endregion

        #region Set & Get
        public int SortIndex
        {
            get
            {
                return _SortIndex;
            }
            set
            {
                // Setters store and notify unconditionally, even when the new value equals the old
                // one.
                _SortIndex = value;
                NotifyPropertyChanged("SortIndex");
            }
        }
        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                _Caption = value;

                NotifyPropertyChanged("Caption");
            }

        }
        public string Theme
        {
            get
            {
                return _Theme;
            }
            set
            {
                _Theme = value;
                NotifyPropertyChanged("Theme");
            }

        }
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
                NotifyPropertyChanged("Description");

            }

        }
        public string Glyph
        {
            get
            {
                return _Glyph;
            }
            set
            {
                _Glyph = value;
                NotifyPropertyChanged("Glyph");
            }
        }
        public bool CurrentTheme
        {
            get
            {
                return _CurrentTheme;
            }
            set
            {
                _CurrentTheme = value;
                NotifyPropertyChanged("CurrentTheme");
            }
        }
        public string PreviewGlyph
        {
            get
            {
                return _PreviewGlyph;
            }
            set
            {
                _PreviewGlyph = value;
                NotifyPropertyChanged("PreviewGlyph");
            }
        }
        /// <summary>
        /// Holds any object; interpreting it is left to callers.
        /// </summary>
        public object Data
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
                NotifyPropertyChanged("Data");
            }
        }
        /// <summary>
        /// Replacing the list notifies, but adding to the existing list does not, because
        /// List&lt;T&gt; raises no change events.
        /// </summary>
        public List<string> GlyphCollection
        {
            get
            {
                return _GlyphCollection;
            }
            set
            {
                _GlyphCollection = value;
                NotifyPropertyChanged("GlyphCollection");
            }
        }
        public List<byte[]> ImageColl
        {
            get
            {
                return _ImageColl;
            }
            set
            {
                _ImageColl = value;
                NotifyPropertyChanged("ImageColl");
            }
        }
        #endregion
    }
}
