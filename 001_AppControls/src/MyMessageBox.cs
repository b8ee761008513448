/*
 * Shows modal message dialogs in the application's theme. Each MyMessageBox constructor calls
 * ShowDialog, so building one shows it and returns only after the user closes it; every helper
 * therefore returns a box that is already closed. The confirmation-style helpers keep that box in
 * a shared static field and raise the static Closed event so handlers can read DialogResult. They
 * then clear both the field and the handlers, so each handler runs once. Error texts join a header
 * and details around MySettings.GetErrorSeperator, and the constructor splits them into the main
 * and detail text blocks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace AppControls
{
    public static class MyMessageHelper
    {
        /// <summary>
        /// Set by ShowConfirmation, Confirm and ShowMessage with a type, and reset to null by Clear
        /// once Closed has run; the other helpers leave it as it is.
        /// </summary>
        static MyMessageBox _MyMessageBox;
        public static event EventHandler Closed;
        /// <summary>
        /// Looks up message texts by key; the table is not in the source (see MyMessageService).
        /// </summary>
        public static readonly MyMessageService DefaultMessageService = new MyMessageService();
        /// <summary>
        /// Message keys that screens pass as texts; the table is not in the source, so each is its own name.
        /// </summary>
        public const string UnpledgeAcceptanceMessage = nameof(UnpledgeAcceptanceMessage);
        public const string ExternalUnpledgeAcceptanceMessage = nameof(ExternalUnpledgeAcceptanceMessage);
        public const string DateDifferenceMessage = nameof(DateDifferenceMessage);
        /// <summary>
        /// Reads the shared box, so it gives an answer inside a Closed handler. The shared box is
        /// null before any of the storing helpers has run, and again after Clear.
        /// </summary>
        public static Nullable<bool> DialogResult { get { return _MyMessageBox.DialogResult; } }
        public static MyMessageBox ShowError(Exception vErrMsgDetails)
        {
            // The header is the exception's message, and the details are its full ToString text
            // with the stack trace.
            return ShowError(vErrMsgDetails.Message, Convert.ToString(vErrMsgDetails));
        }
        public static MyMessageBox ShowError(string vErrMsgDetails)
        {
            return new MyMessageBox(vErrMsgDetails, LdMessageType.IsError);
        }
        public static MyMessageBox ShowError(string vErrMsgHeader, Exception vErrMsgDetails, Control vDefaultFocusControl = null)
        {
            // Concatenating the exception uses its ToString, and the constructor splits the result
            // back on the separator. With separator S, header "Save failed" and details "timeout",
            // TxtMsg gets "Save failed" and TxtErrMsg gets "timeout".
            return new MyMessageBox(vErrMsgHeader
                + MySettings.GetErrorSeperator() + vErrMsgDetails, LdMessageType.IsError, vDefaultFocusControl);
        }

        public static MyMessageBox ShowError(string vErrMsgHeader, string vErrMsgDetails, Control vDefaultFocusControl = null)
        {
            return new MyMessageBox(vErrMsgHeader
                + MySettings.GetErrorSeperator() + vErrMsgDetails, LdMessageType.IsError, vDefaultFocusControl);
        }
        public static MyMessageBox ShowMessage(string vMsgHeader, Control vDefaultFocusControl = null)
        {
            return new MyMessageBox(vMsgHeader, LdMessageType.IsInformation, vDefaultFocusControl);
        }
        public static MyMessageBox ShowMessage(string vMsgHeader, string vErrMsgDetails, Control vDefaultFocusControl = null)
        {
            // The details are split out, but an information box keeps its detail group collapsed,
            // so they are not shown.
            return new MyMessageBox(vMsgHeader
                + MySettings.GetErrorSeperator() + vErrMsgDetails, LdMessageType.IsInformation, vDefaultFocusControl);
        }
        public static MyMessageBox ShowConfirmation(string vMsgHeader)
        {
            // By the time this line finishes, the dialog has been answered and closed.
            MyMessageBox box = _MyMessageBox = new MyMessageBox(vMsgHeader, LdMessageType.IsConfirmation);
            // Clear runs only when a handler exists; with none, the box stays readable through
            // DialogResult until the next such call.
            if (Closed != null) { Closed(_MyMessageBox, EventArgs.Empty); Clear(); }
            return box;
        }
        public static MyMessageBox ShowMessage(string vMsgHeader, LdMessageType vLDMessageType)
        {

            MyMessageBox box = _MyMessageBox = new MyMessageBox(vMsgHeader, vLDMessageType);
            if (Closed != null) { Closed(_MyMessageBox, EventArgs.Empty); Clear(); }
            return box;
        }
        /// <summary>
        /// A confirmation whose answer vClosed reads from DialogResult once the box has closed;
        /// raised and cleared like ShowConfirmation.
        /// </summary>
        public static MyMessageBox Confirm(string vMsgHeader, Control vDefaultFocusControl, EventHandler vClosed)
        {
            // Subscribing first makes Closed non-null, so this handler runs as soon as the dialog
            // has closed and is then removed, with any others, by Clear.
            Closed += vClosed;
            MyMessageBox vMyMessageBox = new MyMessageBox(vMsgHeader, LdMessageType.IsConfirmation, vDefaultFocusControl);
            _MyMessageBox = vMyMessageBox;
            if (Closed != null) { Closed(_MyMessageBox, EventArgs.Empty); Clear(); }
            return vMyMessageBox;
        }
        /// <summary>
        /// A question (any choice but OK) or a message (OK), whose answer vClosed reads from
        /// DialogResult once the box has closed.
        /// </summary>
        public static MyMessageBox ShowMessage(string vMsgHeader, EventHandler vClosed, MessageBoxButton vButtons)
        {
            Closed += vClosed;
            // Any choice but OK becomes a confirmation, the only type whose Cancel button is left
            // visible; YesNo and OKCancel both give the same two-button box.
            return ShowMessage(vMsgHeader, vButtons == MessageBoxButton.OK ? LdMessageType.IsInformation : LdMessageType.IsConfirmation);
        }
        public static MyMessageBox ShowAlertMessage(string vMsgHeader, Control vDefaultFocusControl = null)
        {
            return new MyMessageBox(vMsgHeader, LdMessageType.IsAlert, vDefaultFocusControl);
        }
        static void Clear()
        {
            _MyMessageBox = null;
            // Because every handler is dropped here, a handler added by Confirm or ShowMessage
            // never fires for a later box.
            Closed = null;
        }
    }
    public partial class MyMessageBox : Window
    {
        #region Private Variables
        /// <summary>
        /// Control that gets focus back once the box closes.
        /// </summary>
        private Control focusElement = null;
        /// <summary>
        /// Run by the OK button before the box closes; its bool result is not used.
        /// </summary>
        public Func<bool> WindowCommand;
        /// <summary>
        /// Read from the detail group after ShowDialog returns, that is, after the box has closed.
        /// </summary>
        public double _DefaultWidth = 0;
        #endregion
        #region Constructor
        public MyMessageBox(string vErrmsg, LdMessageType vMessageType = LdMessageType.IsInformation, Control vDefaultFocusElement = null)
        {
            InitializeComponent();
            Owner = Application.Current.MainWindow;
            Loaded += MyMessageBox_Loaded;
            // The background comes from an application resource named ThemeColor_ plus the main
            // window's DevExpress theme name, when that resource exists. The resource must be a
            // SolidColorBrush for the cast to succeed.
            if (Application.Current.Resources["ThemeColor_" + DevExpress.Xpf.Core.ThemeManager.GetThemeName(Application.Current.MainWindow)] != null)
                Root.Background = (SolidColorBrush)Application.Current.Resources["ThemeColor_" + DevExpress.Xpf.Core.ThemeManager.GetThemeName(Application.Current.MainWindow)];
            // Captured before ShowDialog moves focus into the box, so the previously focused
            // control can be focused again afterwards.
            SetFucusElement(vDefaultFocusElement);
            if (vErrmsg.Contains(MySettings.GetErrorSeperator()))
            {
                string[] MatchString = { MySettings.GetErrorSeperator() };
                // Empty pieces are dropped. A message that starts with the separator therefore
                // puts its details in TxtMsg, and text after a second separator is not shown. If
                // every piece is empty, the header reads Error!!!.
                string[] spltMsgs = vErrmsg.Split(MatchString, StringSplitOptions.RemoveEmptyEntries);
                TxtMsg.Text = spltMsgs.Length >= 1 ? spltMsgs[0] : "Error!!!";
                TxtErrMsg.Text = spltMsgs.Length >= 2 ? spltMsgs[1] : string.Empty;
            }
            else
            {
                TxtMsg.Text = vErrmsg;
            }
            // Runs before the empty-details check so that the check can collapse the detail group
            // an Error type makes visible.
            SetMessageType(vMessageType);
            if (string.IsNullOrWhiteSpace(TxtErrMsg.Text))
            {
                GrpDetailMessage.Visibility = Visibility.Collapsed;
            }
            GrpDetailMessage.IsCollapsed = true;
            // Queued on the dispatcher because the box is not showing yet; the focus call runs
            // once ShowDialog's message loop processes it.
            MyExtendedMethods.BeginInvoke(Dispatcher, () => { OKButton.Focus(); });
            // Each button's Tag records whether it has keyboard focus; the GotFocus and LostFocus
            // handlers below set it.
            CancelButton.Tag = false;
            // Blocks here until DialogResult is set or the window is closed.
            base.ShowDialog();
            _DefaultWidth = GrpDetailMessage.Width;

        }

        void MyMessageBox_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= MyMessageBox_Loaded;
        }
        #endregion
        #region Private Functions
        private void SetFocus()
        {
            // Copied to a local because Dispose nulls the field right after this call queues the
            // focus request.
            Control element = focusElement;
            MyExtendedMethods.BeginInvoke(Dispatcher, () =>
            {
                if (element != null) element.Focus();
            });
        }
        private void SetFucusElement(Control vDefaultFocus)
        {
            if (vDefaultFocus == null)
            {
                // Null when the focused element is not a Control, in which case nothing gets focus
                // back on close.
                focusElement = Keyboard.FocusedElement as Control;
            }
            else
            {
                focusElement = vDefaultFocus;
            }
        }
        private void SetMessageType(LdMessageType vMessageType)
        {
            // Each handled type sets the title, the header text and Rect's fill. Only Confirmation
            // leaves the Cancel button untouched, and only Error shows the detail group.
            // Validation, Help and unknown values keep the XAML defaults.
            switch (vMessageType)
            {
                case LdMessageType.IsAlert:
                    {
                        this.Title = "Alert";
                        txtHeader.Text = "Alert";
                        StkCancelButton.Visibility = Visibility.Collapsed;
                        GrpDetailMessage.Visibility = Visibility.Collapsed;
                        Rect.Fill = new SolidColorBrush(Color.FromArgb(255, 242, 101, 34));

                        break;
                    }
                case LdMessageType.IsConfirmation:
                    {
                        this.Title = "Confirm";
                        txtHeader.Text = "Confirm";
                        GrpDetailMessage.Visibility = Visibility.Collapsed;
                        Rect.Fill = new SolidColorBrush(Color.FromArgb(255, 89, 151, 55));
                        break;
                    }

                case LdMessageType.IsError:
                    {
                        txtHeader.Text = "Error";
                        StkCancelButton.Visibility = Visibility.Collapsed;
                        GrpDetailMessage.Visibility = Visibility.Visible;
                        this.Title = "Error";
                        Rect.Fill = new SolidColorBrush(Color.FromArgb(255, 183, 16, 0));
                        break;
                    }

                case LdMessageType.IsInformation:
                    {
                        txtHeader.Text = "Message";
                        StkCancelButton.Visibility = Visibility.Collapsed;
                        GrpDetailMessage.Visibility = Visibility.Collapsed;
                        this.Title = "Message";
                        Rect.Fill = new SolidColorBrush(Color.FromArgb(255, 27, 161, 226));
                        break;
                    }
                case LdMessageType.IsValidation:
                case LdMessageType.IsHelp:
                default:
                    break;
            }
        }
        private void RevertAnimation()
        {
        }
        #endregion
        #region Public Functions
        public void ReleaseFocusElement()
        {
            // With no element stored, SetFocus does nothing when the box closes.
            focusElement = null;
        }
        #endregion
        #region Events
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (WindowCommand != null)
            {
                // The command runs first, and the box closes whatever it returns.
                WindowCommand();
            }
            RevertAnimation();
            this.DialogResult = true;
        }
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion

        private void ChildWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter closes the box with true without running WindowCommand, unlike the OK button.
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                this.DialogResult = true;
            }
        }

        private void ChildWindow_Closed(object sender, EventArgs e)
        {
            SetFocus();
            Dispose();
        }
        private void Dispose()
        {
            OKButton.Click -= OKButton_Click;
            focusElement = null;
            OKButton.GotFocus -= OKButton_GotFocus;
            OKButton.LostFocus -= OKButton_LostFocus;
            CancelButton.GotFocus -= CancelButton_GotFocus;
            CancelButton.LostFocus -= CancelButton_LostFocus;
            CancelButton.Click -= CancelButton_Click;

        }

        private void BtnCopy_Click(object sender, RoutedEventArgs e)
        {
            // Copies the header and the details on two lines, joined by a line feed.
            Clipboard.SetText(string.Format("{0}\n{1}", TxtMsg.Text, TxtErrMsg.Text));
        }

        private void OKButton_GotFocus(object sender, RoutedEventArgs e)
        {
            OKButton.Tag = true;

        }
        private void OKButton_LostFocus(object sender, RoutedEventArgs e)
        {
            OKButton.Tag = false;
        }

        private void CancelButton_GotFocus(object sender, RoutedEventArgs e)
        {
            CancelButton.Tag = true;

        }

        private void CancelButton_LostFocus(object sender, RoutedEventArgs e)
        {
            CancelButton.Tag = false;
        }

        private void CloseButton_GotFocus(object sender, RoutedEventArgs e)
        {
            CloseButton.Tag = true;
        }
    }
}
