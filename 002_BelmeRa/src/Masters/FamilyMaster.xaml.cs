/*
 * A WPF master screen for family records. It loads families and branches from the masters service,
 * lists them in a grid and binds the focused row to the entry form through LayoutRoot's
 * DataContext. The toolbar's add, edit, save, cancel and delete actions reach the private methods
 * through the delegates that IntializeCRUD assigns. Service calls are asynchronous: each call
 * subscribes its completion handler just before it starts and the handler unsubscribes itself. A
 * successful save or delete reloads the whole list, and the reload rebinds the form and returns
 * the controls to read-only.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for FamilyMaster.xaml
    /// </summary>
    public partial class FamilyMaster : BaseControl, IBaseControl
    {
        #region Fields

        /// <summary>
        /// Service client shared by the load, save and delete calls; Dispose aborts it and sets it
        /// to null.
        /// </summary>
        private MastersRef.MastersSrvClient _MasterClient = null;
        /// <summary>
        /// Company code sent with every GetFamilyDetailsAsync call: 0 when Company.IsMultiDP is
        /// set, otherwise the current firm number.
        /// </summary>
        private int _CompanyCode;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor initializes the component and internal fields.
        /// </summary>
        public FamilyMaster()
        {
            // InitializeComponent must run first, because the FamilyMasterSC setter writes to
            // LayoutRoot and the later lines use the named controls.
            InitializeComponent();
            _MasterClient = ServiceFactory.GetMastersSrvClient();
           
            FamilyMasterSC = new FamilyMasterSC();
            // Starts the asynchronous load; the grid and form are filled later, in
            // Master_GetFamilyDetailsCompleted.
            initialize();
            initializeControlStates(false);
            // The DP column appears only in multi-DP mode, the same condition that sends focus to
            // comboMultiDP.
            colCFAMILYDPID.Visible = Company.IsMultiDP;
            dgvFamilyDetails.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvFamilyDetails_CurrentItemChanged);
            txtCode.Validate += new ValidateEventHandler(txtCode_Validate);
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets/sets the family DataContext of the control.
        /// </summary>
        public FamilyMasterSC FamilyMasterSC
        {
            // Returns null if LayoutRoot is not created yet or its DataContext is not a
            // FamilyMasterSC; callers such as the validate handlers check for this.
            get
            {
                if (LayoutRoot != null)
                    return LayoutRoot.DataContext as FamilyMasterSC;

                return null;
            }
            set
            {
                // Replacing the DataContext rebinds every form editor to the new record at once.
                LayoutRoot.DataContext = value;
            }
        }

        /// <summary>
        /// Gets/sets the family collection of the control.
        /// </summary>
        public ObservableCollection<FamilyMasterSC> FamilyMasterList
        {
            get
            {
                // The as-cast gives null when ItemsSource is missing or is another collection
                // type, and manageToolBarButton then disables edit and delete.
                return dgvFamilyDetails.ItemsSource as ObservableCollection<FamilyMasterSC>;
            }
            set
            {
                dgvFamilyDetails.ItemsSource = value;
            }
        }
        /// <summary>
        /// Branches from the same load response; branch validation and the search panel filter them
        /// by the current record's NFIRMNUMBER.
        /// </summary>
        public List<BranchMasterSC> Branch { get; set; }
       
        #endregion

        #region Crud Operation Functions

        /// <summary>
        /// Performs the adding operation.
        /// </summary>
        /// <returns>True, if the code reached the final point of the function,
        /// otherwise False.</returns>
        private bool add()
        {
            // Records the CRUD action, sending 1 when the user's IsBranchLogin flag is "Y" and 0
            // otherwise.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, CRUDOperControl.CurrButtonState.ToString(), User.Current.IsBranchLogin == "Y" ? 1 : 0);

            // The grid is disabled so a focus change cannot run loadselectedFamily and swap the
            // bound record during entry.
            dgvFamilyDetails.IsEnabled = false;

            // The new record replaces the bound one, but the grid keeps its focused row, so cancel
            // can rebind that row through loadselectedFamily.
            FamilyMasterSC = new FamilyMasterSC();
            FamilyMasterSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;

            initializeControlStates(true);

            // The deactivation date stays locked while adding, even after
            // initializeControlStates(true) has enabled the form.
            txtDeactivationDate.IsEnabled = false;


            if (Company.IsMultiDP)
            {
                SetFocus(comboMultiDP);
            }
            else
            {
                SetFocus(txtCode);
            }

            return true;
        }

        /// <summary>
        /// Performs the saving the added data operation.
        /// This function is called by the Operations object
        /// due to clicking on the save button there.
        /// </summary>
        /// <returns>True, if the code reached the final point of the function,
        /// otherwise False.</returns>
        private bool save()
        {            
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, CRUDOperControl.CurrButtonState.ToString(), User.Current.IsBranchLogin == "Y" ? 1 : 0);
            
            string currentFormState = string.Empty;
            currentFormState = CRUDOperControl.GetCurrentFormState();
            // Looks up NDPID in Data.Companies by firm number; SingleOrDefault gives the default
            // value when no company matches and throws when more than one does.
            FamilyMasterSC.NDPID = Data.Companies.Where(x => x.NFIRMNUMBER == FamilyMasterSC.NFIRMNUMBER).Select(y => y.NDPID).SingleOrDefault();
            IsLoading = true;
            // Subscribed for this call only; Master_SaveFamilyMasterDetailsCompleted removes the
            // subscription when the call completes.
            _MasterClient.SaveFamilyMasterDetailsCompleted += new EventHandler<MastersRef.SaveFamilyMasterDetailsCompletedEventArgs>(Master_SaveFamilyMasterDetailsCompleted);
            _MasterClient.SaveFamilyMasterDetailsAsync(FamilyMasterSC, currentFormState, currentFormState);


            // Returns before the service answers; success or failure is handled in the completion
            // handler.
            return true;
        }

        /// <summary>
        /// Performs the editing the added data operation.
        /// This function is called by the Operations object
        /// due to clicking on the Edit button there.
        /// </summary>
        /// <returns>True, if the code reached the final point of the function,
        /// otherwise False.</returns>
        private bool edit()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, CRUDOperControl.CurrButtonState.ToString(), User.Current.IsBranchLogin == "Y" ? 1 : 0);

            // BeginEdit lets cancel roll the bound record back with CancelEdit.
            FamilyMasterSC.BeginEdit();
            dgvFamilyDetails.IsEnabled = false;
            initializeControlStates(true);
            // Code and DP stay locked when editing; the duplicate-code check in txtCode_Validate
            // runs only in the AddingNew state.
            txtCode.IsEnabled = false;
            comboMultiDP.IsEnabled = false;
            return true;
        }

        /// <summary>
        /// Performs the canceling the added/edited data operation.
        /// This function is called by the Operations object
        /// due to clicking on the Cancel button there.
        /// </summary>
        /// <returns>True, if the code reached the final point of the function,
        /// otherwise False.</returns>
        private bool cancel()
        {
            // CancelEdit is skipped in the idle state, where no add or edit is in progress.
            if (CRUDOperControl.GetCurrentFormState() != FormStates.IsIdeal.ToString())
            {
                FamilyMasterSC.CancelEdit();
            }

            dgvFamilyDetails.IsEnabled = true;

            // Rebinding the grid's focused row drops the new or edited object from the form.
            loadselectedFamily();

            initializeControlStates(false);

            return true;
        }

        /// <summary>
        /// Performs the deleting the data operation.
        /// This function is called by the Operations object
        /// due to clicking on the delete button there.
        /// </summary>
        /// <returns>True, if the code reached the final point of the function,
        /// otherwise False.</returns>
        private bool delete()
        {
            // Delete logs ButtonType.Delete instead of the current button state and converts UID
            // with Convert.ToInt32.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt32(UID), this.Title, ButtonType.Delete.ToString(), User.Current.IsBranchLogin == "Y" ? 1 : 0);
            if (FamilyMasterSC != null)
            {
                IsLoading = true;
                _MasterClient.SaveFamilyMasterDetailsCompleted += new EventHandler<MastersRef.SaveFamilyMasterDetailsCompletedEventArgs>(Master_SaveFamilyMasterDetailsCompleted);
                // Delete goes through the same SaveFamilyMasterDetailsAsync call as save, passing
                // the current form state, and ends in the same handler, including the reload.
                _MasterClient.SaveFamilyMasterDetailsAsync(FamilyMasterSC, CRUDOperControl.GetCurrentFormState(), CRUDOperControl.GetCurrentFormState());
            }
            return true;
        }

        /// <summary>
        /// Opens the branch search panel with only the current record's firm's branches,
        /// preselecting its branch code; the chosen row returns through
        /// SearchPanel_RowSearchedClicked.
        /// </summary>
        private void Search(MySimpleSearchEdit searchControl)
        {
            List<BranchMasterSC> filteredBranch = Branch.Where(x => x.NFIRMNUMBER == FamilyMasterSC.NFIRMNUMBER).ToList();
            SearchPanel.Initialize(filteredBranch, searchControl.Name, FamilyMasterSC.CBRANCHCODE);
            SearchPanel.FocussedFieldName = "CBRANCHNAME";
            SearchPanel.ShowSearchPanel();
        }

        #endregion

        #region Functions


        private void initializeControlStates(bool isEnabled)
        {
            // MyControlManager switches this control's editors on or off under the
            // "initializeControlStates" key.
            MyControlManager.IsEnabled(this, "initializeControlStates", isEnabled);
        }

        /// <summary>
        /// Performs the main validation of the control.
        /// </summary>
        /// <returns>True if the data is valid, otherwise False.</returns>
        private bool validate()
        {
            bool isValid = true;
            // DoValidate runs the date editor's own Validate handler so its error shows; the value
            // returned comes from the MyValidationHelper check over LayoutRoot.
            isValid = txtDeactivationDate.DoValidate();
          
            isValid = MyValidationHelper.IsValid(LayoutRoot);
            return isValid;
        }

      

        #endregion

        #region Initialize

        /// <summary>
        /// Function used to initialize the control.
        /// </summary>
        private void initialize()
        {
            // Example: with multi-DP off and firm 5, the load requests firm 5; with multi-DP on it
            // sends 0.
            _CompanyCode = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;
            cmbStates.ItemsSource = Data.States;

            IsLoading = true;
            _MasterClient.GetFamilyDetailsCompleted += new EventHandler<MastersRef.GetFamilyDetailsCompletedEventArgs>(Master_GetFamilyDetailsCompleted);
            // The reply lands in Master_GetFamilyDetailsCompleted, which fills the grid, the
            // branch list and the form.
            _MasterClient.GetFamilyDetailsAsync(_CompanyCode,null);
        }

        /// <summary>
        /// Function to get the details of the selected family.
        /// </summary>
        private void loadselectedFamily()
        {


            // When the focused row is not a FamilyMasterSC, the form is bound to null, which turns
            // edit and delete off below.
            FamilyMasterSC = TableView1.FocusedRowData.Row as FamilyMasterSC;

            manageToolBarButton();
        }

        private void manageToolBarButton()
        {
            // Edit and delete are allowed only when a list is loaded and a record is bound.
            if (FamilyMasterList == null || FamilyMasterSC == null)
            {
                CRUDOperControl.AllowDeleting = false;
                CRUDOperControl.AllowEditing = false;
            }
            else
            {
                CRUDOperControl.AllowDeleting = true;
                CRUDOperControl.AllowEditing = true;
            }
        }



        #endregion

        #region Event Handlers

        /// <summary>
        /// Each change of the grid's current row rebinds the form to that row.
        /// </summary>
        void DgvFamilyDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            loadselectedFamily();
        }

        /// <summary>
        /// Serves both txtCode and txtBranch, choosing the branch by the sender's Name.
        /// </summary>
        private void txtCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (FamilyMasterSC != null)
            {
                // Checks only while the value is changing, so other update sources pass unchecked.
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if ((sender as TextEdit).Name == "txtBranch")
                    {
                        // Before the branch list loads, the branch code is not checked at all.
                        if (Branch == null)
                        {
                            return;
                        }
                        // Example: code "B01" that exists only under firm 3 is rejected for a firm
                        // 5 record, and the branch code and name are cleared.
                        List<BranchMasterSC> filteredBranch = Branch.Where(x => x.NFIRMNUMBER == FamilyMasterSC.NFIRMNUMBER).ToList();
                        if (!filteredBranch.Any(x => x.CBRANCHCODE == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Branch Code!";
                            FamilyMasterSC.CBRANCHCODE = string.Empty;
                            FamilyMasterSC.CBRANCHNAME = string.Empty;
                        }
                        else
                        {
                            e.IsValid = true;
                            // Fills the branch name from the matched branch; SingleOrDefault
                            // throws if two branches of that firm share the code.
                            FamilyMasterSC.CBRANCHNAME = filteredBranch.Where(x => x.CBRANCHCODE == Convert.ToString(e.Value)).Select(m => m.CBRANCHNAME).SingleOrDefault();
                            
                        }
                  }

                    if ((sender as TextEdit).Name == "txtCode")
                        {
                            if (CRUDOperControl.CurrFormState == FormStates.AddingNew)
                            {
                                // Example: when adding firm 5 code "F01" while firm 5 already has
                                // "F01", the entry is rejected; "F01" under firm 3 does not count.
                                var isReceivedByRelationshipsExist = FamilyMasterList.Where(x => x.NFIRMNUMBER == FamilyMasterSC.NFIRMNUMBER).Any(y => y.CFAMILYCODE == Convert.ToString(e.Value));
                                if (isReceivedByRelationshipsExist)
                                {
                                    // The message is built from FormResources.EntryExist with the
                                    // typed code and the selected DP.
                                    e.ErrorContent = string.Format(FormResources.EntryExist, Convert.ToString(e.Value), comboMultiDP.SelectedDPID);
                                    e.IsValid = false;
                                    txtCode.Focus();
                                    return;
                                }
                            }
                        }
                    }
            }
        }

        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The direct casts rely on the panel having been filled with BranchMasterSC items by
            // Search.
            FamilyMasterSC.CBRANCHCODE = ((BranchMasterSC)e.GridSelectedItem).CBRANCHCODE;
            FamilyMasterSC.CBRANCHNAME = ((BranchMasterSC)e.GridSelectedItem).CBRANCHNAME;
        }

        private void txtBranch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            Search(sender as MySimpleSearchEdit);
        }

        private void TxtDeactivationDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (FamilyMasterSC != null)
            {
                // In the idle state nothing is checked, so browsing records never shows a date
                // error.
                if (CRUDOperControl.CurrFormState == FormStates.IsIdeal)
                {
                return;
                }

                DateTime? Deact = e.Value as DateTime?;
                e.ErrorContent = null;
                e.IsValid = true;
                // Lifted comparison: when either date is null it is false and the value passes;
                // equal dates also pass, and only a live date later than the deactivation date
                // fails.
                if (FamilyMasterSC.DACTIVATEDATE > Deact)
                {
                    e.IsValid = false;
                    e.ErrorContent = "The Deactivation date must be greater than live date";
                }
            }

        }

        #endregion

        #region Callback Functions
        /// <summary>
        /// Shows the result of saving the family and reloads the family list,
        /// or shows the service error and cancels the operation.
        /// </summary>
        private void Master_SaveFamilyMasterDetailsCompleted(object sender, MastersRef.SaveFamilyMasterDetailsCompletedEventArgs e)
        {
            // Removing the subscription keeps later save calls from running this handler more than
            // once.
            _MasterClient.SaveFamilyMasterDetailsCompleted -= new EventHandler<MastersRef.SaveFamilyMasterDetailsCompletedEventArgs>(Master_SaveFamilyMasterDetailsCompleted);

            var masterSaveCaption = (string)e.UserState;

            if (e.Error == null)
            {
                // Shows the success message from the service result, then reloads so the grid
                // matches the server.
                ShowSavedSuccessfully(e.Result);

                IsLoading = true;
                _MasterClient.GetFamilyDetailsCompleted += new EventHandler<MastersRef.GetFamilyDetailsCompletedEventArgs>(Master_GetFamilyDetailsCompleted);
                _MasterClient.GetFamilyDetailsAsync(_CompanyCode, null);
            }
            else
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);

                // On failure the form is rolled back and rebound to the grid's focused row.
                cancel();
            }

            IsLoading = false;
        }

        /// <summary>
        /// Sets the family list and the branches after the
        /// asynchronous call gets completed.
        /// </summary>
        private void Master_GetFamilyDetailsCompleted(object sender, MastersRef.GetFamilyDetailsCompletedEventArgs e)
        {
            _MasterClient.GetFamilyDetailsCompleted -= new EventHandler<MastersRef.GetFamilyDetailsCompletedEventArgs>(Master_GetFamilyDetailsCompleted);

            if (e.Error == null)
            {
              

                // The result is a compressed, serialized ListContainer, with families and branches
                // each at index 0 of their own type.
                ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);

                // Converted to an ObservableCollection so the FamilyMasterList getter's cast
                // succeeds.
                FamilyMasterList = lc.GetSourceOfType<List<FamilyMasterSC>>(0).ToObservableCollection();
                Branch = lc.GetSourceOfType<List<BranchMasterSC>>(0);
             

                IsLoading = false;

                
                // Rebinding, disabling the editors and re-enabling the grid here is how save and
                // delete leave entry mode.
                loadselectedFamily();
                initializeControlStates(false);
                dgvFamilyDetails.IsEnabled = true;
            }
            else
            {
                // On failure the service error is shown and the current list and form stay
                // unchanged.
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            IsLoading = false;
        }


        #endregion

        #region IBackStageControl Members

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            // Excel export options carry the window type and the bound record's firm number.
            return new ExcelOptionSC(WindowType.FamilyMaster,FamilyMasterSC.NFIRMNUMBER);
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Aborts the client, detaches the event handlers and clears the item sources and control
        /// references.
        /// </summary>
        public void Dispose()
        {
            if (_MasterClient != null)
            {
                _MasterClient.Abort();
                _MasterClient.SaveFamilyMasterDetailsCompleted -= new EventHandler<MastersRef.SaveFamilyMasterDetailsCompletedEventArgs>(Master_SaveFamilyMasterDetailsCompleted);
                _MasterClient.GetFamilyDetailsCompleted -= new EventHandler<MastersRef.GetFamilyDetailsCompletedEventArgs>(Master_GetFamilyDetailsCompleted);
                _MasterClient = null;
            }
            dgvFamilyDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvFamilyDetails_CurrentItemChanged);
            txtCode.Validate -= new ValidateEventHandler(txtCode_Validate);
            dgvFamilyDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvFamilyDetails_CurrentItemChanged);
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            txtBranch.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtBranch_SearchClicked);
            txtDeactivationDate.Validate -= new ValidateEventHandler(TxtDeactivationDate_Validate);

            dgvFamilyDetails.ItemsSource = null;
            txtCode = null;
            txtName = null;
            txtBranch = null;
            txtAddress1 = null;
            txtAddress2  = null;
            txtAddress3  = null;
            cmbStates.ItemsSource = null;
            cmbStates = null;
            FamilyMasterList = null;
            FamilyMasterSC = null;
            txtPersonName  = null;
            txtMobile  = null;
            txtLandlineNumber = null;
            txtFaxNumber = null;
            dtDeactivationDate = null;
            txtEmail = null;
            txtDeactivationDate = null;
            comboMultiDP.ItemsSource = null;
            comboMultiDP = null;
            Branch = null;
            dgvFamilyDetails = null;
            TableView1 = null;
            colCFAMILYDPID = null;
            AddressDetails = null;
            BasicDetails = null;
            LayoutRoot = null;
            layoutGroup2 = null;
            tBlck_Address = null;

        }

        public string GetTitle()
        {
            return FormResources.FamilyMasterTitle;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return CRUDOperControl;
        }

        /// <summary>
        /// Must run before the toolbar can act; it connects the toolbar's buttons and validation to
        /// this control's methods.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUDOperControl.AddFunc = new Func<bool>(add);
            CRUDOperControl.EditFunc = new Func<bool>(edit);
            CRUDOperControl.SaveFunc = new Func<bool>(save);
            CRUDOperControl.CancelFunc = new Func<bool>(cancel);
            CRUDOperControl.DeleteFunc = new Func<bool>(delete);
            CRUDOperControl.ValidateFunc = new Func<bool>(validate);
        }
        /// <summary>
        /// Focus goes to the DP combo when it is enabled in multi-DP mode, then to the code box,
        /// then to the name box, and otherwise to the grid.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (comboMultiDP.IsEnabled && Company.IsMultiDP)
                {
                        return comboMultiDP;
                }
                if (txtCode.IsEnabled)
                    return txtCode;
                if (txtName.IsEnabled)
                    return txtName;

                return dgvFamilyDetails;
            }
        }

        #endregion
    }
}
