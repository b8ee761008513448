/*
 * Lets a user pick one kind of imported instruction, load the batch numbers for a date from the
 * add-on utility service, load a chosen batch's detail rows into a grid, and send a delete request
 * for that batch. Checking a line in txtFileName_CheckChanged fixes the instruction kind, the grid
 * layout and which lines stay enabled. A date change in DtpDate_Validate, or a refresh, calls
 * GetMTFBatchDetailNoAsync, and its single completion handler fills either the batch combo or the
 * grid depending on NBATCHNO. All steps share the criteria object held in DataContext.
 * IntializeCRUD must run so the operation bar can call the save, refresh, validate, clear and
 * cancel methods.
 */
using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AppControls;

namespace BelmeRa.AddOnUtility
{

    public partial class DeleteMTFInstructionImportedfromJallaLor : BaseControl,IBaseControl
    {
        /// <summary>
        /// Created in InitializeServices. Its two completion events bring every service result back
        /// to this control, and Dispose aborts it and sets it to null.
        /// </summary>
        private AddOnUtilitySrvClient _AddOnUtilitySrvClient = null;
        /// <summary>
        /// Parsed from the Tag of the checked line. RefreshMethod and DtpDate_Validate read it to
        /// compute FILETYPE, and until a line is checked it holds the enum's default value.
        /// </summary>
        private Model.Masters.Instructions instructtionName;

        #region "Constructors"
        public DeleteMTFInstructionImportedfromJallaLor()
        {
            InitializeComponent();
            // Runs in the constructor, so the completion handlers are attached before any service
            // call can be issued.
            InitializeServices();

         
            // Assigning a fresh criteria object to DataContext gives the bindings and the property
            // getter a non-null object, and the rest of the class dereferences it without a null
            // check.
            _MTFImportedfromJallaLorDetailSC = new MTFImportedfromJallaLorDetailSC();
            // The screen starts with the operation bar off, saving and deleting disabled and the
            // grouped controls off until a line is checked.
            btnOpration.AllowSaving = false;
            btnOpration.IsEnabled = false;
            EnableDisableControls(false);
            btnOpration.SetEnable(ButtonType.Delete, false);
        }
        #endregion "Constructors"

        #region "Properties"
        /// <summary>
        /// Gets or sets the MTFImportedfromJallaLorDetailSC
        /// </summary>
        private MTFImportedfromJallaLorDetailSC _MTFImportedfromJallaLorDetailSC
        {
            // Returns null if DataContext is ever set to something other than this criteria type.
            get { return DataContext as MTFImportedfromJallaLorDetailSC; }
            set { DataContext = value; }
        }

        private ObservableCollection<DeleteMTFInstructionImportedfromJallaLorSC> DeleteInstructionImportedfromJallaLorSCList
        {
            // Returns null whenever the grid's ItemsSource is not this exact collection type, for
            // example when it is null.
            get { return dgvMTFInstructionImportedDetails.ItemsSource as ObservableCollection<DeleteMTFInstructionImportedfromJallaLorSC>; }
            set { dgvMTFInstructionImportedDetails.ItemsSource = value; }
        }
        #endregion "Properties"

        #region "Methods" 

        /// <summary>
        /// Puts the screen back to its start state: all three lines selectable, unchecked and
        /// enabled, an empty grid, batch number 0 with no batch list or type, and the default date.
        /// It always returns true.
        /// </summary>
        private bool ClearMethod()
        {
            txtFileNameUpload.AllowSelection = true;
            txtFileName.AllowSelection = true;
            txtFilePath.AllowSelection = true;


            txtFileNameUpload.IsSelected = false;
            txtFileName.IsSelected = false;
            txtFilePath.IsSelected = false;

            txtFileNameUpload.IsEnabled = true;
            txtFileName.IsEnabled = true;
            txtFilePath.IsEnabled = true;

            txtPaymentNumber.Text = null;
            _MTFImportedfromJallaLorDetailSC.NBATCHNO = 0;

            cmbBatchNo.ItemsSource = null;
            DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteMTFInstructionImportedfromJallaLorSC>();

            _MTFImportedfromJallaLorDetailSC.CBATCHTYPE = null;
            dtpDate.IsEnabled = true;
            btnOpration.IsEnabled = false;
            _MTFImportedfromJallaLorDetailSC.DDATE = DefaultValue.Date;


            SetFocus(txtFileNameUpload.FocusableControl);
            btnOpration.SetEnable(ButtonType.Delete, false);
            return true;

        }

        private bool ValidateMethod()
        {
            // Validation is left entirely to the helper, which inspects this control.
            return MyValidationHelper.IsValid(this);
        }

