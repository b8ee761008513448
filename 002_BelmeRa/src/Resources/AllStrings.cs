// The program's string table is not in the source. This declaration only stands for it:
// each member returns its own name as its key, never the text behind it.
public static class AllStrings
{
    public const string ColumnRightAlign = nameof(ColumnRightAlign);
    public const string DPAMC = nameof(DPAMC);
    public const string DPAMCPaid = nameof(DPAMCPaid);
    public const string ImportExportZoomView = nameof(ImportExportZoomView);
    public const string NumericMaskFormat = nameof(NumericMaskFormat);
    public const string ReceivedOnBetweenFromDateToDate = nameof(ReceivedOnBetweenFromDateToDate);
    public const string ReportAmcRefundScreen = nameof(ReportAmcRefundScreen);
    public const string ToDateGreaterThanFromDate = nameof(ToDateGreaterThanFromDate);
    public const string tableLayoutControl = nameof(tableLayoutControl);

    public static class D
    {
        public static string X(string key)
        {
            return key;
        }
    }
}
