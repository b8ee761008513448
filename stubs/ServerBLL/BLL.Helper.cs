// Stand-in for the server's business layer (BelmeRa.BLL.Helper): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Helper
{
    public class CAISNDetailsReportBLL
    {
        public CAISNDetailsReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetCaisinDetailsReport(BelmeRa.Model.Reports.Main_Reports.CAISNDetailsReportParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DorrotroExportReportBLL
    {
        public DorrotroExportReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDorrotroExportAnnexure1and2(BelmeRa.Model.Reports.DorrotroExportReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FreezeUnFreezeClientsBLL
    {
        public FreezeUnFreezeClientsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientFreezeUnFreezeData(BelmeRa.Model.Reports.FreezeUnFreezeClientsSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class LdDpFinancialStatementBLL
    {
        public LdDpFinancialStatementBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientLDFinanceData(BelmeRa.Model.Reports.LdDpFinantialStSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportGSTTaxPayableBLL
    {
        public ReportGSTTaxPayableBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getGSTTaxPayabledetails(BelmeRa.Model.Reports.Main_Reports.GSTTaxPayableParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportStampDutyRegBLL
    {
        public ReportStampDutyRegBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForStampDutyReg(BelmeRa.Model.Reports.ReportStampDutyRegisterSCParamSC a0, BelmeRa.Model.WindowType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
