/*
 * Lets the user view and edit SMS message master records. The constructor disables the form and
 * starts an asynchronous load; when it completes, the compressed result is deserialized into the
 * grid's source. Each change of the grid's current row copies the focused row into the layout's
 * data context and decides whether editing and deleting are allowed. Once IntializeCRUD has wired
 * the CRUD control, edit opens an edit on the current record and locks the grid, save sends the
 * record with the control's form state, and cancel reverses the edit. Each service handler is
 * attached just before its call and detaches itself on completion.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.MastersRef;
using AppControls;
using BelmeRa.Model;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using System.Windows.Documents;

namespace BelmeRa.Masters
{
    public partial class SMSMessageMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client used by both the load and the save; Dispose aborts it.
        /// </summary>
        private MastersSrvClient Master = null;

        public SMSMessageMaster()
        {
            InitializeComponent();

            //Initial Service
            Master = ServiceFactory.GetMastersSrvClient();

            //Initialize Null Source
            _SMSMessageMasterSC = new Model.Masters.SMSMessageMasterSC();

            //Disable form since it is view mode
            SetControlState(false);

            //Populate Source
            PopulateData();

            //Grid Events
            this.DgvMessageDetails.CurrentItemChanged += DgvMessageDetails_CurrentItemChanged;
        }

        #region Properties

        /// <summary>
        /// Master Details Entity Holder
        /// </summary>
        private Model.Masters.SMSMessageMasterSC _SMSMessageMasterSC
        {
            // The current record lives in LayoutRoot's data context, so bound controls follow it.
            // The getter gives null once LayoutRoot is cleared or if the context holds another
            // type.
            get => LayoutRoot?.DataContext as Model.Masters.SMSMessageMasterSC;
            set => LayoutRoot.DataContext = value;
        }

        /// <summary>
        /// Grid Source
        /// </summary>
        private ObservableCollection<Model.Masters.SMSMessageMasterSC> _SMSMessageMasterSCList
        {
            // Stays null until the load completes successfully.
            get => DgvMessageDetails.ItemsSource as ObservableCollection<Model.Masters.SMSMessageMasterSC>;
            set => DgvMessageDetails.ItemsSource = value;
        }
        #endregion

        #region Initialization
        /// <summary>
        /// The completed handler clears IsLoading in both its success and error paths. It removes
        /// itself, so a later call does not stack handlers.
        /// </summary>
        private void PopulateData()
        {
            IsLoading = true;
            Master.GetSMSMessageMasterCompleted += Master_GetSMSMessageMasterCompleted;
            Master.GetSMSMessageMasterAsync((string)null);
        }
        #endregion

        #region Methods

        private void MyFormState()
        {
            // Reads the focused row from the view rather than from the event arguments. A row that
            // is not an SMSMessageMasterSC leaves the context null, which AssignRowToUIControls
            // then treats as nothing selected.
            this._SMSMessageMasterSC = (this.TvYearlyConfigMapping.FocusedRowData.Row as Model.Masters.SMSMessageMasterSC);
            AssignRowToUIControls();
        }

        private void SetControlState(bool state)
        {
            MyControlManager.IsEnabled(this, "SMSMessageMaster", state);
        }

        private void UpdatetControlSources()
        {
            MyControlManager.UpdateMySource(this, "SMSMessageMaster");
        }

        /// <summary>
        /// Assign Data to Master
        /// </summary>
        private void AssignRowToUIControls()
        {
            // Editing and deleting are allowed only when the list has loaded and a record is
            // selected.
            if (_SMSMessageMasterSCList == null || this._SMSMessageMasterSC == null)
            {
                CRUDControl.AllowDeleting = false;
                CRUDControl.AllowEditing = false;
            }
            else
            {
                CRUDControl.AllowDeleting = true;
                CRUDControl.AllowEditing = true;
            }
        }
        #endregion

        #region Control Events

        private void DgvMessageDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            MyFormState();
        }

        #endregion

        #region Service events

        private void Master_GetSMSMessageMasterCompleted(object sender, GetSMSMessageMasterCompletedEventArgs e)
        {
            Master.GetSMSMessageMasterCompleted -= Master_GetSMSMessageMasterCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The reply is a compressed, serialized container; the records are its source at
                // index 0. On error the grid source is left as it was.
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                this._SMSMessageMasterSCList = listContainer.GetSourceOfType<List<Model.Masters.SMSMessageMasterSC>>(0).ToObservableCollection<Model.Masters.SMSMessageMasterSC>();
            }
            IsLoading = false;
        }
        #endregion

        #region CRUD

        private void Master_SaveSMSMessageMasterCompleted(object sender, SaveSMSMessageMasterCompletedEventArgs e)
        {
            Master.SaveSMSMessageMasterCompleted -= Master_SaveSMSMessageMasterCompleted;
            // Ensures the grid source is not null after any save.
            if (this._SMSMessageMasterSCList == null) this._SMSMessageMasterSCList = new ObservableCollection<Model.Masters.SMSMessageMasterSC>();
            var actionPerformed = (string)e.UserState;
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this._SMSMessageMasterSC.EndEdit();
                // Redraws the grid so the row shows the saved values.
                DgvMessageDetails.RefreshData();
            }
            else
            {
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            // Runs whatever the outcome, but EndEdit is reached only on success, so after an error
            // the edit opened by FEdit stays open.
            this.SetControlState(false);
            this.DgvMessageDetails.IsEnabled = true;
            IsLoading = false;
        }

        /// <summary>
        /// Calls CancelEdit on the record, the counterpart of FEdit's BeginEdit. MyFormState then
        /// re-reads the focused row, so the context and permissions match the grid again.
        /// </summary>
        private bool FCancel()
        {
            this._SMSMessageMasterSC.CancelEdit();
            this.SetControlState(false);
            this.DgvMessageDetails.IsEnabled = true;
            MyFormState();
            return true;
        }

        private bool FValidate()
        {
            return MyValidationHelper.IsValid(LayoutRoot);
        }

        /// <summary>
        /// Does no validation itself; that runs through ValidateFunc. The form stays locked and the
        /// grid disabled until the completion handler resets them.
        /// </summary>
        private bool FSave()
        {
            string actionMade = string.Empty;
            actionMade = CRUDControl.GetCurrentFormState();

            IsLoading = true;
            Master.SaveSMSMessageMasterCompleted += Master_SaveSMSMessageMasterCompleted;
            Master.SaveSMSMessageMasterAsync(this._SMSMessageMasterSC, actionMade);
            return true;
        }

        /// <summary>
        /// The grid is disabled because a row change would call MyFormState and replace the record
        /// being edited.
        /// </summary>
        private bool FEdit()
        {
            this._SMSMessageMasterSC.BeginEdit();
            this.SetControlState(true);
            this.DgvMessageDetails.IsEnabled = false;
            SetFocus(this.MessageText);
            return true;
        }
        #endregion

        #region IBaseContro
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// The data context and grid source are cleared before LayoutRoot and the grid are nulled,
        /// because those property setters use both controls.
        /// </summary>
        public void Dispose()
        {
            if (Master != null) Master.Abort();
            this.DgvMessageDetails.CurrentItemChanged -= DgvMessageDetails_CurrentItemChanged;
            this._SMSMessageMasterSC = null;
            this._SMSMessageMasterSCList = null;
            SMSCode = null;
            SMSName = null;
            MessageText = null;
            DgvMessageDetails = null;
            TvYearlyConfigMapping = null;
            CRUDControl = null;
            LayoutRoot = null;
        }

        #endregion
        #region CRUD
        public string GetTitle()
        {
            return "SMS Message Master";
        }

        public Operations GetCRUDControl()
        {
            return this.CRUDControl;
        }

        /// <summary>
        /// Until this runs, the CRUD control's edit, save, cancel and validate actions do not reach
        /// this screen.
        /// </summary>
        public void IntializeCRUD()
        {
            this.CRUDControl.EditFunc = FEdit;
            this.CRUDControl.SaveFunc = FSave;
            this.CRUDControl.CancelFunc = FCancel;
            this.CRUDControl.ValidateFunc = FValidate;
        }

        public Control DefaultFocusableControl
        {
            get { return this.SMSCode; }
        }
        #endregion
    }
}
