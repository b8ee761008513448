namespace AppControls
{
    /// <summary>
    /// The logout style chosen in the style settings (ApplicationSettings.LogoutType). With
    /// Hanging, MyMovingArrow is shown (LoginStyleHangingConverter).
    /// </summary>
    public enum LogoutType
    {
        None,
        Hanging
    }
}
