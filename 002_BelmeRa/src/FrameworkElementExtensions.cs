/*
 * Detaches an element from whichever parent holds it (a Panel's children, a ContentControl's
 * content or a Decorator's child), and sets its stacking order.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa
{
    /// <summary>
    /// Takes an element out of the container that holds it, and sets an element's stacking order.
    /// </summary>
    public static class FrameworkElementExtensions
    {
        public static void RemoveFromVisualTree(FrameworkElement vElement)
        {
            // Parent kinds are tried in turn and the first match returns, so a null or other
            // parent leaves the element attached without error.
            var panel = vElement.Parent as Panel;
            if (panel != null)
            {
                panel.Children.Remove(vElement);
                return;
            }
            var content = vElement.Parent as ContentControl;
            if (content != null)
            {
                content.Content = null;
                return;
            }
            var decorator = vElement.Parent as Decorator;
            if (decorator != null)
                decorator.Child = null;
        }

        public static void SetZIndex(UIElement vElement, int vZIndex)
        {
            // This attached value orders the element only among the children of a Panel parent.
            Panel.SetZIndex(vElement, vZIndex);
        }
    }
}
