// RptRTARestatParamNames: the names that Report/Rpt/MainReports/Letters/RptRTARestatRejection.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class RptRTARestatParamNames
    {
        public const string RptParams = nameof(RptParams);
        public const string CUserBoid = nameof(CUserBoid);
        public const string CompanyLogoHeight = nameof(CompanyLogoHeight);
        public const string ShowFooter = nameof(ShowFooter);
        public const string ProcessID = nameof(ProcessID);
        public const string cPEmail = nameof(cPEmail);
    }
}
