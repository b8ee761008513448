// ParametersNames: the names that Report/Rpt/MainReports/ClientWiseDetails/RptClientHolding.3.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public static class ParametersNames
    {
        public const string Paramcredit = nameof(Paramcredit);
        public const string ParamIs_BOIDPassword = nameof(ParamIs_BOIDPassword);
        public const string ParamNeedDispalyHeaderFooter = nameof(ParamNeedDispalyHeaderFooter);
    }
}
