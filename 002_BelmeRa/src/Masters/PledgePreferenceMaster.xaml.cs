using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;

namespace BelmeRa.Masters
{
    public partial class PledgePreferenceMaster : BaseControl, IBaseControl, IComponentConnector
    {
        private MastersSrvClient _mastersClient;

        private PledgePreferenceMasterSC _PledgePreferenceMasterSC
        {
            get
            {
                return (PledgePreferenceMasterSC)(lcPledgePreference?.DataContext);
            }
            set
            {
                lcPledgePreference.DataContext = value;
            }
        }

        public List<PledgePreferenceMasterSC> _PledgePreferenceMasterSCList
        {
            get
            {
                return dgvPledgePreference.ItemsSource as List<PledgePreferenceMasterSC>;
            }
            set
            {
                dgvPledgePreference.ItemsSource = value;
            }
        }

        public PledgePreferenceMaster()
        {
            InitializeComponent();
            _mastersClient = ServiceFactory.GetMastersSrvClient();
            _PledgePreferenceMasterSC = new PledgePreferenceMasterSC();
            SetControlsEnabled(isInAddMode: false);
            LoadPledgePreferences(Company.CurrentFirmNumber);
            dgvPledgePreference.CurrentItemChanged += DgvPledgePreference_CurrentItemChanged;
        }

        private bool AddRecord()
        {
            SetControlsEnabled(isInAddMode: true);
            dgvPledgePreference.IsEnabled = false;
            _PledgePreferenceMasterSC = new PledgePreferenceMasterSC();
            cmbFirm.EditValue = Company.Current.NFIRMNUMBER;
            cmbFirm.Focus();
            return true;
        }

        private bool CancelRecord()
        {
            _PledgePreferenceMasterSC.CancelEdit();
            SetControlsEnabled(isInAddMode: false);
            dgvPledgePreference.IsEnabled = true;
            SelectFocusedRow();
            return true;
        }

        private bool ValidateRecord()
        {
            return MyValidationHelper.IsValid(lcPledgePreference);
        }

        private bool SaveRecord()
        {
            string currentFormState = Extensions.GetCurrentFormState(crudOperations);
            _PledgePreferenceMasterSC.NDPID = Data.Companies.Where((CompanySC x) => x.NFIRMNUMBER == _PledgePreferenceMasterSC.NFIRMNUMBER).Select((CompanySC x) => x.NDPID).SingleOrDefault();
            base.IsLoading = true;
            _mastersClient.SavePledgePreferenceMasterCompleted += Master_SavePledgePreferenceMasterCompleted;
            _mastersClient.SavePledgePreferenceMasterAsync(currentFormState, _PledgePreferenceMasterSC, currentFormState);
            return true;
        }

        private bool ExportRecords()
        {
            tvPledgePreference.ExportToExcel(true);
            return true;
        }

        private bool EditRecord()
        {
            _PledgePreferenceMasterSC.BeginEdit();
            SetControlsEnabled(isInAddMode: true);
            txtCode.IsEnabled = false;
            dgvPledgePreference.IsEnabled = false;
            cmbFirm.IsEnabled = false;
            return true;
        }

        private bool DeleteRecord()
        {
            string currentFormState = Extensions.GetCurrentFormState(crudOperations);
            base.IsLoading = true;
            _mastersClient.SavePledgePreferenceMasterCompleted += Master_SavePledgePreferenceMasterCompleted;
            _mastersClient.SavePledgePreferenceMasterAsync(currentFormState, _PledgePreferenceMasterSC, currentFormState);
            return true;
        }

        private void LoadPledgePreferences(int firmNumber)
        {
            base.IsLoading = true;
            _mastersClient.GetPledgePreferenceMasterCompleted += Master_GetPledgePreferenceMasterCompleted;
            _mastersClient.GetPledgePreferenceMasterAsync(firmNumber, null);
        }

        private void SelectFocusedRow()
        {
            _PledgePreferenceMasterSC = tvPledgePreference.FocusedRowData.Row as PledgePreferenceMasterSC;
            UpdateCrudPermissions();
        }

