using DevExpress.Xpf.Core.ServerMode;
using BelmeRa.Masters;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Xml.Linq;
using System.ServiceModel.Dispatcher;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using MastersRef = BelmeRa.MastersRef;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;


namespace BelmeRa.Masters
{
    public partial class GroupMaster : BaseControl, IBaseControl
    {

        #region Local Variable
        MastersRef.MastersSrvClient proxy; 
        #endregion


        #region Constructor
        public GroupMaster()
        {
            this.InitializeComponent();

            // One proxy serves every call on this screen, and handlers are attached per call.
            this.proxy = ServiceFactory.GetMastersSrvClient();
            //We have to clear this datacontext in constructor, because no need to add locaization specific code in ClearControl methods in Savecomplete event.
            this._GroupMasterSC = new GroupMasterSC();
           
            //This methods will only disable fields which will not be used when user click on new. It will not wark for edit/delete
            this.SetDataCollectionStatus(false);   
            // This sets the category source and starts the group load for the current company.
            this.FillCompanyComboBox(Company.Current.NFIRMNUMBER);
            this.dgvGroupDetails.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvGroupDetails_CurrentItemChanged);          
            this.txtCode.Validate += new ValidateEventHandler(txtCode_Validate);


            
        }
        #endregion


        #region Properties
        /// <summary>
        /// Your current object in DataContext
        /// </summary>
        private GroupMasterSC _GroupMasterSC
        {
            get
            {
                // This gives null until InitializeComponent has created MainLayout.
                if (this.MainLayout != null)
                {
                    return (GroupMasterSC)this.MainLayout.DataContext;
                }
                return null;
            }
            set
            {
                this.MainLayout.DataContext = value;
            }
        }

        /// <summary>
        /// Your collection list For Grid and Tabulation
        /// </summary>
        private ObservableCollection<GroupMasterSC> _GroupMasterSCList
        {
            get
            {
                // This gives null until the load completes, or if ItemsSource is not an
                // ObservableCollection.
                return this.dgvGroupDetails.ItemsSource as ObservableCollection<GroupMasterSC>;
            }
            set
            {
                this.dgvGroupDetails.ItemsSource = value;
            }
        }
        #endregion

        #region Command Methods
        private bool OnAddClick()
        {
            this.SetDataCollectionStatus(true);
            // The grid stays disabled while adding. Otherwise a row change would fire
            // CurrentItemChanged and ShowGroupDetails would replace the record being entered.
            dgvGroupDetails.IsEnabled = false;

            //Initialise and clear data context on Add mode
            _GroupMasterSC = new GroupMasterSC();      

            //We have to set Default value on new
            this.cmbCompany.EditValue = Company.Current.NFIRMNUMBER; 
            SetFocus(cmbCompany);
            return true;
        }
        /// <summary>
        /// Cancel Current Information After clicking on Edit or New Button
        /// </summary>
        /// <returns></returns>
        private bool OnCancelClick()
        {
            //Cancel parent edit operation
            this._GroupMasterSC.CancelEdit(); 
            // CancelEdit restores the values captured by BeginEdit. ShowGroupDetails then rebinds
            // to the focused row, which also drops an unsaved new record.
            this.SetDataCollectionStatus(false);
            dgvGroupDetails.IsEnabled = true;
            ShowGroupDetails();
            return true;
        }
        private bool OnValidationClick()
        {
            return MyValidationHelper.IsValid(this.MainLayout);
        }


        /// <summary>
        /// Save Records
        /// </summary>
        private bool OnSaveClick()
        {
            //This variable use for user activity logging Purpose.
            string screenstate = string.Empty;
            //this function give current screen state that is add/edit/delete
            screenstate = Extensions.GetCurrentFormState(this.Actions);

            // The loading state stays on until the save completion handler clears it.
            base.IsLoading = true;

            // The company's NDPID is looked up from the chosen firm number before saving.
            // SingleOrDefault gives the default value when no company matches and throws when two
            // share the firm number.
            this._GroupMasterSC.NDPID = Data.Companies.Where(t => t.NFIRMNUMBER == _GroupMasterSC.NFIRMNUMBER).Select(c => c.NDPID).SingleOrDefault();
                
            proxy.SaveGroupMasterCompleted += new EventHandler<MastersRef.SaveGroupMasterCompletedEventArgs>(Master_SaveGroupMasterCompleted);
            // The form state is passed as the user state as well, so the completion handler can
            // tell an add from a delete through e.UserState.
            proxy.SaveGroupMasterAsync(_GroupMasterSC, screenstate, screenstate);
            return true;

        }
        /// <summary>
        /// Edit Record 
        /// </summary>
        private bool OnEditClick()
        {
            this._GroupMasterSC.BeginEdit();   //create a duplicate memory area for @your SC collection so if any conflict occured that can used in future course for know the real orignal value and execute your query 

            this.SetDataCollectionStatus(true);
            //We need to disable key fields
            this.txtCode.IsEnabled = false;
            // The grid is locked during edit so a row change cannot swap the record between
            // BeginEdit and save or cancel.
            dgvGroupDetails.IsEnabled = false;
            SetFocus(txtCDescription); 
            return true;
        }
        /// <summary>
        /// Delete Record 
        /// </summary>
        private bool OnDeleteClick()
        {
            //This variable ues for user activity logging Purpose.
            string screenstate = string.Empty;
            //this function give current screen state that is add/edit/delete
            screenstate = Extensions.GetCurrentFormState(this.Actions);

            base.IsLoading = true;
            proxy.SaveGroupMasterCompleted += new EventHandler<MastersRef.SaveGroupMasterCompletedEventArgs>(Master_SaveGroupMasterCompleted);
            proxy.SaveGroupMasterAsync(_GroupMasterSC,screenstate,screenstate);
            return true;

        }
        #endregion

