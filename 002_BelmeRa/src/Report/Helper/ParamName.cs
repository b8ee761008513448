// ParamName: the names that Report/Rpt/MISReports/RptEmailStatus.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ParamName
    {
        public const string ReportParamObj = nameof(ReportParamObj);
        public const string CompanyAddress = nameof(CompanyAddress);
        public const string IsCompanyCodeAll = nameof(IsCompanyCodeAll);
        public const string IsByClient = nameof(IsByClient);
    }
}
