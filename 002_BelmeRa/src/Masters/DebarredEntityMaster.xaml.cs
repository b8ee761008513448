/*
 * Runs a WPF screen for keeping a list of debarred entities, with a grid of records and a detail
 * form bound to the selected one. The list is requested from the masters service when the screen
 * is built. Grid focus changes set the form's DataContext. The toolbar's Operation control calls
 * the Add, Edit, Save, Cancel, Delete and Import methods through delegates registered in
 * IntializeCRUD. Each async service call attaches its completion handler just before the call, and
 * the handler detaches itself. Save and delete share one handler, which reads the form state
 * passed as user state to decide whether to add the record to the list or remove it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using AppControls;
using BelmeRa.File;
using Microsoft.Win32;
using DevExpress.Xpf.Grid;
using Ionic.Zip;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for DebarredEntityMaster.xaml
    /// </summary>
    public partial class DebarredEntityMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// A single client instance serves every call; its Completed handlers are attached per call
        /// and removed on completion, so one result is never handled twice.
        /// </summary>
        MastersSrvClient _MastersSrvClient;
        ImportHelper _ImportHelper;
        WindowType _ImportType;

        public DebarredEntityMaster()
        {
            this.InitializeComponent();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // The property setter writes lcMaster.DataContext, so this must come after
            // InitializeComponent; the form starts bound to an empty record until a row is
            // focused.
            _DebarredEntityMasterSC = new DebarredEntityMasterSC();
            _ImportHelper = new ImportHelper();
            SetDefaultButtonAccessAndFocus(false);
            // The load is async, so the grid stays empty until
            // Master_GetDebarredEntityMasterCompleted fills it.
            this.PopulateData(Company.Current.NFIRMNUMBER);
            dgvDebarredEntity.CurrentItemChanged += DgvDebarredEntity_CurrentItemChanged;
        }

        /// <summary>
        /// The current record has no backing field: it is whatever lcMaster is bound to, so setting
        /// it rebinds every editor on the form. The getter gives null if lcMaster is missing or its
        /// DataContext is not this type.
        /// </summary>
        private DebarredEntityMasterSC _DebarredEntityMasterSC
        {
            get
            {
                if (this.lcMaster != null)
                    return this.lcMaster.DataContext as DebarredEntityMasterSC;
                else
                    return null;
            }
            set { this.lcMaster.DataContext = value; }
        }

        /// <summary>
        /// The list lives as the grid's ItemsSource and reads as null until a load has assigned an
        /// ObservableCollection.
        /// </summary>
        private ObservableCollection<DebarredEntityMasterSC> _DebarredEntityMasterSCList
        {
            get
            {
                return this.dgvDebarredEntity.ItemsSource as ObservableCollection<DebarredEntityMasterSC>;
            }
            set { this.dgvDebarredEntity.ItemsSource = value; }
        }


        #region IBaseControl Members

        /// <summary>
        /// This only wraps _ImportType; nothing in this class reads it.
        /// </summary>
        public WindowType CurrImportType { get => _ImportType; set => _ImportType = value; }


        private void PopulateData(int NFIRMNUMBER)
        {
            this.IsLoading = true;
            this._MastersSrvClient.GetDebarredEntityMasterCompleted +=
                new EventHandler<GetDebarredEntityMasterCompletedEventArgs>(Master_GetDebarredEntityMasterCompleted);
            this._MastersSrvClient.GetDebarredEntityMasterAsync(NFIRMNUMBER);
        }

        /// <summary>
        /// When no row is focused the cast gives null, which enableDisableOperations then treats as
        /// nothing to edit or delete.
        /// </summary>
        private void RefreshView()
        {
            this._DebarredEntityMasterSC = this.tv.FocusedRowData.Row as DebarredEntityMasterSC;
            enableDisableOperations();
        }

        private void SetDefaultButtonAccessAndFocus(bool IsInEditMode)
        {
            MyControlManager.IsEnabled(this, Operation.Default, IsInEditMode);
        }

        /// <summary>
        /// Edit and delete are allowed only when a list is loaded and a record is bound to the
        /// form.
        /// </summary>
        private void enableDisableOperations()
        {
            if (this._DebarredEntityMasterSCList == null || this._DebarredEntityMasterSC == null)
            {
                this.Operation.AllowDeleting = false;
                this.Operation.AllowEditing = false;
            }
            else
            {
                this.Operation.AllowDeleting = true;
                this.Operation.AllowEditing = true;
            }
        }

        #endregion


        #region Events

        void DgvDebarredEntity_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.RefreshView();
        }


        /// <summary>
        /// The handler is detached before anything else so a later load does not stack handlers. On
        /// error the message is shown and the grid keeps its previous list.
        /// </summary>
        void Master_GetDebarredEntityMasterCompleted(object sender, GetDebarredEntityMasterCompletedEventArgs e)
        {
            this.IsLoading = false;
            this._MastersSrvClient.GetDebarredEntityMasterCompleted -=
                new EventHandler<GetDebarredEntityMasterCompletedEventArgs>(Master_GetDebarredEntityMasterCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The result is a compressed, serialized ListContainer, and slot 0 holds the records.
            ListContainer list = Decompressor.DeSerialize<ListContainer>(e.Result);
            _DebarredEntityMasterSCList = list.GetSourceOfType<List<DebarredEntityMasterSC>>(0).ToObservableCollection();
        }
        /// <summary>
        /// Handles completion for both SaveRecord and DeleteRecord. For other states, such as an
        /// edit, nothing is added or removed, because the edited object is already in the list and
        /// was changed in place.
        /// </summary>
        void Master_SaveDebarredEntityMasterCompleted(object sender, SaveDebarredEntityMasterCompletedEventArgs e)
        {
            IsLoading = false;
            this._MastersSrvClient.SaveDebarredEntityMasterCompleted -=
                new EventHandler<SaveDebarredEntityMasterCompletedEventArgs>(Master_SaveDebarredEntityMasterCompleted);
            if (this._DebarredEntityMasterSCList == null)
                this._DebarredEntityMasterSCList = new ObservableCollection<DebarredEntityMasterSC>();

            // This is the form state that SaveRecord or DeleteRecord passed as the call's user
            // state.
            string state = (string)e.UserState;

            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this._DebarredEntityMasterSC.EndEdit();
                if (state == FormActions.Add)
                {
                    this._DebarredEntityMasterSCList.Add(this._DebarredEntityMasterSC);
                }
                else if (state == FormActions.Delete)
                {
                    this._DebarredEntityMasterSCList.Remove(this._DebarredEntityMasterSC);
                    if (this._DebarredEntityMasterSCList != null)
                    {
                        if( this._DebarredEntityMasterSCList.Count > 0)
                        {
                            // After a delete, the first remaining row becomes current. If the list
                            // is now empty, nothing is reselected.
                            this._DebarredEntityMasterSC = this._DebarredEntityMasterSCList[0];
                            tv.FocusedRowHandle = 0;
                        }
                    }
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

            // Buttons are reset and the grid re-enabled whether the call succeeded or failed.
            this.SetDefaultButtonAccessAndFocus(false);
            this.dgvDebarredEntity.IsEnabled = true;
        }
        #endregion


        /// <summary>
        /// Disabling the grid keeps a selection change from replacing the record being typed in.
        /// The new record is only bound to the form and joins the list when a save with the Add
        /// state succeeds.
        /// </summary>
        bool AddRecord()
        {
            this.SetDefaultButtonAccessAndFocus(true);
            this.dgvDebarredEntity.IsEnabled = false;
            DebarredEntityMasterSC NewDebarredEntity = new DebarredEntityMasterSC();
            // Both dates default to the date part of DefaultValue.Date, with the time cleared.
            NewDebarredEntity.DSTARTDATE = DefaultValue.Date.Date;
            NewDebarredEntity.DENDDATE = DefaultValue.Date.Date;
            this._DebarredEntityMasterSC = NewDebarredEntity;
            // The company selector starts on the current firm.
            cboDP.EditValue = Company.Current.NFIRMNUMBER;
            BaseControl.SetFocus(cboDP);
            return true;
        }


        /// <summary>
        /// CancelEdit reverts values captured by BeginEdit. RefreshView then rebinds the form to
        /// the focused grid row, which also drops an unsaved record from AddRecord.
        /// </summary>
        bool CancelRecord()
        {
            this._DebarredEntityMasterSC.CancelEdit();
            this.SetDefaultButtonAccessAndFocus(false);
            this.dgvDebarredEntity.IsEnabled = true;
            RefreshView();
            return true;
        }


        bool ValidateRecord()
        {
            return MyValidationHelper.IsValid(this.lcMaster);
        }


        /// <summary>
        /// The form state is read before the call and passed both as the action argument and as the
        /// user state, so the completion handler knows whether this was an add.
        /// </summary>
        bool SaveRecord()
        {
            string state = String.Empty;
            state = this.Operation.GetCurrentFormState();
            IsLoading = true;
            // NDPID is taken from the company whose firm number matches the record.
            // SingleOrDefault leaves the default when none match and throws if more than one does.
            this._DebarredEntityMasterSC.NDPID = Data.Companies.Where(t => t.NFIRMNUMBER == _DebarredEntityMasterSC.NFIRMNUMBER).Select(r => r.NDPID).SingleOrDefault();
            this._MastersSrvClient.SaveDebarredEntityMasterCompleted += new EventHandler<SaveDebarredEntityMasterCompletedEventArgs>(Master_SaveDebarredEntityMasterCompleted);
            this._MastersSrvClient.SaveDebarredEntityMasterAsync(this._DebarredEntityMasterSC, state, state); 
            return true;
        }


        bool EditRecord()
        {
            // Snapshots the current values so CancelRecord can restore them.
            this._DebarredEntityMasterSC.BeginEdit();

            this.SetDefaultButtonAccessAndFocus(true);
            // The company cannot be changed while an existing record is edited.
            this.cboDP.IsEnabled = false;
            this.dgvDebarredEntity.IsEnabled = false;
            BaseControl.SetFocus(this.txtName);
            return true;
        }


        /// <summary>
        /// Uses the same service call and completion handler as saving. Only the state from the
        /// Operation control marks it as a delete, and no NDPID lookup is done.
        /// </summary>
        bool DeleteRecord()
        {
            string state = String.Empty;
            state = this.Operation.GetCurrentFormState();
            IsLoading = true;
            this._MastersSrvClient.SaveDebarredEntityMasterCompleted += new EventHandler<SaveDebarredEntityMasterCompletedEventArgs>(Master_SaveDebarredEntityMasterCompleted);
            this._MastersSrvClient.SaveDebarredEntityMasterAsync(this._DebarredEntityMasterSC, state, state);
            return true;
        }

        /// <summary>
        /// UpdateImportData leaves icimportfilename empty when the dialog is cancelled, and then no
        /// import call is made.
        /// </summary>
        bool ImportRecords()
        {
            UpdateImportData();
            if (string.IsNullOrEmpty(icimportfilename))
                return true;

            // The form is rebound to a fresh record that carries only the firm number and the
            // uploaded file name, which is what the import call is sent.
            this._DebarredEntityMasterSC = new DebarredEntityMasterSC();
            if (this._DebarredEntityMasterSC != null)
            {
                this._DebarredEntityMasterSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
                this._DebarredEntityMasterSC.icimportfilename = icimportfilename;
                this._MastersSrvClient.ImportDebarredCompleted += new EventHandler<ImportDebarredCompletedEventArgs>(_MastersSrvClient_ImportDebarredCompleted);
                this._MastersSrvClient.ImportDebarredAsync(this._DebarredEntityMasterSC);
            }

            return true;
        }
        /// <summary>
        /// Holds only the file name without its folder, as returned by SafeFileName; it is the name
        /// the file was uploaded under.
        /// </summary>
        string icimportfilename = string.Empty;

        #region IBaseControl Implementations

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion


        #region IDisposable Members
        /// <summary>
        /// The client is aborted before event handlers and bindings are cleared and the control
        /// references dropped.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
                _MastersSrvClient.Abort();

            this.dgvDebarredEntity.CurrentItemChanged -= DgvDebarredEntity_CurrentItemChanged;
            this._DebarredEntityMasterSC = null;
            this._DebarredEntityMasterSCList = null;
            Operation = null;
            cboDP.ItemsSource = null;
            txtName = null;
            pceIncomeTaxNumber = null;
            txtAddr1 = null;
            txtAddr2 = null;
            txtAddr3 = null;
            txtCity = null;
            txtPincode = null;
            txtCountry = null;
            txtCorrespondenceAddr = null;
            dteDBaredDate = null;
            dteDebarEndDate = null;
            dgvDebarredEntity.ItemsSource = null;
            tv = null;
            dgvDebarredEntity = null;
            cboDP = null;
        }

        #endregion

 
        public string GetTitle()
        {
            return "Debarred Entity";
        }

        public Operations GetCRUDControl()
        {
            return Operation;
        }

        public void IntializeCRUD()
        {
            Operation.EditFunc = new Func<bool>(EditRecord);
            Operation.DeleteFunc = new Func<bool>(DeleteRecord);
            Operation.AddFunc = new Func<bool>(AddRecord);
            Operation.SaveFunc = new Func<bool>(SaveRecord);
            Operation.CancelFunc = new Func<bool>(CancelRecord);
            Operation.ValidateFunc = new Func<bool>(ValidateRecord);
            Operation.ImportFunc = new Func<bool>(ImportRecords);
        }

        /// <summary>
        /// Companies with several DPs start on the company selector; otherwise focus goes to the
        /// name box.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {

                if (Company.IsMultiDP)
                    return this.cboDP;
                else
                    return this.txtName;
            }
        }

        /// <summary>
        /// The name is cleared first so a cancelled dialog leaves it empty. On OK, IsLoading is set
        /// and stays on until the import call completes.
        /// </summary>
        private void UpdateImportData()
        {

            icimportfilename = string.Empty;
            OpenFileDialog openFileDlg = new OpenFileDialog();
            string openFileDefaultExt = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
            openFileDlg.Multiselect = false;
            openFileDlg.FileName = openFileDefaultExt;
            openFileDlg.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";

            if (openFileDlg.ShowDialog().GetValueOrDefault())
            {

                IsLoading = true;

                _ImportHelper.SetChartData(null, 0);

                string filename = openFileDlg.FileName;

                icimportfilename = openFileDlg.SafeFileName;

                // The full path is read from disk, and the short name is what the later import
                // call refers to.
                _ImportHelper.UploadFile(filename, icimportfilename);
            }

        }



        /// <summary>
        /// Slot 0 of the result replaces the whole grid list with the imported records, and slot 1
        /// holds a message that is shown to the user.
        /// </summary>
        private void _MastersSrvClient_ImportDebarredCompleted(object sender, ImportDebarredCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrvClient.ImportDebarredCompleted -= new EventHandler<ImportDebarredCompletedEventArgs>(_MastersSrvClient_ImportDebarredCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer list = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (list != null)
            {
                _DebarredEntityMasterSCList = list.GetSourceOfType<List<DebarredEntityMasterSC>>(0).ToObservableCollection();

                ShowInformation(list[1].ToString());
            }
        }

    }
}
