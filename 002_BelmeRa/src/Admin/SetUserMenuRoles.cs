/*
 * Lets an administrator assign menu permissions to users. setValue builds one backstage tab for
 * each menu group and stores that group's MenuSC rows in the tab's Tag. The tree grid is bound to
 * the selected tab's list, so every handler edits those shared objects in place. Roles come back
 * asynchronously from the admin service as compressed ListContainer replies and are copied onto
 * the tab rows, while the check boxes and the grid cascade flags through the tree. Save and Delete
 * flatten every tab into CSV and either send it directly or, for four NDPID values, upload it as a
 * file and call the service once the upload completes.
 */
namespace BelmeRa.Admin
{
    using AppControls;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Controls;
    using DevExpress.Utils;
    using DevExpress.Xpf.Grid;
    using DevExpress.Xpf.LayoutControl;
    using System.ServiceModel;
    using BelmeRa.Model.Authentication;
    using BelmeRa.Model;
    using BelmeRa.BLL;
    using System.Windows;
    using System.Collections.ObjectModel;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Ribbon;

    public partial class SetUserMenuRoles : BaseControl, IBaseControl
    {
        #region Private Fields 
        /// <summary>
        /// Every MenuSC row of every tab, gathered in setValue; these are the same objects as in
        /// the tab Tags, so a change on either side shows on both.
        /// </summary>
        private List<MenuSC> Tabs = new List<MenuSC>();
        /// <summary>
        /// Admin service client; its three Completed events are subscribed in the constructor and
        /// detached in Dispose.
        /// </summary>
        private AdminRef.AdminSrvClient mService;
        /// <summary>
        /// Created in the constructor and aborted in Dispose.
        /// </summary>
        private AuthenticationRef.AuthenticationSrvClient authenticationService;

        /// <summary>
        /// Parent window handed to MenuViewModel.GetMenuTree when the tabs are built.
        /// </summary>
        private MainMDI mainMDIPar;
        /// <summary>
        /// Users from the last GetUserList reply; it stays null until the first reply arrives, and
        /// every name check in the validators and the search panel reads it.
        /// </summary>
        private List<MenuSC> mUserList;
        /// <summary>
        /// Operator code sent with every GetUserMenuRoles request and matched against
        /// CCheckOperator in SetMenuRoles; the constructor picks one of two values depending on
        /// User.IsDBAUser.
        /// </summary>
        private string mCheckOperator = String.Empty;
        /// <summary>
        /// Collects each new MenuSC created by AddMethodCalled.
        /// </summary>
        public ObservableCollection<MenuSC> mobsMenuSC;
        /// <summary>
        /// Header title pushed into mMenuSC.IsHeaderTitle whenever the data context is replaced or
        /// edited; it is refreshed each time the backstage tab changes.
        /// </summary>
        string mHead = String.Empty;
        /// <summary>
        /// Set to a marker when a user is accepted by txtUser validation or picked from the search
        /// panel; the roles-completed handler checks it to enable Add and disable Edit.
        /// </summary>
        string _activeCRUD = string.Empty;
        /// <summary>
        /// Chooses how the next roles reply is applied: the profile marker routes it to
        /// SetMenuRolesButAdmin, anything else to SetMenuRoles. It keeps its value across later
        /// replies until another branch overwrites it.
        /// </summary>
        string respath = string.Empty;
        /// <summary>
        /// True between a search-panel pick and the next roles reply, so the validators skip
        /// sending a second request for the same name.
        /// </summary>
        bool IsSearch;
        #endregion

        #region Public Method
        /// <summary>
        /// Order matters here: the tabs are built before the data context exists, the user list is
        /// requested with a still-empty MenuSC, and addmenuitem locks the form before the user-type
        /// branch re-enables the password boxes for non-DBA users.
        /// </summary>
        public SetUserMenuRoles(MainMDI vMainMDI)
        {
            InitializeComponent();
            mService = ServiceFactory.GetAdminSrvClient();
            authenticationService = ServiceFactory.GetAuthenticationSrvClient();
            mService.GetUserMenuRolesCompleted += new EventHandler<AdminRef.GetUserMenuRolesCompletedEventArgs>(_AdminSrvClient_GetUserMenuRolesCompleted);
            mService.AddEditDeleteUserMenuRolesCompleted += new EventHandler<AdminRef.AddEditDeleteUserMenuRolesCompletedEventArgs>(_AdminSrvClient_AddEditDeleteUserMenuRolesCompleted);
            mainMDIPar = vMainMDI;

            // Builds the tabs and binds the grid to the first one before any data context or role
            // state exists.
            setValue();
            // Assigning mMenuSC replaces the DataContext, so the form's bindings now point at this
            // empty instance; its NFIRMNUMBER and Username are what the following requests send.
            mMenuSC = new MenuSC();
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

            bckStage.SelectedTabChanged += new RibbonPropertyChangedEventHandler(bckStage_SelectedTabChanged);
            mobsMenuSC = new ObservableCollection<MenuSC>();

            #region Get DataPackage
            int k = mMenuSC.NFIRMNUMBER;
            // The user list is requested once here; the reply handler fills mUserList and the
            // user-group combo.
            mService.GetUserListCompleted += new EventHandler<AdminRef.GetUserListCompletedEventArgs>(_AdminSrvClient_GetUserListCompleted);
            GetUserList();
            #endregion

            // Puts the form in view mode: authorization column locked, role settings and password
            // boxes disabled, Add and Refresh off, Edit on.
            addmenuitem();

            // DBA users load roles for the current user at once under their operator code. Other
            // users get their own name in the context and the password boxes re-enabled after
            // addmenuitem disabled them, then load through GetMenuRoles.
            if (User.IsDBAUser)
            {
                mCheckOperator = global::A.cfe94212e3(4407);
                IsLoading = true;
                mService.GetUserMenuRolesAsync(mMenuSC.NFIRMNUMBER, BelmeRa.Model.DefaultValue.CurrentUser, mCheckOperator);
            }
            else
            {
                mCheckOperator = global::A.cfe94212e3(10297);
                mMenuSC.Username = BelmeRa.Model.DefaultValue.CurrentUser;
                chkResetPass.IsEnabled = true;
                TxtPass.IsEnabled = true;
                TxtConfirmPass.IsEnabled = true;
                GetMenuRoles();
            }

            mMenuSC.IsHeaderTitle = mHead = global::A.cfe94212e3(589552);
            // The grid stays disabled until Add or Edit unlocks it.
            dgvMenus.IsEnabled = false;
        }

