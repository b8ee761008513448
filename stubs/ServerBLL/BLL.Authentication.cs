// Stand-in for the server's business layer (BelmeRa.BLL.Authentication): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Authentication
{
    public class DataBLL
    {
        public DataBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetGlobalData(int a0, string a1, bool a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MenuBLL
    {
        public MenuBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetAuthorizedMenu(BelmeRa.Model.CompanySC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public void UpdateLicense(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class UserBLL
    {
        public UserBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse AuthenticateUser(BelmeRa.Model.Authentication.UserSC a0, string a1, ref string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetAppSettingsDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetAppSettingsDetailsForSFTP() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse getAppSettingsFormDetails() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCurrentUserRole(int a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetMenuHit(BelmeRa.Model.MenuHitSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse LoginCompanyLogo(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetUserConfig(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SetAppSettingsDetails(BelmeRa.Model.Authentication.UserSC a0, BelmeRa.Model.Helpers.SmtpSetting a1, BelmeRa.Model.Helpers.CdslAPISettingsSC a2, BelmeRa.Model.Admin.CdslAPIBOSettingsSC a3, BelmeRa.Model.Admin.ProxySettingsSC a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string UpdateUserConfig(string a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
