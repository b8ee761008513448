/*
 * Maintains sub family records. On construction it asks the masters service for sub families and
 * families, binds the sub families to a grid, and shows the focused grid row in a form bound
 * through the layout control's DataContext. The CRUD toolbar calls the delegates wired in
 * IntializeCRUD. Save and delete share one asynchronous service call, and its completion handler
 * updates the grid list according to the form state string sent with the request. Each
 * asynchronous call subscribes its completion handler just before the request, and the handler
 * unsubscribes itself, so handlers never stack up across repeated saves or loads. Family codes,
 * whether typed or picked from the search panel, are checked only against families that share the
 * record's firm number.
 */
using System;
using System.Windows.Controls;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using MastersSrvRef = BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SubFamilyMaster.xaml
    /// </summary>
    public partial class SubFamilyMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client created in the constructor and used for both the load and the save calls;
        /// Dispose aborts it and sets it to null.
        /// </summary>
        private MastersSrvRef.MastersSrvClient masterClient;

        /// <summary>
        /// InitializeComponent must run before the SubFamilyMasterSC setter, which writes to the
        /// layout control. GetDetails only starts the asynchronous load, so the grid stays empty
        /// until Master_GetSubFamilyDetailsCompleted runs. The form starts locked until Add or
        /// Edit.
        /// </summary>
        public SubFamilyMaster()
        {
            InitializeComponent();
            masterClient = ServiceFactory.GetMastersSrvClient();
            SubFamilyMasterSC = new SubFamilyMasterSC();
            GetDetails();
            ChangeControlsState(false);
            colMultiDP.Visible = Company.IsMultiDP;
                 
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            dgvSubFamilyDetails.CurrentItemChanged += DgvSubFamilyDetails_CurrentItemChanged;
        }

        /// <summary>
        /// The bound record is the layout control's DataContext. The getter returns null once
        /// Dispose has cleared the layout control, so the setter must not be used after Dispose.
        /// </summary>
        public SubFamilyMasterSC SubFamilyMasterSC
        {
            get
            {
                if (layoutControlSubFamilyMaster == null) return null;
                return (SubFamilyMasterSC)this.layoutControlSubFamilyMaster.DataContext;
            }
            set{

                this.layoutControlSubFamilyMaster.DataContext = value;
            }
        }

        /// <summary>
        /// Every CRUD delegate first logs the action through InsertCrud; the last argument is 1
        /// unless the user is a branch login ("Y"), in which case it is 0. The grid is disabled so
        /// a focus change cannot replace the new record. The firm number is set so that validation
        /// and the family search filter by the current company.
        /// </summary>
        private bool AddFunc()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, crudOperations.CurrButtonState.ToString(), Convert.ToInt32(User.Current.IsBranchLogin != "Y" ? 1 : 0));
            dgvSubFamilyDetails.IsEnabled = false;
            ChangeControlsState(true);
            SubFamilyMasterSC = new SubFamilyMasterSC();
            crudOperations.CurrFormState = FormStates.AddingNew;
            SubFamilyMasterSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            return true;
        }

        /// <summary>
        /// The form state string is read before the request so the completion handler knows whether
        /// to add the record to the list.
        /// </summary>
        private bool SaveFunc()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, crudOperations.CurrButtonState.ToString(), Convert.ToInt32(User.Current.IsBranchLogin != "Y" ? 1 : 0));
            string currentFormState = string.Empty;
            currentFormState = crudOperations.GetCurrentFormState();
            // SingleOrDefault yields the default NDPID when no company matches the firm number and
            // throws if more than one does.
            SubFamilyMasterSC.NDPID = Data.Companies.Where(o => o.NFIRMNUMBER == SubFamilyMasterSC.NFIRMNUMBER).Select(i => i.NDPID).SingleOrDefault();
            IsLoading = true;
            masterClient.SaveSubFamilyMasterDetailsCompleted += new EventHandler<MastersSrvRef.SaveSubFamilyMasterDetailsCompletedEventArgs>(Master_SaveSubFamilyMasterDetailsCompleted);
            // The state is passed twice; the last argument comes back to the handler as
            // e.UserState.
            masterClient.SaveSubFamilyMasterDetailsAsync(SubFamilyMasterSC, currentFormState, currentFormState);
            return true;
        }

        /// <summary>
        /// BeginEdit takes a snapshot that CancelFunc restores through CancelEdit. The code box
        /// stays locked while editing, which is why the duplicate-code check in txtCode_Validate
        /// runs only when adding.
        /// </summary>
        private bool EditFunc()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, crudOperations.CurrButtonState.ToString(), Convert.ToInt32(User.Current.IsBranchLogin != "Y" ? 1 : 0));
            this.SubFamilyMasterSC.BeginEdit();
            dgvSubFamilyDetails.IsEnabled = false;
            ChangeControlsState(true);
            txtCode.IsEnabled = false;
            return true;
        }

        /// <summary>
        /// After CancelEdit, the form is reloaded from the focused grid row, which also discards an
        /// unsaved new record.
        /// </summary>
        private bool CancelFunc()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, crudOperations.CurrButtonState.ToString(), Convert.ToInt32(User.Current.IsBranchLogin != "Y" ? 1 : 0));
            this.SubFamilyMasterSC.CancelEdit();
            this.dgvSubFamilyDetails.IsEnabled = true;
            GetMasterOrInnerMasterData();
            this.ChangeControlsState(false);
                       
            return true;
        }

        private bool DeleteFunc()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, crudOperations.CurrButtonState.ToString(), Convert.ToInt32(User.Current.IsBranchLogin != "Y" ? 1 : 0));
            IsLoading = true;

            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, crudOperations.CurrButtonState.ToString(), Convert.ToInt32(User.Current.IsBranchLogin != "Y" ? 1 : 0));

            // Deletion uses the same save call; the form state string tells the service and the
            // completion handler that this is a delete.
            masterClient.SaveSubFamilyMasterDetailsCompleted += new EventHandler<MastersSrvRef.SaveSubFamilyMasterDetailsCompletedEventArgs>(Master_SaveSubFamilyMasterDetailsCompleted);
            masterClient.SaveSubFamilyMasterDetailsAsync(SubFamilyMasterSC, crudOperations.GetCurrentFormState(), crudOperations.GetCurrentFormState());
            return true;
        }

        private bool ValidateFunc()
        {
            // Runs the validation of the editors inside the layout control, including
            // txtCode_Validate.
            return MyValidationHelper.IsValid(this.layoutControlSubFamilyMaster);
        }      
        
        private void ChangeControlsState(bool isEnabled)
        {
            // Enables or disables the editors in the template panel as a group.
            MyControlManager.IsEnabled(this, "templatePanel", isEnabled);
        }

        /// <summary>
        /// The "as" cast leaves the form with null when the focused row is not a SubFamilyMasterSC,
        /// and HandleGridControlButtons then turns off Edit and Delete.
        /// </summary>
        private void GetMasterOrInnerMasterData()
        {
            this.SubFamilyMasterSC = tableViewSubFamilyMaster.FocusedRowData.Row as SubFamilyMasterSC;
            HandleGridControlButtons();
        }

        /// <summary>
        /// Sends 0 as the distributor id when the company is multi-DP, otherwise the current firm
        /// number. The state combo is filled from the cached Data.States list, not from the
        /// service.
        /// </summary>
        public void GetDetails()
        {
            int nIDistributorID = (Company.IsMultiDP) ? 0 : Company.Current.NFIRMNUMBER;

            cboState.ItemsSource = Data.States;

            IsLoading = true;
            masterClient.GetSubFamilyDetailsCompleted += new EventHandler<MastersSrvRef.GetSubFamilyDetailsCompletedEventArgs>(Master_GetSubFamilyDetailsCompleted);
            masterClient.GetSubFamilyDetailsAsync(nIDistributorID);
                        
        }

        /// <summary>
        /// Only families with the current record's firm number are offered. The sender must be a
        /// MySimpleSearchEdit, whose name is handed to the panel.
        /// </summary>
        private void SetSearchPanelContext(object control)
        {
            var searchResults = Family.Where(o => o.NFIRMNUMBER == SubFamilyMasterSC.NFIRMNUMBER).ToList();
            SearchPanel.Initialize(searchResults, ((AppControls.MySimpleSearchEdit)control).Name);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Edit and Delete are allowed only when the list has loaded and a record is in the form.
        /// </summary>
        private void HandleGridControlButtons()
        {
            if ((SubFamilyMasterList == null) || (SubFamilyMasterSC == null))
            {
                this.crudOperations.AllowDeleting = false;
                this.crudOperations.AllowEditing = false;
            }
            else
            {
                this.crudOperations.AllowDeleting = true;
                this.crudOperations.AllowEditing = true;
            }
        }
        
     
        #region Events

        /// <summary>
        /// One handler serves two editors, told apart by name.
        /// </summary>
        private void txtCode_Validate(object sender, ValidationEventArgs e)
        {
            if (((DevExpress.Xpf.Editors.TextEdit)sender).Name == "txtFamilyCode")
            {
                // Before the families have loaded, any family code is accepted.
                if (Family == null)
                    return;

                // Example: firm 5 has families "A" and "B". Typing "C" fails and clears the code
                // and name; typing "B" passes and fills B's name.
                List<FamilyMasterSC> relatedFamilyList = Family.Where(o => o.NFIRMNUMBER == SubFamilyMasterSC.NFIRMNUMBER).ToList();
                if (!relatedFamilyList.Any(o => o.CFAMILYCODE == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = "No such code exists";
                    SubFamilyMasterSC.CFAMILYCODE = string.Empty;
                    SubFamilyMasterSC.CFAMILYNAME = string.Empty;
                    
                }
                else
                {
                    e.IsValid = true;

                    SubFamilyMasterSC.CFAMILYNAME = relatedFamilyList.Where(o => o.CFAMILYCODE == Convert.ToString(e.Value)).Select(i => i.CFAMILYNAME).SingleOrDefault();
                }
            }

            if (crudOperations != null && ((DevExpress.Xpf.Editors.TextEdit)sender).Name == "txtCode")
            { 
                // Example: firm 5 already has "SF1". Adding "SF1" under firm 5 fails, while adding
                // it under firm 6 passes.
                if (crudOperations.CurrFormState == FormStates.AddingNew)
                    if (SubFamilyMasterList != null && SubFamilyMasterList.Where(o => o.NFIRMNUMBER == SubFamilyMasterSC.NFIRMNUMBER).Any(i => i.CSUBFAMILYCODE == Convert.ToString(e.Value)))
                    {
                        e.ErrorContent = string.Format("{0} sub family code already exists in {1} !!", Convert.ToString(e.Value), cboDP.SelectedDPID);
                        e.IsValid = false;
                        this.txtCode.Focus();
                    }
                    
            }
                
            
        }


        /// <summary>
        /// Keeps the form in step with the grid's focused row.
        /// </summary>
        private void DgvSubFamilyDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {

            GetMasterOrInnerMasterData();
        }

        private void cboDP_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
        }
      

        #endregion

        #region Service

        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // GridSelectedItem is cast to FamilyMasterSC because SetSearchPanelContext fills the
            // panel with families.
            SubFamilyMasterSC.CFAMILYCODE = ((FamilyMasterSC)e.GridSelectedItem).CFAMILYCODE;
            SubFamilyMasterSC.CFAMILYNAME = ((FamilyMasterSC)e.GridSelectedItem).CFAMILYNAME;
            
        }
      
        private void txtFamily_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            SetSearchPanelContext(sender);
        }

        /// <summary>
        /// e.Result is decompressed into a list whose item 0 holds the sub families and item 1 the
        /// families. Setting SubFamilyMasterList binds the grid. IsLoading is cleared whether or
        /// not the call failed.
        /// </summary>
        void Master_GetSubFamilyDetailsCompleted(object sender, MastersSrvRef.GetSubFamilyDetailsCompletedEventArgs e)
        {
            masterClient.GetSubFamilyDetailsCompleted -= new EventHandler<MastersSrvRef.GetSubFamilyDetailsCompletedEventArgs>(Master_GetSubFamilyDetailsCompleted);
            if (e.Error == null)
            {
                List<object> dataResult = Decompressor.DeSerialize<List<object>>(e.Result);
                SubFamilyMasterList = (dataResult[0] as List<SubFamilyMasterSC>).ToObservableCollection();
                Family = dataResult[1] as List<FamilyMasterSC>;
               
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            IsLoading = false;
        }

        /// <summary>
        /// e.UserState carries the form state string sent by SaveFunc or DeleteFunc. After an edit
        /// nothing is added, because the form object is the grid's own row object and was changed
        /// in place.
        /// </summary>
        void Master_SaveSubFamilyMasterDetailsCompleted(object sender, MastersSrvRef.SaveSubFamilyMasterDetailsCompletedEventArgs e)
        {
            masterClient.SaveSubFamilyMasterDetailsCompleted -= new EventHandler<MastersSrvRef.SaveSubFamilyMasterDetailsCompletedEventArgs>(Master_SaveSubFamilyMasterDetailsCompleted);
            string currentState = (string)e.UserState;
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this.SubFamilyMasterSC.EndEdit();
                // A new record is added to the list, which is created first if the load never
                // filled it.
                if (currentState == FormState.Add)
                {
                    if (SubFamilyMasterList == null)
                        SubFamilyMasterList = new ObservableCollection<SubFamilyMasterSC>();
                    SubFamilyMasterList.Add(SubFamilyMasterSC);
                }
                else if (currentState == FormState.Delete)
                {
                    // After a delete, the first remaining row is shown. If none are left, the form
                    // keeps the deleted record.
                    bool IsDeleted = SubFamilyMasterList.Remove(SubFamilyMasterSC);
                    if (SubFamilyMasterList != null)
                    {
                        if (SubFamilyMasterList.Count > 0)
                            SubFamilyMasterSC = SubFamilyMasterList[0];
                    }
                    
                }
                    

                // Only after a successful save are the form locked and the grid enabled again.
                this.ChangeControlsState(false);
                this.dgvSubFamilyDetails.IsEnabled = true;
                

            }
            else
            {
                // On failure the form stays editable with the grid disabled, so the user can
                // change the values and save again.
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);               
            }
            this.IsLoading = false;
        }
        #endregion

        public MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }

        public object GetExcelParameters()
        {
            // Excel export options are tied to the sub family window type.
            return new ExcelOptionSC(Model.WindowType.SUBFAMILYMASTER);
        }

        #region IDisposable Members

        /// <summary>
        /// Aborts the service client, detaches its completion handlers and the UI event handlers,
        /// and then drops control references. After this, the SubFamilyMasterSC getter returns
        /// null.
        /// </summary>
        public void Dispose()
        {
            if (masterClient != null)
            {
                masterClient.Abort();
                masterClient.GetSubFamilyDetailsCompleted -= new EventHandler<MastersSrvRef.GetSubFamilyDetailsCompletedEventArgs>(Master_GetSubFamilyDetailsCompleted);
                masterClient.SaveSubFamilyMasterDetailsCompleted -= new EventHandler<MastersSrvRef.SaveSubFamilyMasterDetailsCompletedEventArgs>(Master_SaveSubFamilyMasterDetailsCompleted);
                masterClient = null;
            }
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            dgvSubFamilyDetails.CurrentItemChanged -= DgvSubFamilyDetails_CurrentItemChanged;
            txtCode.Validate -= new ValidateEventHandler(txtCode_Validate);
            txtFamilyCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtFamily_SearchClicked);
            cboDP.EditValueChanged -= new EditValueChangedEventHandler(cboDP_EditValueChanged);
            this.crudOperations = null;
          
            this.dgvSubFamilyDetails.ItemsSource = null;
            this.tableViewSubFamilyMaster = null;
            this.dgvSubFamilyDetails = null;
            this.cboDP.ItemsSource = null;
            this.cboDP = null;
            this.txtCode = null;
            this.txtFamilyCode = null;
            this.txtName = null;
            this.cboState.ItemsSource = null;
            this.cboState = null;
            this.txtFax = null;
            this.txtTelephone = null;
            this.txtRegional = null;
            this.txtContactPerson = null;
            this.txtEmail = null;
            this.txtWebsite = null;
            this.Family = null;
            this.colMultiDP = null;
            this.layoutGroup1 = null;
            this.layoutControlSubFamilyMaster = null;
        }


        #endregion
        public string GetTitle()
        {
            return "Sub Family Master";
        }

        #region CRUD

        public Operations GetCRUDControl()
        {
            return this.crudOperations;

        }

        /// <summary>
        /// Must run before the toolbar is used, because the toolbar acts only through these
        /// delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            this.crudOperations.AddFunc = this.AddFunc;
            this.crudOperations.SaveFunc = this.SaveFunc;
            this.crudOperations.EditFunc = this.EditFunc;
            this.crudOperations.CancelFunc = this.CancelFunc;
            this.crudOperations.DeleteFunc = this.DeleteFunc;
            this.crudOperations.ValidateFunc = this.ValidateFunc;
        }

        #endregion

        #region Focus

        /// <summary>
        /// Focus goes to the DP combo when it is enabled and the company is multi-DP, otherwise to
        /// the code box, then the name box, and finally the grid.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl { get { if (cboDP.IsEnabled) { if(Company.IsMultiDP) return cboDP; } if (txtCode.IsEnabled) return txtCode; if (txtName.IsEnabled) return txtName;   return dgvSubFamilyDetails; } }

        #endregion

        /// <summary>
        /// Families filled by the load; validation and the search panel use them.
        /// </summary>
        public System.Collections.Generic.List<BelmeRa.Model.Masters.FamilyMasterSC> Family { get; set; }

        /// <summary>
        /// The grid's ItemsSource is this list. The getter returns null before the load or when the
        /// source is another collection type.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<BelmeRa.Model.Masters.SubFamilyMasterSC> SubFamilyMasterList
        {
            get
            {
                return this.dgvSubFamilyDetails.ItemsSource as ObservableCollection<SubFamilyMasterSC>;
            }
            set
            {
                this.dgvSubFamilyDetails.ItemsSource = value;

            }
        }
    }
}
