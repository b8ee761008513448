/*
 * Runs a screen that finds margin instructions imported from the LD back office by date and batch
 * and sends a delete request for the chosen batch. Checking one of four option lines records an
 * instruction kind, sets FILETYPE, shows the matching panels and disables the other lines.
 * Choosing a date or refreshing calls GetMarginBatchDetailNoAsync with the shared detail object
 * held in DataContext. The reply fills the batch combo while NBATCHNO is 0, and fills the grid
 * once a batch number is set. Save sends that same object, and its reply handler resets the batch
 * fields for the next round.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppControls;
using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;
using BelmeRa.Model.Masters;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors;
using System.Windows;
namespace BelmeRa.AddOnUtility
{
    public partial class DeleteMarginInstructionImportedfromJallaLor : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor, with both completion handlers attached there; every
        /// request and reply on this screen goes through it, and Dispose aborts it.
        /// </summary>
        AddOnUtilitySrvClient serviceProxy;

        /// <summary>
        /// Set from the checked line's Tag. RefreshDetails and DtpDate_Validate turn it into
        /// FILETYPE through GetInstructionCode, so before any line is checked they use the enum's
        /// default value.
        /// </summary>
        Instructions instruction;

        public DeleteMarginInstructionImportedfromJallaLor()
        {
            InitializeComponent();

            serviceProxy = ServiceFactory.GetAddOnUtilitySrvClient();
            // Handlers are attached before any call can start, so each async reply reaches the
            // matching Completed method below.
            serviceProxy.GetMarginBatchDetailNoCompleted += new EventHandler<GetMarginBatchDetailNoCompletedEventArgs>(_AddOnUtilitySrvClient_GetMarginBatchDetailNoCompleted);
            serviceProxy.SaveMarginInstructionDeleteDetailsCompleted += new EventHandler<SaveMarginInstructionDeleteDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveMarginInstructionDeleteDetailsCompleted);

            // Goes through the property setter, so this new object becomes the DataContext that
            // later code reads back.
            _MarginImportedfromJallaLorDetailSC = new MarginImportedfromJallaLorDetailSC();

            // Start state: nothing can be saved, run or edited until a line is checked in
            // DeleteInstructionControl_CheckChanged.
            btnOperations.AllowSaving = false;
            btnOperations.IsEnabled = false;
            setEnabled(false);
            btnOperations.SetEnable(ButtonType.CustomOperation, false);

        }
        #region Private Properties
        /// <summary>
        /// Reads DataContext with "as", so this returns null if DataContext holds any other type.
        /// </summary>
        private MarginImportedfromJallaLorDetailSC _MarginImportedfromJallaLorDetailSC
        {
            get { return DataContext as MarginImportedfromJallaLorDetailSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Setting this replaces the grid's rows. The getter returns null when ItemsSource is not
        /// an ObservableCollection of this row type.
        /// </summary>
        private ObservableCollection<DeleteMarginInstructionImportedfromJallaLorSC> DeleteInstructionImportedfromJallaLorSCList
        {
            get { return dgvDeleteMarginDetails.ItemsSource as ObservableCollection<DeleteMarginInstructionImportedfromJallaLorSC>; }
            set { dgvDeleteMarginDetails.ItemsSource = value; }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Returns the screen to its start state: all four lines selectable, unchecked and enabled,
        /// with batch, grid, count and date reset and the toolbar disabled.
        /// </summary>
        private bool Clear()
        {
            line_FileMarginFromLD.AllowSelection = true;
            line_DeleteIFrom990.AllowSelection = true;
            line_DeleteIFrom987.AllowSelection = true;
            line_DeleteIFrom993.AllowSelection = true;

            line_FileMarginFromLD.IsSelected = false;
            line_DeleteIFrom990.IsSelected = false;
            line_DeleteIFrom987.IsSelected = false;
            line_DeleteIFrom993.IsSelected = false;

            line_FileMarginFromLD.IsEnabled = true;
            line_DeleteIFrom990.IsEnabled = true;
            line_DeleteIFrom987.IsEnabled = true;
            line_DeleteIFrom993.IsEnabled = true;
            tbxTotalCount.Text = null;
            // NBATCHNO must go back to 0, because the batch-detail reply treats 0 as "load the
            // batch list" rather than "load the rows".
            _MarginImportedfromJallaLorDetailSC.NBATCHNO = 0;
            cmbBatchNo.ItemsSource = null;
            DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteMarginInstructionImportedfromJallaLorSC>();
            _MarginImportedfromJallaLorDetailSC.CBATCHTYPE = null;
            dtpDate.IsEnabled = true;
            DgvTotalMarginLD.Visible = false;
            
            btnOperations.IsEnabled = false;
            _MarginImportedfromJallaLorDetailSC.DDATE = DefaultValue.Date;
            SetFocus(line_FileMarginFromLD.FocusableControl);
            btnOperations.SetEnable(ButtonType.CustomOperation, false);
            return true;
        }

        /// <summary>
        /// Sends the detail object with an empty byte string, so no file content travels with the
        /// request. IsLoading stays true until the save-completed handler clears it.
        /// </summary>
        private bool Save()
        {
            IsLoading = true;
          
            var bytesStr = string.Empty;


            bytesStr = "";
               
            // The fixed page path is written on every save, just before the request is sent.
            _MarginImportedfromJallaLorDetailSC.CFILENAME = "AddOnUtility/DeleteMarginInstructionFromJallaLor.aspx";
            serviceProxy.SaveMarginInstructionDeleteDetailsAsync(_MarginImportedfromJallaLorDetailSC, bytesStr);

            return true;
        }

        /// <summary>
        /// Only re-enables the grid, booking type and batch combos; field values are left as they
        /// are.
        /// </summary>
        private bool Cancel()
        {
            dgvDeleteMarginDetails.IsEnabled = true;
            cmbBookingType.IsEnabled = true;
            cmbBatchNo.IsEnabled = true;
          
            return true;
        }

        /// <summary>
        /// Asks for batch details only when the batch combo shows text. For example, an empty combo
        /// shows a message and moves focus to it, and no request is sent.
        /// </summary>
        private bool RefreshDetails()
        {
            if (!string.IsNullOrWhiteSpace(cmbBatchNo.Text))
            {
                // Overwrites the FILETYPE set by the check handler with the code derived from the
                // instruction.
                _MarginImportedfromJallaLorDetailSC.FILETYPE = (Int16)InstructionTypeSC.GetInstructionCode(instruction);
                IsLoading = true;
                serviceProxy.GetMarginBatchDetailNoAsync(_MarginImportedfromJallaLorDetailSC);

            }
            else
                ShowInformation("Please Select Batch Number", () => SetFocus(cmbBatchNo));
            return true;
        }

        /// <summary>
        /// Enables or disables the controls of this screen through MyControlManager, with
        /// validation mode None.
        /// </summary>
        private void setEnabled(bool p)
        {
            MyControlManager.IsEnabled(this, ValidationMode.None, p);
        }
        /// <summary>
        /// Aborts the proxy, then detaches the service, combo, line, grid and upload handlers and
        /// clears some field references and texts.
        /// </summary>
        public void Dispose()
        {
            if (serviceProxy != null)
                serviceProxy.Abort();
            serviceProxy.GetMarginBatchDetailNoCompleted -= new EventHandler<GetMarginBatchDetailNoCompletedEventArgs>(_AddOnUtilitySrvClient_GetMarginBatchDetailNoCompleted);
            serviceProxy.SaveMarginInstructionDeleteDetailsCompleted -= new EventHandler<SaveMarginInstructionDeleteDetailsCompletedEventArgs>(_AddOnUtilitySrvClient_SaveMarginInstructionDeleteDetailsCompleted);
            cmbBookingType = null;
            btnOperations = null;
            tbxTotalCount.Text = null;
            tbxFileName.Text = null;
            cmbBatchNo.SelectedIndexChanged -= new RoutedEventHandler(cmbBatchNo_SelectedIndexChanged);
            line_FileMarginFromLD.CheckChanged-=new Action<MyLine,bool>(DeleteInstructionControl_CheckChanged);
            dgvDeleteMarginDetails.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvMarginInstructionImportedDetails_CurrentItemChanged);
            
            uploadControl.UploadError -= new UploadControl.UploadErrorEventHandler(uploadControl_UploadError);
        }
        #endregion

        #region BaseControl Members

        /// <summary>
        /// Title shown for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "Delete Margin Instruction imported from LD BackOffice";
        }
        #endregion

        #region IBaseControl Members

        /// <summary>
        /// The Operations bar that hosts the save, cancel, refresh, validate and clear actions.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return btnOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Binds the toolbar actions to this screen's methods. Each returns bool, and all the shown
        /// methods return true.
        /// </summary>
        public void IntializeCRUD()
        {
            btnOperations.SaveFunc = () => Save();
            btnOperations.CancelFunc = () => Cancel();
            btnOperations.RefreshFunc = () => RefreshDetails();
            // Validation runs MyValidationHelper over the whole control.
            btnOperations.ValidateFunc = () => MyValidationHelper.IsValid(this);
            btnOperations.ClearFunc = () => Clear();
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return line_FileMarginFromLD.FocusableControl; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {

        }

        /// <summary>
        /// Shows the error and clears the upload items only when the exception carries a message;
        /// IsLoading is cleared in every case.
        /// </summary>
        void uploadControl_UploadError(object sender, System.Exception e)
        {
            if (e.Message != null)
            {
                MyMessageHelper.ShowError("Error Uploading File", e.Message);
                uploadControl.Items.Clear();
            }
            IsLoading = false;
        }
        /// <summary>
        /// Runs when an option line's check changes. It enables the toolbar (with the custom
        /// operation kept off) and all controls, then configures panels by the line's header.
        /// </summary>
        void DeleteInstructionControl_CheckChanged(MyLine arg1, bool arg2)
        {
            btnOperations.IsEnabled = true;
            btnOperations.SetEnable(ButtonType.CustomOperation, false);
            setEnabled(true);
            // The line's Tag must hold the name of an Instructions member, matched without regard
            // to case; any other text makes Enum.Parse throw.
            instruction = (Instructions)Enum.Parse(typeof(Instructions), ((FrameworkElement)arg1).Tag.ToString(), true);

            // Matching needs the exact header text. Each case sets its own FILETYPE (71 to 74) and
            // disables three of the four lines, so one stays enabled. A header that matches no
            // case still leaves the toolbar enabled.
            switch (arg1.HeaderText)
            {
                case "Upload File for Delete Margin Instruction imported from LD BackOffice":

                    brDeleteMarginFrom990.Visibility = Visibility.Collapsed;
                    brDeleteMarginFrom993.Visibility = Visibility.Collapsed;
                    brInstructionFromT99S.Visibility = Visibility.Collapsed;
                    brIFrom990.Visibility = Visibility.Collapsed;
                    _MarginImportedfromJallaLorDetailSC.FILETYPE = 71;
                    line_DeleteIFrom990.IsEnabled = false;
                    line_DeleteIFrom993.IsEnabled = false;
                    line_DeleteIFrom987.IsEnabled = false;
                    break;
                case "Delete Margin Instructions Imported from LD BackOffice":

                    brDeleteMarginFrom990.Visibility = Visibility.Collapsed;
                    brDeleteMarginFrom993.Visibility = Visibility.Visible;
                    brInstructionFromT99S.Visibility = Visibility.Collapsed;
                    brIFrom990.Visibility = Visibility.Visible;
                    _MarginImportedfromJallaLorDetailSC.FILETYPE = 72;
                    line_FileMarginFromLD.IsEnabled = false;
                    line_DeleteIFrom993.IsEnabled = false;
                    line_DeleteIFrom987.IsEnabled = false;
                    break;
                case "Delete Margin Instruction imported from LD BackOffice-T99S":
                    // T99S hides every total column except DgvTotalMarginLD, which it shows; Clear
                    // hides that column again.
                    DgvTotalMargin.Visible=false;
                    DgvTotalMarginC2.Visible=false;
                    DgvTotalMarginC3.Visible=false;
                    DgvTotalMarginC4.Visible=false;
                    DgvTotalMarginC5.Visible=false;
                    DgvTotalMarginC6.Visible=false;
                    DgvTotalMarginC7.Visible=false;
                    DgvTotalMarginC8.Visible=false;
                    DgvTotalMarginLD.Visible=true;
                   
                    brDeleteMarginFrom990.Visibility = Visibility.Visible;
                    brDeleteMarginFrom993.Visibility = Visibility.Collapsed;
                    brInstructionFromT99S.Visibility = Visibility.Visible;
                    brIFrom990.Visibility = Visibility.Collapsed;
                    _MarginImportedfromJallaLorDetailSC.FILETYPE = 73;
                    line_FileMarginFromLD.IsEnabled = false;
                    line_DeleteIFrom990.IsEnabled = false;
                    line_DeleteIFrom993.IsEnabled = false;
                    break;
                case "Delete Margin Instruction imported from LD BackOffice-T99R":
                    // T99R hides the same total columns but does not show DgvTotalMarginLD.
                    DgvTotalMargin.Visible=false;
                    DgvTotalMarginC2.Visible=false;
                    DgvTotalMarginC3.Visible=false;
                    DgvTotalMarginC4.Visible=false;
                    DgvTotalMarginC5.Visible=false;
                    DgvTotalMarginC6.Visible=false;
                    DgvTotalMarginC7.Visible=false;
                    DgvTotalMarginC8.Visible=false;
                   
                    brDeleteMarginFrom990.Visibility = Visibility.Visible;
                    brDeleteMarginFrom993.Visibility = Visibility.Collapsed;
                    brInstructionFromT99S.Visibility = Visibility.Visible;
                    brIFrom990.Visibility = Visibility.Collapsed;
                    _MarginImportedfromJallaLorDetailSC.FILETYPE = 74;
                    line_FileMarginFromLD.IsEnabled = false;
                    line_DeleteIFrom990.IsEnabled = false;
                    line_DeleteIFrom987.IsEnabled = false;
                    break;

            }

        }
        /// <summary>
        /// Copies the chosen batch's COtherDetails into CBATCHTYPE; a selection that is not
        /// ComboBoxData leaves it unchanged.
        /// </summary>
        private void cmbBatchNo_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var selectedpaysItem = cmbBatchNo.SelectedItem as ComboBoxData;
            if (selectedpaysItem != null)
            {
                _MarginImportedfromJallaLorDetailSC.CBATCHTYPE = selectedpaysItem.COtherDetails;
            }
        }

        /// <summary>
        /// Binds the detail tab to the grid's current row, or clears it when no row is current.
        /// </summary>
        private void DgvMarginInstructionImportedDetails_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)

                DeleteMarginInstructionImportedFromLDBackTabView.DataContext = e.NewItem as DeleteMarginInstructionImportedfromJallaLorSC;
            else
                DeleteMarginInstructionImportedFromLDBackTabView.DataContext = null;
           
        }


        /// <summary>
        /// Handles both uses of the batch request. The first source in the reply is read as the
        /// batch list or as the detail rows, depending on NBATCHNO.
        /// </summary>
        void _AddOnUtilitySrvClient_GetMarginBatchDetailNoCompleted(object sender, GetMarginBatchDetailNoCompletedEventArgs e)
        {
            IsLoading = false;
            // On a service error the message is shown and nothing else changes, so the custom
            // operation stays as it was.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var resultItem = Decompressor.DeSerialize<ListContainer>(e.Result);
            btnOperations.SetEnable(ButtonType.CustomOperation, true);
            SetFocus(cmbBatchNo);
            // No batch chosen yet, so the reply is the batch list; the first entry is selected at
            // once.
            if (_MarginImportedfromJallaLorDetailSC.NBATCHNO == 0)
            {
                cmbBatchNo.ItemsSource = resultItem.GetSourceOfType<ComboBoxSource>(0);
                cmbBatchNo.SelectedIndex = 0;
                return;
            }
            else if (resultItem.GetSourceOfType<List<DeleteMarginInstructionImportedfromJallaLorSC>>(0) == null || resultItem.GetSourceOfType<List<DeleteMarginInstructionImportedfromJallaLorSC>>(0).Count == 0)
            {
                // The message's callback clears the grid, blocks saving, resets batch number and
                // type, empties the combo and turns the custom operation off again.
                ShowInformation("Please select other Batch for Delete", () => { DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteMarginInstructionImportedfromJallaLorSC>(); btnOperations.AllowSaving = false; _MarginImportedfromJallaLorDetailSC.NBATCHNO = 0; cmbBatchNo.ItemsSource = null; _MarginImportedfromJallaLorDetailSC.CBATCHTYPE = null; btnOperations.SetEnable(ButtonType.CustomOperation, false); });
                return;
            }
            else
            {
                // Rows go to the grid, saving is allowed and the date is locked. For example, 3
                // rows set tbxTotalCount to "3".
                DeleteInstructionImportedfromJallaLorSCList = resultItem.GetSourceOfType<List<DeleteMarginInstructionImportedfromJallaLorSC>>(0).ToObservableCollection();
                btnOperations.AllowSaving = true;
                dtpDate.IsEnabled = false;
                tbxTotalCount.Text = Convert.ToString(DeleteInstructionImportedfromJallaLorSCList.Count());

            }
        }
        /// <summary>
        /// After a successful save, the batch fields and combo are reset at once, while the grid is
        /// emptied through the callback passed to ShowSavedSuccessfully.
        /// </summary>
        void _AddOnUtilitySrvClient_SaveMarginInstructionDeleteDetailsCompleted(object sender, SaveMarginInstructionDeleteDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                ShowSavedSuccessfully(e.Result, () => { DeleteInstructionImportedfromJallaLorSCList = new ObservableCollection<DeleteMarginInstructionImportedfromJallaLorSC>(); });
                _MarginImportedfromJallaLorDetailSC.CBATCHTYPE = null;
                _MarginImportedfromJallaLorDetailSC.NBATCHNO = 0;
                cmbBatchNo.ItemsSource = null;


            }
        }
        /// <summary>
        /// Requests batch data whenever a date is validated. It reacts only to non-null values
        /// coming from DoValidate or TextInput and ignores other update sources.
        /// </summary>
        private void DtpDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
                if ((e.UpdateSource == UpdateEditorSource.DoValidate || e.UpdateSource == UpdateEditorSource.TextInput))
                {
                    _MarginImportedfromJallaLorDetailSC.FILETYPE = (Int16)InstructionTypeSC.GetInstructionCode(instruction);
                    // A value that is not a DateTime leaves DDATE unchanged, but the request is
                    // still sent.
                    if (e.Value is DateTime)
                        _MarginImportedfromJallaLorDetailSC.DDATE = (DateTime)e.Value;
                    serviceProxy.GetMarginBatchDetailNoAsync(_MarginImportedfromJallaLorDetailSC);
                }
        }
    }

}
