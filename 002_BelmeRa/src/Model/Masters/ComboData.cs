namespace BelmeRa.Model.Masters
{
    /// <summary>
    /// Group keys of the combo sources; their values are not in the source (each is its own name).
    /// </summary>
    public static class ComboData
    {
        public const string INWARD_DATA = nameof(INWARD_DATA);
    }
}
