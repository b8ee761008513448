namespace BelmeRa
{
    /// <summary>
    /// Application-settings keys of the export tasks.
    /// </summary>
    public static class GeneralTaskCls
    {
        // The export folder: the first commit reads it under this literal key in AppHelpers.ExportFiles.cs (SaveOrOpenExportFile).
        public const string EXPORTPATH = "exportPath";
    }
}
