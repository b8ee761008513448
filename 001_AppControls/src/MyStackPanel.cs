/*
 * Replaces forward Tab navigation inside a StackPanel: Tab moves focus to the next tab-stop
 * Control after the focused one and wraps to the first when none follows. Shift+Tab keeps WPF's
 * default behaviour. Focus() places focus on the first tab-stop Control.
 */
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core.Native;
using System.Windows;

namespace AppControls
{
    public class MyStackPanel : StackPanel
    {
        public NavigationMode NavigationMode { get; set; }
        public MyStackPanel()
        {
            NavigationMode = NavigationMode.Cycle;
            this.KeyDown += MyStackPanel_KeyDown;
        }

        public void Focus()
        {
            Control vControl = this.FindFirstControl();
            if (vControl != null)
            {
                vControl.Focus();
            }
        }

        private Control FindFirstControl()
        {
            // Returns the first element LayoutHelper.FindElement accepts that is a Control with
            // IsTabStop true, or null if none.
            return LayoutHelper.FindElement(this, el => IsControl(el)) as Control;
        }

        private Control GetNextControl(Control c)
        {
            if (c == null)
            {
                return FindFirstControl();
            }
            Control vLastElement = null;

            // The predicate remembers the previous element. Once that equals c it stops updating,
            // so the first tab-stop Control after c is chosen and any non-tab-stop elements in
            // between are skipped.
            Control vControl = LayoutHelper.FindElement(this, el =>
            {
                if (vLastElement == c)
                {
                    if (IsControl(el))
                    {
                        return true;
                    }

                    return false;
                }

                vLastElement = el as Control;
                return false;
            }) as Control;

            // c is the last tab stop or was never found, so the search wraps to the first one.
            if (vControl == null)
            {
                return FindFirstControl();
            }

            return vControl;
        }

        private bool IsControl(object el)
        {
            return el is Control && ((Control)el).IsTabStop;
        }

        private int GetFocusIndex()
        {
            // Returns the index of the child that is or contains the focused element, or -1 if
            // nothing is focused or no child matches.
            DependencyObject focusItem = System.Windows.Input.FocusManager.GetFocusedElement(this) as DependencyObject;
            if (focusItem == null)
            {
                return -1;
            }

            for (int i = 0; i < Children.Count; i++)
            {
                if (Children[i] == focusItem || LayoutHelper.IsChildElement(Children[i], focusItem))
                {
                    return i;
                }
            }

            return -1;
        }

        private void MyStackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && (Keyboard.Modifiers & ModifierKeys.Shift) == 0)
            {
                Control vControl = Keyboard.FocusedElement as Control;
                Control vNextControl = GetNextControl(vControl);
                // Null only when the panel holds no tab-stop Control; then Tab stays unhandled and
                // default navigation runs.
                if (vNextControl != null)
                {
                    vNextControl.Focus();
                    e.Handled = true;
                }
            }
        }
        
    }
}
