/*
 * Backstage tab that owns a separate content element, TabContent, and wires it to the backstage
 * when that content is assigned. HandleTabItem tags the content with its tab, hooks focus and
 * Tab-key handlers, and creates the tooltip that MyBackStage uses for its shortcut display. It
 * also binds the content's Visibility to a property whose callback selects this tab whenever the
 * content becomes visible. Tab presses move focus to the next focusable control inside the content
 * and, past the last one, advance the backstage to the next tab. On first focus, content of
 * non-default tabs is registered with the base control's validation panel, and
 * MyBackStage.Registered prevents repeat registration.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Ribbon;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core.Native;
using System.Windows.Data;
using System.Linq;
using System.Windows.Controls.Primitives;

namespace AppControls
{
    public class MyTabItem : BackstageTabItem
    {

        /// <summary>
        /// Every assignment of TabContent runs HandleTabItem, including assigning null.
        /// </summary>
        public static readonly DependencyProperty TabContentProperty = DependencyProperty.Register("TabContent", typeof(FrameworkElement), typeof(MyTabItem), new PropertyMetadata(null, (o, e) => ((MyTabItem)o).HandleTabItem()));

        /// <summary>
        /// Hides the inherited ToolTip property; MyBackStage.ShowShortCuts reads this one.
        /// </summary>
        public ToolTip ToolTip { get; set; }

        public FrameworkElement TabContent
        {
            get { return (FrameworkElement)GetValue(TabContentProperty); }
            set { SetValue(TabContentProperty, value); }
        }

        /// <summary>
        /// Registered with UserControl as owner but set through a binding on the TabContent
        /// element. The callback acts only when the new value is Visible, and its cast requires the
        /// bound value to be a Visibility.
        /// </summary>
        public static readonly DependencyProperty VisibilityChangedProperty = DependencyProperty.Register("VisibilityChanged", typeof(object), typeof(UserControl), new PropertyMetadata(null, (o, e) => BackStageVisibility((Visibility)e.NewValue, (FrameworkElement)o)));
        public object VisibilityChanged
        {
            get { return GetValue(VisibilityChangedProperty); }

            set { SetValue(VisibilityChangedProperty, value); }
        }

        /// <summary>
        /// Same role for LayoutGroup content; HandleTabItem picks which of the two properties to
        /// bind by the content's type.
        /// </summary>
        public static readonly DependencyProperty VisibilityLayoutGroupChangedProperty = DependencyProperty.Register("VisibilityLayoutGroupChanged", typeof(object), typeof(LayoutGroup), new PropertyMetadata(null, (o, e) => BackStageVisibility((Visibility)e.NewValue, (FrameworkElement)o)));
        public object VisibilityLayoutGroupChanged
        {
            get { return GetValue(VisibilityLayoutGroupChangedProperty); }
            set { SetValue(VisibilityLayoutGroupChangedProperty, value); }
        }

        private static void BackStageVisibility(Visibility vVisibility, FrameworkElement vFrameworkElement)
        {
            if (vVisibility == Visibility.Visible)
            {
                // HandleTabItem set the content's Tag to its tab, which is how this static
                // callback finds the tab to select.
                MyTabItem vMyTabItem = (MyTabItem)vFrameworkElement.Tag;
                MyBackStage vMyBackStage;
                vMyBackStage = vMyTabItem.Backstage as MyBackStage;
                vMyBackStage.SelectedTab = vMyTabItem;
            }
        }

        private Panel Container { get; set; }
        BaseControl _CurrBaseControl;
        public BaseControl CurrBaseControl
        {
            get
            {
                if (_CurrBaseControl == null)
                {
                    _CurrBaseControl = MyExtendedMethods.GetBaseControl(this);
                }
                return _CurrBaseControl;
            }

        }
        /// <summary>
        /// Has no change callback and is only acted on inside HandleTabItem, so it must be set
        /// before TabContent to take effect.
        /// </summary>
        public bool IsDefaultTab
        {
            get { return (bool)GetValue(IsDefaultTabProperty); }
            set { SetValue(IsDefaultTabProperty, value); }
        }

        private void MyTabItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab is left to default handling.
            if (Keyboard2.IsShiftPressed && e.Key == Key.Tab)
            {
            }
            else if (e.Key == Key.Tab)
            {
                Control fc = Keyboard.FocusedElement as Control;
                Control destination = GetNextControl(fc);
                if (destination != null)
                {
                    destination.Focus();
                    e.Handled = true;
                    return;
                }
                else
                {
                    MyBackStage mybackstage = Backstage as MyBackStage;
                    // Counts only MyTabItem entries, so with three of them index 1 moves to 2
                    // while index 2 stays. Handled is not set here, so the key still gets default
                    // processing.
                    if (mybackstage.SelectedTabIndex < mybackstage.Tabs.Where(p => p is MyTabItem).Count() - 1)
                    {
                        mybackstage.SelectedTabIndex = mybackstage.SelectedTabIndex + 1;
                    }
                }
            }
        }
        private void TabContent_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                FrameworkElement ele = sender as FrameworkElement;
                // The handler is detached while the work runs and reattached afterwards, so
                // GotFocus events raised on this element meanwhile do not re-enter it.
                ele.GotFocus -= TabContent_GotFocus;
                MyBackStage mybackstage = Backstage as MyBackStage;
                // Default tabs are never registered; other tabs are registered once, the first
                // time focus arrives in their content.
                if (!mybackstage.Registered.ContainsKey(ele) && !IsDefaultTab)
                {
                    CurrBaseControl.ValidationPanel.Register(ele);
                    mybackstage.Registered.Add(ele, true);
                }
                ele.GotFocus += TabContent_GotFocus;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in MyTabItem :" + ex);
            }


        }
        protected override void OnIsSelectedChanged(bool oldValue)
        {
            base.OnIsSelectedChanged(oldValue);
        }

        private Control FindFirstControl()
        {
            // Searches from the tab item itself, not from TabContent, for the first enabled,
            // focusable tab stop.
            return LayoutHelper.FindElement(this, el => IsControl(el)) as Control;
        }
        private Control GetNextControl(Control c)
        {
            if (c == null)
                return FindFirstControl();
            Control lastElement = null;
            // Walks TabContent in LayoutHelper order, remembering the last Control seen. Once that
            // was c, elements are skipped until one is an enabled, focusable tab stop, which is
            // returned. If c is never met or nothing qualifies after it, the result is null.
            return LayoutHelper.FindElement(TabContent, delegate (FrameworkElement el)
            {
                if ((object)lastElement == c)
                {
                    if (!(el is Control && ((Control)el).IsTabStop && ((Control)el).IsEnabled && ((Control)el).Focusable))
                        return false;
                    else
                        return true;
                }
                lastElement = el as Control;
                return false;
            }) as Control;
        }

        private bool IsControl(object el)
        {
            return el is Control && ((Control)el).IsTabStop && ((Control)el).IsEnabled && ((Control)el).Focusable;
        }
        private void HandleTabItem()
        {

            // The Tag check means the wiring happens once per content element; assigning an
            // already-tagged element again skips it.
            if (TabContent != null && TabContent.Tag == null)
            {
                TabContent.GotFocus += TabContent_GotFocus;
                if (TabContent is LayoutGroup)
                {
                    Container = (LayoutGroup)TabContent;
                }
                else if (TabContent is UserControl)
                {
                    // For a UserControl, only a Panel placed directly in Content counts; otherwise
                    // Container stays null and no Tab-key handler is attached.
                    Container = ((UserControl)TabContent).Content as Panel;
                }
                if (Container != null)
                    TabContent.KeyDown += MyTabItem_KeyDown;
                TabContent.Tag = this;
                ToolTip = new ToolTip();
                // Existing tooltip text is kept; an empty one becomes the "Click" placeholder that
                // MyBackStage later swaps for a tab number.
                string vToolTipContent = Convert.ToString(ToolTipService.GetToolTip(this));
                if (string.IsNullOrWhiteSpace(vToolTipContent))
                {
                    ToolTip.Content = "Click";
                }
                else
                {
                    ToolTip.Content = vToolTipContent;
                }
                ToolTipService.SetToolTip(this, ToolTip);
                ToolTipService.SetPlacement(this, PlacementMode.Left);
                try
                {
                    // Binding to the content's own Visibility means any code that shows the
                    // content also selects this tab.
                    Binding binding = new Binding("Visibility");
                    binding.Source = TabContent;
                    if (TabContent is LayoutGroup)
                    {
                        TabContent.SetBinding(VisibilityLayoutGroupChangedProperty, binding);
                    }
                    else if (TabContent is UserControl)
                    {
                        TabContent.SetBinding(VisibilityChangedProperty, binding);
                    }
                }
                catch (Exception exp)
                {
                    throw exp;
                }

            }
            // Making the default tab's content Visible also fires the visibility binding set
            // above, which selects this tab through the backstage.
            if (IsDefaultTab)
            {
                TabContent.Visibility =  Visibility.Visible;
                IsSelected = true;
            }
        }
        public static readonly DependencyProperty IsDefaultTabProperty = DependencyProperty.Register("IsDefaultTab", typeof(bool), typeof(MyTabItem), new PropertyMetadata(false));
    }

}
