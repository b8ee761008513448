// Stand-in for DevExpress 23.2: the WPF core (DevExpress.Xpf.Core): windows, tab control, theme manager and the small controls that the views use.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DevExpress.Xpf.Core
{
    /// <summary>
    /// Windows, tabs, the theme manager, dialogs and the small controls only keep the values that
    /// views and code set, and they draw nothing. DXTabControl alone has logic: it keeps its
    /// selected index and item in step, and it collapses a hidden tab once TabHiding allows it.
    /// </summary>
    public class DXWindow : Window
    {
        public static readonly DependencyProperty ShowIconProperty = DependencyProperty.Register("ShowIcon", typeof(bool), typeof(DXWindow), new PropertyMetadata(true));
        public bool ShowIcon { get { return (bool)GetValue(ShowIconProperty); } set { SetValue(ShowIconProperty, value); } }
    }
    public class DXDialog : DXWindow
    {
    }
    public class DXTabControl : ItemsControl
    {
        /// <summary>As DevExpress, SelectedIndex and SelectedItem stay in step whichever is set; the index is set before SelectionChanged is raised, once.</summary>
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(DXTabControl), new PropertyMetadata(-1, (d, e) => { DXTabControl tabs = (DXTabControl)d; int index = (int)e.NewValue; if (tabs.Items.IndexOf(tabs.SelectedItem) != index) tabs.SelectedItem = index >= 0 && index < tabs.Items.Count ? tabs.Items[index] : null; }));
        public int SelectedIndex { get { return (int)GetValue(SelectedIndexProperty); } set { SetValue(SelectedIndexProperty, value); } }
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(DXTabControl), new PropertyMetadata(null, (d, e) => { DXTabControl tabs = (DXTabControl)d; tabs.SelectedIndex = tabs.Items.IndexOf(e.NewValue); if (tabs.SelectionChanged != null) tabs.SelectionChanged(tabs, new TabControlSelectionChangedEventArgs(e.NewValue)); }));
        public object SelectedItem { get { return (object)GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public event TabControlSelectionChangedEventHandler SelectionChanged;
        public event TabControlTabHidingEventHandler TabHiding;
        public static readonly DependencyProperty TabContentCacheModeProperty = DependencyProperty.Register("TabContentCacheMode", typeof(TabContentCacheMode), typeof(DXTabControl));
        public TabContentCacheMode TabContentCacheMode { get { return (TabContentCacheMode)GetValue(TabContentCacheModeProperty); } set { SetValue(TabContentCacheModeProperty, value); } }
        /// <summary>Hides a tab (it stays in Items, collapsed), raising TabHiding first, which may cancel.</summary>
        public bool HideTabItem(DXTabItem item, bool raiseTabHiding = true)
        {
            if (item == null) return false;
            if (raiseTabHiding && TabHiding != null) { var e = new TabControlTabHidingEventArgs(Items.IndexOf(item), item); TabHiding(this, e); if (e.Cancel) return false; }
            item.Visibility = Visibility.Collapsed;
            return true;
        }
    }
    public class DXTabItem : HeaderedContentControl
    {
        public static readonly DependencyProperty AllowHideProperty = DependencyProperty.Register("AllowHide", typeof(DevExpress.Utils.DefaultBoolean), typeof(DXTabItem));
        public DevExpress.Utils.DefaultBoolean AllowHide { get { return (DevExpress.Utils.DefaultBoolean)GetValue(AllowHideProperty); } set { SetValue(AllowHideProperty, value); } }
        /// <summary>
        /// In this stub, IsSelected is not tied to the owning DXTabControl, so it does not follow
        /// SelectedItem, unlike DevExpress, where it marks the selected tab.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(DXTabItem));
        public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } set { SetValue(IsSelectedProperty, value); } }
    }
    public class WaitIndicator : ContentControl
    {
        public static readonly DependencyProperty DeferedVisibilityProperty = DependencyProperty.Register("DeferedVisibility", typeof(bool), typeof(WaitIndicator));
        public bool DeferedVisibility { get { return (bool)GetValue(DeferedVisibilityProperty); } set { SetValue(DeferedVisibilityProperty, value); } }
    }
    public class GroupFrame : HeaderedContentControl
    {
    }
    public class PopupBase : Popup
    {
    }
    public class SimpleButton : Button
    {
    }
    public class DXDockPanel : Panel
    {
        public static readonly DependencyProperty DockProperty = DependencyProperty.RegisterAttached("Dock", typeof(Dock), typeof(DXDockPanel));
        public static Dock GetDock(DependencyObject element) { return (Dock)element.GetValue(DockProperty); }
        public static void SetDock(DependencyObject element, Dock value) { element.SetValue(DockProperty, value); }
    }
    public class TabControlSelectionChangedEventArgs : RoutedEventArgs
    {
        public TabControlSelectionChangedEventArgs(object newSelectedItem) { NewSelectedItem = newSelectedItem; }
        public object NewSelectedItem { get; }
    }
    public class TabControlTabHidingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public TabControlTabHidingEventArgs(int tabIndex, object item) { TabIndex = tabIndex; Item = item; }
        public int TabIndex { get; }
        public object Item { get; }
    }
    public class ThemeChangedRoutedEventArgs : RoutedEventArgs
    {
        public ThemeChangedRoutedEventArgs(string themeName) { ThemeName = themeName; }
        public string ThemeName { get; }
    }
    public delegate void TabControlSelectionChangedEventHandler(object sender, TabControlSelectionChangedEventArgs e);
    public delegate void TabControlTabHidingEventHandler(object sender, TabControlTabHidingEventArgs e);
    public delegate void ThemeChangedRoutedEventHandler(DependencyObject sender, ThemeChangedRoutedEventArgs e);
    public static class ThemeManager
    {
        /// <summary>
        /// Setting the theme here only stores the name and never raises ApplicationThemeChanged,
        /// unlike DevExpress, which applies the theme and raises the event.
        /// </summary>
        public static string ApplicationThemeName { get; set; }
        public static event ThemeChangedRoutedEventHandler ApplicationThemeChanged;
        public static readonly DependencyProperty ThemeNameProperty = DependencyProperty.RegisterAttached("ThemeName", typeof(string), typeof(ThemeManager));
        public static string GetThemeName(DependencyObject element) { return (string)element.GetValue(ThemeNameProperty); }
        public static void SetThemeName(DependencyObject element, string value) { element.SetValue(ThemeNameProperty, value); }
    }
    public enum TransitionEffect { None, Dissolve, Fade, LineReveal, Ripple, SlideLeft, SlideRight, SlideUp, SlideDown }
    public interface IWorkspaceManager
    {
        TransitionEffect TransitionEffect { get; set; }
        void ApplyWorkspace(string name);
    }
    public class BoolToVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) { return value is bool && (bool)value ? Visibility.Visible : Visibility.Collapsed; }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) { return value is Visibility && (Visibility)value == Visibility.Visible; }
    }
    public static class Keyboard2
    {
        public static bool IsControlPressed { get { return (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0; } }
        public static bool IsShiftPressed { get { return (System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) != 0; } }
    }
    public enum TabContentCacheMode { None }
    public static class ApplicationThemeHelper
    {
        public static string ApplicationThemeName { get { return ThemeManager.ApplicationThemeName; } set { ThemeManager.ApplicationThemeName = value; } }
    }
    public delegate void DialogClosedDelegate(bool? dialogResult);
    public class FloatingContainerParameters
    {
        public DialogClosedDelegate ClosedDelegate { get; set; }
        public string Title { get; set; }
        public bool AllowSizing { get; set; }
        public bool CloseOnEscape { get; set; }
    }
    /// <summary>
    /// The parameters are ignored here, so ClosedDelegate is never called and no title or sizing
    /// applies, unlike DevExpress, which calls it with the dialog result when the window closes.
    /// </summary>
    public static class FloatingContainer
    {
        /// <summary>Hands back the content for a dialog window; nothing is shown.</summary>
        public static object ShowDialogContent(FrameworkElement element, FrameworkElement owner, Size size, FloatingContainerParameters parameters) { return element; }
    }
    public class Theme
    {
        public Theme(string name) { Name = name; }
        public string Name { get; }
        public override string ToString() { return Name; }
        public static readonly Theme Office2013 = new Theme("Office2013");
        public static readonly Theme Office2013DarkGray = new Theme("Office2013DarkGray");
        public static readonly Theme Office2013LightGray = new Theme("Office2013LightGray");
        public static readonly Theme MetropolisDark = new Theme("MetropolisDark");
    }
    public class ContentControlBase : ContentControl
    {
        public ControlControllerBase Controller { get; } = new ControlControllerBase();
    }
    public class ControlControllerBase
    {
        public bool IsMouseLeftButtonDown { get; set; }
        public bool IsMouseEntered { get; set; }
    }
    public enum BestFitMode { Default, VisibleRows, Smart }
    public static class DXMessageBox
    {
    }
    public static class ThemedMessageBox
    {
        /// <summary>Returns the default result for a dialog that is not shown (the stand-in draws nothing).</summary>
        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxResult? defaultResult, MessageBoxImage icon) { return defaultResult ?? MessageBoxResult.None; }
    }
}
