namespace AppControls
{
    /// <summary>
    /// The grid scroll bar style chosen in the style settings (ApplicationSettings.ScrollBarType).
    /// </summary>
    public enum ScrollBarType
    {
        None,
        Football,
        Fish,
        ScrollBarTest
    }
}
