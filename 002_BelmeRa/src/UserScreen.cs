using System.Windows;
using BelmeRa.Model.Authentication;

namespace BelmeRa
{
    /// <summary>
    /// The user's full-screen choice, applied to a window (WindowCommand's full-screen command).
    /// </summary>
    public static class UserScreen
    {
        /// <summary>
        /// Full screen drops the window's border and title bar (the caller maximizes it afterwards,
        /// so it covers the taskbar); otherwise the normal border comes back. The choice is kept
        /// on the user.
        /// </summary>
        public static void FullScreenWindow(this UserSC vUser, Window vWindow, bool vFullScreen)
        {
            vWindow.WindowStyle = vFullScreen ? WindowStyle.None : WindowStyle.SingleBorderWindow;
            vUser.IsFullScreenOnOrOff = vFullScreen;
        }
    }
}
