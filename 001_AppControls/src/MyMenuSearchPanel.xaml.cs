/*
 * Shows a search panel that slides open and shut through its Show and Hide storyboard resources,
 * and reports the menu item the user picks. The panel opens on mouse enter, or on a click on the
 * option grid while it is closed. Opening hooks Enter on the list, raises MyMenuSearchPanelOpened
 * with the list box and focuses the search box. Hiding unhooks Enter and empties the list. Enter
 * in the list or a click on an item goes through Execute, which raises SelectedMenu.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.Xpf.LayoutControl;

namespace AppControls
{
    public partial class MyMenuSearchPanel : UserControl
    {
        /// <summary>
        /// With no Theme set, the value is a white brush.
        /// </summary>
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.Register("Theme", typeof(Brush), typeof(MyMenuSearchPanel), new PropertyMetadata(new SolidColorBrush(Colors.White)));
        public event EventHandler<MenuSelectedEventArgs> SelectedMenu;
        public event EventHandler<MyMenuSearchPanelOpenedArgs> MyMenuSearchPanelOpened;
        public IList _MenuList;
        /// <summary>
        /// Keeps ShowMenuSearchPanel from hooking KeyDown twice. Show sets it only when the Show
        /// storyboard resource exists, while the option grid toggle sets it either way.
        /// </summary>
        public bool IsOpen { set; get; }
        public Brush Theme { get { return (Brush)GetValue(ThemeProperty); } set { SetValue(ThemeProperty, value); } }
        /// <summary>
        /// Any exception during setup is shown in a message box and not thrown further. ChangeColor
        /// is skipped in the designer.
        /// </summary>
        public MyMenuSearchPanel()
        {
            try
            {
                InitializeComponent();
                if (DesignerProperties.GetIsInDesignMode(this)) return;
                ChangeColor();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        void MenuListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Execute(MenuListBox.SelectedItem);
            }
        }
        void UserControl_MouseEnter(object sender, MouseEventArgs e)
        {
            ShowMenuSearchPanel();
        }
        public void ChangeColor()
        {
        }
        public void ShowMenuSearchPanel()
        {
            if (IsOpen == false)
            {
                // HideMenuSearchPanel removes this handler, so pairing each open with one hide
                // keeps a single Enter from running Execute more than once.
                MenuListBox.KeyDown += MenuListBox_KeyDown;
                if (MyMenuSearchPanelOpened != null)
                {
                    // Subscribers receive the list box itself, whose ItemsSource
                    // HideMenuSearchPanel sets back to null.
                    MyMenuSearchPanelOpened(this, new MyMenuSearchPanelOpenedArgs(MenuListBox));
                }
                var asset = Resources["Show"] as Storyboard;
                if (asset != null)
                {
                    IsOpen = true;
                    asset.Begin();
                    TxtSearch.Focus();
                }
            }
        }
        public void HideMenuSearchPanel()
        {
            MenuListBox.KeyDown -= MenuListBox_KeyDown;
            var asset = Resources["Hide"] as Storyboard;
            if (asset != null)
            {
                MenuListBox.ItemsSource = null;
                IsOpen = false;
                asset.Begin();
                TxtSearch.Focus();
            }
        }
        void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The clicked panel itself is passed on, so Execute reports it unchanged unless it is
            // a LayoutGroup.
            Execute(sender);
        }
        void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Execute(MenuListBox.SelectedItem);
            }
        }
        void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                // Up or Down in the search box hands the list box to BaseControl.SetFocus.
                BaseControl.SetFocus(MenuListBox);
            }

        }
        /// <summary>
        /// A LayoutGroup is unwrapped to its Tag; any other object is passed on as it is, including
        /// null when nothing is selected. Nothing is raised when SelectedMenu has no subscribers.
        /// </summary>
        public void Execute(object vObject)
        {
            var t = vObject as LayoutGroup;
            MenuSelectedEventArgs mv = null;
            if (t != null)
            {
                mv = new MenuSelectedEventArgs(t.Tag);
            }
            else
            {
                mv = new MenuSelectedEventArgs(vObject);
            }
            if (SelectedMenu != null)
            {
                SelectedMenu(this, mv);
            }
        }

        private void MPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void optiongrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Toggles the panel; setting e.Handled stops the click from bubbling further up the
            // tree.
            if (IsOpen == true)
            {
                HideMenuSearchPanel();
                IsOpen = false;
            }
            else
            {
                ShowMenuSearchPanel();
                IsOpen = true;
            }
            e.Handled = true;
        }
    }
}
