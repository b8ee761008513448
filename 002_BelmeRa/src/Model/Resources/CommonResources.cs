namespace BelmeRa.Model.Resources
{
    /// <summary>
    /// Common texts of the report screens. The resource table is not in the source: each member
    /// returns a key of its own form (its name).
    /// </summary>
    public static class CommonResources
    {
        public static string ExportToExcel { get { return nameof(ExportToExcel); } }
        public static string SelectClientForSending { get { return nameof(SelectClientForSending); } }
        public static string pnlContentEnableKey { get { return nameof(pnlContentEnableKey); } }
    }

    /// <summary>Document titles; the resource table is not in the source (see CommonResources).</summary>
    public static class DocumentResources
    {
        public static string ClientDueReportTitle { get { return nameof(ClientDueReportTitle); } }
    }

    /// <summary>Report messages; the resource table is not in the source (see CommonResources).</summary>
    public static class ReportsResources
    {
        public static string ClientFinaceDateValidate { get { return nameof(ClientFinaceDateValidate); } }
    }
}