        #region Databind Methods
        //This method will work after select every row in Grid
        private void ShowGroupDetails()
        {
            // This is null when no row is focused. SetKeyButtonStatus then turns off Edit and
            // Delete.
            this._GroupMasterSC = this.tbvGroupDetails.FocusedRowData.Row as GroupMasterSC;
            SetKeyButtonStatus();
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Disable/Enable button when collection is Empty or null , and also enable/disable as well when record(s) exists 
        /// </summary>
        private void SetKeyButtonStatus()
        {
            if (this._GroupMasterSCList == null || this._GroupMasterSC == null)
            {
                // Edit and Delete need both a loaded list and a current record.
                Actions.AllowDeleting = false;
                Actions.AllowEditing = false;
            }
            else
            {
                Actions.AllowDeleting = true;
                Actions.AllowEditing = true;
            }
        }

        /// <summary>
        /// Collection State Change Should Reflect in Screen . Mandatory methods if you required to Enable/Disable field on buttons click
        /// </summary>
        /// <param name="DataCollectionEnabled"></param>
        private void SetDataCollectionStatus(bool DataCollectionEnabled)
        {
            MyControlManager.IsEnabled(this, AppControlsResource.DataLayout, DataCollectionEnabled);
        }


        #endregion


        //Your default control for change the control visibility control..
        public Control DefaultFocusableControl
        {
            get
            {
                // With several companies, the company must be chosen first. Otherwise input starts
                // at the code.
                if (Company.IsMultiDP)
                {
                    return cmbCompany;
                }
                else
                {
                    return txtCode;
                }
            }
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        #region Event Handler
        void DgvGroupDetails_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            ShowGroupDetails();
        }
        #endregion




        #region ParentChild
        private void FillCompanyComboBox(int nCompanyID)
        {
            this.IsLoading = true;
            this.cmbCCategory.ItemsSource = Data.States;
            proxy.GetGroupMasterCompleted += new EventHandler<BelmeRa.MastersRef.GetGroupMasterCompletedEventArgs>(Master_GetGroupMasterCompleted);
            // Only the groups of the given company are requested, so the duplicate check sees that
            // company's groups only.
            proxy.GetGroupMasterAsync(nCompanyID, null);
        }
        void Master_GetGroupMasterCompleted(object sender, BelmeRa.MastersRef.GetGroupMasterCompletedEventArgs e)
        {
            // Each load and save attaches this handler just before its call. Removing it here
            // keeps one subscription per pending call, so a later call does not run the handler
            // twice. Removing a new delegate works because delegates with the same target and
            // method compare equal.
            proxy.GetGroupMasterCompleted -= new EventHandler<BelmeRa.MastersRef.GetGroupMasterCompletedEventArgs>(Master_GetGroupMasterCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error); 
            }
            else
            {
                // The result is a serialized ListContainer, and the group list sits at source
                // index 0.
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                this._GroupMasterSCList = container.GetSourceOfType<List<GroupMasterSC>>(0).ToObservableCollection();
            }
            // Loading is cleared on both success and error, which ends the wait started in
            // FillCompanyComboBox.
            this.IsLoading = false;
        }
        #endregion
        #region SaveComplete
        void Master_SaveGroupMasterCompleted(object sender, BelmeRa.MastersRef.SaveGroupMasterCompletedEventArgs e)
        {
            //Unsubscribe to Your Proxy Event Or repeated Execution of this event
            proxy.SaveGroupMasterCompleted -= new EventHandler<MastersRef.SaveGroupMasterCompletedEventArgs>(Master_SaveGroupMasterCompleted);
            //To make collection , because you can not use localization without collection
            if (this._GroupMasterSCList == null)
            {
                this._GroupMasterSCList = new ObservableCollection<GroupMasterSC>();
            }
            //Get this userstate value ....
            string userstate = (string)e.UserState;
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this._GroupMasterSC.EndEdit();
                if (userstate == FormState.Add)
                {
                    // The grid gets the same instance that is bound to the form, not a copy.
                    this._GroupMasterSCList.Add(_GroupMasterSC);//1. on SAVE add successfully inserted recordet to the list in UI
                }

                if (userstate == FormState.Delete)
                {
                    //This Code Importent in Delete case
                    this._GroupMasterSCList.Remove(_GroupMasterSC);//2. on DELETE remove the record from the list in UI

                    if (this._GroupMasterSCList != null)
                    {
                        if (this._GroupMasterSCList.Count > 0)
                        {
                            // The first remaining row becomes the bound record. When the list is
                            // empty, nothing is rebound.
                            _GroupMasterSC = this._GroupMasterSCList[0]; //3. on DELETE focus the first record from listr IF Exist
                            tbvGroupDetails.FocusedRowHandle = 0;
                        }
                    }
                }
            }
            else
            {
                //Specific Errors in Bll and DAL has been handled Here....
                ExceptionType? ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                if (userstate == FormState.Edit && this._GroupMasterSC != null)
                {
                    // A failed edit is rolled back to the values captured by BeginEdit.
                    this._GroupMasterSC.CancelEdit();
                }
            }
            //This method will only disable fields which will not be used when user save/delete the items.... 
            this.SetDataCollectionStatus(false);
            // The grid is re-enabled whether the save succeeded or failed.
            dgvGroupDetails.IsEnabled = true;
            this.IsLoading = false;

        }
        #endregion

        #region DisposeClass
        public void Dispose()
        {
            if (proxy != null)
            {
                // Abort drops the channel at once without waiting for pending calls, so their
                // completion handlers may not run.
                proxy.Abort();
            }
            this.txtCode.Validate -= new ValidateEventHandler(txtCode_Validate);
            this.dgvGroupDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvGroupDetails_CurrentItemChanged);
            this._GroupMasterSC = null;
            this._GroupMasterSCList = null;

            this.cmbCompany.ItemsSource = null;
            this.cmbCompany = null;
            this.txtCode = null;
            this.txtCDescription = null;
            this.txtCDescriptionl = null;
            this.txtCNotes = null;
            this.cmbCCategory.ItemsSource = null;
            this.cmbCCategory = null;
            this.Actions = null;
            this.dgvGroupDetails.ItemsSource = null;
            this.tbvGroupDetails = null;
            this.dgvGroupDetails = null;
            
        } 
        #endregion

        #region Not Required Methods
        public object GetExcelParameters()
        {
            return null ;
        }
        #endregion


        #region IBaseControl Members

        public string GetTitle()
        {
            return ScreenInfoRessources.GroupMaster;
        }

        #endregion


        #region Validation

        void txtCode_Validate(object sender, ValidationEventArgs e)
        {
            if (_GroupMasterSC != null)
            {
                if (e.Value != null)
                {
                    if (Actions.CurrFormState == FormStates.AddingNew)
                    {
                        // 1. For checking firm level duplicate in add mode
                        if (_GroupMasterSCList != null && _GroupMasterSCList.Where(s => s.NFIRMNUMBER == _GroupMasterSC.NFIRMNUMBER).Any(c => c.CGROUPCODE == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            // The message is filled with the typed code and the DPID selected in
                            // the company combo.
                            e.ErrorContent = string.Format(ErrorHandler.MessageRessources.DuplicateCodeAlreadyExistsInsideCompanyannju.GetLocalisedString(), e.Value.ToString(), cmbCompany.SelectedDPID);
                            e.Handled = true;
                            return;

                        }
                    }
                }
            }
        }
        #endregion

        public Operations GetCRUDControl()
        {
            return this.Actions;
        }

        public void IntializeCRUD()
        {
            Actions.EditFunc = new Func<bool>(OnEditClick);
            Actions.DeleteFunc = new Func<bool>(OnDeleteClick);
            Actions.AddFunc = new Func<bool>(OnAddClick);
            Actions.SaveFunc = new Func<bool>(OnSaveClick);
            Actions.CancelFunc = new Func<bool>(OnCancelClick);
            Actions.ValidateFunc = new Func<bool>(OnValidationClick);
        }
    }
}
