namespace BelmeRa.Report.Controls
{
    /// <summary>
    /// Filters of the file dialogs in this folder (the dialog's "description|patterns" form).
    /// </summary>
    internal static class FileFilters
    {
        public const string Excel = "Excel Files|*.xls;*.xlsx";
    }
}
