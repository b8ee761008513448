namespace AppControls
{
    /// <summary>
    /// Imported by the program (`using` only); no member of it is called.
    /// </summary>
    public static class HelperFunctions
    {
    }
}
