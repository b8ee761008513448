/*
 * Drives a screen for picking instructions from a batch and sending them to a service for
 * deletion. The user first checks one of four instruction-type lines, which sets the file type and
 * locks out the other three. Entering a date then requests the batch numbers for that type and
 * date. Refresh fetches the selected batch's instruction rows into the grid. Save writes those
 * rows as a text file, uploads it, and, once the upload completes, asks the service to record the
 * delete details. The DataContext object holds the search criteria shared by every step, and its
 * NBATCHNO decides how each service reply is read.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Uploads the instructions of the selected batch and deletes them from CDSL.
    /// </summary>
    public partial class DeleteInstructionImportedfromJallaLor : BaseControl, IBaseControl
    {
        #region Private Members

        /// <summary>
        /// Service proxy created once in the constructor; batch lookups and the final save both go
        /// through it, and Dispose aborts it.
        /// </summary>
        private AddOnUtilitySrvClient _AddOnUtilitySrvClient;
        /// <summary>
        /// Instruction type parsed from the Tag of the checked line in slipNo_CheckChanged;
        /// RefreshMethod and DtpDate_Validate turn it into FILETYPE before each lookup.
        /// </summary>
        private BelmeRa.Model.Masters.Instructions _Instructions;
        #endregion
        #region Constructor

        public DeleteInstructionImportedfromJallaLor()
        {
            InitializeComponent();
            _AddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            // Both completion handlers are attached here and detached in Dispose, so each
            // asynchronous call reports back to this instance.
            _AddOnUtilitySrvClient.GetbatchDetailNoCompleted += _AddOnUtilitySrvClient_GetbatchDetailNoCompleted;
            _AddOnUtilitySrvClient.SaveInstructionDeleteDetailsCompleted += _AddOnUtilitySrvClient_SaveInstructionDeleteDetailsCompleted;
            // Assigning the criteria object also sets the DataContext, because the property below
            // is backed by it.
            _ImportedfromJallaLorDetailSC = new ImportedfromJallaLorDetailSC();
            // Saving, the toolbar and SELECT stay off until an instruction type is checked and a
            // batch's rows are loaded.
            itemOperations.AllowSaving = false;
            itemOperations.IsEnabled = false;
            EnableSetting(false);
            itemOperations.SetEnable(ButtonType.SELECT, false);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The attached detail sc.
        /// </summary>
        private ImportedfromJallaLorDetailSC _ImportedfromJallaLorDetailSC
        {
            // Returns null if the DataContext has been replaced by anything other than criteria,
            // so later member access would fail.
            get { return this.DataContext as ImportedfromJallaLorDetailSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The attached detail sc list.
        /// </summary>
        private ObservableCollection<DeleteInstructionImportedfromJallaLorSC> DeleteInstructionImportedfromJallaLorSCList
        {
            get
            {
                // Reads the grid's ItemsSource back as the typed collection; it is null if the
                // grid was given a source of another type.
                return this.dgvInstructionImportedDetails.ItemsSource as ObservableCollection<DeleteInstructionImportedfromJallaLorSC>;
            }
            set { this.dgvInstructionImportedDetails.ItemsSource = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Puts the screen back to its starting state: all four type lines become selectable,
        /// enabled and unchecked, and the batch, row list, record count and batch type are emptied.
        /// The date returns to DefaultValue.Date, the toolbar and SELECT are disabled, and focus
        /// goes to the first type line.
        /// </summary>
        private bool ClearMethod()
        {
            myLine_SlipNoClaimCC.AllowSelection = true;
            myLine_SlipNoClaimRS.AllowSelection = true;
            myLine_CCTransfer.AllowSelection = true;
            myLine_DematReversalXferOutRetOut.AllowSelection = true;
            myLine_SlipNoClaimCC.IsSelected = false;
            myLine_CCTransfer.IsSelected = false;
            myLine_SlipNoClaimRS.IsSelected = false;
            myLine_DematReversalXferOutRetOut.IsSelected = false;
            myLine_SlipNoClaimCC.IsEnabled = true;
            myLine_CCTransfer.IsEnabled = true;
            myLine_SlipNoClaimRS.IsEnabled = true;
            myLine_DematReversalXferOutRetOut.IsEnabled = true;
            txtNoofrecords.Text = null;
            // Setting NBATCHNO to 0 makes the next lookup reply fill the batch combo rather than
            // the grid.
            _ImportedfromJallaLorDetailSC.NBATCHNO = 0;
            this.cmbBatchNo.ItemsSource = null;
            this.DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteInstructionImportedfromJallaLorSC>();
            _ImportedfromJallaLorDetailSC.CBATCHTYPE = null;
            dtpPickDate.IsEnabled = true;
            itemOperations.IsEnabled = false;
            EnableSetting(false);
            _ImportedfromJallaLorDetailSC.DDATE = DefaultValue.Date;
            SetFocus(myLine_SlipNoClaimCC.FocusableControl);
            itemOperations.SetEnable(ButtonType.SELECT, false);
            return true;
        }

        private bool ValidateMethod()
        {
            return MyValidationHelper.IsValid(this);
        }

        /// <summary>
        /// Turns the loaded rows into text and hands them to the upload control. IsLoading stays
        /// true until SaveInstructionDeleteDetailsCompleted or UploadControl_UploadError clears it.
        /// </summary>
        private bool SaveMethod()
        {
            IsLoading = true;
            String message = String.Empty;
            String enter = Environment.NewLine;
            // Each row becomes one line, built by GetCSV from its serial number, its slip number
            // and an empty third field, and the lines are joined with newlines, so three grid rows
            // give a three-line file.
            message = String.Join(enter, DeleteInstructionImportedfromJallaLorSCList.Select(q => AppControls.MyMethods.GetCSV(new object[] { q.NSERIALNO, q.CSLIPNO, "" })).ToArray());
            // A new GUID name for each save keeps uploads from overwriting one another; the same
            // name is sent with the criteria when the delete details are saved.
            _ImportedfromJallaLorDetailSC.CFILENAME = Guid.NewGuid().ToString() + AppControls.MyConstants.TextFileExtension;
            // The upload control is shown only while the item is added, then collapsed again.
            upcUpLoadFile.Visibility = Visibility.Visible;
            upcUpLoadFile.AddItem(message, _ImportedfromJallaLorDetailSC.CFILENAME, true);
            upcUpLoadFile.Visibility = Visibility.Collapsed;
            return true;
        }
        /// <summary>
        /// Re-enables the grid, the DP combo and the batch combo.
        /// </summary>
        private bool CancelMethod()
        {
            dgvInstructionImportedDetails.IsEnabled = true;
            cmbDP.IsEnabled = true;
            cmbBatchNo.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Asks the service for the selected batch's rows. If the batch combo is empty it requests
        /// nothing and, after the message, moves focus to the batch combo.
        /// </summary>
        private bool RefreshMethod()
        {
            if (!string.IsNullOrWhiteSpace(cmbBatchNo.Text))
            {
                // FILETYPE is recomputed from the parsed instruction type, which replaces the
                // value set by the header switch in slipNo_CheckChanged.
                _ImportedfromJallaLorDetailSC.FILETYPE = InstructionTypeSC.GetInstructionCode(_Instructions);
                _AddOnUtilitySrvClient.GetbatchDetailNoAsync(_ImportedfromJallaLorDetailSC);
                IsLoading = true;
            }
            else
            {
                ShowInformation("There is no data to show.", () => { SelectForPickFileType(); });
            }
            return true;
        }

        private void EnableSetting(bool enable)
        {
            // Turns on or off every control tagged with CombinedEnable.Tag.
            MyControlManager.IsEnabled(this, CombinedEnable.Tag, enable);
        }
        private void SelectForPickFileType()
        {
            SetFocus(cmbBatchNo);
        }
        #endregion

        #region Events

        /// <summary>
        /// Handles every GetbatchDetailNo reply, both the batch-number list and the batch rows.
        /// </summary>
        private void _AddOnUtilitySrvClient_GetbatchDetailNoCompleted(object sender, GetbatchDetailNoCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // The reply is a serialized ListContainer whose first source is either the combo items
            // or the row list.
            var result = Decompressor.DeSerialize<ListContainer>(e.Result);
            itemOperations.SetEnable(ButtonType.SELECT, true);
            SetFocus(cmbBatchNo);
            // With NBATCHNO at 0 the reply is read as the batch list and its first entry is
            // selected. If a batch was chosen but no rows came back, the message callback empties
            // the grid and batch fields and disables saving. Otherwise the rows fill the grid,
            // saving is allowed, the date is locked and the row count is shown, for example 12
            // rows shows 12.
            if (_ImportedfromJallaLorDetailSC.NBATCHNO == 0)
            {
                this.cmbBatchNo.ItemsSource = result.GetSourceOfType<ComboBoxSource>(0);
                this.cmbBatchNo.SelectedIndex = 0;
            }
            else if (result.GetSourceOfType<List<DeleteInstructionImportedfromJallaLorSC>>(0) == null || result.GetSourceOfType<List<DeleteInstructionImportedfromJallaLorSC>>(0).Count == 0)
            {
                ShowInformation("There is no data to show.", () =>
                {
                    this.DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteInstructionImportedfromJallaLorSC>();
                    itemOperations.AllowSaving = false;
                    _ImportedfromJallaLorDetailSC.NBATCHNO = 0;
                    this.cmbBatchNo.ItemsSource = null;
                    _ImportedfromJallaLorDetailSC.CBATCHTYPE = null;
                    itemOperations.SetEnable(ButtonType.SELECT, false);
                });
            }
            else
            {
                this.DeleteInstructionImportedfromJallaLorSCList = result.GetSourceOfType<List<DeleteInstructionImportedfromJallaLorSC>>(0).ToObservableCollection();
                itemOperations.AllowSaving = true;
                this.dtpPickDate.IsEnabled = false;
                this.txtNoofrecords.Text = Convert.ToString(DeleteInstructionImportedfromJallaLorSCList.Count());
            }
        }

        /// <summary>
        /// Binds the detail panel to the grid's current row, or clears it when no row is current.
        /// </summary>
        private void DgvInstructionImportedDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                gpLinRepPanel.DataContext = e.NewItem as DeleteInstructionImportedfromJallaLorSC;
            }
            else
            {
                gpLinRepPanel.DataContext = null;
            }
        }

        /// <summary>
        /// Triggers the batch-number lookup when a non-null date is committed by validation or
        /// typed input.
        /// </summary>
        private void DtpDate_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                {
                    _ImportedfromJallaLorDetailSC.FILETYPE = InstructionTypeSC.GetInstructionCode(_Instructions);
                    // DDATE is updated only when the value really is a DateTime; otherwise the
                    // previous date is sent.
                    if (e.Value is DateTime)
                        _ImportedfromJallaLorDetailSC.DDATE = (DateTime)e.Value;
                    _AddOnUtilitySrvClient.GetbatchDetailNoAsync(_ImportedfromJallaLorDetailSC);
                }
            }
        }
        /// <summary>
        /// Runs after the upload finishes and sends the criteria, including the uploaded file name,
        /// with a fixed rejection-file path to the delete-details service call.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            string fileName = string.Empty;
            fileName = @"\\?\C:\ADDONUTILITY\Instruction_OutFiles\RejectionFile.txt";
            _AddOnUtilitySrvClient.SaveInstructionDeleteDetailsAsync(_ImportedfromJallaLorDetailSC, fileName);
        }
        /// <summary>
        /// Shows the upload error, removes the queued item so the next save starts empty, and
        /// always ends the loading state.
        /// </summary>
        private void UploadControl_UploadError(object sender, Exception error)
        {
            if (error.Message != null)
            {
                MyMessageBox result = MyMessageHelper.ShowError("Uploading Error", error.Message, null);
                upcUpLoadFile.Items.Clear();
            }
            IsLoading = false;
        }
        /// <summary>
        /// Copies the chosen batch's COtherDetails into CBATCHTYPE. When no ComboBoxData is
        /// selected the earlier value is kept.
        /// </summary>
        private void cmbBatchNo_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            ComboBoxData item = (cmbBatchNo.SelectedItem as ComboBoxData);
            if (item != null)
            {
                _ImportedfromJallaLorDetailSC.CBATCHTYPE = item.COtherDetails;
            }
        }
        /// <summary>
        /// Shared handler for the instruction-type lines. It enables the toolbar and tagged
        /// controls but keeps SELECT off until a lookup reply arrives.
        /// </summary>
        private void slipNo_CheckChanged(MyLine myLine, bool isChecked)
        {
            itemOperations.IsEnabled = true;
            itemOperations.SetEnable(ButtonType.SELECT, false);
            EnableSetting(true);
            // Tag text is parsed case-insensitively into the Instructions enum. A tag that matches
            // no member makes Enum.Parse throw.
            _Instructions = (BelmeRa.Model.Masters.Instructions)Enum.Parse(typeof(BelmeRa.Model.Masters.Instructions), myLine.Tag.ToString(), true);
            string headerText = myLine.HeaderText;
            // Each case shows the grid columns and series fields for that type, sets FILETYPE, and
            // disables the other three lines, so only one type can be active until ClearMethod
            // re-enables them. A header that matches no case changes no visibility.
            switch (headerText)
            {
                case "Slip No/Claim - RS":
                    gcSlipNoClaimRS_BeneficiaryAccountNo.Visible = true;
                    gcSlipNoClaimCC_SlipBookSeries.Visible = false;
                    gcSlipNoClaimRS_DISTINCTIONNO.Visible = false;
                    gcCCTransfer_BeneficiaryBOID.Visible = false;
                    gcCCTransfer_IsinCC.Visible = false;
                    lblSeriesFrom.Visibility = Visibility.Collapsed;
                    lblSeriesTo.Visibility = Visibility.Collapsed;
                    txtFromSeries.Visibility = Visibility.Collapsed;
                    txtToSeries.Visibility = Visibility.Collapsed;
                    _ImportedfromJallaLorDetailSC.FILETYPE = 3;
                    myLine_SlipNoClaimCC.IsEnabled = false;
                    myLine_CCTransfer.IsEnabled = false;
                    myLine_DematReversalXferOutRetOut.IsEnabled = false;
                    break;

                case "Slip No/Claim - CC":
                    gcSlipNoClaimCC_SlipBookSeries.Visible = true;
                    gcSlipNoClaimRS_DISTINCTIONNO.Visible = false;
                    gcCCTransfer_BeneficiaryBOID.Visible = false;
                    gcCCTransfer_IsinCC.Visible = false;
                    gcSlipNoClaimRS_BeneficiaryAccountNo.Visible = false;
                    lblSeriesFrom.Visibility = Visibility.Collapsed;
                    txtFromSeries.Visibility = Visibility.Collapsed;
                    lblSeriesTo.Visibility = Visibility.Visible;
                    txtToSeries.Visibility = Visibility.Visible;
                    _ImportedfromJallaLorDetailSC.FILETYPE = 4;
                    myLine_SlipNoClaimRS.IsEnabled = false;
                    myLine_CCTransfer.IsEnabled = false;
                    myLine_DematReversalXferOutRetOut.IsEnabled = false;
                    break;
                case "CC Transfer":
                    gcCCTransfer_BeneficiaryBOID.Visible = true;
                    gcCCTransfer_IsinCC.Visible = true;
                    gcSlipNoClaimRS_BeneficiaryAccountNo.Visible = false;
                    gcSlipNoClaimCC_SlipBookSeries.Visible = false;
                    gcSlipNoClaimRS_DISTINCTIONNO.Visible = false;
                    lblSeriesFrom.Visibility = Visibility.Visible;
                    txtFromSeries.Visibility = Visibility.Visible;
                    lblSeriesTo.Visibility = Visibility.Collapsed;
                    txtToSeries.Visibility = Visibility.Collapsed;
                    _ImportedfromJallaLorDetailSC.FILETYPE = 5;
                    myLine_DematReversalXferOutRetOut.IsEnabled = false;
                    myLine_SlipNoClaimRS.IsEnabled = false;
                    myLine_SlipNoClaimCC.IsEnabled = false;
                    break;
                case "DTRM/RV/TRX_D/Rtn":
                    gcSlipNoClaimRS_BeneficiaryAccountNo.Visible = true;
                    gcSlipNoClaimRS_DISTINCTIONNO.Visible = true;
                    gcSlipNoClaimCC_SlipBookSeries.Visible = false;
                    gcCCTransfer_BeneficiaryBOID.Visible = false;
                    gcCCTransfer_IsinCC.Visible = false;
                    lblSeriesFrom.Visibility = Visibility.Visible;
                    txtFromSeries.Visibility = Visibility.Visible;
                    lblSeriesTo.Visibility = Visibility.Collapsed;
                    txtToSeries.Visibility = Visibility.Collapsed;
                    _ImportedfromJallaLorDetailSC.FILETYPE = 10;
                    myLine_SlipNoClaimCC.IsEnabled = false;
                    myLine_SlipNoClaimRS.IsEnabled = false;
                    myLine_CCTransfer.IsEnabled = false;
                    break;
            }
        }
        #endregion

        #region Disposable

        /// <summary>
        /// Aborts the service proxy and detaches the handlers so the control can be released.
        /// </summary>
        public void Dispose()
        {
            if (_AddOnUtilitySrvClient != null) _AddOnUtilitySrvClient.Abort();
            _AddOnUtilitySrvClient.GetbatchDetailNoCompleted -= _AddOnUtilitySrvClient_GetbatchDetailNoCompleted;
            _AddOnUtilitySrvClient.SaveInstructionDeleteDetailsCompleted -= _AddOnUtilitySrvClient_SaveInstructionDeleteDetailsCompleted;
            cmbDP = null;
            itemOperations = null;
            txtNoofrecords.Text = null;
            DtpSeriesFrom.Text = null;
            cmbBatchNo.SelectedIndexChanged -= cmbBatchNo_SelectedIndexChanged;
            myLine_SlipNoClaimCC.CheckChanged -= slipNo_CheckChanged;
            dgvInstructionImportedDetails.CurrentItemChanged -= DgvInstructionImportedDetails_CurrentItemChanged;
            dtpPickDate.Validate -= DtpDate_Validate;
            upcUpLoadFile.UploadError -= UploadControl_UploadError;
        }

        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Pickup the Instructions from CDSL-LD";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return itemOperations;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hooks the toolbar's save, cancel, refresh, validate and clear actions to this screen's
        /// methods. Each returns true once its work has started.
        /// </summary>
        public void IntializeCRUD()
        {
            itemOperations.SaveFunc = new System.Func<bool>(SaveMethod);
            itemOperations.CancelFunc = new System.Func<bool>(CancelMethod);
            itemOperations.RefreshFunc = new System.Func<bool>(RefreshMethod);
            itemOperations.ValidateFunc = new System.Func<bool>(ValidateMethod);
            itemOperations.ClearFunc = new System.Func<bool>(ClearMethod);
        }

        /// <summary>
        /// Initial focus goes to the first instruction-type line, the same control ClearMethod
        /// focuses.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return myLine_SlipNoClaimCC.FocusableControl; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Ends the save: shows the service's result text and then focuses the batch combo. It also
        /// empties the grid and batch fields and resets NBATCHNO to 0, so the next lookup reply is
        /// read as a batch list.
        /// </summary>
        private void _AddOnUtilitySrvClient_SaveInstructionDeleteDetailsCompleted(object sender, SaveInstructionDeleteDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }

            ShowSavedSuccessfully(e.Result, () => { SelectForPickFileType(); });

            this.DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteInstructionImportedfromJallaLorSC>();
            _ImportedfromJallaLorDetailSC.CBATCHTYPE = null;
            _ImportedfromJallaLorDetailSC.NBATCHNO = 0;
            this.cmbBatchNo.ItemsSource = null;
        }
    }
}
