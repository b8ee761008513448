namespace BelmeRa
{
    /// <summary>
    /// Application-settings keys of the export tasks.
    /// </summary>
    public static class GeneralTaskCls
    {
        // The export folder, read under this key elsewhere too (AppHelpers.SaveOrOpenExportFile: "exportPath").
        public const string EXPORTPATH = "exportPath";
    }
}
