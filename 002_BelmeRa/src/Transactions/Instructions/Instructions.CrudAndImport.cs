/*
 * Handles the Save, Add and Cancel toolbar actions of an instruction entry screen, along with
 * importing an instruction file, the sample-file dialog and the reason-code search panel. For four
 * particular NDPID values of the current company, data first goes through the UploadInstruction
 * control. Save uploads XML() under a fresh token, and UploadControl_FileUploadCompleted then
 * starts SaveInstructionAsync with that token or, after an import, calls ImportFileCompleted. For
 * all other companies, Save sends the serialized XML directly, and the upload completion always
 * leads to ImportFileCompleted. BtnImportFileClick is set by BtnImportFile_Click and cleared by
 * ImportFileCompleted, and it tells the completion handler which of the two paths it is on.
 * Initialize must run first, because it creates the service clients and wires their completion
 * events that the other methods rely on.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;
using BelmeRa.Model.Transactions;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Controls;
namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl
    {
        /// <summary>
        /// Logs the action through InsertCrud with the firm number, UID, title, current button
        /// state, and 1 for a branch login or 0 otherwise. Convert.ToInt16 throws if UID does not
        /// fit in 16 bits. The method always returns true; the outcome of the save arrives later in
        /// Transaction_SaveInstructionCompleted.
        /// </summary>
        private bool CRUD_SaveClicked()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == MessageConstants.GLOBAL_SETTING_YES ? 1 : 0);

            IsLoading = true;
            // For these four NDPID values, the save call does not carry the instruction. It is
            // uploaded as a file, and the save starts in UploadControl_FileUploadCompleted once
            // the upload finishes.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                GetUploadPath(MessageConstants.UPLOADED, MessageConstants.FILESYSTEM_FOLDER_CSVFILES, MessageConstants.DPM_CSVFILES_INS);
                UploadInstruction.WebHandlerUri = ServiceFactory.GetWebHandlerUri(MessageConstants.CDSL_UPLOADHANDLER_URL);
                UploadInstruction.Visibility = System.Windows.Visibility.Visible;
                // A new token is made on every save. The same VumaToken is the upload's file name
                // here and is serialized as the save payload in UploadControl_FileUploadCompleted,
                // so it must stay unchanged between the two steps.
                VumaToken = string.Empty;
                VumaToken = GenerateToken();
                // The XML text is the content and the token is its name; the result comes back
                // through the control's FileUploadCompleted event, not from this call.
                UploadInstruction.AddItem(XML(), VumaToken, true);
            }
            else
            {
                // All other companies save in one step: the serialized XML goes straight into
                // SaveInstructionAsync, the loose-slip flag is NO, and the fourth argument is
                // null.
                InstructionsParam objSaveClicked = new InstructionsParam();
                objSaveClicked.iclooseslip = MessageConstants.GLOBAL_SETTING_NO;
                objSaveClicked.WindowType = CurrWindowType;
                // The completion handler is attached before the async call is started, so the
                // result cannot arrive unobserved.
                Transac.SaveInstructionCompleted += new EventHandler<BelmeRa.TransactionsRef.SaveInstructionCompletedEventArgs>(Transaction_SaveInstructionCompleted);
                Transac.SaveInstructionAsync(objSaveClicked, operations.GetCurrentFormState(), SerializationHelper.Serialize(XML()), null);
                // Cleared as soon as the call is started, not when it completes.
                MasterUploadFileName = string.Empty;
            }
            return true;
        }

        /// <summary>
        /// Puts the form into an empty new-instruction state and logs the action the same way as
        /// Save. Edit and Delete are disabled, the ISIN and holding collections are replaced with
        /// empty ones, and the text fields, order status, token and current instruction are
        /// cleared. Always returns true.
        /// </summary>
        private bool CRUD_AddClicked()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == MessageConstants.GLOBAL_SETTING_YES ? 1 : 0);

            operations.SetEnable(ButtonType.Edit, false);
            operations.SetEnable(ButtonType.Delete, false);
            MasterUploadFileName = string.Empty;
            SetAddButtonEnabled(false);
            SetAddISINButtonEnabled(false);
            // CurrInstructions becomes null here, and ImportFileCompleted and
            // UploadControl_FileUploadCompleted dereference it, so something must set it again
            // before an import or upload completes.
            CurrInstructions = null;
            InstructionMarketType = null;
            // The grid's pending edit is cancelled before the ISIN collection under it is swapped
            // for a new empty one.
            dgvInstructionsDetailsView.CancelEditExtended();
            InstructionISIN = new ObservableCollection<InstructionISINSC>();
            InstructionBOHoldings = new ObservableCollection<InstructionBOHoldingSC>();
            ((LookUpEditBase)cmbOrderStatus).SelectedIndex = -1;
            // The instruction number is made writable but stays disabled until something else
            // enables it.
            this.txtInstructionnumber.IsReadOnly = false;
            this.txtInstructionnumber.IsEnabled = false;
            this.txtBSNo.Text = null;
            this.txtSPNo.Text = null;
            this.txtFromBOID.Text = null;
            this.txtFromCMID.Text = null;
            this.txtToCMIDBOID.Text = null;
            this.imgBOID.Visibility = System.Windows.Visibility.Collapsed;
            this.pbFromBOIDClearData.Visibility = System.Windows.Visibility.Collapsed;
            this.pbCMIDBOIDClearData.Visibility = System.Windows.Visibility.Collapsed;
            CurrDocToken = null;
            return true;
        }

      
        /// <summary>
        /// Logs the action, empties the holdings, disables the add buttons and the whole toolbar,
        /// and makes the radio buttons selectable again. Always returns true.
        /// </summary>
        private bool CRUD_CancelClicked()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(UID), Title, operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == MessageConstants.GLOBAL_SETTING_YES ? 1 : 0);
            InstructionBOHoldings = new ObservableCollection<InstructionBOHoldingSC>();

            SetAddISINButtonEnabled(false);
            SetAddButtonEnabled(false);
            this.operations.IsEnabled = false;

            // When an instruction number has been entered, only rbtnTwo and rbtnThree are reset,
            // so rbtnOne and rbtnConfirmation keep their current selection and enabled state;
            // otherwise all four are reset.
            if (IsInstructionNumberEntered)
            {
                rbtnTwo.AllowSelection = true;
                rbtnThree.AllowSelection = true;
                rbtnTwo.IsSelected = false;
                rbtnThree.IsSelected = false;
                rbtnThree.IsEnabled = true;
                rbtnTwo.IsEnabled = true;
            }
            else
            {
                rbtnOne.AllowSelection = true;
                rbtnTwo.AllowSelection = true;
                rbtnThree.AllowSelection = true;
                rbtnConfirmation.AllowSelection = true;
                rbtnOne.IsSelected = false;
                rbtnTwo.IsSelected = false;
                rbtnThree.IsSelected = false;
                rbtnConfirmation.IsSelected = false;
                rbtnOne.IsEnabled = true;
                rbtnTwo.IsEnabled = true;
                rbtnThree.IsEnabled = true;
                rbtnConfirmation.IsEnabled = true;

            }
            // Focus goes to rbtnOne's focusable control in both branches, even when rbtnOne was
            // not reset above.
            SetFocus((Control)rbtnOne.FocusableControl);
            this.txtFromBOID.Text = null;
            this.txtFromCMID.Text = null;
            this.imgBOID.Visibility = System.Windows.Visibility.Collapsed;
            this.pbFromBOIDClearData.Visibility = System.Windows.Visibility.Collapsed;
            this.txtToCMIDBOID.Text = null;
            return true;
        }

        private string GenerateToken()
        {
            // The result has the form "Token_<current date and time>-<new guid>_0". The date part
            // is yyyyMMddHHmmssfff, so the upload file name holds no slashes or colons.
            GeneratedToken = string.Format("Token_{0}-{1}", DateTime.Now.ToString("yyyyMMddHHmmssfff"), Guid.NewGuid().ToString() + "_0");
            // The token is also kept in GeneratedToken; CRUD_SaveClicked copies the returned value
            // into VumaToken.
            return GeneratedToken;
        }

        /// <summary>
        /// Opens the sample-file dialog for the current window type, with its file-name box preset.
        /// BlockCustody, TransfertoPoolAC and FromCustodytoCMtoPoolAC each have their own name, and
        /// every other window type gets FILE_FORMAT_NAME. ShowDialog blocks until the dialog is
        /// closed.
        /// </summary>
        private void BtnSampleFile_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            mSampleFileDialog = new InstructionSampleFileDialog(CurrWindowType);
            if (CurrWindowType == WindowType.BlockCustody)
            {
                mSampleFileDialog.txtFileName.Text = MessageConstants.BLOCK_CUSTODY_FILE_USER;
            }
            else if (CurrWindowType == WindowType.TransfertoPoolAC)
            {
                mSampleFileDialog.txtFileName.Text = MessageConstants.INVENTORY_TRANSFER_TO_POOL_AC_ACCOUNT_USER;
            }
            else if (CurrWindowType == WindowType.FromCustodytoCMtoPoolAC)
            {
                mSampleFileDialog.txtFileName.Text = MessageConstants.CUSTODIAN_TO_POOL_ACCOUNT_USER;
            }
            else
            {
                mSampleFileDialog.txtFileName.Text = MessageConstants.FILE_FORMAT_NAME;
            }
            var value = mSampleFileDialog.ShowDialog();
        }

        private void BtnImportFile_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Set before any check, so the next upload completion is sent to ImportFileCompleted.
            // If the user cancels the file dialog, the flag stays true and ImportedFileContent
            // stays empty.
            BtnImportFileClick = true;
            ImportedFileContent = string.Empty;
            Microsoft.Win32.OpenFileDialog uploadDialog = new Microsoft.Win32.OpenFileDialog { Multiselect = false };

            // A blank import-file box stops the import; the information message then puts focus
            // back on btnImport when it is closed.
            if (!string.IsNullOrWhiteSpace(txtImportFile.Text))
            {
                if (uploadDialog.ShowDialog() == true)
                {

                    try
                    {

                        // The setting is read with Convert.ToBoolean, so a missing value counts as
                        // false and non-boolean text throws a FormatException, which the catch
                        // below shows. The two branches differ only in that this one records
                        // SafeFileName in ImportedFile, which ImportFileCompleted sends for the
                        // four NDPID companies.
                        if (Convert.ToBoolean(ApplicationSettings.AppSettings[MessageConstants.NORMAL_INSTRUCTION_SLIP_OLD]))
                        {
                            using (StreamReader streamReader = new StreamReader(uploadDialog.OpenFile()))
                            {
                                ImportedFileContent = streamReader.ReadToEnd();
                            }
                            UploadInstruction.WebHandlerUri = ServiceFactory.GetWebHandlerUri(MessageConstants.CDSL_UPLOADHANDLER_URL);
                            UploadInstruction.Visibility = System.Windows.Visibility.Visible;
                            // The control is shown only while AddItem is called and collapsed
                            // right after. The upload itself finishes later and is reported
                            // through FileUploadCompleted.
                            UploadInstruction.AddItem(ImportedFileContent, uploadDialog.SafeFileName, true);
                            UploadInstruction.Visibility = System.Windows.Visibility.Collapsed;
                            ImportedFile = uploadDialog.SafeFileName;
                        }
                        else
                        {
                            using (StreamReader streamReader = new StreamReader(uploadDialog.OpenFile()))
                            {
                                ImportedFileContent = streamReader.ReadToEnd();
                            }
                            UploadInstruction.WebHandlerUri = ServiceFactory.GetWebHandlerUri(MessageConstants.CDSL_UPLOADHANDLER_URL);
                            UploadInstruction.Visibility = System.Windows.Visibility.Visible;
                            UploadInstruction.AddItem(ImportedFileContent, uploadDialog.SafeFileName, true);
                            UploadInstruction.Visibility = System.Windows.Visibility.Collapsed;
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Any failure in reading the setting, reading the file or queuing the
                        // upload is shown as an error, and nothing else is undone.
                        // BtnImportFileClick stays true.
                        MyMessageHelper.ShowError(Ex.Message);
                    }
                }
            }
            else
            {
                ShowInformation(MessageConstants.INSTRUCTION_VALIDATION_IMPORT_FILE, () =>
                { btnImport.Focus(); });
            }
        }


        /// <summary>
        /// Runs after an import upload. It clears BtnImportFileClick, sets COPTION on
        /// CurrInstructions from the window type using the same four-way split as
        /// BtnSampleFile_Click, and asks the service to import the CSV. The four NDPID companies
        /// send ImportedFile, the uploaded file's name, while others send ImportedFileContent, the
        /// file text itself. CurrInstructions must be non-null here.
        /// </summary>
        public void ImportFileCompleted()
        {
            IsLoading = true;
            BtnImportFileClick = false;

            if (CurrWindowType == WindowType.BlockCustody)
            {
                CurrInstructions.COPTION = MessageConstants.BLOCK_CUSTODY_OPTION_COPTION;
            }
            else if (CurrWindowType == WindowType.TransfertoPoolAC)
            {
                CurrInstructions.COPTION = MessageConstants.INVENTORY_TRANSFERTOPOOL_AC_COPTION;
            }
            else if (CurrWindowType == WindowType.FromCustodytoCMtoPoolAC)
            {
                CurrInstructions.COPTION = MessageConstants.CUSTODIAN_TO_POOL_ACCOUNT_COPTION;
            }
            else
            {
                CurrInstructions.COPTION = MessageConstants.INSTRUCTION_IMPORT_NORMAL_COPTION;
            }
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                Transac.GetImportNormalInstCSVCompleted += new EventHandler<BelmeRa.TransactionsRef.GetImportNormalInstCSVCompletedEventArgs>(_TransactionsSrvClient_GetImportNormalInstCSVCompleted);
                Transac.GetImportNormalInstCSVAsync(CurrInstructions, ImportedFile, null);
            }
            else
            {
                Transac.GetImportNormalInstCSVCompleted += new EventHandler<BelmeRa.TransactionsRef.GetImportNormalInstCSVCompletedEventArgs>(_TransactionsSrvClient_GetImportNormalInstCSVCompleted);
                Transac.GetImportNormalInstCSVAsync(CurrInstructions, ImportedFileContent, null);
            }
        }
        /// <summary>
        /// Dispatches an upload that has finished. Companies outside the four NDPID values always
        /// go to ImportFileCompleted. For the four, an import goes to ImportFileCompleted, and any
        /// other upload is the instruction file from CRUD_SaveClicked, which is now saved with
        /// VumaToken as its payload.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                if (BtnImportFileClick)
                {
                    ImportFileCompleted();
                }
                else
                {
                    // GetCurrentFormState() is compared with a string constant here, while the
                    // next branch tests the CurrFormState enum. The temporary-add state sends only
                    // the loose-slip flag NO and the window type, with null as the fourth
                    // argument.
                    if (operations.GetCurrentFormState() == MessageConstants.INSTRUCTION_TEMP_FRMCRUD_ADD)
                    {
                        InstructionsParam objInstructionsParam = new InstructionsParam();
                        objInstructionsParam.iclooseslip = MessageConstants.GLOBAL_SETTING_NO;
                        objInstructionsParam.WindowType = CurrWindowType;

                        Transac.SaveInstructionCompleted += new EventHandler<BelmeRa.TransactionsRef.SaveInstructionCompletedEventArgs>(Transaction_SaveInstructionCompleted);
                        Transac.SaveInstructionAsync(objInstructionsParam, operations.GetCurrentFormState(), SerializationHelper.Serialize(VumaToken), null);
                        MasterUploadFileName = string.Empty;
                    }
                    else
                    {
                        // In AddingNew state, the parameters carry the loose-slip flag from
                        // IsLooseSlip and the slip, stamp-duty and early-pay flags from
                        // CurrInstructions, and a Clone of CurrInstructions is passed as the
                        // fourth argument.
                        if (operations.CurrFormState == FormStates.AddingNew)
                        {
                            InstructionsParam objInstructionsParam = new InstructionsParam();
                            if (IsLooseSlip)
                            {
                                objInstructionsParam.iclooseslip = MessageConstants.GLOBAL_SETTING_YES;
                            }
                            else
                            {
                                objInstructionsParam.iclooseslip = MessageConstants.GLOBAL_SETTING_NO;
                            }
                            objInstructionsParam.CEDISSLIP = CurrInstructions.CEDISSLIP;
                            objInstructionsParam.CSTAMPDUTYPAID = CurrInstructions.CSTAMPDUTYPAID;
                            objInstructionsParam.CalledFrom = MessageConstants.FROMINST_LOOSESLIP;
                            objInstructionsParam.CEPFLAG = CurrInstructions.CEPFLAG;
                            IsLoading = true;
                            objInstructionsParam.WindowType = CurrWindowType;
                            Transac.SaveInstructionCompleted += new EventHandler<BelmeRa.TransactionsRef.SaveInstructionCompletedEventArgs>(Transaction_SaveInstructionCompleted);
                            Transac.SaveInstructionAsync(objInstructionsParam, operations.GetCurrentFormState(), SerializationHelper.Serialize(VumaToken), CurrInstructions.Clone());
                            MasterUploadFileName = string.Empty;
                        }
                        else
                        {
                            {
                                // In any other state, the same save is bracketed by two
                                // GetUploadPath calls. This first one uses the UPLOAD key, and the
                                // second one, using SAVED, runs as soon as the call is started,
                                // before the save result arrives.
                                GetUploadPath(MessageConstants.UPLOADED, MessageConstants.FILESYSTEM_FOLDER_CSVFILES, MessageConstants.DPM_CSVFILES_INS_UPLOAD);

                                InstructionsParam objInstructionsParam = new InstructionsParam();
                                if (IsLooseSlip)
                                {
                                    objInstructionsParam.iclooseslip = MessageConstants.GLOBAL_SETTING_YES;
                                }
                                else
                                {
                                    objInstructionsParam.iclooseslip = MessageConstants.GLOBAL_SETTING_NO;
                                }
                                objInstructionsParam.CEDISSLIP = CurrInstructions.CEDISSLIP;
                                objInstructionsParam.CSTAMPDUTYPAID = CurrInstructions.CSTAMPDUTYPAID;
                                objInstructionsParam.CalledFrom = MessageConstants.FROMINST_LOOSESLIP;
                                objInstructionsParam.CEPFLAG = CurrInstructions.CEPFLAG;
                                objInstructionsParam.WindowType = CurrWindowType;
                                Transac.SaveInstructionCompleted += new EventHandler<BelmeRa.TransactionsRef.SaveInstructionCompletedEventArgs>(Transaction_SaveInstructionCompleted);
                                Transac.SaveInstructionAsync(objInstructionsParam, operations.GetCurrentFormState(), SerializationHelper.Serialize(VumaToken), CurrInstructions.Clone());
                                MasterUploadFileName = string.Empty;
                                GetUploadPath(MessageConstants.UPLOADED, MessageConstants.FILESYSTEM_FOLDER_CSVFILES, MessageConstants.DPM_CSVFILES_INS_SAVED);
                            }

                        }
                    }
                }
            }
            else
            {
                ImportFileCompleted();
            }
        }

        private void ShowReasonCodeSearch()
        {
            // The reason codes are fetched once and kept in NSETTLEMENTTYPESC. While the list is
            // null, this call only starts the fetch and returns without showing the panel.
            if (NSETTLEMENTTYPESC == null)
            {
                FileBll.GetInstTranReasonCodeCompleted += new EventHandler<BelmeRa.FileRef.GetInstTranReasonCodeCompletedEventArgs>(_FileSrvClient_GetInstTranReasonCodeCompleted);
                FileBll.GetInstTranReasonCodeAsync(CurrInstructions, null);
                return;
            }
            // Reached only once NSETTLEMENTTYPESC holds the fetched list. The panel is filled from
            // it, only the code and description columns are shown, and a chosen row is reported
            // through SearchPanel_RowSearchedClicked, which Initialize wires.
            SearchPanel.Initialize(NSETTLEMENTTYPESC, MessageConstants.INST_TRAN_REASON_CODE_SEARCH);
            SearchPanel.SetColumnVisiblity(new string[] { MessageConstants.INST_TRAN_REASON_CODE_COLUMN, MessageConstants.INST_TRAN_REASON_DESCRIPTION_COLUMN });
            SearchPanel.ShowSearchPanel();
        }



        #region Constructor
        /// <summary>
        /// Must be called once before the control is used: it builds the XAML, creates the helper,
        /// transaction, master and file service clients, and attaches their completion handlers.
        /// vImportType becomes CurrWindowType, which later chooses the sample file name, the import
        /// COPTION and the WindowType sent with every save.
        /// </summary>
        public void Initialize(WindowType vImportType)
        {
            InitializeComponent();
           
            Helper = ServiceFactory.GetHelpersSrvClient();
            Transac = ServiceFactory.GetTransactionsSrvClient();
            Master = ServiceFactory.GetMastersSrvClient();
            Master.GettransfertoBoNameCompleted += new EventHandler<BelmeRa.MastersRef.GettransfertoBoNameCompletedEventArgs>(_MastersSrvClient_GettransfertoBoNameCompleted);
            FileBll = ServiceFactory.GetFileSrvClient();
            Transac.CheckSettlementDetailsCompleted += new EventHandler<BelmeRa.TransactionsRef.CheckSettlementDetailsCompletedEventArgs>(Transaction_CheckSettlementDetailsCompleted);
            Transac.GetInstructionDetailsCompleted += new EventHandler<BelmeRa.TransactionsRef.GetInstructionDetailsCompletedEventArgs>(Transaction_GetInstructionDetailsCompleted);
            Transac.CheckISINDetailsCompleted += new EventHandler<BelmeRa.TransactionsRef.CheckISINDetailsCompletedEventArgs>(Transaction_CheckISINDetailsCompleted);
            Transac.CheckInstructionEntryDateCompleted += new EventHandler<BelmeRa.TransactionsRef.CheckInstructionEntryDateCompletedEventArgs>(Transaction_CheckInstructionEntryDateCompleted);
            Helper.GetCMIDDetailsCompleted += new EventHandler<BelmeRa.HelpersRef.GetCMIDDetailsCompletedEventArgs>(Helpers_GetCMIDDetailsCompleted);
            Transac.GetEarlyPayInBOIDAndCMIDCompleted += new EventHandler<BelmeRa.TransactionsRef.GetEarlyPayInBOIDAndCMIDCompletedEventArgs>(Transaction_GetEarlyPayInBOIDCompleted);
            Helper.GetSettlementDetailsCompleted += new EventHandler<BelmeRa.HelpersRef.GetSettlementDetailsCompletedEventArgs>(Helpers_GetSettlementDetailsCompleted);
            FileBll.GetInstTranReasonCodeCompleted += new EventHandler<BelmeRa.FileRef.GetInstTranReasonCodeCompletedEventArgs>(_FileSrvClient_GetInstTranReasonCodeCompleted);
            CurrWindowType = vImportType;
            // Form-state changes from the toolbar are routed to CRUD_FormStateChanged; the
            // holdings start empty and both add buttons start disabled.
            operations.FormStateChanged += CRUD_FormStateChanged;
            InstructionBOHoldings = new ObservableCollection<InstructionBOHoldingSC>();

            SetAddButtonEnabled(false);
            SetAddISINButtonEnabled(false);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            SearchPanel.SearchPanelClosed += new EventHandler<SearchPanelClosedArgs>(SearchPanel_SearchPanelClosed);
            SearchPanel.SearchPanelOpened += new EventHandler<SearchPanelOpenedArgs>(SearchPanel_SearchPanelOpened);
        }
        /// <summary>
        /// Turns the screen into a read-only view of an existing instruction. The holdings grid
        /// stops reacting to double-clicks, the instruction number comes from CurrSERIALNO, and the
        /// toolbar, add, import and sample-file controls are disabled. Both grids stay enabled so
        /// they can be viewed, but their columns are locked by EnableControlValidation and row
        /// deletion is hidden.
        /// </summary>
        public void SetDefaultForZooming()
        {
            // Removing a handler that is not attached does nothing, so this line is harmless if
            // the handler was never added.
            dgvBOHoldingView.RowDoubleClick -= new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(DgvBOHoldingView_RowDoubleClick);
            txtInstructionnumber.IsEnabled = false;

            // The first four characters of CurrSERIALNO become CSLIPNO, and the rest is
            // parsed as NSLIPNO. For example, "ABCD00123" gives CSLIPNO "ABCD" and NSLIPNO 123. A
            // number of four characters or fewer throws. CurrInstructions must be non-null.
            CurrInstructions.NSLIPNO = Convert.ToInt64(CurrSERIALNO.Substring(4));
            CurrInstructions.CSLIPNO = CurrSERIALNO.Substring(0, 4);
            this.operations.IsEnabled = false;
            SetAddButtonEnabled(false);
            dgvOB_CMID.IsEnabled = true;
            dgvInstructionsDetails.IsEnabled = true;
            EnableControlValidation();
            btnAdd.IsEnabled = false;
            btnAddISINRow.IsEnabled = false;
            btnImport.IsEnabled = false;
            btnSampleFile.IsEnabled = false;
            txtImportFile.IsEnabled = false;
            ISCANCELCLICKED = true;
            dgvInstructionsDetailsView.AllowDeleteButton = false;
        }



        /// <summary>
        /// Sets AllowEditing to False on every column of dgvOB_CMID and dgvInstructionsDetails. The
        /// grids stay enabled, so rows can still be selected and scrolled but not edited.
        /// </summary>
        private void EnableControlValidation()
        {
            foreach (GridColumn item in dgvOB_CMID.Columns)
            {
                item.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
            foreach (GridColumn item in dgvInstructionsDetails.Columns)
            {
                item.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
            }
        }
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class MessageConstants
        {
            internal const string BLOCK_CUSTODY_FILE_USER = nameof(BLOCK_CUSTODY_FILE_USER);
            internal const string BLOCK_CUSTODY_OPTION_COPTION = nameof(BLOCK_CUSTODY_OPTION_COPTION);
            internal const string CDSL_UPLOADHANDLER_URL = nameof(CDSL_UPLOADHANDLER_URL);
            internal const string CUSTODIAN_TO_POOL_ACCOUNT_COPTION = nameof(CUSTODIAN_TO_POOL_ACCOUNT_COPTION);
            internal const string CUSTODIAN_TO_POOL_ACCOUNT_USER = nameof(CUSTODIAN_TO_POOL_ACCOUNT_USER);
            internal const string DPM_CSVFILES_INS = nameof(DPM_CSVFILES_INS);
            internal const string DPM_CSVFILES_INS_SAVED = nameof(DPM_CSVFILES_INS_SAVED);
            internal const string DPM_CSVFILES_INS_UPLOAD = nameof(DPM_CSVFILES_INS_UPLOAD);
            internal const string FILESYSTEM_FOLDER_CSVFILES = nameof(FILESYSTEM_FOLDER_CSVFILES);
            internal const string FILE_FORMAT_NAME = nameof(FILE_FORMAT_NAME);
            internal const string FROMINST_LOOSESLIP = nameof(FROMINST_LOOSESLIP);
            /// <summary>
            /// The YES and NO values are compared with User.Current.IsBranchLogin and stored in
            /// iclooseslip, so they must remain distinct strings.
            /// </summary>
            internal const string GLOBAL_SETTING_NO = nameof(GLOBAL_SETTING_NO);
            internal const string GLOBAL_SETTING_YES = nameof(GLOBAL_SETTING_YES);
            internal const string INSTRUCTION_IMPORT_NORMAL_COPTION = nameof(INSTRUCTION_IMPORT_NORMAL_COPTION);
            /// <summary>
            /// Compared with the string returned by operations.GetCurrentFormState() in
            /// UploadControl_FileUploadCompleted.
            /// </summary>
            internal const string INSTRUCTION_TEMP_FRMCRUD_ADD = nameof(INSTRUCTION_TEMP_FRMCRUD_ADD);
            internal const string INSTRUCTION_VALIDATION_IMPORT_FILE = nameof(INSTRUCTION_VALIDATION_IMPORT_FILE);
            internal const string INST_TRAN_REASON_CODE_COLUMN = nameof(INST_TRAN_REASON_CODE_COLUMN);
            internal const string INST_TRAN_REASON_CODE_SEARCH = nameof(INST_TRAN_REASON_CODE_SEARCH);
            internal const string INST_TRAN_REASON_DESCRIPTION_COLUMN = nameof(INST_TRAN_REASON_DESCRIPTION_COLUMN);
            internal const string INVENTORY_TRANSFERTOPOOL_AC_COPTION = nameof(INVENTORY_TRANSFERTOPOOL_AC_COPTION);
            internal const string INVENTORY_TRANSFER_TO_POOL_AC_ACCOUNT_USER = nameof(INVENTORY_TRANSFER_TO_POOL_AC_ACCOUNT_USER);
            /// <summary>
            /// Used as a key into ApplicationSettings.AppSettings by BtnImportFile_Click, and the
            /// value found there is parsed with Convert.ToBoolean.
            /// </summary>
            internal const string NORMAL_INSTRUCTION_SLIP_OLD = nameof(NORMAL_INSTRUCTION_SLIP_OLD);
            internal const string UPLOADED = nameof(UPLOADED);
        }
    }
}
