namespace AppControls
{
    /// <summary>
    /// Which buttons Operations.SetButtons puts on the CRUD bar. None leaves the bar empty; E, which
    /// a program screen names for its Edit and Save bar, is OnlyEdit.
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
        E = OnlyEdit
    }
}
