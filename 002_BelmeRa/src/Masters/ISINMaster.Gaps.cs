using System.Windows;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Members of ISINMaster that callers use and no first-commit file declares.
    /// </summary>
    public partial class ISINMaster
    {
        /// <summary>The close button asks the host to close the screen (the host sets CloseWindow).</summary>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            if (CloseWindow != null)
                CloseWindow();
        }
    }
}
