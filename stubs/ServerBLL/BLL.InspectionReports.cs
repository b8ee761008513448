// Stand-in for the server's business layer (BelmeRa.BLL.InspectionReports): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.InspectionReports
{
    public class AMCHistoryReportBLL
    {
        public AMCHistoryReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GeneratedAMCReport(BelmeRa.Model.InspectionReports.AMCHistoryReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BSDAHoldingBLL
    {
        public BSDAHoldingBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForBSDAHolding(BelmeRa.Model.InspectionReports.BSDAHoldingSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class CDSLFIUAlertsBLL
    {
        public CDSLFIUAlertsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetFIUAlertData(BelmeRa.Model.InspectionReports.CDSLFIUAlertsParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportAlertLookupBLL
    {
        public ReportAlertLookupBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetReportAlertLookupDetls(BelmeRa.Model.WindowType a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveReportAlertFrequencyDtls(BelmeRa.Model.InspectionReports.ReportAlertThemeSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportAlertSummaryBLL
    {
        public ReportAlertSummaryBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetReportAlertSummaryList(BelmeRa.Model.InspectionReports.ReportAlertSummarySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetZoomAlertSummary(BelmeRa.Model.InspectionReports.ReportAlertSummarySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveZoomAlertSummary(byte[] a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportFIUTransactionBLL
    {
        public ReportFIUTransactionBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataReportFIUTransaction(BelmeRa.Model.InspectionReports.RptFIUTransactionSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RiskAssesmentTemplateBLL
    {
        public RiskAssesmentTemplateBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetRiskAssesmentTemplateList(BelmeRa.Model.InspectionReports.RiskAssesmentTemplateSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class STPIQuarterlyReportBLL
    {
        public STPIQuarterlyReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetChargesZoomDetails(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetotalTransZoomDetails(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetQuarterList(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetQuarterlyData(BelmeRa.Model.InspectionReports.STPIQuarterlyReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
