/*
 * Maintains narration master records. A grid lists the records from the masters service, and
 * whichever record is focused in the grid becomes the control's DataContext, which the header
 * editors show and edit. Add, Edit, Delete, Save, Cancel and Validate are handed to the CRUD
 * toolbar. Save and Delete call the same service method with the current form state, and one
 * completion handler updates the local list according to that state. While a record is being added
 * or edited, the grid is disabled so the focused row cannot change under the editor.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.MastersRef;
using System.ServiceModel;
namespace BelmeRa.Masters.ViewMaster
{
    public partial class NarrationMaster : BaseControl,IBaseControl
    {
        MastersSrvClient _MastersSrvClient;
        // Key of the editing group's ControlSettings; its value is not in the source.
        private const string pEditingControlNames = nameof(pEditingControlNames);

        #region @@ Constructor @@

        public NarrationMaster()
        {
            InitializeComponent();

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();

            // Gives the whole control an empty record as its DataContext until a focused row
            // replaces it.
            _NarrationMasterSC = new NarrationMasterSC(); // Always Bound to Header Controls Eg: TxtCode, TxtName
            SetEditingMode(false);
            LoadAllData();
            dgvNarrationDetails.CurrentItemChanged += DgvNarrationDetails_CurrentItemChanged;


        }

        #endregion

        #region @@ Properties @@
        /// <summary>
        /// Reads null when the DataContext is null or of another type, e.g. after a delete empties
        /// the grid.
        /// </summary>
        NarrationMasterSC _NarrationMasterSC
        {
            get { return DataContext as NarrationMasterSC; }
            set { DataContext = value; }
        }
        /// <summary>
        /// Assigning a list also recomputes the Edit/Delete permissions, which depend on the list
        /// existing.
        /// </summary>
        ObservableCollection<NarrationMasterSC> _NarrationMasterSCList
        {
            get { return this.dgvNarrationDetails.ItemsSource as ObservableCollection<NarrationMasterSC>; }
            set
            {
                this.dgvNarrationDetails.ItemsSource = value;
                IntializeMyIndicator();
            }
        }
        #endregion

        #region @@ Methods @@
        private void LoadAllData()
        {
            IsLoading = true;
            _MastersSrvClient.GetNarrationMasterDetailsCompleted += _MastersSrvClient_GetNarrationMasterDetailsCompleted;
            _MastersSrvClient.GetNarrationMasterDetailsAsync(null);
        }
        /// <summary>
        /// Cancel also calls this, to point the editor back at the focused row after an add or edit
        /// is abandoned.
        /// </summary>
        private void FormatGridRows()
        {
            _NarrationMasterSC = tableView.FocusedRowData.Row as NarrationMasterSC;
            
            IntializeMyIndicator();
        }

        void SetEditingMode(bool pIsEdit)
        {
            //Call @@ MyControlManager.IsEnabled - AppControls @@ Mandatory
            MyControlManager.IsEnabled(this, pEditingControlNames, pIsEdit);
        }

        /// <summary>
        /// Edit and Delete are allowed only while a list and a current record both exist; e.g.
        /// before the first load completes the list is null, so both are off.
        /// </summary>
        private void IntializeMyIndicator()
        {
            if (_NarrationMasterSCList == null || _NarrationMasterSC == null)
            {
                CRUDOperations.AllowDeleting = false;
                CRUDOperations.AllowEditing = false;
            }
            else
            {
                CRUDOperations.AllowDeleting = true;
                CRUDOperations.AllowEditing = true;
            }
        }

        #endregion

        #region @@ Events @@

        void DgvNarrationDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            FormatGridRows();
        }

        #endregion

        #region @@ Service Method Call Back Functions @@
        /// <summary>
        /// On success the ListContainer's first source (index 0) becomes the list; on error the
        /// message is shown and the list is left unchanged. IsLoading is cleared in both cases.
        /// </summary>
        void _MastersSrvClient_GetNarrationMasterDetailsCompleted(object sender, GetNarrationMasterDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetNarrationMasterDetailsCompleted -= _MastersSrvClient_GetNarrationMasterDetailsCompleted;
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); }
            else
            {
                ListContainer lResult = Decompressor.DeSerialize<ListContainer>(e.Result);
                _NarrationMasterSCList = lResult.GetSourceOfType<List<NarrationMasterSC>>(0).ToObservableCollection();
            }
            IsLoading = false;
        }

        /// <summary>
        /// Serves both Save and Delete and tells them apart by UserState, the form state passed as
        /// the last argument of the async call. A save action appends the current record, creating
        /// the list if none exists. A delete action removes it, then focuses the first row if any
        /// remain or clears the current record. On a service error, edit mode and the disabled grid
        /// are left as they were.
        /// </summary>
        void _MastersSrvClient_SaveNarrationMasterDetailsCompleted(object sender, SaveNarrationMasterDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.SaveNarrationMasterDetailsCompleted -= _MastersSrvClient_SaveNarrationMasterDetailsCompleted;

            if (e.Error != null) { var et=  MyMessageHelperEx.ShowServiceError(this, e.Error); }
            else
            {
                ShowSavedSuccessfully(e.Result);
                string lAction = e.UserState as string;

                if (lAction == ServiceMethodNames.SaveNarrationMasterDetailsAction)
                {
                    if (_NarrationMasterSCList == null)
                        _NarrationMasterSCList = new ObservableCollection<NarrationMasterSC>();
                    _NarrationMasterSCList.Add(_NarrationMasterSC);
                }
                else if (lAction == ServiceMethodNames.DeleteNarrationMasterDetailsAction)
                {
                    bool lIsRemoved = _NarrationMasterSCList.Remove(_NarrationMasterSC); // Check if Removed.
                    if (dgvNarrationDetails.VisibleRowCount > 0)
                    {
                        tableView.FocusedRowHandle = 0;
                    }
                    else
                        _NarrationMasterSC = null;
                }

                SetEditingMode(false);
                dgvNarrationDetails.IsEnabled = true;
            }
            IsLoading = false;
        }
        #endregion

        #region @@ CRUD Operations @@

        /// <summary>
        /// Local list changes wait for the completion handler, so a failed save leaves the list
        /// untouched.
        /// </summary>
        bool Save()
        {
            IsLoading = true;
            _MastersSrvClient.SaveNarrationMasterDetailsCompleted += _MastersSrvClient_SaveNarrationMasterDetailsCompleted;
            _MastersSrvClient.SaveNarrationMasterDetailsAsync(_NarrationMasterSC, CRUDOperations.GetCurrentFormState(), CRUDOperations.GetCurrentFormState());
            return true;
        }

        /// <summary>
        /// The grid is disabled first, so focusing a row cannot replace the new blank record that
        /// becomes the DataContext.
        /// </summary>
        bool AddNew()
        {
            dgvNarrationDetails.IsEnabled = false;
            _NarrationMasterSC = new NarrationMasterSC();
            SetEditingMode(true);

            return true;
        }

        /// <summary>
        /// BeginEdit pairs with the CancelEdit in Cancel. TxtCode stays disabled, so an existing
        /// record's code cannot be changed while its other fields are edited.
        /// </summary>
        bool Edit()
        {
            _NarrationMasterSC.BeginEdit();
            dgvNarrationDetails.IsEnabled = false;
            SetEditingMode(true);
            TxtCode.IsEnabled = false;

            return true;
        }

        /// <summary>
        /// Uses the same service call as Save; the form state passed with it is what makes the
        /// completion handler take the delete branch.
        /// </summary>
        bool Delete()
        {
            IsLoading = true;
            _MastersSrvClient.SaveNarrationMasterDetailsCompleted += _MastersSrvClient_SaveNarrationMasterDetailsCompleted;
            _MastersSrvClient.SaveNarrationMasterDetailsAsync(_NarrationMasterSC, CRUDOperations.GetCurrentFormState(), CRUDOperations.GetCurrentFormState());
            return true;
        }

        /// <summary>
        /// CancelEdit runs on whatever record is current: the new blank one after AddNew, or the
        /// edited one after Edit.
        /// </summary>
        bool Cancel()
        {
            _NarrationMasterSC.CancelEdit();
            this.dgvNarrationDetails.IsEnabled = true;
            SetEditingMode(false);
            FormatGridRows();
            return true;
        }

        /// <summary>
        /// Checks only the header form, not the grid.
        /// </summary>
        bool Validate()
        {
            return MyValidationHelper.IsValid(frmHeader);
        }
        #endregion

        #region @@ IBaseControl Members @@

        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// The grid handler is detached before dgvNarrationDetails is nulled, since the grid cannot
        /// be reached afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
                _MastersSrvClient.Abort();
            
            this.dgvNarrationDetails.CurrentItemChanged -= DgvNarrationDetails_CurrentItemChanged;
            TxtCode = null;
            TxtName = null;
            dgvNarrationDetails = null;
            tableView = null;
            frmHeader = null;
            CRUDOperations = null;
        }

        public string GetTitle()
        {
            return Properties.Resources.MessageResource.NarrationMaster;
        }

        public Operations GetCRUDControl()
        {
            return CRUDOperations;
        }

        public void IntializeCRUD()
        {
            CRUDOperations.SaveFunc = Save;
            CRUDOperations.AddFunc = AddNew;
            CRUDOperations.EditFunc = Edit;
            CRUDOperations.DeleteFunc = Delete;
            CRUDOperations.CancelFunc = Cancel;
            CRUDOperations.ValidateFunc = Validate;
        }
    
        public Control DefaultFocusableControl { get { return TxtCode; } }
        #endregion



    }

}
