/*
 * Provides a layout group whose header shows a check box and a text block, built from XAML parsed
 * at construction and fed by one HeaderData object. The constructor makes that object the Header
 * and binds the control's check, read-only, text, alignment and tab properties two-way to it.
 * Changes made in code or by clicking the check box therefore reach both sides. Setting Header to
 * anything other than a HeaderData copies its text into that object and restores the object as
 * Header. Changes of IsChecked raise CheckChanged, held back until Loaded while the control is not
 * yet loaded.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using System.Windows;
using System.Windows.Data;
using System.IO;

namespace AppControls
{
    public class TorbeZaBox : LayoutGroup
    {
        /// <summary>
        /// Setting a string such as "Orders" stores it in CurrHeaderData.Header and then sets
        /// Header back to CurrHeaderData. That second set re-enters this callback with a HeaderData
        /// and stops at the type check, which keeps the callback from looping. A null value becomes
        /// empty header text, since Convert.ToString returns an empty string for null.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(TorbeZaBox),
            new PropertyMetadata((DependencyObject sender, DependencyPropertyChangedEventArgs e) =>
            {
                TorbeZaBox groupbox = sender as TorbeZaBox;

                if (groupbox == null)
                {
                    return;
                }

                if (e.NewValue is HeaderData)
                {
                    return;
                }

                groupbox.CurrHeaderData.Header = Convert.ToString(e.NewValue);

                groupbox.Header = groupbox.CurrHeaderData;

            }
        ));

        /// <summary>
        /// The metadata default of true is replaced once the constructor binds this property to
        /// HeaderData, whose IsTabSop starts false.
        /// </summary>
        public static readonly DependencyProperty IsTabSopProperty =
            DependencyProperty.Register("IsTabSop", typeof(bool), typeof(TorbeZaBox), new PropertyMetadata(true));

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(TorbeZaBox), new PropertyMetadata(false,
                new PropertyChangedCallback((DependencyObject src, DependencyPropertyChangedEventArgs e) =>
                {
                    (src as TorbeZaBox).IsReadOnly = (bool)e.NewValue;
                })));

        /// <summary>
        /// Each change, whether from code or from the check box through HeaderData, is passed with
        /// its new value to RaiseCheckChanged.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(TorbeZaBox), new PropertyMetadata(false,
                new PropertyChangedCallback((DependencyObject src, DependencyPropertyChangedEventArgs e) =>
                {
                    (src as TorbeZaBox).RaiseCheckChanged((bool)e.NewValue);
                })));

        public static readonly DependencyProperty HeaderTextProperty =
            DependencyProperty.Register("HeaderText", typeof(string), typeof(TorbeZaBox), new PropertyMetadata(string.Empty));

        public static readonly DependencyProperty HeaderHAlignProperty =
           DependencyProperty.Register("HeaderHAlign", typeof(HorizontalAlignment), typeof(TorbeZaBox), new PropertyMetadata(HorizontalAlignment.Left));

        public static readonly DependencyProperty CheckHAlignProperty =
           DependencyProperty.Register("CheckHAlign", typeof(HorizontalAlignment), typeof(TorbeZaBox), new PropertyMetadata(HorizontalAlignment.Right));

        /// <summary>
        /// The constructor's bindings hold this instance as their Source, so assigning a different
        /// HeaderData here later leaves them attached to the first one.
        /// </summary>
        public HeaderData CurrHeaderData;

        #region Event

        /// <summary>
        /// Handlers receive the new checked state in CheckChangedArgs; with no handler attached
        /// nothing is raised.
        /// </summary>
        public event CheckChangedHandler CheckChanged;
        public delegate void CheckChangedHandler(object sender, CheckChangedArgs e);
        #endregion

        public object Header
        {
            get
            {
                return GetValue(HeaderProperty);
            }
            set
            {
                SetValue(HeaderProperty, value);
            }
        }      

        public TorbeZaBox()
        {
            var template = Create();

            this.HeaderTemplate = template;

            // This object must exist before Header is assigned and before any binding uses it as
            // Source. Assigning Header to a HeaderData passes the callback's type check unchanged.
            this.CurrHeaderData = new HeaderData();

            this.Header = CurrHeaderData;

            Binding SetBinding;

            // Two-way bindings take their first values from the source. The control therefore
            // starts with IsChecked, IsReadOnly and IsTabSop false, HeaderText null, HeaderHAlign
            // Left and CheckHAlign Right, whatever its metadata defaults say. Because the
            // IsChecked value transferred here equals its default of false, no CheckChanged is
            // queued.
            SetBinding = new Binding() { Source = this.CurrHeaderData, Path = new PropertyPath("IsChecked"), Mode = BindingMode.TwoWay };
            this.SetBinding(IsCheckedProperty, SetBinding);

            SetBinding = new Binding() { Source = this.CurrHeaderData, Path = new PropertyPath("IsReadOnly"), Mode = BindingMode.TwoWay };
            this.SetBinding(IsReadOnlyProperty, SetBinding);

            SetBinding = new Binding() { Source = this.CurrHeaderData, Path = new PropertyPath("HeaderText"), Mode = BindingMode.TwoWay };
            this.SetBinding(HeaderTextProperty, SetBinding);

            SetBinding = new Binding() { Source = this.CurrHeaderData, Path = new PropertyPath("HeaderHAlign"), Mode = BindingMode.TwoWay };
            this.SetBinding(HeaderHAlignProperty, SetBinding);

            SetBinding = new Binding() { Source = this.CurrHeaderData, Path = new PropertyPath("CheckHAlign"), Mode = BindingMode.TwoWay };
            this.SetBinding(CheckHAlignProperty, SetBinding);

            SetBinding = new Binding() { Source = this.CurrHeaderData, Path = new PropertyPath("IsTabSop"), Mode = BindingMode.TwoWay };
            this.SetBinding(IsTabSopProperty, SetBinding);
        }

        public bool IsTabSop
        {
            get
            {
                return (bool)GetValue(IsTabSopProperty);
            }
            set
            {
                SetValue(IsTabSopProperty, value);
            }
        }

        /// <summary>
        /// Repeats the steps of the callback registered with HeaderProperty: a non-HeaderData value
        /// is written to CurrHeaderData.Header as text, and the HeaderData is set back as Header.
        /// </summary>
        protected static void HeaderChanged(object o, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            TorbeZaBox Groupbox = o as TorbeZaBox;

            if (Groupbox == null)
            {
                return;
            }

            if (e.NewValue is HeaderData)
            {
                return;
            }

            Groupbox.CurrHeaderData.Header = Convert.ToString(e.NewValue);

            Groupbox.Header = Groupbox.CurrHeaderData;
        }

        public bool IsReadOnly
        {
            get
            {
                return (bool)GetValue(IsReadOnlyProperty);
            }
            set
            {
                SetValue(IsReadOnlyProperty, value);
            }
        }

        public bool IsChecked
        {
            get
            {
                return (bool)GetValue(IsCheckedProperty);
            }
            set
            {
                SetValue(IsCheckedProperty, value);
            }
        }

        public string HeaderText
        {
            get
            {
                return (string)GetValue(HeaderTextProperty);
            }
            set
            {
                SetValue(HeaderTextProperty, value);
            }
        }

        public HorizontalAlignment HeaderHAlign
        {
            get
            {
                return (HorizontalAlignment)GetValue(HeaderHAlignProperty);
            }
            set
            {
                SetValue(HeaderHAlignProperty, value);
            }
        }

        public HorizontalAlignment CheckHAlign
        {
            get
            {
                return (HorizontalAlignment)GetValue(CheckHAlignProperty);
            }
            set
            {
                SetValue(CheckHAlignProperty, value);
            }
        }

        #region Model

        /// <summary>
        /// Holds the state shared by the control and its header template. Each setter stores the
        /// value and calls the inherited NotifyPropertyChanged with the property name, even when
        /// the value is unchanged. The bindings on both sides rely on that call to see the change.
        /// </summary>
        public class HeaderData : SettingsBase
        {
            public HeaderData()
            {
            }

            #region private
            private string _HeaderText;
            private HorizontalAlignment _HeaderHAlign;
            /// <summary>
            /// Starts at Right to match the control's CheckHAlign default. _HeaderHAlign starts at
            /// Left, the enum's zero value, matching HeaderHAlign's default.
            /// </summary>
            private HorizontalAlignment _CheckHAlign = HorizontalAlignment.Right;
            private string _Header;
            private bool _IsChecked;
            private bool _IsReadOnly;

            private bool _IsTabSop;
            #endregion

            public string HeaderText
            {
                get { return _HeaderText; }
                set
                {
                    _HeaderText = value;

                    this.NotifyPropertyChanged("HeaderText");
                }
            }
            public HorizontalAlignment HeaderHAlign
            {
                get
                {
                    return _HeaderHAlign;
                }
                set
                {
                    _HeaderHAlign = value;

                    this.NotifyPropertyChanged("HeaderHAlign");
                }
            }
            public HorizontalAlignment CheckHAlign
            {
                get { return _CheckHAlign; }
                set
                {
                    _CheckHAlign = value;

                    this.NotifyPropertyChanged("CheckHAlign");
                }
            }

            /// <summary>
            /// Shown by the template's text block; HeaderText is instead the check box's content.
            /// </summary>
            public string Header
            {
                get
                {
                    return _Header;
                }
                set
                {
                    _Header = value;

                    this.NotifyPropertyChanged("Header");
                }
            }
            public bool IsChecked
            {
                get { return _IsChecked; }
                set
                {
                    _IsChecked = value;

                    this.NotifyPropertyChanged("IsChecked");
                }
            }

            public bool IsReadOnly
            {
                get { return _IsReadOnly; }
                set
                {
                    _IsReadOnly = value;

                    this.NotifyPropertyChanged("IsReadOnly");
                }
            }

            public bool IsTabSop
            {
                get
                {
                    return _IsTabSop;
                }
                set
                {
                    _IsTabSop = value;

                    NotifyPropertyChanged("IsTabSop");
                }
            }
        }

        #endregion

        #region Private Function

        /// <summary>
        /// Builds the header markup as text and parses it with XamlReader, so each control gets its
        /// own template. Its bindings carry no Source and name HeaderData's properties, so they
        /// resolve against the HeaderData the control puts in Header. The check box and the text
        /// block share the grid's single cell and are placed by their bound alignments.
        /// </summary>
        private System.Windows.DataTemplate Create()
        {
            DataTemplate Template = new DataTemplate();

            StringBuilder xml = new StringBuilder();

            xml.Append("<DataTemplate ");

            xml.Append("xmlns='http://schemas.microsoft.com/winfx/");

            xml.Append("2006/xaml/presentation' ");

            xml.Append("xmlns:x='http://schemas.microsoft.com/winfx/2006/xaml' ");

            xml.Append("xmlns:dxe='http://schemas.devexpress.com/winfx/2008/xaml/editors' >");

            xml.Append("<Grid Margin=\"0,-2,0,-2\" >");

            // A click here writes into HeaderData.IsChecked. That updates the control's IsChecked
            // through the constructor's binding, which in turn raises CheckChanged.
            xml.Append("<dxe:CheckEdit x:Name=\"PART_CheckEdit\"  HorizontalAlignment=\"{Binding CheckHAlign, Mode=TwoWay}\" IsReadOnly=\"{Binding IsReadOnly, Mode=TwoWay}\" IsTabStop=\"False\" Content =\"{Binding HeaderText, Mode=TwoWay}\"  IsChecked=\"{Binding IsChecked, Mode=TwoWay}\"/>");

            xml.Append("<TextBlock x:Name=\"PART_TextBlock\" VerticalAlignment=\"Center\" HorizontalAlignment=\"{Binding HeaderHAlign, Mode=TwoWay}\" Text=\"{Binding Header, Mode=TwoWay}\"/>");

            xml.Append("</Grid>");

            xml.Append("</DataTemplate>");

            Template = (DataTemplate)System.Windows.Markup.XamlReader.Load(System.Xml.XmlReader.Create(new StringReader(Convert.ToString(xml))));

            return Template;
        }

        /// <summary>
        /// Before the control is loaded, the event is deferred to Loaded. Each deferred handler
        /// keeps the value from the time of its change, so two changes before loading raise two
        /// events in order, e.g. true then false. Each handler detaches itself after its first run.
        /// </summary>
        private void RaiseCheckChanged(bool vValue)
        {
            if (!this.IsLoaded)
            {
                RoutedEventHandler handler = null;
                handler = new RoutedEventHandler((src, e) =>
                {
                    this.Loaded -= handler;

                    if (CheckChanged != null)
                    {
                        CheckChanged(this, new CheckChangedArgs(vValue));
                    }
                });
                this.Loaded += handler;
                return;
            }

            // Once the control is loaded, the event fires at once, inside the IsChecked change
            // callback, before the setter that caused it returns.
            if (CheckChanged != null)
            {
                CheckChanged(this, new CheckChangedArgs(vValue));
            }
        }

        /// <summary>
        /// Appends one line: lcExchange, the date as dd/MM/yyyy, the time as hh:mm:ss on a 12-hour
        /// clock with no AM/PM mark, then the message. The file name joins MessageLog, lcFileCode
        /// and the date as ddMMyyyy, under log\Err in the application base directory, so each code
        /// gets one file per day. FileMode.Append creates a missing file, but the folder must
        /// already exist or File.Open throws.
        /// </summary>
        private void WriteMessageLog(string lcExchange, string lcFileCode, string lcMessage)
        {
            string lcLogText = lcExchange + "Date : " + Convert.ToDateTime(System.DateTime.Today.ToString()).ToString("dd/MM/yyyy") + " Time : " + Convert.ToDateTime(System.DateTime.Now.ToString()).ToString("hh:mm:ss") + " Message : " + lcMessage;

            // FileShare.ReadWrite lets other readers and writers keep the same log open while this
            // line is appended.
            using (StreamWriter streamWriter = new StreamWriter((Stream)File.Open((AppDomain.CurrentDomain.BaseDirectory) + "\\log\\Err\\MessageLog" + lcFileCode + Convert.ToDateTime(System.DateTime.Today.ToString()).ToString("ddMMyyyy") + ".log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                streamWriter.WriteLine(lcLogText);
                streamWriter.Close();
            }
        }
        #endregion
    }
}
