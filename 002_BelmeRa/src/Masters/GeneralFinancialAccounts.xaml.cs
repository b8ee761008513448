namespace BelmeRa.Masters
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    using AppControls;

    using DevExpress.Xpf.Editors;

    using BelmeRa.MastersRef;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;

    /// <summary/>
    public partial class GeneralFinancialAccounts
        : BaseControl, IBaseControl
    {
        #region MEMBER VARIABLES

        /// <summary/>
        private MastersSrvClient mMasterService;

        #endregion MEMBER VARIABLES

        #region CONSTRUCTOR

        /// <summary/>
        public GeneralFinancialAccounts()
        {
            // This must come first, because the property setters below write to named controls.
            InitializeComponent();            
            this.mMasterService = ServiceFactory.GetMastersSrvClient();
            // A blank record for the current DP is bound before the list loads. The load is
            // asynchronous, so its result arrives later.
            this.GeneralAccountsSC = new GeneralAccountsSC { NDPID = Company.Current.NDPID };
            this.GetGeneralFinancialAccountsItems();
            this.EnableControls(false);
            // The DP column is shown only when more than one DP is configured.
            this.colDPID.Visible = Company.IsMultiDP;
            this.DgvGeneralAccounts.CurrentItemChanged += this.DgvGeneralAccounts_CurrentItemChanged;
            this.txtAccountCode.Validate += this.txtAccountCode_Validate;
            this.txtGroupCode.SearchClicked += this.txtGroupCode_SearchClicked;           
        }
        #endregion CONSTRUCTOR

        #region PRIVATE PROPERTIES

        /// <summary>
        /// Gets or sets the _ group SC.
        /// </summary>
        /// <value>
        /// The _ group SC.
        /// </value>
        private List<GroupSC> _GroupSC { get; set; }

        #endregion PRIVATE PROPERTIES

        #region PROPERTIES

        /// <summary>
        /// Gets or sets the general accounts SC.
        /// </summary>
        /// <value>
        /// The general accounts SC.
        /// </value>
        public GeneralAccountsSC GeneralAccountsSC
        {
            get
            {
                // The getter returns null until InitializeComponent has created MainContainer.
                if (this.MainContainer != null)
                {
                    return (GeneralAccountsSC)this.MainContainer.DataContext;
                }

                return null;
            }

            set
            {
                this.MainContainer.DataContext = value;
            }
        }

        /// <summary>
        /// Gets or sets the general accounts.
        /// </summary>
        /// <value>
        /// The general accounts.
        /// </value>
        private ObservableCollection<GeneralAccountsSC> GeneralAccounts
        {
            get
            {
                return this.DgvGeneralAccounts.ItemsSource as ObservableCollection<GeneralAccountsSC>;
            }

            set
            {
                this.DgvGeneralAccounts.ItemsSource = value;
            }
        }

        #endregion PROPERTIES        

        #region CRUD Functions

        #region ADD FUNCTION

        /// <summary>
        /// Displays New Form
        /// </summary>
        /// <returns> bool </returns>
        private bool Add_Modified()
        {
            // Disable Grid
            this.DgvGeneralAccounts.IsEnabled = false;
            this.GeneralAccountsSC = new GeneralAccountsSC { NDPID = Company.Current.NDPID };
            this.EnableControls(true);
            return true;
        }

        #endregion ADD FUNCTION

        #region EDIT FUNCTION

        /// <summary>
        /// Edits the Current Form
        /// </summary>
        /// <returns> bool </returns>
        private bool Edit_Modified()
        {
            // hit begin Edit
            this.GeneralAccountsSC.BeginEdit();

            // Disable Grid
            this.DgvGeneralAccounts.IsEnabled = false;

            this.EnableControls(true);
            // The account code is the key that duplicates are checked against, so it stays fixed
            // while editing.
            this.txtAccountCode.IsEnabled = false;
            this.txtAccountName.Focus();
            return true;
        }

        #endregion EDIT FUNCTION

        #region SAVE FUNCTION

        /// <summary>
        /// Saves the General Accounts Data
        /// </summary>
        private bool Save_Modified()
        {
            string lGeneralAccountsAction = string.Empty;
            lGeneralAccountsAction = this.OperationsControl.GetCurrentFormState();
            this.IsLoading = true;
            // This handler is attached on every save and detached in the completion handler.
            // Without the detach, handlers would pile up and each completion would run once per
            // earlier save.
            this.mMasterService.SaveGeneralAccountsCompleted += this.Master_SaveGeneralAccountsCompleted;
            // The third argument is the async user state. The completion handler reads it back as
            // e.UserState to tell a delete from an add or an edit.
            this.mMasterService.SaveGeneralAccountsAsync(this.GeneralAccountsSC, lGeneralAccountsAction, lGeneralAccountsAction);
            return true;
        }

        #endregion SAVE FUNCTION

        #region CANCEL FUNCTION

        /// <summary>
        /// Cancels add/edit
        /// </summary>
        /// <returns> bool </returns>
        private bool Cancel_Modified()
        {
            // This reverts changes made since BeginEdit in Edit_Modified.
            this.GeneralAccountsSC.CancelEdit();
            this.DgvGeneralAccounts.IsEnabled = true;
            this.EnableControls(false);
            // The form is rebound to the focused row, so a discarded new record is replaced by the
            // selected account.
            this.SelectFocusedGeneralAccount();
            return true;
        }

        #endregion CANCEL FUNCTION

        #region VALIDATE FUNCTION

        /// <summary>
        /// Check if valid.
        /// </summary>
        /// <returns> bool </returns>
        private bool Validate_Modified()
        {
            return MyValidationHelper.IsValid(this.MainContainer);
        }

        #endregion VALIDATE FUNCTION

        #region DELETE FUNCTION

        /// <summary>
        /// Deletes General accounts.
        /// </summary>
        private bool Delete_Modified()
        {
            // The delete targets the focused grid row, which is the same instance that the
            // completion handler later removes from the list.
            this.GeneralAccountsSC = this.tvGeneralAccounts.FocusedRowData.Row as GeneralAccountsSC;
            this.IsLoading = true;
            this.mMasterService.SaveGeneralAccountsCompleted += this.Master_SaveGeneralAccountsCompleted;
            this.mMasterService.SaveGeneralAccountsAsync(this.GeneralAccountsSC, this.OperationsControl.GetCurrentFormState(), this.OperationsControl.GetCurrentFormState());
            return true;
        }

        #endregion DELETE FUNCTION

        #endregion CRUD Functions

        #region PRIVATE METHODS

        #region METHOD FOR GETTING GENERAL FINANCIAL ACCOUNTS ITEMS

        /// <summary>
        /// Gets the Generals Accounts data
        /// </summary>
        private void GetGeneralFinancialAccountsItems()
        {
            // In multi-DP mode, 0 is sent instead of the current firm number.
            int firmNo = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;
            this.IsLoading = true;
            this.mMasterService.GetGeneralAccountsCompleted += this.Master_GetGeneralAccountsCompleted;
            this.mMasterService.GetGeneralAccountsAsync(firmNo, null);
        }

        #endregion METHOD FOR GETTING GENERAL FINANCIAL ACCOUNTS ITEMS

        #region METHOD FOR ENABLING/DISABLING CONTROLS

        /// <summary>
        /// Enables or Disables the Controls
        /// </summary>
        /// <param name="isEnabled"> if set to <c>true</c> [is enabled]. </param>
        private void EnableControls(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, "EnableGroup", isEnabled);
        }

        /// <summary>
        /// Takes the focused grid row as the current account.
        /// </summary>
        private void SelectFocusedGeneralAccount()
        {
            this.GeneralAccountsSC = this.tvGeneralAccounts.FocusedRowData.Row as GeneralAccountsSC;
            this.CheckAllowEditDelete();
        }

        /// <summary>
        /// Checks the allow edit delete.
        /// </summary>
        private void CheckAllowEditDelete()
        {
            // Editing and deleting are allowed only once the list has loaded and a row is
            // selected.
            if (this.GeneralAccounts == null || this.GeneralAccountsSC == null)
            {
                this.OperationsControl.AllowDeleting = false;
                this.OperationsControl.AllowEditing = false;
                return;
            }

            this.OperationsControl.AllowDeleting = true;
            this.OperationsControl.AllowEditing = true;
        }

        #endregion METHOD FOR ENABLING/DISABLING CONTROLS

        #endregion PRIVATE METHODS

        #region EVENT HANDLERS

        #region CURRET ITEM CAHNGED OF GENERAL ACCOUNTS GRID

        /// <summary>
        /// Handles the CurrentItemChanged event of the DgvGeneralAccounts control.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="DevExpress.Xpf.Grid.CurrentItemChangedEventArgs"/> instance containing the event data. </param>
        private void DgvGeneralAccounts_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            this.SelectFocusedGeneralAccount();
        }

        #endregion CURRET ITEM CAHNGED OF GENERAL ACCOUNTS GRID

        #region SEARCH BUTTON CLICK FOR GROUP CODE

        /// <summary>
        /// Handles the SearchClicked event of the txtGroupCode control.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="SimpleSearchEditArgs"/> instance containing the event data. </param>
        private void txtGroupCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            SearchPanel.Initialize(this._GroupSC, ((MySimpleSearchEdit)sender).Name);
            SearchPanel.ShowSearchPanel();
            SearchPanel.RowSearchedClicked += this.SearchPane_RowSearchedClicked;
        }

        #endregion SEARCH BUTTON CLICK FOR GROUP CODE

        #region SEARCH PANEL ROW CLICK EVENT

        /// <summary>
        /// Handles the RowSearchedClicked event of the SearchPane control.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="RowSearchedArgs"/> instance containing the event data. </param>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            this.GeneralAccountsSC.CGROUPCODE = ((GroupSC)e.GridSelectedItem).CreateCopy().CGROUPCODE;
        }

        #endregion SEARCH PANEL ROW CLICK EVENT

        #region TEXTCHANGE EVENT HANDLER

        /// <summary>
        /// Handles the Validate event of the txtAccountCode control.
        /// </summary>
        /// <param name="sender"> The source of the event. </param>
        /// <param name="e"> The <see cref="ValidationEventArgs"/> instance containing the event data. </param>
        private void txtAccountCode_Validate(object sender, ValidationEventArgs e)
        {
            // An empty or whitespace code is not rejected here. It is left to the other validation
            // of the form.
            if (string.IsNullOrWhiteSpace((string)e.Value))
            {
                return;
            }

            if (this.OperationsControl.CurrFormState == FormStates.AddingNew)
            {
                // Duplicates are checked only while adding, and only among accounts with the same
                // firm number as the record in the form. In edit mode the code box is disabled, so
                // the code cannot change.
                if (this.GeneralAccounts != null && this.GeneralAccounts.Where(c => c.NFIRMNUMBER == this.GeneralAccountsSC.NFIRMNUMBER).Any(a => a.CACCOUNTCODE == Convert.ToString(e.Value)))
                {
                    e.ErrorContent = string.Format("Account Code {0} already exists in the {1} database", Convert.ToString(e.Value), this.cmbDP.SelectedDPID);
                    e.IsValid = false;
                    this.txtAccountCode.Focus();
                }
            }
        }

        #endregion TEXTCHANGE EVENT HANDLER

        #region WEBSERVICE COMPLETED EVENTS

        #region WEBSERVICE COMPLETED EVENT FOR DELETING/SAVING/UPDATION OF GENERAL ACCOUNTS

        /// <summary>
        /// Master_s the save general accounts completed.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The <see cref="SaveGeneralAccountsCompletedEventArgs"/> instance containing the event data. </param>
        private void Master_SaveGeneralAccountsCompleted(object sender, SaveGeneralAccountsCompletedEventArgs e)
        {
            this.IsLoading = false;
            this.mMasterService.SaveGeneralAccountsCompleted -= this.Master_SaveGeneralAccountsCompleted;
            this.IsLoading = false;
            // This is the state string passed as user state when the save or delete was started.
            string lOp = (string)e.UserState;
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this.GeneralAccountsSC.EndEdit();

                // This matches only when the state string from the Operations control equals the
                // enum name. After an edit neither branch runs, because the edited object is
                // already the grid's own row instance.
                if (lOp == FormState.Delete)
                {
                    this.GeneralAccounts.Remove(this.GeneralAccountsSC);

                    if (this.GeneralAccounts != null)
                    {
                        if (this.GeneralAccounts.Count > 0)
                        {
                            // After a delete, the first remaining row becomes both the form record
                            // and the focused row.
                            this.GeneralAccountsSC = this.GeneralAccounts[0];
                            this.tvGeneralAccounts.FocusedRowHandle = 0;
                        }
                    }
                }
                else if (lOp == FormState.Add)
                {
                    // A saved new record is appended, so it appears in the grid without a reload.
                    if (this.GeneralAccounts == null)
                        this.GeneralAccounts = new ObservableCollection<GeneralAccountsSC>();
                    this.GeneralAccounts.Add(this.GeneralAccountsSC);
                }

                this.EnableControls(false);
                this.DgvGeneralAccounts.IsEnabled = true;
                return;
            }

            MyMessageHelperEx.ShowServiceError(this, e.Error);
        }

        #endregion WEBSERVICE COMPLETED EVENT FOR DELETING/SAVING/UPDATION OF GENERAL ACCOUNTS

        #region WEBSERVICE EVENT HANDLER FOR ALL ITEMS GENERAL ACCOUNTS

        /// <summary>
        /// Master_s the get general accounts completed.
        /// </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The <see cref="GetGeneralAccountsCompletedEventArgs"/> instance containing the event data. </param>
        private void Master_GetGeneralAccountsCompleted(object sender, GetGeneralAccountsCompletedEventArgs e)
        {
            this.IsLoading = false;
            // The handler is detached on completion, so each load runs it exactly once.
            this.mMasterService.GetGeneralAccountsCompleted -= this.Master_GetGeneralAccountsCompleted;
            if (e.Error == null)
            {
                this._GroupSC = new List<GroupSC>();
                ListContainer lContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                this.GeneralAccounts = ((IEnumerable<GeneralAccountsSC>)lContainer.GetSourceOfType<List<GeneralAccountsSC>>(0)).ToObservableCollection();
                this._GroupSC = lContainer.GetSourceOfType<List<GroupSC>>(0);
                return;
            }

            ExceptionType? lType = MyMessageHelperEx.ShowServiceError(this, e.Error);
        }

        #endregion WEBSERVICE EVENT HANDLER FOR ALL ITEMS GENERAL ACCOUNTS

        #endregion WEBSERVICE COMPLETED EVENTS

        #endregion EVENT HANDLERS

        #region INTERFACE MEMBER METHODS

        /// <summary>
        /// Intializes the CRUD methods
        /// </summary>
        public void IntializeCRUD()
        {
            this.OperationsControl.AddFunc = this.Add_Modified;
            this.OperationsControl.SaveFunc = this.Save_Modified;
            this.OperationsControl.EditFunc = this.Edit_Modified;
            this.OperationsControl.CancelFunc = this.Cancel_Modified;
            this.OperationsControl.DeleteFunc = this.Delete_Modified;
            this.OperationsControl.ValidateFunc = this.Validate_Modified;
        }

        /// <summary>
        /// Gets the print options.
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Gets the excel parameters.
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            // This uses the same firm-number rule as the grid load, so the export matches the
            // listed data.
            return new ExcelOptionSC(WindowType.GeneralFinancialAccounts, Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER);
        }

        /// <summary/>
        public void Dispose()
        {
            if (this.mMasterService != null)
            {
                // The channel is aborted and both completion handlers are detached, so no response
                // is delivered to this control after disposal.
                this.mMasterService.Abort();
                this.mMasterService.GetGeneralAccountsCompleted -= this.Master_GetGeneralAccountsCompleted;
                this.mMasterService.SaveGeneralAccountsCompleted -= this.Master_SaveGeneralAccountsCompleted;
                this.mMasterService = null;
            }

            this.txtGroupCode.SearchClicked -= this.txtGroupCode_SearchClicked;
            this.txtAccountCode.Validate -= this.txtAccountCode_Validate;
            SearchPanel.RowSearchedClicked -= this.SearchPane_RowSearchedClicked;
            this.DgvGeneralAccounts.CurrentItemChanged -= this.DgvGeneralAccounts_CurrentItemChanged;
            // The grid's source is released before the grid reference itself is cleared.
            this.DgvGeneralAccounts.ItemsSource = null;
            this.tvGeneralAccounts = null;
            this.DgvGeneralAccounts = null;
            this.txtAccountCode = null;
            this.txtAccountName = null;
            this.txtGroupCode = null;
            this.cmbDP.ItemsSource = null;
            this.cmbDP = null;
            this._GroupSC = null;
            this.OperationsControl = null;
            this.txtPanNo = null;
            this.txtPhoneNo = null;
            this.colDPID = null;
            // This must run before MainContainer is cleared, because the property setter
            // dereferences MainContainer.
            this.GeneralAccountsSC = null;
            this.MainContainer = null;
            this.txtMobileNo = null;
            this.txtEmailID = null;
            this.txtDescription = null;
        }
        #endregion INTERFACE MEMBER METHODS

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return "General Financial Accounts";
        }

        /// <summary>
        /// Gets the CRUD control.
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            return this.OperationsControl;
        }

        /// <summary>
        /// Gets the default focusable control.
        /// </summary>
        /// <value>
        /// The default focusable control.
        /// </value>
        public Control DefaultFocusableControl
        {
            get
            {
                // In multi-DP mode the DP picker always gets focus first. Otherwise focus goes to
                // the code box in Add, the name box in Edit, and the grid while browsing.
                if (Company.IsMultiDP)
                {
                    return this.cmbDP;
                }

                if (this.txtAccountCode.IsEnabled)
                {
                    return this.txtAccountCode;
                }

                if (this.txtAccountName.IsEnabled)
                {
                    return this.txtAccountName;
                }

                return this.DgvGeneralAccounts;
            }
        }
    }
}
