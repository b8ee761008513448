/*
 * Hosts the layout-name picker and the add, load, save, delete and close buttons for a grid's
 * saved layouts. The work behind each button is done by whoever assigns the five Action fields.
 * When it loads, the control finds its parent GridControl, registers itself on that grid's
 * MyTableView and asks MySettings.GridView to load the layouts; that is where ItemSource and the
 * Enable methods get driven from. Button clicks call the matching Action without a null check, so
 * all five must be assigned before the buttons are used, and Dispose clears them and detaches the
 * handlers.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace AppControls
{
    public partial class MyGridControlLayoutSettings : UserControl
    {
        public System.Action Add;
        public System.Action Save;
        public System.Action Close;
        public System.Action Delete;
        public System.Action Load;
        /// <summary>
        /// Set in the Loaded handler, so it is null until then, and cleared again by Dispose.
        /// </summary>
        MyTableView CurrTableView;

        public MyGridControlLayoutSettings()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(LayoutSetting_Loaded);
        }

        public DevExpress.Xpf.Editors.ComboBoxEdit ComboBoxControl
        {
            get
            {
                return CboLayoutName;
            }
        }

        public System.Collections.IList ItemSource
        {
            get
            {
                return CboLayoutName.ItemsSource as System.Collections.IList;
            }
            set
            {
                CboLayoutName.ItemsSource = value;
            }
        }

        void LayoutSetting_Loaded(object sender, RoutedEventArgs e)
        {
            // Assumes the control sits inside a GridControl whose View is a MyTableView; a missing
            // parent or any other view type throws here.
            GridControl grid = MyExtendedMethods.FindParent<GridControl>(this);
            CurrTableView = (MyTableView)grid.View;
            // Registration comes before LoadLayoutSetting, so the view already points back at this
            // control when the layouts are loaded.
            CurrTableView.LayoutSetting = this;
            MySettings.GridView.LoadLayoutSetting(CurrTableView);
        }

        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            TxtLayoutName.Focus();
            Add();
        }

        private void BtnLoad_Click(object sender, RoutedEventArgs e)
        {
            Load();
        }

        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            Delete();
        }

        private void BtnSave_Click(object sender, RoutedEventArgs e)
        {
            // A layout named exactly "DEFAULT" (case-sensitive) is never saved from here, and the
            // click then does nothing.
            if (TxtLayoutName.Text != "DEFAULT")
            {
                Save();
            }
        }

        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        public void EnableAdd(bool vValue)
        {
            // EnableAdd, EnableSave and EnableDelete address the CRUD buttons by position: index 0
            // is add, 1 is save and 2 is delete.
            CRUD.ActualButtons[0].IsEnabled = vValue;
        }

        public void EnableDelete(bool vValue)
        {
            CRUD.ActualButtons[2].IsEnabled = vValue;
        }

        public void EnableSave(bool vValue)
        {
            TxtLayoutName.IsEnabled = vValue;
            TxtLayoutDescription.IsEnabled = vValue;
            // Editing and picking exclude each other: enabling save opens the name and description
            // boxes and locks the layout combo, and disabling it does the reverse.
            CboLayoutName.IsEnabled = !vValue;
            CRUD.ActualButtons[1].IsEnabled = vValue;
            CheckOperations();
        }

        public void CheckOperations()
        {
            // Delete is switched off and Add forced on while there is at most one layout or the
            // current name is "DEFAULT". With two layouts and the name "Sales", Delete is enabled
            // and Add is left as it was.
            if (ItemSource == null || ItemSource.Count == 0 || ItemSource.Count == 1 || TxtLayoutName.Text == "DEFAULT")
            {
                EnableDelete(false);
                EnableAdd(true);
            }
            else
            {
                EnableDelete(true);
            }
        }

        public void Dispose()
        {
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method.
            this.Loaded -= new RoutedEventHandler(LayoutSetting_Loaded);
            ItemSource = null;
            Add = null;
            Save = null;
            Close = null;
            Delete = null;
            Load = null;
            ((DevExpress.Xpf.Editors.CommandButtonInfo)BtnAdd).Click -= new RoutedEventHandler(BtnAdd_Click);
            ((DevExpress.Xpf.Editors.CommandButtonInfo)BtnLoad).Click -= new RoutedEventHandler(BtnLoad_Click);
            ((DevExpress.Xpf.Editors.CommandButtonInfo)BtnDelete).Click -= new RoutedEventHandler(BtnDelete_Click);
            ((DevExpress.Xpf.Editors.CommandButtonInfo)BtnSave).Click -= new RoutedEventHandler(BtnSave_Click);
            btnClose.Click -= new RoutedEventHandler(ButtonClose_Click);
            CurrTableView = null;
        }
    }
}
