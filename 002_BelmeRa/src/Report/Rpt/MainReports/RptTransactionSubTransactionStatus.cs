using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports
{
    /// <summary>
    /// The transaction/sub-transaction status report that TransactionSubTransactionStatus prints. Its designer (bands and controls) is not in the source: this
    /// holds the parameters the screen sets, under the names it sets them by.
    /// </summary>
    public class RptTransactionSubTransactionStatus : XtraReport
    {
        public RptTransactionSubTransactionStatus()
        {
            foreach (string name in new[]
            {
                "Address1",
                "Address2",
                "Address3",
                "CityState",
                "CompanyName",
                "CompanyName1",
                "FilterBy",
                "FolderPath",
                "GSTDate",
                "OutputType",
                "PanNo",
                "Phone",
                "PrePrinted",
                "ReportType",
                "RunDateTime",
                "SortBy",
                "StatementPeriodFrom",
                "StatementPeriodTo",
                "SubHeadTitle",
            })
            {
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