        /// <summary>
        /// Each menu-tree entry becomes a backstage tab whose ContentTemplate is the resource with
        /// the same key and whose Tag is that group's List&lt;MenuSC&gt;. A separator follows each
        /// tab, and exceptions are rethrown to the caller.
        /// </summary>
        private void setValue()
        {
            try
            {
                foreach (var item in MenuViewModel.GetMenuTree(mainMDIPar))
                {
                    MyTabItem mTbi = new MyTabItem();
                    MyTabButton mTbt = new MyTabButton();
                    MyTabSeperator mTs = new MyTabSeperator();

                    mTbi.Template = Resources[global::A.cfe94212e3(587376)] as ControlTemplate;
                    mTbi.ContentTemplate = Resources[item.Key] as DataTemplate;
                    mTbi.Content = item.Key;
                    bckStage.Items.Add(mTbi);
                    bckStage.Items.Add(mTs);
                    mTbi.Tag = item.Value;
                    // Requires item.Value to be a List<MenuSC>; any other type makes the cast
                    // yield null and AddRange throw.
                    Tabs.AddRange(mTbi.Tag as List<MenuSC>);
                }

                bckStage.SelectedTabIndex = 0;
                // The grid is bound to the Tag list itself, so in-place edits to its MenuSC
                // objects appear in the grid and in later CSV output.
                dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
                dgvMenusView.ExpandNode(0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies a roles reply to one tab's rows. The Select lambdas mutate each MenuSC in place,
        /// and ToList forces them to run. Example: tab rows with IDs 10 and 11 and a reply holding
        /// only ID 10 leave row 10 with the reply's flags and CROLES, while row 11 ends with every
        /// flag false.
        /// </summary>
        private void SetMenuRoles(List<MenuSC> userMenus, List<MenuSC> Tab)
        {
            var jsonResultMenus = userMenus;
            List<MenuSC> authorizedMenus = null;

            Tab = Tab.Select(ui =>
            {
                ui.IsAuthorized = false;
                return ui;
            }).ToList();

            // Compares CCheckOperator with mCheckOperator, so reply rows recorded under another
            // operator code are not selected by this step.
            authorizedMenus = Tab.Where(ui => jsonResultMenus.Any(ui1 => ui1.ID == ui.ID && ui1.CCheckOperator == mCheckOperator)).ToList();
            authorizedMenus = authorizedMenus.Select(ui =>
            {
                ui.IsAuthorized = true;
                return ui;
            }).ToList();

            // Selects tab rows that are the parent of a row chosen by the previous step; ToList
            // runs before the assignment, so the lambda still sees the earlier list.
            authorizedMenus = Tab.Where(ui => authorizedMenus.Any(ui1 => ui1.ParentID == ui.ID)).ToList();
            authorizedMenus = authorizedMenus.Select(ui =>
            {
                ui.IsAuthorized = true;
                return ui;
            }).ToList();

            // Clears every column, role and authorization flag before copying, so a row missing
            // from the reply cannot keep a value from the user shown before.
            Tab = Tab.Select(ui =>
            {
                ui.IsAddCol = false;
                ui.IsEditCol = false;
                ui.IsDeleteCol = false;
                ui.IsImportCol = false;
                ui.IsExportCol = false;
                ui.IsVerifyCol = false;
                ui.IsUnVerifyCol = false;
                ui.IsOthersCol = false;
                ui.IsAllRole = false;
                ui.IsAddRole = false;
                ui.IsEditRole = false;
                ui.IsDeleteRole = false;
                ui.IsImportRole = false;
                ui.IsExportRole = false;
                ui.IsVerifyRole = false;
                ui.IsUnVerifyRole = false;
                ui.IsOtherRole = false;
                ui.IsAuthorized = false;
                return ui;
            }).ToList();

            // Matching is by ID only; when the reply holds several rows with the same ID, temp[0],
            // the first of them, supplies the values.
            foreach (var info in Tab.Where(ui => jsonResultMenus.Where(ui1 => ui1.ID == ui.ID).Select(ui1 => ui1).Count() != 0).ToList())
            {
                var temp = new List<MenuSC>();
                temp = jsonResultMenus.Where(ui1 => ui1.ID == info.ID).Select(ui1 => ui1).ToList();

                info.IsAddCol = temp[0].IsAddCol;
                info.IsEditCol = temp[0].IsEditCol;
                info.IsDeleteCol = temp[0].IsDeleteCol;
                info.IsImportCol = temp[0].IsImportCol;
                info.IsExportCol = temp[0].IsExportCol;
                info.IsVerifyCol = temp[0].IsVerifyCol;
                info.IsUnVerifyCol = temp[0].IsUnVerifyCol;
                info.IsOthersCol = temp[0].IsOthersCol;
                info.CROLES = temp[0].CROLES;
                info.IsAllRole = temp[0].IsAllRole;
                info.IsAddRole = temp[0].IsAddRole;
                info.IsEditRole = temp[0].IsEditRole;
                info.IsDeleteRole = temp[0].IsDeleteRole;
                info.IsImportRole = temp[0].IsImportRole;
                info.IsExportRole = temp[0].IsExportRole;
                info.IsVerifyRole = temp[0].IsVerifyRole;
                info.IsUnVerifyRole = temp[0].IsUnVerifyRole;
                info.IsOtherRole = temp[0].IsOtherRole;
                info.IsAuthorized = temp[0].IsAuthorized;
            }
        }

        /// <summary>
        /// Performs the same copy as SetMenuRoles and is used when a roles profile is loaded.
        /// IsAuthorized is neither reset nor copied, so the grid's authorization ticks stay as they
        /// were and only the column and role flags and CROLES come from the reply. Rows missing
        /// from the reply have every column and role flag cleared.
        /// </summary>
        private void SetMenuRolesButAdmin(List<MenuSC> userMenus, List<MenuSC> Tab)
        {

            var jsonResultMenus = userMenus;

            Tab = Tab.Select(ui =>
            {
                ui.IsAddCol = false;
                ui.IsEditCol = false;
                ui.IsDeleteCol = false;
                ui.IsImportCol = false;
                ui.IsExportCol = false;
                ui.IsVerifyCol = false;
                ui.IsUnVerifyCol = false;
                ui.IsOthersCol = false;
                ui.IsAllRole = false;
                ui.IsAddRole = false;
                ui.IsEditRole = false;
                ui.IsDeleteRole = false;
                ui.IsImportRole = false;
                ui.IsExportRole = false;
                ui.IsVerifyRole = false;
                ui.IsUnVerifyRole = false;
                ui.IsOtherRole = false;
                return ui;
            }).ToList();

            foreach (var info in Tab.Where(ui => jsonResultMenus.Where(ui1 => ui1.ID == ui.ID).Select(ui1 => ui1).Count() != 0).ToList())
            {
                var temp = new List<MenuSC>();
                temp = jsonResultMenus.Where(ui1 => ui1.ID == info.ID).Select(ui1 => ui1).ToList();
                info.IsAddCol = temp[0].IsAddCol;
                info.IsEditCol = temp[0].IsEditCol;
                info.IsDeleteCol = temp[0].IsDeleteCol;
                info.IsImportCol = temp[0].IsImportCol;
                info.IsExportCol = temp[0].IsExportCol;
                info.IsVerifyCol = temp[0].IsVerifyCol;
                info.IsUnVerifyCol = temp[0].IsUnVerifyCol;
                info.IsOthersCol = temp[0].IsOthersCol;
                info.CROLES = temp[0].CROLES;
                info.IsAllRole = temp[0].IsAllRole;
                info.IsAddRole = temp[0].IsAddRole;
                info.IsEditRole = temp[0].IsEditRole;
                info.IsDeleteRole = temp[0].IsDeleteRole;
                info.IsImportRole = temp[0].IsImportRole;
                info.IsExportRole = temp[0].IsExportRole;
                info.IsVerifyRole = temp[0].IsVerifyRole;
                info.IsUnVerifyRole = temp[0].IsUnVerifyRole;
                info.IsOtherRole = temp[0].IsOtherRole;
            }
        }

        /// <summary>
        /// Requests roles for the user in the data context; a null Username sends nothing. The call
        /// is asynchronous, so IsLoading drops back here right away and the reply handler clears it
        /// again at its end.
        /// </summary>
        private void GetMenuRoles()
        {
            IsLoading = true;
            if (mMenuSC.Username != null)
            {
                mService.GetUserMenuRolesAsync(mMenuSC.NFIRMNUMBER, mMenuSC.Username, mCheckOperator);
            }

            IsLoading = false;
        }

        /// <summary>
        /// IsLoading stays true until _AdminSrvClient_GetUserListCompleted clears it, which also
        /// happens on error.
        /// </summary>
        private void GetUserList()
        {
            IsLoading = true;
            mService.GetUserListAsync(mMenuSC.NFIRMNUMBER, mMenuSC.Username);
        }

        /// <summary>
        /// Backed by DataContext, so assigning it rebinds every field of the form; the getter
        /// yields null when the DataContext is not a MenuSC.
        /// </summary>
        public MenuSC mMenuSC
        {
            get { return DataContext as MenuSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Gathers rows from every tab, not only the selected one, and keeps those whose ID parses
        /// as an int. Example: IDs "12", "" and "A1" give one row, "12". The local list shadows the
        /// Tabs field.
        /// </summary>
        public List<MenuSC> GetSelectedMenus()
        {
            List<MenuSC> Tabs = new List<MenuSC>();

            foreach (FrameworkElement item in bckStage.Tabs)
            {
                Tabs.AddRange(item.Tag as List<MenuSC>);
            }

            return Tabs.Where(IsValidMenu).ToList();
        }

        static bool IsValidMenu(MenuSC menuSC)
        {
            int menuID;
            return int.TryParse(menuSC.ID, out menuID);
        }

        /// <summary>
        /// Revokes authorization and every role except IsOtherRole on all tabs, keeps the column
        /// flags, then rebinds the grid to the first tab so it shows the updated Tag list.
        /// </summary>
        private void ClearAllMenusRoles()
        {
            List<MenuSC> Tab = null;

            foreach (FrameworkElement item in bckStage.Tabs)
            {
                Tab = (List<MenuSC>)item.Tag;
                Tab = Tab.Select(ui =>
                {
                    ui.IsAuthorized = false;
                    ui.IsAllRole = false;
                    ui.IsAddRole = false;
                    ui.IsEditRole = false;
                    ui.IsDeleteRole = false;
                    ui.IsImportRole = false;
                    ui.IsExportRole = false;
                    ui.IsVerifyRole = false;
                    ui.IsUnVerifyRole = false;
                    return ui;
                }).ToList();

                item.Tag = Tab;
            }

            bckStage.SelectedTabIndex = 0;
            dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
        }

        /// <summary>
        /// Marks every row authorized with all roles cleared, IsOtherRole included; AddMethodCalled
        /// uses it as the starting state for a new user.
        /// </summary>
        private void ActivateAllMenusRoles()
        {
            List<MenuSC> Tab = null;

            foreach (FrameworkElement item in bckStage.Tabs)
            {
                Tab = (List<MenuSC>)item.Tag;
                Tab = Tab.Select(ui =>
                {
                    ui.IsAuthorized = true;
                    ui.IsAllRole = false;
                    ui.IsAddRole = false;
                    ui.IsEditRole = false;
                    ui.IsDeleteRole = false;
                    ui.IsImportRole = false;
                    ui.IsExportRole = false;
                    ui.IsVerifyRole = false;
                    ui.IsUnVerifyRole = false;
                    ui.IsOtherRole = false;
                    return ui;
                }).ToList();

                item.Tag = Tab;
            }

            bckStage.SelectedTabIndex = 0;
            dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
        }

        #endregion

        #region Private Method

        #region BecauseOf Tab
        /// <summary>
        /// Cascades an authorization tick down a tree node. The node and each child take isChecked.
        /// A child's import role follows when it has the import column, otherwise its export role
        /// follows when it has the export column. Add, edit and delete roles follow only when all
        /// three columns exist. The walk then recurses into grandchildren, and a node with a parent
        /// passes the change upward through PropagateClickToAncestors.
        /// </summary>
        private void DeActivateFunctionalRole(DevExpress.Xpf.Grid.TreeListNode tln, bool isChecked)
        {
            ((MenuSC)tln.Content).IsAuthorized = isChecked;

            if (tln.HasChildren)
            {
                foreach (DevExpress.Xpf.Grid.TreeListNode cln in tln.Nodes)
                {
                    ((MenuSC)cln.Content).IsAuthorized = isChecked;

                    if (((MenuSC)cln.Content).IsImportCol)
                    {
                        ((MenuSC)cln.Content).IsImportRole = isChecked;
                    }
                    else if (((MenuSC)cln.Content).IsExportCol)
                    {
                        ((MenuSC)cln.Content).IsExportRole = isChecked;
                    }
                    if (((MenuSC)cln.Content).IsAddCol && ((MenuSC)cln.Content).IsEditCol && ((MenuSC)cln.Content).IsDeleteCol)
                    {
                        ((MenuSC)cln.Content).IsAddRole = isChecked;
                        ((MenuSC)cln.Content).IsEditRole = isChecked;
                        ((MenuSC)cln.Content).IsDeleteRole = isChecked;
                    }

                    DeActivateFunctionalRole(cln, isChecked);
                }
            }

            if (tln.ParentNode != null)
            {
                PropagateClickToAncestors(tln, isChecked);
            }

        }

        /// <summary>
        /// Walks up from a node. When unchecking, it stops at the first parent that still has an
        /// authorized child. Otherwise the parent takes isChecked, this node's roles follow the
        /// same column rules as the downward cascade, and the walk repeats from the parent.
        /// Example: parent P has ticked children A and B; unticking B finds A ticked and returns,
        /// so P stays ticked, and unticking A next finds none ticked, so P is unticked too.
        /// </summary>
        private void PropagateClickToAncestors(DevExpress.Xpf.Grid.TreeListNode tln, bool isChecked)
        {
            if (tln.ParentNode != null)
            {
                // Only unchecking needs the sibling test; when checking, the parent is always
                // ticked.
                if (!isChecked)
                {
                    foreach (DevExpress.Xpf.Grid.TreeListNode cln in tln.ParentNode.Nodes)
                    {
                        if (((MenuSC)cln.Content).IsAuthorized)
                        {
                            return;
                        }
                    }
                }

                ((MenuSC)tln.ParentNode.Content).IsAuthorized = isChecked;

                if (((MenuSC)tln.Content).IsImportCol)
                {
                    ((MenuSC)tln.Content).IsImportRole = isChecked;
                }
                else if (((MenuSC)tln.Content).IsExportCol)
                {
                    ((MenuSC)tln.Content).IsExportRole = isChecked;
                }

                if (((MenuSC)tln.Content).IsAddCol && ((MenuSC)tln.Content).IsEditCol && ((MenuSC)tln.Content).IsDeleteCol)
                {
                    ((MenuSC)tln.Content).IsAddRole = isChecked;
                    ((MenuSC)tln.Content).IsEditRole = isChecked;
                    ((MenuSC)tln.Content).IsDeleteRole = isChecked;
                }

                PropagateClickToAncestors(tln.ParentNode, isChecked);
            }
        }

        private void addmenuitem()
        {
            colIsAuthorized.AllowEditing = DefaultBoolean.False;
            FnctionalRoleSettingsEnabled(false);
            chkResetPass.IsEnabled = false;
            TxtPass.IsEnabled = false;
            TxtConfirmPass.IsEnabled = false;
            crudOperations.SetEnable(ButtonType.Add, false);
            crudOperations.SetEnable(ButtonType.Refresh, false);
            crudOperations.SetEnable(ButtonType.Edit, true);
        }

        /// <summary>
        /// Toggles, through MyControlManager, the group of controls named by the string key; Add
        /// and Edit pass true, Cancel and a finished save pass false.
        /// </summary>
        private void FnctionalRoleSettingsEnabled(bool IsEnable)
        {
            MyControlManager.IsEnabled(this, global::A.cfe94212e3(22440), IsEnable);
        }

        /// <summary>
        /// Hands mUserList and the calling edit's name to the panel. The pick comes back through
        /// SearchPanel_RowSearchedClicked, each of whose branches serves one of the three search
        /// edits. The grid is narrowed to 300 and only two columns are shown.
        /// </summary>
        private void ShowUserSearchPanel(string controlName)
        {
            SearchPanel.Initialize(mUserList, controlName);
            SearchPanel.grid.Width = 300;
            SearchPanel.SetColumnVisiblity(global::A.cfe94212e3(582111), global::A.cfe94212e3(582128));
            SearchPanel.ShowSearchPanel();
        }

        #endregion

        #region txtUser
        /// <summary>
        /// Checks the typed user name against mUserList; the outcome depends on the CRUD state. In
        /// Add state the name must exist and loads that user into the data context. In Save state
        /// the name must be new. In every state but Save the name must exist, and on lost focus or
        /// explicit validation the user is marked active and Edit is enabled. A null value or a
        /// null mUserList leaves the result untouched.
        /// </summary>
        private void txtUser_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                mMenuSC.IsHeaderTitle = mHead;
                var txt = Convert.ToString(e.Value);
                if (mUserList != null)
                {
                    var exist = mUserList.Any(sc => sc.Username == txt);
                    // In Add state the name is checked twice, here and again in the block below,
                    // since Add is not Save.
                    if (crudOperations.CurrButtonState == ButtonType.Add)
                    {
                        if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            return;
                        if (!exist)
                        {
                            e.IsValid = false;
                            e.ErrorContent = string.Format(global::A.cfe94212e3(582143));
                        }
                        else
                        {
                            e.IsValid = true;
                            // The data context becomes the very object held in mUserList, so later
                            // edits on the form change that list entry.
                            mMenuSC = mUserList.Where(sc => sc.Username == txt).FirstOrDefault();
                        }
                    }
                    // In Save state the rule is reversed: a name already in mUserList is rejected.
                    if (crudOperations.CurrButtonState == ButtonType.Save)
                    {
                        if (!exist)
                        {
                            e.IsValid = true;

                        }
                        else
                        {
                            e.IsValid = false;
                            e.ErrorContent = string.Format(global::A.cfe94212e3(588988));
                        }
                    }
                    if (crudOperations.CurrButtonState != ButtonType.Save)
                    {
                        if (!string.IsNullOrWhiteSpace(txtUser.Text))
                        {
                            if (!exist)
                            {
                                e.IsValid = false;
                                e.ErrorContent = string.Format(global::A.cfe94212e3(582143));
                            }
                            else
                            {
                                e.IsValid = true;
                                // The roles-completed handler looks for this marker to enable Add
                                // and disable Edit.
                                _activeCRUD = global::A.cfe94212e3(582096);

                                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                                    {
                                        crudOperations.SetEnable(ButtonType.Edit, true);
                                    }

                            }
                        }

                    }
                }

            }

        }

        private void txtUser_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            var controlName = ((FrameworkElement)sender).Name;
            ShowUserSearchPanel(controlName);
        }
        #endregion

        #region txtOperatorAs
        /// <summary>
        /// Copies permissions from another user. A blank value passes. An unknown name fails
        /// validation, disables Update and, on lost focus or explicit validation, shows a message.
        /// A known name, unless it just came from the search panel, routes the next reply to
        /// SetMenuRoles and requests that user's roles under the current operator code.
        /// </summary>
        private void txtOperatorAs_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                return;
            else
            {
                if (!mUserList.Any(sc => sc.Username == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format(global::A.cfe94212e3(582143));
                    crudOperations.SetEnable(ButtonType.Update, false);

                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                        {
                            ShowInformation(global::A.cfe94212e3(589027));
                        }
                }
                else
                {
                    e.IsValid = true;
                    if (!IsSearch)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                            {
                                respath = global::A.cfe94212e3(589165);
                                IsLoading = true;
                                crudOperations.SetEnable(ButtonType.Update, true);
                                // The name sent is read from mMenuSC.AsOperatorName rather than
                                // from e.Value.
                                mService.GetUserMenuRolesAsync(mMenuSC.NFIRMNUMBER, mMenuSC.AsOperatorName, mCheckOperator);
                            }
                    }
                }
            }
        }

        private void txtOperatorAs_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            var controlName = ((FrameworkElement)sender).Name;
            ShowUserSearchPanel(controlName);
        }
        #endregion
        /// <summary>
        /// Follows the txtOperatorAs_Validate flow for a roles profile, except that Update is not
        /// toggled. The profile marker in respath sends the reply through SetMenuRolesButAdmin, so
        /// the profile's role flags are applied while the authorization ticks stay.
        /// </summary>
        private void TxtRolesProfile_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                return;
            else
            {
                if (!mUserList.Any(sc => sc.Username == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format(global::A.cfe94212e3(582143));
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                        if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                        {
                            ShowInformation(global::A.cfe94212e3(589186));
                        }
                }
                else
                {
                    e.IsValid = true;
                    if (!IsSearch)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                            {
                                respath = global::A.cfe94212e3(589328);
                                IsLoading = true;
                                mService.GetUserMenuRolesAsync(mMenuSC.NFIRMNUMBER, mMenuSC.UserProfileName, mCheckOperator);
                            }
                    }
                }
            }
        }

