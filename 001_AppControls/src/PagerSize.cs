namespace AppControls
{
    /// <summary>
    /// The size MyPager lays itself out in.
    /// </summary>
    public enum PagerSize
    {
        Small,
        Normal,
        Large
    }
}
