namespace AppControls
{
    /// <summary>
    /// The edit state MyTableView keeps per grid row (MyControlManager.RowState): I inserted,
    /// U updated, D deleted. The other members are states the program's screens keep themselves.
    /// </summary>
    public enum RowState
    {
        I,
        U,
        D,
        None,
        Unchanged,
        Existing,
        Read,
        CanEdit,
        DataInvalid,
        Resigned,
        InEditMode,
        Undefined,
        DeleteCommited,
        Current
    }
}
