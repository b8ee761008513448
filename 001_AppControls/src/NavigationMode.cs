namespace AppControls
{
    /// <summary>
    /// How Tab moves through MyStackPanel and MyBackStageStackPanel: Cycle wraps from the last
    /// tab stop to the first.
    /// </summary>
    public enum NavigationMode
    {
        Cycle
    }
}
