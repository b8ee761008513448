/*
 * Drives a login panel: the user name and password bound to a UserSC are validated, the password
 * is encrypted, and the pair is sent asynchronously to the authentication service. The reply is
 * unpacked from a ListContainer into User.Current, configuration and a company list, which are
 * handed to LogonComplete subscribers. LoginWindowState switches the panel between loading,
 * logged-in, error and logged-out looks by toggling visibility and starting storyboards from
 * Resources. ShowMessage fills the error box from a service fault, an exception or any other
 * object, and the error-box handlers close it and return to the logout state. A login is only
 * attempted when something is subscribed to LogonComplete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.RichEdit;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;


namespace BelmeRa
{
    /// <summary>
    /// Interaction logic for LoginControl.xaml
    /// </summary>
    public partial class LoginControl : UserControl
    {
        #region Events
        // Declare the delegate (if using non-generic pattern).
        public delegate void LogonHandler(object sender, EventArgs e);

        // Declare the event.
        public event EventHandler LogonComplete;


        // Declare the delegate (if using non-generic pattern).
        public delegate void LogoutHandler(object sender, EventArgs e);

        // Declare the event.
        public event EventHandler LogoutComplete;
        #endregion

        /// <summary>
        /// The UserSC bound to grid_main at construction; CallLogin later reads the bound object
        /// back from grid_main.DataContext, which may by then be a different UserSC set after login
        /// or an unauthenticated reply.
        /// </summary>
        UserSC _loginUser;

        #region Methods


        public LoginControl()
        {
            InitializeComponent();
            // In the designer the constructor stops here, so no UserSC is created or bound and the
            // Loaded handler is not attached.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            _loginUser = new UserSC();

            if (Debugger.IsAttached)
            {
                _loginUser.LoginName = "iisuper";
                _loginUser.Password = "iisuper";
            }
            else
            {
                _loginUser.LoginName = string.Empty;
                _loginUser.Password = string.Empty;
            }
            grid_main.DataContext = _loginUser;
            Loaded += LoginControl_Loaded;
        }

        /// <summary>
        /// The header is cut at the first "===&gt;" marker and shown above the message, so a header
        /// of "Login failed===&gt;server detail" gives "Login failed", a newline, then the message;
        /// the full message is also kept in TxtErrTxt.Tag for the click-to-view box.
        /// </summary>
        public void ShowMessage(object vObject)
        {
            string _header = string.Empty;
            string _message = string.Empty;

            const string c_lineSeperator = "===>";


            // Both casts are tried because a FaultException is also an Exception; the fault branch
            // is checked first so its FaultDetail is used instead of the generic exception text.
            System.ServiceModel.FaultException<FaultDetail> faultException = vObject as System.ServiceModel.FaultException<FaultDetail>;
            Exception exception = vObject as Exception;
            if (faultException != null)
            {
                _header = faultException.Detail.Header;

                // An ExceptionType not listed here leaves the message empty, so only the header
                // part is shown.
                switch (faultException.Detail.ExceptionType)
                {
                    case ExceptionType.None:
                        _message = faultException.Detail.ExceptionMessage;
                        break;
                    case ExceptionType.WarningMessage:
                        _message = faultException.Detail.Details;
                        break;
                    case ExceptionType.ShowDetailMessage:
                        // For ShowDetailMessage with blank details the header is repeated as the
                        // message; otherwise the details start on a new line.
                        _message = string.IsNullOrWhiteSpace(faultException.Detail.Details) ? faultException.Detail.Header : Environment.NewLine + faultException.Detail.Details;
                        break;
                    case ExceptionType.ApplicationException:
                        _message = "An application has thrown the exception.";
                        break;
                }
            }
            else if (exception != null)
            {
                _header = exception.Message;

                // For a plain exception the header is the exception message and the body is its
                // stack trace followed by the inner exception text, each on its own line.
                StringBuilder errorSb = new StringBuilder();
                errorSb.AppendLine(exception.StackTrace);
                errorSb.AppendLine(Convert.ToString(exception.InnerException));

                _message = errorSb.ToString();
            }
            else
            {
                // Any other object, such as the strings passed by the validation and login code,
                // becomes the header with a fixed generic body.
                if (vObject != null)
                {
                    _header = Convert.ToString(vObject);
                }
                _message = "An application has thrown the exception.";
            }

            string[] seperator = { c_lineSeperator };
            if (_header != null)
            {
                // RemoveEmptyEntries means a header that begins with "===>" still yields its first
                // non-empty segment; a header that is empty or only markers yields no lines and an
                // empty first line.
                var lines = _header.Split(seperator, StringSplitOptions.RemoveEmptyEntries);

                TxtErrTxt.Text = (lines.Length > 0 ? lines[0] : string.Empty) + Environment.NewLine + _message;
            }
            else
            {
                TxtErrTxt.Text = _message;
            }
            TxtErrTxt.Tag = _message;
            brd_ErrTxt.Visibility = Visibility.Visible;

            // Focus is queued on the dispatcher so it is applied after the error border has been
            // made visible.
            MyExtendedMethods.BeginInvoke(this.Dispatcher, () => btn_Exit.Focus());
        }

        public void LoginWindowState(LoginState vLoginState)
        {
            switch (vLoginState)
            {
                // Loading centres the stack, hides the buttons and background rectangles, and
                // shows only the loading panel while the service call runs.
                case LoginState.Loading:
                    stck_grid.VerticalAlignment = System.Windows.VerticalAlignment.Center;

                    stck_btns.Visibility = Visibility.Collapsed;

                    Rec_BottomBorder.Visibility = Visibility.Collapsed;
                    rect_MainBackgroud.Visibility = Visibility.Collapsed;
                    rect_Background.Visibility = Visibility.Collapsed;

                    stck_Loading.Visibility = Visibility.Visible;
                    break;

                case LoginState.Login:
                    ((Storyboard)Resources["LoadingAnimation"]).Begin();
                    break;

                case LoginState.LoggedIn:

                    // Opacity is zeroed before the elements are made visible so LoggedInAnimation
                    // starts from hidden elements.
                    rect_Background.Opacity = 0;
                    Rec_BottomBorder.Opacity = 0;
                    stk_Logout.Opacity = 0;

                    stck_Loading.Visibility = Visibility.Collapsed;
                    rect_Background.Visibility = Visibility.Visible;
                    Rec_BottomBorder.Visibility = Visibility.Visible;
                    stk_Logout.Visibility = Visibility.Visible;

                    ((Storyboard)Resources["LoggedInAnimation"]).Begin();
                    break;

                case LoginState.Logout:
                    // Nothing happens on Logout when no one subscribes to LogoutComplete; the
                    // sender passed is the LoginState value, not this control.
                    if (LogoutComplete != null)
                    {
                        RoutedEventArgs e = new RoutedEventArgs();
                        LogoutComplete(LoginState.Logout, e);

                        var loggedOutAnimation = Resources["LoggedOutAnimation"] as Storyboard;
                        loggedOutAnimation.Begin();
                        // LoggedOutAnimation_Completed restores the login layout once the logout
                        // storyboard finishes.
                        loggedOutAnimation.Completed += LoggedOutAnimation_Completed;
                    }
                    break;

                case LoginState.Error:
                    stck_Loading.Visibility = Visibility.Collapsed;
                    ((Storyboard)Resources["ErrorMessageAnimation"]).Begin();
                    break;

                case LoginState.UnAuthenticated:
                    // A failed authentication swaps in a new UserSC that keeps only the login
                    // name, so the typed password is not shown again, then follows the same path
                    // as Logout.
                    if (LogoutComplete != null)
                    {
                        UserSC user = new UserSC();
                        user.LoginName = (grid_main.DataContext as UserSC).LoginName;

                        grid_main.DataContext = user;

                        RoutedEventArgs e = new RoutedEventArgs();
                        LogoutComplete(LoginState.Logout, e);

                        var loggedOutAnimation = Resources["LoggedOutAnimation"] as Storyboard;
                        loggedOutAnimation.Begin();
                        loggedOutAnimation.Completed += LoggedOutAnimation_Completed;
                    }
                    break;
            }
        }

        #endregion

        #region Events
        #region Login

        /// <summary>
        /// The completion handler is attached before AuthenticateUserAsync is called so the reply
        /// cannot arrive unhandled; the surrounding try only covers this synchronous setup, while
        /// errors inside the reply are caught by the handler's own try.
        /// </summary>
        private void CallLogin(RoutedEventArgs e)
        {
            if (ValidateAndInsertData())
            {
                try
                {
                    LoginWindowState(LoginState.Loading);
                    // User.Current is the same object bound to the form, so the next line replaces
                    // the bound password with its encrypted form.
                    User.Current = (UserSC)grid_main.DataContext;

                    User.Current.Password = App.Encrypt(User.Current.Password);

                    var client = ServiceFactory.GetAuthenticationSrvClient();

                    client.AuthenticateUserCompleted += delegate (object sender, BelmeRa.AuthenticationRef.AuthenticateUserCompletedEventArgs e1)
                    {
                        try
                        {
                            ListContainer result = null;
                            List<CompanySC> companies = null;

                            // A transport or service error shows its message and switches to the
                            // error state without touching User.Current.
                            if (e1.Error != null)
                            {
                                ShowMessage(e1.Error);
                                LoginWindowState(LoginState.Error);

                            }
                            else
                            {
                                // The reply is deserialized into a ListContainer and each part is
                                // pulled out by its type: the user, optional app data, the company
                                // list and the configuration dictionary.
                                result = Decompressor.DeSerialize<ListContainer>(e1.Result);

                                if (result != null)
                                {
                                    UserSC user = result.GetSourceOfType<UserSC>();
                                    if (!user.IsAuthenticated)
                                    {
                                        User.Current = null;

                                        ShowMessage("Invalid login name or password.");

                                        LoginWindowState(LoginState.UnAuthenticated);
                                    }
                                    else
                                    {
                                        AppDataSC appdata = result.GetSourceOfType<AppDataSC>();
                                        if (appdata != null)
                                        {
                                            // Only the string "1" in DBAUser marks a DBA user; any
                                            // other value gives false.
                                            User.IsDBAUser = appdata.DBAUser == "1" ? true : false;
                                        }

                                        companies = result.GetSourceOfType<List<CompanySC>>();
                                        User.Configuration = result.GetSourceOfType<Dictionary<string, object>>();

                                        // The authenticated user from the service replaces both
                                        // User.Current and the form's binding.
                                        grid_main.DataContext = User.Current = user;


                                        // Subscribers receive the company list as the sender
                                        // argument.
                                        LogonComplete(companies, e);

                                        LoginWindowState(LoginState.LoggedIn);
                                    }
                                }
                                else
                                {
                                    // A reply that deserializes to null is treated like a bad
                                    // login but goes to Error rather than UnAuthenticated, so the
                                    // form keeps its bound user.
                                    User.Current = null;

                                    ShowMessage("Invalid login name or password.");

                                    LoginWindowState(LoginState.Error);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ShowMessage(ex);

                            LoginWindowState(LoginState.Error);
                        }
                    };
                    // The branch flag is both stored on the user object and passed as a separate
                    // argument, as "1" or "0".
                    User.Current.IsBranchLogin = ModuleHelper.IsBranchLogin ? "1" : "0";
                    client.AuthenticateUserAsync(User.Current, ModuleHelper.IsBranchLogin ? "1" : "0");
                }
                catch (Exception ex)
                {
                    ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// User name is checked before password, so with both fields blank only the user name
        /// message appears and focus goes to that field.
        /// </summary>
        private bool ValidateAndInsertData()
        {
            if (!txt_UserName.DoValidate())
            {

                txt_UserName.Focus();

                ShowMessage("User name cannot be blank");
                LoginWindowState(LoginState.Error);

                return false;
            }
            else if (!txt_Password.DoValidate())
            {
                txt_Password.Focus();

                ShowMessage("Password cannot be blank");
                LoginWindowState(LoginState.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// When the control is loaded while a user is already set, User.ReInitialize is called.
        /// </summary>
        private void LoginControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (User.Current != null)
            {
                User.ReInitialize();
            }
        }

        private void LoggedOutAnimation_Completed(object sender, EventArgs e)
        {
            // Restores the layout that Loading changed: stack at the bottom, buttons and
            // background rectangles visible, loading panel hidden.
            stck_grid.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;

            stck_Loading.Visibility = Visibility.Collapsed;
            stck_btns.Visibility = Visibility.Visible;

            Rec_BottomBorder.Visibility = Visibility.Visible;
            rect_MainBackgroud.Visibility = Visibility.Visible;
            rect_Background.Visibility = Visibility.Visible;

            // These elements are set fully transparent before LoadingAnimation starts.
            stck_Password.Opacity = 0;
            stck_UserName.Opacity = 0;
            grid_load.Opacity = 0;
            Rec_BottomBorder.Opacity = 0;
            rect_MainBackgroud.Opacity = 0;
            rect_Background.Opacity = 0;

            ((Storyboard)Resources["LoadingAnimation"]).Begin();

            // The password on the current user is cleared once the logout animation ends.
            if (User.Current != null)
            {
                User.Current.Password = null;
            }

        }

        /// <summary>
        /// When the loading storyboard ends the cursor is placed in the user name box.
        /// </summary>
        private void LoadingAnimation_Completed(object sender, EventArgs e)
        {
            txt_UserName.Focus();
        }

        /// <summary>
        /// Closing the error box runs the close animation, then Logout; focus is queued on the
        /// dispatcher so it lands after these changes.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            ((Storyboard)Resources["ErrorMessCloseAnimation"]).Begin();
            LoginWindowState(LoginState.Logout);

            MyExtendedMethods.BeginInvoke(this.Dispatcher, () => txt_UserName.Focus());
        }

        private void Txt_UserName_Validate(object sender, ValidationEventArgs e)
        {
            // Only value-changing, text-input and data-control updates are checked; other update
            // sources leave the validation result as the editor already has it.
            if (e.UpdateSource == UpdateEditorSource.ValueChanging ||
                e.UpdateSource == UpdateEditorSource.TextInput ||
                e.UpdateSource == UpdateEditorSource.DataControl)
            {

                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "User name cannot be blank";

                    return;
                }
                else if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Up to 15 characters pass; a 16-character name is rejected.
                    if (Convert.ToString(e.Value).Length > 15)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Maximum Length 15 characters only.";

                        return;
                    }
                    
                }
                
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        /// <summary>
        /// Same rules as the user name: not blank and at most 15 characters, checked for the same
        /// update sources.
        /// </summary>
        private void Txt_Password_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.ValueChanging ||
                e.UpdateSource == UpdateEditorSource.TextInput ||
             e.UpdateSource == UpdateEditorSource.DataControl)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Password cannot be blank";

                    return;
                }
                else if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Length > 15)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Maximum Length 15 characters only.";

                        return;
                    }
                    
                }
                
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        /// <summary>
        /// Clicking the error border closes the message the same way as the OK button.
        /// </summary>
        private void Border_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ((Storyboard)Resources["ErrorMessCloseAnimation"]).Begin();
            LoginWindowState(LoginState.Logout);

            MyExtendedMethods.BeginInvoke(this.Dispatcher, () => txt_UserName.Focus());
        }

        /// <summary>
        /// Shows the full message stored in Tag, which holds the body without the header.
        /// </summary>
        private void TxtErrTxt_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MessageBox.Show(Convert.ToString(TxtErrTxt.Tag));
        }

        /// <summary>
        /// The logout button goes straight to the Logout state, which fires LogoutComplete only
        /// when it has subscribers.
        /// </summary>
        private void btn_LoginOut_Click(object sender, RoutedEventArgs e)
        {
            LoginWindowState(LoginState.Logout);
        }

        #endregion

        #region Common

        /// <summary>
        /// The click does nothing when LogonComplete has no subscribers.
        /// </summary>
        private void Login_Click(object sender, RoutedEventArgs e)
        {
            if (LogonComplete != null)
            {
                CallLogin(e);
            }
        }

        /// <summary>
        /// Enter in either text box starts the same login as the button, under the same subscriber
        /// check.
        /// </summary>
        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (LogonComplete != null)
                {
                    CallLogin(e);
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// States passed to LoginWindowState; Login starts the loading storyboard, and
        /// UnAuthenticated differs from Logout by resetting the bound user first.
        /// </summary>
        public enum LoginState
        {
            Loading,
            Login,
            LoggedIn,
            UnAuthenticated,
            Logout,
            Error
        }
    }
}
