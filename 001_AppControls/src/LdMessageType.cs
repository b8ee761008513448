namespace AppControls
{
    /// <summary>
    /// The kind of message MyMessageBox shows; it picks the header and the buttons. The members
    /// after IsHelp are named by the program's screens.
    /// </summary>
    public enum LdMessageType
    {
        IsInformation,
        IsError,
        IsConfirmation,
        IsAlert,
        IsValidation,
        IsHelp,
        WarningYesNo,
        PIM
    }
}
