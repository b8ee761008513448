/*
 * Drives a two-step sign-in screen. The user enters a login name and password, which are checked
 * locally, copied into User.Current with the password encrypted, and sent to the authentication
 * service. A successful reply fills a company grid, and picking a company requests the authorized
 * menu and the company parameters. The form's UserSC is the control's DataContext and is read back
 * through lc_Main, while User.Current, Company.Current and MenuStructure.Current are shared static
 * state this control writes. Service replies arrive through completion events, and the outcome of
 * company selection reaches the host through CompanySelected.
 */
using BelmeRa.Model.Admin;
using BelmeRa.Model.Authentication;
using BelmeRa.Model;
using BelmeRa;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel;
using BelmeRa.AuthenticationRef;
using Newtonsoft.Json;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using AppControls;

namespace BelmeRa
{
    public partial class LoginWindow : UserControl
    {
        #region Fields 

        #region Private

        /// <summary>
        /// Client used for the login call; its AuthenticateUserCompleted handler is attached on
        /// each click and detached when the reply arrives. Company selection uses its own client
        /// instead.
        /// </summary>
        private AuthenticationSrvClient _Service;
        /// <summary>
        /// Set by the editors' Loaded handlers, so these stay null until those controls have
        /// loaded; logout and the login error path use _passwordBoxEdit.
        /// </summary>
        private TextEdit _txtLoginName;
        private PasswordBoxEdit _passwordBoxEdit;
        CheckEdit _ChkSlider;

        #endregion

        #region Public
        
        /// <summary>
        /// Assigned each time a company is chosen from the grid, replacing any earlier window.
        /// </summary>
        public LoadingWindow LoadingWindow;
        #endregion

        #region Events

        /// <summary>
        /// Raised when the menu request for a company finishes; the sender carries the outcome:
        /// null on success, the Exception on a service error, or a message string when the reply
        /// holds no menu.
        /// </summary>
        public event EventHandler CompanySelected;

        #endregion

        #endregion

        #region Constructor
        public LoginWindow()
        {
            InitializeComponent();
            Unloaded += LoginWindow_Unloaded;

            _Service = ServiceFactory.GetAuthenticationSrvClient();

            (this.Resources[Elements.e55bb43] as Storyboard).Begin();
            (this.Resources[Elements.e38c8869bda92] as Storyboard).Begin();

            // Gives the logo element this control as its own DataContext so it can bind to
            // MainLogo; the local value keeps it from inheriting the UserSC that is assigned just
            // below.
            this.lg_Logo.DataContext = this;
            // Starts a fresh form object that keeps only the current user's DataString; assigning
            // it sets the control's DataContext.
            CurrUserSC = new UserSC { DataString = User.Current.DataString };
                                    
            // With a debugger attached both fields are prefilled with the same fixed value;
            // otherwise both start empty, which the validators reject.
            if (Debugger.IsAttached)
            {
                CurrUserSC.LoginName = Elements.e28320ba0b1;
                CurrUserSC.Password = Elements.e28320ba0b1;
            }
            else
            {
                CurrUserSC.LoginName = string.Empty;
                CurrUserSC.Password = string.Empty;
            }

            this.txt_AppVersion.Text = Elements.e969d7098befd + App.CurrentVersion;
            this.Loaded += LoginControl_Loaded;
        }

