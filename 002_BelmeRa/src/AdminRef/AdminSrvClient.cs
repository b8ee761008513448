namespace BelmeRa.AdminRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AdminSrvClient : System.ServiceModel.ClientBase<AdminSrv>, AdminSrv {
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        private System.EventHandler<SaveChangedDetailsCompletedEventArgs> saveChangedDetailsCompleted;

        private System.EventHandler<GetCompanyMastersCompletedEventArgs> getCompanyMastersCompleted;

        private System.EventHandler<AddDeleteCompanyCompletedEventArgs> addDeleteCompanyCompleted;

        private System.EventHandler<GetCompanyParametersCompletedEventArgs> getCompanyParametersCompleted;

        private System.EventHandler<GetFirmListCompletedEventArgs> getFirmListCompleted;

        private System.EventHandler<SetComparametersCompletedEventArgs> setComparametersCompleted;

        private System.EventHandler<GetFinancialYearCompletedEventArgs> getFinancialYearCompleted;

        private System.EventHandler<SaveFinancialYearCompletedEventArgs> saveFinancialYearCompleted;

        private System.EventHandler<GetUsersCompletedEventArgs> getUsersCompleted;

        private System.EventHandler<AddEditDeleteUserCompletedEventArgs> addEditDeleteUserCompleted;

        private System.EventHandler<GetActiveOnlineUsersCompletedEventArgs> getActiveOnlineUsersCompleted;

        private System.EventHandler<GetEmailNoteCompletedEventArgs> getEmailNoteCompleted;

        private System.EventHandler<SaveEmailNoteCompletedEventArgs> saveEmailNoteCompleted;

        private System.EventHandler<GetBranchProfileSettingCompletedEventArgs> getBranchProfileSettingCompleted;

        private System.EventHandler<SaveBranchProfileSettingCompletedEventArgs> saveBranchProfileSettingCompleted;

        private System.EventHandler<GetOperatorsCompletedEventArgs> getOperatorsCompleted;

        private System.EventHandler<AddBranchLevelOperatorDetailsCompletedEventArgs> addBranchLevelOperatorDetailsCompleted;

        private System.EventHandler<CheckOperatorCompletedEventArgs> checkOperatorCompleted;

        private System.EventHandler<AddSetMenuOptionsCompletedEventArgs> addSetMenuOptionsCompleted;

        private System.EventHandler<GetQuickLaunchCompletedEventArgs> getQuickLaunchCompleted;

        private System.EventHandler<GetMultiDPCompletedEventArgs> getMultiDPCompleted;

        private System.EventHandler<AddMultiDPSettingsCompletedEventArgs> addMultiDPSettingsCompleted;

        private System.EventHandler<GetReportNotesCompletedEventArgs> getReportNotesCompleted;

        private System.EventHandler<SaveReportNotesCompletedEventArgs> saveReportNotesCompleted;

        private System.EventHandler<GetProfileSettingsCompletedEventArgs> getProfileSettingsCompleted;

        private System.EventHandler<SaveProfileSettingsCompletedEventArgs> saveProfileSettingsCompleted;

        private System.EventHandler<GetFirmLevelSecurityCompletedEventArgs> getFirmLevelSecurityCompleted;

        private System.EventHandler<SaveFirmLevelSecurityCompletedEventArgs> saveFirmLevelSecurityCompleted;

        private System.EventHandler<GetUserListCompletedEventArgs> getUserListCompleted;

        private System.EventHandler<GetUserMenuRolesCompletedEventArgs> getUserMenuRolesCompleted;

        private System.EventHandler<AddEditDeleteUserMenuRolesCompletedEventArgs> addEditDeleteUserMenuRolesCompleted;

        private System.EventHandler<GetHideClientListCompletedEventArgs> getHideClientListCompleted;

        private System.EventHandler<InsertAccountLevelSecurityCompletedEventArgs> insertAccountLevelSecurityCompleted;

        private System.EventHandler<GetCDSLAPISettingsCompletedEventArgs> getCDSLAPISettingsCompleted;

        private System.EventHandler<SaveCDSLAPISettingsCompletedEventArgs> saveCDSLAPISettingsCompleted;

        private System.EventHandler<GetUserMenuRightsCompletedEventArgs> getUserMenuRightsCompleted;

        public AdminSrvClient() {
        }

        public AdminSrvClient(string endpointConfigurationName)
            : base(endpointConfigurationName) {
        }

        public AdminSrvClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }

        public AdminSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress) {
        }

        public AdminSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress) {
        }

        public string SaveChangedDetails(string vPassword, out string vNewPassword) {
            return base.Channel.SaveChangedDetails(vPassword, out vNewPassword);
        }

        public BelmeRa.Model.ServiceResponse GetCompanyMasters() {
            return base.Channel.GetCompanyMasters();
        }

        public string AddDeleteCompany(BelmeRa.Model.Admin.CompanyInfoSC vCompanyInfoSC, BelmeRa.Model.Admin.CompanyFinancialYearSC vCompanyFinancialYearSC, string vUact) {
            return base.Channel.AddDeleteCompany(vCompanyInfoSC, vCompanyFinancialYearSC, vUact);
        }

        public BelmeRa.Model.ServiceResponse GetCompanyParameters(int vFirmNumber) {
            return base.Channel.GetCompanyParameters(vFirmNumber);
        }

        public BelmeRa.Model.ServiceResponse GetFirmList() {
            return base.Channel.GetFirmList();
        }

        public string SetComparameters(BelmeRa.Model.Admin.CompanyParametersSC vCompPara, string vUact, System.Collections.Generic.List<string> vFiles) {
            return base.Channel.SetComparameters(vCompPara, vUact, vFiles);
        }

        public BelmeRa.Model.ServiceResponse GetFinancialYear(int vFirmNumber) {
            return base.Channel.GetFinancialYear(vFirmNumber);
        }

        public string SaveFinancialYear(int vFirmNumber, BelmeRa.Model.Admin.CompanyFinancialYearSC vCompFinYear, string vUact) {
            return base.Channel.SaveFinancialYear(vFirmNumber, vCompFinYear, vUact);
        }

        public BelmeRa.Model.ServiceResponse GetUsers(int vFirmNumber, string vUserID, out string vAdminRole) {
            return base.Channel.GetUsers(vFirmNumber, vUserID, out vAdminRole);
        }

        public string AddEditDeleteUser(BelmeRa.Model.Admin.CreateUserSC vCreateUser, int vFirmNumber, string vUact) {
            return base.Channel.AddEditDeleteUser(vCreateUser, vFirmNumber, vUact);
        }

        public BelmeRa.Model.ServiceResponse GetActiveOnlineUsers() {
            return base.Channel.GetActiveOnlineUsers();
        }

        public BelmeRa.Model.ServiceResponse GetEmailNote(int vFirmNumber) {
            return base.Channel.GetEmailNote(vFirmNumber);
        }

        public string SaveEmailNote(BelmeRa.Model.Admin.EmailNotesSC vEmailNotes, string vUact) {
            return base.Channel.SaveEmailNote(vEmailNotes, vUact);
        }

        public BelmeRa.Model.ServiceResponse GetBranchProfileSetting(int vFirmNumber, string vFinancialYear, string vOperatorCode) {
            return base.Channel.GetBranchProfileSetting(vFirmNumber, vFinancialYear, vOperatorCode);
        }

        public string SaveBranchProfileSetting(int vFirmnumber, string vFileName) {
            return base.Channel.SaveBranchProfileSetting(vFirmnumber, vFileName);
        }

        public System.Collections.Generic.List<BelmeRa.Model.Admin.OperatorsSC> GetOperators() {
            return base.Channel.GetOperators();
        }

        public string AddBranchLevelOperatorDetails(BelmeRa.Model.Admin.SecurityDetailsSC mBranchLevelSC, string vICIMPORTFILENAME, string vBRANCHFILE, string vIUACT) {
            return base.Channel.AddBranchLevelOperatorDetails(mBranchLevelSC, vICIMPORTFILENAME, vBRANCHFILE, vIUACT);
        }

        public System.Collections.Generic.List<object> CheckOperator(int dpid, string operatorname, string financialyear) {
            return base.Channel.CheckOperator(dpid, operatorname, financialyear);
        }

        public string AddSetMenuOptions(BelmeRa.Model.ServiceRequest vMenuSC, int vNFIRMNUMBER, string vICIMPORTFILENAME, string vIUACT, BelmeRa.Model.WindowType WindowType) {
            return base.Channel.AddSetMenuOptions(vMenuSC, vNFIRMNUMBER, vICIMPORTFILENAME, vIUACT, WindowType);
        }

        public BelmeRa.Model.ServiceResponse GetQuickLaunch(string vUser, int vFirmNumber) {
            return base.Channel.GetQuickLaunch(vUser, vFirmNumber);
        }

        public System.Collections.Generic.List<BelmeRa.Model.Admin.MultiDPSettingsSC> GetMultiDP(int vInfirmNumber) {
            return base.Channel.GetMultiDP(vInfirmNumber);
        }

        public string AddMultiDPSettings(BelmeRa.Model.Admin.MultiDPSettingsSC mMultiDPSC) {
            return base.Channel.AddMultiDPSettings(mMultiDPSC);
        }

        public System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNotesSC> GetReportNotes(int vInfirmNumber) {
            return base.Channel.GetReportNotes(vInfirmNumber);
        }

        public string SaveReportNotes(System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNoteLines> mReportNotesSC, int vINFIRMNUMBER, string vICUACT) {
            return base.Channel.SaveReportNotes(mReportNotesSC, vINFIRMNUMBER, vICUACT);
        }

        public System.Collections.Generic.List<BelmeRa.Model.Admin.ProfileSettingsSC> GetProfileSettings(int vInfirmNumber) {
            return base.Channel.GetProfileSettings(vInfirmNumber);
        }

        public string SaveProfileSettings(BelmeRa.Model.Admin.ProfileSettingsSC mProfileSettingsSC, int vINFIRMNUMBER, string vICUACT) {
            return base.Channel.SaveProfileSettings(mProfileSettingsSC, vINFIRMNUMBER, vICUACT);
        }

        public BelmeRa.Model.ServiceResponse GetFirmLevelSecurity(string vICUSER, int vINFIRMNUMBER) {
            return base.Channel.GetFirmLevelSecurity(vICUSER, vINFIRMNUMBER);
        }

        public string SaveFirmLevelSecurity(string vUSERNAME, string vICUACT, string vICFILENAME) {
            return base.Channel.SaveFirmLevelSecurity(vUSERNAME, vICUACT, vICFILENAME);
        }

        public BelmeRa.Model.ServiceResponse GetUserList(int vFirmNumber, string VUserName) {
            return base.Channel.GetUserList(vFirmNumber, VUserName);
        }

        public BelmeRa.Model.ServiceResponse GetUserMenuRoles(int vFirmNumber, string vUserID, string icisdbauser) {
            return base.Channel.GetUserMenuRoles(vFirmNumber, vUserID, icisdbauser);
        }

        public string AddEditDeleteUserMenuRoles(BelmeRa.Model.ServiceRequest vMenuSC, int vInFirmNumber, string vIUAct, string vICFileName, string vICFileDirectory) {
            return base.Channel.AddEditDeleteUserMenuRoles(vMenuSC, vInFirmNumber, vIUAct, vICFileName, vICFileDirectory);
        }

        public string AddEditDeleteUserFormMenuRights(BelmeRa.Model.ServiceRequest vFormMenuRightsSC, int vInFirmNumber, string vIUAct) {
            return base.Channel.AddEditDeleteUserFormMenuRights(vFormMenuRightsSC, vInFirmNumber, vIUAct);
        }
        public BelmeRa.Model.ServiceResponse GetUserMenuRights(int vFirmNumber, string vUserID)
        {
            return base.Channel.GetUserMenuRights(vFirmNumber, vUserID);
        }

        public BelmeRa.Model.ServiceResponse GetHideClientList(int vFirmNumber, string vUserID) {
            return base.Channel.GetHideClientList(vFirmNumber, vUserID);
        }

        public string InsertAccountLevelSecurity(byte[] lcFileContent, string FileName, BelmeRa.Model.Admin.AccordLevelSecuritySC objAccordLevelSecuritySC) {
            return base.Channel.InsertAccountLevelSecurity(lcFileContent, FileName, objAccordLevelSecuritySC);
        }

        public BelmeRa.Model.ServiceResponse GetCDSLAPISettings() {
            return base.Channel.GetCDSLAPISettings();
        }

        public string SaveCDSLAPISettings(BelmeRa.Model.Admin.APISettingsSC loAPISettingsSC, string lcUserAct) {
            return base.Channel.SaveCDSLAPISettings(loAPISettingsSC, lcUserAct);
        }
        private BelmeRa.Model.Authentication.UserSC vUserSC
        {
            get { return BLL.BLLPathHelper.vUserSC = User.Current; }
        }

        public event System.EventHandler<SaveChangedDetailsCompletedEventArgs> SaveChangedDetailsCompleted {
            add {
                System.EventHandler<SaveChangedDetailsCompletedEventArgs> lcHead = this.saveChangedDetailsCompleted;
                System.EventHandler<SaveChangedDetailsCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<SaveChangedDetailsCompletedEventArgs> lcNext = (System.EventHandler<SaveChangedDetailsCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.saveChangedDetailsCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<SaveChangedDetailsCompletedEventArgs> lcHead = this.saveChangedDetailsCompleted;
                System.EventHandler<SaveChangedDetailsCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<SaveChangedDetailsCompletedEventArgs> lcNext = (System.EventHandler<SaveChangedDetailsCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.saveChangedDetailsCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }

        public event System.EventHandler<GetCompanyMastersCompletedEventArgs> GetCompanyMastersCompleted {
            add {
                System.EventHandler<GetCompanyMastersCompletedEventArgs> lcHead = this.getCompanyMastersCompleted;
                System.EventHandler<GetCompanyMastersCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetCompanyMastersCompletedEventArgs> lcNext = (System.EventHandler<GetCompanyMastersCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getCompanyMastersCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<GetCompanyMastersCompletedEventArgs> lcHead = this.getCompanyMastersCompleted;
                System.EventHandler<GetCompanyMastersCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetCompanyMastersCompletedEventArgs> lcNext = (System.EventHandler<GetCompanyMastersCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getCompanyMastersCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }

        public event System.EventHandler<AddDeleteCompanyCompletedEventArgs> AddDeleteCompanyCompleted {
            add {
                System.EventHandler<AddDeleteCompanyCompletedEventArgs> lcHead = this.addDeleteCompanyCompleted;
                System.EventHandler<AddDeleteCompanyCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<AddDeleteCompanyCompletedEventArgs> lcNext = (System.EventHandler<AddDeleteCompanyCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.addDeleteCompanyCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<AddDeleteCompanyCompletedEventArgs> lcHead = this.addDeleteCompanyCompleted;
                System.EventHandler<AddDeleteCompanyCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<AddDeleteCompanyCompletedEventArgs> lcNext = (System.EventHandler<AddDeleteCompanyCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.addDeleteCompanyCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }

        public event System.EventHandler<GetCompanyParametersCompletedEventArgs> GetCompanyParametersCompleted {
            add {
                System.EventHandler<GetCompanyParametersCompletedEventArgs> lcHead = this.getCompanyParametersCompleted;
                System.EventHandler<GetCompanyParametersCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetCompanyParametersCompletedEventArgs> lcNext = (System.EventHandler<GetCompanyParametersCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getCompanyParametersCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<GetCompanyParametersCompletedEventArgs> lcHead = this.getCompanyParametersCompleted;
                System.EventHandler<GetCompanyParametersCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetCompanyParametersCompletedEventArgs> lcNext = (System.EventHandler<GetCompanyParametersCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getCompanyParametersCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }

        public event System.EventHandler<GetFirmListCompletedEventArgs> GetFirmListCompleted {
            add {
                System.EventHandler<GetFirmListCompletedEventArgs> lcHead = this.getFirmListCompleted;
                System.EventHandler<GetFirmListCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetFirmListCompletedEventArgs> lcNext = (System.EventHandler<GetFirmListCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getFirmListCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<GetFirmListCompletedEventArgs> lcHead = this.getFirmListCompleted;
                System.EventHandler<GetFirmListCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetFirmListCompletedEventArgs> lcNext = (System.EventHandler<GetFirmListCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getFirmListCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }

        public event System.EventHandler<SetComparametersCompletedEventArgs> SetComparametersCompleted {
            add {
                System.EventHandler<SetComparametersCompletedEventArgs> lcHead = this.setComparametersCompleted;
                System.EventHandler<SetComparametersCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<SetComparametersCompletedEventArgs> lcNext = (System.EventHandler<SetComparametersCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.setComparametersCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<SetComparametersCompletedEventArgs> lcHead = this.setComparametersCompleted;
                System.EventHandler<SetComparametersCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<SetComparametersCompletedEventArgs> lcNext = (System.EventHandler<SetComparametersCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.setComparametersCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }

        public event System.EventHandler<GetFinancialYearCompletedEventArgs> GetFinancialYearCompleted {
            add {
                System.EventHandler<GetFinancialYearCompletedEventArgs> lcHead = this.getFinancialYearCompleted;
                System.EventHandler<GetFinancialYearCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetFinancialYearCompletedEventArgs> lcNext = (System.EventHandler<GetFinancialYearCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getFinancialYearCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<GetFinancialYearCompletedEventArgs> lcHead = this.getFinancialYearCompleted;
                System.EventHandler<GetFinancialYearCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetFinancialYearCompletedEventArgs> lcNext = (System.EventHandler<GetFinancialYearCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getFinancialYearCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }

        public event System.EventHandler<SaveFinancialYearCompletedEventArgs> SaveFinancialYearCompleted {
            add {
                System.EventHandler<SaveFinancialYearCompletedEventArgs> lcHead = this.saveFinancialYearCompleted;
                System.EventHandler<SaveFinancialYearCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<SaveFinancialYearCompletedEventArgs> lcNext = (System.EventHandler<SaveFinancialYearCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.saveFinancialYearCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<SaveFinancialYearCompletedEventArgs> lcHead = this.saveFinancialYearCompleted;
                System.EventHandler<SaveFinancialYearCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<SaveFinancialYearCompletedEventArgs> lcNext = (System.EventHandler<SaveFinancialYearCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.saveFinancialYearCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }

        public event System.EventHandler<GetUsersCompletedEventArgs> GetUsersCompleted {
            add {
                System.EventHandler<GetUsersCompletedEventArgs> lcHead = this.getUsersCompleted;
                System.EventHandler<GetUsersCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetUsersCompletedEventArgs> lcNext = (System.EventHandler<GetUsersCompletedEventArgs>)System.Delegate.Combine(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getUsersCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
            remove {
                System.EventHandler<GetUsersCompletedEventArgs> lcHead = this.getUsersCompleted;
                System.EventHandler<GetUsersCompletedEventArgs> lcMid;
                do
                {
                    lcMid = lcHead;
                    System.EventHandler<GetUsersCompletedEventArgs> lcNext = (System.EventHandler<GetUsersCompletedEventArgs>)System.Delegate.Remove(lcMid, value);
                    lcHead = System.Threading.Interlocked.CompareExchange(ref this.getUsersCompleted, lcNext, lcMid);
                } while ((object)lcHead != (object)lcMid);
            }
        }
    }
}
