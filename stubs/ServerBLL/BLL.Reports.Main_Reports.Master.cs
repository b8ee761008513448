// Stand-in for the server's business layer (BelmeRa.BLL.Reports.Main_Reports.Master): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Reports.Main_Reports.Master
{
    public class PoaAndNomineeRegisterBLL
    {
        public PoaAndNomineeRegisterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientListForPOAAndNomineeReports(long a0, System.DateTime a1, System.DateTime a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetPOAAndNomineeReportsData(BelmeRa.Model.Reports.PoaAndNomineeRegisterParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportVoucherSeriesMasterBLL
    {
        public ReportVoucherSeriesMasterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetVoucherDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
