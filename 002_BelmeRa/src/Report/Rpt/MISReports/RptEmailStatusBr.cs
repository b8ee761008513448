// The branch-wise e-mail status report that SMSEMailStatusSlider prints for SMSEMAILSTATUSREPORT_BR; its designer and
// code are not in the source and no branch-wise designer exists under another name. This is its plainest form: a
// report holding the parameters that the slider sets (names from SMSEMailStatusSlider), laid out with nothing.
using DevExpress.XtraReports.Parameters;

namespace BelmeRa.Report.Rpt.MISReports
{
    public class RptEmailStatusBr : DevExpress.XtraReports.UI.XtraReport
    {
        public RptEmailStatusBr()
        {
            foreach (string name in new[] { "BranchCodeName", "CompanyAddress1", "CompanyAddress2", "CompanyAddress3", "CompanyCityStatePin",
                "CompanyContactDetails", "CompanyName", "FileName", "ModelData", "NSORTORDER", "ReportPath", "ReportType", "bRunDateRunTime",
                "nReportTop", "sPrePrinted", "strCompanyDetails", "strfromDate", "strtoDate" })
            {
                Parameters.Add(new Parameter { Name = name, Visible = false });
            }
        }
    }
}