        private void TxtRolesProfile_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            var controlName = ((FrameworkElement)sender).Name;
            ShowUserSearchPanel(controlName);
        }


        /// <summary>
        /// Handles a row picked in the user search panel. IsSearch is raised first so the
        /// validators running for the changed text skip their own request, and the roles reply
        /// clears it again. The user branch replaces the data context with the picked row. The
        /// operator and profile branches write the picked name into their edit and request roles
        /// themselves.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            IsSearch = true;
            if (e.Identity.ToString() == global::A.cfe94212e3(582096))
            {
                mMenuSC = ((MenuSC)e.GridSelectedItem);
                _activeCRUD = e.Identity.ToString();
                SetFocus(txtUser);
            }
            else if (e.Identity.ToString() == global::A.cfe94212e3(589353))
            {
                respath = global::A.cfe94212e3(589165);
                IsLoading = true;
                txtOperatorAs.Text = ((MenuSC)e.GridSelectedItem).Username;
                // Like the validator, this reads AsOperatorName from the data context, not the
                // picked row's name.
                mService.GetUserMenuRolesAsync(mMenuSC.NFIRMNUMBER, mMenuSC.AsOperatorName, mCheckOperator);
                SetFocus(txtOperatorAs);
            }
            else if (e.Identity.ToString() == global::A.cfe94212e3(589380))
            {
                respath = global::A.cfe94212e3(589328);
                IsLoading = true;
                txtRolesProfile.Text = ((MenuSC)e.GridSelectedItem).Username;
                mService.GetUserMenuRolesAsync(mMenuSC.NFIRMNUMBER, mMenuSC.UserProfileName, mCheckOperator);
                SetFocus(txtRolesProfile);

            }
            crudOperations.SetEnable(ButtonType.Edit, true);
        }

        /// <summary>
        /// The password boxes are editable only while the reset box is ticked; an unset IsChecked
        /// counts as unticked.
        /// </summary>
        private void chkResetPass_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkResetPass.IsChecked.GetValueOrDefault())
            {
                TxtPass.IsEnabled = true;
                TxtConfirmPass.IsEnabled = true;
            }
            else
            {
                TxtPass.IsEnabled = false;
                TxtConfirmPass.IsEnabled = false;
            }
        }

        /// <summary>
        /// Cross-checks the two password boxes only on explicit DoValidate calls with a non-blank
        /// value; lost focus and typing always pass. When a new password is set and differs from
        /// ConfirmPassword, validation fails. On a match it re-validates the confirm box so that
        /// box's earlier error can clear.
        /// </summary>
        private void TxtPass_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                {
                    if (!string.IsNullOrWhiteSpace(mMenuSC.NewPassword))
                    {
                        if ((string)e.Value != mMenuSC.ConfirmPassword)
                        {
                            e.IsValid = false;
                            e.ErrorContent = global::A.cfe94212e3(585132);
                            return;
                        }
                    }

                    bool varilated = TxtConfirmPass.DoValidate();
                }
            }

            e.IsValid = true;
            e.ErrorContent = null;
        }

        /// <summary>
        /// Mirror of TxtPass_Validate: compares with NewPassword when ConfirmPassword is set, then
        /// re-validates the password box.
        /// </summary>
        private void TxtConfirmPass_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                {

                    if (!string.IsNullOrWhiteSpace(mMenuSC.ConfirmPassword))
                    {
                        if (mMenuSC.NewPassword != e.Value as string)
                        {
                            e.IsValid = false;
                            e.ErrorContent = global::A.cfe94212e3(585282);
                            return;
                        }
                    }

                    bool isvalidPassword = TxtPass.DoValidate();

                }
            }

            e.IsValid = true;
            e.ErrorContent = null;
        }



        /// <summary>
        /// A non-null cell value is cast to bool, so the edited column must hold booleans. The tick
        /// is first cascaded through the tree, then the current row's import or export role and its
        /// add, edit and delete roles are dropped if the row ended up unauthorized.
        /// </summary>
        private void DgvMenusView_CellValueChanging(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
        {
            if (e.Value != null)
            {
                DeActivateFunctionalRole(e.Node, (bool)e.Value);
                var item = dgvMenus.CurrentItem as MenuSC;

                if (item.IsImportCol)
                {
                    if (!item.IsAuthorized)
                    {
                        if (item.IsImportRole)
                        {
                            item.IsImportRole = false;
                        }
                    }
                }
                else if (item.IsExportCol)
                {
                    if (!item.IsAuthorized)
                    {
                        if (item.IsExportRole)
                        {
                            item.IsExportRole = false;
                        }
                    }
                }

                if (item.IsAddCol || item.IsEditCol || item.IsDeleteRole)
                {
                    if (!item.IsAuthorized)
                    {
                        item.IsAddRole = false;
                        item.IsEditRole = false;
                        item.IsDeleteRole = false;
                    }
                }
            }

        }

        /// <summary>
        /// Keeps locked and password-expired exclusive: ticking one writes the false string into
        /// the other. If that raises the other handler, it finds its box unticked and does nothing,
        /// so the pair cannot loop.
        /// </summary>
        private void chkAccountLocked_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (chkAccountLocked.IsChecked.Value)
                {
                    chkPassExpired.EditValue = global::A.cfe94212e3(10297);
                }
            }
        }

        /// <summary>
        /// Mirror of chkAccountLocked_EditValueChanged.
        /// </summary>
        private void chkPassExpired_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (chkPassExpired.IsChecked.Value)
                {
                    chkAccountLocked.EditValue = global::A.cfe94212e3(10297);
                }
            }
        }

        /// <summary>
        /// Ticking the import role on a row that offers import and is unauthorized authorizes the
        /// row; unticking leaves authorization as it was.
        /// </summary>
        private void chkImport_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                var menu = dgvMenus.CurrentItem as MenuSC;
                if (menu != null)
                {
                    if (menu.IsImportCol)
                    {
                        if (menu.IsImportRole)
                        {
                            if (!menu.IsAuthorized)
                            {
                                menu.IsAuthorized = true;
                                return;
                            }
                        }
                        if (!menu.IsImportRole)
                        {
                            if (menu.IsAuthorized)
                            {
                                menu.IsAuthorized = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as chkImport_EditValueChanged, applied to the export role and column.
        /// </summary>
        private void chkExport_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                var menu = dgvMenus.CurrentItem as MenuSC;
                if (menu != null)
                {
                    if (menu.IsExportCol)
                    {
                        if (menu.IsExportRole)
                        {
                            if (!menu.IsAuthorized)
                            {
                                menu.IsAuthorized = true;
                                return;
                            }
                        }
                        if (!menu.IsExportRole)
                        {
                            if (menu.IsAuthorized)
                            {
                                menu.IsAuthorized = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ticking add, edit and delete together authorizes the row and sets IsAllRole; ticking any
        /// one of them authorizes it; unticking never revokes.
        /// </summary>
        private void chkAddEditDelete_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                var menu = dgvMenus.CurrentItem as MenuSC;
                if (menu != null)
                {
                    if (menu.IsAddRole && menu.IsEditRole && menu.IsDeleteRole)
                    {
                        menu.IsAuthorized = true;
                        menu.IsAllRole = true;
                        return;
                    }
                    if (menu.IsAddRole || menu.IsEditRole || menu.IsDeleteRole)
                    {
                        menu.IsAuthorized = true;
                    }
                }
            }
        }

        /// <summary>
        /// When ticked, the grid is locked, the functional-role box is cleared, and every row on
        /// every tab gets authorization and all roles. When unticked while the functional-role box
        /// is also unticked, the grid unlocks and every row loses authorization and all roles. When
        /// unticked while the functional-role box is ticked, nothing changes and that box's layout
        /// stays.
        /// </summary>
        private void chkAdminRoles_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            List<MenuSC> Tab = null;
            if (e.NewValue != null)
            {
                #region Admin User
                if (chkAdminRoles.IsChecked.GetValueOrDefault())
                {
                    dgvMenus.IsEnabled = false;

                    // Clearing the other box first means its handler, if raised, runs before the
                    // grant loop below, which then decides the final flags.
                    chkFunctionalRole.IsChecked = false;

                    Tab = null;

                    foreach (FrameworkElement tabElement in bckStage.Tabs)
                    {
                        Tab = (List<MenuSC>)tabElement.Tag;
                        Tab = Tab.Select(ui =>
                        {
                            ui.IsAuthorized = true;
                            ui.IsAllRole = true;
                            ui.IsAddRole = true;
                            ui.IsEditRole = true;
                            ui.IsDeleteRole = true;
                            ui.IsImportRole = true;
                            ui.IsExportRole = true;
                            ui.IsVerifyRole = true;
                            ui.IsUnVerifyRole = true;
                            ui.IsOtherRole = true;
                            return ui;
                        }).ToList();

                        tabElement.Tag = Tab;
                    }

                    bckStage.SelectedTabIndex = 0;
                    dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
                }
                #endregion
                else
                {
                    if (!chkFunctionalRole.IsChecked.GetValueOrDefault())
                    {
                        dgvMenus.IsEnabled = true;
                        Tab = null;

                        foreach (FrameworkElement tabElement in bckStage.Tabs)
                        {
                            Tab = (List<MenuSC>)tabElement.Tag;
                            Tab = Tab.Select(ui =>
                                {
                                    ui.IsAuthorized = false;
                                    ui.IsAllRole = false;
                                    ui.IsAddRole = false;
                                    ui.IsEditRole = false;
                                    ui.IsDeleteRole = false;
                                    ui.IsImportRole = false;
                                    ui.IsExportRole = false;
                                    ui.IsVerifyRole = false;
                                    ui.IsUnVerifyRole = false;
                                    ui.IsOtherRole = false;
                                    return ui;
                                }).ToList();
                            tabElement.Tag = Tab;
                        }

                        bckStage.SelectedTabIndex = 0;
                        dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
                    }
                }
            }
        }

        #endregion

        #region Event 

        #region 4 Backstage Call back
        /// <summary>
        /// Rebinds the grid to the newly selected tab's rows, dropping rows with a blank ID, and
        /// takes the header title from the content of the backstage's PreviousTab. The filtered
        /// list is new, but its MenuSC objects are the ones in the Tag, so grid edits still reach
        /// the Tag.
        /// </summary>
        void bckStage_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            IsLoading = true;
            string hStr = null;
            List<string> lststr = new List<string>();
            List<MenuSC> mnsc = (bckStage.SelectedTab).Tag as List<MenuSC>;
            lststr = mnsc.Select(sc => sc.ID).ToList();
            foreach (var i in (bckStage.SelectedTab).Tag as List<MenuSC>)
            {
                if (hStr == i.ID) { lststr.Add(hStr); }
                hStr = i.ID;
            }

            List<MenuSC> mncF = (bckStage.SelectedTab).Tag as List<MenuSC>;
            mncF = mncF.Where(sc => !string.IsNullOrWhiteSpace(sc.ID)).ToList();
            dgvMenus.ItemsSource = mncF;
            mMenuSC.IsHeaderTitle = mHead = Convert.ToString(((BackstageItemBase)((MyBackStage)sender).PreviousTab).Content);
            IsLoading = false;
        }
        #endregion

        /// <summary>
        /// Deserializes the compressed reply. Source 0 of type List&lt;MenuSC&gt; becomes
        /// mUserList, and source 0 of type ComboBoxSource feeds the user-group combo. On error the
        /// message is shown and mUserList keeps its previous value.
        /// </summary>
        private void _AdminSrvClient_GetUserListCompleted(object sender, AdminRef.GetUserListCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? type = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            var LC = Decompressor.DeSerialize<ListContainer>(e.Result);
            mUserList = LC.GetSourceOfType<List<MenuSC>>(0);
            ComboBoxSource cmbSourceDP0000 = LC.GetSourceOfType<ComboBoxSource>(0);
            cboUserGroup.ItemsSource = cmbSourceDP0000;
        }

        /// <summary>
        /// Changing cboDP clears the chosen user and reloads the user list.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            txtUser.Clear();
            GetUserList();
        }

        /// <summary>
        /// Applies a GetUserMenuRoles reply to every tab. The first row is read directly, so the
        /// reply needs at least one row. A profile reply goes through SetMenuRolesButAdmin and
        /// keeps the selected tab; any other reply goes through SetMenuRoles and returns to the
        /// first tab. Each header check box is then compared against the string the CSV uses for
        /// true.
        /// </summary>
        private void _AdminSrvClient_GetUserMenuRolesCompleted(object sender, AdminRef.GetUserMenuRolesCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? type = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                var LC = Decompressor.DeSerialize<ListContainer>(e.Result);

                List<MenuSC> mcas = LC.GetSourceOfType<List<MenuSC>>(0);
                mMenuSC.CISDISABLEMASK = mcas[0].CISDISABLEMASK;

                #region For Admin User

                if (respath == global::A.cfe94212e3(589328))
                {
                    foreach (var item in bckStage.Tabs)
                    {
                        List<MenuSC> Tab = (List<MenuSC>)((FrameworkElement)item).Tag;
                        SetMenuRolesButAdmin(mcas, Tab);
                    }
                    dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
                }
                #endregion
                else
                {
                    foreach (FrameworkElement item in bckStage.Tabs)
                    {
                        List<MenuSC> Tab = (List<MenuSC>)item.Tag;
                        SetMenuRoles(mcas, Tab);
                    }
                    bckStage.SelectedTabIndex = 0;
                    dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
                }

                // The check boxes are written after the tab rows, so their EditValueChanged
                // handlers can rewrite the rows again; ticking chkAdminRoles, for instance, grants
                // every role on every tab.
                string frstr = mcas.Select(mc => mc.lcdbauser).FirstOrDefault();
                if (frstr == global::A.cfe94212e3(4407))
                {
                    chkAdminRoles.EditValue = true;
                }

                // Unlike the functional-role and bill boxes, the admin and disabled boxes are only
                // ever set to true here, so a reply for a user without them leaves an earlier tick
                // in place.
                if (mcas.Select(mc => mc.CISDISABLEMASK).FirstOrDefault() == global::A.cfe94212e3(4407))
                {
                    chkAccountDisabled.EditValue = true;
                }

                if (mcas.Select(mc => mc.FunctionalRole).FirstOrDefault() == global::A.cfe94212e3(4407))
                {
                    chkFunctionalRole.EditValue = true;
                }
                else
                {
                    chkFunctionalRole.EditValue = false;
                }

                if (mcas.Select(mc => mc.CSHOWCDSLCHGSINBILL).FirstOrDefault() == global::A.cfe94212e3(4407))
                {
                    chkBillRole.EditValue = true;
                }
                else
                {
                    chkBillRole.EditValue = false;
                }

                crudOperations.SetEnable(ButtonType.Edit, true);

                // A user accepted through txtUser or the search panel leaves Add enabled and Edit
                // disabled.
                if (_activeCRUD == global::A.cfe94212e3(582096))
                {
                    crudOperations.SetEnable(ButtonType.Add, true);
                    crudOperations.SetEnable(ButtonType.Edit, false);
                }
            }
            // Both are reset whether or not the reply failed.
            IsSearch = false;
            IsLoading = false;
        }

        /// <summary>
        /// Handles the reply to a save or delete; on error only the message is shown. The CRUD
        /// state, compared as a string, picks the follow-up. One state removes the user from
        /// mUserList and blanks the form. The other returns to view mode and adds the user to
        /// mUserList unless ffstr matches FormStates.UpdatingPrevious. Roles are then reloaded
        /// through GetMenuRoles, which sends nothing once the first branch has nulled Username.
        /// </summary>
        private void _AdminSrvClient_AddEditDeleteUserMenuRolesCompleted(object sender, AdminRef.AddEditDeleteUserMenuRolesCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? type = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            ShowSavedSuccessfully(e.Result);

            if (crudOperations.CurrButtonState.ToString() == global::A.cfe94212e3(435065))
            {
                // List.Remove returns false and changes nothing when the data-context object is
                // not in the list.
                var mbqParam = mUserList.Remove(mMenuSC);

                crudOperations.SetEnable(ButtonType.Refresh, false);
                crudOperations.SetEnable(ButtonType.Add, false);

                mMenuSC.Username = null;
                mMenuSC.AsOperatorName = null;
                mMenuSC.UserProfileName = null;
                mMenuSC.ResetPassword = global::A.cfe94212e3(10297);
                mMenuSC.NewPassword = null;
                mMenuSC.ConfirmPassword = null;
                chkAccountLocked.EditValue = global::A.cfe94212e3(10297);
                chkPassExpired.EditValue = global::A.cfe94212e3(10297);
                chkAdminRoles.EditValue = global::A.cfe94212e3(10297);

                ClearAllMenusRoles();
            }

            if (crudOperations.CurrButtonState.ToString() == global::A.cfe94212e3(94677))
            {
                crudOperations.SetEnable(ButtonType.Refresh, true);
                dgvMenus.IsEnabled = false;
                FnctionalRoleSettingsEnabled(false);
                if (ffstr != Convert.ToString(FormStates.UpdatingPrevious))
                {
                    mUserList.Add(mMenuSC);
                }
            }

            GetMenuRoles();
        }
        #endregion
        #region Public Members

        #region BaseControl implementation
        public MyBackStage GetBackStageControl()
        {
            return bckStage;
        }

        public object GetExcelParameters() => null;

        /// <summary>
        /// Aborts both service clients, detaches the handlers and nulls the control fields;
        /// afterwards the grid, the edits and mMenuSC are null, so the instance cannot serve
        /// further events.
        /// </summary>
        public void Dispose()
        {
            if (mService != null)
            {
                mService.Abort();
            }

            if (authenticationService != null)
            {
                authenticationService.Abort();
            }
            mService.GetUserListCompleted -= _AdminSrvClient_GetUserListCompleted;
            mService.GetUserMenuRolesCompleted -= _AdminSrvClient_GetUserMenuRolesCompleted;
            mService.AddEditDeleteUserMenuRolesCompleted -= _AdminSrvClient_AddEditDeleteUserMenuRolesCompleted;
            bckStage.SelectedTabChanged -= bckStage_SelectedTabChanged;
            txtUser.SearchClicked -= txtUser_SearchClicked;
            txtUser.Validate -= txtUser_Validate;
            txtOperatorAs.Validate -= txtOperatorAs_Validate;
            txtOperatorAs.SearchClicked -= txtOperatorAs_SearchClicked;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            txtRolesProfile.Validate -= TxtRolesProfile_Validate;
            txtRolesProfile.SearchClicked -= TxtRolesProfile_SearchClicked;
            chkResetPass.EditValueChanged -= chkResetPass_EditValueChanged;
            TxtPass.Validate -= TxtPass_Validate;
            TxtConfirmPass.Validate -= TxtConfirmPass_Validate;
            chkAccountLocked.EditValueChanged -= chkAccountLocked_EditValueChanged;
            chkPassExpired.EditValueChanged -= chkPassExpired_EditValueChanged;
            chkAdminRoles.EditValueChanged -= chkAdminRoles_EditValueChanged;
            cboDP.SelectedIndexChanged -= cboDP_SelectedIndexChanged;

            bckStage = null;
            // Setting mMenuSC to null clears the DataContext and with it the form's bindings.
            mMenuSC = null;
            txtUser = null;
            txtOperatorAs = null;
            chkResetPass = null;
            TxtPass = null;
            TxtConfirmPass = null;
            cboUserGroup = null;
            txtRolesProfile = null;
            dgvMenusView = null;
            dgvMenus.ItemsSource = null;
            dgvMenus = null;
            cboDP.ItemsSource = null;
            cboDP = null;
            chkAdminRoles = null;
            mainMDIPar = null;
            mCheckOperator = null;
            mHead = null;
            _activeCRUD = null;
            respath = null;
        }

        public string GetTitle() => global::A.cfe94212e3(589411);


        public Operations GetCRUDControl()
        {
            return crudOperations;
        }

        /// <summary>
        /// Must run before the CRUD bar is used; each button calls the matching method below, and
        /// ValidateFunc is answered by ValidateMethodCalledBool.
        /// </summary>
        public void IntializeCRUD()
        {
            crudOperations.AddFunc = AddMethodCalled;
            crudOperations.EditFunc = EditMethodCalled;
            crudOperations.DeleteFunc = DeleteMethodCalled;
            crudOperations.SaveFunc = SaveMethodCalled;
            crudOperations.CancelFunc = CancelMethodCalled;
            crudOperations.RefreshFunc = RefreshMethodCalled;
            crudOperations.ValidateFunc = ValidateMethodCalledBool;
        }
        #endregion

        #endregion
        /// <summary>
        /// cboDP gets focus while it is enabled, txtUser otherwise.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (cboDP.IsEnabled)
                    return cboDP;
                return txtUser;
            }
        }

        #region CRUD Methods
        /// <summary>
        /// Prepares a new user: every row authorized with no roles, role settings unlocked, and
        /// passwords editable while the reset box stays disabled. A fresh MenuSC replaces the data
        /// context, and ffstr records the Add marker for the save reply.
        /// </summary>
        private bool AddMethodCalled()
        {
            ActivateAllMenusRoles();

            FnctionalRoleSettingsEnabled(true);

            chkResetPass.IsEnabled = false;
            TxtPass.IsEnabled = true;
            TxtConfirmPass.IsEnabled = true;
            mMenuSC = new MenuSC();
            mMenuSC.IsHeaderTitle = mHead;
            this.colIsAuthorized.AllowEditing = DefaultBoolean.True;
            dgvMenus.IsEnabled = true;
            mobsMenuSC.Add(mMenuSC);
            // Selects the first user group by default.
            cboUserGroup.SelectedIndex = 0;
            SetFocus(txtUser);
            ffstr = global::A.cfe94212e3(588822);
            chkBillRole.IsChecked = true;
            
            return true;
        }

        /// <summary>
        /// Only DBA users get the form unlocked; for anyone else Edit returns true without changing
        /// anything.
        /// </summary>
        private bool EditMethodCalled()
        {
            if (User.IsDBAUser)
            {
                dgvMenus.IsEnabled = true;
                FnctionalRoleSettingsEnabled(true);
                chkResetPass.IsEnabled = true;
                TxtPass.IsEnabled = false;
                TxtConfirmPass.IsEnabled = false;
                this.colIsAuthorized.AllowEditing = DefaultBoolean.True;
                crudOperations.SetEnable(ButtonType.Refresh, true);
                mMenuSC.IsHeaderTitle = mHead;
                ffstr = global::A.cfe94212e3(588841);
            }

            return true;
        }

        /// <summary>
        /// Sends every row with a numeric ID as CSV: firm number, menu ID, user name and seven
        /// flags taken from IsAuthorized and the IsAllCol to IsExportCol column flags. Each flag is
        /// written with the same pair of strings used for true and false throughout.
        /// </summary>
        private bool DeleteMethodCalled()
        {
            mMenuSC.IsHeaderTitle = mHead;
            dgvMenus.IsEnabled = false;
            string csv = string.Empty;
            csv = GetSelectedMenus().CSV(mq => MyMethods.GetCSV(new object[] { mq.NFIRMNUMBER, mq.ID, mMenuSC.Username, mq.IsAuthorized ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsAllCol ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsAddCol ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsEditCol ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsDeleteCol ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsImportCol ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsExportCol ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297) }));
            IsLoading = true;
            // For the four listed NDPID values the CSV travels as an upload, and the service call
            // follows in UploadControl_FileUploadCompleted; otherwise it goes straight to the
            // service with the serialized data context.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                aduseract(global::A.cfe94212e3(3611), global::A.cfe94212e3(3618), global::A.cfe94212e3(588874));
                fileimport.WebHandlerUri = ServiceFactory.GetWebHandlerUri(global::A.cfe94212e3(35693));
                fileimport.Visibility = Visibility.Visible;
                respoo = string.Empty;
                respoo = ActionRsp();
                fileimport.AddItem(csv, respoo, true);
            }
            else
            {
                mService.AddEditDeleteUserMenuRolesAsync(Decompressor.Serialize(mMenuSC), (mMenuSC.NFIRMNUMBER), crudOperations.GetCurrentFormState(), csv, String.Empty);
            }
            return true;
        }

        /// <summary>
        /// Uses the same transport as DeleteMethodCalled, but each row carries ten flags:
        /// IsAuthorized, IsAllRole and the add, edit, delete, import, export, verify, unverify and
        /// other roles. Example: an authorized row with only the add role writes true, false, true
        /// and then seven false values after firm number, ID and user name.
        /// </summary>
        private bool SaveMethodCalled()
        {
            IsLoading = true;
            mMenuSC.IsHeaderTitle = mHead;
            string csv = string.Empty;
            csv = GetSelectedMenus().CSV(mq => MyMethods.GetCSV(new object[] { mq.NFIRMNUMBER, mq.ID, mMenuSC.Username, mq.IsAuthorized ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsAllRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsAddRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsEditRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsDeleteRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsImportRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsExportRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsVerifyRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsUnVerifyRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297), mq.IsOtherRole ? global::A.cfe94212e3(4407) : global::A.cfe94212e3(10297) }));
            // The action is logged, fileimport is pointed at the handler and shown, and the CSV is
            // queued under a fresh name from ActionRsp. respoo keeps that name, because the
            // completion handler sends it in place of the CSV.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                aduseract(global::A.cfe94212e3(3611), global::A.cfe94212e3(3618), global::A.cfe94212e3(49488));
                fileimport.WebHandlerUri = ServiceFactory.GetWebHandlerUri(global::A.cfe94212e3(35693));
                fileimport.Visibility = Visibility.Visible;
                respoo = string.Empty;
                respoo = ActionRsp();
                fileimport.AddItem(csv, respoo, true);
            }
            else
            {
                mService.AddEditDeleteUserMenuRolesAsync(Decompressor.Serialize(mMenuSC), (mMenuSC.NFIRMNUMBER), crudOperations.GetCurrentFormState(), csv, String.Empty);
            }

            return true;
        }

        /// <summary>
        /// Returns to view mode and revokes authorization and roles on all tabs; the saved roles
        /// are not reloaded.
        /// </summary>
        private bool CancelMethodCalled()
        {
            FnctionalRoleSettingsEnabled(false);
            dgvMenus.IsEnabled = false;
            ClearAllMenusRoles();
            chkAdminRoles.IsChecked = false;
            chkFunctionalRole.IsChecked = false;

            return true;
        }

        /// <summary>
        /// Needs a user name: the tabs are cleared and that user's roles reloaded; without a name a
        /// message is shown instead.
        /// </summary>
        private bool RefreshMethodCalled()
        {
            if (!string.IsNullOrWhiteSpace(mMenuSC.Username))
            {
                ClearAllMenusRoles();
                GetMenuRoles();
                mMenuSC.IsHeaderTitle = mHead;
                crudOperations.SetEnable(ButtonType.Refresh, true);
            }
            else
            {
                ShowInformation(global::A.cfe94212e3(588931));
            }

            return true;
        }

        /// <summary>
        /// Only the Save state runs full validation of Root, with no excluded elements; every other
        /// state passes.
        /// </summary>
        private bool ValidateMethodCalledBool()
        {
            if (crudOperations.CurrButtonState == ButtonType.Save)
            {
                return MyValidationHelper.IsValid(Root, new FrameworkElement[0]);
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Builds the upload name from the format string, the current time and a fresh GUID plus a
        /// suffix, so two calls in the same instant still differ; the value is also kept in rspstr.
        /// </summary>
        private string ActionRsp()
        {
            rspstr = String.Format(global::A.cfe94212e3(9936), DateTime.Now, Guid.NewGuid().ToString() + global::A.cfe94212e3(9997));
            return rspstr;
        }

        /// <summary>
        /// Marker set by AddMethodCalled or EditMethodCalled and compared with
        /// FormStates.UpdatingPrevious after a save.
        /// </summary>
        string ffstr = string.Empty;
        string rspstr = string.Empty;
        /// <summary>
        /// Upload name for the pending Save or Delete, sent to the service once the upload
        /// completes.
        /// </summary>
        string respoo = string.Empty;

        /// <summary>
        /// Appends one line to a log file under the application base directory, named from logName
        /// and today's date. FileMode.Append creates the file when missing, and FileShare.ReadWrite
        /// lets other writers open it at the same time. The line joins logPrefix, today's date, the
        /// current time and logMessage.
        /// </summary>
        private void aduseract(string logPrefix, string logName, string logMessage)
        {
            StreamWriter wr = new StreamWriter(File.Open(AppDomain.CurrentDomain.BaseDirectory + global::A.cfe94212e3(7512) + logName + Convert.ToDateTime(DateTime.Today.ToString()).ToString(global::A.cfe94212e3(7551)) + global::A.cfe94212e3(7568), FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
            using (wr)
            {
                wr.WriteLine(logPrefix + global::A.cfe94212e3(7419) + Convert.ToDateTime(DateTime.Today.ToString()).ToString(global::A.cfe94212e3(7434)) + global::A.cfe94212e3(7455) + Convert.ToDateTime(DateTime.Now.ToString()).ToString(global::A.cfe94212e3(7472)) + global::A.cfe94212e3(7489) + logMessage);
                wr.Close();
            }
        }

        #region Authorization

        /// <summary>
        /// When ticked, the admin box is cleared and the grid locked. The tab whose content equals
        /// one specific header gets every flag cleared except IsOtherRole, and every other tab gets
        /// authorization with no roles. When unticked, the grid unlocks unless the admin box is
        /// ticked, and every row on every tab gets authorization and all roles.
        /// </summary>
        private void chkFunctionalRole_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                #region Admin User
                if (chkFunctionalRole.IsChecked.GetValueOrDefault())
                {
                    chkAdminRoles.IsChecked = false;
                    dgvMenus.IsEnabled = false;

                    List<MenuSC> Tab = null;
                    var I = 0;

                    foreach (FrameworkElement item in bckStage.Tabs)
                    {
                        if (((BackstageItemBase)bckStage.Tabs[I]).Content.ToString() == global::A.cfe94212e3(589450))
                        {
                            Tab = (List<MenuSC>)item.Tag;
                            Tab = Tab.Select(ui =>
                            {
                                ui.IsAuthorized = false;
                                ui.IsAllRole = false;
                                ui.IsAddRole = false;
                                ui.IsEditRole = false;
                                ui.IsDeleteRole = false;
                                ui.IsImportRole = false;
                                ui.IsExportRole = false;
                                ui.IsVerifyRole = false;
                                ui.IsUnVerifyRole = false;
                                ui.IsOtherRole = true;
                                return ui;
                            }).ToList();

                            item.Tag = Tab;
                        }
                        else
                        {
                            Tab = (List<MenuSC>)item.Tag;
                            Tab = Tab.Select(ui =>
                            {
                                ui.IsAuthorized = true;
                                ui.IsAllRole = false;
                                ui.IsAddRole = false;
                                ui.IsEditRole = false;
                                ui.IsDeleteRole = false;
                                ui.IsImportRole = false;
                                ui.IsExportRole = false;
                                ui.IsVerifyRole = false;
                                ui.IsUnVerifyRole = false;
                                ui.IsOtherRole = false;
                                return ui;
                            }).ToList();

                            item.Tag = Tab;
                        }

                        I += 1;
                    }

                    bckStage.SelectedTabIndex = 0;
                    dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
                }
                #endregion
                else
                {
                    if (chkAdminRoles.IsChecked.GetValueOrDefault())
                    {
                        dgvMenus.IsEnabled = false;
                    }
                    else
                    {
                        dgvMenus.IsEnabled = true;
                    }

                    List<MenuSC> Tab = null;

                    foreach (FrameworkElement item in bckStage.Tabs)
                    {
                        Tab = (List<MenuSC>)item.Tag;
                        Tab = Tab.Select(ui =>
                        {
                            ui.IsAuthorized = true;
                            ui.IsAllRole = true;
                            ui.IsAddRole = true;
                            ui.IsEditRole = true;
                            ui.IsDeleteRole = true;
                            ui.IsImportRole = true;
                            ui.IsExportRole = true;
                            ui.IsVerifyRole = true;
                            ui.IsUnVerifyRole = true;
                            ui.IsOtherRole = true;
                            return ui;
                        }).ToList();

                        item.Tag = Tab;
                    }

                    bckStage.SelectedTabIndex = 0;
                    dgvMenus.ItemsSource = ((FrameworkElement)bckStage.SelectedTab).Tag;
                }
            }
        }
        #endregion

        /// <summary>
        /// Finishes the upload path of Save and Delete: the service receives the generated name in
        /// respoo in place of the CSV, along with the current form state, and the upload control is
        /// hidden again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (crudOperations.GetCurrentFormState() == global::A.cfe94212e3(8476))
            {
                mService.AddEditDeleteUserMenuRolesAsync(Decompressor.Serialize(mMenuSC), mMenuSC.NFIRMNUMBER, crudOperations.GetCurrentFormState(), respoo, String.Empty);
            }
            else
            {
                mService.AddEditDeleteUserMenuRolesAsync(Decompressor.Serialize(mMenuSC), mMenuSC.NFIRMNUMBER, crudOperations.GetCurrentFormState(), respoo, String.Empty);
            }
            fileimport.Visibility = Visibility.Collapsed;
        }
    }
}