        /// <summary>
        /// Reads from lc_Main but writes to the control itself, so the getter returns the assigned
        /// value only while lc_Main inherits its DataContext.
        /// </summary>
        private UserSC CurrUserSC
        {
            get
            {
                return lc_Main.DataContext as UserSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Nine entries taken from Elements, some of them repeated, built into a new list on every
        /// read.
        /// </summary>
        public IEnumerable<string> MainLogo
        {
            get
            {
                List<string> logo = new List<string>() { 
                { Elements.e1f4728717143 },
                { Elements.e22c71fd9f24d }, { Elements.e7bfb4bde6077}, { Elements.ef90c23129e23}, {Elements.e7bfb4bde6077 }, { Elements.e0d0f3eadb98f}, { Elements.e22c71fd9f24d}, { Elements.e45a5d70fa5fb }, { Elements.e1f4728717143 }};
                return logo;

            }
        }

        /// <summary>
        /// Detaches itself and drops the service client and the cached editor references once the
        /// control is unloaded.
        /// </summary>
        void LoginWindow_Unloaded(object sender, RoutedEventArgs e)
        {
            Unloaded -= LoginWindow_Unloaded;
            _Service = null;
            _txtLoginName = null;
            _passwordBoxEdit = null;
            _ChkSlider = null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Turns a service fault, a plain exception or any other object into a title and a message,
        /// and shows them together in one message box owned by the main window.
        /// </summary>
        public void ShowMessage(object vObject)
        {
            string _Title = string.Empty;
            string _Message = string.Empty;

            if (vObject is FaultException<FaultDetail>)
            {
                _Title = (vObject as FaultException<FaultDetail>).Detail.Header;

                // An ExceptionType not listed here leaves the message empty.
                switch ((vObject as FaultException<FaultDetail>).Detail.ExceptionType)
                {
                    case ExceptionType.ServerBusy:
                        _Message = (vObject as FaultException<FaultDetail>).Detail.ExceptionMessage;
                        break;

                    case ExceptionType.DataBase:
                        _Message = (vObject as FaultException<FaultDetail>).Detail.Details;
                        break;

                    case ExceptionType.Generic:
                        // With blank Details the header is used again as the message; otherwise
                        // the details follow a leading line break, which leaves a blank line under
                        // the title.
                        _Message = (string.IsNullOrWhiteSpace((vObject as FaultException<FaultDetail>).Detail.Details)) ? (vObject as FaultException<FaultDetail>).Detail.Header : Environment.NewLine + (vObject as FaultException<FaultDetail>).Detail.Details;
                        break;

                    case ExceptionType.Security:
                        _Message = Elements.ef250203903;
                        break;
                }
            }
            else if (vObject is Exception)
            {
                _Title = (vObject as Exception).Message;
                _Message = new StringBuilder().AppendLine((vObject as Exception).StackTrace).AppendLine(Convert.ToString((vObject as Exception).InnerException)).ToString();
            }
            else
            {
                // A null object leaves the title as an empty string rather than null, so it still
                // takes the first branch below.
                if (vObject != null)
                    _Title = Convert.ToString(vObject);

                _Message = Elements.ef250203903;
            }

            string[] strseparator = new string[] { Elements.e25c6bd93bd09 };
            // The title is null only when a fault carries a null Header; in every other case the
            // login button is restored and grid_AltMsg hidden before the box opens.
            if (_Title != null)
            {
                this.grid_AltMsg.Visibility = Visibility.Collapsed;
                this.btn_Login.Visibility = Visibility.Visible;

                // Only the text before the first separator is shown; a title made only of
                // separators yields an empty first line.
                string[] strTitle = _Title.Split(strseparator, StringSplitOptions.RemoveEmptyEntries);
                MessageBoxResult _msgResult = MessageBox.Show(Application.Current.MainWindow, (strTitle.Length > 0 ? strTitle[0] : string.Empty) + Environment.NewLine + _Message);
            }
            else
            {
                MessageBox.Show(Application.Current.MainWindow, _Message);
            }
        }

        /// <summary>
        /// Checks a blank login name first, then a blank password, restoring the login button and
        /// returning false on either. On success it leaves the button hidden and grid_AltMsg
        /// showing while the request runs.
        /// </summary>
        private bool CheckUserDetails()
        {
            if (string.IsNullOrWhiteSpace(CurrUserSC.LoginName))
            {
                this.btn_Login.Visibility = Visibility.Visible;
                this.grid_AltMsg.Visibility = Visibility.Collapsed;
                LoginMessageBox _messageBox = new LoginMessageBox(Elements.ea1bc1de92373);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(CurrUserSC.Password))
            {
                this.btn_Login.Visibility = Visibility.Visible;
                this.grid_AltMsg.Visibility = Visibility.Collapsed;
                LoginMessageBox _messageBox = new LoginMessageBox(Elements.e702f712a5a4b);
                return false;
            }
            this.btn_Login.Visibility = Visibility.Collapsed;
            this.grid_AltMsg.Visibility = Visibility.Visible;
            return true;
        }
        /// <summary>
        /// Sets Company.Current before the request. On reply it reads the menu dictionary at index
        /// 0 and CompanyParametersSC at index 1, then copies the firm number, NDPID and financial
        /// year onto User.Current.
        /// </summary>
        public void SelectCompany(CompanySC vSelectedCompany)
        {
            Company.Current = vSelectedCompany;

            // A new client per call, so each selection gets its own completion handler.
            AuthenticationSrvClient _companyService = ServiceFactory.GetAuthenticationSrvClient();
            _companyService.GetAuthorizedMenuCompleted += (s, e) =>
            {
                ListContainer lContainer = null;
                if (e.Error != null)
                {
                    //fire the event
                    if (CompanySelected != null)
                        CompanySelected(e.Error, EventArgs.Empty);
                }
                else
                {
                    #region Success
                    lContainer = Decompressor.DeSerialize(e.Result);

                    if (lContainer != null && lContainer[0] != null)
                    {
                        var menuStructure = (Dictionary<string, MenuSC>)lContainer[0];
                        // The first selection adopts the returned menu as is; later ones only copy
                        // IsAuthorized by key, so every returned key must already exist in the
                        // current structure.
                        if (MenuStructure.Current == null)
                            MenuStructure.Current = menuStructure;
                        else
                        {
                            foreach (var das in menuStructure)
                                MenuStructure.Current[das.Key].IsAuthorized = das.Value.IsAuthorized;
                        }

                        Company.Parameters = (CompanyParametersSC)lContainer[1];
                        // These values are copied after the menu and parameters are stored, so
                        // subscribers see the whole state when the event fires.
                        User.Current.NFirmNumber = Company.Current.NFIRMNUMBER;
                        User.Current.NDPID = Company.Current.NDPID;
                        User.Current.CFINANCIALYEAR = vSelectedCompany.CFINANCIALYEAR;


                        //fire the event
                        if (CompanySelected != null)
                            CompanySelected(null, EventArgs.Empty);
                    }
                    else
                    {
                        //fire the event 
                        CompanySelected(Elements.e42a79e94ac1c, EventArgs.Empty);
                    }
                    #endregion
                }
            };
            _companyService.GetAuthorizedMenuAsync(vSelectedCompany, String.Empty);

        }

        public void Dispose()
        {

        }

        #endregion

        #region Event Handlers

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            Keyboard.ClearFocus();

            // Hides the button before the check so a second click cannot start another request;
            // CheckUserDetails shows it again on failure.
            this.grid_AltMsg.Visibility = Visibility.Visible;
            this.btn_Login.Visibility = Visibility.Collapsed;

            if (CheckUserDetails())
            {
                // Works on a copy, so the encrypted password and the upper-cased name are not
                // written back into the bound form.
                User.Current = CurrUserSC.CreateCopy();
                User.Current.LoginTime = DateTime.Now;
                User.Current.LoginName = CurrUserSC.LoginName.ToUpperInvariant();
                User.Current.Password = App.Encrypt(User.Current.Password);
                // Attached on every attempt; the handler removes itself first, so at most one
                // subscription is live per request.
                _Service.AuthenticateUserCompleted += _AuthenticationSrvClient_AuthenticateUserCompleted;
                _Service.AuthenticateUserAsync(User.Current, Elements.e91fc3a532512);
            }
        }
        /// <summary>
        /// Returns from the company panel to the login panel and clears the password in both the
        /// editor and User.Current. Once the logout storyboard ends, focus moves to the login name.
        /// </summary>
        private void Logout_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.grid_AltMsg.Visibility = Visibility.Collapsed;
            this.btn_Login.Visibility = Visibility.Visible;
            this.lc_LoginInfo.Visibility = Visibility.Collapsed;

            (this.Resources[Elements.eaabccf13faf7] as Storyboard).Completed += LogoutWindowCompleted;
            (this.Resources[Elements.eaabccf13faf7] as Storyboard).Begin();
            this.lc_Login.Visibility = Visibility.Visible;

            _passwordBoxEdit.Text = string.Empty;
            User.Current.Password = null;
            Keyboard.ClearFocus();
        }

        #endregion

        #region Methods

        /// <summary>
        /// A UserSC already held in User.Current is reset when the control loads.
        /// </summary>
        void LoginControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (User.Current is UserSC)
                User.ReInitialize();
        }

