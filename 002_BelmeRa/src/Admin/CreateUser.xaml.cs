/*
 * Runs a WPF admin screen that creates, edits and deletes users of the current company, each with
 * a password, a reset-password choice, an admin flag, a linked profile user and a checkable list
 * of roles. The constructor wires the admin service proxy and requests data. The first reply,
 * while pUsername is still a single space, fills the pager, the combo and the role lists. Every
 * reply rebuilds the role grid from the roles granted to the current user. A CRUD toolbar drives
 * the screen through the functions wired in IntializeCRUD. Save and delete both send the bound
 * record, with the role grid encoded as text, to AddEditDeleteUserAsync, and the completion
 * handler updates the pager according to the form state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;

using BelmeRa.AdminRef;

using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Reports;

using AppControls;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DataPager;
using DevExpress.Xpf.Editors.Filtering;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.RichEdit;

using System.Collections.ObjectModel;
using DevExpress.Data;

using System.Text.RegularExpressions;

namespace BelmeRa.Admin
{
    public partial class CreateUser : BaseControl, IBaseControl
    {
        #region Fields(4)

        /// <summary>
        /// Service proxy whose two completion events are attached in the constructor and detached
        /// in Dispose.
        /// </summary>
        AdminSrvClient mClient;

        /// <summary>
        /// Users from the first load; it is the pager's source and the list searched for duplicate
        /// names in TxtUname_Validate.
        /// </summary>
        List<CreateUserSC> pLst;

        /// <summary>
        /// Role list from the first load; mClient_GetUsersCompleted clones it before setting
        /// Metadata flags, so the flags are never written into this list.
        /// </summary>
        List<UserRolesSC> roleslst;

        /// <summary>
        /// Separate clone of the role list, used by AddFunc as a blank template for a new user.
        /// </summary>
        List<UserRolesSC> roleslstFinal;

        ComboBoxSource pLstCombo;

        /// <summary>
        /// Profile users reduced to one row per User value; it feeds the profile search panel and
        /// its validation.
        /// </summary>
        List<AssignUserSC> pListAssUserView;

        /// <summary>
        /// A single space marks that no user has been loaded yet, and mClient_GetUsersCompleted
        /// treats that value as the first load. Once a page change or a reply stores a real
        /// username, later replies only refresh the role grid.
        /// </summary>
        string pUsername = " ";

        #endregion Fields

        #region Constructors(1)

        public CreateUser()
        {
            this.InitializeComponent();

            // The control and the CRUD bar stay disabled until mClient_GetUsersCompleted enables
            // them after the first reply.
            this.IsEnabled = false;
            this.CRUD.IsEnabled = false;

            mClient = ServiceFactory.GetAdminSrvClient();

            // Handlers are attached before LoadData issues the first call, so they are in place
            // when its reply is raised.
            mClient.AddEditDeleteUserCompleted += new EventHandler<AddEditDeleteUserCompletedEventArgs>(Admin_AddEditDeleteUserCompleted);

            mClient.GetUsersCompleted += new EventHandler<GetUsersCompletedEventArgs>(mClient_GetUsersCompleted);

            LoadData();
            dataPager.PagerIndexChanged += new MyPager.PageIndexhandler(dataPager_PageIndexChanged);
            this.Loaded += new RoutedEventHandler(CreateUser_Loaded);
            this.dgvRolesView.GridSelectCheckBoxChanged += new MyTableView.GridSelectCheckBoxChangedEventHandler(DgvRolesView_GridSelectCheckBoxChanged);

            // Role checkboxes stay locked until AddFunc or EditFunc unlocks them.
            dgvRolesView.CheckBoxEnable = false;
        }

        #endregion Constructors

        #region Properties(2)

        /// <summary>
        /// Record bound to the form. The getter returns null when the layout's DataContext is not a
        /// CreateUserSC.
        /// </summary>
        public CreateUserSC CreateUserData
        {
            get { return LayoutGroup.DataContext as CreateUserSC; }
            set { LayoutGroup.DataContext = value; }
        }

        /// <summary>
        /// Role grid rows. The cast throws if ItemsSource holds any other type of collection.
        /// </summary>
        public ObservableCollection<UserRolesSC> _RolesCollection
        {
            get { return (ObservableCollection<UserRolesSC>)gridControl.ItemsSource; }
            set { gridControl.ItemsSource = value; }
        }

        #endregion Properties

        #region MethodCollection(19)

        /// <summary>
        /// Starts in view mode: admin box checked, password area and profile box disabled, role
        /// column read-only.
        /// </summary>
        void CreateUser_Loaded(object sender, RoutedEventArgs e)
        {
            chkAdminRole.IsChecked = true;
            SetLayout(false);
            gridColumn.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Starts a new record with ResetPassword "T" and a role list cloned from roleslstFinal, so
        /// checks made for the new user never reach the template. The pager is disabled so the user
        /// cannot navigate away during entry.
        /// </summary>
        bool AddFunc()
        {
            CreateUserData = new CreateUserSC() { ResetPassword = "T" };
            cmbResetPass.SelectedIndex = 0;
            chkLocked.IsEnabled = false;
            var roles = AppControls.MyExtendedMethods.ToObservableCollection(Extensions.Clone(roleslstFinal));
            gridControl.ItemsSource = roles;
            bool settxtuname = txtUname.Focus();
            SetLayout(true);
            dataPager.IsEnabled = false;
            dgvRolesView.CheckBoxEnable = true;
            return true;
        }

        /// <summary>
        /// Sends the record; the result is handled later in Admin_AddEditDeleteUserCompleted.
        /// </summary>
        bool SaveFunc()
        {
            SavingData();
            return false;
        }

        /// <summary>
        /// Username is locked during an edit because it is the value LoadData sends to the service.
        /// BeginEdit lets CancelFunc restore the record with CancelEdit.
        /// </summary>
        bool EditFunc()
        {
            var settxtuname = txtUname.Focus();
            CheckAdminRoleLoadedData();
            dgvRolesView.CheckBoxEnable = true;
            dataPager.IsEnabled = false;
            txtUname.IsEnabled = false;
            CreateUserData.BeginEdit();

            // PopulateCurrentUser sets AdminRole to "T" or "F", so the grid is disabled here only
            // when AdminRole is blank, for example null.
            if (string.IsNullOrWhiteSpace(CreateUserData.AdminRole))
            {
                gridControl.IsEnabled = false;
            }
            else
            {
                gridControl.IsEnabled = true;
            }

            return true;
        }

        /// <summary>
        /// LoadData only starts an asynchronous call, so CancelEdit still runs on the current
        /// record before the reply replaces it.
        /// </summary>
        bool CancelFunc()
        {
            if (dataPager.IsEditingItem)
                dataPager.CancelEdit();

            dataPager.IsEnabled = true;
            txtUname.IsEnabled = true;
            SetLayout(false);
            LoadData();
            CreateUserData.CancelEdit();
            dgvRolesView.CheckBoxEnable = false;
            return true;
        }

        /// <summary>
        /// Delete uses the same service call as save; SavingData passes the CRUD form state, which
        /// distinguishes the two.
        /// </summary>
        bool DeleteFunc()
        {
            SavingData();
            return true;
        }

        bool ValidateFunc()
        {
            if (!MyValidationHelper.IsValid(LayoutGroup))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns the password area (through MyControlManager) and the profile search box on or off
        /// together.
        /// </summary>
        void SetLayout(bool p)
        {
            MyControlManager.IsEnabled(this, "GrdPass", p);
            txtRolesProfile.IsEnabled = p;
        }

        void SavingData()
        {
            // IsLoading stays set until Admin_AddEditDeleteUserCompleted clears it.
            IsLoading = true;

            var stuff = CreateUserData;

            // Encodes the role grid into CIMPORTFILE before the record is sent with the firm
            // number and the current form state.
            CombineRoles(ref stuff);

            mClient.AddEditDeleteUserAsync(stuff, Company.Current.NFIRMNUMBER, Extensions.GetCurrentFormState(CRUD));
        }

        /// <summary>
        /// Requests data for the user in pUsername. While it is the initial single space, the reply
        /// also fills every list on the client.
        /// </summary>
        void LoadData()
        {
            IsLoading = true;

            this.gridControl.ShowLoadingPanel = true;

            mClient.GetUsersAsync(Company.Current.NFIRMNUMBER, pUsername);
        }

        /// <summary>
        /// Takes the pager's current item, remembers its username for later loads, and turns the
        /// service's admin-role value into "T" when it has text and "F" otherwise.
        /// </summary>
        void PopulateCurrentUser(string cAdminRole)
        {
            CreateUserData = dataPager.GetCurrentItem<CreateUserSC>();
            pUsername = CreateUserData.Username;
            if (!string.IsNullOrWhiteSpace(cAdminRole))
            {
                CreateUserData.AdminRole = "T";
            }
            else
            {
                CreateUserData.AdminRole = "F";
            }
        }

        /// <summary>
        /// Writes one line per grid row as code-description-flag, joined by newlines. For example,
        /// role 5 "Sales" with a true Metadata flag becomes "5-Sales-T".
        /// </summary>
        private void CombineRoles(ref CreateUserSC stuff)
        {
            var items = (ObservableCollection<UserRolesSC>)gridControl.ItemsSource;
            stuff.CIMPORTFILE = String.Join(Environment.NewLine, items.Select(z => (z.crolecode + "-" + z.croledescription + "-" + GetChecked(z.Metadata))).ToArray());
        }

        /// <summary>
        /// Convert.ToBoolean returns false for null, so rows whose Metadata was never set encode as
        /// "F".
        /// </summary>
        private string GetChecked(object p)
        {
            if (!Convert.ToBoolean(p))
                return "F";
            else
                return "T";
        }

        /// <summary>
        /// Admin checked makes the role column read-only; admin unchecked makes it editable.
        /// </summary>
        private void CheckAdminRoleLoadedData(bool pVal)
        {
            if (pVal)
            {
                gridColumn.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                gridColumn.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
            }
        }

        /// <summary>
        /// When the record is the logged-in user's own account with a blank AdminRole, the rights,
        /// admin, profile, reset-password and grid controls are locked. It returns early so
        /// SetLayout does not reopen the password area. Otherwise the password area and profile box
        /// are enabled.
        /// </summary>
        private void CheckAdminRoleLoadedData()
        {
            if (CreateUserData.Username == User.Current.LoginName)
            {
                if (string.IsNullOrWhiteSpace(CreateUserData.AdminRole))
                {
                    chkRight1.IsEnabled = false;
                    chkRight2.IsEnabled = false;
                    chkAdminRole.IsEnabled = false;
                    txtRolesProfile.IsEnabled = false;
                    cmbResetPass.IsEnabled = false;
                    gridControl.IsEnabled = false;
                    return;
                }
            }
            SetLayout(true);
        }

        /// <summary>
        /// Moves to the new page's user and reloads its granted roles. In update state the pager is
        /// put back into edit mode on the new item.
        /// </summary>
        void dataPager_PageIndexChanged(object sender, DataPagerPageIndexChangedEventArgs e)
        {
            CreateUserData = dataPager.GetCurrentItem<CreateUserSC>();
            pUsername = CreateUserData.Username;
            if (CRUD.CurrFormState == FormStates.UpdatingPrevious)
                dataPager.EditItem();
            LoadData();
        }

        /// <summary>
        /// Copies the chosen profile user. A row whose Role is "Administrator" also sets the admin
        /// flag; other roles leave the flag unchanged.
        /// </summary>
        void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.Identity.ToString() != "0")
            {
                var drv = (AssignUserSC)e.GridSelectedItem;
                CreateUserData.UserProfileName = drv.User;
                if (drv.Role == "Administrator")
                    CreateUserData.AdminRole = "T";
            }
        }

        /// <summary>
        /// Blank values pass. Otherwise the first character must be a letter or digit, followed by
        /// letters, digits, whitespace, '/', '*' or '-'; for example "ab-1" passes and "-ab" fails.
        /// </summary>
        void TxtPass_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                Regex myRegExp = new Regex(@"(^[0-9a-zA-Z]+[\s0-9a-zA-Z/*-]*$)");
                if (!myRegExp.IsMatch(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Only alphanumeric characters / * - are allowed";
                    return;
                }
                // The match with the confirm value is checked only while typing and only once a
                // password is stored in the record.
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (!(string.IsNullOrWhiteSpace(CreateUserData.Password)))
                    {
                        if ((string)e.Value != CreateUserData.ConfirmPassword)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Password and Confirm Password must be same";
                            return;
                        }
                    }
                    // Re-runs the confirm box validation so both boxes show matching states.
                    var validstat = txtConfirmPass.DoValidate();
                }
            }
            e.IsValid = true;
            e.ErrorContent = null;
        }

        /// <summary>
        /// Mirrors TxtPass_Validate with the roles reversed, using the same character pattern.
        /// </summary>
        void TxtConfirmPass_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                Regex myRegExp = new Regex(@"(^[0-9a-zA-Z]+[\s0-9a-zA-Z/*-]*$)");
                if (!myRegExp.IsMatch(Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "Only alphanumeric characters / * - are allowed";
                    return;
                }
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (!(string.IsNullOrWhiteSpace(CreateUserData.ConfirmPassword)))
                        if (CreateUserData.Password != e.Value as string)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Confirm Password and Password mismatch";
                            return;
                        }
                    // Re-runs the password box validation so its error state follows this one.
                    var validstat = txtPass.DoValidate();
                }
            }
            e.IsValid = true;
            e.ErrorContent = null;
        }

        /// <summary>
        /// Duplicate names are checked only in AddingNew state, since edits lock the username. The
        /// comparison trims and ignores case, so " admin" clashes with "ADMIN".
        /// </summary>
        void TxtUname_Validate(object sender, ValidationEventArgs e)
        {
            e.IsValid = true;
            e.ErrorContent = null;
            if (e.Value == null)
                return;
            if (CRUD.CurrFormState == FormStates.AddingNew)
            {
                if (!string.IsNullOrWhiteSpace(e.Value as string))
                    if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                    {
                        if (pLst.Count(z => z.Username.ToUpper().Trim() == (e.Value as string).ToUpper().Trim()) > 0)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "User name already exists";
                        }
                    }
            }
        }

        void ChkAdminRole_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value, the checkbox's indeterminate state, leaves the column setting
            // unchanged.
            if (e.NewValue != null)
                CheckAdminRoleLoadedData((bool)e.NewValue);
        }

        void DgvRolesView_GridSelectCheckBoxChanged(object sender, GridSelectCheckBoxArgs e)
        {
            // The handler detaches itself while it works, so any GridSelectCheckBoxChanged raised
            // by SelectAllRows or UnSelectAllRows does not re-enter it; it reattaches at the end.
            dgvRolesView.GridSelectCheckBoxChanged -= new MyTableView.GridSelectCheckBoxChangedEventHandler(DgvRolesView_GridSelectCheckBoxChanged);
            e.Handled = true;
            if (e.IsChecked)
            {
                // When admin is checked, checking the header turns the selection checkbox off
                // instead of selecting all rows.
                if (chkAdminRole.IsChecked != null && (bool)chkAdminRole.IsChecked)
                {
                    dgvRolesView.SelectionCheckBox = false;
                }
                else
                {
                    dgvRolesView.SelectAllRows();
                }
            }
            else
            {
                dgvRolesView.UnSelectAllRows();
            }
            dgvRolesView.GridSelectCheckBoxChanged += new MyTableView.GridSelectCheckBoxChangedEventHandler(DgvRolesView_GridSelectCheckBoxChanged);
        }

        /// <summary>
        /// Opens the search panel, 300 wide, over the reduced profile-user list; a picked row is
        /// applied by SearchPane_RowSearchedClicked.
        /// </summary>
        void TxtRolesProfile_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            SearchPanel.Initialize(pListAssUserView);
            SearchPanel.grid.Width = 300;
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);

            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// On lost focus or value change, the text must equal a User in pListAssUserView, or the
        /// profile is cleared. The list holds one row per User, so SingleOrDefault finds at most
        /// one match.
        /// </summary>
        void TxtRolesProfile_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (pListAssUserView != null)
                    {
                        var chkval = pListAssUserView.Where(z => z.User == Convert.ToString(e.Value)).SingleOrDefault();
                        if (chkval == null)
                        {
                            e.ErrorContent = "Please select a valid User";
                            e.IsValid = false;
                            CreateUserData.UserProfileName = null;
                        }
                        else
                        {
                            e.IsValid = true;
                            CreateUserData.UserProfileName = chkval.User;
                        }
                    }
                }
            }
            // Typed text is always marked invalid, so a profile can be set only by choosing it.
            if (e.UpdateSource == UpdateEditorSource.TextInput)
            {
                e.IsValid = false;
                e.ErrorContent = "Please select a valid User";
            }
        }

        /// <summary>
        /// Handles every GetUsersAsync reply: from the constructor, page changes and cancels.
        /// </summary>
        void mClient_GetUsersCompleted(object sender, GetUsersCompletedEventArgs e)
        {
            gridControl.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                var container = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (pUsername == " ")
                {
                    // Both role lists come from the same source; the clone keeps the AddFunc
                    // template apart from roleslst.
                    roleslstFinal = Extensions.Clone(container.GetSourceOfType<List<UserRolesSC>>(0));
                    roleslst = container.GetSourceOfType<List<UserRolesSC>>(0);
                    pLst = container.GetSourceOfType<List<CreateUserSC>>(0);
                    pLstCombo = container.GetSourceOfType<ComboBoxSource>(0);
                    // Keeps the first row for each User value.
                    pListAssUserView = container.GetSourceOfType<List<AssignUserSC>>(0)
                        .GroupBy(z => z.User)
                        .Select(z => z.First())
                        .ToList();
                    cmbResetPass.ItemsSource = pLstCombo;
                    dataPager.ListSource = pLst;
                }
                // Runs on every reply, so the bound record always follows the pager's current
                // item.
                PopulateCurrentUser(e.vAdminRole);
                var privileges = container.GetSourceOfType<List<RolePrivSC>>(0);
                if (privileges != null)
                {
                    var grantedRoles = privileges.Select(z => z.GRANTED_ROLE).ToArray();
                    var roles = Extensions.Clone(roleslst);
                    // Marks a role when its code is among the GRANTED_ROLE values. For example,
                    // granted {"5","7"} checks roles 5 and 7 and leaves the rest false.
                    roles.ForEach(z => z.Metadata = grantedRoles.Contains(z.crolecode.ToString()));
                    _RolesCollection = AppControls.MyExtendedMethods.ToObservableCollection(roles);
                }
            }
            // Runs after both errors and successes, so the screen is enabled even when the load
            // failed.
            IsLoading = false;
            CRUD.IsEnabled = true;
            IsEnabled = true;
            gridColumn.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
        }

        void Admin_AddEditDeleteUserCompleted(object sender, AddEditDeleteUserCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // Skipped only when an update is saved while the pager is still editing. Otherwise
                // a new record is appended to the pager, a deleted one removed, or an updated one
                // gets its password boxes disabled.
                if (CRUD.CurrFormState != FormStates.UpdatingPrevious || !dataPager.IsEditingItem)
                {
                    if (CRUD.CurrFormState == FormStates.AddingNew)
                    {
                        chkLocked.IsChecked = false;
                        dataPager.Add(CreateUserData);
                    }
                    else if (CRUD.CurrFormState == FormStates.Deleting)
                    {
                        dataPager.Delete(CreateUserData);
                    }
                    else if (CRUD.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        txtPass.IsEnabled = false;
                        txtConfirmPass.IsEnabled = false;
                    }
                }
                // After any successful save the screen returns to view mode, with paging enabled
                // again.
                txtUname.IsEnabled = false;
                SetLayout(false);
                dataPager.IsEnabled = true;
                ShowSavedSuccessfully(e.Result);
            }
            IsLoading = false;
        }

        #endregion MethodCollection

        //BackStage: IBaseControl
        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service proxy, detaches the handlers attached in code or markup, and releases
        /// the lists and bindings.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                mClient.Abort();
            }
            mClient.GetUsersCompleted -= new EventHandler<GetUsersCompletedEventArgs>(mClient_GetUsersCompleted);
            mClient.AddEditDeleteUserCompleted -= new EventHandler<AddEditDeleteUserCompletedEventArgs>(Admin_AddEditDeleteUserCompleted);
            dataPager.PagerIndexChanged -= new MyPager.PageIndexhandler(dataPager_PageIndexChanged);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);
            this.txtPass.Validate -= new ValidateEventHandler(TxtPass_Validate);
            this.txtConfirmPass.Validate -= new ValidateEventHandler(TxtConfirmPass_Validate);
            this.txtUname.Validate -= new ValidateEventHandler(TxtUname_Validate);
            this.chkAdminRole.EditValueChanged -= new EditValueChangedEventHandler(ChkAdminRole_EditValueChanged);
            this.dgvRolesView.GridSelectCheckBoxChanged -= new MyTableView.GridSelectCheckBoxChangedEventHandler(DgvRolesView_GridSelectCheckBoxChanged);
            this.txtRolesProfile.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtRolesProfile_SearchClicked);
            this.txtRolesProfile.Validate -= new ValidateEventHandler(TxtRolesProfile_Validate);
            pLst = null;
            roleslst = null;
            roleslstFinal = null;
            pLstCombo = null;
            pListAssUserView = null;
            CreateUserData = null;
            _RolesCollection = null;
        }

        public string GetTitle()
        {
            return "Create User";
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        /// <summary>
        /// Connects the CRUD toolbar's add, save, edit, cancel, delete and validate actions to this
        /// screen's functions.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUD.AddFunc = new Func<bool>(AddFunc);
            CRUD.SaveFunc = new Func<bool>(SaveFunc);
            CRUD.EditFunc = new Func<bool>(EditFunc);
            CRUD.CancelFunc = new Func<bool>(CancelFunc);
            CRUD.DeleteFunc = new Func<bool>(DeleteFunc);
            CRUD.ValidateFunc = new Func<bool>(ValidateFunc);
        }

        #endregion IBaseControl Members

        #region IOperations Members

        /// <summary>
        /// Username box is the control given focus by default.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return txtUname; }
        }

        #endregion IOperations Members
    }
}
