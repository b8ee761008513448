/*
 * Maintains a list of CMAccountMasterSC records in a grid beside a detail panel, which is bound
 * through the control's DataContext to the selected record. The constructor starts an asynchronous
 * fetch, and its completion handler deserializes the result into the grid's item source. The CRUD
 * callbacks registered by IntializeCRUD move the form between view mode (grid enabled, details
 * locked) and edit mode (the reverse). Save and Delete both send the current record through
 * SaveCMIDDetailsAsync, and one shared completion handler updates the local list according to the
 * mode string it reads from e.UserState.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using AppControls;
using BelmeRa.Model;
using BelmeRa.MastersRef;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters 
{    
    public partial class CMAccountMaster : BaseControl, IBaseControl
    {
        #region Fields & Constructors
        /// <summary>
        /// Created once in the constructor, reused for every call, and aborted in Dispose.
        /// </summary>
        MastersSrvClient _MastersSrvClient;        

        public CMAccountMaster()
        {
            this.InitializeComponent();
            this._MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // An empty record is set before loading starts, so the detail bindings have a source
            // while the fetch runs.
            CMAccountMasterData = new CMAccountMasterSC();
            InvokeServices();
            ChangeViewState(false);
        }

        #endregion
        #region <<< BEHAVIOUR >>>

        /// <summary>
        /// The detail panel binds to this object, so assigning null blanks the panel. The getter
        /// also yields null if the DataContext holds some other type.
        /// </summary>
        public CMAccountMasterSC CMAccountMasterData
        {
            get
            {
                return this.DataContext as CMAccountMasterSC;
            }
            set
            {
                this.DataContext = value;
            }
        }        

        /// <summary>
        /// Backed by the grid's ItemsSource, so it stays null until a fetch succeeds.
        /// </summary>
        List<CMAccountMasterSC> CMIDList
        {
            get
            {
                return dgvCMList.ItemsSource as List<CMAccountMasterSC>;
            }
            set
            {
                dgvCMList.ItemsSource = value;
            }
        }      

        #endregion

        #region Methods
        void InvokeServices()
        {
            this.IsLoading = true;
            // The handler is attached just before the call and detached inside its completion, so
            // each request is handled once.
            _MastersSrvClient.GetCMIDDetailsCompleted += _MastersSrvClient_GetCMIDDetailsCompleted;
            _MastersSrvClient.GetCMIDDetailsAsync(null);
        }

        /// <summary>
        /// When _Flag is true the details are editable and the grid is disabled, which keeps the
        /// selection from changing in the middle of an edit.
        /// </summary>
        void ChangeViewState(bool _Flag)
        {
            MyControlManager.IsEnabled(this, "stpCMDetails", _Flag);
            this.dgvCMList.IsEnabled = !_Flag;
        }
        /// <summary>
        /// Edit and delete are allowed only when the list has rows and a record is shown. For
        /// example, after the last row is deleted the record is null, so both are switched off.
        /// </summary>
        private void CurrentItemUpdated()
        {
            if (CMIDList == null || CMIDList.Count == 0 || CMAccountMasterData == null)
            {
                CurrentFormOperation.AllowDeleting = false;
                CurrentFormOperation.AllowEditing = false;
                return;
            }
            CurrentFormOperation.AllowDeleting = true;
            CurrentFormOperation.AllowEditing = true;           
        }
        private void DisplayCurrentItem()
        {                
            // The row object itself is shown, not a copy, because `as` on this reference type
            // keeps the same instance. Panel edits therefore change the grid row directly.
            CMAccountMasterData = dgvCMList.CurrentItem as CMAccountMasterSC;
            this.CurrentItemUpdated();
        }


        #endregion

        #region  << DGV EVENTS >>
        private void DgvCMList_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null new item is ignored here, so clearing the grid does not redisplay anything
            // through this path.
            if (e.NewItem != null)
            {
                this.DisplayCurrentItem();
            }
        }
        #endregion

        #region  -- ASYNC COMPLETION --

        private void _MastersSrvClient_GetCMIDDetailsCompleted(object sender, GetCMIDDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.GetCMIDDetailsCompleted -= _MastersSrvClient_GetCMIDDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // The first source (index 0) of the deserialized container holds the record list.
                ListContainer LC = Decompressor.DeSerialize(e.Result);
                CMIDList = LC.GetSourceOfType<List<CMAccountMasterSC>>(0);                                
            }
            // Loading is cleared on both error and success.
            this.IsLoading = false;
        }
        private void _MastersSrvClient_SaveCMIDDetailsCompleted(object sender, SaveCMIDDetailsCompletedEventArgs e)
        {
            _MastersSrvClient.SaveCMIDDetailsCompleted -= _MastersSrvClient_SaveCMIDDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                string OperationMode = (string)e.UserState;
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                CMAccountMasterData.EndEdit();
                // A new record is appended locally and made current instead of being refetched.
                // The list is created first if the initial load left it null.
                if (OperationMode == ViewOperationModes.New)
                {                   
                    if (CMIDList == null)
                        CMIDList = new List<CMAccountMasterSC>();
                    CMIDList.Add(CMAccountMasterData);
                    this.dgvCMList.RefreshData();
                    this.dgvCMList.CurrentItem = CMAccountMasterData;
                }
                else if (OperationMode == ViewOperationModes.Delete)
                {
                    // Removal matches the same object reference that the panel was showing.
                    bool _Flag=this.CMIDList.Remove(CMAccountMasterData);
                    this.dgvCMList.RefreshData();
                    // If rows remain, focus moves to the first row. Otherwise the record is
                    // cleared, so CurrentItemUpdated disables edit and delete.
                    if (this.dgvCMList.VisibleRowCount > 0)
                        this.cmtvCMList.FocusedRowHandle = 0;
                    else
                        this.CMAccountMasterData = null;

                    this.DisplayCurrentItem();
                }
                
                if (OperationMode == ViewOperationModes.Delete)
                {                    
                    this.DisplayCurrentItem();

                }
                // View mode returns only on success. On a service error the form stays editable so
                // the user can save again or cancel.
                this.ChangeViewState(false);
            }
            cmtvCMList.Focus();
        }

        #endregion
    
        #region ICommandSource Members

        private bool OnAdd()
        {
            this.ChangeViewState(true);
            // The blank record is not in the list. It joins the list only after a successful save.
            CMAccountMasterData = new CMAccountMasterSC();
            return true;
        }

        private bool OnEdit()
        {
            this.ChangeViewState(true);
            // BeginEdit takes a snapshot that CancelEdit can restore. The name box is locked after
            // the panel is enabled, so an existing name cannot be changed.
            CMAccountMasterData.BeginEdit();            
            this.txtCMNAME.IsEnabled = false;
            return true;

        }

        private bool OnDelete()
        {
            // The current firm number is stamped on the record before it is sent.
            CMAccountMasterData.NFIRMNUMBER = Company.CurrentFirmNumber;
            this.IsLoading = true;
            _MastersSrvClient.SaveCMIDDetailsCompleted += _MastersSrvClient_SaveCMIDDetailsCompleted;
            _MastersSrvClient.SaveCMIDDetailsAsync(CMAccountMasterData, CurrentFormOperation.GetCurrentFormState(), CurrentFormOperation.GetCurrentFormState());

            return true;
        }

        private bool OnSave()
        {
            CMAccountMasterData.NFIRMNUMBER = Company.CurrentFirmNumber;
            this.IsLoading = true;
            _MastersSrvClient.SaveCMIDDetailsCompleted += _MastersSrvClient_SaveCMIDDetailsCompleted;
            _MastersSrvClient.SaveCMIDDetailsAsync(CMAccountMasterData, CurrentFormOperation.GetCurrentFormState(), CurrentFormOperation.GetCurrentFormState());

            return true;

        }

        private bool OnCancel()
        {
            this.ChangeViewState(false);
            // After restoring the values, the grid's current row is shown again. After an Add,
            // this drops the blank record.
            CMAccountMasterData.CancelEdit();
            this.DisplayCurrentItem();
            return true;
        }

        private bool OnValidate()
        {
            return this.IsValid();
        }

        #endregion

        #region IMasterBaseCRUD Members

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Abort closes the proxy without waiting for pending calls. The grid event is then
        /// unhooked and references are released.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
            }
            this.dgvCMList.CurrentItemChanged -= DgvCMList_CurrentItemChanged;

            this.CMIDList = null;
            this.CMAccountMasterData = null;
            this.txtCMNAME = null;
            this.txtCMCODE = null;
            this.txtNSDLCMID = null;
            this.txtCDSLCMID = null;
            this.txtPANNUMBER = null;
            this.txtTANNUMBER = null;
            this.txtCSTNUMBER = null;
            this.txtCDSLDPID = null;
            this.dgvCMList = null;
            this.CurrentFormOperation = null;
        }
        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Cm";
        }

        public Operations GetCRUDControl()
        {
           return this.CurrentFormOperation;
        }

        public void IntializeCRUD()
        {
            this.CurrentFormOperation.AddFunc = this.OnAdd;
            this.CurrentFormOperation.EditFunc = this.OnEdit;
            this.CurrentFormOperation.DeleteFunc = this.OnDelete;
            this.CurrentFormOperation.SaveFunc = this.OnSave;
            this.CurrentFormOperation.CancelFunc = this.OnCancel;
            this.CurrentFormOperation.ValidateFunc = this.OnValidate;
        }

        /// <summary>
        /// During an update the code box is chosen, because OnEdit disables the name box. Any
        /// unlisted state falls back to the grid.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                switch (this.CurrentFormOperation.CurrFormState)
                {
                    case FormStates.View: return this.dgvCMList;
                    case FormStates.AddingNew: return this.txtCMNAME;
                    case FormStates.UpdatingPrevious: return this.txtCMCODE;
                }
                return this.dgvCMList;
            }
        }

        #endregion
    }
}
