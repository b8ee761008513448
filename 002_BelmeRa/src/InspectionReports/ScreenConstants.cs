// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it.
namespace BelmeRa.InspectionReports
{
    /// <summary>Texts of ReportAlertSummary; their values are not in the source.</summary>
    public static class Values
    {
        public const string TITLE_ALERT_SUMMARY_INSPECTION = nameof(TITLE_ALERT_SUMMARY_INSPECTION);
    }

    /// <summary>Messages of ReportAlertSummary; their values are not in the source.</summary>
    public static class SysMessages
    {
        public const string NO_DATA_FOR_THIS_DATE_RANGE = nameof(NO_DATA_FOR_THIS_DATE_RANGE);
    }

    /// <summary>Messages of RiskAssesmentTemplate; their values are not in the source.</summary>
    public static class WMdMessages
    {
        public const string M_3 = nameof(M_3);
    }
}
