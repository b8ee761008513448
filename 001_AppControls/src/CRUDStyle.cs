namespace AppControls
{
    /// <summary>
    /// Which buttons Operations.SetButtons puts on the CRUD bar. None leaves the bar empty; E is
    /// named by a program screen and matches no layout.
    /// </summary>
    public enum CRUDStyle
    {
        None,
        Default,
        OnlyEdit,
        OnlySave,
        NoDelete,
        NoEdit,
        OnlyEditDelete,
        OnlyAdd,
        E
    }
}
