// Stand-in for DevExpress 23.2: DevExpress.Xpf.WindowsUI: the message box that the program shows; it shows nothing and returns the default answer.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System.Windows;

namespace DevExpress.Xpf.WindowsUI
{
    public static class WinUIMessageBox
    {
        /// <summary>Returns None for a dialog that is not shown (the stand-in draws nothing).</summary>
        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon) { return MessageBoxResult.None; }
    }
}
