// TableConstants: the names that Report/Rpt/MainReports/Letters/RTADestatPendLet.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public enum TableConstants
    {
        ReportParameterName_RRptMTransSC,
        ReportParameterName_UserObj,
        ReportParameterName_ShowWatermark,
        yes,
        ReportParameterName_TopMargin,
        ReportParameterName_ShowBarAddress,
        ReportParameterName_RandomNo,
        ReportParameterName_InsertPointWithSplit,
        ReportParameterName_Email,
    }
}
