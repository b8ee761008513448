/*
 * Defines the bindable settings objects that WPF bindings read for appearance and behaviour:
 * ApplicationSettings for program-wide choices, ButtonSettings for one button and ColorSettings
 * for brushes. Most setters store the value and call SettingsBase's NotifyPropertyChanged with the
 * property's name so bound controls refresh. CurrentTheme and ScrollBarType also apply the change
 * at once through MyThemeSettings and MyStyleManager. The ApplicationSettings and ColorSettings
 * instances in use are found in Application.Current.Resources under fixed keys. Static members
 * hold process-wide data and lookup lists of fonts, transition effects, font sizes and themes, and
 * these lists are rebuilt on every read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;

namespace AppControls
{
    #region All Setting Classes

    /// <summary>
    /// Holds appearance choices such as theme, font, templates, effects and scroll bars, plus
    /// session values. Most setters notify, and CurrentTheme and ScrollBarType also apply the
    /// change at once.
    /// </summary>
    public class ApplicationSettings : SettingsBase
    {
        /// <summary>
        /// Looks up the resource keyed CurrentMyControlManager in Application.Current.Resources.
        /// The as cast yields null when that resource is missing or of another type, so the
        /// instance must be placed there before use.
        /// </summary>
        public static ApplicationSettings Current
        {
            get
            {
                return Application.Current.Resources["CurrentMyControlManager"] as ApplicationSettings;
            }
        }

        private string _CurrentTheme;
        private bool _HasBlurEffect;
        private ControlTemplate _CurrentTextEditTemplate;
        private ControlTemplate _ScrollTemplate;
        private ControlTemplate _CurrentButtonEditTemplate;
        private Style _MessageWindowStyle;
        private MandatoryStyle _MandatoryStyle;
        private WallPaperType _WallPaperType;
        private string _FormEffect;
        private string _FontFamily;
        private ScrollBarType _ScrollBarType;
        private LogoutType _LogoutType;
        /// <summary>
        /// ThemesCollection and FormEffectsCollection build a new list on every read. Each instance
        /// therefore gets its own lists, and flag changes in one instance do not reach another.
        /// </summary>
        private List<SettingsSC> _Themes = ThemesCollection;
        private List<string> _FormEffects = FormEffectsCollection;
        /// <summary>
        /// Left at default(DateTime) until set; the getter then substitutes a time of day.
        /// </summary>
        private DateTime _NotificationTime;
        private Dictionary<string, object> _GridLayouts = new Dictionary<string, object>();

        /// <summary>
        /// Static, so it is shared by every instance and the whole process. Keys are
        /// case-insensitive, as App.config's appSettings are, so one entry serves every spelling
        /// the code reads.
        /// </summary>
        public static Dictionary<string, object> AppSettings = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The program's settings file of NAME=value lines, which the Resolution window also reads and
        /// appends to; {0} is the base directory, which ends with a separator. The version check looks
        /// for Util_Info.xml (the local version) there before it opens this file.
        /// </summary>
        public static readonly string AppSettingsFileName = "{0}AppSetting.ini";

        /// <summary>
        /// Company and branch codes that the program's letters and pledge requests send; null until
        /// set.
        /// </summary>
        public static string CCOMPANYCODE;
        public static string CBRANCHCODE;

        /// <summary>
        /// The setter replaces the dictionary without raising NotifyPropertyChanged.
        /// </summary>
        public Dictionary<string, object> GridLayouts { get { return this._GridLayouts; } set { this._GridLayouts = value; } }

        public FontFamily CurrentFontFamily
        {
            get
            {
                FontFamily vfontFamily = null;
                try
                {
                    if (this.FontFamily == null)
                    {
                        // In the null case the text after '#' is the dictionary key, for example
                        // "./#Merriweather Regular", not the face name stored in the value.
                        vfontFamily = new FontFamily(new Uri(string.Format("pack://application:,,,/{0}/{1}/", FontFamilies.First().Value.Split(new Char[] { ('/') }, StringSplitOptions.RemoveEmptyEntries)[0], FontFamilies.First().Value.Split(new Char[] { ('/') }, StringSplitOptions.RemoveEmptyEntries)[1])), "./#" + FontFamilies.First().Key.ToString());
                    }
                    else if (!this.FontFamily.Contains("/"))
                    {
                        // System font names added by FontFamilies are family names themselves.
                        vfontFamily = new FontFamily(this.FontFamily);
                    }
                    else
                    {
                        // Embedded fonts carry a resource path with '/' segments.
                        string path = string.Format("pack://application:,,,/{0}/{1}/", this.FontFamily.Split(new Char[] { ('/') }, StringSplitOptions.RemoveEmptyEntries)[0],
                            this.FontFamily.Split(new Char[] { ('/') }, StringSplitOptions.RemoveEmptyEntries)[1]);
                        // The family name is the face name after '#' in the stored value.
                        vfontFamily = new FontFamily(new Uri(path), "./#" + this.FontFamily.Substring(this.FontFamily.IndexOf('#') + 1));
                    }
                }
                catch (Exception)
                {
                    vfontFamily = new FontFamily();
                }
                return vfontFamily;
            }
        }

        /// <summary>
        /// Built anew on each read. It holds nine embedded fonts keyed by display name, with values
        /// of the form "/assembly;component/Fonts/file.ttf#face", followed by every system family
        /// name from DevExpress's FontManager mapped to itself. Add throws ArgumentException on a
        /// duplicate key, so a system family named like an embedded key makes the whole read throw.
        /// </summary>
        public static Dictionary<string, string> FontFamilies
        {
            get
            {
                var Dic = new Dictionary<string, string>();
                Dic.Add("Merriweather Regular", (string.Format("/{0};component/Fonts/Merriweather-Regular.ttf#Merriweather", MySettings.AssemblyName)));
                Dic.Add("Merriweather Black", (string.Format("/{0};component/Fonts/Merriweather-Black.ttf#Merriweather", MySettings.AssemblyName)));
                Dic.Add("Merriweather Bold", (string.Format("/{0};component/Fonts/Merriweather-Bold.ttf#Merriweather", MySettings.AssemblyName)));
                Dic.Add("Merriweather Light", (string.Format("/{0};component/Fonts/Merriweather-Light.ttf#Merriweather", MySettings.AssemblyName)));
                Dic.Add("MarketingScript", (string.Format("/{0};component/Fonts/MarketingScript.ttf#Marketing Script", MySettings.AssemblyName)));
                Dic.Add("Tahoma Regular", (string.Format("/{0};component/Fonts/tahoma.ttf#tahoma", MySettings.AssemblyName)));
                Dic.Add("MTCORSVA", (string.Format("/{0};component/Fonts/MTCORSVA.TTF#MTCORSVA", MySettings.AssemblyName)));
                Dic.Add("Tahoma Bold", (string.Format("/{0};component/Fonts/tahomabd.ttf#tahomabd", MySettings.AssemblyName)));
                Dic.Add("London Regular", string.Format("/{0};component/Fonts/LondonMM.ttf#LondonMM", MySettings.AssemblyName));
                foreach (var item in DevExpress.Utils.Internal.FontManager.GetFontFamilyNames())
                {
                    Dic.Add(item.ToString(), item.ToString());
                }
                return Dic;
            }
        }

        /// <summary>
        /// Every TransitionEffect name in enum order, followed by the extra entry "Random"; a new
        /// list is built on each read.
        /// </summary>
        public static List<string> FormEffectsCollection
        {
            get
            {
                var FormEffects = Enum.GetValues(typeof(DevExpress.Xpf.Core.TransitionEffect)).Cast<DevExpress.Xpf.Core.TransitionEffect>()
                    .ToList().Select(v => v.ToString()).ToList();
                FormEffects.Add("Random");
                return FormEffects;
            }
        }

        public string FontFamily
        {
            get { return _FontFamily; }
            // Notifies only for a non-null value; setting null changes the field without any
            // notification, and CurrentFontFamily falls back to the first listed font on its next
            // read. Both names are raised because CurrentFontFamily is computed from this value.
            set
            {
                _FontFamily = value;
                if (_FontFamily != null)
                {
                    NotifyPropertyChanged("FontFamily");
                    NotifyPropertyChanged("CurrentFontFamily");
                }
            }
        }

        public ControlTemplate CurrentTextEditTemplate
        {
            get { return _CurrentTextEditTemplate; }
            set
            {
                _CurrentTextEditTemplate = value;
                this.NotifyPropertyChanged("CurrentTextEditTemplate");
            }
        }

        public ControlTemplate ScrollTemplate
        {
            get { return _ScrollTemplate; }
            set
            {
                _ScrollTemplate = value;
                this.NotifyPropertyChanged("ScrollTemplate");
            }
        }

        public ControlTemplate CurrentButtonEditTemplate
        {
            get { return _CurrentButtonEditTemplate; }
            set
            {
                _CurrentButtonEditTemplate = value;
                this.NotifyPropertyChanged("CurrentButtonEditTemplate");
            }
        }

        public Style MessageWindowStyle
        {
            get { return _MessageWindowStyle; }
            set
            {
                _MessageWindowStyle = value;
                this.NotifyPropertyChanged("MessageWindowStyle");
            }
        }

        public string FormEffect
        {
            get { return _FormEffect; }
            set
            {
                _FormEffect = value;
                this.NotifyPropertyChanged("FormEffect");
            }
        }

        public MandatoryStyle MandatoryStyle
        {
            get { return this._MandatoryStyle; }
            set
            {
                this._MandatoryStyle = value;
                this.NotifyPropertyChanged("MandatoryStyle");
            }
        }

        public WallPaperType WallPaperType
        {
            get { return _WallPaperType; }
            set
            {
                _WallPaperType = value;
                this.NotifyPropertyChanged("WallPaperType");
            }
        }

        public bool HasBlurEffect
        {
            get { return this._HasBlurEffect; }
            set
            {
                this._HasBlurEffect = value;
                this.NotifyPropertyChanged("HasBlurEffect");
            }
        }

        public LogoutType LogoutType
        {
            get { return _LogoutType; }
            set
            {
                _LogoutType = value;
                this.NotifyPropertyChanged("LogoutType");
            }
        }

        /// <summary>
        /// Exactly one entry in Themes must have CurrentTheme true. With none, SingleOrDefault
        /// returns null and reading Theme throws NullReferenceException; with more than one,
        /// SingleOrDefault throws InvalidOperationException.
        /// </summary>
        public string CurrentTheme
        {
            get
            {
                // The field is overwritten from the flagged entry on every read, so it follows the
                // flags rather than the last value set.
                this._CurrentTheme = Themes.Where(x => x.CurrentTheme == true).SingleOrDefault().Theme;
                return this._CurrentTheme;
            }
            // The value must match exactly one Theme in Themes. The order is: clear the old flag,
            // set the new one, apply the theme through MyThemeSettings.SetTheme, and only then
            // announce the change.
            set
            {
                this._CurrentTheme = value;
                Themes.Where(x => x.CurrentTheme == true).SingleOrDefault().CurrentTheme = false;
                Themes.Where(x => x.Theme == this._CurrentTheme).SingleOrDefault().CurrentTheme = true;
                MyThemeSettings.SetTheme(_CurrentTheme);
                this.NotifyPropertyChanged("CurrentTheme");
            }
        }

        public ScrollBarType ScrollBarType
        {
            get { return _ScrollBarType; }
            // Unlike most setters here, this one applies the value at once through MyStyleManager
            // before notifying.
            set
            {
                _ScrollBarType = value;
                MyStyleManager.SetScrollBarType(_ScrollBarType);
                this.NotifyPropertyChanged("ScrollBarType");
            }
        }

        public ObservableCollection<SettingsSC> RecentFiles
        {
            get { return _RecentFiles; }
            set
            {
                _RecentFiles = value;
                this.NotifyPropertyChanged("RecentFiles");
            }
        }

        public List<SettingsSC> Themes
        {
            get { return _Themes; }
            set
            {
                _Themes = value;
                this.NotifyPropertyChanged("Themes");
            }
        }

        /// <summary>
        /// Twenty entries, of which only the first, Office 2010 Black, starts with CurrentTheme
        /// true; this keeps the single-flag rule that CurrentTheme relies on. Each glyph is loaded
        /// by the theme's key through MySettings.GetImageSourceFormat when the list is built.
        /// </summary>
        private static List<SettingsSC> ThemesCollection
        {
            get
            {
                List<SettingsSC> Collection = new List<SettingsSC>()
                {
                    new SettingsSC {CurrentTheme = true,Caption= "Office 2010 Black" ,Theme= "Office2010Black",Glyph = MySettings.GetImageSourceFormat("Office2010Black")},
                    new SettingsSC {Caption = "Seven" ,Theme= "Seven",Glyph = MySettings.GetImageSourceFormat("Seven")},
                    new SettingsSC {Caption = "Light Gray" ,Theme= "LightGray",Glyph = MySettings.GetImageSourceFormat("LightGray")},
                    new SettingsSC {Caption = "DevExpress Style" ,Theme= "DXStyle",Glyph = MySettings.GetImageSourceFormat("DXStyle")},
                    new SettingsSC {Caption = "Deep Blue" ,Theme= "DeepBlue",Glyph = MySettings.GetImageSourceFormat("DeepBlue")},
                    new SettingsSC {Caption = "Office 2007 Black" ,Theme= "Office2007Black",Glyph = MySettings.GetImageSourceFormat("Office2007Black")},
                    new SettingsSC {Caption = "Office 2007 Blue" ,Theme= "Office2007Blue",Glyph = MySettings.GetImageSourceFormat("Office2007Blue")},
                    new SettingsSC {Caption = "Office 2007 Silver" ,Theme= "Office2007Silver",Glyph = MySettings.GetImageSourceFormat("Office2007Silver")},
                    new SettingsSC {Caption = "Metropolis Dark" ,Theme= "MetropolisDark",Glyph = MySettings.GetImageSourceFormat("MetropolisDark")},
                    new SettingsSC {Caption = "Metropolis Light" ,Theme= "MetropolisLight",Glyph = MySettings.GetImageSourceFormat("MetropolisLight")},
                    new SettingsSC {Caption = "Visual Studio 2010" ,Theme= "VS2010",Glyph = MySettings.GetImageSourceFormat("VS2010")},
                    new SettingsSC {Caption = "Office 2013" ,Theme= "Office2013" ,Glyph = MySettings.GetImageSourceFormat("Office2013")},
                    new SettingsSC {Caption = "Office 2013 Dark Blue" ,Theme= "Office2013LightGray",Glyph = MySettings.GetImageSourceFormat("Office2013LightGray")},
                    new SettingsSC {Caption = "Office 2013 Dark Gray" ,Theme= "Office2013DarkGray",Glyph = MySettings.GetImageSourceFormat("Office2013DarkGray")},
                    new SettingsSC {Caption = "Office 2016 Black" ,Theme= "Office2016Black",Glyph = MySettings.GetImageSourceFormat("Office2016Black")},
                    new SettingsSC {Caption = "Office 2016 Colorful" ,Theme= "Office2016Colorful",Glyph = MySettings.GetImageSourceFormat("Office2016Colorful")},
                    new SettingsSC {Caption = "Office 2016 Colorful SE" ,Theme= "Office2016ColorfulSE",Glyph = MySettings.GetImageSourceFormat("Office2016ColorfulSE")},
                    new SettingsSC {Caption = "Office 2016 Dark Gray SE" ,Theme= "Office2016DarkGraySE",Glyph = MySettings.GetImageSourceFormat("Office2016DarkGraySE")},
                    new SettingsSC {Caption = "Office 2016 White" ,Theme= "Office2016White",Glyph = MySettings.GetImageSourceFormat("Office2016White")},
                    new SettingsSC {Caption = "Office 2016 White SE" ,Theme= "Office2016WhiteSE",Glyph = MySettings.GetImageSourceFormat("Office2016WhiteSE")}
                };
                return Collection;
            }
        }

        /// <summary>
        /// Declared here but initialised at construction like the other field initialisers, so
        /// RecentFiles starts as an empty collection.
        /// </summary>
        private ObservableCollection<SettingsSC> _RecentFiles = new ObservableCollection<SettingsSC>();

        public DateTime NotificationTime
        {
            get
            {
                // An unset value reads as today at 00:00:03, so NotificationTimeOut then yields
                // three seconds.
                if (this._NotificationTime == default(DateTime))
                {
                    return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 3);
                }

                return _NotificationTime;
            }
            set
            {
                this._NotificationTime = value;
                NotifyPropertyChanged("NotificationTime");
            }
        }

        /// <summary>
        /// Keeps only the minutes and seconds of NotificationTime's time of day and drops the
        /// hours. For example, 14:05:30 gives 00:05:30, and 02:00:00 gives zero.
        /// </summary>
        public TimeSpan NotificationTimeOut
        {
            get { return new TimeSpan(0, NotificationTime.TimeOfDay.Minutes, NotificationTime.TimeOfDay.Seconds); }
        }

        public List<string> FormEffects { get { return _FormEffects; } set { _FormEffects = value; NotifyPropertyChanged("FormEffects"); } }

        /// <summary>
        /// A new array on each read. The first element is null (the default of int?), followed by
        /// sizes 3 to 20 in steps of 1, then 22 to 40 in steps of 2, and 44.
        /// </summary>
        public static int?[] FontSizes
        {
            get
            {
                return new int?[] { (int?)default, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 44 };
            }
        }
    }

    /// <summary>
    /// Bindable state of one button. Every setter notifies with the property's name, and the
    /// enabled state also drives Opacity.
    /// </summary>
    public class ButtonSettings : SettingsBase
    {
        private ButtonType _ButtonType;
        private string _Name;
        /// <summary>
        /// Starts fully opaque, matching IsEnabled starting true.
        /// </summary>
        private double _Opacity = 1;
        private int _Index;
        private bool _IsEnabled = true;
        private ImageSource _Gylph;
        private object _ToolTip;
        private Image _ButtonContent;
        private ToolTip _ButtonToolTip;

        public ButtonType ButtonType
        {
            get { return _ButtonType; }
            set { _ButtonType = value; NotifyPropertyChanged("ButtonType"); }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; NotifyPropertyChanged("Name"); }
        }

        public double Opacity
        {
            get { return _Opacity; }
            set { _Opacity = value; NotifyPropertyChanged("Opacity"); }
        }

        public int Index
        {
            get { return this._Index; }
            set { this._Index = value; this.NotifyPropertyChanged("Index"); }
        }

        public ImageSource Gylph
        {
            get { return _Gylph; }
            set { _Gylph = value; NotifyPropertyChanged("Gylph"); }
        }

        public bool IsEnabled
        {
            get { return _IsEnabled; }
            // Also sets Opacity to 1 when enabled and 0.4 when disabled, so the Opacity
            // notification is raised before the IsEnabled one.
            set
            {
                _IsEnabled = value;
                if (value)
                {
                    Opacity = 1;
                }
                else
                {
                    Opacity = 0.4;
                }
                NotifyPropertyChanged("IsEnabled");
            }
        }

        public object ToolTip
        {
            get { return this._ToolTip; }
            set { this._ToolTip = value; this.NotifyPropertyChanged("ToolTip"); }
        }

        public Image ButtonContent
        {
            get { return this._ButtonContent; }
            set { this._ButtonContent = value; NotifyPropertyChanged("ButtonContent"); }
        }

        /// <summary>
        /// Backed by _ButtonToolTip but announced under the name ButtonShortCut, which is the name
        /// bindings must use.
        /// </summary>
        public ToolTip ButtonShortCut
        {
            get { return this._ButtonToolTip; }
            set { this._ButtonToolTip = value; this.NotifyPropertyChanged("ButtonShortCut"); }
        }

        /// <summary>
        /// Loads the glyph through MySettings.GetImageSource using the current Name, so Name must
        /// be set first. A later change of Name does not reload the glyph.
        /// </summary>
        internal void SetGylph()
        {
            this.Gylph = MySettings.GetImageSource(Name);
        }
    }

    /// <summary>
    /// Bindable brushes for the colour scheme; each setter notifies with the property's name.
    /// </summary>
    public class ColorSettings : SettingsBase
    {
        #region Fields

        private SolidColorBrush _SolidThemeColor;
        private SolidColorBrush _TextBlockF;
        private SolidColorBrush _BaseControlGridB;
        private SolidColorBrush _SearchPanelB;
        private LinearGradientBrush _OperationsB;
        private SolidColorBrush _BackStageButtonItemF;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Looks up the resource keyed CurrentColorManager and returns null when it is absent or
        /// not a ColorSettings.
        /// </summary>
        public static ColorSettings Current
        {
            get { return Application.Current.Resources["CurrentColorManager"] as ColorSettings; }
        }

        public SolidColorBrush SolidThemeColor
        {
            get { return _SolidThemeColor; }
            set { _SolidThemeColor = value; NotifyPropertyChanged("SolidThemeColor"); }
        }

        public SolidColorBrush TextBlockF
        {
            get { return _TextBlockF; }
            set { _TextBlockF = value; NotifyPropertyChanged("TextBlockF"); }
        }

        public SolidColorBrush BaseControlGridB
        {
            get { return _BaseControlGridB; }
            set { _BaseControlGridB = value; NotifyPropertyChanged("BaseControlGridB"); }
        }

        public SolidColorBrush SearchPanelB
        {
            get { return _SearchPanelB; }
            set { _SearchPanelB = value; NotifyPropertyChanged("SearchPanelB"); }
        }

        public LinearGradientBrush OperationsB
        {
            get { return _OperationsB; }
            set { _OperationsB = value; NotifyPropertyChanged("OperationsB"); }
        }

        public SolidColorBrush BackStageButtonItemF
        {
            get { return _BackStageButtonItemF; }
            set { _BackStageButtonItemF = value; NotifyPropertyChanged("BackStageButtonItemF"); }
        }

        #endregion Properties
    }

    #endregion All Setting Classes
}
