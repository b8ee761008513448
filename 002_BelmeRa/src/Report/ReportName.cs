namespace BelmeRa.Report
{
    /// <summary>
    /// The report a master-report screen was opened for (its ReportType property). No file declared it;
    /// the screens only hold it and clear it to null, so it has no members.
    /// </summary>
    public class ReportName
    {
    }
}
