// RptClientList: the client-list report that Report/Controls/ReportModel.cs and ReportModelNew.cs create and
// fill by parameter name. No file holds it; its designer layout (bands, controls) is not in the source, so
// this report carries only the parameters those callers set.
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace BelmeRa.Report.Rpt.CommonRpt
{
    public class RptClientList : XtraReport
    {
        public RptClientList()
        {
            foreach (string name in new[] { "CCompanyName", "CAddress1", "CAddress2", "CAddress3", "CCityStatePin", "CTeleFax", "CIECode", "CSTRegNo",
                "CPrePrinted", "ContentDisposition", "FilePath", "IsPrintDateNull", "NReportTop", "ToProccess", "reportHead",
                "CFile", "CFilePath", "CHead", "CPrintDate", "CVoucherBase", "Company", "CompanyAdd1", "CompanyAdd2", "CompanyAdd3", "CompanyAdd4",
                "CompanyAdd5", "CompanyBSRCode", "CompanyRegDate", "ReportOutputType" })
            {
                Parameters.Add(new Parameter { Name = name });
            }
        }
    }
}
