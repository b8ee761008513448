/*
 * Shows a grid of external pledgor records with an edit panel bound to the focused record, and
 * sends adds, edits and deletes to the masters service. The edit panel's data context and the
 * grid's items source hold all record state; the two properties below just read and write them.
 * The Operations toolbar calls the Btn* methods through the delegates set in IntializeCRUD. Each
 * service call sets IsLoading before it starts, and its completion handler clears it. A valid
 * 16-character ID leaving the ID box starts a name lookup whose result fills the record's DP name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using AppControls;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for ExternalPledgorMaster.xaml
    /// </summary>
    public partial class ExternalPledgorMaster : BaseControl, IBaseControl
    {
        MastersSrvClient proxyMaster;
        public ExternalPledgorMaster()
        {
            // InitializeComponent must run first, because the record setter below writes
            // layoutControl.DataContext and the grid and text box events need their controls.
            InitializeComponent();
            proxyMaster = ServiceFactory.GetMastersSrvClient();
            proxyMaster.GetPledgorDPNameListCompleted += new EventHandler<GetPledgorDPNameListCompletedEventArgs>(Master_GetPledgorDPNameListCompleted);
            this._ExternalPledgorMasterSC = new ExternalPledgorMasterSC();
            MyControlManager.IsEnabled(this, ControlType.DataEntry, false);
            // Intialize uses proxyMaster, so the proxy has to be created before this call.
            this.Intialize();
            this.dgvExternalPledgor.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvExternalPledgor_CurrentItemChanged);
            this.txtBoID.Validate += txtBoID_Validate;
        }

        

        #region Properties
        /// <summary>
        /// The current record lives in the panel's DataContext, not in a field, so changing it
        /// rebinds every editor. The getter uses a direct cast, so a DataContext of another type
        /// throws instead of returning null.
        /// </summary>
        private ExternalPledgorMasterSC _ExternalPledgorMasterSC
        {
            get
            {
                if (this.layoutControl != null)
                {
                    return (ExternalPledgorMasterSC)layoutControl.DataContext;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.layoutControl.DataContext = value;
            }
        }

        /// <summary>
        /// Backed by the grid's ItemsSource; the 'as' cast yields null while nothing is loaded or
        /// the source is another collection type.
        /// </summary>
        private ObservableCollection<ExternalPledgorMasterSC> _ExternalPledgorMasterSCList
        {
            get { return dgvExternalPledgor.ItemsSource as ObservableCollection<ExternalPledgorMasterSC>; }
            set
            {
                dgvExternalPledgor.ItemsSource = value;
            }
        }

        public Control DefaultFocusableControl
        {
            get { return this.txtBoID; }
        }
        #endregion Properties

        #region Initialization Methods
        private void Intialize()
        {
            base.IsLoading = true;
            cmbState.ItemsSource = Data.States;
            // The load handler removes itself once it runs, so each call to this method adds one
            // handler for one request.
            proxyMaster.GetExternalPledgorMasterCompleted += new EventHandler<GetExternalPledgorMasterCompletedEventArgs>(Master_GetExternalPledgorMasterCompleted);
            proxyMaster.GetExternalPledgorMasterAsync(null);
        }
        #endregion Initialization Methods

        #region "Button Events"
        private bool BtnAddClick()
        {
            MyControlManager.IsEnabled(this, ControlType.DataEntry, true);
            // The grid is disabled so a row change cannot replace the blank record while it is
            // being entered.
            dgvExternalPledgor.IsEnabled = false;
            this._ExternalPledgorMasterSC = new ExternalPledgorMasterSC();
            BaseControl.SetFocus(txtBoID);
            return true;
        }

        private bool BtnCancelClick()
        {
            // Rolls back to the BeginEdit snapshot taken by BtnEditClick; re-reading the focused
            // row then replaces the record, which drops an unsaved new one.
            this._ExternalPledgorMasterSC.CancelEdit();
            MyControlManager.IsEnabled(this, ControlType.DataEntry, false);
            dgvExternalPledgor.IsEnabled = true;
            DovDataGridCurrentChanged();
            return true;
        }

        private bool BtnValidateClick()
        {
            return MyValidationHelper.IsValid(this.layoutControl);
        }

        private bool BtnSaveClick()
        {
            string currState = string.Empty;
            // The form state is passed both as an argument and as the user state, so the
            // completion handler can tell an add from a delete.
            currState = this.opr.GetCurrentFormState();
            base.IsLoading = true;
            // Subscribed once per save and removed in the handler, so repeated saves do not stack
            // handlers.
            proxyMaster.SaveExternalPledgorMasterCompleted += new EventHandler<SaveExternalPledgorMasterCompletedEventArgs>(Master_SaveExternalPledgorMasterCompleted);
            proxyMaster.SaveExternalPledgorMasterAsync(currState, _ExternalPledgorMasterSC, currState);
            return true;
        }

        private bool BtnEditClick()
        {
            // Snapshots the record so that Cancel can restore it; the ID box is then disabled, so
            // the key cannot change during an edit.
            this._ExternalPledgorMasterSC.BeginEdit();
            MyControlManager.IsEnabled(this, ControlType.DataEntry, true);
            txtBoID.IsEnabled = false;
            dgvExternalPledgor.IsEnabled = false;
            BaseControl.SetFocus(txtDpName);

            return true;
        }

        private bool BtnDeleteClick()
        {
            string currState = string.Empty;
            currState = this.opr.GetCurrentFormState();
            base.IsLoading = true;
            proxyMaster.SaveExternalPledgorMasterCompleted += new EventHandler<SaveExternalPledgorMasterCompletedEventArgs>(Master_SaveExternalPledgorMasterCompleted);
            proxyMaster.SaveExternalPledgorMasterAsync(currState, _ExternalPledgorMasterSC, currState);

            return true;
        }

        private bool BtnExcelClick()
        {
            this.dgTableView.ExportToExcel(true);
            return true;
        }

        #endregion "Button Events" 
       
      #region "Misc Methods"
        /// <summary>
        /// If the focused row is not an ExternalPledgorMasterSC, the record becomes null and
        /// editing and deleting are turned off.
        /// </summary>
        private void DovDataGridCurrentChanged()
        {
            _ExternalPledgorMasterSC = dgTableView.FocusedRowData.Row as ExternalPledgorMasterSC;
            ManageAllowedActions();

        }
        /// <summary>
        /// Edit and delete are allowed only when a list is loaded and a record is current.
        /// </summary>
        private void ManageAllowedActions()
        {
            if (_ExternalPledgorMasterSCList == null || _ExternalPledgorMasterSC == null)
            {
                opr.AllowDeleting = false;
                opr.AllowEditing = false;
            }
            else
            {
                opr.AllowDeleting = true;
                opr.AllowEditing = true;
            }
        }

        private void FillBankDetailsByIFSC(string IFSCCode)
        {
            // Only starts the request; the result comes back in
            // Master_GetPledgorDPNameListCompleted, which clears IsLoading.
            proxyMaster.GetPledgorDPNameListAsync(IFSCCode, null);
        }

        #endregion

        #region Control Events
        private void DgvExternalPledgor_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            DovDataGridCurrentChanged();
        }
       

        private void txtBoID_Validate(object sender, ValidationEventArgs e)
        {
            // Null values and any length other than 16 leave the editor's own validation result as
            // it is.
            if (e.Value != null)
            {
                string strContent = Convert.ToString(e.Value);
                if (strContent.Length == 16)
                {
                    // Keeps the five characters from index 3; for the value ABCDEFGHIJKLMNOP this
                    // gives DEFGH, which is the key sent to the lookup.
                    strContent = strContent.Substring(3, 5);
                    e.IsValid = true;
                    e.ErrorContent = null;

                    // While editing, a lookup runs only when focus leaves the box, and it returns
                    // before the text-input check below.
                    if (this.opr.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        if (e.UpdateSource == UpdateEditorSource.FocusOut || e.UpdateSource == UpdateEditorSource.LostFocus)
                        {
                            base.IsLoading = true;
                            FillBankDetailsByIFSC(strContent);
                            return;
                        }
                    }

                    // A 16-character value is still marked invalid on each keystroke, and the DP
                    // name is cleared, so the name is only filled by a lookup when focus leaves
                    // the box.
                    if (e.UpdateSource == UpdateEditorSource.TextInput)
                    {
                        _ExternalPledgorMasterSC.CPLEDGORDPNAME = string.Empty;
                        e.IsValid = false;
                        e.ErrorContent = "Enter Valid Depository Participant ID";
                        BaseControl.SetFocus(txtBoID);
                        return;
                    }
                    if (this.opr.CurrFormState == FormStates.AddingNew)
                    {
                        base.IsLoading = true;
                        FillBankDetailsByIFSC(strContent);
                    }

                }
            }

        }       

        #endregion Control Events

        #region Service Events
        /// <summary>
        /// Removes itself first, so the handler runs once per load request.
        /// </summary>
        void Master_GetExternalPledgorMasterCompleted(object sender, GetExternalPledgorMasterCompletedEventArgs e)
        {
            proxyMaster.GetExternalPledgorMasterCompleted -= new EventHandler<GetExternalPledgorMasterCompletedEventArgs>(Master_GetExternalPledgorMasterCompleted);
            if (e.Error != null)
            {
                ExceptionType? result = this.ShowServiceError(e.Error);
            }
            else
            {
                // The result arrives serialized; the first source in the container holds the
                // record list.
                ListContainer list = Decompressor.DeSerialize<ListContainer>(e.Result);

                this._ExternalPledgorMasterSCList = (list.GetSourceOfType<List<ExternalPledgorMasterSC>>(0)).ToObservableCollection<ExternalPledgorMasterSC>();

            }
            // Cleared on both the error and success paths so the busy state cannot stick.
            base.IsLoading = false;
        }

        void Master_SaveExternalPledgorMasterCompleted(object sender, SaveExternalPledgorMasterCompletedEventArgs e)
        {
            base.IsLoading = false;
           
            proxyMaster.SaveExternalPledgorMasterCompleted -= new EventHandler<SaveExternalPledgorMasterCompletedEventArgs>(Master_SaveExternalPledgorMasterCompleted);
            // A save can finish before any list was loaded, so an empty collection is made for the
            // new record to join.
            if (_ExternalPledgorMasterSCList == null)
            {
                _ExternalPledgorMasterSCList = new ObservableCollection<ExternalPledgorMasterSC>();
            }

            string partUploadState = (string)e.UserState;
            if (e.Error == null)
            {
                base.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this._ExternalPledgorMasterSC.EndEdit();
                if (partUploadState == FormState.Add)
                {
                    _ExternalPledgorMasterSCList.Add(_ExternalPledgorMasterSC);
                }
                // After a delete the first remaining row is focused and made current; if the list
                // is empty, the deleted record stays in the panel.
                if (partUploadState == FormState.Delete)
                {
                    bool removed = _ExternalPledgorMasterSCList.Remove(_ExternalPledgorMasterSC);
                    if (_ExternalPledgorMasterSCList != null)
                    {
                        if (_ExternalPledgorMasterSCList.Count > 0)
                        {
                            _ExternalPledgorMasterSC = _ExternalPledgorMasterSCList[0];
                            this.dgTableView.FocusedRowHandle = 0;
                        }
                    }
                }

            }
            else
            {
                ExceptionType? exc = this.ShowServiceError(e.Error);
            }
            // Runs after success and after error alike, so the form always returns to browse mode
            // with the grid enabled.
            MyControlManager.IsEnabled(this, ControlType.DataEntry, false);
            dgvExternalPledgor.IsEnabled = true;
        }

        void Master_GetPledgorDPNameListCompleted(object sender, GetPledgorDPNameListCompletedEventArgs e)
        {
            // No handler removal here, since this one is subscribed once in the constructor and
            // removed in Dispose.
            if (e.Error != null)
            {
                ExceptionType? result = this.ShowServiceError(e.Error);
            }
            else
            {if (this.opr.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // While editing, an empty lookup result re-runs the ID box's validation rather
                    // than blanking the name.
                    if (string.IsNullOrEmpty(e.Result)) 
                    {
                        var valid = txtBoID.DoValidate();
                    }
                    else
                    {
                    _ExternalPledgorMasterSC.CPLEDGORDPNAME = Convert.ToString(e.Result);
                    }
                }
                else
                {
                    // Outside edit mode the result is written as is, even when it is empty.
                    _ExternalPledgorMasterSC.CPLEDGORDPNAME = Convert.ToString(e.Result);
                }
            }
            base.IsLoading = false;
        }
        #endregion Service Events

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
        /// Aborts the service channel, unhooks the handlers added in the constructor, and drops the
        /// references to the records and controls.
        /// </summary>
        public void Dispose()
        {
            if (this.proxyMaster != null)
            {
                proxyMaster.Abort();
            }
            proxyMaster.GetPledgorDPNameListCompleted -= new EventHandler<GetPledgorDPNameListCompletedEventArgs>(Master_GetPledgorDPNameListCompleted);
            this.txtBoID.Validate -= txtBoID_Validate;
            this.dgvExternalPledgor.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvExternalPledgor_CurrentItemChanged);
           
            this._ExternalPledgorMasterSC = null;
            this._ExternalPledgorMasterSCList = null;
            txtBoID = null;
            txtAccountNumber = null;
            txtDpName = null;
            txtAuthCode = null;
            txtBranch = null;
            txtCity = null;
            txtMICULAccount = null;
            cmbState.ItemsSource = null;
            cmbState = null;
            txtPAN= null;
            txtMobileNumber= null;
            txtMobileNumber= null;
            opr = null;
            dgvExternalPledgor.ItemsSource = null;
            dgTableView = null;
            dgvExternalPledgor = null;
        }

        public string GetTitle()
        {
            return "External Pledgor Master";
        }

        /// <summary>
        /// Hands the toolbar to the host, which drives this view through the delegates set below.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return this.opr;
        }

        /// <summary>
        /// Each delegate returns a bool to the toolbar; the save and delete ones return true as
        /// soon as the request starts, before the service replies.
        /// </summary>
        public void IntializeCRUD()
        {
            this.opr.EditFunc = BtnEditClick;
            this.opr.DeleteFunc = BtnDeleteClick;
            this.opr.AddFunc = BtnAddClick;
            this.opr.SaveFunc = BtnSaveClick;
            this.opr.ExcelFunc = BtnExcelClick;
            this.opr.CancelFunc = BtnCancelClick;
            this.opr.ValidateFunc = BtnValidateClick;
        }

        #endregion IBaseControl Members
    }
}
