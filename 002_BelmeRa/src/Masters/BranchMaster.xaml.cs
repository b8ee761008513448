/*
 * Backs the branch master screen: a grid of branches beside an edit form whose controls are bound
 * to one BranchMasterSC through the layout control's DataContext. The constructor starts one
 * asynchronous load that fills the grid, the region list and the status and branch-type combos.
 * Add, edit, save, cancel, delete and validate are delegates handed to the shared operations
 * toolbar. Saves and deletes go through one service call whose user-state string tells the
 * completion handler whether to append, remove or refresh the row. Each async call subscribes its
 * completion handler just before the call, and the handler unsubscribes itself on arrival.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using BelmeRa.DataControls;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for BranchMaster.xaml
    /// </summary>
    public partial class BranchMaster : BaseControl, IBaseControl
    {
        // The save modes: the form-state codes that the saves pass as the user state.
        private const string AddRecordXml = FormState.Add;
        private const string EditRecordXml = FormState.Edit;
        private const string DeleteRecordXml = FormState.Delete;

        #region Private Fields(7)

        /// <summary>
        /// Service proxy used for both the load and the saves; Dispose aborts it and sets it to
        /// null.
        /// </summary>
        private MastersRef.MastersSrvClient mastersClient;

        /// <summary>
        /// Deactivation date of the focused row, refreshed each time SetCurrentBranchMaster runs.
        /// </summary>
        private DateTime? currentDeactivationDate;

        /// <summary>
        /// Every region returned by the load, across all firms; searches and validation filter it
        /// by the record's NFIRMNUMBER.
        /// </summary>
        private List<RegionMasterSC> Regions { get; set; }

        private string parentBranch = string.Empty;

        #endregion Private Fields

        #region Public Constructors(1)

        public BranchMaster()
        {
            this.InitializeComponent();
            // The client must exist before IntializeCommand, which subscribes to it and calls it
            // straight away.
            mastersClient = ServiceFactory.GetMastersSrvClient();
            BranchMasterSC = new BranchMasterSC();
            IntializeCommand();
            // The form starts read-only until Add or Edit turns it on.
            SetFormEnableDisable(false);
            dpIDColumn.Visible = Company.IsMultiDP;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            dgvBranchDetails.CurrentItemChanged += DgvBranchDetails_CurrentItemChanged;
            txtCode.Validate += txtCode_Validate;
        }

        #endregion Public Constructors

        #region Private Properties(1)

        private BranchMasterSC BranchMasterSC
        {
            // Yields null once Dispose has cleared layControl. Setting a new value rebinds every
            // form field to that record.
            get { return this.layControl == null ? null : this.layControl.DataContext as BranchMasterSC; }
            set { this.layControl.DataContext = value; }
        }

        #endregion Private Properties

        #region Private Methods(50)

        private bool op_Add()
        {
            // The grid is disabled so that a change of row cannot replace the new record through
            // CurrentItemChanged.
            SetFormEnableDisable(true);
            dgvBranchDetails.IsEnabled = false;
            // A new record with a default activation date; the old DataContext is simply dropped,
            // so Cancel restores the grid's focused row instead.
            BranchMasterSC = new BranchMasterSC() { DACTIVATEDATE = DefaultValue.Date };
            cboDepository.EditValue =  Company.Current.NFIRMNUMBER;
            cboStatus.SelectedIndex = 0;
            // With several depositories the user picks one first; otherwise the depository is
            // fixed and entry starts at the code.
            if (Company.IsMultiDP)
            {
                SetFocus(cboDepository);
            }
            else
            {
                SetFocus(txtCode);
            }
            return true;
        }

        private bool op_Edit()
        {
            {
                AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.operations.CurrButtonState.ToString(),User.Current.IsBranchLogin == "Branch" ?1:0);
                // Takes a snapshot of the record so that op_Cancel's CancelEdit can put the old
                // values back.
                this.BranchMasterSC.BeginEdit();
                this.dgvBranchDetails.IsEnabled = false;
                this.SetFormEnableDisable(true);
                // Code and depository stay locked during an edit; they are the two values the
                // add-time duplicate check in txtCode_Validate keys on.
                this.txtCode.IsEnabled = false;
                this.cboDepository.IsEnabled = false;
            }
            return true;
        }

        private bool op_Save()
        {
            string currentFormState = string.Empty ;
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == "Branch" ? 1 : 0);
             // Gives the add, edit or delete code, which is passed to the service and comes back
             // as e.UserState in Master_saveBranchDetailsCompleted.
             currentFormState = Extensions.GetCurrentFormState(this.operations);

            // Copies the depository id of the company whose firm number matches the record's.
            // SingleOrDefault gives the type's default when none matches and throws when more than
            // one does.
            this.BranchMasterSC.NDPID = BelmeRa.Data.Companies.Where(r => r.NFIRMNUMBER == this.BranchMasterSC.NFIRMNUMBER).Select(d => d.NDPID).SingleOrDefault();

            // Stays set until the completion handler clears it, on both success and error.
            this.IsLoading = true;
            // Subscribed again on every save; the handler unsubscribes itself so that one save
            // fires it once.
            this.mastersClient.saveBranchDetailsCompleted += new EventHandler<MastersRef.saveBranchDetailsCompletedEventArgs>(Master_saveBranchDetailsCompleted);
            this.mastersClient.saveBranchDetailsAsync(this.BranchMasterSC, currentFormState, currentFormState);
            return true;
        }

        private bool op_Cancel()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == "Branch" ? 1 : 0);
            // Restores the values snapshotted by BeginEdit in op_Edit.
            this.BranchMasterSC.CancelEdit();
            this.dgvBranchDetails.IsEnabled = true;
            this.SetFormEnableDisable(false);
            // Reloads the form from the grid's focused row, which also throws away a new unsaved
            // record from op_Add.
            SetCurrentBranchMaster();
            // Re-validates the region box against the restored region code.
            txtRegion.DoValidate();
            return true;
        }
        private bool op_Validate()
        {
            // The deactivation date is validated explicitly before the form-wide check, so its
            // rule is applied even when that box was never edited.
            this.txtDeactivationDate.DoValidate();
            return MyValidationHelper.IsValid(this.layControl);
        }

        private bool op_Delete()
        {
            if (this.BranchMasterSC != null)
            {
                string currentFormState = Extensions.GetCurrentFormState(this.operations);
                // The audit entry is logged with the delete code, not with the toolbar's button
                // state as in the other operations.
                AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, DeleteRecordXml, User.Current.IsBranchLogin == "Branch" ? 1 : 0);
                
                this.IsLoading = true;
                this.mastersClient.saveBranchDetailsCompleted += new EventHandler<MastersRef.saveBranchDetailsCompletedEventArgs>(Master_saveBranchDetailsCompleted);
                // The delete code must come back as the user state, or the completion handler will
                // not remove the row.
                this.mastersClient.saveBranchDetailsAsync(this.BranchMasterSC, Extensions.GetCurrentFormState(this.operations), currentFormState);
            }
            return true;
        }

        public string Encrypt(string input)
        {
            // Base64 of the input's UTF-16 bytes.
            return Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(input));
        }

        public string DecryptData(string data)
        {
            // Null, empty or whitespace input gives an empty string; anything else is
            // Base64-decoded and the bytes are read as UTF-8.
            if (!string.IsNullOrWhiteSpace(data))
            {
                byte[] decodedBytes = Convert.FromBase64String(data);
                return System.Text.Encoding.UTF8.GetString(decodedBytes);
            }
            else
            {
                return string.Empty;
            }
        }

        private void SetToolBar()
        {
            // Edit and delete are offered only when the grid has a list and a record is focused.
            if (this.BranchMasterList != null && this.BranchMasterSC != null)
            {
                this.operations.AllowDeleting = true;
                this.operations.AllowEditing = true;
                return;
            }
            this.operations.AllowDeleting = false;
            this.operations.AllowEditing = false;
        }

        private void IntializeCommand()
        {
            // 0 is sent when there are several depositories; otherwise the current firm number
            // limits the load to that firm.
            int DPID = Company.IsMultiDP? 0:Company.Current.NFIRMNUMBER;
            cboState.ItemsSource = Data.States;
            this.IsLoading = true;
            this.mastersClient.GetBranchDetailsCompleted += new EventHandler<MastersRef.GetBranchDetailsCompletedEventArgs>(Master_GetBranchDetailsCompleted);
            this.mastersClient.GetBranchDetailsAsync(DPID, null);
        }

        private void SetFormEnableDisable(bool IsEnabled)
        {
            MyControlManager.IsEnabled(this, "basevalidationControlParent", IsEnabled);
        }

        private void SetCurrentBranchMaster()
        {
            // The cast yields null when nothing is focused, which also turns edit and delete off
            // through SetToolBar.
            BranchMasterSC = this.dgvBranchDetailsView.FocusedRowData.Row as BranchMasterSC;
            currentDeactivationDate = ((BranchMasterSC != null) ? BranchMasterSC.DDEACTIVATEDATE : null);
            this.SetToolBar();
        }

        private void txtRegion_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Only regions of the record's own firm are offered in the search.
            var regionList = Regions.Where(r => r.NFIRMNUMBER == this.BranchMasterSC.NFIRMNUMBER).ToList();

            SearchPanel.Initialize(regionList, ((FrameworkElement)sender).Name, BranchMasterSC.CREGIONCODE);
            SearchPanel.FocussedFieldName = "CREGIONCODE";
            SearchPanel.ShowSearchPanel();
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The picked region's code and name are both written to the record, so the form shows
            // the pair together.
            this.BranchMasterSC.CREGIONCODE = Convert.ToString(((RegionMasterSC)e.GridSelectedItem).CREGIONCODE);
            this.BranchMasterSC.CREGIONNAME = Convert.ToString(((RegionMasterSC)e.GridSelectedItem).CREGIONNAME);
        }

        private void DgvBranchDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.SetCurrentBranchMaster();
        }

        /// <summary>
        /// Serves both the region box and the code box and tells them apart by the sender's name.
        /// </summary>
        private void txtCode_Validate(object sender, ValidationEventArgs e)
        {
            if (this.BranchMasterSC != null)
            {
                if (((FrameworkElement)sender).Name == txtRegion.Name)
                {
                    // Regions stays null until the load completes, and validation is skipped until
                    // then.
                    if (Regions == null)
                        return;

                    var regions = this.Regions.Where(r => r.NFIRMNUMBER == BranchMasterSC.NFIRMNUMBER).ToList();

                    if (!regions.Any(c => c.CREGIONCODE == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Region Code";
                        // An unknown region code clears both code and name, so a half-valid pair
                        // is never kept.
                        this.BranchMasterSC.CREGIONCODE = string.Empty;
                        this.BranchMasterSC.CREGIONNAME = string.Empty;
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = null;
                        // With a known code the name is filled from the firm's region list;
                        // SingleOrDefault throws if that firm lists the code twice.
                        this.BranchMasterSC.CREGIONNAME = regions.Where(c => c.CREGIONCODE == Convert.ToString(e.Value)).Select(v => v.CREGIONNAME).SingleOrDefault();
                    }
                }

                if (((FrameworkElement)sender).Name == txtCode.Name)
                {
                    // Duplicate codes are checked only while adding, since an edit keeps the code
                    // locked.
                    if (this.operations.CurrFormState == FormStates.AddingNew)
                    {
                        // A code is a duplicate only within the same firm; for example code "B01"
                        // may exist at firm 1 and firm 2, but not twice at firm 1.
                        var branchs = this.BranchMasterList.Where(c => c.NFIRMNUMBER == BranchMasterSC.NFIRMNUMBER && c.CBRANCHCODE == Convert.ToString(e.Value));
                        if (branchs.Any())
                        {
                            e.IsValid = false;
                            e.ErrorContent = string.Format("Branch Code '{0}' already exists at '{1}'", e.Value, cboDepository.SelectedDPID);
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void cboStatus_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Fires while the combo is empty or being refilled, with no item to act on.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cboStatus.SelectedItem)))
                return;

            // Any status other than "Active" disables the deactivation date and clears it.
            if (Convert.ToString(cboStatus.SelectedItem) != "Active")
            {
                txtDeactivationDate.IsEnabled = false;
                BranchMasterSC.DDEACTIVATEDATE = null;
            }
            else
            {
                txtDeactivationDate.IsEnabled = true;
                // The date is restored from DDEACTIVATEDATEAC, and that fixed 1753 date is read as
                // no date, leaving the field null.
                BranchMasterSC.DDEACTIVATEDATE = BranchMasterSC.DDEACTIVATEDATEAC == Convert.ToDateTime("01-01-1753")
                    ? null : BranchMasterSC.DDEACTIVATEDATEAC;
            }
        }


        private void TxtDeactivationDate_Validate(object sender, ValidationEventArgs e)
        {
            DateTime? newDate = e.Value as DateTime?;

            if (this.BranchMasterSC != null)
            {
                // Nothing is checked while the form is idle.
                if (this.operations.CurrFormState == FormStates.IsIdeal)
                    return;

                e.ErrorContent = null;
                e.IsValid = true;
                // Fails when the activation date is later than the entered date; for example
                // activation 10 March and 5 March entered is rejected. A null date compares false
                // and passes.
                if (this.BranchMasterSC.DACTIVATEDATE > newDate)
                {
                    e.IsValid = false;
                    e.ErrorContent = "Activation Date can not be less than Deactivation Date";
                }
            }
        }

        private void Master_saveBranchDetailsCompleted(object sender, MastersRef.saveBranchDetailsCompletedEventArgs e)
        {
            // Unsubscribing first keeps the next save from running this handler twice.
            this.mastersClient.saveBranchDetailsCompleted -= new EventHandler<MastersRef.saveBranchDetailsCompletedEventArgs>(this.Master_saveBranchDetailsCompleted);

            // The add, edit or delete code passed as the user state in op_Save or op_Delete.
            string currentState = (string)e.UserState;
            if (e.Error == null)
            {
                base.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this.BranchMasterSC.EndEdit();
                if (currentState == AddRecordXml)
                {
                    if (this.BranchMasterList == null)
                        this.BranchMasterList = new ObservableCollection<BranchMasterSC>();
                    this.BranchMasterList.Add(this.BranchMasterSC);

                    // The new branch is also added to the shared Data.Branches list, so other
                    // screens see it without reloading.
                    Data.Branches.Add(this.BranchMasterSC);
                    // Moving the grid onto the new row brings it back into the form through
                    // CurrentItemChanged.
                    this.dgvBranchDetails.CurrentItem = this.BranchMasterSC;
                }
                else if (currentState == DeleteRecordXml)
                {
                    // Removed from the shared list first and then from the grid's list, both by
                    // reference.
                    var isRemoved = Data.Branches.Remove(this.BranchMasterSC);
                    this.BranchMasterList.Remove(this.BranchMasterSC);
                    // Focus moves to the first remaining row; with no rows left the record is
                    // cleared, so SetCurrentBranchMaster below finds nothing and turns edit and
                    // delete off.
                    if (this.dgvBranchDetails.VisibleRowCount > 0)
                        this.dgvBranchDetailsView.FocusedRowHandle = 0;
                    else
                        this.BranchMasterSC = null;
                    this.SetCurrentBranchMaster();
                }
                // After an edit the form is reloaded from the focused row.
                if (currentState == EditRecordXml)
                {
                    this.SetCurrentBranchMaster();
                }
                // On success the form goes back to read-only and the grid is re-enabled; on error
                // both stay as they were, so the user can retry or cancel.
                this.SetFormEnableDisable(false);
                this.dgvBranchDetails.IsEnabled = true;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            this.IsLoading = false;
        }

        private ObservableCollection<BranchMasterSC> BranchMasterList
        {
            // The grid's ItemsSource is the store for the list; null until the load completes, or
            // after Dispose.
            get { return this.dgvBranchDetails.ItemsSource as ObservableCollection<BranchMasterSC>; }
            set { this.dgvBranchDetails.ItemsSource = value; }
        }

        private void Master_GetBranchDetailsCompleted(object sender, MastersRef.GetBranchDetailsCompletedEventArgs e)
        {
            this.mastersClient.GetBranchDetailsCompleted -= new EventHandler<MastersRef.GetBranchDetailsCompletedEventArgs>(this.Master_GetBranchDetailsCompleted);

            if (e.Error == null)
            {
                // The result is a compressed container; slot 0 of each type holds branches and
                // regions, and the two ComboBoxSource entries hold the status and the branch-type
                // items, in that order.
                var objContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The branch list is wrapped in an ObservableCollection, so later adds and removes
                // show up in the grid at once.
                this.BranchMasterList = objContainer.GetSourceOfType<List<BranchMasterSC>>(0).ToObservableCollection();
                Regions = objContainer.GetSourceOfType<List<RegionMasterSC>>(0);
                this.cboStatus.ItemsSource = objContainer.GetSourceOfType<ComboBoxSource>(0);
                this.cboBranchType.ItemsSource = objContainer.GetSourceOfType<ComboBoxSource>(1);
            }
            else
            {
                var expType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            this.IsLoading = false;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            // Export options for this window, keyed by the firm number of the current record.
            return new ExcelOptionSC(WindowType.BranchMaster, this.BranchMasterSC.NFIRMNUMBER);
        }

        public void Dispose()
        {
            if (this.mastersClient != null)
            {
                // Abort ends any call still in flight, and the completion handlers are detached
                // before the client is released.
                this.mastersClient.Abort();
                this.mastersClient.saveBranchDetailsCompleted -= new EventHandler<MastersRef.saveBranchDetailsCompletedEventArgs>(this.Master_saveBranchDetailsCompleted);
                this.mastersClient.GetBranchDetailsCompleted -= new EventHandler<MastersRef.GetBranchDetailsCompletedEventArgs>(this.Master_GetBranchDetailsCompleted);
                this.mastersClient = null;
            }
            this.txtRegion.SearchClicked -= txtRegion_SearchClicked;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            dgvBranchDetails.CurrentItemChanged -= DgvBranchDetails_CurrentItemChanged;
            txtCode.Validate -= txtCode_Validate;
            cboStatus.SelectedIndexChanged -= cboStatus_SelectedIndexChanged;
            txtDeactivationDate.Validate -= TxtDeactivationDate_Validate;
            // Clearing the bound record and the lists lets the grid and form release their data;
            // the control fields are nulled after their handlers are detached.
            BranchMasterSC = null;
            Regions = null;
            BranchMasterList = null;
            txtEmail = null;
            txtCode = null;
            layControl = null;
            txtPhoneNo = null;
            txtRegion = null;
            txtName = null;
            txtSearchRegion = null;
            txtCreatedDate = null;
            txtDeactivationDate = null;
            txtCustomerID = null;
            txtRemarks = null;
            cboStatus.ItemsSource = null;
            cboStatus = null;
            cboBranchType.ItemsSource = null;
            cboBranchType = null;
            dgvBranchDetails = null;
            dgvBranchDetailsView = null;
            cboDepository = null;
            operations = null;
            cboState = null;
            parentBranch = null;
            dpIDColumn = null;
        }

        public string GetTitle()
        {
            return "Branch Master List";
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }

        public void IntializeCRUD()
        {
            // Hands the toolbar the delegates it calls for each button; validate runs before save
            // through ValidateFunc.
            operations.AddFunc = op_Add;
            operations.SaveFunc = op_Save;
            operations.EditFunc = op_Edit;
            operations.CancelFunc = op_Cancel;
            operations.DeleteFunc = op_Delete;
            operations.ValidateFunc = op_Validate;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // With several depositories focus starts on the depository; otherwise it goes to
                // the first of code, name and grid that is enabled.
                if (Company.IsMultiDP)
                    return cboDepository;
                else if (this.txtCode.IsEnabled)
                    return this.txtCode;
                else if (this.txtName.IsEnabled)
                    return this.txtName;
                else
                    return this.dgvBranchDetails;
            }
        }

         #endregion Private Methods
    }
}
