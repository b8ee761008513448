namespace AppControls
{
    /// <summary>
    /// The state of a screen as its CRUD bar (Operations.CurrFormState) sets it. IsIdeal is the
    /// idle state, which the screens also name View; the three Validation states are transient, raised
    /// around a save. The members after them are set and tested by the program's screens themselves.
    /// </summary>
    public enum FormStates
    {
        IsIdeal,
        AddingNew,
        UpdatingPrevious,
        Deleting,
        Clearing,
        Searching,
        Printing,
        Mailing,
        Refreshing,
        Excelling,
        Exporting,
        Importing,
        ValidationStarted,
        ValidationFailed,
        ValidationSuccessful,
        Verify,
        Display,
        Details,
        Retrieval,
        Authorization,
        Save,
        Saved,
        Open,
        Omega,
        Read,
        Load,
        Undefined,
        UnKnown,
        OnTextChange,
        OnNavigationMove,
        Disable,
        Current,
        CRUD_VIEW,
        All_Forms_Close,
        LookupEdit,
        View = IsIdeal
    }
}
