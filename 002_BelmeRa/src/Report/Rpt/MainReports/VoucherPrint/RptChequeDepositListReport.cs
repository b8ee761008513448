using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports.VoucherPrint
{
    /// <summary>
    /// The cheque deposit list that ChequeDepositlistReport prints. Its designer (bands and controls) is not in the source: this
    /// holds the parameters the screen sets, under the names it sets them by.
    /// </summary>
    public class RptChequeDepositListReport : XtraReport
    {
        public RptChequeDepositListReport()
        {
            foreach (string name in new[]
            {
                "CompanyAddress1",
                "CompanyAddress2",
                "CompanyAddress3",
                "CompanyCityStatePin",
                "CompanyName",
                "CompanyNameAsRegistered",
                "CompanyTelephoneFaxEmailWebsite",
                "Date",
                "DateForFileName",
                "DateOfRegistration",
                "FilePath",
                "NoOfLinesToprint",
                "PageFrom",
                "PanTinNumber",
                "PrnExecutionCompleteStatus",
                "ReportData",
                "ReportDateTo",
                "ReportOutputType",
                "SortOrder",
                "VoucherFromNo",
                "VoucherToNo",
                "bRunDateRunTime",
            })
            {
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
