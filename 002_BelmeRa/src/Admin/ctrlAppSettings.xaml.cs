/*
 * Edits application settings (upload paths, database login, update URLs, domain, SMTP, CDSL API,
 * CDSL API BO, proxy, FTP and SFTP) through seven child panels, each bound to a model object
 * through its DataContext. On load it creates default objects, makes the panels read-only and,
 * unless constructed with true, asks the authentication service for the stored settings. The fetch
 * completion handler binds the returned objects, Base64-decodes the SFTP fields and copies the
 * values into User.Current and ApplicationSettings. The CRUD toolbar drives Edit (unlock panels,
 * BeginEdit), Save (encode the SFTP fields, send asynchronously) and Cancel. The save completion
 * handler re-applies the values, locks the panels and raises ClosedWindow; IsLoading is set before
 * each service call and cleared in its completion handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using AppControls;
using DevExpress.Xpf.Ribbon;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Helpers;
using DevExpress.Spreadsheet;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for ctrlAppSettings.xaml
    /// </summary>
    public partial class ctrlAppSettings : BaseControl, IBaseControl
    {
        /// <summary>
        /// Assigned in the Loaded handler and set back to null by Dispose, so Save and the
        /// completion handlers rely on Loaded having run first.
        /// </summary>
        private AuthenticationRef.AuthenticationSrvClient _AuthenticationSrvClient;

        private string[] roles;
        /// <summary>
        /// When true, the Loaded handler skips the fetch and the panels keep the default objects
        /// created there.
        /// </summary>
        private bool cCalledFrom;
        private List<UserSC> lstData;
        private const string PasswordName = "ServerPassword";
        /// <summary>
        /// SetInitialSC runs in the constructor so the child panels hold objects before any binding
        /// or Loaded work happens.
        /// </summary>
        public ctrlAppSettings(bool vCalledFrom)
        {
            InitializeComponent();
            cCalledFrom = vCalledFrom;
            this.Loaded += new RoutedEventHandler(ctrlAppSettings_Loaded);
            SetInitialSC();
        }
        public event EventHandler ClosedWindow;
        /// <summary>
        /// The object returned here is the one Save sends and FillValues reads; after a fetch the
        /// same object is also the DataContext of the FTP and SFTP panels, so edits in any of the
        /// three panels change it.
        /// </summary>
        public UserSC mUserSC
        {
            get { return ctrlOtherSettings.ContentPanel.DataContext as UserSC; }
            set { ctrlOtherSettings.ContentPanel.DataContext = value; }
        }
        public SmtpSetting SmtpDetails
        {
            get { return ctrlSmtpSetting.grdSmtp.DataContext as SmtpSetting; }
            set { ctrlSmtpSetting.grdSmtp.DataContext = value; }
        }
        public CdslAPISettingsSC CdslAPIDetails
        {
            get { return ctrlCdslAPISetting.layoutapi.DataContext as CdslAPISettingsSC; }
            set { ctrlCdslAPISetting.layoutapi.DataContext = value; }
        }
        public CdslAPIBOSettingsSC CdslAPIBODetails
        {
            get { return ctrlCdslAPIBOSetting.layoutapi.DataContext as CdslAPIBOSettingsSC; }
            set { ctrlCdslAPIBOSetting.layoutapi.DataContext = value; }
        }
        public ProxySettingsSC ProxySettingsDetails
        {
            get { return ctrlProxySetting.ContentPanel.DataContext as ProxySettingsSC; }
            set { ctrlProxySetting.ContentPanel.DataContext = value; }
        }

        #region IBaseControl

        /// <summary>
        /// Edit action: unlocks every panel and calls BeginEdit on each panel's object so a later
        /// CancelEdit can roll changes back; always returns true.
        /// </summary>
        private bool isActInaActEdit()
        {
            ctrlOtherSettings.IsActive(true);
            ctrlSmtpSetting.IsActive(true);
            ctrlFtpSetting.IsActive(true);
            ctrlSFtpSetting.IsActive(true);
            ctrlCdslAPISetting.IsActive(true);
            ctrlCdslAPIBOSetting.IsActive(true);
            ctrlProxySetting.IsActive(true);
            ctrlOtherSettings.mUserSC.BeginEdit();
            ctrlFtpSetting.mUserSC.BeginEdit();
            ctrlSFtpSetting.mUserSC.BeginEdit();
            ctrlSmtpSetting.SmtpDetails.BeginEdit();
            ctrlCdslAPISetting.CdslAPIDetails.BeginEdit();
            ctrlCdslAPIBOSetting.CdslAPIBODetails.BeginEdit();
            ctrlProxySetting.ProxySettingsDetails.BeginEdit();
            return true;
        }

        /// <summary>
        /// Save action: returns true as soon as the request is queued, so success or failure is
        /// only known in the SetAppSettingsDetailsCompleted handler, which also clears IsLoading.
        /// </summary>
        private bool Save()
        {
            IsLoading = true;
            // Enum.Parse is case-sensitive here, so the combo's CValueMember ("JPG" or "PDF") must
            // match an enum member name exactly.
            mUserSC.CDigitalSignatureFileType = (DigitalSignatureFileType)Enum.Parse(typeof(DigitalSignatureFileType), (ctrlOtherSettings.cmbSetting.SelectedItem as ComboBoxData).CValueMember, false);

            // Blank host email and host name are written back as "NA" on the bound object itself,
            // so the panel shows "NA" after saving.
            SmtpDetails.CHOSTEMAILID = string.IsNullOrWhiteSpace(SmtpDetails.CHOSTEMAILID) ? "NA" : SmtpDetails.CHOSTEMAILID;
            SmtpDetails.CHOSTNAME = string.IsNullOrWhiteSpace(SmtpDetails.CHOSTNAME) ? "NA" : SmtpDetails.CHOSTNAME;

            // The Base64 forms go onto the object returned by CreateCopy rather than onto mUserSC,
            // which keeps the readable SFTP values; for example an SFTP user "abc" is sent as
            // "YWJj".
            UserSC sentUserSC = mUserSC.CreateCopy();
            sentUserSC.SFTPPATH = EncryptData(mUserSC.SFTPPATH);
            sentUserSC.SFTPUSERNAME = EncryptData(mUserSC.SFTPUSERNAME);
            sentUserSC.SFTPPASSWORD = EncryptData(mUserSC.SFTPPASSWORD);

            _AuthenticationSrvClient.SetAppSettingsDetailsAsync(sentUserSC, SmtpDetails, CdslAPIDetails, CdslAPIBODetails, ProxySettingsDetails);
            return true;
        }

        /// <summary>
        /// Cancel action: locks the panels and calls CancelEdit on the objects of the
        /// other-settings, SMTP and CDSL API panels; returns true.
        /// </summary>
        private bool Cancel()
        {
            ctrlOtherSettings.IsActive(false);
            ctrlSmtpSetting.IsActive(false);
            ctrlFtpSetting.IsActive(false);
            ctrlSFtpSetting.IsActive(false);
            ctrlCdslAPISetting.IsActive(false);
            ctrlCdslAPIBOSetting.IsActive(false);
            ctrlProxySetting.IsActive(false);
            mUserSC.CancelEdit();
            SmtpDetails.CancelEdit();
            CdslAPIDetails.CancelEdit();
            return true;
        }

        #region Private Functions
        /// <summary>
        /// Gives each child panel an empty object through the panel's own property, before the
        /// Loaded handler replaces the bound objects through this control's properties.
        /// </summary>
        private void SetInitialSC()
        {
            //initialize empty SC for edit and add
            ctrlOtherSettings.mUserSC = new UserSC();
            ctrlFtpSetting.mUserSC = new UserSC();
            ctrlSFtpSetting.mUserSC = new UserSC();
            ctrlSmtpSetting.SmtpDetails = new SmtpSetting();
            ctrlCdslAPISetting.CdslAPIDetails = new CdslAPISettingsSC();
            ctrlCdslAPIBOSetting.CdslAPIBODetails = new CdslAPIBOSettingsSC();
            ctrlProxySetting.ProxySettingsDetails = new ProxySettingsSC();
        }
        /// <summary>
        /// Fills the file-type combo with the two choices and selects the first, JPG, which matches
        /// the default CDigitalSignatureFileType set in the Loaded handler.
        /// </summary>
        private void PrepareSearchandGridTab()
        {
            ComboBoxSource lstItemsSource = new ComboBoxSource();
            lstItemsSource.Add(new ComboBoxData() { DisplayMember = "JPG", CValueMember = "JPG" });
            lstItemsSource.Add(new ComboBoxData() { DisplayMember = "PDF", CValueMember = "PDF" });
            ctrlOtherSettings.cmbSetting.ItemsSource = lstItemsSource;
            ctrlOtherSettings.cmbSetting.SelectedIndex = 0;
        }
        /// <summary>
        /// Each chained assignment stores the value in User.Current and in the ApplicationSettings
        /// entry in one statement; called after a fetch and after a save so both stay in step with
        /// the bound objects.
        /// </summary>
        private void FillValues()
        {
            ApplicationSettings.AppSettings[AppConstants.M_FILEUPLOADWITH_SETTINGS_KEY] = User.Current.CDigitalSignatureFileType = mUserSC.CDigitalSignatureFileType;
            ApplicationSettings.AppSettings[AppConstants.CUPLOADPATH_SETTINGS_KEY] = User.Current.CUploadPath = mUserSC.CUploadPath;

            ApplicationSettings.AppSettings[AppConstants.CDBSERVERUSERNAME_SETTINGS_KEY] = User.Current.CDBServerUsername = mUserSC.CDBServerUsername;
            ApplicationSettings.AppSettings[AppConstants.CDBSERVERPASSWORD_SETTINGS_KEY] = User.Current.CDBServerPassword = mUserSC.CDBServerPassword;
            ApplicationSettings.AppSettings[AppConstants.CUPLOADPATHIMG_SETTINGS_KEY] = User.Current.CUploadPathImg = mUserSC.CUploadPathImg;
            ApplicationSettings.AppSettings[AppConstants.CUPLOADPATHPOAIMG_SETTINGS_KEY] = User.Current.CUploadPathPOAImg = mUserSC.CUploadPathPOAImg;
            ApplicationSettings.AppSettings[AppConstants.CUPLOADPATHAUTHSIGNIMG_SETTINGS_KEY] = User.Current.CUploadPathAuthSignImg = mUserSC.CUploadPathAuthSignImg;
            ApplicationSettings.AppSettings[AppConstants.CUPLOADPATHINSTRUCTION_SETTINGS_KEY] = User.Current.CUploadPathInstruction = mUserSC.CUploadPathInstruction;
            
            // Both update URLs go into User.Current, but only one of them goes into
            // ApplicationSettings, picked by IsBranchLogin.
            User.Current.UpdateVersionUrl = mUserSC.UpdateVersionUrl;
            User.Current.UpdateBranchVersionUrl = mUserSC.UpdateBranchVersionUrl;
            ApplicationSettings.AppSettings[AppConstants.UPDATEVERSION_SETTINGS_KEY] = User.Current.IsBranchLogin == "Y" ? User.Current.UpdateVersionUrl : User.Current.UpdateBranchVersionUrl;

            ApplicationSettings.AppSettings[AppConstants.DOMAINSETTING_SETTINGS_KEY] = User.Current.CUSERDOMAINNAME = mUserSC.CUSERDOMAINNAME;

            // The SMTP and CDSL API objects are stored as references, not as separate values.
            ApplicationSettings.AppSettings[AppConstants.SMTP_SETTINGS_KEY] = SmtpDetails;
            ApplicationSettings.AppSettings[AppConstants.CDSLAPI_SETTINGS_KEY] = CdslAPIDetails;
        }
        /// <summary>
        /// Points every child panel back at this control through CurrParent.
        /// </summary>
        private void SetContextAll()
        {
            ctrlOtherSettings.CurrParent = this;
            ctrlSmtpSetting.CurrParent = this;
            ctrlFtpSetting.CurrParent = this;
            ctrlSFtpSetting.CurrParent = this;
            ctrlCdslAPISetting.CurrParent = this;
            ctrlCdslAPIBOSetting.CurrParent = this;
            ctrlProxySetting.CurrParent = this;
        }

        /// <summary>
        /// Reverses EncryptData: Base64 text is decoded to bytes and read as UTF-8, e.g. "YWJj"
        /// becomes "abc"; null, empty or blank input returns an empty string, and text that is not
        /// valid Base64 makes Convert.FromBase64String throw FormatException.
        /// </summary>
        public static string DecryptData(string data)
        {
            if (!string.IsNullOrWhiteSpace(data))
            {
                byte[] encodedDataAsBytes = Convert.FromBase64String(data);
                return System.Text.Encoding.UTF8.GetString(encodedDataAsBytes);
            }
            return string.Empty;
        }
        /// <summary>
        /// Base64-encodes the UTF-8 bytes of the text; null is treated as empty, so it yields an
        /// empty string rather than throwing.
        /// </summary>
        private static string EncryptData(string data)
        {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(data ?? string.Empty));
        }
        #endregion

        #region DB Methods
        private void ctrlAppSettings_Loaded(object sender, RoutedEventArgs e)
        {
            // Unhooking first means the setup below runs only once even if the control is loaded
            // again.
            this.Loaded -= new RoutedEventHandler(ctrlAppSettings_Loaded);
            mUserSC = new UserSC() { CDigitalSignatureFileType = DigitalSignatureFileType.JPG};
            SmtpDetails = new SmtpSetting() { NPORTNO = 25 };
            CdslAPIDetails = new CdslAPISettingsSC();
            CdslAPIBODetails = new CdslAPIBOSettingsSC();
            ProxySettingsDetails = new ProxySettingsSC();

            // Handlers are attached below before any async call is started, so no completion event
            // can fire without a handler.
            _AuthenticationSrvClient = ServiceFactory.GetAuthenticationSrvClient();
            PrepareSearchandGridTab();
            // Panels start read-only; only the Edit action unlocks them.
            ctrlOtherSettings.IsActive(false);
            ctrlSmtpSetting.IsActive(false);
            ctrlFtpSetting.IsActive(false);
            ctrlSFtpSetting.IsActive(false);
            ctrlCdslAPISetting.IsActive(false);
            ctrlCdslAPIBOSetting.IsActive(false);
            ctrlProxySetting.IsActive(false);

            _AuthenticationSrvClient.getAppSettingsFormDetailsCompleted += new EventHandler<AuthenticationRef.getAppSettingsFormDetailsCompletedEventArgs>(_AuthenticationSrvClient_getAppSettingsFormDetailsCompleted);
            _AuthenticationSrvClient.SetAppSettingsDetailsCompleted += new EventHandler<AuthenticationRef.SetAppSettingsDetailsCompletedEventArgs>(_AuthenticationSrvClient_SetAppSettingsDetailsCompleted);
            if (!cCalledFrom)
            {
                IsLoading = true;
                _AuthenticationSrvClient.getAppSettingsFormDetailsAsync(null);
            }
        }
        /// <summary>
        /// Moves focus to the file-type combo only when switching to the settings tab from another
        /// tab, not when the first tab is selected.
        /// </summary>
        private void bckStage_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            if (e.NewValue == tabSettings)
            {
                if (e.OldValue != null)
                {
                    BaseControl.SetFocus(ctrlOtherSettings.cmbSetting);
                }
            }
        }

        /// <summary>
        /// Handles the fetch result: on error it shows the message and leaves the default objects
        /// in place.
        /// </summary>
        void _AuthenticationSrvClient_getAppSettingsFormDetailsCompleted(object sender, AuthenticationRef.getAppSettingsFormDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // The result is a serialized ListContainer; each settings object is taken as the first
            // entry of its type.
            ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            lstData = objListContainer.GetSourceOfType<List<UserSC>>(0);
            mUserSC = lstData.ElementAtOrDefault(0);
            SmtpDetails = objListContainer.GetSourceOfType<SmtpSetting>(0);
            CdslAPIDetails = objListContainer.GetSourceOfType<CdslAPISettingsSC>(0);
            CdslAPIBODetails = objListContainer.GetSourceOfType<CdslAPIBOSettingsSC>(0);
            ProxySettingsDetails = objListContainer.GetSourceOfType<ProxySettingsSC>(0);
            // The FTP and SFTP panels are bound to the same object as the other-settings panel, so
            // their fields share one UserSC.
            ctrlFtpSetting.stackPanel1.DataContext = mUserSC;
            // The service stores the SFTP fields Base64-encoded; they are decoded here so the
            // panel shows plain text, and Save encodes them again.
            mUserSC.SFTPPATH = DecryptData(mUserSC.SFTPPATH);
            mUserSC.SFTPUSERNAME = DecryptData(mUserSC.SFTPUSERNAME);
            mUserSC.SFTPPASSWORD = DecryptData(mUserSC.SFTPPASSWORD);
            ctrlSFtpSetting.grdSftp.DataContext = mUserSC;
            (ctrlOtherSettings.cmbSetting.SelectedItem as ComboBoxData).CValueMember = Convert.ToString(mUserSC.CDigitalSignatureFileType);
            FillValues();
        }

        /// <summary>
        /// Handles the save result: on error the panels stay unlocked with the user's edits, so the
        /// user can retry Save.
        /// </summary>
        void _AuthenticationSrvClient_SetAppSettingsDetailsCompleted(object sender, AuthenticationRef.SetAppSettingsDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // Values reach User.Current and ApplicationSettings only after the service confirms
            // the save.
            FillValues();
            ShowSavedSuccessfully("Settings");
            ctrlOtherSettings.IsActive(false);
            ctrlSmtpSetting.IsActive(false);
            ctrlFtpSetting.IsActive(false);
            ctrlSFtpSetting.IsActive(false);
            ctrlCdslAPISetting.IsActive(false);
            ctrlCdslAPIBOSetting.IsActive(false);
            ctrlProxySetting.IsActive(false);
            // ClosedWindow is raised only after a successful save and only when a handler is
            // attached.
            if(ClosedWindow != null)
            {
                ClosedWindow(this, EventArgs.Empty);
            }
        }
        #endregion
        #endregion
        #region Disposable Form
        /// <summary>
        /// Aborts the service client, detaches its completion handlers so no late callback reaches
        /// this control, and clears references to the child controls and bound objects.
        /// </summary>
        public void Dispose()
        {
            if (_AuthenticationSrvClient != null)
            {
                _AuthenticationSrvClient.Abort();
                _AuthenticationSrvClient.getAppSettingsFormDetailsCompleted -= new EventHandler<AuthenticationRef.getAppSettingsFormDetailsCompletedEventArgs>(_AuthenticationSrvClient_getAppSettingsFormDetailsCompleted);
                _AuthenticationSrvClient.SetAppSettingsDetailsCompleted -= new EventHandler<AuthenticationRef.SetAppSettingsDetailsCompletedEventArgs>(_AuthenticationSrvClient_SetAppSettingsDetailsCompleted);
                _AuthenticationSrvClient = null;
            }
            lstData = null;
            // Removing a handler that is no longer attached has no effect, so this is harmless
            // after the Loaded handler has already unhooked itself.
            this.Loaded -= new RoutedEventHandler(ctrlAppSettings_Loaded);
            siCRUD = null;
            backstageMenu = null;
            CdslAPIDetails = null;
            ctrlCdslAPISetting = null;
            ctrlCdslAPIBOSetting = null;
            ctrlProxySetting = null;
            settingsControls = null;
            ctrlFtpSetting = null;
            ctrlSFtpSetting = null;
            layoutGrp = null;

            mUserSC = null;
            ctrlOtherSettings = null;
            SmtpDetails = null;
            ctrlSmtpSetting = null;
            tabProxySettings = null;
            tabCdslAPIBOSettings = null;
            tabCdslAPISettings = null;
            tabSFTP = null;
            tabFTP = null;
            tabSMTP = null;
            tabSettings = null;
        }
        #endregion
        #region Common Methods
        /// <summary>
        /// Fixed title text for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "AppSettings";
        }
        /// <summary>
        /// Returns the CRUD toolbar whose actions are wired in IntializeCRUD.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return siCRUD;
        }
        /// <summary>
        /// This screen supplies no backstage control.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Must be called before the toolbar is used; until then the Edit, Save and Cancel buttons
        /// have no actions bound to them.
        /// </summary>
        public void IntializeCRUD()
        {
            siCRUD.EditFunc = () => isActInaActEdit();
            siCRUD.SaveFunc = () => Save();
            siCRUD.CancelFunc = () => Cancel();
        }
        /// <summary>
        /// No default focus target; focus is set only when switching tabs.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }
        /// <summary>
        /// No Excel export parameters for this screen.
        /// </summary>
        public Object GetExcelParameters()
        {
            return null;
        }


        #endregion
    }
}
