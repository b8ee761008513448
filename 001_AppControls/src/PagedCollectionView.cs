namespace AppControls
{
    /// <summary>
    /// Named by the program (an alias only); no member of it is called.
    /// </summary>
    public class PagedCollectionView
    {
    }
}
