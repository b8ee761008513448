/*
 * Maintains DP master records in a grid beside an edit form. It loads the records from the masters
 * service at startup and sends adds, edits and deletes back to it. The record being edited is the
 * layout control's DataContext, and a change of grid focus replaces it; adding and editing disable
 * the grid so focus cannot move in the middle of an edit. The CRUD operations control reaches the
 * Record methods through the delegates set in IntializeCRUD. Each service call subscribes its
 * completion handler just before the request and unsubscribes it inside the handler. The stored
 * CDPID is the "IN" prefix joined to CDPNO, and focus changes split it back apart.
 */
using DevExpress.Xpf.Grid;
using AppControls;
using Microsoft.Win32;
using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.MastersRef;
using BelmeRa.Model.Masters;
using System.Collections.ObjectModel;
using DevExpress.Xpf.LayoutControl;
using System.Windows.Controls;
using DevExpress.Data.Linq.Helpers;
using BelmeRa.Model.Reports;
using DevExpress.XtraRichEdit.Layout;

namespace BelmeRa.Masters
{
    public partial class NSDLDPMaster : BaseControl, IBaseControl
    {
        // These values are not in the source; each stands as its own name.
        private const string FormTitle = nameof(FormTitle);
        private const string EditableControlsGroup = nameof(EditableControlsGroup);
        // The form-state codes that GetCurrentFormState gives, which the save passes as the user state.
        private const string AddState = MyStaticVariables.cAddNew;
        private const string DeleteState = MyStaticVariables.cDelete;

        #region Variables

        /// <summary>
        /// Service proxy shared by the load and save calls; Dispose aborts it and sets it to null.
        /// </summary>
        private MastersSrvClient _mastersClient;

        #endregion

        #region Initialization