        /// <summary>
        /// Stamps the criteria with a resource string as CFILENAME and starts the delete call. It
        /// returns at once, and IsLoading is cleared only in the save completion handler.
        /// </summary>
        private bool SaveMethod()
        {

            IsLoading = true;
            string msg = string.Empty;
            _MTFImportedfromJallaLorDetailSC.CFILENAME = Resource.DeleteMTFInstructionImportedfromJallaLorDetail;

            _AddOnUtilitySrvClient.SaveMTFInstructionDeleteDetailsAsync(_MTFImportedfromJallaLorDetailSC, msg);

            return true;
        }

        /// <summary>
        /// Re-enables the grid and both combos and always returns true.
        /// </summary>
        private bool CancelMethod()
        {

            dgvMTFInstructionImportedDetails.IsEnabled = true;
            cmbBatchType.IsEnabled = true;
            cmbBatchNo.IsEnabled = true;
            return true;
        }

        private bool RefreshMethod()
        {

            // A blank batch combo shows a message and refocuses it instead of calling the service.
            if (!string.IsNullOrWhiteSpace(cmbBatchNo.Text))
            {
                // This overwrites the FILETYPE set in txtFileName_CheckChanged with the code
                // derived from instructtionName.
                _MTFImportedfromJallaLorDetailSC.FILETYPE = InstructionTypeSC.GetInstructionCode(instructtionName);
                IsLoading = true;
                _AddOnUtilitySrvClient.GetMTFBatchDetailNoAsync(_MTFImportedfromJallaLorDetailSC);
            }
            else
            {
                ShowInformation(Resource.NoBatchNumberIsFound, () => { SetFocus(cmbBatchNo); });
            }

            return true;

        }

        private void EnableDisableControls(bool isEnabled)
        {
            // Switches every control registered under the "EnableGroup" name on or off together.
            MyControlManager.IsEnabled(this, "EnableGroup", isEnabled);
        }

        #endregion "Methods"


        #region "Events"
        /// <summary>
        /// Attaches the two handlers that Dispose later detaches, so both lists must be kept in
        /// step when a service call is added.
        /// </summary>
        private void InitializeServices()
        {
            _AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            _AddOnUtilitySrvClient.GetMTFBatchDetailNoCompleted += new EventHandler<GetMTFBatchDetailNoCompletedEventArgs>(this._AddOnUtilitySrvClient_GetMTFBatchDetailNoCompleted);
            _AddOnUtilitySrvClient.SaveMTFInstructionDeleteDetailsCompleted += new EventHandler<SaveMTFInstructionDeleteDetailsCompletedEventArgs>(this._AddOnUtilitySrvClient_SaveMTFInstructionDeleteDetailsCompleted);
        }

        /// <summary>
        /// Without this wiring the operation bar has no callbacks to run.
        /// </summary>
        public void IntializeCRUD()
        {
            btnOpration.SaveFunc = SaveMethod;
            btnOpration.CancelFunc = CancelMethod;
            btnOpration.RefreshFunc = RefreshMethod;
            btnOpration.ValidateFunc = ValidateMethod;
            btnOpration.ClearFunc = ClearMethod;
        }

        public string GetTitle()
        {
            return Resource.DeleteMTFInstructionImportedfromJallaLor;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return this.btnOpration;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Aborts any pending call, detaches the service and control handlers, and sets several
        /// fields to null, so the control must not be used afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_AddOnUtilitySrvClient != null)
            {
                _AddOnUtilitySrvClient.Abort();
                _AddOnUtilitySrvClient.GetMTFBatchDetailNoCompleted -= new EventHandler<GetMTFBatchDetailNoCompletedEventArgs>(_AddOnUtilitySrvClient_GetMTFBatchDetailNoCompleted);
                _AddOnUtilitySrvClient.SaveMTFInstructionDeleteDetailsCompleted -= new EventHandler<SaveMTFInstructionDeleteDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveMTFInstructionDeleteDetailsCompleted);
                _AddOnUtilitySrvClient = null;
            }

            cmbBatchType = null;
            btnOpration = null;

            txtPaymentNumber.Text = null;
            txtCount.Text = null;

            cmbBatchNo.SelectedIndexChanged -= cmbBatchNo_SelectedIndexChanged;
            txtFileNameUpload.CheckChanged -= txtFileName_CheckChanged;
            dgvMTFInstructionImportedDetails.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(this.DgvMTFInstructionImportedDetails_CurrentItemChanged);
            uploadControl.UploadError -= MyUploadControl_UploadError;
        }

