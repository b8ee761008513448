// Stand-in for DevExpress 23.2: the layout control (DevExpress.Xpf.LayoutControl): layout groups and items, tiles, flow layout and the hide-on-condition helpers.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace DevExpress.Xpf.LayoutControl
{
    public class LayoutControlBase : Panel, ILayoutControl
    {
        public static readonly DependencyProperty BorderBrushProperty = Border.BorderBrushProperty.AddOwner(typeof(LayoutControlBase));
        public System.Windows.Media.Brush BorderBrush { get { return (System.Windows.Media.Brush)GetValue(BorderBrushProperty); } set { SetValue(BorderBrushProperty, value); } }
        UIElement ILayoutControl.ContentControl { get { return null; } }
        /// <summary>The elements under this control, depth first.</summary>
        public IEnumerable<FrameworkElement> GetVisualChildren() { var list = new List<FrameworkElement>(); DevExpress.Xpf.Core.Native.LayoutHelper.ForEachElement(this, e => { if (e != this) list.Add(e); }); return list; }
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(LayoutControlBase));
        public Orientation Orientation { get { return (Orientation)GetValue(OrientationProperty); } set { SetValue(OrientationProperty, value); } }
        public static readonly DependencyProperty PaddingProperty = DependencyProperty.Register("Padding", typeof(Thickness), typeof(LayoutControlBase));
        public Thickness Padding { get { return (Thickness)GetValue(PaddingProperty); } set { SetValue(PaddingProperty, value); } }
        public static readonly DependencyProperty ItemSpaceProperty = DependencyProperty.Register("ItemSpace", typeof(double), typeof(LayoutControlBase));
        public double ItemSpace { get { return (double)GetValue(ItemSpaceProperty); } set { SetValue(ItemSpaceProperty, value); } }
    }
    public class LayoutGroup : LayoutControlBase, ILayoutGroupModel
    {
        /// <summary>The outermost layout group that holds this one (itself when it has none).</summary>
        public LayoutGroup Root { get { LayoutGroup root = this; for (var parent = Parent as LayoutGroup; parent != null; parent = parent.Parent as LayoutGroup) root = parent; return root; } }
        /// <summary>The group\'s children; with recursive, the children of nested groups too.</summary>
        public IEnumerable<FrameworkElement> GetChildren(bool recursive) { var list = new List<FrameworkElement>(); foreach (UIElement child in Children) { var element = child as FrameworkElement; if (element == null) continue; list.Add(element); if (recursive && element is LayoutGroup) list.AddRange(((LayoutGroup)element).GetChildren(true)); } return list; }
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(LayoutGroup));
        public object Header { get { return (object)GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
        public static readonly DependencyProperty HeaderTemplateProperty = DependencyProperty.Register("HeaderTemplate", typeof(DataTemplate), typeof(LayoutGroup));
        public DataTemplate HeaderTemplate { get { return (DataTemplate)GetValue(HeaderTemplateProperty); } set { SetValue(HeaderTemplateProperty, value); } }
        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register("View", typeof(LayoutGroupView), typeof(LayoutGroup));
        public LayoutGroupView View { get { return (LayoutGroupView)GetValue(ViewProperty); } set { SetValue(ViewProperty, value); } }
        public static readonly DependencyProperty IsCollapsibleProperty = DependencyProperty.Register("IsCollapsible", typeof(bool), typeof(LayoutGroup));
        public bool IsCollapsible { get { return (bool)GetValue(IsCollapsibleProperty); } set { SetValue(IsCollapsibleProperty, value); } }
        public static readonly DependencyProperty IsCollapsedProperty = DependencyProperty.Register("IsCollapsed", typeof(bool), typeof(LayoutGroup));
        public bool IsCollapsed { get { return (bool)GetValue(IsCollapsedProperty); } set { SetValue(IsCollapsedProperty, value); } }
        public static readonly DependencyProperty DirectionProperty = DependencyProperty.Register("Direction", typeof(Dock), typeof(LayoutGroup));
        public Dock Direction { get { return (Dock)GetValue(DirectionProperty); } set { SetValue(DirectionProperty, value); } }
        /// <summary>
        /// In this stub, Collapsed and Expanded are never raised, and setting IsCollapsed fires
        /// neither; in DevExpress the group raises them when it collapses or expands.
        /// </summary>
        public event EventHandler Collapsed;
        public event EventHandler Expanded;
    }
    public class LayoutControl : LayoutGroup
    {
        public static readonly DependencyProperty AllowVerticalSizingProperty = DependencyProperty.RegisterAttached("AllowVerticalSizing", typeof(bool), typeof(LayoutControl));
        public static bool GetAllowVerticalSizing(DependencyObject element) { return (bool)element.GetValue(AllowVerticalSizingProperty); }
        public static void SetAllowVerticalSizing(DependencyObject element, bool value) { element.SetValue(AllowVerticalSizingProperty, value); }
        public static readonly DependencyProperty AllowHorizontalSizingProperty = DependencyProperty.RegisterAttached("AllowHorizontalSizing", typeof(bool), typeof(LayoutControl));
        public static bool GetAllowHorizontalSizing(DependencyObject element) { return (bool)element.GetValue(AllowHorizontalSizingProperty); }
        public static void SetAllowHorizontalSizing(DependencyObject element, bool value) { element.SetValue(AllowHorizontalSizingProperty, value); }
        public static readonly DependencyProperty AcceptsTabProperty = DependencyProperty.Register("AcceptsTab", typeof(bool), typeof(LayoutControl));
        public bool AcceptsTab { get { return (bool)GetValue(AcceptsTabProperty); } set { SetValue(AcceptsTabProperty, value); } }
    }
    [System.Windows.Markup.ContentProperty("Element")]
    public class LayoutItem : ContentControl, ILayoutControl
    {
        /// <summary>The child element a view puts inside the item; it becomes the Content (GlobalBill.xaml also sets a Content="…" caption beside it, which the child replaces).</summary>
        public object Element { get { return Content; } set { Content = value; } }
        UIElement ILayoutControl.ContentControl { get { return Content as UIElement; } }
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(object), typeof(LayoutItem));
        public object Label { get { return (object)GetValue(LabelProperty); } set { SetValue(LabelProperty, value); } }
        public static readonly DependencyProperty LabelPositionProperty = DependencyProperty.Register("LabelPosition", typeof(LayoutItemLabelPosition), typeof(LayoutItem));
        public LayoutItemLabelPosition LabelPosition { get { return (LayoutItemLabelPosition)GetValue(LabelPositionProperty); } set { SetValue(LabelPositionProperty, value); } }
    }
    public class FlowLayoutControl : LayoutControlBase
    {
        public static readonly DependencyProperty MaximizedElementProperty = DependencyProperty.Register("MaximizedElement", typeof(FrameworkElement), typeof(FlowLayoutControl));
        public FrameworkElement MaximizedElement { get { return (FrameworkElement)GetValue(MaximizedElementProperty); } set { SetValue(MaximizedElementProperty, value); } }
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(FlowLayoutControl));
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(FlowLayoutControl));
        public DataTemplate ItemTemplate { get { return (DataTemplate)GetValue(ItemTemplateProperty); } set { SetValue(ItemTemplateProperty, value); } }
    }
    public class TileLayoutControl : FlowLayoutControl
    {
    }
    public class Tile : ContentControl
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(Tile));
        public object Header { get { return (object)GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }
        public static readonly DependencyProperty SizeProperty = DependencyProperty.Register("Size", typeof(TileSize), typeof(Tile));
        public TileSize Size { get { return (TileSize)GetValue(SizeProperty); } set { SetValue(SizeProperty, value); } }
        /// <summary>
        /// In this stub, Click is never raised; in DevExpress a tile raises it when it is clicked.
        /// </summary>
        public event EventHandler Click;
    }
    public class GroupBox : HeaderedContentControl
    {
    }
    public class GroupSeparator : Control
    {
    }
    public class HideElementOnCondition : DependencyObject
    {
        public static readonly DependencyProperty ConditionProperty = DependencyProperty.Register("Condition", typeof(object), typeof(HideElementOnCondition));
        public object Condition { get { return (object)GetValue(ConditionProperty); } set { SetValue(ConditionProperty, value); } }
        public static readonly DependencyProperty HiddenPropertyValueProperty = DependencyProperty.Register("HiddenPropertyValue", typeof(object), typeof(HideElementOnCondition));
        public object HiddenPropertyValue { get { return (object)GetValue(HiddenPropertyValueProperty); } set { SetValue(HiddenPropertyValueProperty, value); } }
        public static readonly DependencyProperty HideStoryboardProperty = DependencyProperty.Register("HideStoryboard", typeof(object), typeof(HideElementOnCondition));
        public object HideStoryboard { get { return GetValue(HideStoryboardProperty); } set { SetValue(HideStoryboardProperty, value); } }
        public static readonly DependencyProperty ShowStoryboardProperty = DependencyProperty.Register("ShowStoryboard", typeof(Storyboard), typeof(HideElementOnCondition));
        public Storyboard ShowStoryboard { get { return (Storyboard)GetValue(ShowStoryboardProperty); } set { SetValue(ShowStoryboardProperty, value); } }
    }
    public static class HideNode
    {
        public static readonly DependencyProperty ConditionSchemeProperty = DependencyProperty.RegisterAttached("ConditionScheme", typeof(HideElementOnCondition), typeof(HideNode));
        public static HideElementOnCondition GetConditionScheme(DependencyObject element) { return (HideElementOnCondition)element.GetValue(ConditionSchemeProperty); }
        public static void SetConditionScheme(DependencyObject element, HideElementOnCondition value) { element.SetValue(ConditionSchemeProperty, value); }
    }
    public class DataLayoutControl : LayoutControl
    {
        public static readonly DependencyProperty CurrentItemProperty = DependencyProperty.Register("CurrentItem", typeof(object), typeof(DataLayoutControl));
        public object CurrentItem { get { return (object)GetValue(CurrentItemProperty); } set { SetValue(CurrentItemProperty, value); } }
    }
    public interface ILayoutControl
    {
        /// <summary>The control that a layout element holds (a layout item\'s content; none for a group).</summary>
        UIElement ContentControl { get; }
    }
    public interface ILayoutGroupModel
    {
        Orientation Orientation { get; set; }
    }
    public class LayoutItemLabel : ContentControl
    {
    }
    public enum LayoutGroupView { Group, GroupBox, Tabs }
    public enum LayoutItemLabelPosition { Left, Top }
    public enum TileSize { ExtraSmall, Small }
}
