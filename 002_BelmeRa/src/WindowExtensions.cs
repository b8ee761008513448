using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace BelmeRa
{
    /// <summary>
    /// Shows or hides a window's minimize and maximize buttons (its window style); call it once the
    /// window has a handle (SourceInitialized).
    /// </summary>
    public static class WindowExtensions
    {
        private const int GWL_STYLE = -16;
        private const int WS_MAXIMIZEBOX = 0x10000;
        private const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        public static void HideMinimizeAndMaximizeButtons(Window vWindow, bool vShow)
        {
            IntPtr handle = new WindowInteropHelper(vWindow).Handle;
            int style = GetWindowLong(handle, GWL_STYLE);
            style = vShow ? style | WS_MAXIMIZEBOX | WS_MINIMIZEBOX : style & ~WS_MAXIMIZEBOX & ~WS_MINIMIZEBOX;
            SetWindowLong(handle, GWL_STYLE, style);
        }
    }
}
