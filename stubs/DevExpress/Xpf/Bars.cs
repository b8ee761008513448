// Stand-in for DevExpress 23.2: the bars (DevExpress.Xpf.Bars): bar manager, bars, bar items and links, gallery.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Bars
{
    /// <summary>
    /// Bar items, links, bars, the bar manager and the gallery only keep the values that views and
    /// code set. Nothing reacts to the mouse in this stub, so ItemClick and Click are never raised
    /// and a BarCheckItem never toggles itself. In DevExpress, a click raises those events and
    /// toggles the check.
    /// </summary>
    public class BarItem : FrameworkContentElement, IBarManagerControllerAction
    {
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(BarItem));
        public object Content { get { return (object)GetValue(ContentProperty); } set { SetValue(ContentProperty, value); } }
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(BarItem));
        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register("CommandParameter", typeof(object), typeof(BarItem));
        public object CommandParameter { get { return (object)GetValue(CommandParameterProperty); } set { SetValue(CommandParameterProperty, value); } }
        public static readonly DependencyProperty GlyphProperty = DependencyProperty.Register("Glyph", typeof(ImageSource), typeof(BarItem));
        public ImageSource Glyph { get { return (ImageSource)GetValue(GlyphProperty); } set { SetValue(GlyphProperty, value); } }
        public static readonly DependencyProperty GlyphSizeProperty = DependencyProperty.Register("GlyphSize", typeof(GlyphSize), typeof(BarItem));
        public GlyphSize GlyphSize { get { return (GlyphSize)GetValue(GlyphSizeProperty); } set { SetValue(GlyphSizeProperty, value); } }
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(BarItem), new PropertyMetadata(true));
        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }
        public event ItemClickEventHandler ItemClick;
    }
    public class BarButtonItem : BarItem
    {
    }
    public class BarCheckItem : BarButtonItem
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(BarCheckItem), new PropertyMetadata(false));
        public bool? IsChecked { get { return (bool?)GetValue(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
    }
    public class BarStaticItem : BarItem
    {
        public static readonly DependencyProperty ContentTemplateProperty = DependencyProperty.Register("ContentTemplate", typeof(DataTemplate), typeof(BarStaticItem));
        public DataTemplate ContentTemplate { get { return (DataTemplate)GetValue(ContentTemplateProperty); } set { SetValue(ContentTemplateProperty, value); } }
    }
    public class BarEditItem : BarItem
    {
        public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object), typeof(BarEditItem));
        public object EditValue { get { return (object)GetValue(EditValueProperty); } set { SetValue(EditValueProperty, value); } }
        public static readonly DependencyProperty EditSettingsProperty = DependencyProperty.Register("EditSettings", typeof(BaseEditSettings), typeof(BarEditItem));
        public BaseEditSettings EditSettings { get { return (BaseEditSettings)GetValue(EditSettingsProperty); } set { SetValue(EditSettingsProperty, value); } }
        public static readonly DependencyProperty EditWidthProperty = DependencyProperty.Register("EditWidth", typeof(double), typeof(BarEditItem));
        public double EditWidth { get { return (double)GetValue(EditWidthProperty); } set { SetValue(EditWidthProperty, value); } }
    }
    public class BarSplitButtonItem : BarButtonItem
    {
    }
    public class BarSubItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
    public class BarItemSeparator : BarItem
    {
    }
    public class BarItemLinkBase : FrameworkContentElement
    {
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(BarItemLinkBase), new PropertyMetadata(true));
        public bool IsVisible { get { return (bool)GetValue(IsVisibleProperty); } set { SetValue(IsVisibleProperty, value); } }
    }
    public class BarItemLink : BarItemLinkBase
    {
        public static readonly DependencyProperty BarItemNameProperty = DependencyProperty.Register("BarItemName", typeof(string), typeof(BarItemLink));
        public string BarItemName { get { return (string)GetValue(BarItemNameProperty); } set { SetValue(BarItemNameProperty, value); } }
        /// <summary>
        /// Item is a plain property here and BarItemName is never looked up, unlike DevExpress,
        /// where a link finds its item by that name in the bar manager.
        /// </summary>
        public BarItem Item { get; set; }
    }
    public class BarButtonItemLink : BarItemLink
    {
    }
    public class BarCheckItemLink : BarButtonItemLink
    {
    }
    public class BarSplitButtonItemLink : BarButtonItemLink
    {
    }
    public class BarEditItemLink : BarItemLink
    {
    }
    public class BarSubItemLink : BarItemLink
    {
    }
    [ContentProperty("ItemLinks")]
    public class Bar : FrameworkContentElement
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(Bar));
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public static readonly DependencyProperty DockInfoProperty = DependencyProperty.Register("DockInfo", typeof(BarDockInfo), typeof(Bar));
        public BarDockInfo DockInfo { get { return (BarDockInfo)GetValue(DockInfoProperty); } set { SetValue(DockInfoProperty, value); } }
        public static readonly DependencyProperty ShowDragWidgetProperty = DependencyProperty.Register("ShowDragWidget", typeof(bool), typeof(Bar), new PropertyMetadata(true));
        public bool ShowDragWidget { get { return (bool)GetValue(ShowDragWidgetProperty); } set { SetValue(ShowDragWidgetProperty, value); } }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(Bar));
        public bool IsOpen { get { return (bool)GetValue(IsOpenProperty); } set { SetValue(IsOpenProperty, value); } }
    }
    public class BarDockInfo : DependencyObject
    {
        public static readonly DependencyProperty ContainerTypeProperty = DependencyProperty.Register("ContainerType", typeof(BarContainerType), typeof(BarDockInfo));
        public BarContainerType ContainerType { get { return (BarContainerType)GetValue(ContainerTypeProperty); } set { SetValue(ContainerTypeProperty, value); } }
    }
    public class BarCollection : ObservableCollection<Bar>
    {
        public Bar this[string name] { get { foreach (Bar bar in this) if (bar.Name == name) return bar; return null; } }
    }
    public class BarManager : ContentControl
    {
        public BarCollection Bars { get; } = new BarCollection();
        public BarItemCollection Items { get; } = new BarItemCollection();
        public static readonly DependencyProperty CreateStandardLayoutProperty = DependencyProperty.Register("CreateStandardLayout", typeof(bool), typeof(BarManager));
        /// <summary>
        /// This stub only stores the value, whereas DevExpress creates the standard docked bar
        /// containers when it is true.
        /// </summary>
        public bool CreateStandardLayout { get { return (bool)GetValue(CreateStandardLayoutProperty); } set { SetValue(CreateStandardLayoutProperty, value); } }
    }
    public class ItemClickEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Link has no setter, so it is always null here; in DevExpress it is the link the user
        /// clicked.
        /// </summary>
        public BarItemLinkBase Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    [ContentProperty("Groups")]
    public class Gallery : FrameworkContentElement
    {
        public ObservableCollection<GalleryItemGroup> Groups { get; } = new ObservableCollection<GalleryItemGroup>();
        public static readonly DependencyProperty ColCountProperty = DependencyProperty.Register("ColCount", typeof(int), typeof(Gallery));
        public int ColCount { get { return (int)GetValue(ColCountProperty); } set { SetValue(ColCountProperty, value); } }
    }
    [ContentProperty("Items")]
    public class GalleryItemGroup : FrameworkContentElement
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(object), typeof(GalleryItemGroup));
        public object Caption { get { return (object)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public ObservableCollection<GalleryItem> Items { get; } = new ObservableCollection<GalleryItem>();
    }
    public class GalleryItem : FrameworkContentElement
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(object), typeof(GalleryItem));
        public object Caption { get { return (object)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(object), typeof(GalleryItem));
        public object Description { get { return (object)GetValue(DescriptionProperty); } set { SetValue(DescriptionProperty, value); } }
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(GalleryItem));
        public bool IsChecked { get { return (bool)GetValue(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
        public event EventHandler Click;
    }
    public enum GlyphSize { Default, Small, Custom }
    public enum BarContainerType { None, Top, Bottom, Left, Right }
    public interface IControllerAction
    {
    }
    public interface IBarManagerControllerAction : IControllerAction
    {
    }
    public class BarManagerControllerActionBase : DependencyObject, IBarManagerControllerAction
    {
    }
    public class RemoveBarItemAndLinkAction : BarManagerControllerActionBase
    {
        /// <summary>
        /// Nothing in this stub ever carries out this action, unlike DevExpress, where executing it
        /// removes the named item and its links from the bar manager.
        /// </summary>
        public string ItemName { get; set; }
    }
    public class BarManagerActionCollection : ObservableCollection<object>
    {
    }
    public class BarItemCollection : ObservableCollection<BarItem>
    {
    }
    public class BarItemLinkCollection : ObservableCollection<BarItemLinkBase>
    {
    }
    public class DockItem : Control
    {
        public BarManager BarManager { get; set; }
        public Bar PopupBar { get; set; }
    }
}
