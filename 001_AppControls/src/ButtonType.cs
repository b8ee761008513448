namespace AppControls
{
    /// <summary>
    /// The buttons of the CRUD bar (Operations). A button's Name is its member name, and
    /// MySettings.ButtonShortCuts maps the first thirteen to their shortcut keys; the members after
    /// Clear are named by the program's screens.
    /// </summary>
    public enum ButtonType
    {
        Add,
        Edit,
        Delete,
        Save,
        Cancel,
        Search,
        Print,
        Excel,
        Mail,
        Refresh,
        Export,
        Import,
        Clear,
        View,
        Approve,
        SELECT,
        CustomOperation,
        BackStage,
        Display,
        Details,
        Submit,
        Update
    }
}
