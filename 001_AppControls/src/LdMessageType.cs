namespace AppControls
{
    /// <summary>
    /// The kind of message MyMessageBox shows; it picks the header and the buttons.
    /// </summary>
    public enum LdMessageType
    {
        IsInformation,
        IsError,
        IsConfirmation,
        IsAlert,
        IsValidation,
        IsHelp
    }
}
