/*
 * Sets up a screen with two modes chosen by the window type passed to the constructor. In
 * SetMenuOptions mode the current user drags menu entries from a tree into a quick launch list. In
 * AuthorizationMatrix mode an operator's menu rights are edited as checkboxes on that tree. The
 * menu tree is built once by LoadMenus: each backstage tab keeps its own list of MenuSC objects in
 * Tag, and the tree, the quick launch list and the save step all share those same objects. Service
 * calls are asynchronous, so each request's outcome is handled in a matching Completed handler
 * wired in the constructor. Saving happens in two steps: OnSave sends the request, and
 * Admin_AddSetMenuOptionsCompleted finishes the work.
 */
#region "Header : Imports and File Name"
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using DevExpress.Xpf.LayoutControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Animation;
using BelmeRa.Model;
using BelmeRa.AdminRef;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Admin;
using MenuSettings = BelmeRa.Admin.SetMenuOptions;
using BelmeRa.AuthenticationRef;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Ribbon;
#endregion

namespace BelmeRa.Admin
{
	public partial class SetMenuOptions : BaseControl, IBaseControl
	{
        private AdminSrvClient _AdminSrvClient;
        /// <summary>
        /// Index into the tree's SelectedItems used when a drag starts; nothing here changes it, so
        /// a drag always takes the first selected item.
        /// </summary>
        private int _SelectedRowHandle = 0;
        private MainMDI _MainMDI;
        /// <summary>
        /// Set when a drag starts on the tree and cleared on a drop into the quick launch list;
        /// while set, mouse moves keep the drag popup under the cursor.
        /// </summary>
        private bool _IsMouseLeftButtonDown = false;
        private AuthenticationSrvClient _AuthenticationSrvClient;
        private WindowType _CurrWindowType;
        /// <summary>
        /// Operator list from GetOperatorsAsync; it stays null until that reply arrives, and
        /// validation and the search panel read it.
        /// </summary>
        private List<OperatorsSC> _Operators;
        private string _SelectedText = string.Empty;
        /// <summary>
        /// Filter that keeps only menus whose ID parses as an int, so caption rows with non-numeric
        /// IDs are skipped when rights are saved.
        /// </summary>
        private Func<MenuSC, bool> _IsValidMenu = new Func<MenuSC, bool>(IsValidID);
        /// <summary>
        /// Flat copy of every tab's menu list, in tab order, filled by LoadMenus; quick launch
        /// replies are mapped back onto these instances.
        /// </summary>
        private List<MenuSC> _Menus = new List<MenuSC>();
        /// <summary>
        /// Menus picked up by the current drag; cleared by ClearAfterDragging.
        /// </summary>
        private List<MenuSC> _MenuList = new List<MenuSC>();

