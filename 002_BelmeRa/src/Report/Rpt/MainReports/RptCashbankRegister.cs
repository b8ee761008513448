using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.MainReports
{
    /// <summary>
    /// The cash/bank register that CashbankAndJVRegisterReport prints. Its designer (bands and controls) is not in the source: this
    /// holds the parameters the screen sets, under the names it sets them by.
    /// </summary>
    public class RptCashbankRegister : XtraReport
    {
        public RptCashbankRegister()
        {
            foreach (string name in new[]
            {
                "BRunDateRunTime",
                "CBranchName",
                "CCompanyAddress1",
                "CCompanyAddress2",
                "CCompanyAddress3",
                "CCompanyAddress4",
                "CCompanyContacts",
                "CPrePrintedYesNo",
                "CReportOutputType",
                "CReportPath",
                "CTitle",
                "CVATSTAX",
                "Criteria",
                "DFrom",
                "DTo",
                "ExportFilePath",
                "ExportFilename",
                "NSortOrder",
                "NTopMargin",
            })
            {
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
