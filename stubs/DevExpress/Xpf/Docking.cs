// Stand-in for DevExpress 23.2: the docking (DevExpress.Xpf.Docking): dock layout manager, panels, document groups and their events.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Docking.Base;

namespace DevExpress.Xpf.Docking
{
    public class BaseLayoutItem : ContentControl
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(object), typeof(BaseLayoutItem));
        public object Caption { get { return (object)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public static readonly DependencyProperty AllowCloseProperty = DependencyProperty.Register("AllowClose", typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(true));
        public bool AllowClose { get { return (bool)GetValue(AllowCloseProperty); } set { SetValue(AllowCloseProperty, value); } }
        public static readonly DependencyProperty ShowCaptionProperty = DependencyProperty.Register("ShowCaption", typeof(bool), typeof(BaseLayoutItem), new PropertyMetadata(true));
        public bool ShowCaption { get { return (bool)GetValue(ShowCaptionProperty); } set { SetValue(ShowCaptionProperty, value); } }
    }
    public class LayoutPanel : BaseLayoutItem
    {
    }
    public class DocumentPanel : LayoutPanel
    {
        public static readonly DependencyProperty MDISizeProperty = DependencyProperty.RegisterAttached("MDISize", typeof(Size), typeof(DocumentPanel));
        public static Size GetMDISize(DependencyObject element) { return (Size)element.GetValue(MDISizeProperty); }
        public static void SetMDISize(DependencyObject element, Size value) { element.SetValue(MDISizeProperty, value); }
        public bool Closed { get; set; }
        public bool AllowFloat { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public object CustomizationCaption { get; set; }
        public ClosingBehavior ClosingBehavior { get; set; }
        public bool FloatOnDoubleClick { get; set; }
        public bool ShowPinButton { get; set; }
        public bool ShowRestoreButton { get; set; }
        public bool ShowMinimizeButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public bool ShowBorder { get; set; } = true;
        public bool AllowContextMenu { get; set; } = true;
    }
    public class LayoutControlItem : BaseLayoutItem
    {
    }
    [ContentProperty("Items")]
    public class LayoutGroup : BaseLayoutItem
    {
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(LayoutGroup));
        public Orientation Orientation { get { return (Orientation)GetValue(OrientationProperty); } set { SetValue(OrientationProperty, value); } }
        public static readonly DependencyProperty SelectedTabIndexProperty = DependencyProperty.Register("SelectedTabIndex", typeof(int), typeof(LayoutGroup), new PropertyMetadata(-1));
        public int SelectedTabIndex { get { return (int)GetValue(SelectedTabIndexProperty); } set { SetValue(SelectedTabIndexProperty, value); } }
        public ObservableCollection<BaseLayoutItem> Items { get; } = new ObservableCollection<BaseLayoutItem>();
        public void Add(BaseLayoutItem item) { Items.Add(item); }
        public BaseLayoutItem SelectedItem { get { return SelectedTabIndex >= 0 && SelectedTabIndex < Items.Count ? Items[SelectedTabIndex] : null; } }
    }
    public enum ClosingBehavior { Default, ImmediatelyRemove }
    public class DocumentGroup : LayoutGroup
    {
    }
    [ContentProperty("LayoutRoot")]
    public class DockLayoutManager : Control
    {
        public static readonly DependencyProperty LayoutRootProperty = DependencyProperty.Register("LayoutRoot", typeof(LayoutGroup), typeof(DockLayoutManager));
        public LayoutGroup LayoutRoot { get { return (LayoutGroup)GetValue(LayoutRootProperty); } set { SetValue(LayoutRootProperty, value); } }
        /// <summary>
        /// Nothing in this stub raises DockItemActivated, DockItemClosing or DockItemClosed,
        /// because no item is ever activated or closed here. In DevExpress the manager raises them
        /// when a panel is activated or closed, and a DockItemClosing handler that sets Cancel
        /// keeps the panel open.
        /// </summary>
        public event DockItemActivatedEventHandler DockItemActivated;
        public event DockItemCancelEventHandler DockItemClosing;
        public event DockItemClosedEventHandler DockItemClosed;
        public static readonly DependencyProperty ActiveMDIItemProperty = DependencyProperty.Register("ActiveMDIItem", typeof(BaseLayoutItem), typeof(DockLayoutManager));
        public BaseLayoutItem ActiveMDIItem { get { return (BaseLayoutItem)GetValue(ActiveMDIItemProperty); } set { SetValue(ActiveMDIItemProperty, value); } }
        /// <summary>The item of that name in the layout, or null.</summary>
        public BaseLayoutItem GetItem(string name) { foreach (BaseLayoutItem item in GetItems()) if (item.Name == name) return item; return null; }
        /// <summary>Every item in the layout, groups and their items, depth first.</summary>
        public BaseLayoutItem[] GetItems() { var items = new System.Collections.Generic.List<BaseLayoutItem>(); Collect(LayoutRoot, items); return items.ToArray(); }
        /// <summary>
        /// Only LayoutRoot and the groups under it are walked, so GetItem and GetItems find nothing
        /// outside that tree. DevExpress also returns the items of floating and auto-hide groups.
        /// </summary>
        private static void Collect(BaseLayoutItem item, System.Collections.Generic.List<BaseLayoutItem> items) { if (item == null) return; items.Add(item); var group = item as LayoutGroup; if (group != null) foreach (BaseLayoutItem child in group.Items) Collect(child, items); }
    }
    public static class DockControllerCommand
    {
        public static readonly System.Windows.Input.RoutedCommand Close = new System.Windows.Input.RoutedCommand("Close", typeof(DockControllerCommand));
    }
    /// <summary>
    /// No command bindings are registered for these commands or for DockControllerCommand.Close in
    /// this stub, so executing them does nothing. In DevExpress the dock layout manager carries
    /// them out.
    /// </summary>
    public static class MDIControllerCommand
    {
        public static readonly System.Windows.Input.RoutedCommand ChangeMDIStyle = new System.Windows.Input.RoutedCommand("ChangeMDIStyle", typeof(MDIControllerCommand));
        public static readonly System.Windows.Input.RoutedCommand Cascade = new System.Windows.Input.RoutedCommand("Cascade", typeof(MDIControllerCommand));
        public static readonly System.Windows.Input.RoutedCommand TileHorizontal = new System.Windows.Input.RoutedCommand("TileHorizontal", typeof(MDIControllerCommand));
        public static readonly System.Windows.Input.RoutedCommand TileVertical = new System.Windows.Input.RoutedCommand("TileVertical", typeof(MDIControllerCommand));
        public static readonly System.Windows.Input.RoutedCommand ArrangeIcons = new System.Windows.Input.RoutedCommand("ArrangeIcons", typeof(MDIControllerCommand));
    }
}

namespace DevExpress.Xpf.Docking.Base
{
    public class ItemEventArgs : RoutedEventArgs
    {
        public ItemEventArgs(DevExpress.Xpf.Docking.BaseLayoutItem item) { Item = item; }
        public DevExpress.Xpf.Docking.BaseLayoutItem Item { get; }
    }
    public class ItemCancelEventArgs : ItemEventArgs
    {
        public ItemCancelEventArgs(DevExpress.Xpf.Docking.BaseLayoutItem item) : base(item) { }
        public bool Cancel { get; set; }
    }
    public class DockItemActivatedEventArgs : RoutedEventArgs
    {
    }
    public delegate void DockItemActivatedEventHandler(object sender, DockItemActivatedEventArgs ea);
    public delegate void DockItemCancelEventHandler(object sender, ItemCancelEventArgs e);
    public class DockItemClosedEventArgs : ItemEventArgs
    {
        public DockItemClosedEventArgs(DevExpress.Xpf.Docking.BaseLayoutItem item) : base(item) { }
    }
    public delegate void DockItemClosedEventHandler(object sender, DockItemClosedEventArgs e);
}