        public Control DefaultFocusableControl
        {
            get { return txtFileNameUpload.FocusableControl; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion "Events"

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
        }

        private void MyUploadControl_UploadError(object sender, Exception ex)
        {
            // The error is shown and the upload list cleared only when the exception carries a
            // message, but IsLoading is reset in every case.
            if (ex.Message != null)
            {
                MyMessageBox msg = MyMessageHelper.ShowError(Resource.UploadError, ex.Message);

                uploadControl.Items.Clear();
            }
            base.IsLoading = false;
        }

        /// <summary>
        /// Turns on the operation bar and grouped controls, then chooses a layout by exact,
        /// case-sensitive header text, with any unmatched header taking the default branch. Each
        /// branch disables the two lines it did not pick; for example, "WINDOW ORDERS" gives
        /// FILETYPE 76 and disables txtFileNameUpload and txtFilePath.
        /// </summary>
        private void txtFileName_CheckChanged(MyLine sender, bool arg2)
        {
            btnOpration.IsEnabled = true;
            btnOpration.SetEnable(ButtonType.Delete, false);
            EnableDisableControls(true);
            // Enum.Parse here ignores case but throws ArgumentException if the Tag text names no
            // member of the enum.
            instructtionName = (Model.Masters.Instructions)Enum.Parse(typeof(Model.Masters.Instructions),
                 ((Control)sender).Tag.ToString(), true);
            String x = sender.HeaderText;
            switch ((String)x)
            {
                case "CCI UPLOAD":
                    {
                        colCCIWindowUploadID.Visible = true;
                        colMandateId.Visible = true;
                        colClearingDate.Visible = true;
                        colDvpCount.Visible = true;
                        colMandatePublishedDate.Visible = true;
                        colTransferCount.Visible = true;
                        colTransferValue.Visible = true;
                        colSystemReferenceNo.Visible = true;

                        lblPublishDate.Visibility = System.Windows.Visibility.Collapsed;
                        ldcPublishDate.Visibility = System.Windows.Visibility.Collapsed;

                        lblTransferDate.Visibility = System.Windows.Visibility.Collapsed;
                        ldcTransferDate.Visibility = System.Windows.Visibility.Collapsed;

                        // RefreshMethod and DtpDate_Validate recompute FILETYPE from
                        // instructtionName before each query, replacing this value.
                        _MTFImportedfromJallaLorDetailSC.FILETYPE = 75;
                        txtFileName.IsEnabled = false;
                        txtFilePath.IsEnabled = false;
                        break;
                    }
                // This branch and the default hide grid columns; the CCI branch shows them again,
                // and ClearMethod does not restore them.
                case "WINDOW ORDERS":
                    {
                        colCCIWindowUploadID.Visible = false;
                        colMandateId.Visible = false;
                        colClearingDate.Visible = false;
                        colDvpCount.Visible = false;
                        colMandatePublishedDate.Visible = false;
                        colTransferCount.Visible = false;
                        colTransferValue.Visible = false;
                        colSystemReferenceNo.Visible = false;


                        // Only this branch makes colIsinShortCode visible, and no branch hides it
                        // again.
                        colIsinShortCode.Visible = true;

                        lblPublishDate.Visibility = System.Windows.Visibility.Visible;
                        ldcPublishDate.Visibility = System.Windows.Visibility.Visible;

                        lblTransferDate.Visibility = System.Windows.Visibility.Collapsed;
                        ldcTransferDate.Visibility = System.Windows.Visibility.Collapsed;

                        _MTFImportedfromJallaLorDetailSC.FILETYPE = 76;
                        txtFileNameUpload.IsEnabled = false;
                        txtFilePath.IsEnabled = false;
                        break;
                    }
                default:
                    {
                        colCCIWindowUploadID.Visible = false;
                        colMandateId.Visible = false;
                        colClearingDate.Visible = false;
                        colDvpCount.Visible = false;
                        colMandatePublishedDate.Visible = false;
                        colTransferCount.Visible = false;
                        colTransferValue.Visible = false;
                        colSystemReferenceNo.Visible = false;

                        lblPublishDate.Visibility = System.Windows.Visibility.Visible;
                        ldcPublishDate.Visibility = System.Windows.Visibility.Visible;

                        lblTransferDate.Visibility = System.Windows.Visibility.Collapsed;
                        ldcTransferDate.Visibility = System.Windows.Visibility.Collapsed;

                        _MTFImportedfromJallaLorDetailSC.FILETYPE = 77;
                        txtFileNameUpload.IsEnabled = false;
                        txtFileName.IsEnabled = false;
                        break;
                    }
            }

        }

        private void cmbBatchNo_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // A null selection, such as after the batch list is cleared, leaves the previous
            // CBATCHTYPE unchanged.
            ComboBoxData data = (cmbBatchNo.SelectedItem as ComboBoxData);
            if (data != null)
                _MTFImportedfromJallaLorDetailSC.CBATCHTYPE = data.COtherDetails;
        }

