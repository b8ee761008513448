namespace AppControls
{
    /// <summary>
    /// Error-message keys of the editors; their texts are not in the source (each key is its own
    /// name).
    /// </summary>
    public static class E
    {
        public const string CHRCTERMORE = nameof(CHRCTERMORE);
    }
}
