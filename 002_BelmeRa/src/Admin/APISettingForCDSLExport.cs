/*
 * Provides a screen for maintaining API upload settings. Saved records are listed in a grid, and
 * the focused record is shown in an edit panel bound through its DataContext. On construction it
 * fills the upload-option combo and asks the admin service for all saved settings; the reply fills
 * the grid. The CRUD toolbar calls the Add/Edit/Save/Cancel/Delete/Validate/Excel methods wired in
 * IntializeCRUD. Save and delete both go through one asynchronous save call that carries the
 * form-state key. The completion handler reads that key back to decide whether to append, remove
 * or refresh the grid row.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Markup;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.AdminRef;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model.Admin;
using BelmeRa.Model;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for APISettingForCDSLExport.xaml
    /// </summary>
    #region 149-End_User_Operations_Manual_v1.34
    public partial class APISettingForCDSLExport : BaseControl, IBaseControl
    {
        #region Fields
        /// <summary>
        /// Service client created in the constructor and shared by the load and save calls; Dispose
        /// aborts it and sets it to null.
        /// </summary>
        AdminSrvClient _AdminSrvClient;
        string _CKeys = String.Empty;
        #endregion

        #region Constructor
        public APISettingForCDSLExport()
        {
            InitializeComponent();
            _AdminSrvClient = ServiceFactory.GetAdminSrvClient();
            APISettingsSC = new APISettingsSC();

            // LoadAPISettings fills the option combo before the service request, so SelectedIndex
            // 0 is already set when the edit controls are locked.
            LoadAPISettings();
            SetControlState(false);

            // The point-of-contact column is shown only for multi-DP companies, which is also when
            // cboDP gets the focus.
            gcolPointOfContact.Visible = Company.IsMultiDP;          
            cboAPIOption.SelectedIndexChanged += cboAPIOption_SelectedIndexChanged;
            dgvBranchDetails.CurrentItemChanged += DgvBranchDetails_CurrentItemChanged;
            // The load handler detaches itself on its first reply, so the settings list is fetched
            // once for the control's lifetime.
            _AdminSrvClient.GetCDSLAPISettingsCompleted += _AdminSrvClient_GetCDSLAPISettingsCompleted;

        }
        #endregion "Constructor"

        #region "Common Methods"

        #region Properties
        // To unbind properties from grids, use local set method instead of original set method...
        /// <summary>
        /// Get Set the APISettings Data
        /// </summary>
        APISettingsSC APISettingsSC
        {
            get
            {
                // Returns null once Dispose has cleared layoutControlledit; otherwise it is
                // whatever object the edit panel is bound to.
                return layoutControlledit is null ? null : ((APISettingsSC)layoutControlledit.DataContext);
            }
            set
            {
                // Assigning here rebinds every field of the edit panel to the given record, or
                // clears it when the value is null.
                layoutControlledit.DataContext = value;
            }
        }

        /// <summary>
        /// Get Set the APISettings Data
        /// </summary>
        public ObservableCollection<APISettingsSC> APISettingData
        {
            get
            {
                // Returns null until the load reply arrives, or if the grid source is not this
                // collection type; CheckGridConditions relies on that null.
                return dgvBranchDetails.ItemsSource as ObservableCollection<APISettingsSC>;
            }
            set
            {
                dgvBranchDetails.ItemsSource = value;
            }
        }       
        #endregion

        #region CRUD Operations

        /// <summary>
        /// Load empty
        /// </summary>
        /// <returns></returns>
        private bool AddMethod()
        {
            // The grid is disabled while adding, so focusing another row cannot replace the new
            // object bound to the panel.
            SetControlState(true);
            dgvBranchDetails.IsEnabled = false;

            APISettingsSC = new APISettingsSC();
            cboDP.EditValue = Company.Current.NFIRMNUMBER;
            cboAPIOption.SelectedIndex = 0; // To Handle the selection and unselection

            // With ALLDMAT or ZERODMAT the client code cannot be typed; any other value, including
            // an empty one, leaves it editable.
            if (APISettingsSC.CAPIUPLOADTYPE == "ALLDMAT" || APISettingsSC.CAPIUPLOADTYPE == "ZERODMAT")
            {
                txtClientCode.IsEnabled = false;
            }
            else
            {
                txtClientCode.IsEnabled = true;
            }

            if(Company.IsMultiDP)
            {
                SetFocus(cboDP);
            }
            else
            {
                SetFocus(cboAPIOption);
            }

            return true;
        }

        /// <summary>
        /// Edit current record
        /// </summary>
        /// <returns></returns>
        private bool EditMethod()
        {
            // Logs the action with the current button state; the last argument is 1 only when
            // IsBranchLogin is "T".
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, CRUD.CurrButtonState.ToString(), User.Current.IsBranchLogin == "T" ? 1 : 0);

            // Starts the edit on the bound record so that CancelMethod can undo it with
            // CancelEdit.
            APISettingsSC.BeginEdit();
            dgvBranchDetails.IsEnabled = false;
            SetControlState(true);

            if (APISettingsSC.CAPIUPLOADTYPE == "ALLDMAT" || APISettingsSC.CAPIUPLOADTYPE == "ZERODMAT")
            {
                txtClientCode.IsEnabled = false;
            }
            else
            {
                txtClientCode.IsEnabled = true;
            }

            // Option and DP are the pair that the duplicate check in
            // cboAPIOption_SelectedIndexChanged compares, so they stay fixed for an existing row.
            cboAPIOption.IsEnabled = false;
            cboDP.IsEnabled = false;
            return true;
        }

        /// <summary>
        /// Save empty/current Recoed
        /// </summary>
        /// <returns></returns>
        private bool SaveMethod()
        {
            string _CKeys = String.Empty;
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, CRUD.CurrButtonState.ToString(), User.Current.IsBranchLogin == "T" ? 1 : 0);

            // The same key is passed as the last argument and comes back to the completion handler
            // as e.UserState, where it selects the grid update.
            _CKeys = Extensions.GetCurrentFormState(CRUD);
            // Fills the DP id from the company with the record's firm number; SingleOrDefault
            // gives the default value when no company matches and throws if more than one does.
            APISettingsSC.NDPID = Data.Companies.Where(co => co.NFIRMNUMBER == APISettingsSC.NFIRMNUMBER).Select(si => si.NDPID).SingleOrDefault();
            IsLoading = true;
            // The save handler is attached for each call and detaches itself when it runs.
            _AdminSrvClient.SaveCDSLAPISettingsCompleted += _AdminSrvClient_SaveCDSLAPISettingsCompleted;
            _AdminSrvClient.SaveCDSLAPISettingsAsync(APISettingsSC, _CKeys, _CKeys);
            return true;
        }

        /// <summary>
        /// Cancel operation
        /// </summary>
        /// <returns></returns>
        private bool CancelMethod()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, CRUD.CurrButtonState.ToString(), User.Current.IsBranchLogin == "T" ? 1 : 0);

            // Undoes the changes made since BeginEdit; DisplayFocusedRowData then rebinds the
            // panel to the grid's focused row, dropping any object created by AddMethod.
            APISettingsSC.CancelEdit();

            dgvBranchDetails.IsEnabled = true;
            SetControlState(false);
            DisplayFocusedRowData();

            return true;
        }

        /// <summary>
        /// Validate record
        /// </summary>
        /// <returns></returns>
        private bool ValidateMethod()
        {
            // Validates the controls inside layoutControlledit; the CRUD control uses the result
            // as its validation step.
            return MyValidationHelper.IsValid(layoutControlledit);
        }

        /// <summary>
        /// Excel export click
        /// </summary>
        /// <returns></returns>
        private bool ExcelMethod()
        {
            gv.ExportToExcel(true);
            return true;
        }
        /// <summary>
        /// Delete
        /// </summary>
        /// <returns></returns>
        private bool DeleteMethod()
        {

            if (APISettingsSC != null)
            {
                // Deletion uses the same save call as SaveMethod, and the form-state key is what
                // distinguishes it. The handler removes the row when the key reads "D".
                string xml = Extensions.GetCurrentFormState(CRUD);
                AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, Buttons.BtnDelete, User.Current.IsBranchLogin == "T" ? 1 : 0);

                IsLoading = true;
                _AdminSrvClient.SaveCDSLAPISettingsCompleted += _AdminSrvClient_SaveCDSLAPISettingsCompleted;
                _AdminSrvClient.SaveCDSLAPISettingsAsync(APISettingsSC, xml, xml);
            }
            return true;
        }

        #endregion

        #region Functional Methods
        /// <summary>
        /// Set values to API Method....
        /// </summary>
        private void GetAPIClients_Source()
        {
            ComboBoxSource _comboBoxSource = new ComboBoxSource();
            // Display and value are the same text, and the option handler compares the selected
            // item's string with "MANUAL" and with the grid's CAPIUPLOADTYPE cells.
            _comboBoxSource.Add(new ComboBoxData() { DisplayMember = "ALLDMAT", CValueMember = "ALLDMAT" });
            _comboBoxSource.Add(new ComboBoxData() { DisplayMember = "MANUAL", CValueMember = "MANUAL" });
            _comboBoxSource.Add(new ComboBoxData() { DisplayMember = "ZERODMAT", CValueMember = "ZERODMAT" });

            cboAPIOption.ItemsSource = _comboBoxSource;
            cboAPIOption.SelectedIndex = 0;
        }

        /// <summary>
        /// Enable edit and delete only when a record is selected
        /// </summary>
        private void CheckGridConditions()
        {
            // Edit and delete stay off until the list has loaded and a record is bound to the
            // panel.
            if (APISettingData == null || APISettingsSC == null)
            {
                CRUD.AllowDeleting = false;
                CRUD.AllowEditing = false;
                return;
            }

            CRUD.AllowDeleting = true;
            CRUD.AllowEditing = true;
        }

        /// <summary>
        /// Fill the API options and request the saved settings
        /// </summary>
        private void LoadAPISettings()
        {
            GetAPIClients_Source();
            IsLoading = true;
            _AdminSrvClient.GetCDSLAPISettingsAsync(null);
        }

        /// <summary>
        /// Set control state
        /// </summary>
        /// <param name="isEnabled"></param>
        private void SetControlState(bool isEnabled)
        {
            // Enables or disables the controls under the group named "layoutControlBtnsgroup";
            // false locks the panel outside add/edit mode.
            MyControlManager.IsEnabled(this, "layoutControlBtnsgroup", isEnabled);
        }

        /// <summary>
        /// Display focused row data
        /// </summary>
        private void DisplayFocusedRowData()
        {
            // The as-cast gives null when the focused row is not an APISettingsSC, which turns
            // edit and delete off.
            APISettingsSC = gv.FocusedRowData.Row as APISettingsSC;
            CheckGridConditions();
        }

        private void _AdminSrvClient_GetCDSLAPISettingsCompleted(object sender, GetCDSLAPISettingsCompletedEventArgs e)
        {
            _AdminSrvClient.GetCDSLAPISettingsCompleted -= _AdminSrvClient_GetCDSLAPISettingsCompleted;
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply is a serialized container, and the settings list is its first source
            // (index 0).
            var _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            APISettingData = _ListContainer.GetSourceOfType<List<APISettingsSC>>(0).ToObservableCollection<APISettingsSC>();

        }

        void cboAPIOption_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Returns early when the selection converts to an empty or blank string, for example
            // when no item is selected.
            if (string.IsNullOrWhiteSpace(Convert.ToString(cboAPIOption.SelectedItem)))
                return;

            var _CSelectedAPI = Convert.ToString(cboAPIOption.SelectedItem);
            // Only MANUAL unlocks the client code; ALLDMAT and ZERODMAT lock it.
            if (_CSelectedAPI !="MANUAL")
            {
                txtClientCode.IsEnabled = false;
            }
            else
            {
                txtClientCode.IsEnabled = true;
            }

            // The duplicate check runs only under key "N", the state in which the save handler
            // appends a new row.
            if (Extensions.GetCurrentFormState(CRUD) == "N")
            {
                // Example: choosing ZERODMAT while a row holds ZERODMAT with an NDPID equal to
                // cboDP.SelectedDPID shows the message, disables Save and stops. Each row that is
                // checked without such a match turns Save back on, and with no rows Save is left
                // as it was.
                for (int i = 0; i < dgvBranchDetails.VisibleRowCount; i++)
                {
                    if (dgvBranchDetails.GetCellValue(i, "CAPIUPLOADTYPE").ToString() == _CSelectedAPI)
                    {
                        if (Convert.ToDouble(dgvBranchDetails.GetCellValue(i, "NDPID")) == cboDP.SelectedDPID)
                        {
                            ShowInformation("The Data Already Exist for this Option...!");
                            CRUD.SetEnable(ButtonType.Save, false);
                            return;
                        }
                    }
                    CRUD.SetEnable(ButtonType.Save, true);
                }
            }
        }

        private void DgvBranchDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            DisplayFocusedRowData();
        }
        private void _AdminSrvClient_SaveCDSLAPISettingsCompleted(object sender, SaveCDSLAPISettingsCompletedEventArgs e)
        {
            _AdminSrvClient.SaveCDSLAPISettingsCompleted -= _AdminSrvClient_SaveCDSLAPISettingsCompleted;
            ExceptionType? _ExceptionType;
            // The form-state key given to SaveCDSLAPISettingsAsync as its last argument.
            string _CKeys = (string)e.UserState;

            if (e.Error is null)
            {
                ShowSavedSuccessfully(e.Result.ToString());
                if (_CKeys == "N")
                {
                    // Appends the record that was bound to the panel and makes it the current grid
                    // item, which rebinds the panel through DgvBranchDetails_CurrentItemChanged.
                    APISettingData.Add(APISettingsSC);                                       
                    dgvBranchDetails.CurrentItem = APISettingsSC;
                }

                else if (_CKeys == "D")
                {
                    var blnTransaction = APISettingData.Remove(APISettingsSC);
                    // After removal the first row gets the focus; if the grid is empty the panel
                    // is cleared, so CheckGridConditions disables edit and delete.
                    if (dgvBranchDetails.VisibleRowCount > 0)
                        gv.FocusedRowHandle = 0;
                    else
                        APISettingsSC = null;

                    DisplayFocusedRowData();
                }
                if(_CKeys == "E")
                {
                    DisplayFocusedRowData();
                }
                // Controls are locked and the grid re-enabled only on success; after an error the
                // panel stays editable so the entry can be saved again.
                SetControlState(false);
                dgvBranchDetails.IsEnabled = true;
            }
            else
            {
                _ExceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            IsLoading = false;
        }
        #endregion
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Get back stage for export and print options
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        {
            // No backstage export or print options are offered for this screen.
            return null;
        }

        public Object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            if (_AdminSrvClient != null)
            {
                // Aborts the client and removes both service handlers, so a reply that arrives
                // later does not reach this control.
                _AdminSrvClient.Abort();
                _AdminSrvClient.GetCDSLAPISettingsCompleted -= _AdminSrvClient_GetCDSLAPISettingsCompleted;
                _AdminSrvClient.SaveCDSLAPISettingsCompleted -= _AdminSrvClient_SaveCDSLAPISettingsCompleted;
                _AdminSrvClient = null;
            }
            cboAPIOption.SelectedIndexChanged -= cboAPIOption_SelectedIndexChanged;
            dgvBranchDetails.CurrentItemChanged -= DgvBranchDetails_CurrentItemChanged;

            // After these control references are cleared, the APISettingsSC getter returns null.
            cboAPIOption = null;
            recAPIOp = null;
            txtBoId = null;
            txtClientCode = null;
            txtApiPass = null;
            txtClientId = null;
            txtUploadKey = null;
            txtAPIUsrId = null;
            txtUploadUrl = null;
            txtAPIPassword = null;
            txtAPIUrl = null;
            dgvBranchDetails = null;
            gv = null;
            cboDP = null;
            CRUD = null;
            _CKeys = null;
            gcolPointOfContact = null;
            layoutControlledit = null;
         }

        /// <summary>
        /// Get title
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            // Title used by this control, including in the InsertCrud log calls.
            return "Live System API Setting Entry";
        }

        /// <summary>
        /// Get crud control
        /// </summary>
        /// <returns></returns>
        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        /// <summary>
        /// Wire up crud methods
        /// </summary>
        public void IntializeCRUD()
        {
            // Hands the toolbar its callbacks; until this runs the CRUD buttons do not reach any
            // method here.
            CRUD.AddFunc = AddMethod;
            CRUD.SaveFunc = SaveMethod;
            CRUD.EditFunc = EditMethod;
            CRUD.CancelFunc = CancelMethod;
            CRUD.DeleteFunc = DeleteMethod;
            CRUD.ValidateFunc = ValidateMethod;
            CRUD.ExcelFunc = ExcelMethod;
        }

        /// <summary>
        /// Get default focusable control
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // Matches the focus choice in AddMethod: the DP combo for multi-DP companies,
                // otherwise the API option combo.
                if (Company.IsMultiDP)
                    return cboDP;


                return cboAPIOption;
            }
        }
      
        #endregion
    }
    #endregion
}
