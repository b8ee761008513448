// Stand-in for the server's business layer (BelmeRa.BLL.Admin): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Admin
{
    public class AccountLevelSecurityBLL
    {
        public AccountLevelSecurityBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetHideClientList(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string InsertAccountLevelSecurity(byte[] a0, string a1, BelmeRa.Model.Admin.AccordLevelSecuritySC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ActiveOlineUserBLL
    {
        public ActiveOlineUserBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetActiveOlineUsers() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class APISettingForCDSLExportBLL
    {
        public APISettingForCDSLExportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCDSLAPISettings() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCDSLAPISettings(BelmeRa.Model.Admin.APISettingsSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BranchSecuritiesBLL
    {
        public BranchSecuritiesBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public object CheckOperator(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string AddBranchLevelConfiguration(BelmeRa.Model.Admin.SecurityDetailsSC a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.Admin.OperatorsSC> GetOperators() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ChangePValueBLL
    {
        public ChangePValueBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string SaveChangedDetails(string a0, ref string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CompanyBLL
    {
        public CompanyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCompanyMasters() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveCompanyDetails(BelmeRa.Model.Admin.CompanyInfoSC a0, BelmeRa.Model.Admin.CompanyFinancialYearSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CompanyParametersBLL
    {
        public CompanyParametersBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCompanyParameters(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetFirmList() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SetCompParameters(BelmeRa.Model.Admin.CompanyParametersSC a0, string a1, System.Collections.Generic.List<string> a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CreateUserBLL
    {
        public CreateUserBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetUsers(int a0, string a1, ref string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string AddEditDeleteUser(BelmeRa.Model.Admin.CreateUserSC a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class EmailNotesBLL
    {
        public EmailNotesBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetEmailNotes(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveEmailNotes(BelmeRa.Model.Admin.EmailNotesSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FinancialYearBLL
    {
        public FinancialYearBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetFinancialYear(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFinancialYear(int a0, BelmeRa.Model.Admin.CompanyFinancialYearSC a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FirmLevelSecurityBLL
    {
        public FirmLevelSecurityBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetFirmLevels(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveFirmLevelSecurity(string a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MultiDPBLL
    {
        public MultiDPBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string AddMultiDPSettings(BelmeRa.Model.Admin.MultiDPSettingsSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.Admin.MultiDPSettingsSC> GetMultiDP(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ProfileSettingsBLL
    {
        public ProfileSettingsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string SaveProfileSettings(BelmeRa.Model.Admin.ProfileSettingsSC a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.Admin.ProfileSettingsSC> GetProfileSettings(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportNotesBLL
    {
        public ReportNotesBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string SaveReportNotes(System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNoteLines> a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public System.Collections.Generic.List<BelmeRa.Model.Admin.ReportNotesSC> GetReportNotes(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SetBranchProfileBLL
    {
        public SetBranchProfileBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBranchProfile(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveBranchProfile(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SetMenuOptionsBLL
    {
        public SetMenuOptionsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetQuickLaunch(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string AddOperatorsMenu(BelmeRa.Model.ServiceRequest a0, int a1, string a2, string a3, BelmeRa.Model.WindowType a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SetUserMenuRolesBLL
    {
        public SetUserMenuRolesBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetUserList(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetUserMenuRoles(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string AddEditDeleteUserMenuRoles(BelmeRa.Model.ServiceRequest a0, int a1, string a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class UserMenuRightsBLL
    {
        public UserMenuRightsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetUserMenuRights(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
