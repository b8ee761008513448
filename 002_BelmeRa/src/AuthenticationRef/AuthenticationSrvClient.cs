namespace BelmeRa.AuthenticationRef {
    using System.Threading.Tasks;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AuthenticationSrvClient : System.ServiceModel.ClientBase<BelmeRa.AuthenticationRef.AuthenticationSrv>, BelmeRa.AuthenticationRef.AuthenticationSrv {
        private BackgroundWorker onBeginOpenDelegate;
        
        public AuthenticationSrvClient() {
        }
        
        public AuthenticationSrvClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthenticationSrvClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string getLogo(int vFirmNumber) {
            return base.Channel.getLogo(vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetAppSettingsDetails() {
            return base.Channel.GetAppSettingsDetails();
        }
        
        public BelmeRa.Model.ServiceResponse GetAppSettingsDetailsForSFTP() {
            return base.Channel.GetAppSettingsDetailsForSFTP();
        }
        
        public BelmeRa.Model.ServiceResponse getAppSettingsFormDetails() {
            return base.Channel.getAppSettingsFormDetails();
        }
        
        public string SetAppSettingsDetails(BelmeRa.Model.Authentication.UserSC vUserSC, BelmeRa.Model.Helpers.SmtpSetting vSmtpSetting, BelmeRa.Model.Helpers.CdslAPISettingsSC vCdslAPISettings, BelmeRa.Model.Admin.CdslAPIBOSettingsSC vCdslAPIBOSettings, BelmeRa.Model.Admin.ProxySettingsSC vProxySettings) {
            return base.Channel.SetAppSettingsDetails(vUserSC, vSmtpSetting, vCdslAPISettings, vCdslAPIBOSettings, vProxySettings);
        }
        
        public BelmeRa.Model.ServiceResponse AuthenticateUser(out string vinfomessage, string IsBranchLogin) {
            return base.Channel.AuthenticateUser(out vinfomessage, IsBranchLogin);
        }
        
        public BelmeRa.Model.ServiceResponse LoginCompanyLogo(string mdatastring) {
            return base.Channel.LoginCompanyLogo(mdatastring);
        }
        
        public BelmeRa.Model.ServiceResponse getLogoDirectly(int vFirmNumber, BelmeRa.Model.Authentication.UserSC vCurrUserObj) {
            return base.Channel.getLogoDirectly(vFirmNumber, vCurrUserObj);
        }
        
        public BelmeRa.Model.ServiceResponse GetAuthorizedMenu(BelmeRa.Model.CompanySC vCompanySC, string vOperator) {
            return base.Channel.GetAuthorizedMenu(vCompanySC, vOperator);
        }
        
        public void ClearAllDefaultLayoutConfig(string vKey) {
            base.Channel.ClearAllDefaultLayoutConfig(vKey);
        }
        
        public string UpdateUserConfig(string vKey, string vValue) {
            return base.Channel.UpdateUserConfig(vKey, vValue);
        }
        
        public string GetUserConfig(string vKey) {
            return base.Channel.GetUserConfig(vKey);
        }
        
        public string UpdateUserLayoutConfig(BelmeRa.Model.GridControlLayoutSC vGridControlLayout, string vUact) {
            return base.Channel.UpdateUserLayoutConfig(vGridControlLayout, vUact);
        }
        
        public byte[] GetUserLayoutConfig(BelmeRa.Model.GridControlLayoutSC vGridControlLayout) {
            return base.Channel.GetUserLayoutConfig(vGridControlLayout);
        }
        
        public byte[] LoadDefaultLayout(string vKey) {
            return base.Channel.LoadDefaultLayout(vKey);
        }
        
        public BelmeRa.Model.ServiceResponse GetUserDefaultLayoutConfig(string vKey) {
            return base.Channel.GetUserDefaultLayoutConfig(vKey);
        }
        
        public BelmeRa.Model.ServiceResponse GetCurrentUserRole(int vNFIRMNUMBER, int vUID) {
            return base.Channel.GetCurrentUserRole(vNFIRMNUMBER, vUID);
        }
        
        public BelmeRa.Model.ServiceResponse GetMenuHit(BelmeRa.Model.MenuHitSC vMenuHitSC) {
            return base.Channel.GetMenuHit(vMenuHitSC);
        }
        
        public bool UpdateNewVersion(string vCurrDLLDateTime, ref byte[] UpdateFile, ref string ErrorMessage, ref string NewDateTime) {
            return base.Channel.UpdateNewVersion(vCurrDLLDateTime, ref UpdateFile, ref ErrorMessage, ref NewDateTime);
        }
        
        public void UpdateLicense(string vLicenseFile, int vFirmNumber) {
            base.Channel.UpdateLicense(vLicenseFile, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse AuthenticateUserForGalvetro(out string vinfomessage, string IsBranchLogin) {
            return base.Channel.AuthenticateUserForGalvetro(out vinfomessage, IsBranchLogin);
        }
        
        /// <summary>
        /// Occurs when the getLogo operation has completed.
        /// </summary>
        public event System.EventHandler<GetLogoCompletedEventArgs> GetLogoCompleted;
        
        /// <summary>
        /// Occurs when the GetAppSettingsDetails operation has completed.
        /// </summary>
        public event System.EventHandler<GetAppSettingsDetailsCompletedEventArgs> GetAppSettingsDetailsCompleted;
        
        /// <summary>
        /// Occurs when the GetAppSettingsDetailsForSFTP operation has completed.
        /// </summary>
        public event System.EventHandler<GetAppSettingsDetailsForSFTPCompletedEventArgs> GetAppSettingsDetailsForSFTPCompleted;
        
        /// <summary>
        /// Occurs when the getAppSettingsFormDetails operation has completed.
        /// </summary>
        public event System.EventHandler<getAppSettingsFormDetailsCompletedEventArgs> getAppSettingsFormDetailsCompleted;
        
        /// <summary>
        /// Occurs when the SetAppSettingsDetails operation has completed.
        /// </summary>
        public event System.EventHandler<SetAppSettingsDetailsCompletedEventArgs> SetAppSettingsDetailsCompleted;
        
        /// <summary>
        /// Occurs when the AuthenticateUser operation has completed.
        /// </summary>
        public event System.EventHandler<AuthenticateUserCompletedEventArgs> AuthenticateUserCompleted;
        
        /// <summary>
        /// Occurs when the AuthenticateUserForGalvetro operation has completed.
        /// </summary>
        public event System.EventHandler<AuthenticateUserForGalvetroCompletedEventArgs> AuthenticateUserForGalvetroCompleted;
        
        /// <summary>
        /// Occurs when the LoginCompanyLogo operation has completed.
        /// </summary>
        public event System.EventHandler<LoginCompanyLogoCompletedEventArgs> LoginCompanyLogoCompleted;
        
        /// <summary>
        /// Occurs when the GetAuthorizedMenu operation has completed.
        /// </summary>
        public event System.EventHandler<GetAuthorizedMenuCompletedEventArgs> GetAuthorizedMenuCompleted;
        
        /// <summary>
        /// Occurs when the ClearAllDefaultLayoutConfig operation has completed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ClearAllDefaultLayoutConfigCompleted;
        
        /// <summary>
        /// Occurs when the UpdateUserConfig operation has completed.
        /// </summary>
        public event System.EventHandler<UpdateUserConfigCompletedEventArgs> UpdateUserConfigCompleted;
        
        /// <summary>
        /// Occurs when the GetUserConfig operation has completed.
        /// </summary>
        public event System.EventHandler<GetUserConfigCompletedEventArgs> GetUserConfigCompleted;
        
        /// <summary>
        /// Occurs when the UpdateUserLayoutConfig operation has completed.
        /// </summary>
        public event System.EventHandler<UpdateUserLayoutConfigCompletedEventArgs> UpdateUserLayoutConfigCompleted;
        
        /// <summary>
        /// Occurs when the GetUserLayoutConfig operation has completed.
        /// </summary>
        public event System.EventHandler<GetUserLayoutConfigCompletedEventArgs> GetUserLayoutConfigCompleted;
        
        /// <summary>
        /// Occurs when the LoadDefaultLayout operation has completed.
        /// </summary>
        public event System.EventHandler<LoadDefaultLayoutCompletedEventArgs> LoadDefaultLayoutCompleted;
        
        /// <summary>
        /// Occurs when the GetUserDefaultLayoutConfig operation has completed.
        /// </summary>
        public event System.EventHandler<GetUserDefaultLayoutConfigCompletedEventArgs> GetUserDefaultLayoutConfigCompleted;
        
        /// <summary>
        /// Occurs when the GetCurrentUserRole operation has completed.
        /// </summary>
        public event System.EventHandler<GetCurrentUserRoleCompletedEventArgs> GetCurrentUserRoleCompleted;
        
        /// <summary>
        /// Occurs when the GetMenuHit operation has completed.
        /// </summary>
        public event System.EventHandler<GetMenuHitCompletedEventArgs> GetMenuHitCompleted;
        
        /// <summary>
        /// Occurs when the UpdateNewVersion operation has completed.
        /// </summary>
        public event System.EventHandler<UpdateNewVersionCompletedEventArgs> UpdateNewVersionCompleted;
        
        /// <summary>
        /// Occurs when the UpdateLicense operation has completed.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateLicenseCompleted;

        /// <summary>
        /// Occurs when the getLogoDirectly operation has completed.
        /// </summary>
        public event System.EventHandler<getLogoDirectlyCompletedEventArgs> getLogoDirectlyCompleted;

        private BelmeRa.Model.Authentication.UserSC CurrUser
        {
            get { return BLL.BLLPathHelper.vUserSC = User.Current; }
        }
        /// <summary>
        /// Invokes the getLogoDirectly operation asynchronously.
        /// </summary>
        public void getLogoDirectlyAsync(int vFirmNumber, BelmeRa.Model.Authentication.UserSC vCurrUserObj, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                string vinfomessage = null;
                System.Exception error = null;
                try
                {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) 
                    {
                        vResponseSC2 = BLL.Reports.ReportHelperBLL.getLogoDirectly(vFirmNumber, vCurrUserObj);
                    }
                    else
                    {
                        vResponseSC2 = this.getLogoDirectly(vFirmNumber, vCurrUserObj);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.getLogoDirectlyCompleted != null)) 
                    {
                        this.getLogoDirectlyCompleted(this, new getLogoDirectlyCompletedEventArgs(new object[] {
                                        vResponseSC2, vinfomessage}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        /// <summary>
        /// Invokes the getLogo operation asynchronously.
        /// </summary>
        public void GetLogoAsync(int vFirmNumber, BelmeRa.Model.Authentication.UserSC vCurrUserObj, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate, 
            delegate {
                string vResult = string.Empty;
                System.Exception error = null;
                try {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResult = this.getLogo(vFirmNumber);
                    }
                    else
                    {
                        vResult = BLL.Reports.ReportHelperBLL.getLogo(vFirmNumber, vCurrUserObj);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate() {
                    if ((this.GetLogoCompleted != null)) {
                    this.GetLogoCompleted(this, new GetLogoCompletedEventArgs(new object[] {
                                    vResult}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the GetAppSettingsDetails operation asynchronously.
        /// </summary>
        public void GetAppSettingsDetailsAsync(object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.GetAppSettingsDetails();
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.UserBLL(this.CurrUser).GetAppSettingsDetails();
                    }

                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    this.GetAppSettingsDetailsCompleted?.Invoke((this), new GetAppSettingsDetailsCompletedEventArgs(new object[] {vResponseSC2}, error, false, userState));
                }));
            });
        }

        /// <summary>
        /// Invokes the GetAppSettingsDetailsForSFTP operation asynchronously.
        /// </summary>
        public void GetAppSettingsDetailsForSFTPAsync(object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.GetAppSettingsDetailsForSFTP();
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.UserBLL(this.CurrUser).GetAppSettingsDetailsForSFTP();
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    this.GetAppSettingsDetailsForSFTPCompleted?.Invoke((this), new GetAppSettingsDetailsForSFTPCompletedEventArgs(new object[] {vResponseSC2}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Invokes the getAppSettingsFormDetails operation asynchronously.
        /// </summary>
        public void getAppSettingsFormDetailsAsync(object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.getAppSettingsFormDetails();
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.UserBLL(this.CurrUser).getAppSettingsFormDetails();
                    }

                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    this.getAppSettingsFormDetailsCompleted?.Invoke((this), new getAppSettingsFormDetailsCompletedEventArgs(new object[] {vResponseSC2}, error, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Invokes the SetAppSettingsDetails operation asynchronously.
        /// </summary>
        public void SetAppSettingsDetailsAsync(BelmeRa.Model.Authentication.UserSC vUserSC, BelmeRa.Model.Helpers.SmtpSetting vSmtpSetting, BelmeRa.Model.Helpers.CdslAPISettingsSC vCdslAPISettings, BelmeRa.Model.Admin.CdslAPIBOSettingsSC vCdslAPIBOSettings, BelmeRa.Model.Admin.ProxySettingsSC vProxySettings, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                string vResult = string.Empty;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResult = this.SetAppSettingsDetails(vUserSC, vSmtpSetting, vCdslAPISettings, vCdslAPIBOSettings, vProxySettings);
                    }
                    else
                    {
                        vResult = new BLL.Authentication.UserBLL(this.CurrUser).SetAppSettingsDetails(vUserSC, vSmtpSetting, vCdslAPISettings, vCdslAPIBOSettings, vProxySettings);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.SetAppSettingsDetailsCompleted != null)) {
                    this.SetAppSettingsDetailsCompleted((this), new SetAppSettingsDetailsCompletedEventArgs(new object[] {vResult}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the AuthenticateUser operation asynchronously.
        /// </summary>
        public void AuthenticateUserAsync(BelmeRa.Model.Authentication.UserSC vUserSC, string IsBranchLogin, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                string vinfomessage = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.AuthenticateUser(out vinfomessage, IsBranchLogin);
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.UserBLL(null).AuthenticateUser(vUserSC, IsBranchLogin, ref vinfomessage);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.AuthenticateUserCompleted != null)) {
                    this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(new object[] {vResponseSC2,vinfomessage}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the AuthenticateUserForGalvetro operation asynchronously.
        /// </summary>
        public void AuthenticateUserForGalvetroAsync(BelmeRa.Model.Authentication.UserSC vUserSC, string IsBranchLogin, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                string vinfomessage = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.AuthenticateUserForGalvetro(out vinfomessage, IsBranchLogin);
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.UserBLL(null).AuthenticateUser(vUserSC, IsBranchLogin, ref vinfomessage);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.AuthenticateUserForGalvetroCompleted != null))
                    {
                        this.AuthenticateUserForGalvetroCompleted(this, new AuthenticateUserForGalvetroCompletedEventArgs(new object[] {vResponseSC2,vinfomessage}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the LoginCompanyLogo operation asynchronously.
        /// </summary>
        public void LoginCompanyLogoAsync(string mdatastring, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                string LoginCompanyLogopdfString = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.LoginCompanyLogo(mdatastring);
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.UserBLL(this.CurrUser).LoginCompanyLogo(mdatastring);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.LoginCompanyLogoCompleted != null)) {
                    this.LoginCompanyLogoCompleted(this, new LoginCompanyLogoCompletedEventArgs(new object[] {vResponseSC2,LoginCompanyLogopdfString}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the GetAuthorizedMenu operation asynchronously.
        /// </summary>
        public void GetAuthorizedMenuAsync(BelmeRa.Model.CompanySC vCompanySC, string vOperator = "", object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.GetAuthorizedMenu(vCompanySC, vOperator);
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.MenuBLL(this.CurrUser).GetAuthorizedMenu(vCompanySC, vOperator);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.GetAuthorizedMenuCompleted != null)) {
                    this.GetAuthorizedMenuCompleted((this), new GetAuthorizedMenuCompletedEventArgs(new object[] {vResponseSC2}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the ClearAllDefaultLayoutConfig operation asynchronously.
        /// </summary>
        public void ClearAllDefaultLayoutConfigAsync(string vKey, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        this.ClearAllDefaultLayoutConfig(vKey);
                    }
                    else
                    {
                        new BLL.GridControlLayoutBLL(this.CurrUser).ClearAllDefaultLayoutConfig(vKey);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.ClearAllDefaultLayoutConfigCompleted != null)) {
                    this.ClearAllDefaultLayoutConfigCompleted((this), new System.ComponentModel.AsyncCompletedEventArgs(error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the UpdateUserConfig operation asynchronously.
        /// </summary>
        public void UpdateUserConfigAsync(string vKey, string vValue, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                string vResult = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResult = this.UpdateUserConfig(vKey, vValue);
                    }
                    else
                    {
                        vResult = new BLL.Authentication.UserBLL(this.CurrUser).UpdateUserConfig(vKey, vValue);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.UpdateUserConfigCompleted != null)) {
                    this.UpdateUserConfigCompleted((this), new UpdateUserConfigCompletedEventArgs(new object[] {vResult}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the GetUserConfig operation asynchronously.
        /// </summary>
        public void GetUserConfigAsync(string vKey, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                string vResult = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResult = this.GetUserConfig(vKey);
                    }
                    else
                    {
                        vResult = new BLL.Authentication.UserBLL(this.CurrUser).GetUserConfig(vKey);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.GetUserConfigCompleted != null)) {
                    this.GetUserConfigCompleted((this), new GetUserConfigCompletedEventArgs(new object[] {vResult}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the UpdateUserLayoutConfig operation asynchronously.
        /// </summary>
        public void UpdateUserLayoutConfigAsync(BelmeRa.Model.GridControlLayoutSC vGridControlLayout, string vUact, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                string vResult = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResult = this.UpdateUserLayoutConfig(vGridControlLayout, vUact);
                    }
                    else
                    {
                        vResult = new BLL.GridControlLayoutBLL(this.CurrUser).OperateLayoutConfig(vGridControlLayout, vUact);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.UpdateUserLayoutConfigCompleted != null)) {
                    this.UpdateUserLayoutConfigCompleted((this), new UpdateUserLayoutConfigCompletedEventArgs(new object[] {vResult}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the GetUserLayoutConfig operation asynchronously.
        /// </summary>
        public void GetUserLayoutConfigAsync(BelmeRa.Model.GridControlLayoutSC vGridControlLayout, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                byte[] vResult = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResult = this.GetUserLayoutConfig(vGridControlLayout);
                    }
                    else
                    {
                        vResult = new BLL.GridControlLayoutBLL(this.CurrUser).GetUserLayoutConfig(vGridControlLayout);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.GetUserLayoutConfigCompleted != null)) {
                    this.GetUserLayoutConfigCompleted((this), new GetUserLayoutConfigCompletedEventArgs(new object[] {vResult}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the LoadDefaultLayout operation asynchronously.
        /// </summary>
        public void LoadDefaultLayoutAsync(string vKey, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                byte[] vResult = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResult = this.LoadDefaultLayout(vKey);
                    }
                    else
                    {
                        vResult = new BLL.GridControlLayoutBLL(this.CurrUser).LoadDefaultLayout(vKey);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.LoadDefaultLayoutCompleted != null)) {
                    this.LoadDefaultLayoutCompleted((this), new LoadDefaultLayoutCompletedEventArgs(new object[] {vResult}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the GetUserDefaultLayoutConfig operation asynchronously.
        /// </summary>
        public void GetUserDefaultLayoutConfigAsync(string vKey, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.GetUserDefaultLayoutConfig(vKey);
                    }
                    else
                    {
                        vResponseSC2 = new BLL.GridControlLayoutBLL(this.CurrUser).GetUserAllLayoutConfig(vKey);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.GetUserDefaultLayoutConfigCompleted != null)) {
                    this.GetUserDefaultLayoutConfigCompleted((this), new GetUserDefaultLayoutConfigCompletedEventArgs(new object[] {vResponseSC2}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the GetCurrentUserRole operation asynchronously.
        /// </summary>
        public void GetCurrentUserRoleAsync(int vNFIRMNUMBER, int vUID, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.GetCurrentUserRole(vNFIRMNUMBER, vUID);
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.UserBLL(this.CurrUser).GetCurrentUserRole(vNFIRMNUMBER, vUID);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.GetCurrentUserRoleCompleted != null)) {
                    this.GetCurrentUserRoleCompleted((this), new GetCurrentUserRoleCompletedEventArgs(new object[] {vResponseSC2}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the GetMenuHit operation asynchronously.
        /// </summary>
        public void GetMenuHitAsync(BelmeRa.Model.MenuHitSC vMenuHitSC, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                BelmeRa.Model.ServiceResponse vResponseSC2 = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        vResponseSC2 = this.GetMenuHit(vMenuHitSC);
                    }
                    else
                    {
                        vResponseSC2 = new BLL.Authentication.UserBLL(this.CurrUser).GetMenuHit(vMenuHitSC);
                    }
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.GetMenuHitCompleted != null)) {
                    this.GetMenuHitCompleted((this), new GetMenuHitCompletedEventArgs(new object[] {vResponseSC2}, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
        
        /// <summary>
        /// Invokes the UpdateLicense operation asynchronously.
        /// </summary>
        public void UpdateLicenseAsync(string vLicenseFile, int vFirmNumber, object userState = null)
        {
            Extensions.Task(onBeginOpenDelegate,
            delegate
            {
                System.Exception error = null;
                try
                {
                    if ((ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase))
                    {
                        this.UpdateLicense(vLicenseFile, vFirmNumber);
                    }
                    else
                    {
                        new BLL.Authentication.MenuBLL(this.CurrUser).UpdateLicense(vLicenseFile, vFirmNumber);
                    }                    
                }
                catch (System.Exception e)
                {
                    error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(delegate()
                {
                    if ((this.UpdateLicenseCompleted != null)) {
                    this.UpdateLicenseCompleted((this), new System.ComponentModel.AsyncCompletedEventArgs(error, false, userState));
                    }
                    error = null;
                }));
            });
        }
    }
}
