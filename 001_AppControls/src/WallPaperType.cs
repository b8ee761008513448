namespace AppControls
{
    /// <summary>
    /// The wallpaper chosen in the style settings (ApplicationSettings.WallPaperType) that
    /// MyWallpaper shows.
    /// </summary>
    public enum WallPaperType
    {
        None,
        WallPaper1,
        WallPaper2,
        WallPaper3
    }
}
