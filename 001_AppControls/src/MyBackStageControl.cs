/*
 * Makes Tab and Shift+Tab in a DevExpress backstage view move focus through the tab-stop controls
 * of a stack panel, wrapping at both ends. MyBackStageControl skips the view's own key handling.
 * BackStageTabItem sends focus into its pane each time its selection changes.
 * MyBackStageStackPanel finds the next or previous tab stop by walking its descendants with
 * LayoutHelper.FindElement. A tab item's ControlPane must be a MyBackStageStackPanel.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Ribbon;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace AppControls
{
    public class MyBackStageControl : DevExpress.Xpf.Ribbon.BackstageViewControl
    {
        /// <summary>
        /// The body is empty, so the base Tab handling never runs.
        /// </summary>
        protected override void OnTabKeyDown()
        {
        }

        /// <summary>
        /// The base OnKeyDown is never called, for any key; Up and Down are matched but do nothing.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up:
                    break;
                case Key.Down:
                    break;
            }
        }
    }

    public class BackStageTabButton : DevExpress.Xpf.Ribbon.BackstageButtonItem
    {
        
    }

    public class BackStageTabSeperator : DevExpress.Xpf.Ribbon.BackstageSeparatorItem
    {

    }

    public class BackStageTabItem : DevExpress.Xpf.Ribbon.BackstageTabItem
    {
        protected override void OnIsSelectedChanged(bool oldValue)
        {
            base.OnIsSelectedChanged(oldValue);
            // The focus step is deferred through the dispatcher until the selection change has
            // been processed; the cast throws if ControlPane is of another type.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (ControlPane != null)
                    ((MyBackStageStackPanel)ControlPane).Focus();
            }));
            
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }
    }

    public class MyBackStageStackPanel : StackPanel
    {
        public NavigationMode NavigationMode { get; set; } = NavigationMode.Cycle;

        public MyBackStageStackPanel()
        {
            KeyDown += new KeyEventHandler(MyStackPanel_KeyDown);
        }

        /// <summary>
        /// Hides the inherited UIElement.Focus and focuses the first tab stop below the panel, or
        /// does nothing when there is none.
        /// </summary>
        public void Focus()
        {
            Control c = FindFirstControl();
            if (c != null)
            {
                c.Focus();
            }
        }

        private Control FindFirstControl()
        {
            return LayoutHelper.FindElement(this, el => IsControl(el)) as Control;
        }

        private Control GetNextControl(Control c)
        {
            if (c == null)
                return FindFirstControl();

            var lastElement = (Control)null;
            // Once lastElement equals c, it is no longer updated, so the first tab stop after c is
            // returned. Example: with tab stops A, B, C and c = B the result is C; with c = C
            // nothing matches and it wraps to A.
            var next = LayoutHelper.FindElement(this, el =>
            {
                if (lastElement == c)
                {
                    if (IsControl(el))
                        return true;
                    else
                        return false;
                }
                lastElement = el as Control;
                return false;
            }) as Control;

            if (next == null)
                return FindFirstControl();

            return next;
        }

        private Control GetPreviousControl(Control c)
        {
            Control previous = null;
            Control last = null;
            // The predicate never matches, so every element is visited. Example: with A, B, C and
            // c = A, previous stays null and C is returned.
            LayoutHelper.FindElement(this, el =>
            {
                if (c != null && el == c)
                    previous = last;
                if (IsControl(el))
                    last = (Control)el;
                return false;
            });
            // There is no tab stop before c, so focus wraps to the last one.
            return previous ?? last;
        }

        private bool IsControl(object el)
        {
            return el is Control && ((Control)el).IsTabStop;
        }

        private int GetFocusIndex()
        {
            // Returns the index of the direct child that is, or contains, the element FocusManager
            // reports as focused for this panel, and -1 when there is none.
            DependencyObject mSelectedItem = FocusManager.GetFocusedElement(this) as DependencyObject;

            if (mSelectedItem == null) return -1;
            for (int d = 0; d < Children.Count; ++d)
            {
                if (Children[d] == mSelectedItem || LayoutHelper.IsChildElement(Children[d], mSelectedItem))
                {
                    return d;
                }
            }

            return -1;
        }

        void MyStackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab also arrives as Key.Tab and moves backward.
            if (e.Key != Key.Tab) return;         


            // A focused element that is not a Control counts as null, which sends Tab to the first
            // tab stop and Shift+Tab to the last.
            Control focused = Keyboard.FocusedElement as Control;

            Control next = (Keyboard.Modifiers & ModifierKeys.Shift) != 0 ? GetPreviousControl(focused) : GetNextControl(focused);
            if (next != null)
            { next.Focus(); e.Handled = true; }
        }
    }
}
