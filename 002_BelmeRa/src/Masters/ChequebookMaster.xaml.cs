using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using BelmeRa.BLL;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for ChequebookMaster.xaml
    /// </summary>
    /// 
    public partial class ChequebookMaster : BaseControl, IBaseControl
    {
        MastersSrvClient _client;

        /// <summary>
        /// Provides access to the datacontext of the main controls panel
        /// </summary>
        private ChequebookMasterSC _ChequebookMasterSC
        {
            // The grid is null until InitializeComponent has run, so the getter returns null
            // instead of throwing.
            get
            {
                //because this control is loaded even if the user has not opened this control,
                //we need to guard for un loaded state
                if (grdChequebookMaster != null)
                {
                    return (ChequebookMasterSC)grdChequebookMaster.DataContext;
                }
                return null;
            }
            set { grdChequebookMaster.DataContext = value; }
        }

        /// <summary>
        /// Provides access to the items source list of the datagrid
        /// </summary>
        public ObservableCollection<ChequebookMasterSC> _ChequebookMasterList
        {
            // The 'as' cast returns null before the first load completes, so callers such as
            // SetCRUDObjectStatus must check for null.
            get { return dgvChequeBookDetails.ItemsSource as ObservableCollection<ChequebookMasterSC>; }
            set { dgvChequeBookDetails.ItemsSource = value; }
        }

        /// <summary>
        /// Constructor
        /// this is called when this screen is loaded from the main window
        /// </summary>
        public ChequebookMaster()
        {
            // Must run first, because the _ChequebookMasterSC setter below dereferences
            // grdChequebookMaster.
            this.InitializeComponent();
            _client = ServiceFactory.GetMastersSrvClient();
            //Make Main Controls Panel Blank (New Window)
            _ChequebookMasterSC = new ChequebookMasterSC();
            // The form starts read-only; only Add and Edit enable input.
            SetControlEnability(false);
            //Get the list from server
            GetChequebookMaster(Company.CurrentFirmNumber); 
            // Handles row changes from the grid source that the load callback assigns, rebinding
            // the panel to the focused row.
            dgvChequeBookDetails.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvChequeBookDetails_CurrentItemChanged);
        }

        #region Events

        #region Events - Non Button Events

        /// <summary>
        /// Fires when the current row of the grid changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        void DgvChequeBookDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            DisplayData();
        }

        #region Fetch ComboBox Index Events
        /// <summary>
        /// Stores the currently selected bank account in the current item
        /// </summary>
        private void cboBank_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (cboBankName.SelectedItem != null)
            {
                ComboBoxData Selected = cboBankName.SelectedItem as ComboBoxData;
                // Items come from the service's ComboBoxSource. Code and name are both copied so
                // the grid's Bank column shows the new name without a reload.
                _ChequebookMasterSC.CACCOUNTCODE = Selected.CValueMember;
                _ChequebookMasterSC.CACCOUNTNAME = Selected.DisplayMember;
            }
        }
        #endregion

        #endregion

        #region Events - Callbacks

        /// <summary>
        /// Callback Event Fires When GetChequebookMaster Service is completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Master_GetChequebookMasterCompleted(object sender, GetChequebookMasterCompletedEventArgs e)
        {
            //Switch off the busy control
            base.IsLoading = false;

            //Remove Event as a good programming practice
            _client.GetChequebookMasterCompleted -= new EventHandler<GetChequebookMasterCompletedEventArgs>(Master_GetChequebookMasterCompleted);

            // On error the current grid source is left untouched.
            if (e.Error != null)
            {
                //Some Communication Related Error has Occured
                //No Need to handle second click in this case
                //Controls has not been disabled yet to apply this check
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            //Control is free and we can continue
            //Deserialize e.Result
            ListContainer res = Decompressor.DeSerialize<ListContainer>(e.Result);


            // Each successful load replaces the whole grid source with a new collection.
            _ChequebookMasterList = res.GetSourceOfType<List<ChequebookMasterSC>>(0).ToObservableCollection();
            // The bank list is taken only from the first load; later reloads keep it.
            if (cboBankName.ItemsSource == null)
            {
                cboBankName.ItemsSource = res.GetSourceOfType<ComboBoxSource>(0);
            }
        }

        /// <summary>
        /// Callback Event Fires When SaveChequebookMaster Service is completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Master_SaveChequebookMasterCompleted(object sender, SaveChequebookMasterCompletedEventArgs e)
        {
            //Switch off the busy control
            base.IsLoading = false;
            //Remove Event as a good programming practice
            _client.SaveChequebookMasterCompleted -= new EventHandler<SaveChequebookMasterCompletedEventArgs>(Master_SaveChequebookMasterCompleted);

            // The user state is the form action passed as the third argument of
            // SaveChequebookMasterAsync. It tells this callback whether to add or remove the item.
            string FormAction = (string)e.UserState;
            if (e.Error == null)
            {

                //Everything is Fine
                //Show Save Confirmation as MsgBox
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                _ChequebookMasterSC.EndEdit();

                //If this is save after new operation
                if (FormAction == DBMode.Add)
                {
                    //Add this item to the current list
                    if (_ChequebookMasterList == null)
                        _ChequebookMasterList = new ObservableCollection<ChequebookMasterSC>();
                    _ChequebookMasterList.Add(_ChequebookMasterSC);
                }
                //If this is save after delete operation
                if (FormAction == DBMode.Delete)
                {
                    //Remove this item from the current list
                    bool remove = _ChequebookMasterList.Remove(_ChequebookMasterSC);

                    //Refresh the Stores
                    if (_ChequebookMasterList != null)
                    {
                        // With rows left, the first row becomes current. On an empty list the
                        // deleted object remains the data context.
                        if (_ChequebookMasterList.Count > 0)
                        {
                            //Display the first item in data control
                            _ChequebookMasterSC = _ChequebookMasterList[0];
                            fgvChequeBookList.FocusedRowHandle = 0;
                        }
                    }
                }


                //Refresh the Grid
                dgvChequeBookDetails.RefreshData();

                //Return Back to Normal State
                SetControlEnability(false);
                // Add and Edit disabled the grid so the current row could not change during input.
                // It is re-enabled only after a successful save.
                dgvChequeBookDetails.IsEnabled = true;
            }
            else
            {
                //Some Communication Related  or Persistent Related Error has Occured
                //No Need to handle second click in this case
                //Show Save Unsucessfull Information
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                // On failure the form stays in input mode with the grid disabled, so the user can
                // retry or cancel.
                return;
            }
        }
        #endregion

        #endregion
        #region Operations Function

        /// <summary>
        /// Sets The New Mode In The BackOffice
        /// </summary>
        /// <returns></returns>
        private bool Add()
        {
            //Set the form to edit mode
            SetControlEnability(true);
            // Changing rows would run DisplayData and replace the new record in the data context.
            dgvChequeBookDetails.IsEnabled = false;

            // Bindings write into this object. It joins the grid list only after the save
            // succeeds.
            _ChequebookMasterSC = new ChequebookMasterSC();
            // Set through the control so the two-way binding writes the current firm into the new
            // record.
            cboFirmNo.EditValue = Company.Current.NFIRMNUMBER;

            //Set the focus to the first tab control
            cboFirmNo.Focus();
            return true;
        }

        /// <summary>
        /// Undoes the operation (Reload the data from DataObject)
        /// </summary>
        /// <returns></returns>
        private bool Cancel()
        {
            // Restores the values saved by BeginEdit in Edit.
            _ChequebookMasterSC.CancelEdit();
            SetControlEnability(false);

            dgvChequeBookDetails.IsEnabled = true;
            // Rebinds to the focused row, which also drops an unsaved record created by Add.
            DisplayData();
            return true;
        }

        /// <summary>
        /// validates all controls in the main control panel
        /// </summary>
        /// <returns></returns>
        private bool CanVal()
        {
            // Validates every control inside the layout, not just the editable fields.
            return MyValidationHelper.IsValid(grdChequebookMaster);
        }

        /// <summary>
        /// Save all main controls
        /// </summary>
        /// <returns></returns>
        private bool SaveData()
        {
            //Get the FormAction
            string formAction = string.Empty;
            // The callback compares this string with DBMode.Add and DBMode.Delete.
            formAction = Extensions.GetCurrentFormState(CRUDObj_ChequebookMaster);

            //Take the DP id of the selected firm
            _ChequebookMasterSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == _ChequebookMasterSC.NFIRMNUMBER).Select(c => c.NDPID).SingleOrDefault();

            //Show The App Panel To Signal the user any problem with the service
            base.IsLoading = true;

            //Invoke Save Operation
            _client.SaveChequebookMasterCompleted += new EventHandler<SaveChequebookMasterCompletedEventArgs>(Master_SaveChequebookMasterCompleted);
            // The handler is attached per request and removed in the callback. Returning true ends
            // the action while the save is still pending.
            _client.SaveChequebookMasterAsync(formAction, _ChequebookMasterSC, formAction);

            //Stop the form from further edit until on calback
            return true;
        }

        /// <summary>
        /// Sets the datacontext to edit mode
        /// </summary>
        /// <returns></returns>
        private bool Edit()
        {
            //Edit
            //Save object copy for undo. Required to implement CancelEdit Feature
            _ChequebookMasterSC.BeginEdit();
            // Enables every input first; the fields locked below must be disabled after this call
            // or it would re-enable them.
            SetControlEnability(true);

            //Controls which should not be changed in Editmode
            txtChequeNo.IsEnabled = false;

            dgvChequeBookDetails.IsEnabled = false;
            cboBankName.Focus();

            // Firm and bank cannot change while an existing record is being edited.
            cboFirmNo.IsEnabled = false;
            cboBankName.IsEnabled = false;
            return true;
        }

        /// <summary>
        /// Delete the selected row
        /// </summary>
        /// <returns></returns>
        private bool Delete()
        {
            string formAction = string.Empty;
            formAction = Extensions.GetCurrentFormState(CRUDObj_ChequebookMaster);

            //Show The App Panel To Signal the user any problem with the service
            base.IsLoading = true;

            //Invoke Save Operation
            _client.SaveChequebookMasterCompleted += new EventHandler<SaveChequebookMasterCompletedEventArgs>(Master_SaveChequebookMasterCompleted);
            // Delete goes through the save service. The form state sent as user state makes the
            // callback remove the item from the list.
            _client.SaveChequebookMasterAsync(formAction, _ChequebookMasterSC, formAction);

            //Stop the form from further edit until on calback
            return true;
        }

        /// <summary>
        /// Exports the current controls to excel
        /// </summary>
        private bool ExportToExcel()
        {

            fgvChequeBookList.ExportToExcel(true);

            return true;
        }
        #endregion


        #region Functions - Helpers
        /// <summary>
        /// Gets the List of Chequebook Masters
        /// </summary>
        private void GetChequebookMaster(int nFirmNo)
        {
            //Show the page busy control
            base.IsLoading = true;

            //Get the list from server
            _client.GetChequebookMasterCompleted += new EventHandler<GetChequebookMasterCompletedEventArgs>(Master_GetChequebookMasterCompleted);
            // The load callback does not read the user state, so null is passed.
            _client.GetChequebookMasterAsync(nFirmNo, null);
        }

        /// <summary>
        /// Displays Data For The User
        /// </summary>
        private void DisplayData()
        {
            //Bind If Current Data Is Present
            _ChequebookMasterSC = fgvChequeBookList.FocusedRowData.Row as ChequebookMasterSC;
            // Row is null when no row is focused. That leaves the data context null and disables
            // Edit and Delete.
            SetCRUDObjectStatus();
        }

        /// <summary>
        /// Enabled / Disable individual controls - Problem with enabling entire control in xaml
        /// </summary>
        private void SetControlEnability(bool boolCanInput)
        {
            MyControlManager.IsEnabled(this, "backStgChequeBookMaster", boolCanInput);
        }

        /// <summary>
        /// Sets the operation buttons and menu Enabled status
        /// </summary>
        private void SetCRUDObjectStatus()
        {
            // Edit and Delete need both a loaded list and a current record.
            if (_ChequebookMasterList == null || _ChequebookMasterSC == null)
            {
                CRUDObj_ChequebookMaster.AllowDeleting = false;
                CRUDObj_ChequebookMaster.AllowEditing = false;
                return;

            }
            CRUDObj_ChequebookMaster.AllowDeleting = true;
            CRUDObj_ChequebookMaster.AllowEditing = true;
        }
        #endregion

        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            //Not required in this master
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            if (_client != null)
            {
                // Abort ends any pending call. The handlers are then detached so a late completion
                // cannot reach the controls nulled below.
                _client.Abort();
                _client.GetChequebookMasterCompleted -= new EventHandler<GetChequebookMasterCompletedEventArgs>(Master_GetChequebookMasterCompleted);
                _client.SaveChequebookMasterCompleted -= new EventHandler<SaveChequebookMasterCompletedEventArgs>(Master_SaveChequebookMasterCompleted);
                _client = null;
            }

            dgvChequeBookDetails.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvChequeBookDetails_CurrentItemChanged);
            // The handler was attached in XAML; removing it drops the combo's reference to this
            // control.
            cboBankName.SelectedIndexChanged -= new RoutedEventHandler(cboBank_SelectedIndexChanged);

            // After Dispose the control cannot be reused, since these members are null.
            _ChequebookMasterSC = null;
            _ChequebookMasterList = null;
            cboFirmNo = null;
            cboBankName = null;
            txtChequeNo = null;
            txtStartingSeedNo = null;
            txtEndingSeedNo = null;
            dgvChequeBookDetails = null;
            fgvChequeBookList = null;
            CRUDObj_ChequebookMaster = null;
            FirmId = null;
            grdChequebookMaster = null;
        }

        #endregion

        #region IControl Members

        /// <summary>
        /// Returns the title of this control
        /// </summary>
        /// <returns>A string representing the title</returns>
        public string GetTitle()
        {
            return "Chequebook Master";
        }

        /// <summary>
        /// Returns the CRUDobject of this control
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            return CRUDObj_ChequebookMaster;
        }

        public void IntializeCRUD()
        {         
            CRUDObj_ChequebookMaster.EditFunc = Edit;
            CRUDObj_ChequebookMaster.DeleteFunc = Delete;
            CRUDObj_ChequebookMaster.AddFunc = Add;
            CRUDObj_ChequebookMaster.SaveFunc = SaveData;
            CRUDObj_ChequebookMaster.ExcelFunc = ExportToExcel;
            CRUDObj_ChequebookMaster.CancelFunc = Cancel;
            CRUDObj_ChequebookMaster.ValidateFunc = CanVal;
        }

        /// <summary>
        /// The control to which focus would be set by the framework
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // Firm gets first focus only when several DPs exist; otherwise input starts at the
                // bank.
                if (Company.IsMultiDP)
                {
                    return cboFirmNo as Control;
                }
                else
                {
                    return cboBankName as Control;

                }
            }
        }
        #endregion
    }
}
