/*
 * Extension helpers for walking and changing the WPF visual and logical trees of DevExpress-based
 * screens. The finders either climb parents (FindParent, LastVisualAncestorOfType, GetBaseControl)
 * or search children depth-first (FindControlByType, FindChild, FindAllChildren), and
 * GetBaseControl and ConfigureRadioButtonScope build on FindAllChildren. Other helpers enable or
 * disable a layout group, listen for property changes through a generated attached property, merge
 * or remove dictionaries in Application.Current.Resources, test DevExpress mask completeness and
 * swap items in an ObservableCollection. RemoveRegisterForNotification only undoes a
 * RegisterForNotification made with the same property name and owner type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Reflection;
using System.ComponentModel;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;

namespace AppControls
{
    public static partial class MyExtendedMethods
    {
        /// <summary>
        /// Sets IsEnabled on each element that LayoutHelper.ForEachElement visits under the group
        /// and that is a Control, so nested editors follow the group's state.
        /// </summary>
        public static void IsEnabled(this LayoutGroup vLayoutGroup, bool vValue)
        {

            LayoutHelper.ForEachElement(vLayoutGroup, FrmWrkElement =>
            {
                if (FrmWrkElement is Control) (FrmWrkElement as Control).IsEnabled = vValue;
                else if (FrmWrkElement is Button) (FrmWrkElement as Button).IsEnabled = vValue;
            });

        }

        private static void RemoveClickEvent(Button b)
        {
            object eventClick = typeof(Control)
                 .GetField("EventClick",
                           BindingFlags.Static | BindingFlags.NonPublic)
                 .GetValue(b);
            PropertyInfo pi = b.GetType().GetProperty("Events",
                BindingFlags.NonPublic |
                BindingFlags.Instance);
            EventHandlerList list =
                    (EventHandlerList)pi.GetValue(b, null);
            list.RemoveHandler(eventClick, list[eventClick]);
        }

        /// <summary>
        /// Binds a new attached property, named "ListenAttached" plus the property name, to the
        /// element's own property, so each change of that property reaches the callback through the
        /// attached property's metadata. A second call with the same name and owner type registers
        /// a duplicate DependencyProperty, which WPF rejects with an exception.
        /// </summary>
        public static System.Windows.Data.Binding RegisterForNotification(this FrameworkElement element, string propertyName, System.Type vOwner, PropertyChangedCallback callback)
        {
            //Bind to a depedency property
            System.Windows.Data.Binding b = new System.Windows.Data.Binding(propertyName);
            b.Source = element;

            DependencyProperty prop = DependencyProperty.RegisterAttached("ListenAttached" + propertyName, typeof(object), vOwner, new PropertyMetadata(callback));
            element.SetBinding(prop, b);
            return b;
        }
        public static void RemoveRegisterForNotification(this FrameworkElement element, string propertyName, System.Type vOwner)
        {
            // The property has no accessors, so it is looked up among the element's local values,
            // where RegisterForNotification set its binding.
            LocalValueEnumerator values = element.GetLocalValueEnumerator();
            while (values.MoveNext())
            {
                DependencyProperty prop = values.Current.Property;
                // Both the generated name and the owner type must match the pair used at
                // registration; setting a local value replaces the binding, so later changes stop
                // reaching the callback, and only the first match is handled.
                if (prop.Name == "ListenAttached" + propertyName && prop.OwnerType == vOwner)
                {
                    //Remove binding
                    element.SetValue(prop, null);
                    return;
                }
            }
        }
        /// <summary>
        /// Builds the dictionary from a relative URI and merges it with no duplicate check, unlike
        /// the overload that takes a dictionary, so each call adds another copy.
        /// </summary>
        public static ResourceDictionary LoadResource(string vURI)
        {
            ResourceDictionary rs = new ResourceDictionary() { Source = new Uri(vURI, UriKind.Relative) };
            if (rs != null)
                Application.Current.Resources.MergedDictionaries.Add(rs);

            return rs;
        }
        /// <summary>
        /// Merges the dictionary at most once; a null dictionary or one that is already merged is
        /// ignored.
        /// </summary>
        public static void LoadResource(ResourceDictionary vResourceDictionary)
        {
            if (vResourceDictionary != null)
            {
                if (!Application.Current.Resources.MergedDictionaries.Contains(vResourceDictionary))
                    Application.Current.Resources.MergedDictionaries.Add(vResourceDictionary);
            }
        }
        /// <summary>
        /// Removes the dictionary only if it is merged; null is ignored.
        /// </summary>
        public static void UnLoadResource(ResourceDictionary vResourceDictionary)
        {
            if (vResourceDictionary != null)
            {
                if (Application.Current.Resources.MergedDictionaries.Contains(vResourceDictionary))
                    Application.Current.Resources.MergedDictionaries.Remove(vResourceDictionary);
            }
        }
      
        /// <summary>
        /// Returns null in the designer. Otherwise it looks for the nearest BaseControl among the
        /// visual ancestors, then among the ancestors of the logical parent, and finally takes the
        /// first BaseControl found below the element's window, or null when the window holds none.
        /// </summary>
        public static BaseControl GetBaseControl(this DependencyObject vDependencyObject)
        {
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(vDependencyObject)) return null;
            BaseControl vBaseControl = null;

            vBaseControl = vDependencyObject.GetValue(MyControlManager.BaseControlProperty) as BaseControl;


            vBaseControl = LayoutHelper.FindParentObject<BaseControl>(vDependencyObject);
            if (vBaseControl == null)
            {
                vBaseControl = LayoutHelper.FindParentObject<BaseControl>(LogicalTreeHelper.GetParent(vDependencyObject));
                if (vBaseControl == null)
                {
                    // Last resort: FindAllChildren walks the whole window tree, so when several
                    // BaseControls exist, the first one in depth-first visual order is chosen.
                    List<BaseControl> vBaseControlList = Window.GetWindow(vDependencyObject).FindAllChildren<BaseControl>();
                    vBaseControl = (vBaseControlList != null && vBaseControlList.Count() > 0) ? (vBaseControlList[0]) : null;
                }
            }
            return vBaseControl;
        }
        /// <summary>
        /// Remembers each enabled BaseEdit whose validation error content, converted to a string,
        /// equals the message exactly; because the lambda keeps overwriting mControl, the last
        /// match visited is returned, or null when nothing matches.
        /// </summary>
        public static object FindErrorControl(this BaseControl vBaseControl, string vErrorMessage)
        {
            Object mControl = null;
            LayoutHelper.ForEachElement(vBaseControl, vFrmWrkElement =>
            {
                if (vFrmWrkElement is BaseEdit)
                {
                    if ((((BaseEdit)vFrmWrkElement).ValidationError != null) && Convert.ToString(((BaseEdit)vFrmWrkElement).ValidationError.ErrorContent) == vErrorMessage && ((BaseEdit)vFrmWrkElement).IsEnabled)
                    {
                        mControl = vFrmWrkElement;
                    }
                }
            });
            return mControl;
        }
        /// <summary>
        /// Reports whether a TextEdit's display text fails its mask. Editors that are not
        /// TextEdits, editors with no mask, and empty text where null input is allowed all count as
        /// complete.
        /// </summary>
        public static bool IsIncompleteMask(this BaseEdit mBaseEdit)
        {
            bool mIsIncomplete = false;
            var mTextEdit = mBaseEdit as TextEdit;

            if (mTextEdit == null)
            {
                mIsIncomplete = false;
                return mIsIncomplete;
            }

            if ((string.IsNullOrEmpty(mBaseEdit.DisplayText) && mTextEdit.AllowNullInput) || string.IsNullOrEmpty(mTextEdit.Mask))
            {
                mIsIncomplete = false;
                return mIsIncomplete;
            }

            // Builds a regular-expression mask manager from the editor's own mask settings, so the
            // current display text can be matched without changing the editor.
            DevExpress.Data.Mask.RegExpMaskManager manager = new DevExpress.Data.Mask.RegExpMaskManager(mTextEdit.Mask, false,
                                                    mTextEdit.MaskAutoComplete != AutoCompleteType.None,
                                                    mTextEdit.MaskAutoComplete == AutoCompleteType.Optimistic,
                                                    mTextEdit.MaskShowPlaceHolders, mTextEdit.MaskPlaceHolder, mTextEdit.MaskCulture, null);
            manager.SetInitialEditText(mBaseEdit.DisplayText);
            mIsIncomplete = !manager.IsMatch;

            // Side effect: an incomplete value on an editor that has no validation error yet is
            // cleared to null, so callers get both the result and a changed EditValue.
            if (mIsIncomplete && !mBaseEdit.HasValidationError)
            {
                mTextEdit.EditValue = null;
            }

            return mIsIncomplete;
        }

        /// <summary>
        /// The check starts with the object itself, so an element that is already a T is returned.
        /// Otherwise it climbs VisualTreeHelper parents and returns null at the root.
        /// </summary>
        public static T FindParent<T>(this DependencyObject obj) where T : DependencyObject
        {
            while (obj != null)
            {
                if (obj is T)
                    return obj as T;
                obj = VisualTreeHelper.GetParent(obj);
            }

            return null;
        }
        /// <summary>
        /// Same climb, but only a T whose Name equals the given name exactly counts.
        /// </summary>
        public static T FindParent<T>(this DependencyObject obj, string name) where T : FrameworkElement
        {
            while (obj != null)
            {
                T fe = obj as T;
                if (fe != null && fe.Name == name)
                    return fe;
                obj = VisualTreeHelper.GetParent(obj);
            }
            return null;
        }
        /// <summary>
        /// A null name matches any element of type T.
        /// </summary>
        public static T FindControlByType<T>(this DependencyObject container) where T : DependencyObject
        {
            return container.FindControlByType<T>(null);
        }
        /// <summary>
        /// Skips the element itself and climbs to the root while keeping the latest match, so the
        /// outermost ancestor of type T wins. An ancestor that implements IBreakVisualParenting
        /// makes the climb jump to its Parent instead of its visual parent.
        /// </summary>
        public static T LastVisualAncestorOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            T result = null;
            DependencyObject current = VisualTreeHelper.GetParent(element);
            while (current != null)
            {
                if (current is T)
                    result = (T)current;
                if (current is IBreakVisualParenting)
                    current = ((IBreakVisualParenting)current).Parent;
                else
                    current = VisualTreeHelper.GetParent(current);
            }
            return result;
        }
        /// <summary>
        /// Depth-first search over visual children. A child of type T is returned when name is null
        /// or its Name equals name; otherwise its subtree is searched, and the first hit stops the
        /// loop. Returns default(T), which is null for reference types, when nothing matches.
        /// </summary>
        public static T FindControlByType<T>(this DependencyObject container, string name) where T : DependencyObject
        {
            T control = default(T);

            for (Int32 i = 0; i < VisualTreeHelper.GetChildrenCount(container); i++)
            {
                if (VisualTreeHelper.GetChild(container, i) is T)
                {
                    if (VisualTreeHelper.GetChild(container, i).GetValue(FrameworkElement.NameProperty).Equals(name) || name == null)
                    {
                        control = (T)VisualTreeHelper.GetChild(container, i);
                        break;
                    }
                }
                if (VisualTreeHelper.GetChildrenCount(VisualTreeHelper.GetChild(container, i)) > 0)
                {
                    control = VisualTreeHelper.GetChild(container, i).FindControlByType<T>(name);
                    if (control != null)
                        break;
                }
            }
            return control;
        }
        /// <summary>
        /// Waits for the Loaded event so that the visual children exist. The radios are sorted by
        /// GroupName, and each distinct name gets one fresh GUID suffix, so groups become unique to
        /// this element while radios that shared a name stay together; for example A, A, B become
        /// A+g1, A+g1, B+g2.
        /// </summary>
        public static void ConfigureRadioButtonScope(this FrameworkElement vFrameworkElement)
        {
            vFrameworkElement.Loaded += (src, e) =>
            {
                try
                {
                    List<RadioButton> mRadioList = vFrameworkElement.FindAllChildren<RadioButton>().OrderBy(x => x.GroupName).ToList();
                    string previousGroupName = string.Empty;
                    string mGroupName = string.Empty;
                    foreach (RadioButton mRadio in mRadioList)
                    {
                        // The running name starts empty, so radios with an empty GroupName, which
                        // sort first, match it and receive the empty suffix, keeping their empty
                        // name.
                        if (previousGroupName.Equals(mRadio.GroupName))
                            mRadio.GroupName = mRadio.GroupName + mGroupName;
                        else
                        {

                            previousGroupName = mRadio.GroupName; mGroupName = Guid.NewGuid().ToString();
                            mRadio.GroupName = mRadio.GroupName + mGroupName;
                        }

                    }
                }
                catch (Exception Ex)
                {
                    // Any error is shown through MyMessageHelper and not rethrown, so the Loaded
                    // handler completes.
                    MyMessageHelper.ShowMessage("Error in ConfigureRadioButtonScope", Ex.ToString(), null);
                }
            };
        }
        /// <summary>
        /// Collects every descendant of type T in depth-first order, including matches nested
        /// inside other matches. A whereFunc that rejects a child skips that child and its whole
        /// subtree, and only FrameworkElement children are searched into. A null element returns
        /// null, not an empty list.
        /// </summary>
        public static List<T> FindAllChildren<T>(this FrameworkElement ele, Func<DependencyObject, bool> whereFunc = null) where T : class
        {
            if (ele == null) return null;
            List<T> fList = new List<T>();

            var count = VisualTreeHelper.GetChildrenCount(ele);
            for (int i = 0; i < count; i++)
            {
                DependencyObject dependencyObject = VisualTreeHelper.GetChild(ele, i);

                if (whereFunc == null || whereFunc.Invoke(dependencyObject))
                {
                    if (dependencyObject is T)
                    {
                        fList.Add((dependencyObject as T));
                    }
                    if (dependencyObject is FrameworkElement)
                    {
                        fList.AddRange(FindAllChildren<T>(dependencyObject as FrameworkElement, whereFunc));
                    }
                }
            }

            return fList;
        }
        /// <summary>
        /// Does nothing unless both items are present and at different positions. The positions
        /// come from IndexOf, so with duplicates the first occurrence is used.
        /// </summary>
        public static void Swap<T>(this ObservableCollection<T> collection, T obj1, T obj2)
        {

            if (!collection.Contains(obj1) || !collection.Contains(obj2))
                return;

            List<int> indexes = new List<int>() { collection.IndexOf(obj1), collection.IndexOf(obj2) };
            if (indexes[0] == indexes[1])
                return;

            indexes.Sort();

            List<T> objs = new List<T>() { collection[indexes[0]], collection[indexes[1]] };

            // The higher index is removed first so the lower one stays valid, then the lower index
            // is filled first. Example: in [a,b,c,d], swapping d and b gives indexes 1 and 3; the
            // removals leave [a,c], then the inserts give [a,d,c] and [a,d,c,b].
            collection.RemoveAt(indexes[1]);
            collection.RemoveAt(indexes[0]);

            collection.Insert(indexes[0], objs[1]);
            collection.Insert(indexes[1], objs[0]);

        }

        /// <summary>
        /// Queues the action on the dispatcher with no arguments and returns at once, without
        /// waiting for it to run.
        /// </summary>
        public static void BeginInvoke(this System.Windows.Threading.Dispatcher CurrentDispatcher, Action vAction)
        {

            CurrentDispatcher.BeginInvoke(vAction, new object[] { });
        }

        /// <summary>
        /// Depth-first search for the first T whose Name equals childName, or the first T of any
        /// name when childName is null or empty. Only children that are not a T are searched into,
        /// so a T with another name ends that branch. A null parent returns null.
        /// </summary>
        public static T FindChild<T>(DependencyObject parent, string childName) where T : DependencyObject
        {
            // Confirm parent is valid. 
            if (parent == null) return null;

            T foundChild = null;

            int childrenCount = System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent);
            if (childrenCount > 0)
            {
                for (int i = 0; i < childrenCount; i++)
                {
                    System.Windows.DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                    T childType = child as T;

                    if (childType == null)
                    {
                        foundChild = FindChild<T>(child, childName);

                        if (foundChild != null) break;
                    }
                    else if (!string.IsNullOrEmpty(childName))
                    {
                        var frameworkElement = child as System.Windows.FrameworkElement;

                        // If the child's name is set for search
                        if (frameworkElement != null && frameworkElement.Name == childName)
                        {
                            foundChild = (T)child;
                            break;
                        }
                    }
                    else
                    {
                        foundChild = (T)child;
                        break;
                    }
                }

            }

            return foundChild;

        }


        /// <summary>
        /// Breaks a pop-up route by exposing which element hosts the popup for the
        /// current element.
        /// </summary>
        public interface IBreakVisualParenting
        {
            /// <summary>
            /// The element that LastVisualAncestorOfType continues its upward walk from, in place
            /// of the visual parent.
            /// </summary>
            DependencyObject Parent { get; }
        }

    }
}
