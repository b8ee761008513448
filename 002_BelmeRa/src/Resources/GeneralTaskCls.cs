namespace BelmeRa
{
    /// <summary>
    /// Application-settings keys of the export tasks.
    /// </summary>
    public static class GeneralTaskCls
    {
        // The export folder. SaveOrOpenExportFile in AppHelpers.ExportFiles.cs reads it under this literal key.
        public const string EXPORTPATH = "exportPath";
    }
}