        private void TextEdit_Validate(object sender, ValidationEventArgs e)
        {
            // Only these three sources change the validation state; any other source leaves the
            // previous result. A login name of 16 or more characters is rejected, as in LoginControl.
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {

                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = Elements.e3cfd50d8af30;
                }
                else if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && Convert.ToString(e.Value).Length > 15)
                {
                    e.IsValid = false;
                    e.ErrorContent = Elements.ee36236a1d44a;
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }
        /// <summary>
        /// Same rules as the login name: a blank value or one over 15 characters is invalid, so 16
        /// characters fails and 15 passes.
        /// </summary>
        private void PasswordBoxEdit_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.TextInput)
            {

                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = Elements.e702f712a5a4b;
                }
                else if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && Convert.ToString(e.Value).Length > 15)
                {
                    e.IsValid = false;
                    e.ErrorContent = Elements.eef22adfb7f1a;
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// A null new value is ignored. A checked box stores one flag value in IsBranchLogin; any
        /// other state stores the default that chkSlider_Loaded also sets.
        /// </summary>
        void chkSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            _ChkSlider = (CheckEdit)sender;
            if (_ChkSlider.IsChecked == true)
                CurrUserSC.IsBranchLogin = Elements.e7d476243a814;
            else
                CurrUserSC.IsBranchLogin = Elements.e91fc3a532512;
        }
        #endregion

        #region Manage Focus

        /// <summary>
        /// Focus is queued on the dispatcher so it runs after the Loaded pass finishes rather than
        /// inside it.
        /// </summary>
        private void txtLoginName_Loaded(object sender, RoutedEventArgs e)
        {
            _txtLoginName = sender as TextEdit;
            this.Dispatcher.BeginInvoke(() => _txtLoginName.Focus());
        }

        /// <summary>
        /// Disables the grid so no second company can be picked while the menu request is pending,
        /// then opens the loading window.
        /// </summary>
        private void DgvCompanyListView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            dgvCompanyList.IsEnabled = false;
            SelectCompany(dgvCompanyList.CurrentItem as CompanySC);

            this.LoadingWindow = new LoadingWindow();            
            this.LoadingWindow.Show();
        }

        /// <summary>
        /// Enter does the same as a double click on the current row.
        /// </summary>
        private void DgvCompanyListView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Return)
            {
                dgvCompanyList.IsEnabled = false;
                SelectCompany(dgvCompanyList.CurrentItem as CompanySC);

                this.LoadingWindow = new LoadingWindow();                
                this.LoadingWindow.Show();
            }
        }

        #endregion


        private void txtPassword_Loaded(object sender, RoutedEventArgs e)
        {
            _passwordBoxEdit = sender as PasswordBoxEdit;
        }

        private void DatabaseStringItem_Click(object sender, RoutedEventArgs e)
        {
            // Opens the connection-string window with a null argument, without blocking this
            // control.
            DatabaseStringWindow _DBStringWindow = new DatabaseStringWindow(null);

            _DBStringWindow.Show();
        }

        private void AboutUsItem_Click(object sender, RoutedEventArgs e)
        {
        }

        private void DatabaseStringItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btnDBString.IsEnabled = false;
        }

        /// <summary>
        /// Sets the default branch-login flag before hooking EditValueChanged, so this initial
        /// value does not pass through chkSlider_EditValueChanged.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _ChkSlider = (CheckEdit)sender;
            CurrUserSC.IsBranchLogin = Elements.e91fc3a532512;
            _ChkSlider.EditValueChanged += new EditValueChangedEventHandler(chkSlider_EditValueChanged);
        }

        void _AuthenticationSrvClient_AuthenticateUserCompleted(object sender, AuthenticateUserCompletedEventArgs e)
        {
            _Service.AuthenticateUserCompleted -= _AuthenticationSrvClient_AuthenticateUserCompleted;

            // ShowMessage receives the exception, whose message becomes the title, so the login
            // button comes back before the password is cleared.
            if (e.Error != null)
            {
                ShowMessage(e.Error);
                _passwordBoxEdit.Text = string.Empty;
            }
            else
            {
                // Parts of the reply are picked by type: the user, the app data, the company list
                // and the configuration dictionary.
                var lContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                if (lContainer != null)
                {
                    var _User = lContainer.GetSourceOfType<UserSC>(0);
                    // A rejected user clears User.Current; ShowMessage then brings the login
                    // button back.
                    if (_User.IsAuthenticated == false)
                    {
                        User.Current = null;
                        ShowMessage(Elements.e05d4d9fd0153);
                        return;
                    }

                    var _AppData = lContainer.GetSourceOfType<AppDataSC>(0);
                    // The app data is stored even when it is absent, but IsDBAUser is updated only
                    // when it is present and otherwise keeps its earlier value.
                    GlobalSettings.AppData = _AppData;
                    if (_AppData != null)
                        User.IsDBAUser = _AppData.DBAUser == Elements.e7d476243a814 ? true : false;

                    dgvCompanyList.ItemsSource = lContainer.GetSourceOfType<List<CompanySC>>(0);
                    User.Configuration = lContainer.GetSourceOfType<Dictionary<String, object>>(0) as Dictionary<String, Object>;

                    // Carries over the DataString from the local user, then makes the returned
                    // user both the form object and User.Current.
                    _User.DataString = User.Current.DataString;
                    CurrUserSC = User.Current = _User;
                    Keyboard.ClearFocus();
                    this.lc_LoginInfo.Visibility = Visibility.Visible;
                    (this.Resources[Elements.e55f28c11cfb1] as Storyboard).Completed += LoginWindow_Completed;
                    (this.Resources[Elements.e55f28c11cfb1] as Storyboard).Begin();
                }
                else
                {
                    User.Current = null;
                    ShowMessage(Elements.ed52a2de2bbcd);
                }
            }
        }

        /// <summary>
        /// Runs when the login storyboard ends. It hides the login panel, then queues focus on the
        /// first row, the first column and the grid view; the three dispatcher calls run in the
        /// order queued.
        /// </summary>
        void LoginWindow_Completed(object sender, EventArgs e)
        {
            this.lc_Login.Visibility = Visibility.Collapsed;
            this.Dispatcher.BeginInvoke(() => dgvCompanyList.View.FocusedRowHandle = dgvCompanyList.GetRowHandleByListIndex(0));
            this.Dispatcher.BeginInvoke(() => dgvCompanyList.CurrentColumn = dgvCompanyList.Columns.First());
            this.Dispatcher.BeginInvoke(() => dgvCompanyList.View.Focus());
            
        }

        void LogoutWindowCompleted(object sender, EventArgs e)
        {
            // Focus is queued so it lands after the storyboard's completion handling.
            this.Dispatcher.BeginInvoke(() => _txtLoginName.Focus());
        }

        public delegate void CompanySelectedHandler(object sender, EventArgs e);
    }
}
