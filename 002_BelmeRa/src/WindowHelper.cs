using System.Windows;

namespace BelmeRa
{
    /// <summary>
    /// Window placement for the program's own windows.
    /// </summary>
    public static class WindowHelper
    {
        /// <summary>
        /// The state a window opens in, once its handle exists: maximized, or normal.
        /// </summary>
        public static void SetInitialWindowState(Window vWindow, bool vMaximized)
        {
            vWindow.WindowState = vMaximized ? WindowState.Maximized : WindowState.Normal;
        }
    }
}