        private void DgvMTFInstructionImportedDetails_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                // Binds the detail panel to the row the user moves to, or to nothing when no row
                // is current.
                grdGrouping.DataContext = e.NewItem as DeleteMTFInstructionImportedfromJallaLorSC;
            }
            else
            {
                grdGrouping.DataContext = null;
            }
        }

        /// <summary>
        /// Handles both kinds of query. With NBATCHNO at 0 the result is a batch list for the
        /// combo, and with a nonzero NBATCHNO it is that batch's detail rows. For example, entering
        /// a date while NBATCHNO is 0 fills the combo and selects its first entry.
        /// </summary>
        private void _AddOnUtilitySrvClient_GetMTFBatchDetailNoCompleted(object sender, GetMTFBatchDetailNoCompletedEventArgs e)
        {
            base.IsLoading = false;

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The delete button is enabled in both branches, including when only the batch list
            // was loaded.
            btnOpration.SetEnable(ButtonType.Delete, true);
            SetFocus(cmbBatchNo);

            if (_MTFImportedfromJallaLorDetailSC.NBATCHNO == 0)
            {
                cmbBatchNo.ItemsSource = ListContainer.GetSourceOfType<ComboBoxSource>(0);
                cmbBatchNo.SelectedIndex = 0;
            }
            else
            {
                // Treats both a null list and an empty list at index 0 as having no data.
                if ((ListContainer.GetSourceOfType<List<DeleteMTFInstructionImportedfromJallaLorSC>>
                   (0) == null || ListContainer.GetSourceOfType<List<DeleteMTFInstructionImportedfromJallaLorSC>>(0).Count == 0))
                {
                    // The action passed to ShowInformation clears the grid and the batch state and
                    // turns saving and deleting back off.
                    base.ShowInformation(Resource.NoDataAvailable, () => { DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteMTFInstructionImportedfromJallaLorSC>(); btnOpration.AllowSaving = false; _MTFImportedfromJallaLorDetailSC.NBATCHNO = 0; cmbBatchNo.ItemsSource = null; _MTFImportedfromJallaLorDetailSC.CBATCHTYPE = null; btnOpration.SetEnable(ButtonType.Delete, false); });
                }
                else
                {
                    DeleteInstructionImportedfromJallaLorSCList = ListContainer.GetSourceOfType<List<DeleteMTFInstructionImportedfromJallaLorSC>>(0).ToObservableCollection();
                    btnOpration.AllowSaving = true;
                    // The date is locked once rows are loaded and is unlocked again only by
                    // ClearMethod.
                    dtpDate.IsEnabled = false;
                    // Shows the row count as text, so 12 loaded rows display as "12".
                    txtPaymentNumber.Text = Convert.ToString(DeleteInstructionImportedfromJallaLorSCList.Count());
                }
            }
        }

        private void _AddOnUtilitySrvClient_SaveMTFInstructionDeleteDetailsCompleted(object sender, SaveMTFInstructionDeleteDetailsCompletedEventArgs e)
        {
            base.IsLoading = false;

            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The grid is cleared by the action passed to ShowSavedSuccessfully, while the batch
            // type, number and list are reset right away on the lines below.
            base.ShowSavedSuccessfully(e.Result, () => { DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteMTFInstructionImportedfromJallaLorSC>(); });
            _MTFImportedfromJallaLorDetailSC.CBATCHTYPE = null;
            _MTFImportedfromJallaLorDetailSC.NBATCHNO = 0;
            cmbBatchNo.ItemsSource = null;
        }

        private void DtpDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Queries the service only for a non-null value entered by typing or on losing focus,
            // so other update sources never trigger a load.
            if (e.Value != null)
            {
                if ((e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus))
                {
                    _MTFImportedfromJallaLorDetailSC.FILETYPE = InstructionTypeSC.GetInstructionCode(instructtionName);
                    // A value that is not a DateTime leaves DDATE at its previous date, yet the
                    // query is still sent.
                    if (e.Value is DateTime)
                        _MTFImportedfromJallaLorDetailSC.DDATE = (DateTime)e.Value;
                    // IsLoading is not set before this call, and the completion handler sets it to
                    // false anyway.
                    _AddOnUtilitySrvClient.GetMTFBatchDetailNoAsync(_MTFImportedfromJallaLorDetailSC);
                }
            }
        }
    }
}