        public SetMenuOptions(MainMDI vMainMDI, WindowType vCurrWindowType)
        {
            // Must run first, because every named control used below is created here.
            this.InitializeComponent();

            this._AdminSrvClient = ServiceFactory.GetAdminSrvClient();
            this._AuthenticationSrvClient = ServiceFactory.GetAuthenticationSrvClient();

            // The authorized-menu event gets two handlers, so each reply runs both of them.
            this._AdminSrvClient.GetQuickLaunchCompleted += new EventHandler<GetQuickLaunchCompletedEventArgs>(this.Admin_GetQuickLaunchCompleted);
            this._AdminSrvClient.AddSetMenuOptionsCompleted += Admin_AddSetMenuOptionsCompleted;
            this._AdminSrvClient.GetOperatorsCompleted += new EventHandler<GetOperatorsCompletedEventArgs>(Admin_GetOperatorsCompleted);
            this._AuthenticationSrvClient.GetAuthorizedMenuCompleted += new EventHandler<GetAuthorizedMenuCompletedEventArgs>(_AuthenticationSrvClient_GetAuthorizedMenuCompleted);
            this._AuthenticationSrvClient.GetAuthorizedMenuCompleted += new EventHandler<GetAuthorizedMenuCompletedEventArgs>(mClient_GetAuthorizedMenuCompleted);
            this._MainMDI = vMainMDI;
            this.DefaultControl(true);
            // Builds the tabs and the tree before the mode switch below reads tlMenuTree, and
            // fills _Menus, which the quick launch reply needs.
            this.LoadMenus();

            this.colOperator.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.txtOperator.IsEnabled = false;
            this.txtCreateOperator.IsEnabled = false;
            this.crudControl1.SetEnable(ButtonType.Edit, true);
            this.crudControl1.SetEnable(ButtonType.Save, false);

            this.CurrWindowType = vCurrWindowType;
            this.MenuSC = new MenuSC();
            switch (this.CurrWindowType)
            {
                case WindowType.SetMenuOptions:
                    {
                        this.MenuSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
                        this.MenuSC.COPERATORNAME = User.Current.LoginName;
                        this.Setter.Visibility = Visibility.Collapsed;
                        this._AdminSrvClient.GetQuickLaunchAsync(this.MenuSC.COPERATORNAME, this.MenuSC.NFIRMNUMBER);
                        this.tlMenuTree.Columns[1].Visible = false;
                        this.lstQuickLaunchList.Visibility = Visibility.Visible ;

                        this.crudControl1.CurrCRUDStyle = CRUDStyle.E;
                        // The third argument true makes the handlers run even after the tree view
                        // has marked the button events handled, so drags can still start and end
                        // on the tree.
                        this.tlMenuTree.View.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.tlMenuTree_MouseLeftButtonDown), true);
                        this.tlMenuTree.View.AddHandler(UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.tlMenuTree_MouseLeftButtonUp), true);
                    }
                    break;
                case WindowType.AuthorizationMatrix:
                    {
                        // Operators load asynchronously, so validation and the search panel have
                        // no data until Admin_GetOperatorsCompleted runs.
                        this.InitializeOperator();
                                               
                        this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(this.SearchPane_RowSearchedClicked);
                        this.grdQuickLaunchList.Visibility = Visibility.Collapsed;
                        this.grdMenuGroup.HeaderTemplate = null;
                    }
                    break;
            }

            this.bckStage.SelectedTabChanged += new RibbonPropertyChangedEventHandler(this.bckStage_SelectedTabChanged);
            this.tlMenuTree.CurrentItem = null;
        }

        public WindowType CurrWindowType
        {
            get
            {
                return this._CurrWindowType;
            }
            set
            {
                this._CurrWindowType = value;
            }
        }

        /// <summary>
        /// Exposes the list box's ItemsSource, so the cast only works while that source is an
        /// ObservableCollection or null.
        /// </summary>
        public ObservableCollection<MenuSC> QuickLaunchList
        {
            get
            {
                return (ObservableCollection<MenuSC>)this.lstQuickLaunchList.ItemsSource;
            }
            set
            {
                this.lstQuickLaunchList.ItemsSource = value;
            }
        }

        /// <summary>
        /// The DataContext doubles as the edited record, so assigning a new MenuSC rebinds the
        /// whole form.
        /// </summary>
        public MenuSC MenuSC
        {
            get
            {
                return this.DataContext as MenuSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        public List<OperatorsSC> Operators
        {
            get
            {
                return this._Operators;
            }
            set
            {
                this._Operators = value;
            }
        }

        /// <summary>
        /// Builds a newline-separated text of menus for the current mode and sends it with the
        /// serialized MenuSC. It returns true at once; success or failure is handled later in
        /// Admin_AddSetMenuOptionsCompleted.
        /// </summary>
        private bool OnSave()
        {
            this.MenuSC.NFIRMNUMBER = this.cmbFirm.SelectedFirmNumber;
            string strMenus = string.Empty;

            string formState = this.crudControl1.GetCurrentFormState();

            // A non-blank ASCOPERATORNAME marks the save as one that creates a user.
            this.MenuSC.IsCreateUser = !string.IsNullOrWhiteSpace(MenuSC.ASCOPERATORNAME);
            this.crudControl1.SetEnable(ButtonType.Edit, true);
            switch (this.CurrWindowType)
            {
                case WindowType.SetMenuOptions:
                    {
                        // In this mode the firm taken from cmbFirm above is replaced by the
                        // current company, and the operator is always the logged-in user.
                        this.MenuSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
                        this.MenuSC.COPERATORNAME = User.Current.LoginName;
                        // One line per quick launch entry as caption;ID;key gesture, for example
                        // caption Open, ID 12 and gesture Ctrl+O give "Open;12;Ctrl+O".
                        strMenus = string.Join(Environment.NewLine, this.QuickLaunchList.Select(z => z.MenuCaption + ";" + z.ID + ";" + z.KeyGesture).ToArray());
                    }
                    break;
                case WindowType.AuthorizationMatrix:
                    {
                        var authorizedList = this.GetSelectedMenus();
                        // One line per checked menu as firm;operator;ID, for example firm 3,
                        // operator bob and ID 45 give "3;bob;45".
                        strMenus = string.Join(Environment.NewLine, authorizedList.Select(a => string.Format("{0};{1};{2}", this.MenuSC.NFIRMNUMBER, this.MenuSC.COPERATORNAME, a.ID)).ToArray());
                    }
                    break;
            }

            this._AdminSrvClient.AddSetMenuOptionsAsync(Decompressor.Serialize(this.MenuSC), this.MenuSC.NFIRMNUMBER, strMenus, formState, this.CurrWindowType);

            return true;
        }

        /// <summary>
        /// Gathers the menus of every tab, drops entries whose ID is not numeric, and keeps only
        /// those marked IsAuthorized. Each tab's Tag must hold a List&lt;MenuSC&gt;, or the cast
        /// fails.
        /// </summary>
        public List<MenuSC> GetSelectedMenus()
        {
            List<MenuSC> menus = new List<MenuSC>();

            foreach (FrameworkElement element in this.bckStage.Tabs)
            {
                menus.AddRange((List<MenuSC>)element.Tag);
            }

            return menus.Where(this._IsValidMenu).ToList().Where(x => x.IsAuthorized).ToList();
        }

        /// <summary>
        /// Enters edit mode: the operator boxes become editable, Save turns on, and the tree is
        /// locked until Cancel or Refresh.
        /// </summary>
        private bool OnEdit()
        {
            this.colOperator.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            this.txtOperator.IsEnabled = true;
            this.txtCreateOperator.IsEnabled = true;
            this.crudControl1.SetEnable(ButtonType.Save, true);
            this.crudControl1.SetEnable(ButtonType.Cancel, false);
            this.DefaultControl(true);
            this.tlMenuTree.IsEnabled = false;

            return true;
        }

        /// <summary>
        /// Wired to Refresh. If both operator boxes are filled, it reloads the rights of
        /// MenuSC.ASCOPERATORNAME. Otherwise it validates grdMain and, if that passes, reloads the
        /// rights of MenuSC.COPERATORNAME.
        /// </summary>
        private bool OnCancel()
        {
            this.crudControl1.SetEnable(ButtonType.Cancel, true);
            this.crudControl1.SetEnable(ButtonType.Save, false);
            this.tlMenuTree.IsEnabled = true;

            if (string.IsNullOrWhiteSpace(this.txtOperator.Text) == false && string.IsNullOrWhiteSpace(this.txtCreateOperator.Text) == false)
            {
                this.GetMenusForExistingUser();
            }
            else
            {
                this.DefaultControl(true);

                if (MyValidationHelper.IsValid(grdMain))
                    GetMenuList();
                else
                {
                    ValidationPanel.ShowValidationPanel();
                }
            }

            return true;
        }

        private void GetMenusForExistingUser()
        {
            CompanySC objCompany = new CompanySC();
            objCompany.NFIRMNUMBER = cmbFirm.SelectedFirmNumber;

            // The reply is applied to the tree by the GetAuthorizedMenuCompleted handlers.
            this._AuthenticationSrvClient.GetAuthorizedMenuAsync(objCompany, this.MenuSC.ASCOPERATORNAME);
        }

        private void _AuthenticationSrvClient_GetAuthorizedMenuCompleted(object sender, GetAuthorizedMenuCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Re-marks every tab's menus from the returned list and then rebinds the current tab
            // so the checkboxes redraw.
            List<MenuSC> menus = Decompressor.DeSerialize<List<MenuSC>>(e.Result);
            foreach (MyTabItem item in this.bckStage.Tabs)
            {
                List<MenuSC> tagValues = (List<MenuSC>)item.Tag;

                this.AllowCheck(menus, tagValues);
            }

            this.tlMenuTree.ItemsSource = this.bckStage.SelectedTab.Tag;
        }

        /// <summary>
        /// Sets IsAuthorized on every menu of every tab, then shows the first tab. Select changes
        /// the shared objects in place, so the tree and GetSelectedMenus see the new values.
        /// </summary>
        private void ResetTree(bool isAuthorized)
        {
            List<MenuSC> tagValues = null;

            foreach (MyTabItem item in this.bckStage.Tabs)
            {
                tagValues = (List<MenuSC>)item.Tag;

                tagValues = tagValues.Select(x => { x.IsAuthorized = isAuthorized; return x; }).ToList();
                item.Tag = tagValues;
            }

            this.bckStage.SelectedTabIndex = 0;
            this.tlMenuTree.ItemsSource = this.bckStage.SelectedTab.Tag;
        }

        /// <summary>
        /// Wired to the Cancel button. It replaces the edited record, clears all checkboxes, and
        /// makes the operator column editable again.
        /// </summary>
        private bool OnCancelTemp()
        {
            this.MenuSC = new MenuSC();
            this.ResetTree(false);

            this.colOperator.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            this.treeListView1.ExpandNode(0);

            return true;
        }

        private static bool IsValidID(MenuSC x)
        {
            int val;
            return int.TryParse(x.ID, out val);
        }

        /// <summary>
        /// Marks a tab's menus against the list returned by the service. All entries are cleared
        /// first, then each entry whose ID appears in menus is set, then each entry that is the
        /// direct parent of a set entry is set as well. Only one level of parents is added. The
        /// ToList results are discarded, but the flags stick because Select changes the shared
        /// objects. For example, with returned ID 12 whose ParentID is 10, both 12 and 10 are
        /// checked.
        /// </summary>
        private void AllowCheck(List<MenuSC> menus, List<MenuSC> tagValues)
        {
            if (tagValues != null)
            {
                List<MenuSC> authorizedList = null;

                tagValues = tagValues.Select(x => { x.IsAuthorized = false; return x; }).ToList();
                authorizedList = tagValues.Where(x => menus.Any(menu => menu.ID == x.ID)).ToList();
                authorizedList = authorizedList.Select(x => { x.IsAuthorized = true; return x; }).ToList();
                // The lambda captures authorizedList while it still holds the matched children,
                // because ToList runs before the variable is reassigned.
                authorizedList = tagValues.Where(x => authorizedList.Any(child => child.ParentID == x.ID)).ToList();
                authorizedList = authorizedList.Select(x => { x.IsAuthorized = true; return x; }).ToList();
            }
        }

        private void LoadMenus()
        {
            try
            {
                // Each key names a tab and also a DataTemplate resource for that tab's header; the
                // value is that tab's menu list.
                Dictionary<string, List<MenuSC>> menuTag = MenuViewModel.GetMenuTree(_MainMDI);
                foreach (KeyValuePair<string, List<MenuSC>> pair in menuTag)
                {
                    MyTabItem tabItem = new MyTabItem();
                    MyTabSeperator tabSep = new MyTabSeperator();

                    tabItem.Template = this.Resources["CT_MyTabItem"] as System.Windows.Controls.ControlTemplate;
                    tabItem.ContentTemplate = this.Resources[pair.Key] as DataTemplate;
                    tabItem.Content = pair.Key;

                    this.bckStage.Items.Add(tabItem);
                    // A separator follows each tab in the backstage items.
                    this.bckStage.Items.Add(tabSep);

                    // The tab keeps its menu list in Tag, and every other method reads the tree
                    // data from there.
                    tabItem.Tag = pair.Value;

                    _Menus.AddRange(tabItem.Tag as List<MenuSC>);
                }

                this.bckStage.SelectedTabIndex = 0;
                this.tlMenuTree.ItemsSource = this.bckStage.SelectedTab.Tag;
                this.treeListView1.ExpandNode(0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies a checkbox change to the node and to all its descendants recursively, then
        /// passes it up through the ancestors with CheckChildNodesUpToRoot.
        /// </summary>
        private void CheckUncheckNodesAboveBelow(TreeListNode valueChangedNode, bool valueChangedNodeChecked)
        {
            (valueChangedNode.Content as MenuSC).IsAuthorized = valueChangedNodeChecked;
            if (valueChangedNode.HasChildren)
            {
                foreach (TreeListNode childNode in valueChangedNode.Nodes)
                {
                    var menuSC = (childNode.Content as MenuSC);
                    menuSC.IsAuthorized = valueChangedNodeChecked;
                    CheckUncheckNodesAboveBelow(childNode, valueChangedNodeChecked);
                }
            }
            if (valueChangedNode.ParentNode != null)
            {
                CheckChildNodesUpToRoot(valueChangedNode, valueChangedNodeChecked);
            }
        }

        /// <summary>
        /// Climbs from a node to the root. When checking, it marks each ancestor authorized. When
        /// unchecking, it stops at the first level where any sibling is still authorized; otherwise
        /// it clears the parent and keeps climbing. For example, if parent P has children A and B
        /// both checked, unchecking A leaves P checked, and unchecking B afterwards clears P.
        /// </summary>
        private void CheckChildNodesUpToRoot(TreeListNode valueChangedNode, bool valueChangedNodeChecked)
        {
            if (valueChangedNode.ParentNode != null)
            {
                if (!valueChangedNodeChecked)
                {
                    foreach (TreeListNode siblingNode in valueChangedNode.ParentNode.Nodes)
                    {
                        // The changed node itself is among these siblings, but it was already set
                        // to false, so only other checked siblings stop the climb.
                        if ((siblingNode.Content as MenuSC).IsAuthorized) return;
                    }
                }
                (valueChangedNode.ParentNode.Content as MenuSC).IsAuthorized = valueChangedNodeChecked;
                CheckChildNodesUpToRoot(valueChangedNode.ParentNode, valueChangedNodeChecked);
            }
        }

        /// <summary>
        /// Adds the dragged node's menu to _MenuList only if its ID is numeric; caption rows give a
        /// message instead. A copy of the list is then put in the tree's Tag, where the drop
        /// handler reads it.
        /// </summary>
        private void DragDrop(TreeListNode source)
        {
            var selectedItem = source.Content as MenuSC;
            int val = 0;
            if (int.TryParse(System.Convert.ToString((selectedItem).ID), out val))
            {
                _MenuList.Add((source.Content as MenuSC));
            }
            else 
            {
                ShowInformation("This Menu is a Caption.");
            }
            (tlMenuTree).Tag = _MenuList.Select(frm => { return frm; }).ToList();
        }

        /// <summary>
        /// Ends a drag: it empties the picked list, hides the popup and clears tlMenuTxt, whose
        /// text is what the drop handler checks to see whether a drag is under way.
        /// </summary>
        private void ClearAfterDragging()
        {
            _MenuList.Clear();
            tsbMenu.IsOpen = false;
            tsbMenu.Visibility = Visibility.Collapsed;
            tlMenuTxt.Text = string.Empty;
            tlMenuTree.CurrentItem = null;
        }

        private void DefaultControl(bool vIsEnable)
        {
            MyControlManager.IsEnabled(this, "grdControl", vIsEnable);
        }

        private void InitializeOperator()
        {
            // Shows the loading state until Admin_GetOperatorsCompleted clears it.
            this.IsLoading = true;
            this._AdminSrvClient.GetOperatorsAsync();
        }

        #region MethodCalls

        /// <summary>
        /// A blank value is accepted. A non-blank value is valid only if it exactly matches the
        /// User of a loaded operator. While operators are not loaded yet, no verdict is set.
        /// </summary>
        private void txtOperator_Validate(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(System.Convert.ToString(e.Value)))
                return;

            if (this.Operators != null)
            {
                if (this.Operators.Any(f => f.User == System.Convert.ToString(e.Value)) == false)
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("user doesn't exists.");
                }
                else 
                {
                    e.IsValid = true;
                }
            }
        }

        /// <summary>
        /// Opens the operator search only for the txtOperator box; other boxes go through
        /// ButtonInfo_Click.
        /// </summary>
        private void Operator_Click(object sender, SimpleSearchEditArgs e)
        {
            string name = ((MySimpleSearchEdit)sender).Name;

            switch (name)
            {
                case "txtOperator":
                    {
                        this.SearchPanel.Initialize(_Operators, name);
                        this.SearchPanel.ShowSearchPanel();                      
                    }
                    break;
            }
        }

        private void bckStage_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            // Rows with blank IDs are left out of the tree. The list is a new copy, but it holds
            // the same MenuSC objects, so checkbox edits still reach the tab's Tag.
            var source = ((sender as BackstageViewControl).SelectedTab.Tag as List<MenuSC>).Where(x => !string.IsNullOrWhiteSpace(x.ID));
            this.tlMenuTree.ItemsSource = source.ToList();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.txtCreateOperator.Text = string.Empty;
        }

        /// <summary>
        /// Fires while the cell is changing, so e.Value carries the new checkbox state; a non-bool
        /// value would make the cast throw.
        /// </summary>
        private void treeListView1_CellValueChanging(object sender, TreeListCellValueChangedEventArgs e)
        {
            this.CheckUncheckNodesAboveBelow(e.Node, (bool)e.Value);
        }

        private void MenuSettings_MouseMove(object sender, MouseEventArgs e)
        {
            this.tsbMenu.Visibility = Visibility.Visible;
            if (_IsMouseLeftButtonDown)
            {
                this.popupTranslateTransform.X = e.GetPosition(this._MainMDI).X;
                this.popupTranslateTransform.Y = e.GetPosition(this._MainMDI).Y;
            }
        }

        /// <summary>
        /// Acts as the drop target for a drag from the tree. A non-empty tlMenuTxt shows that a
        /// drag is under way, and the items are read from the tree's Tag set by DragDrop. This must
        /// run before ClearAfterDragging empties that text.
        /// </summary>
        private void lstQuickLaunchList_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.tlMenuTree.CurrentItem = null;
          
            if (tlMenuTxt.Text != string.Empty)
            {
                if (this.QuickLaunchList == null) this.QuickLaunchList = new ObservableCollection<MenuSC>();

                foreach (MenuSC item in this.tlMenuTree.Tag as List<MenuSC>)
                {
                    this.QuickLaunchList.Add(item);
                }

                // Distinct removes duplicates by MenuSC's equality, and the result replaces the
                // list box source with a new collection.
                this.QuickLaunchList = (this.QuickLaunchList.Distinct().ToList()).ToObservableCollection();

                this._IsMouseLeftButtonDown = false;
                this.tsbMenu.IsOpen = false;
                this.tlMenuTxt.Text = string.Empty;
            }
        }

        private void MenuSettings_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.ClearAfterDragging();
        }

        private void tlMenuTree_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.ClearAfterDragging();
        }

        private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The clicked image carries the menu ID in its Tag.
            string selID = ((FrameworkElement)e.OriginalSource).Tag.ToString();

            // If no entry has that ID, FirstOrDefault gives null and Remove finds nothing, so the
            // list stays the same.
            this.QuickLaunchList.Remove(this.QuickLaunchList.Where(clMenuSel => clMenuSel.ID == selID).FirstOrDefault());
        }

        /// <summary>
        /// Starts a drag when a tree row is current: it opens the popup 10 pixels right of the
        /// cursor, records the dragged menu, and shows its caption and how many menus are picked.
        /// </summary>
        private void tlMenuTree_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.tlMenuTree.CurrentItem == null) return;

            this._IsMouseLeftButtonDown = true;

            this.tsbMenu.IsOpen = true;
            Point position = e.GetPosition(_MainMDI);
            this.tsbMenu.HorizontalOffset = Math.Abs(position.X + 10);
            this.tsbMenu.VerticalOffset = Math.Abs(position.Y);

            // The node is looked up from the selected item's content, because DragDrop works on
            // TreeListNode.
            this.DragDrop(this.treeListView1.GetNodeByContent(this.tlMenuTree.SelectedItems[this._SelectedRowHandle]));
            tlMenuTxt.Text = "Drag Selected Menu : " + tlMenuTree.GetFocusedRowCellDisplayText("SMENU");
            tlMenuTxtCount.Text = "Count : " + ((List<MenuSC>)tlMenuTree.Tag).Count().ToString();

            this.tsbMenu.Visibility = Visibility.Visible;

            this.popupTranslateTransform.X = e.GetPosition(_MainMDI).X;
            this.popupTranslateTransform.Y = e.GetPosition(_MainMDI).Y;
        }

        private void GetMenuList()
        {
            CompanySC objCompany = new CompanySC();
            objCompany.NFIRMNUMBER = cmbFirm.SelectedFirmNumber;

            // Unlike GetMenusForExistingUser, this loads the rights of the operator in
            // COPERATORNAME.
            this._AuthenticationSrvClient.GetAuthorizedMenuAsync(objCompany, this.MenuSC.COPERATORNAME);
        }

        private void mClient_GetAuthorizedMenuCompleted(object sender, GetAuthorizedMenuCompletedEventArgs e)
        {
            // The error of a failed reply is shown by the other handler of this event.
            if (e.Error != null)
                return;

            List<MenuSC> menus = Decompressor.DeSerialize<List<MenuSC>>(e.Result);
            foreach (MyTabItem item in this.bckStage.Tabs)
            {
                List<MenuSC> tagValues = (List<MenuSC>)item.Tag;

                this.AllowCheck(menus, tagValues);
            }

            this.tlMenuTree.ItemsSource = this.bckStage.SelectedTab.Tag;
        }

        /// <summary>
        /// Finishes a save. On success it resets the form through OnCancelTemp. In SetMenuOptions
        /// mode it then clears the quick launch flag on every menu in MenuStructure.Current, sets
        /// it and the key gesture for each saved entry, and rebuilds the main window's quick access
        /// toolbar.
        /// </summary>
        private void Admin_AddSetMenuOptionsCompleted(object sender, AddSetMenuOptionsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var x = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            this.colOperator.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            ShowSavedSuccessfully(e.Result);
            this.OnCancelTemp();
            if (this.CurrWindowType == WindowType.SetMenuOptions)
            {
                foreach (var item in MenuStructure.Current)
                {
                    item.Value.IsQuickLaunch = false;
                }
                foreach (MenuSC objClMenuSc in this.QuickLaunchList)
                {
                    // Looks up by MenuName, so every quick launch entry's name must be a key of
                    // MenuStructure.Current or the indexer throws.
                    MenuSC objTempMenusSC = MenuStructure.Current[objClMenuSc.MenuName];
                    objTempMenusSC.KeyGesture = objClMenuSc.KeyGesture;
                    objTempMenusSC.IsQuickLaunch = true;
                }
                this._MainMDI.SetQuickAccessToolbar(true);
            }
        }

        private void Admin_GetQuickLaunchCompleted(object sender, GetQuickLaunchCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<MenuSC> ret = new List<MenuSC>();

            ret = Decompressor.DeSerialize<List<MenuSC>>(e.Result);
            if (ret != null)
            {
                // Swaps the returned items for the matching instances in _Menus, matched by ID and
                // kept in tab order, so the list holds the same objects as the tree.
                ret = _Menus.Where(x => ret.Any(clQuickLaunch => clQuickLaunch.ID == x.ID)).ToList();
            }
            this.QuickLaunchList = ret.ToObservableCollection();
        }

        private void Admin_GetOperatorsCompleted(object sender, GetOperatorsCompletedEventArgs e)
        {
            // Cleared before the error check so the loading state ends whether or not the call
            // failed.
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            this.Operators = e.Result;
        }

        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Results for txtOperator go to that box; results for any other box fill
            // txtCreateOperator.
            if (e.Identity.ToString() == "txtOperator")
            {
                this.txtOperator.Text = ((OperatorsSC)e.GridSelectedItem).User;
            }
            else
            {
                this.txtCreateOperator.Text = ((OperatorsSC)e.GridSelectedItem).User;
            }
        }

        private void ButtonInfo_Click(object sender, SimpleSearchEditArgs e)
        {
            string name = ((MySimpleSearchEdit)sender).Name;
            this.SearchPanel.Initialize(this._Operators, name);
            this.SearchPanel.ShowSearchPanel();
        }
        #endregion

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return this.bckStage;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts both service clients and detaches their Completed handlers. It then detaches the
        /// control event handlers and drops references to controls and collections. The control
        /// must not be used after this.
        /// </summary>
        public void Dispose()
        {
            if (_AdminSrvClient != null)
            {
                _AdminSrvClient.Abort();
                _AdminSrvClient.AddSetMenuOptionsCompleted -= new EventHandler<AddSetMenuOptionsCompletedEventArgs>(Admin_AddSetMenuOptionsCompleted);
                _AdminSrvClient.AddSetMenuOptionsCompleted -= new EventHandler<AddSetMenuOptionsCompletedEventArgs>(Admin_AddSetMenuOptionsCompleted);
                _AdminSrvClient.GetQuickLaunchCompleted -= new EventHandler<GetQuickLaunchCompletedEventArgs>(Admin_GetQuickLaunchCompleted);
                _AdminSrvClient.GetOperatorsCompleted -= new EventHandler<GetOperatorsCompletedEventArgs>(Admin_GetOperatorsCompleted);
                _AdminSrvClient = null;
            }

            if (_AuthenticationSrvClient != null)
            {
                _AuthenticationSrvClient.Abort();
                _AuthenticationSrvClient.GetAuthorizedMenuCompleted -= new EventHandler<GetAuthorizedMenuCompletedEventArgs>(_AuthenticationSrvClient_GetAuthorizedMenuCompleted);
                _AuthenticationSrvClient.GetAuthorizedMenuCompleted -= new EventHandler<GetAuthorizedMenuCompletedEventArgs>(mClient_GetAuthorizedMenuCompleted);
                _AuthenticationSrvClient = null;
            }

            txtOperator.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.txtOperator_Validate);
            tlMenuTree.MouseLeftButtonUp -= new MouseButtonEventHandler(this.tlMenuTree_MouseLeftButtonUp);
            treeListView1.MouseLeftButtonUp -= new MouseButtonEventHandler(this.tlMenuTree_MouseLeftButtonUp);
            treeListView1.MouseLeftButtonDown -= new MouseButtonEventHandler(this.tlMenuTree_MouseLeftButtonDown);
            treeListView1.CellValueChanging -= new TreeListCellValueChangedEventHandler(this.treeListView1_CellValueChanging);

            bckStage = null;
            QuickLaunchList = null;
            MenuSC = null;
            tlMenuTxtCount = null;
            txtCreateOperator = null;
            treeListView1 = null;
            tlMenuTree.ItemsSource = null;
            tlMenuTree = null;
            lstQuickLaunchList.ItemsSource = null;
            lstQuickLaunchList = null;
            cmbFirm.ItemsSource = null;
            cmbFirm = null;
            _SelectedText = null;
            btnSearch = null;
            crudControl1 = null;
            _IsValidMenu = null;
            colOperator = null;
            colIsAccessable = null;
            Setter = null;
            grdMenuGroup = null;
            grdQuickLaunchList = null;
            tsbMenu = null;
            popupTranslateTransform = null;
            tlMenuTxt = null;
            grdMain = null;
            _MainMDI = null;
            MenuSettings = null;
            _Menus = null;
            _MenuList = null;
            txtOperator = null;
            grdOptions = null;
        }

        /// <summary>
        /// Returns an empty title for any window type other than the two handled.
        /// </summary>
        public string GetTitle()
        {
            switch (this.CurrWindowType)
            {
                case WindowType.SetMenuOptions:
                    return "Modify Menu Settings";
                case WindowType.AuthorizationMatrix:
                {
                    return "Authorization Matrix";
                }
            }
            return string.Empty;
        }

        public Operations GetCRUDControl()
        {
            return this.crudControl1;
        }

        /// <summary>
        /// Maps the toolbar actions: the Cancel action runs OnCancelTemp, and Refresh runs
        /// OnCancel.
        /// </summary>
        public void IntializeCRUD()
        {
            crudControl1.SaveFunc = new Func<bool>(OnSave);
            crudControl1.EditFunc = new Func<bool>(OnEdit);
            crudControl1.CancelFunc = new Func<bool>(OnCancelTemp);
            crudControl1.RefreshFunc = new Func<bool>(OnCancel);
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to the firm combo if it is enabled; otherwise to the operator box.
                if (cmbFirm.IsEnabled) return cmbFirm;
                return txtOperator;
            }
        }

        #endregion

    }
}
