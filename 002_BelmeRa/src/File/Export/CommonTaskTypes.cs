namespace BelmeRa.File.Export
{
    /// <summary>
    /// Login names of common (shared) accounts that ExportInstructions.IsOkExport refuses. No file declared it;
    /// the member holds its own name as its value (see BelmeRa.Model.CommonBase).
    /// </summary>
    public static class CommonTaskTypes
    {
        public const string SS = nameof(SS);
    }
}
