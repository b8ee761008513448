namespace BelmeRa.BLL.Constants
{
    /// <summary>
    /// Names shared by the report screens and their reports. Their values are not in the source, so each member
    /// holds its own name.
    /// </summary>
    public static class CommonConstants
    {
        public const string ReportDisplayParam = nameof(ReportDisplayParam);
    }
}
