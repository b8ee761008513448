// Stand-in for DevExpress 23.2: DevExpress.Xpf.Core.Native, the tree helpers that the controls use to find parents,
// children and the next control. Written from the callers in this repository; they walk the WPF visual and logical trees.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Core.Native
{
    /// <summary>Walks the visual tree below a root, depth first; Current is the element reached.</summary>
    public class VisualTreeEnumerator
    {
        /// <summary>
        /// These are the tree walks the controls rely on. The enumerator pops a stack and pushes
        /// each element's children in reverse, so they come out in order, depth first. LayoutHelper
        /// climbs by visual parent and falls back to the logical parent when there is none. It
        /// descends through visual children and uses logical children only when an element has no
        /// visual ones. FindElement returns the first match in that pre-order.
        /// </summary>
        private readonly Stack<DependencyObject> _pending = new Stack<DependencyObject>();
        public VisualTreeEnumerator(DependencyObject root) { if (root != null) _pending.Push(root); }
        public DependencyObject Current { get; private set; }
        public bool MoveNext()
        {
            if (_pending.Count == 0) { Current = null; return false; }
            Current = _pending.Pop();
            int count = VisualTreeHelper.GetChildrenCount(Current);
            for (int i = count - 1; i >= 0; i--) _pending.Push(VisualTreeHelper.GetChild(Current, i));
            return true;
        }
    }
    public static class LayoutHelper
    {
        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
            {
                DependencyObject parent = VisualTreeHelper.GetParent(element);
                if (parent != null) return parent;
            }
            return LogicalTreeHelper.GetParent(element);
        }

        private static IEnumerable<DependencyObject> GetChildren(DependencyObject element)
        {
            if (element is Visual)
            {
                int count = VisualTreeHelper.GetChildrenCount(element);
                for (int i = 0; i < count; i++) yield return VisualTreeHelper.GetChild(element, i);
                if (count > 0) yield break;
            }
            foreach (object child in LogicalTreeHelper.GetChildren(element))
                if (child is DependencyObject) yield return (DependencyObject)child;
        }

        /// <summary>The nearest parent of type T, the element itself included.</summary>
        public static T FindParentObject<T>(DependencyObject child) where T : class
        {
            for (DependencyObject current = child; current != null; current = GetParent(current))
                if (current is T) return (T)(object)current;
            return null;
        }

        public static T FindLayoutOrVisualParentObject<T>(DependencyObject child, bool useLogicalTree = false, DependencyObject stopSearchNode = null) where T : class
        {
            for (DependencyObject current = child; current != null && current != stopSearchNode; current = useLogicalTree ? LogicalTreeHelper.GetParent(current) ?? GetParent(current) : GetParent(current))
                if (current is T) return (T)(object)current;
            return null;
        }

        /// <summary>The first element under root (root included, depth first) that the predicate accepts.</summary>
        public static FrameworkElement FindElement(FrameworkElement treeRoot, Predicate<FrameworkElement> predicate)
        {
            if (treeRoot == null) return null;
            if (predicate(treeRoot)) return treeRoot;
            foreach (DependencyObject child in GetChildren(treeRoot))
            {
                FrameworkElement element = child as FrameworkElement;
                FrameworkElement found = element != null ? FindElement(element, predicate) : null;
                if (found != null) return found;
            }
            return null;
        }

        public static FrameworkElement FindElementByType(FrameworkElement treeRoot, Type type)
        {
            return FindElement(treeRoot, element => type.IsInstanceOfType(element));
        }

        /// <summary>The first element of that type that also meets the predicate (any, when null).</summary>
        public static FrameworkElement FindElementByType(FrameworkElement treeRoot, Type type, Func<FrameworkElement, bool> predicate)
        {
            return FindElement(treeRoot, element => type.IsInstanceOfType(element) && (predicate == null || predicate(element)));
        }

        public static void ForEachElement(FrameworkElement treeRoot, Action<FrameworkElement> action)
        {
            if (treeRoot == null) return;
            action(treeRoot);
            foreach (DependencyObject child in GetChildren(treeRoot))
                if (child is FrameworkElement) ForEachElement((FrameworkElement)child, action);
        }

        /// <summary>Whether element lies under root (or is root).</summary>
        public static bool IsChildElement(DependencyObject root, DependencyObject element)
        {
            for (DependencyObject current = element; current != null; current = GetParent(current))
                if (current == root) return true;
            return false;
        }

        public static bool IsChildElementEx(DependencyObject root, DependencyObject element, bool useLogicalTree)
        {
            for (DependencyObject current = element; current != null; current = useLogicalTree ? LogicalTreeHelper.GetParent(current) ?? GetParent(current) : GetParent(current))
                if (current == root) return true;
            return false;
        }
    }

    public static class DependencyObjectExtensions
    {
        public static bool IsInDesignTool(this DependencyObject element)
        {
            return element != null && DesignerProperties.GetIsInDesignMode(element);
        }
    }
}
