// Stand-in for DevExpress 23.2: the ribbon (DevExpress.Xpf.Ribbon): ribbon control, pages, groups, backstage view and tabs.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Ribbon
{
    public class BackstageItemBase : HeaderedContentControl
    {
    }
    public class BackstageButtonItem : BackstageItemBase
    {
    }
    public class BackstageSeparatorItem : BackstageItemBase
    {
    }
    public class BackstageTabItem : BackstageItemBase
    {
        public static readonly DependencyProperty ControlPaneProperty = DependencyProperty.Register("ControlPane", typeof(object), typeof(BackstageTabItem));
        public object ControlPane { get { return (object)GetValue(ControlPaneProperty); } set { SetValue(ControlPaneProperty, value); } }
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(BackstageTabItem));
        public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } set { SetValue(IsSelectedProperty, value); } }
        public BackstageViewControl Backstage { get; set; }
        protected virtual void OnIsSelectedChanged(bool oldValue) { }
    }
    [ContentProperty("Items")]
    public class BackstageViewControl : Control
    {
        /// <summary>As DevExpress, the tab items among Items make up Tabs, and each knows its backstage.</summary>
        public BackstageViewControl()
        {
            var tabs = new ObservableCollection<BackstageTabItem>();
            Tabs = new ReadOnlyObservableCollection<BackstageTabItem>(tabs);
            Items.CollectionChanged += (sender, e) => { tabs.Clear(); foreach (BackstageItemBase item in Items) { BackstageTabItem tab = item as BackstageTabItem; if (tab != null) { tab.Backstage = this; tabs.Add(tab); } } };
        }
        public ObservableCollection<BackstageItemBase> Items { get; } = new ObservableCollection<BackstageItemBase>();
        public ReadOnlyObservableCollection<BackstageTabItem> Tabs { get; }
        /// <summary>As DevExpress, SelectedTab and SelectedTabIndex (its index in Tabs) stay in step whichever is set; the index is set before SelectedTabChanged is raised, once.</summary>
        public static readonly DependencyProperty SelectedTabProperty = DependencyProperty.Register("SelectedTab", typeof(BackstageTabItem), typeof(BackstageViewControl), new PropertyMetadata(null, (d, e) => { BackstageViewControl backstage = (BackstageViewControl)d; backstage.SelectedTabIndex = backstage.GetTabIndex((BackstageTabItem)e.NewValue); backstage.OnSelectedTabChanged((BackstageTabItem)e.OldValue); }));
        public BackstageTabItem SelectedTab { get { return (BackstageTabItem)GetValue(SelectedTabProperty); } set { SetValue(SelectedTabProperty, value); } }
        public static readonly DependencyProperty SelectedTabIndexProperty = DependencyProperty.Register("SelectedTabIndex", typeof(int), typeof(BackstageViewControl), new PropertyMetadata(-1, (d, e) => { BackstageViewControl backstage = (BackstageViewControl)d; int index = (int)e.NewValue; if (backstage.GetTabIndex(backstage.SelectedTab) != index) backstage.SelectedTab = index >= 0 && index < backstage.Tabs.Count ? backstage.Tabs[index] : null; }));
        public int SelectedTabIndex { get { return (int)GetValue(SelectedTabIndexProperty); } set { SetValue(SelectedTabIndexProperty, value); } }
        public static readonly DependencyProperty IsFullScreenProperty = DependencyProperty.Register("IsFullScreen", typeof(bool), typeof(BackstageViewControl));
        public bool IsFullScreen { get { return (bool)GetValue(IsFullScreenProperty); } set { SetValue(IsFullScreenProperty, value); } }
        public static readonly DependencyProperty TabsHeaderWidthProperty = DependencyProperty.Register("TabsHeaderWidth", typeof(double), typeof(BackstageViewControl));
        public double TabsHeaderWidth { get { return (double)GetValue(TabsHeaderWidthProperty); } set { SetValue(TabsHeaderWidthProperty, value); } }
        public int GetTabIndex(BackstageTabItem tab) { int index = 0; foreach (BackstageTabItem item in Tabs) { if (item == tab) return index; index++; } return -1; }
        public event RibbonPropertyChangedEventHandler SelectedTabChanged;
        /// <summary>Raises SelectedTabChanged with the old tab and the selected one (a derived control may defer the call).</summary>
        protected virtual void OnSelectedTabChanged(BackstageTabItem oldValue) { if (SelectedTabChanged != null) SelectedTabChanged(this, new RibbonPropertyChangedEventArgs(oldValue, SelectedTab)); }
        protected virtual void OnTabKeyDown() { }
        /// <summary>
        /// In this stub, Close does nothing; in DevExpress it closes the backstage view.
        /// </summary>
        public void Close() { }
    }
    public class RibbonPropertyChangedEventArgs : RoutedEventArgs
    {
        public RibbonPropertyChangedEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; }
    }
    public delegate void RibbonPropertyChangedEventHandler(object sender, RibbonPropertyChangedEventArgs e);
    [ContentProperty("Items")]
    public class RibbonControl : Control
    {
        public static readonly DependencyProperty ApplicationMenuProperty = DependencyProperty.Register("ApplicationMenu", typeof(object), typeof(RibbonControl));
        public object ApplicationMenu { get { return (object)GetValue(ApplicationMenuProperty); } set { SetValue(ApplicationMenuProperty, value); } }
        public static readonly DependencyProperty ShowApplicationButtonProperty = DependencyProperty.Register("ShowApplicationButton", typeof(bool), typeof(RibbonControl), new PropertyMetadata(true));
        public bool ShowApplicationButton { get { return (bool)GetValue(ShowApplicationButtonProperty); } set { SetValue(ShowApplicationButtonProperty, value); } }
        public static readonly DependencyProperty IsMinimizedProperty = DependencyProperty.Register("IsMinimized", typeof(bool), typeof(RibbonControl));
        public bool IsMinimized { get { return (bool)GetValue(IsMinimizedProperty); } set { SetValue(IsMinimizedProperty, value); } }
        public static readonly DependencyProperty AllowKeyTipsProperty = DependencyProperty.Register("AllowKeyTips", typeof(bool), typeof(RibbonControl), new PropertyMetadata(true));
        public bool AllowKeyTips { get { return (bool)GetValue(AllowKeyTipsProperty); } set { SetValue(AllowKeyTipsProperty, value); } }
        public static readonly DependencyProperty ToolbarShowModeProperty = DependencyProperty.Register("ToolbarShowMode", typeof(RibbonQuickAccessToolbarShowMode), typeof(RibbonControl));
        public RibbonQuickAccessToolbarShowMode ToolbarShowMode { get { return (RibbonQuickAccessToolbarShowMode)GetValue(ToolbarShowModeProperty); } set { SetValue(ToolbarShowModeProperty, value); } }
        public DevExpress.Xpf.Bars.BarItemLinkCollection ToolbarItemLinks { get; } = new DevExpress.Xpf.Bars.BarItemLinkCollection();
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public ObservableCollection<object> ToolbarItems { get; } = new ObservableCollection<object>();
    }
    [ContentProperty("Pages")]
    public class RibbonPageCategoryBase : FrameworkContentElement
    {
        public RibbonPageCategoryBase() { Pages = new RibbonPageCollection(this); }
        public RibbonPageCollection Pages { get; }
    }
    public class RibbonDefaultPageCategory : RibbonPageCategoryBase
    {
    }
    [ContentProperty("Groups")]
    public class RibbonPage : FrameworkContentElement
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(object), typeof(RibbonPage));
        public object Caption { get { return (object)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(RibbonPage));
        public bool IsSelected { get { return (bool)GetValue(IsSelectedProperty); } set { SetValue(IsSelectedProperty, value); } }
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(RibbonPage), new PropertyMetadata(true));
        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonPageCategoryBase PageCategory { get; set; }
    }
    [ContentProperty("Items")]
    public class RibbonPageGroup : FrameworkContentElement
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(RibbonPageGroup));
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
    [ContentProperty("LeftItems")]
    public class RibbonStatusBarControl : Control
    {
        public ObservableCollection<object> LeftItems { get; } = new ObservableCollection<object>();
    }
    public class DXRibbonWindow : DevExpress.Xpf.Core.DXWindow
    {
    }
    public class RibbonPageCollection : ObservableCollection<RibbonPage>
    {
        private readonly RibbonPageCategoryBase owner;
        public RibbonPageCollection(RibbonPageCategoryBase owner) { this.owner = owner; }
        protected override void InsertItem(int index, RibbonPage item) { if (item != null) item.PageCategory = owner; base.InsertItem(index, item); }
        protected override void RemoveItem(int index) { if (this[index].PageCategory == owner) this[index].PageCategory = null; base.RemoveItem(index); }
    }
    public class RibbonPageGroupCollection : ObservableCollection<RibbonPageGroup>
    {
        private readonly RibbonPage owner;
        public RibbonPageGroupCollection(RibbonPage owner) { this.owner = owner; }
        /// <summary>The category of the page that holds these groups.</summary>
        public RibbonPageCategoryBase PageCategory { get { return owner.PageCategory; } }
    }
    public enum RibbonQuickAccessToolbarShowMode { Default, ShowAbove, ShowBelow, Hide }
}
