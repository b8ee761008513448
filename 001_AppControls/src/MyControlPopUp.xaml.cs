/*
 * A WPF user control that shows or collapses a palette popup through a pair of buttons, runs
 * storyboards from its resources, and raises events to its host. The buttons set IsOpen, which
 * calls Open or Close only when the value changes. Close raises ControlPopupClosed once the
 * collapse animation finishes, but Open raises ControlPopupOpened right after its animation
 * starts.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace AppControls
{
    /// <summary>
    /// Lógica de interacción para MyControlPopUp.xaml
    /// </summary>
    public partial class MyControlPopUp : UserControl
    {
        /// <summary>
        /// Backs IsOpen and starts false, so the first assignment of true opens the popup.
        /// </summary>
        private bool _CheckIsOpen = false;

        public MyControlPopUp()
        {
            this.InitializeComponent();
            this.Plate.Source = MySettings.GetImageSource("palette");
        }

        public event EventHandler ControlPopupClosed;

        public event EventHandler ControlPopupOpened;

        public bool IsOpen
        {
            get { return _CheckIsOpen; }
            set
            {
                // Assigning the value already held returns here, so neither animation nor event
                // runs again.
                if(_CheckIsOpen==value)
                    return;

                _CheckIsOpen = value;

                if (_CheckIsOpen)
                {
                    this.Open();
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Detaches only the two button click handlers. It does not stop storyboards or remove
        /// subscribers from the two events.
        /// </summary>
        public void Dispose()
        {
            this.OpenButton.Click -= this.OpenButton_Click;
            this.CloseButton.Click -= this.CloseButton_Click;
        }

        public void SetPopUpText(string message)
        {
            // A blank or whitespace message keeps the previous text, but the message panel is
            // still made visible.
            if (!string.IsNullOrWhiteSpace(message))
            {
                this.TxtMessage.Text = message.Trim();
            }

            this.StkMessage.Visibility = Visibility.Visible;
        }

        public void Close()
        {

            this.CloseButton.Visibility = Visibility.Collapsed;
            this.OpenButton.Visibility = Visibility.Visible;

            this.StkMessage.Visibility = Visibility.Collapsed;

            Storyboard storyboard = this.Resources["CollapseStoryboard"] as Storyboard;

            // Attached on each Close and removed in storyboard_Completed, so the closed event
            // fires once per collapse.
            storyboard.Completed += this.storyboard_Completed;

            if (storyboard != null)
            {
                storyboard.Begin();
            }
        }

        private void storyboard_Completed(object sender, EventArgs e)
        {
            (this.Resources["CollapseStoryboard"] as Storyboard).Completed -= this.storyboard_Completed;

            if (ControlPopupClosed != null)
            {
                ControlPopupClosed(this, new EventArgs());
            }
        }

        public void Open()
        {
            this.CloseButton.Visibility = Visibility.Visible;
            this.OpenButton.Visibility = Visibility.Collapsed;

            Storyboard storyboard = this.Resources["OpenStoryboard"] as Storyboard;

            if (storyboard != null)
            {
                storyboard.Begin();
            }

            if (ControlPopupOpened != null)
            {
                ControlPopupOpened(this, new EventArgs());
            }
        }

        /// <summary>
        /// Each image handler detaches itself, so the image source is set only on the first load.
        /// </summary>
        private void CloseImg_Loaded(object sender, RoutedEventArgs e)
        {
            ((Image)sender).Loaded -= this.CloseImg_Loaded;
            ((Image)sender).Source = MySettings.GetImageSource("palleteclose");
        }

        private void OpenImg_Loaded(object sender, RoutedEventArgs e)
        {
            ((Image)sender).Loaded -= this.OpenImg_Loaded;
            ((Image)sender).Source = MySettings.GetImageSource("palleteopen");
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.IsOpen = false;
        }

        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {          
            this.IsOpen = true;
        }
    }
}