        public NSDLDPMaster()
        {
            InitializeComponent();           
            _mastersClient = ServiceFactory.GetMastersSrvClient();
            _NSDLDPMasterSC = new NSDLDPMasterSC();
            SetControlsEnabled(false);
            LoadNSDLDPMaster();
            DgvNSDLDetails.CurrentItemChanged += DgvNSDLDetails_CurrentItemChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Reads and writes the layout control's DataContext, so assigning a record here rebinds
        /// the whole form; it yields null once Dispose has cleared layoutControl.
        /// </summary>
        private NSDLDPMasterSC _NSDLDPMasterSC
        {
            get
            {
                if (layoutControl != null)
                {
                    return (NSDLDPMasterSC)layoutControl.DataContext;
                }
                return null;
            }
            set { layoutControl.DataContext = value; }
        }

        /// <summary>
        /// Backed by the grid's ItemsSource, so it is null until the load completes or if the
        /// source is not an ObservableCollection; IsEnableClick treats null as nothing to edit or
        /// delete.
        /// </summary>
        public ObservableCollection<NSDLDPMasterSC> _NSDLDPMasterList
        {
            get { return DgvNSDLDetails.ItemsSource as ObservableCollection<NSDLDPMasterSC>; }
            set { DgvNSDLDetails.ItemsSource = value; }
        }

        #endregion

        #region VoucherSearch   

        /// <summary>
        /// Binds a fresh record so the form starts empty, with the prefix field preset to "IN"; the
        /// new record joins the list only when the save completes in add state.
        /// </summary>
        private bool AddRecord()
        {
            SetControlsEnabled(true);
            DgvNSDLDetails.IsEnabled = false;
            _NSDLDPMasterSC = new NSDLDPMasterSC();
            _NSDLDPMasterSC.CDPINITIALNAME = "IN";
            textEdit1.Focus();
            return true;
        }

        /// <summary>
        /// Reverts the bound record, then re-reads the focused grid row; this also drops an unsaved
        /// new record from the form, since it was never added to the list.
        /// </summary>
        private bool CancelRecord()
        {
            _NSDLDPMasterSC.CancelEdit();
            SetControlsEnabled(false);
            DgvNSDLDetails.IsEnabled = true;
            CurrentItemChanged();
            return true;
        }

        private bool ValidateRecord()
        {
            return MyValidationHelper.IsValid(layoutControl);
        }

        /// <summary>
        /// The form state goes to the service both as an argument and as the async user state, so
        /// the completion handler can tell an add from a delete. For CDPNO 12345678 the CDPID sent
        /// is IN12345678.
        /// </summary>
        private bool SaveRecord()
        {
            string vLogState = string.Empty;
            vLogState = Extensions.GetCurrentFormState(crudOperations);
            _NSDLDPMasterSC.CDPID = "IN" + _NSDLDPMasterSC.CDPNO;
            // Subscribed before the call starts and removed inside the handler, so one handler is
            // attached per pending request.
            _mastersClient.SaveNSDLDPMasterCompleted += Master_SaveNSDLDPMasterCompleted;
            _mastersClient.SaveNSDLDPMasterAsync(vLogState, _NSDLDPMasterSC, vLogState);
            return true;
        }

        /// <summary>
        /// Begins an edit on the bound record so CancelRecord can revert it; textEdit1 is disabled
        /// after the group is enabled, so it stays read-only while editing.
        /// </summary>
        private bool EditRecord()
        {
            _NSDLDPMasterSC.BeginEdit();
            SetControlsEnabled(true);
            DgvNSDLDetails.IsEnabled = false;
            textEdit2.Focus();
            textEdit1.IsEnabled = false;
            return true;
        }


        /// <summary>
        /// IsLoading stays set until the completion handler clears it, which happens whether or not
        /// the call failed.
        /// </summary>
        private void LoadNSDLDPMaster()
        {
            IsLoading = true;
            _mastersClient.GetNSDLDPMasterCompleted += Master_GetNSDLDPMasterCompleted;
            _mastersClient.GetNSDLDPMasterAsync(null);
        }


        private bool ExportToExcel()
        {
            tableView.ExportToExcel(true);
            return true;
        }
        /// <summary>
        /// Sends the same save request as SaveRecord; the delete is distinguished only by the form
        /// state read from the CRUD operations control.
        /// </summary>
        private bool DeleteRecord()
        {
            string vLogState = string.Empty;
            vLogState = Extensions.GetCurrentFormState(crudOperations);
            _NSDLDPMasterSC.CDPID = "IN" + _NSDLDPMasterSC.CDPNO;
            _mastersClient.SaveNSDLDPMasterCompleted += Master_SaveNSDLDPMasterCompleted;
            _mastersClient.SaveNSDLDPMasterAsync(vLogState, _NSDLDPMasterSC, vLogState);
            return true;
        }

        #endregion

        #region Methods

        private void Master_GetNSDLDPMasterCompleted(object sender, GetNSDLDPMasterCompletedEventArgs e)
        {
            _mastersClient.GetNSDLDPMasterCompleted -= Master_GetNSDLDPMasterCompleted;
            if (e.Error != null)
            {
                ExceptionType? aError = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result is decompressed and deserialized into a container. Its record list
                // becomes the grid source as an observable collection, so later adds and removes
                // show in the grid.
                var container = Decompressor.DeSerialize<ListContainer>(e.Result);
                _NSDLDPMasterList = container.GetSourceOfType<List<NSDLDPMasterSC>>().ToObservableCollection();
            }
            IsLoading = false;
        }

        void Master_SaveNSDLDPMasterCompleted(object sender, SaveNSDLDPMasterCompletedEventArgs e)
        {
            _mastersClient.SaveNSDLDPMasterCompleted -= Master_SaveNSDLDPMasterCompleted;
            // The form state that SaveRecord or DeleteRecord passed as user state.
            string aState = (string)e.UserState;
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                _NSDLDPMasterSC.EndEdit();
                if (aState == AddState)
                {
                    _NSDLDPMasterList.Add(_NSDLDPMasterSC);
                }
                // After a delete, the first remaining row, if any, becomes the bound record and
                // the focused row; if none remain, the removed record stays bound.
                if (aState == DeleteState)
                {
                    var status = _NSDLDPMasterList.Remove(_NSDLDPMasterSC);
                    if (_NSDLDPMasterList != null)
                    {
                        if (_NSDLDPMasterList.Count > 0)
                        {
                            _NSDLDPMasterSC = _NSDLDPMasterList[0];
                            tableView.FocusedRowHandle = 0;
                        }
                    }
                }
                // The form returns to view mode only on success; on error it stays editable and
                // the grid stays disabled.
                SetControlsEnabled(false);
                DgvNSDLDetails.IsEnabled = true;
            }
            else
            {
                ExceptionType? aError = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        private void DgvNSDLDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            CurrentItemChanged();
        }

        /// <summary>
        /// Rebinds the form to the focused row, updates the edit and delete permissions, and splits
        /// CDPID back into its parts. Substring(2) needs CDPID to be non-null and at least two
        /// characters long; for example, IN12345678 gives CDPNO 12345678.
        /// </summary>
        private void CurrentItemChanged()
        {
            _NSDLDPMasterSC = tableView.FocusedRowData.Row as NSDLDPMasterSC;
            IsEnableClick();
            if (_NSDLDPMasterSC != null)
            {
                _NSDLDPMasterSC.CDPINITIALNAME = "IN";
                _NSDLDPMasterSC.CDPNO = _NSDLDPMasterSC.CDPID.Substring(2);
            }
        }

        /// <summary>
        /// Enables or disables every control in the named editable group together.
        /// </summary>
        private void SetControlsEnabled(bool aFlag)
        {
            MyControlManager.IsEnabled(this, EditableControlsGroup, aFlag);
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Edit and delete are allowed only while a list is loaded and a record is bound.
        /// </summary>
        private void IsEnableClick()
        {
            if (_NSDLDPMasterList == null || _NSDLDPMasterSC == null)
            {
                crudOperations.AllowDeleting = false;
                crudOperations.AllowEditing = false;
            }
            else
            {
                crudOperations.AllowDeleting = true;
                crudOperations.AllowEditing = true;
            }
        }
        #endregion

        #region IBaseControl Members

        public MyBackStage GetBackStageControl() { return null; }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region IMyControl Members

        /// <summary>
        /// Aborts the service client and unhooks both completion handlers and the grid event before
        /// dropping references to the data and controls.
        /// </summary>
        public void Dispose()
        {
            if (_mastersClient != null)
            {
                _mastersClient.Abort();
                _mastersClient.GetNSDLDPMasterCompleted -= Master_GetNSDLDPMasterCompleted;
                _mastersClient.SaveNSDLDPMasterCompleted -= Master_SaveNSDLDPMasterCompleted;
                _mastersClient = null;
            }

            DgvNSDLDetails.CurrentItemChanged -= DgvNSDLDetails_CurrentItemChanged;
            _NSDLDPMasterSC = null;
            _NSDLDPMasterList = null;
            textEdit1 = null;
            textEdit2 = null;
            textEdit3 = null;
            textEdit4 = null;
            textEdit5 = null;
            textEdit6 = null;
            textEdit7 = null;
            textEdit8 = null;
            textEdit9 = null;
            DgvNSDLDetails.ItemsSource = null;
            DgvNSDLDetails = null;
            tableView = null;
            crudOperations = null;
            gridColumn1 = null;
            layoutControl = null;
        }

        public string GetTitle() { return FormTitle; }

        #endregion

        #region ICRUDControl Members

        public Operations GetCRUDControl() { return crudOperations; }

        /// <summary>
        /// Routes the CRUD operations control to this form's methods. Each method returns true, so
        /// Save and Delete report success without waiting for the service reply.
        /// </summary>
        public void IntializeCRUD()
        {
            crudOperations.EditFunc = EditRecord;
            crudOperations.DeleteFunc = DeleteRecord;
            crudOperations.AddFunc = AddRecord;
            crudOperations.SaveFunc = SaveRecord;
            crudOperations.ExcelFunc = ExportToExcel;
            crudOperations.CancelFunc = CancelRecord;
            crudOperations.ValidateFunc = ValidateRecord;
        }

        /// <summary>
        /// Picks textEdit1 when Company.IsMultiDP is set and textEdit2 otherwise.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return textEdit1;
                }
                return textEdit2;
            }
        }
        #endregion
    }
}
