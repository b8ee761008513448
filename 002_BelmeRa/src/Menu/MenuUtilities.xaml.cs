/*
 * Ties menu and toolbar items to entries of a shared menu structure, looked up by each item's Name
 * when the item loads. Each of the three item subclasses registers a Loaded handler. On a hit, the
 * handler calls SetMenuDataContext, which copies the item's command and glyph into the entry and
 * binds content, enablement and command parameter to it. On a miss, it calls MenuNotFound to label
 * and disable the item. The user control hides two items depending on the current company's NDPID.
 */
using AppControls;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Bars;
using BelmeRa.Model.Authentication;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace BelmeRa.Menu
{
    /// <summary>
    /// Interaction logic for MenuUtilities.xaml
    /// </summary>
    public partial class MenuUtilities : UserControl
    {
        public MenuUtilities()
        {
            // After the XAML items exist, bDXXX stays visible only when NDPID is 20000 and
            // bNDPSIMULATE only when it is 37600, so any other value hides both.
            InitializeComponent();
            //NDP MUST BE 20000 FOR bXXXX
            if (Company.Current.NDPID != 20000) bDXXX.IsVisible = false;
            if (Company.Current.NDPID != 37600) bNDPSIMULATE.IsVisible = false;
        }
    }

    public static class MyBarItemHelper
    {
        /// <summary>
        /// Marks an item that has no matching menu entry. A button named bSave would show "[Access]
        /// bSave" and be disabled, and if it has a command its parameter is replaced by a new GUID
        /// string.
        /// </summary>
        public static void MenuNotFound(this DevExpress.Xpf.Bars.BarItem vBarItem)
        {
            vBarItem.Content = "[Access] "+ vBarItem.Name;
            if (vBarItem.Command != null)
                vBarItem.CommandParameter = Guid.NewGuid().ToString();
            vBarItem.IsEnabled = false;
        }
        /// <summary>
        /// The entry's MenuCommand and ImagePath are filled from the item before the bindings are
        /// set, so the entry receives the command and glyph declared in XAML. A key gesture is
        /// applied only when the entry has a non-blank one.
        /// </summary>
        public static void SetMenuDataContext(this DevExpress.Xpf.Bars.BarItem vBarItem, MenuSC vMenuSC)
        {
            if (!string.IsNullOrWhiteSpace(vMenuSC.KeyGesture))
                vBarItem.SetValue(MyKeyGestureManager.KeyGestureProperty, vMenuSC.KeyGesture);

            vMenuSC.MenuCommand = vBarItem.Command;
            vMenuSC.ImagePath = vBarItem.Glyph;

            // Each binding is TwoWay: Content links to the entry's Name, IsEnabled to its
            // IsEnabled, and CommandParameter to its Command property.
            Binding bind = new Binding() { Source = vMenuSC, Path = new PropertyPath("Name"), Mode = BindingMode.TwoWay };
            vBarItem.SetBinding(BarItem.ContentProperty, bind);
            bind = new Binding() { Source = vMenuSC, Path = new PropertyPath("IsEnabled"), Mode = BindingMode.TwoWay };
            vBarItem.SetBinding(BarItem.IsEnabledProperty, bind);
            bind = new Binding() { Source = vMenuSC, Path = new PropertyPath("Command"), Mode = BindingMode.TwoWay };
            var binding = vBarItem.SetBinding(BarItem.CommandParameterProperty, bind);
        }
    }

    public class MyBarButtonItem : BarButtonItem
    {
        public MyBarButtonItem()
        {
            Loaded += MyBarButtonItem_Loaded;
            Content = Name;
        }

        /// <summary>
        /// Defaults to false. When a matching entry is found, the Loaded handler binds it TwoWay to
        /// that entry's IsQuickLaunch.
        /// </summary>
        public static readonly DependencyProperty IsQuickLaunchProperty =
            DependencyProperty.Register("IsQuickLaunch", typeof(bool), typeof(MyBarButtonItem), new PropertyMetadata(false));
        public bool IsQuickLaunch
        {
            get { return (bool)GetValue(IsQuickLaunchProperty); }
            set { SetValue(IsQuickLaunchProperty, value); }
        }
        private void MyBarButtonItem_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no current menu structure, the item keeps its XAML state and is neither
                // bound nor disabled.
                if (MenuStructure.Current != null)
                {
                    MenuSC vMenuSC1;
                    if (MenuStructure.Current.TryGetValue(Name, out vMenuSC1))
                    {
                        this.SetMenuDataContext(vMenuSC1);
                        Binding binding = new Binding() { Source = vMenuSC1, Path = new PropertyPath("IsQuickLaunch"), Mode = BindingMode.TwoWay };
                        var binding1 = SetBinding(IsQuickLaunchProperty, binding);
                    }
                    else
                    {
                        this.MenuNotFound();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during lookup or binding is shown in a message box with the full
                // exception text instead of propagating. The split-button and sub-item handlers
                // have no such catch.
                MessageBoxResult result = MessageBox.Show("بارگذاری منو DB [ " + ex.ToString());
            }
        }
    }

    public class MyBarSplitButtonItem : BarSplitButtonItem
    {
        public MyBarSplitButtonItem()
        {
            Loaded += MyBarButtonItem_Loaded;
            Content = Name;
        }

        /// <summary>
        /// Uses the same lookup by Name as MyBarButtonItem but without the IsQuickLaunch binding.
        /// </summary>
        private void MyBarButtonItem_Loaded(object sender, RoutedEventArgs e)
        {
            if (MenuStructure.Current != null)
            {
                MenuSC vMenuSC1;
                if (MenuStructure.Current.TryGetValue(Name, out vMenuSC1))
                {
                    this.SetMenuDataContext(vMenuSC1);
                }
                else
                {
                    this.MenuNotFound();
                }
            }
        }
    }

    public class MyBarSubItem : BarSubItem
    {
        public MyBarSubItem()
        {
            Loaded += MyBarButtonItem_Loaded;
            Content = Name;
        }
        /// <summary>
        /// Resolves the sub-menu header by Name the same way, so its text and enabled state follow
        /// the bound entry.
        /// </summary>
        private void MyBarButtonItem_Loaded(object sender, RoutedEventArgs e)
        {
            if (MenuStructure.Current != null)
            {
                MenuSC vMenuSC1;
                if (MenuStructure.Current.TryGetValue(Name, out vMenuSC1))
                {
                    this.SetMenuDataContext(vMenuSC1);
                }
                else
                {
                    this.MenuNotFound();
                }
            }
        }
    }
}
