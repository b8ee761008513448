/*
 * Backstage view that shows and hides each tab's content panel as the selection moves, and can
 * overlay numbered shortcut tooltips on its tabs. The constructor picks a control template from
 * application resources by the current theme name, then applies a shared style. On a selection
 * change, the outgoing MyTabItem's TabContent is collapsed, the incoming one is made visible, and
 * PreviousTab is left pointing at the newly selected tab. MyTabItem reads Registered and sets
 * SelectedTab and SelectedTabIndex here, so the two classes share that state. Base selection
 * handling is postponed until the control has loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Ribbon;
using System.Windows.Threading;
using DevExpress.Xpf.Core.Native;
using System.Windows.Controls.Primitives;

namespace AppControls
{
    public class MyBackStage : BackstageViewControl
    {
        public MyBackStage()
        {
            SelectedTabChanged += MyBackStage_SelectedTabChanged;
            // Only three themes have dedicated templates; under any other theme the default
            // template is kept, while the style below is applied in every case.
            if (ThemeManager.ApplicationThemeName == Convert.ToString(Theme.Office2013DarkGray))
            {
                // The as cast yields null if the resource key is missing or holds another type.
                Template = Application.Current.Resources["BackstageThemeKey_ControlTemplateDarkGray"] as ControlTemplate;
            }
            else if (ThemeManager.ApplicationThemeName == Convert.ToString(Theme.Office2013))
            {
                Template = Application.Current.Resources["BackstageThemeKey_ControlTemplateOffice2013"] as ControlTemplate;
            }
            else if (ThemeManager.ApplicationThemeName == Convert.ToString(Theme.Office2013LightGray))
            {
                 Template = Application.Current.Resources["BackstageThemeKey_ControlTemplateLightGray"] as ControlTemplate;
            }
            Style = Application.Current.Resources["myBackstageViewControlStyle"] as Style;
            IsFullScreen = false;
        }
        public MyTabItem PreviousTab;
        BaseControl _CurrBaseControl;

        /// <summary>
        /// Resolved on first access and cached, so later reads return the same control without
        /// searching again.
        /// </summary>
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

        bool _ShowShortCuts;
        /// <summary>
        /// Toggles the tooltips that MyTabItem attaches to its tabs; tabs that are not MyTabItem or
        /// have no tooltip are skipped.
        /// </summary>
        public bool ShowShortCuts
        {

            get { return _ShowShortCuts; }
            set
            {
                _ShowShortCuts = value;
                foreach (BackstageTabItem item in Tabs)
                {
                    if (item is MyTabItem && ((MyTabItem)item).ToolTip!=null)
                    {
                        var mToolTip = ((MyTabItem)item).ToolTip;
                        mToolTip.IsOpen = _ShowShortCuts;
                        if (_ShowShortCuts)
                        {
                            // "Click" is the placeholder MyTabItem gives a tab that had no tooltip
                            // text. It is replaced with GetTabIndex plus one, so the tab at index
                            // 2 shows 3. Any other text is left as is.
                            if (Convert.ToString(mToolTip.Content) == "Click")
                            {
                                mToolTip.Content = GetTabIndex(item) + 1;
                            }
                            mToolTip.PlacementTarget = item;
                            mToolTip.Placement = PlacementMode.Right;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keys are tab content elements already registered with the validation panel; MyTabItem
        /// fills it so each element is registered only once per backstage.
        /// </summary>
        internal Dictionary<FrameworkElement, bool> Registered = new Dictionary<FrameworkElement, bool>();
        private void mToolTip_Closed(object sender, RoutedEventArgs e)
        {
            ToolTip mtoolTip = (ToolTip)sender;
            // Reopens a closed shortcut tooltip for as long as shortcuts are switched on.
            if (ShowShortCuts)
            {
                mtoolTip.IsOpen = true;
            }
        }
        private void MyBackStage_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            // Both old and new values are cast to MyTabItem, so a selected tab of any other type
            // raises an InvalidCastException here.
            MyTabItem vMyTabItem = (MyTabItem)e.NewValue;
            PreviousTab = (MyTabItem)e.OldValue;

            if (PreviousTab != null && PreviousTab.TabContent != null && PreviousTab != null)
            {
                PreviousTab.TabContent.Visibility = Visibility.Collapsed;
                PreviousTab = null;
            }
            if ((vMyTabItem != null) && vMyTabItem.TabContent != null)
            {
                vMyTabItem.TabContent.Visibility = Visibility.Visible;
                // After either branch, PreviousTab refers to the new tab rather than the old one.
                PreviousTab = vMyTabItem;
            }
            else
            {
                PreviousTab = vMyTabItem;
            }

        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Up:
                    break;
                default:
                    break;
            }
        }
        protected override void OnSelectedTabChanged(BackstageTabItem oldValue)
        {
            // Before the control is loaded, the base handling is queued at Loaded priority on the
            // dispatcher, so it runs once loading has been processed instead of being dropped.
            if (!IsLoaded )
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() => base.OnSelectedTabChanged(oldValue)));
                return;
            }
            base.OnSelectedTabChanged(oldValue);
        }
    }
}