        private void SetControlsEnabled(bool isInAddMode)
        {
            MyControlManager.IsEnabled(this, (from x in lcPledgePreference.GetVisualChildren().OfType<ILayoutControl>()
                                              select x.ContentControl).OfType<Control>(), isInAddMode);
        }

        private void UpdateCrudPermissions()
        {
            if (_PledgePreferenceMasterSCList == null || _PledgePreferenceMasterSC == null)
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

        private void DgvPledgePreference_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            SelectFocusedRow();
        }

        private void Master_GetPledgePreferenceMasterCompleted(object sender, GetPledgePreferenceMasterCompletedEventArgs e)
        {
            _mastersClient.GetPledgePreferenceMasterCompleted -= Master_GetPledgePreferenceMasterCompleted;
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                _PledgePreferenceMasterSCList = listContainer.GetSourceOfType<List<PledgePreferenceMasterSC>>(0);
            }
            base.IsLoading = false;
        }

        private void Master_SavePledgePreferenceMasterCompleted(object sender, SavePledgePreferenceMasterCompletedEventArgs e)
        {
            _mastersClient.SavePledgePreferenceMasterCompleted -= Master_SavePledgePreferenceMasterCompleted;
            if (_PledgePreferenceMasterSCList == null)
            {
                _PledgePreferenceMasterSCList = new List<PledgePreferenceMasterSC>();
            }
            string formState = (string)e.UserState;
            if (e.Error == null)
            {
                base.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                _PledgePreferenceMasterSC.EndEdit();
                if (formState == FormState.Add)
                {
                    _PledgePreferenceMasterSCList.Add(_PledgePreferenceMasterSC);
                }
                if (formState == FormState.Delete)
                {
                    _PledgePreferenceMasterSCList.Remove(_PledgePreferenceMasterSC);
                    if (_PledgePreferenceMasterSCList != null && _PledgePreferenceMasterSCList.Count > 0)
                    {
                        _PledgePreferenceMasterSC = _PledgePreferenceMasterSCList[0];
                        tvPledgePreference.FocusedRowHandle = 0;
                    }
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            dgvPledgePreference.RefreshData();
            SetControlsEnabled(isInAddMode: false);
            dgvPledgePreference.IsEnabled = true;
            base.IsLoading = false;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            if (_mastersClient != null)
            {
                _mastersClient.Abort();
                _mastersClient.GetPledgePreferenceMasterCompleted -= Master_GetPledgePreferenceMasterCompleted;
                _mastersClient.SavePledgePreferenceMasterCompleted -= Master_SavePledgePreferenceMasterCompleted;
                _mastersClient = null;
            }
            dgvPledgePreference.CurrentItemChanged -= DgvPledgePreference_CurrentItemChanged;
            _PledgePreferenceMasterSC = null;
            _PledgePreferenceMasterSCList = null;
            cmbFirm.ItemsSource = null;
            cmbFirm = null;
            txtCode = null;
            txtName = null;
            txtValue = null;
            dgvPledgePreference.ItemsSource = null;
            dgvPledgePreference = null;
            tvPledgePreference = null;
            crudOperations = null;
            liFirm = null;
            colFirm = null;
            lcPledgePreference = null;
        }

        public string GetTitle()
        {
            return Session.Notifications[19308].NOTTYDESCRIPTION;
        }

        public Operations GetCRUDControl()
        {
            return crudOperations;
        }

        public void IntializeCRUD()
        {
            crudOperations.EditFunc = EditRecord;
            crudOperations.DeleteFunc = DeleteRecord;
            crudOperations.AddFunc = AddRecord;
            crudOperations.SaveFunc = SaveRecord;
            crudOperations.ExcelFunc = ExportRecords;
            crudOperations.CancelFunc = CancelRecord;
            crudOperations.ValidateFunc = ValidateRecord;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                if (!Company.IsMultiDP)
                {
                    return txtCode;
                }
                return cmbFirm;
            }
        }
    }
}
