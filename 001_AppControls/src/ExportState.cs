namespace AppControls
{
    /// <summary>
    /// What MyTableView.GenerateExcel produces from the grid.
    /// </summary>
    public enum ExportState
    {
        Excel,
        Preview,
        Pdf
    }
}
