namespace BelmeRa
{
    using System;
    using System.Windows;

    /// <summary>
    /// Interaction logic for LoginMessageBox.xaml
    /// </summary>
    public partial class LoginMessageBox : Window
    {
        #region Constructor
             
        /// <summary>
        /// To Display As Message
        /// </summary>
        /// <param name="vMessage"></param>
        public LoginMessageBox(string vMessage)
        {
            InitializeComponent();
            txtMessage.Text     = vMessage;
            // Owner must be set before its size is copied; with no main window Owner is null and
            // the next line throws NullReferenceException.
            this.Owner          = Application.Current.MainWindow;
            this.Height         = Owner.Height;
            this.Width          = Owner.Width;
            txtHeader.Text      = "Copyright";
            btnCancel.Visibility = Visibility.Collapsed;
           var Result = this.ShowDialog(); 
        }

        /// <summary>
        /// To display as Question
        /// </summary>
        /// <param name="vHeader"></param>
        /// <param name="vMessage"></param>
        public LoginMessageBox(string vHeader, string vMessage)
        {
            InitializeComponent();
            txtHeader.Text          = vHeader;
            txtMessage.Text         = vMessage;
            this.Owner              = Application.Current.MainWindow;
            this.Height             = Owner.Height;
            this.Width              = Owner.Width;
        }

        #endregion

        #region Event Handler

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult ends a ShowDialog call with true; it throws
            // InvalidOperationException if the window was opened with Show instead.
            DialogResult = true;
            Close();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Reports false, the same result btnCancel_Click gives.
            DialogResult = false;
            Close();
        }
        private void btnOK_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus is queued on the dispatcher so it runs after the current loading work
            // finishes, when OK can take keyboard focus.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                btnOK.Focus();
            }));
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
        #endregion
    }
}
