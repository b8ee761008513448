using System.Windows;
using System.Windows.Controls;

namespace AppControls
{
    public static partial class MyExtendedMethods
    {
        /// <summary>
        /// Sets the element's tool tip (ToolTipService.ToolTip), as MyExtendedImage and
        /// MySearchPanel call it on their buttons.
        /// </summary>
        public static void SetToolTip(this DependencyObject vElement, object vToolTip)
        {
            ToolTipService.SetToolTip(vElement, vToolTip);
        }
    }
}
