// Stand-in for the server's business layer (BelmeRa.BLL.Helpers): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Helpers
{
    public class ReportSettingBLL
    {
        public ReportSettingBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetAllTemplates(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveReportTemplate(byte[] a0, BelmeRa.Model.Helpers.ReportSettingSC a1, string a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse UpdateSelectedTemplate(int a0, string a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
