namespace BelmeRa.Report.Type.GlobalBill
{
    /// <summary>
    /// Texts read as ConstantFunctions.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class ConstantFunctions
    {
        public const string ClientDetails = nameof(ClientDetails);
        public const string ClientList = nameof(ClientList);
        public const string DataSourceTemplate = nameof(DataSourceTemplate);
        public const string GlobalBillTrxPrintBillNo = nameof(GlobalBillTrxPrintBillNo);
        public const string IsPendingCompleted = nameof(IsPendingCompleted);
        public const string ReportBillNo = nameof(ReportBillNo);
        public const string ReportFileName = nameof(ReportFileName);
        public const string ReportPrintBillNo = nameof(ReportPrintBillNo);
        public const string ReportfilePath = nameof(ReportfilePath);
    }

    /// <summary>
    /// Texts read as Message.Member. The string table is not in the source: each member returns its
    /// own name as its key, never the text behind it.
    /// </summary>
    internal static class Message
    {
        public const string MSG0006 = nameof(MSG0006);
        public const string MSG0007 = nameof(MSG0007);
        public const string MSGM0011 = nameof(MSGM0011);
    }
}
