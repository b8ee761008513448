/*
 * Shows zone records from the masters service in a grid, binds the focused row to a detail form
 * and maintains records through a shared add/edit/save/delete/cancel/export button control. The
 * ZoneMasterSC property is the form's DataContext, and changing the grid selection replaces it.
 * Save and delete both go through SaveZoneDetailsAsync, and the completion handler reads back the
 * form state it was given to decide how to update the local collection. Each completion handler is
 * attached just before its call and detached when it runs. The button control's callbacks take
 * effect only after IntializeCRUD assigns them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for ZoneMaster.xaml
    /// </summary>
    public partial class ZoneMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// One service client, created in the constructor, serves every load and save, and Dispose
        /// aborts it and clears it.
        /// </summary>
        MastersSrvClient _objServiceInstance;

        public ZoneMaster()
        {
            // Must run before the ZoneMasterSC setter below, because that setter writes to
            // layoutControl.DataContext.
            InitializeComponent();
            _objServiceInstance = ServiceFactory.GetMastersSrvClient();

            ZoneMasterSC = new ZoneMasterSC();
            // Starts the asynchronous load; the form stays disabled until Add or Edit enables it.
            GetDetails();
            SetIsEnabled(false);
            // The DP column is shown only for multi-DP companies.
            clmNDPID.Visible = Company.IsMultiDP ;
            dgvZoneDetails.CurrentItemChanged += DgvZoneDetails_CurrentItemChanged;
        }

        #region Property
        /// <summary>
        /// Returns null once layoutControl is null; the setter has no such check.
        /// </summary>
        public ZoneMasterSC ZoneMasterSC
        {
            get
            {
                if (layoutControl != null)
                    return (ZoneMasterSC)layoutControl.DataContext;
                return null;
            }
            set { layoutControl.DataContext = value; }
        }

        /// <summary>
        /// Returns null when the grid's source is not an ObservableCollection, for example before
        /// the first load completes.
        /// </summary>
        public ObservableCollection<ZoneMasterSC> Zones
        {
            get { return dgvZoneDetails.ItemsSource as ObservableCollection<ZoneMasterSC>; }
            set { dgvZoneDetails.ItemsSource = value; }
        }
        #endregion

        #region Methods
        private bool CreateFn()
        {
            SetIsEnabled(true);
            ZoneMasterSC = new ZoneMasterSC();
            ZoneMasterSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            // The grid is locked so that a selection change cannot replace the new record while it
            // is being entered.
            dgvZoneDetails.IsEnabled = false;
            
            return true;
        }

        private bool EditFn()
        {
            // Takes a snapshot so that CancelFn can restore the original values through
            // CancelEdit.
            ZoneMasterSC.BeginEdit();
            dgvZoneDetails.IsEnabled = false;
            SetIsEnabled(true);
            // DP and code identify the zone, so they stay locked while editing.
            cmbDP.IsEnabled = false;
            txtCode.IsEnabled= false;
            txtName.Focus();
            return true;
        }

        private bool ExportExcel()
        {
            tvwZoneDetials.ExportToExcel(true);
            return true;
        }

        private bool CancelFn()
        {
            ZoneMasterSC.CancelEdit();
            // Rebinds the form to the focused grid row, which also drops an unsaved new record
            // after a cancelled Add.
            Dgv_CurrentItemChanged();
            dgvZoneDetails.IsEnabled = true;

            SetIsEnabled(false);
            return true;
        }

        private bool DeleteFn()
        {
            IsLoading = true;
            _objServiceInstance.SaveZoneDetailsCompleted += Master_SaveZoneDetailsCompleted;
            // The form state is passed twice; the last argument is the user state that the
            // completion handler reads to choose its Add, Delete or other branch.
            _objServiceInstance.SaveZoneDetailsAsync(this.ZoneMasterSC, buttonControl.GetCurrentFormState(), buttonControl.GetCurrentFormState());
            return true;
        }

        private bool SaveFn()
        {
            string currFormState = string.Empty;

            currFormState = buttonControl.GetCurrentFormState();


            // SingleOrDefault gives the default NDPID when no company matches and throws when more
            // than one company has the same firm number.
            ZoneMasterSC.NDPID = Data.Companies.Where(c => c.NFIRMNUMBER == ZoneMasterSC.NFIRMNUMBER).
                Select(c => c.NDPID).SingleOrDefault();

            IsLoading = true;
            _objServiceInstance.SaveZoneDetailsCompleted += Master_SaveZoneDetailsCompleted;
            _objServiceInstance.SaveZoneDetailsAsync(this.ZoneMasterSC, currFormState, currFormState);
            return true;
        }

        private bool ValidateData()
        {
            return MyValidationHelper.IsValid(this.layoutControl);
        }


        private void SetIsEnabled(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, "gbxZoneMaster", isEnabled);
        }

        private void UpdateSource()
        {
            MyControlManager.UpdateMySource(this, "gbxZoneMaster");
        }

        private void Dgv_CurrentItemChanged()
        {
            // The result is null when no row is focused or the row is not a ZoneMasterSC, and
            // IsZoneAvailable then disables edit and delete.
            ZoneMasterSC = this.tvwZoneDetials.FocusedRowData.Row as ZoneMasterSC;
            IsZoneAvailable();
        }

        public void GetDetails()
        {
            // Multi-DP companies request with 0; otherwise the current firm number is sent.
            int state = (Company.IsMultiDP) ? 0 : Company.Current.NFIRMNUMBER;
            cmbState.ItemsSource = Data.States;

            IsLoading = true;
            _objServiceInstance.GetZoneDetailsCompleted += Master_GetZoneDetailsCompleted;
            _objServiceInstance.GetZoneDetailsAsync(state, null);

        }


        #region Validations

        private void IsZoneAvailable()
        {
            // Edit and delete are allowed only when the list has loaded and a record is bound to
            // the form.
            if(this.Zones == null || this.ZoneMasterSC == null)
            {
                buttonControl.AllowDeleting = false;
                buttonControl.AllowEditing = false;
                return;
            }
                
            {
                buttonControl.AllowDeleting = true;
                buttonControl.AllowEditing = true;
            }
        }
        #endregion

        #region Master Event
        private void Master_GetZoneDetailsCompleted(object sender, GetZoneDetailsCompletedEventArgs e)
        {
            // Detaching first means a later GetDetails call attaches exactly one handler again.
            _objServiceInstance.GetZoneDetailsCompleted -= Master_GetZoneDetailsCompleted;
            if (e.Error == null)
            {
                // The result is deserialized into a list and wrapped, replacing the grid's whole
                // source.
                this.Zones = Decompressor.DeSerialize<System.Collections.Generic.List<ZoneMasterSC>>(e.Result).ToObservableCollection();

                
            }
            else
            {
                ExceptionType? status = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            this.IsLoading = false;
        }

        private void Master_SaveZoneDetailsCompleted(object sender, SaveZoneDetailsCompletedEventArgs e)
        {
            _objServiceInstance.SaveZoneDetailsCompleted -= Master_SaveZoneDetailsCompleted;
            // This is the form state that SaveFn or DeleteFn passed as the last argument.
            string currFormState = (string)e.UserState;
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                if (currFormState == FormState.Add)
                {
                    // The collection is created if no list was loaded, so the first added zone
                    // still appears in the grid.
                    if (this.Zones == null)
                        this.Zones = new ObservableCollection<ZoneMasterSC>();
                    this.Zones.Add(ZoneMasterSC);
                }
                else if (currFormState == FormState.Delete)
                {
                    // After removing the deleted record, the form moves to the first remaining
                    // zone; if none remain, the deleted record stays bound.
                    bool isDeleted = this.Zones.Remove(ZoneMasterSC);

                    if (this.Zones != null)
                    {
                        if (this.Zones.Count > 0)
                        {
                            ZoneMasterSC = this.Zones[0];
                        }
                    }
                    ZoneMasterSC.EndEdit();
                }
                else
                {
                    // Commits the edit snapshot so that a later cancel does not revert the saved
                    // values.
                    ZoneMasterSC.EndEdit();
                }

                // The form is locked and the grid re-enabled only on success; after an error both
                // stay as they were.
                SetIsEnabled(false);
                dgvZoneDetails.IsEnabled = true;
            }
            else
            {
                ExceptionType? status = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            this.IsLoading = false;
        }
        #endregion

        #region Control Event
        private void DgvZoneDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            Dgv_CurrentItemChanged();
        }
        #endregion

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// For multi-DP companies the result is always the DP combo; otherwise it is the first
        /// enabled control among code, name and the grid.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return this.cmbDP;

                if (txtCode.IsEnabled)
                    return this.txtCode;
                else if (txtName.IsEnabled)
                    return this.txtName;
                else
                    return this.dgvZoneDetails;
            }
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
            if (_objServiceInstance != null)
            {
                // Abort stops any pending call before the handlers are detached, so no completion
                // arrives after the control is torn down.
                _objServiceInstance.Abort();
                _objServiceInstance.GetZoneDetailsCompleted -= Master_GetZoneDetailsCompleted;
                _objServiceInstance.SaveZoneDetailsCompleted -= Master_SaveZoneDetailsCompleted;
                _objServiceInstance = null;
            }
            dgvZoneDetails.CurrentItemChanged -= DgvZoneDetails_CurrentItemChanged;
            txtCode.Validate -= txtCode_Validate;

            // Cleared before layoutControl is set to null, because the setter writes to
            // layoutControl.DataContext.
            ZoneMasterSC = null;
            Zones =  null;

            buttonControl = null;
            cmbDP = null;
            txtCode = null;
            txtName=null;
            txtAddress1 = null;
            txtAddress2 = null;
            txtCity = null;
            cmbState = null;
            txtTelephoneNo = null;
            txtMobileNo = null;
            tvwZoneDetials = null;
            dgvZoneDetails = null;
            clmNDPID = null;
            layoutControl = null;
            
        }

        public string GetTitle()
        {
            return "ZoneMaster";
        }

        public Operations GetCRUDControl()
        {
            return buttonControl;
        }

        /// <summary>
        /// Hands the button control its callbacks, and ValidateData checks the layout before the
        /// control runs a save.
        /// </summary>
        public void IntializeCRUD()
        {
            buttonControl.AddFunc = CreateFn;
            buttonControl.SaveFunc = SaveFn;
            buttonControl.EditFunc = EditFn;
            buttonControl.ExcelFunc = ExportExcel;
            buttonControl.CancelFunc = CancelFn;
            buttonControl.DeleteFunc = DeleteFn;
            buttonControl.ValidateFunc = ValidateData;
        }

        #endregion

        /// <summary>
        /// Checks for a duplicate code only while adding, and only among zones with the same firm
        /// number. Example: with "Z01" already under firm 5, entering "Z01" for firm 5 fails, while
        /// "z01" passes because the comparison uses ordinal string equality. Blank values skip this
        /// check.
        /// </summary>
        private void txtCode_Validate(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace((string)e.Value))
                return;
            if (buttonControl.CurrFormState == FormStates.AddingNew)
            {
                if (Zones != null && Zones.Where(x => x.NFIRMNUMBER == ZoneMasterSC.NFIRMNUMBER).Any(x => x.CZONECODE == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("Zonecode [{0}] already exist with the Dp [{1}]", e.Value, cmbDP.SelectedDPID);
                }
            }
        }
    }
}
