using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports
{
    /// <summary>
    /// The IPO/ISIN transaction statement that TransIPOISINStatementReport prints. Its designer (bands and controls) is not in the source: this
    /// holds the parameters the screen sets, under the names it sets them by.
    /// </summary>
    public class RptTransIPOISINStatementReport : XtraReport
    {
        public RptTransIPOISINStatementReport()
        {
            foreach (string name in new[]
            {
                "CompanyAddressLine1",
                "CompanyAddressLine2",
                "CompanyAddressLine3",
                "CompanyAddressLine4",
                "CompanyContactDetails",
                "CompanyName",
                "DOWNLOADPATH",
                "FILENAME",
                "ReportTop",
                "param",
                "pmrStateCode",
                "prmCompanyPanNo",
                "prmFromDate",
                "prmPrePrinted",
                "prmRunDateRunTime",
                "prmToDate",
            })
            {
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
