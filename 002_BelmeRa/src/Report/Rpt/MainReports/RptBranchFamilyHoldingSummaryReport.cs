using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports
{
    /// <summary>
    /// The branch/family holding summary that CategoryHoldingReport and ISINBranchFamilyHoldingReport print. Its designer (bands and controls) is not in the source: this
    /// holds the parameters the screen sets, under the names it sets them by.
    /// </summary>
    public class RptBranchFamilyHoldingSummaryReport : XtraReport
    {
        public RptBranchFamilyHoldingSummaryReport()
        {
            foreach (string name in new[]
            {
                "AccountTypeCodes",
                "BranchFamilyName",
                "CADDRESS1",
                "CADDRESS2",
                "CADDRESS3",
                "CADDRESSCITYPIN",
                "CCOMPANYADDRESS1",
                "CCOMPANYADDRESS2",
                "CCOMPANYADDRESS3",
                "CCOMPANYCITYSTATEPIN",
                "CCOMPANYCONTACTDETAILS",
                "CCOMPANYNAME",
                "CDIGITALSIGNMSG",
                "CHEAD",
                "CHEADER",
                "CPREPRINTED",
                "CTELIO",
                "ComplianceDetails",
                "NDPID",
                "NReportTop",
                "NSORTORDER",
                "ObjBranchFamilyHoldParamSC",
                "PrePrinted",
                "Prefix",
                "ProductType",
                "REPORTOUTPUTTYPE",
                "REPORTTITLE",
                "ReportName",
                "ReportOutputType",
                "RunDate",
                "bAllSelected",
                "bAlphabetical",
                "bRunDateRunTime",
                "nSortOrder",
                "ncriteria",
                "strFileName",
            })
            {
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
