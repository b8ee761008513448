/*
 * A clickable icon tile that calls a subscribed Click handler or, failing that, one of several
 * Func<bool> report-output callbacks chosen by its OType string. Releasing the left mouse button
 * and pressing Return both go through RaiseClick, which does nothing while the enclosing base
 * control is still loading. The Icon, IconHeight, IconCaption and IconPosition setters push their
 * values straight into the named template elements, and IsActive dims and disables the whole tile.
 * Focus changes swap the border brush, and moving the mouse over the download image plays the in
 * and out storyboards.
 */
using DevExpress.Xpf.Editors;
using Ionic.Zip;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace AppControls
{
    public partial class MyImportControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// OType selects the callback in RaiseClick and is matched case-sensitively against the
        /// literal case strings; null or an unmatched value does nothing.
        /// </summary>
        public static readonly DependencyProperty OTypeProperty =
        DependencyProperty.Register("OType", typeof(string), typeof(MyImportControl), new PropertyMetadata(null));

        public string OType
        {
            get
            {
                return (string)GetValue(OTypeProperty);
            }
            set
            {
                SetValue(OTypeProperty, value);
            }
        }

        private double mIconHeight;
        private double mIconPosition;
        private ImageSource mIcon;
        private string mIconCaption;

        private bool mIsActive;
        private bool mIsReportGenerator;


        public event MouseButtonEventHandler Click;
        /// <summary>
        /// RaiseClick ignores the return values of these callbacks.
        /// </summary>
        public Func<bool> Screen;
        public Func<bool> Print;
        public Func<bool> Preview;
        public Func<bool> Digital;
        public Func<bool> Word;

        public Control FocusableElement
        {
            get
            {
                return this.TxtFocusableElement;
            }
        }

        public MyImportControl()
        {
            InitializeComponent();
            Download2.Source = MySettings.GetImageSource("ImportControl");
            KeyUp += new KeyEventHandler(MyImportControl_KeyUp);
            GotFocus += new RoutedEventHandler(MyImportControl_GotFocus);
            LostFocus += new RoutedEventHandler(MyImportControl_LostFocus);
            Loaded += new RoutedEventHandler(MyImportControl_Loaded);
        }

        public ImageSource Icon
        {
            set
            {
                mIcon = value;
                IconImage.Source = mIcon;
            }
            get
            {
                return mIcon;
            }
        }

        public double IconHeight
        {
            set
            {
                mIconHeight = value;
                IconImage.Height = mIconHeight;
                // The download image is kept 15 units shorter than the icon, with a floor of zero:
                // a height of 40 gives 25, and a height of 10 gives 0.
                Download2.Height = (mIconHeight - 15) > 0 ? (mIconHeight - 15) : 0;
            }
            get
            {
                return mIconHeight;
            }
        }

        public string IconCaption
        {
            set
            {
                mIconCaption = value;
                IconText.Text = IconCaption;
            }
            get
            {
                return mIconCaption;
            }
        }

        public double IconPosition
        {
            set
            {
                mIconPosition = value;
                // NaN means no explicit position, so the icon is lifted by its own height;
                // IconHeight 40 gives a top margin of -40. The height is read only at this moment,
                // so set IconHeight first.
                if (Double.IsNaN(mIconPosition))
                {
                    IconImage.Margin = new Thickness(0, -mIconHeight, 0, 0);
                }
                else
                {
                    IconImage.Margin = new Thickness(0, -mIconPosition, 0, 0);
                }
            }
            get
            {
                return mIconPosition;
            }
        }

        public bool IsActive
        {
            set
            {
                mIsActive = value;
                if (mIsActive)
                {
                    this.Opacity = 1;
                    this.IsEnabled = true;
                }
                else
                {
                    // An inactive tile is shown at 30% opacity and disabled, so it stops reacting
                    // to input.
                    this.Opacity = 0.30;
                    this.IsEnabled = false;
                }
            }
            get
            {
                return mIsActive;
            }
        }

        public bool IsReportGenerator 
        {
            set 
            {
                mIsReportGenerator = value;
            }
            get
            {
                return mIsReportGenerator;
            }
        }

        BaseControl _BaseControl;

        public void RaiseClick()
        {
            try
            {
                // The base control is fetched again on every click instead of reusing the one
                // cached at Loaded.
                _BaseControl = this.GetBaseControl();
                if (_BaseControl.IsLoading)
                {
                    return;
                }
                // A subscribed Click handler takes over completely: it runs with null event args,
                // and no OType callback runs.
                if (Click != null)
                {
                    Click(this, null);
                    return;
                }

                // Without Click subscribers, only tiles flagged as report generators dispatch by
                // OType.
                if (mIsReportGenerator == false) return;

                switch (this.OType)
                {
                    case "Screen":
                        if (Screen != null)
                        {
                            Screen();
                        }
                        break;
                    case "Print":
                        if (Print != null)
                        {
                            Print();
                        }
                        break;
                    case "Preview":
                        if (Preview != null)
                        {
                            Preview();
                        }
                        break;
                    case "Digital":
                        if (Digital != null)
                        {
                            Digital();
                        }
                        break;
                    // "PDF" and "Email" go through Preview, just as "Preview" does.
                    case "PDF":
                        if (Preview != null)
                        {
                            Preview();
                        }
                        break;
                    case "Word":
                        if (Word != null)
                        {
                            Word();
                        }
                        break;
                    case "Email":
                        if (Preview != null)
                        {
                            Preview();
                        }
                        break;
                }
            }
            catch (Exception vEx)
            {
                // Any exception from the lookup or from the callbacks is shown to the user instead
                // of reaching the input handler.
                MyMessageHelper.ShowError(vEx);
            }
        }

        void MyImportControl_Loaded(object sender, RoutedEventArgs e)
        {
            _BaseControl = this.GetBaseControl();
            // Detaches itself so the lookup runs only on the first load.
            this.Loaded -= new RoutedEventHandler(MyImportControl_Loaded);
        }

        void MyImportControl_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusFrame.BorderBrush = new SolidColorBrush(Colors.Transparent);
        }

        void MyImportControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // The resource is looked up on each focus; if it is missing or is not a
            // LinearGradientBrush, the border brush becomes null.
            FocusFrame.BorderBrush = Application.Current.Resources["FocusFrameBrush"] as LinearGradientBrush;
        }

        void MyImportControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Return plays the same entry animation as hovering, then raises the click.
            if (e.Key == Key.Return)
            {
                ((System.Windows.Media.Animation.Storyboard)this.Resources["StoryExcelIn"]).Begin();
                RaiseClick();
            }
        }

        private void Download2_MouseEnter(object sender, MouseEventArgs e)
        {
            ((System.Windows.Media.Animation.Storyboard)this.Resources["StoryExcelIn"]).Begin();
        }

        private void Download2_MouseLeave(object sender, MouseEventArgs e)
        {
            ((System.Windows.Media.Animation.Storyboard)this.Resources["StoryExcelOut"]).Begin();
        }

        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            RaiseClick();
            // Marking the event handled stops the release from bubbling further up the tree.
            e.Handled = true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
