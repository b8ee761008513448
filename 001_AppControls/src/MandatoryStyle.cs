namespace AppControls
{
    /// <summary>
    /// How mandatory fields are marked (ApplicationSettings.MandatoryStyle). The setting is stored
    /// and raised as changed; no file names a value of it.
    /// </summary>
    public enum MandatoryStyle
    {
    }
}
