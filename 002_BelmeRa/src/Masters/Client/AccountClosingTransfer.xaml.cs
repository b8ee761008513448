/*
 * Records an account-closing-with-transfer instruction for one BO, in the one-to-one or the
 * off-market mode chosen by the WindowType passed to the constructor. The CRUD toolbar calls the
 * Do* methods wired in IntializeCRUD. Choosing a BO id starts an async chain: GetBoDetails, then
 * GetBOFreezeLederBal, then GetAccountClosingTransferDetails, whose callback fills AccountData,
 * the holdings grid and the ISIN grid. The load tile turns holdings into ISIN rows, and saving
 * turns those rows into CSV text that is uploaded first or sent straight to
 * SaveAcClosingTrnsfOneToOne, depending on the company's DP id. Each of the nine service callbacks
 * clears IsLoading before it reads its result.
 */
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.MastersRef;
using BelmeRa.TransactionsRef;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTransfer : BaseControl, IBaseControl
    {
        #region Global Declarations

        // Service Client Variables

        HelpersSrvClient TheHelpersSrvClient;
        /// <summary>
        /// The three service clients are created in the constructor and their Completed events are
        /// subscribed there. Dispose aborts each client, unsubscribes its events and sets the field
        /// to null.
        /// </summary>
        MastersSrvClient TheMastersSrvClient;
        TransactionsSrvClient TheTransactionsSrvClient;

        /// <summary>
        /// Cache of BO rows, set when GetBoDetails returns more than one row. IsValidClient,
        /// DoSearch, SetSelectedClient and the BO id search reuse it instead of calling the service
        /// again. DoAdd, DoCancel and a successful save set it back to null, so the next lookup
        /// goes to the service.
        /// </summary>
        List<ACTranfClientDetailsSC> Client;

        /// <summary>
        /// Window mode, fixed at construction. Most branches compare it with
        /// AccountClosingOneToOneTransfer and treat any other value as the off-market mode.
        /// </summary>
        WindowType gFormIdentity;

        /// <summary>
        /// Full reason list from the default-details load. Reason search and validation, and the
        /// transaction-type filter, read it, so none of them have data until that load returns.
        /// </summary>
        List<AcTransferReasonSC> TransferReason;
        /// <summary>
        /// Subset of TransferReason chosen by the transaction-type combo. It is null until a
        /// transaction type is first picked.
        /// </summary>
        List<AcTransferReasonSC> CmbCurrentBinding;
        /// <summary>
        /// DoSave resets this to false and runs the transfer-type and ISIN checks only while it
        /// stays false. It is set to true when HoldingList is null, by ValidateRemarks and
        /// SaveInstruction, after the confirmation dialog, and by the details callback when there
        /// are no holdings.
        /// </summary>
        bool isValidateControls;
        /// <summary>
        /// Closure-balance options from the "TFL" key of the default data.
        /// CboTransactionType_EditValueChanged filters these into cboClosureBalance.
        /// </summary>
        ComboBoxSource TransactionType;

        /// <summary>
        /// Value threshold read once from Company.Parameters.NHighValue. Tile_Click compares both
        /// the total and each holding's value against it to mark rows for reverification.
        /// </summary>
        double nHighValueLevel;
        /// <summary>
        /// Marker of the last toolbar action. Only "BOClosing", which DoSearch sets, lets
        /// SetSelectedClient act on a pick. The details callback also checks it before enabling the
        /// inputs.
        /// </summary>
        string cPreBO;
        /// <summary>
        /// ISIN rows from the last details load. Only the first row is read, to copy its transfer
        /// code into AccountData.
        /// </summary>
        public List<AcClsISINDetails> LstISIN = new List<AcClsISINDetails> ();
        /// <summary>
        /// Last text typed into the transfer-to box. GettransfertoBoNameCompleted shows it as the
        /// name when the lookup finds no BO.
        /// </summary>
        string cMessage = string.Empty;
        /// <summary>
        /// DP master list, null until the first GetNSDLDPDetails reply. After that, DP searches and
        /// DP id checks use it locally.
        /// </summary>
        List<NSDLDetailsSC> NSDLDpMasters;
        /// <summary>
        /// Client list, null until the first GetClientList reply. After that, the transfer-to
        /// search shows it without calling the service again.
        /// </summary>
        List<ClientDetailsSC> ClientList;
        /// <summary>
        /// Generated upload name for the current save. UploadControl_FileUploadCompleted writes it
        /// into CFILENAME.
        /// </summary>
        string cFileID = string.Empty;
        string ResFilePath = string.Empty;
        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because SetTitle and the enable flags below touch
        /// XAML controls. The form then starts with the BO id, the inputs, both grids and Save
        /// disabled until Add or Edit is used.
        /// </summary>
        public AccountClosingTransfer(WindowType vWindowType)
        {
            InitializeComponent();
            gFormIdentity = vWindowType;
            SetTitle();
            // Setting AccountData replaces the DataContext, so every binding on the form now
            // points at this empty instance, with the maker set to the current login.
            AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
            nHighValueLevel = Company.Parameters.NHighValue;
            TheMastersSrvClient = ServiceFactory.GetMastersSrvClient();
            TheHelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            TheTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();

            txtBoId.IsEnabled = false;
            SetEnability(false);
            dgvHoldingListView.IsEnabled = false;
            dgvIsinView.IsEnabled = false;
            CRUDOperations.SetEnable(ButtonType.Save, false);
            // Requests the combo sources and reason list. The transaction-type, client-type and
            // reason lookups stay empty until that reply arrives.
            SetCurrentFormState();
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            TheMastersSrvClient.SaveAcClosingTrnsfOneToOneCompleted += _MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted;
            TheMastersSrvClient.GetAccountClosingTransferDetailsCompleted += _MastersSrvClient_GetAccountClosingTransferDetailsCompleted;
            TheMastersSrvClient.GetAccountClosingDefaultDetailsCompleted += _MastersSrvClient_GetAccountClosingDefaultDetailsCompleted;
            TheMastersSrvClient.GettransfertoBoNameCompleted += _MastersSrvClient_GettransfertoBoNameCompleted;
            TheMastersSrvClient.GetBoDetailsCompleted += _MastersSrvClient_GetBoDetailsCompleted;
            TheMastersSrvClient.GetBOFreezeLederBalCompleted += _MastersSrvClient_GetBOFreezeLederBalCompleted;
            TheTransactionsSrvClient.GetNSDLDPNameCompleted += Transaction_GetNSDLDPNameCompleted;
            TheHelpersSrvClient.GetNSDLDPDetailsCompleted += _HelpersSrvClient_GetNSDLDPDetailsCompleted;
            TheHelpersSrvClient.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Stored as the DataContext, so assigning a new instance rebinds every field on the form.
        /// Reading returns null when the DataContext holds any other type.
        /// </summary>
        public AccClsTransferOneToOneSC AccountData
        {
            get { return DataContext as AccClsTransferOneToOneSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// Backed by the holdings grid's ItemsSource. The as-cast returns null when that source is
        /// not a List of holdings, which several checks treat as "no holdings loaded".
        /// </summary>
        public List<InstructionBOHoldingSC> HoldingList
        {
            get { return dgvHoldingListView.ItemsSource as List<InstructionBOHoldingSC>; }
            set { dgvHoldingListView.ItemsSource = value; }
        }

        /// <summary>
        /// Uses a direct cast, so the ISIN grid's source must always be an ObservableCollection.
        /// For this reason the details callback converts its list with ToObservableCollection
        /// before assigning it.
        /// </summary>
        public ObservableCollection<AcClsISINDetails> InstructionISIN
        {
            get { return (ObservableCollection<AcClsISINDetails>)dgvIsinView.ItemsSource; }
            set { dgvIsinView.ItemsSource = value; }
        }


        #endregion


        #region IBaseControl Members

        /// <summary>
        /// Starts a new instruction with fresh data whose NINITIATEDBYDP and NTRANNO are both 1. It
        /// also empties both grids, disables Search and drops the cached Client list, so the next
        /// BO lookup goes to the service.
        /// </summary>
        private bool DoAdd()
        {
            cPreBO = "Add Button Clicked";
            // Initialise Collections
            AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
            AccountData.BeginEdit();
            AccountData.NINITIATEDBYDP = 1;
            AccountData.NTRANNO = 1;
            dpDpClients.IsEnabled = true;
            HoldingList = new List<InstructionBOHoldingSC>();
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
            CurrCRUDControl.SetEnable(ButtonType.Search, false);
            Client = null;

            txtBoId.Validate -= TxtBoid_Validate; // detached so that clearing the BO Id does not trigger validation
            txtBoId.Text = "";// clears Boid with Empty String
            txtBoId.Validate += TxtBoid_Validate; // adds  txtBoIdValidate Event
            txtBoId.IsEnabled = true;
            dgvHoldingListView.IsEnabled = true;
            dgvIsinView.IsEnabled = true;

            // The ledger colours are reset because the details callback paints them red or blue
            // for the previously loaded BO.
            txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Black);
            txtCDSLLedgerBalance.Foreground = new SolidColorBrush(Colors.Black);
            return true;
        }

        /// <summary>
        /// Keeps the loaded instruction but locks both grids, the transfer-type radios and the
        /// execution date. Only the header fields and the BO id stay editable during Edit.
        /// </summary>
        private bool DoEdit()
        {
            AccountData.BeginEdit();
            dgvHoldingListView.IsEnabled = false;
            dgvIsinView.IsEnabled = false;
            txtBoId.IsEnabled = true;
            rOffMrkt.IsEnabled = false;
            rInt.IsEnabled = false;
            txtExDate.IsEnabled = false;
            CurrCRUDControl.SetEnable(ButtonType.Search, false);
            txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Black);
            txtCDSLLedgerBalance.Foreground = new SolidColorBrush(Colors.Black);
            return true;
        }

        /// <summary>
        /// Returns the form to idle: empty data and grids, inputs, load tile and BO id disabled,
        /// Save off and Search back on, with the Client cache cleared.
        /// </summary>
        private bool DoCancel()
        {
            cPreBO = "Cancal Cancel Button Clicked";
            AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
            AccountData.CancelEdit();
            CurrCRUDControl.SetEnable(ButtonType.Save, false);
            CurrCRUDControl.SetEnable(ButtonType.Search, true);
            HoldingList = new List<InstructionBOHoldingSC>();
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
            SetEnability(false);
            tLoad.IsEnabled = false;
            txtBoId.IsEnabled = false;
            Client = null;

            txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Black);
            txtCDSLLedgerBalance.Foreground = new SolidColorBrush(Colors.Black);
            return true;
        }

        /// <summary>
        /// Delete runs through the same SaveInstruction path as Save. The only difference that
        /// reaches the service is the value CRUDOperations.GetCurrentFormState() reports at that
        /// moment.
        /// </summary>
        private bool DoDelete()
        {
            cPreBO = "Delete Delete Button Clicked";
            SaveInstruction();
            return true;
        }

        /// <summary>
        /// Remarks are required only in the one-to-one window when the closure reason code is "7";
        /// every other case passes. Returning false makes SaveInstruction stop before anything is
        /// built or sent.
        /// </summary>
        private bool ValidateRemarks()
        {
            isValidateControls = true;
            if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer)
            {
                if (AccountData.CCLOSUREREASONCODE == "7")
                {
                    if (String.IsNullOrWhiteSpace(AccountData.CREMARKS))
                    {
                        base.ShowInformation("Please enter the remarks");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Has three early exits. If HoldingList is null, both checks are skipped and the
        /// instruction is saved at once. If neither transfer-type radio is checked, a confirmation
        /// dialog opens and SaveConfirmationClosed decides. If holdings exist but the ISIN grid is
        /// empty outside View, a message is shown and Add or Edit restarts without saving. Every
        /// branch returns true, including those that save nothing.
        /// </summary>
        private bool DoSave()
        {
            isValidateControls = false;
            // The form state is captured before any dialog opens, so the confirmation handler can
            // restart the same mode afterwards.
            FormStates uFormState = CRUDOperations.CurrFormState;
            if (HoldingList == null)
            {
                isValidateControls = true;
            }
            if (!isValidateControls)
            {
                if (rOffMrkt.IsChecked == false && rInt.IsChecked == false)
                {
                    // The rest of the save happens in SaveConfirmationClosed once the dialog
                    // closes, so this method returns straight after showing it.
                    MyMessageHelper.Closed += (sender, args) => SaveConfirmationClosed(uFormState);
                    MyMessageHelper.ShowConfirmation("Transfer type is not selected. Do you want to save the instruction?");
                    return true;
                }
            }
            if (!isValidateControls)
            {
                if (HoldingList != null)
                {
                    // The ISIN grid stays empty until the load tile fills it, and switching the
                    // transfer type empties it again.
                    if (InstructionISIN.Count == 0)
                    {
                        if (CurrCRUDControl.CurrFormState != FormStates.View)
                        {
                            base.ShowSavedSuccessfully("No ISIN has been selected for transfer");
                            if (uFormState == FormStates.AddingNew)
                            {
                                CRUDOperations.SetEnable(ButtonType.Save, false);
                                CRUDOperations.ExecuteAdd();
                                SetFocus(dpDpClients);
                            }
                            if (uFormState == FormStates.UpdatingPrevious)
                            {
                                CRUDOperations.SetEnable(ButtonType.Save, false);
                                CRUDOperations.ExecuteEdit();
                                SetFocus(dpDpClients);
                            }
                            return true;
                        }
                    }
                }
            }
            SaveInstruction();
            return true;
        }

        /// <summary>
        /// Yes marks the controls as validated and saves. No commits the CRUD control's transaction
        /// and re-runs Add or Edit, whichever was active, with Save disabled and focus on the firm
        /// picker.
        /// </summary>
        private void SaveConfirmationClosed(FormStates uFormState)
        {
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                isValidateControls = true;
                SaveInstruction();
            }
            else
            {
                if (CurrCRUDControl != null)
                {
                    CurrCRUDControl.CommitTransaction();
                }
                if (uFormState == FormStates.AddingNew)
                {
                    CRUDOperations.SetEnable(ButtonType.Save, false);
                    CRUDOperations.ExecuteAdd();
                    SetFocus(dpDpClients);
                }
                if (uFormState == FormStates.UpdatingPrevious)
                {
                    CRUDOperations.SetEnable(ButtonType.Save, false);
                    CRUDOperations.ExecuteEdit();
                    SetFocus(dpDpClients);
                }
            }
        }

        /// <summary>
        /// Runs the generic validator over the whole control first. Then, only when the holdings
        /// grid has no List at all, it demands holdings unless CCLOSURETYPE is "2" or "3". An empty
        /// but non-null list passes this check.
        /// </summary>
        private bool DoValidate()
        {
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }
            if (HoldingList == null)
            {
                if (AccountData.CCLOSURETYPE != "2" && AccountData.CCLOSURETYPE != "3")
                {
                    base.ShowInformation("Select Holding(s) Please");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only the one-to-one window searches here. A cached Client list is shown directly.
        /// Otherwise all BOs for the selected firm are fetched with the "BOClosing" option, and
        /// GetBoDetailsCompleted either loads a single match or caches and shows the list. Setting
        /// cPreBO here is what lets SetSelectedClient act on the later pick.
        /// </summary>
        private bool DoSearch()
        {
            cPreBO = "BOClosing";
            if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer)
            {
                if (Client != null)
                {
                    if (Client.Count > 0)
                    {
                        ShowSearchPanel(Client, "ACTransfer");
                        return true;
                    }
                }
                base.IsLoading = true;
                TheMastersSrvClient.GetBoDetailsAsync(dpDpClients.SelectedFirmNumber, "", "BOClosing");
            }
            return true;
        }

        /// <summary>
        /// Besides returning the caption, this makes the DP details column editable only outside
        /// the one-to-one window and sets the matching hint text.
        /// </summary>
        public string GetTitle()
        {
            if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer)
            {
                colDpDetails.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                this.TitleHint = "Note - To change the BO Id, please enter the correct BO Id in the BO Id Input and press the 'Search' Button. You may change the 'Holding' Strip, while the 'Transfer Delivery Instruction' has status as 'I' (i.e Initiated at the Exchange). No further changes are possible while the 'Transfer Instruction' has status as 'S','C','D' or 'R'";
                return "Account Closing Transfer";
            }
            else
            {
                colDpDetails.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                this.TitleHint = "Please note that the 'Instruction Date of Receipt' is DEFAULTED to be the same as that of the 'Instruction Date of Execution', although the same can be modified. The 'Date of Instruction Receipt' represents the date when the 'Offline DP' has received the 'physical Account Closure with Transfer Instruction' form signed by the Customers";
                return "Account Closing Off Market";
            }

        }

        public AppControls.Operations GetCRUDControl()
        {
            return CRUDOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }


        /// <Note>
        /// Instantiate and pass the Functions here from the Views which contains CRUDControl
        /// </Note>
        public void IntializeCRUD()
        {
            // Binds the toolbar's delegates to this form's handlers. Until this runs,
            // CRUDOperations holds none of the Do* methods from this form.
            CRUDOperations.AddFunc = DoAdd;
            CRUDOperations.EditFunc = DoEdit;
            CRUDOperations.SaveFunc = DoSave;
            CRUDOperations.DeleteFunc = DoDelete;
            CRUDOperations.ValidateFunc = DoValidate;
            CRUDOperations.CancelFunc = DoCancel;
            CRUDOperations.SearchFunc = DoSearch;
        }



        /// <summary>
        /// Aborts each service client before detaching its Completed handlers, then detaches the
        /// control handlers, including several that the constructor does not attach. Finally it
        /// drops the data and cached lists. Afterwards HoldingList and InstructionISIN read null.
        /// </summary>
        public void Dispose()
        {
            if (TheHelpersSrvClient != null)
            {
                TheHelpersSrvClient.Abort();
                TheHelpersSrvClient.GetNSDLDPDetailsCompleted -= _HelpersSrvClient_GetNSDLDPDetailsCompleted;
                TheHelpersSrvClient.GetClientListCompleted -= _HelpersSrvClient_GetClientListCompleted;
                TheHelpersSrvClient = null;
            }

            if (TheMastersSrvClient != null)
            {
                TheMastersSrvClient.Abort();
                TheMastersSrvClient.SaveAcClosingTrnsfOneToOneCompleted -= _MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted;
                TheMastersSrvClient.GetAccountClosingTransferDetailsCompleted -= _MastersSrvClient_GetAccountClosingTransferDetailsCompleted;
                TheMastersSrvClient.GetAccountClosingDefaultDetailsCompleted -= _MastersSrvClient_GetAccountClosingDefaultDetailsCompleted;
                TheMastersSrvClient.GettransfertoBoNameCompleted -= _MastersSrvClient_GettransfertoBoNameCompleted;
                TheMastersSrvClient.GetBoDetailsCompleted -= _MastersSrvClient_GetBoDetailsCompleted;
                TheMastersSrvClient.GetBOFreezeLederBalCompleted -= _MastersSrvClient_GetBOFreezeLederBalCompleted;
                TheMastersSrvClient = null;
            }

            if (TheTransactionsSrvClient != null)
            {
                TheTransactionsSrvClient.Abort();
                TheTransactionsSrvClient.GetNSDLDPNameCompleted -= Transaction_GetNSDLDPNameCompleted;
                TheTransactionsSrvClient = null;
            }

            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            tvHoldingList.PreviewKeyPressed -= DgvHoldingListView_PreviewKeyPressed;
            tvHoldingList.RowDoubleClick -= DgvHoldingListView_RowDoubleClick;
            tvIsin.CellValueChanged -= DgvIsinView_CellValueChanged;
            tLoad.Click -= Tile_Click;
            rOffMrkt.Checked -= OptOffMrkt_Checked;
            rInt.Checked -= OptIntDp_Checked;
            txtTransferTo.SearchClicked -= TxtTransferTo_SearchClicked;
            txtTransferTo.Validate -= TxtTransferTo_Validate;
            txtDPID.Validate -= TxtDPID_Validate;
            txtDPID.SearchClicked -= TxtDPID_SearchClicked;
            txtReasonCode.SearchClicked -= TxtReasonCode_SearchClicked;
            txtReasonCode.Validate -= TxtReasonCode_Validate;
            cboTransactionType.EditValueChanged -= CboTransactionType_EditValueChanged;
            txtBoId.KeyDown -= TxtBoid_KeyDown;
            txtBoId.SearchClicked -= TxtBoid_SearchClicked;
            txtBoId.Validate -= TxtBoid_Validate;

            AccountData = null;
            HoldingList = null;
            InstructionISIN = null;
            TransferReason = null;
            ClientList = null;
            NSDLDpMasters = null;
        }


        /// <summary>
        /// Focus goes to the firm picker while it is enabled (after Add) and to the BO id box
        /// otherwise.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                return dpDpClients.IsEnabled ? dpDpClients : (Control)txtBoId;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region Methods  

        /// <summary>
        /// Remarks are checked first, and a failure returns false before anything is built or sent.
        /// For the four DP ids listed against Company.Current.NDPID, the CSV is staged through the
        /// upload control, and the service call waits for UploadControl_FileUploadCompleted. For
        /// any other DP id, the CSV text itself goes into CFILENAME and the save call starts at
        /// once.
        /// </summary>
        private bool SaveInstruction()
        {
            isValidateControls = true;
            if (!ValidateRemarks())
            {
                return false;
            }
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)
            {
                AccountData.CFILENAME = GetInstructionCsv();
                // Logging is best effort. File-system errors are swallowed, including a missing
                // Logs folder, whose DirectoryNotFoundException is an IOException, so the upload
                // still goes ahead.
                try
                {
                    WriteLog("Log", "AccountClosing", "Account closing transfer file prepared for upload");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;
                cFileID = string.Empty;
                // The generated name is kept in cFileID because the upload-complete handler later
                // overwrites CFILENAME, which holds the CSV text at this point, with it.
                cFileID = GetFileId();
                uploadControl.AddItem(AccountData.CFILENAME, cFileID, true);
            }
            else
            {
                AccountData.CFILENAME = GetInstructionCsv();
                base.IsLoading = true;
                TheMastersSrvClient.SaveAcClosingTrnsfOneToOneAsync(AccountData, CRUDOperations.GetCurrentFormState());
            }
            return true;
        }

        /// <summary>
        /// Appends one line shaped "&lt;logType&gt; Date: yyyy-MM-dd Time: HH:mm:ss Message:
        /// &lt;message&gt;" to Logs\&lt;fileName&gt;yyyyMMdd.txt under the application base
        /// directory, so each name gets one file per day. FileShare.ReadWrite lets the file be
        /// opened for append while another handle has it open.
        /// </summary>
        private void WriteLog(string logType, string fileName, string message)
        {
            string line = logType + " Date: "
                + Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyy-MM-dd")
                + " Time: "
                + Convert.ToDateTime(DateTime.Now.ToString()).ToString("HH:mm:ss")
                + " Message: "
                + message;
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\Logs\\"
                + fileName
                + Convert.ToDateTime(DateTime.Today.ToString()).ToString("yyyyMMdd")
                + ".txt";
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(line);
                writer.Close();
            }
        }

        /// <summary>
        /// Builds a unique upload name: a millisecond timestamp, an underscore, a new GUID and
        /// ".csv". It stores the name in ResFilePath and also returns it.
        /// </summary>
        private string GetFileId()
        {
            ResFilePath = string.Format("{0:yyyyMMddHHmmssfff}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".csv");
            return ResFilePath;
        }

        /// <summary>
        /// Produces one CSV line per ISIN row, joined by newlines. It uses the off-market layout
        /// when rOffMrkt is checked and the inter-DP layout otherwise. For example, three rows in
        /// an add give three lines separated by two line breaks. Outside AddingNew it returns an
        /// empty string, so CFILENAME is sent empty on edits and deletes.
        /// </summary>
        private string GetInstructionCsv()
        {
            string csv = string.Empty;
            // The form-state string is read once and written into every line.
            string formState = CRUDOperations.GetCurrentFormState();
            if (CRUDOperations.CurrFormState == FormStates.AddingNew)
            {
                if (rOffMrkt.IsChecked.GetValueOrDefault())
                {
                    csv = string.Join(Environment.NewLine, InstructionISIN.Select(x => GetOffMarketCsvLine(x, formState)).ToArray());
                }
                else
                {
                    csv = string.Join(Environment.NewLine, InstructionISIN.Select(x => GetInterDpCsvLine(x, formState)).ToArray());
                }
            }
            return csv;
        }

        /// <summary>
        /// Values are positional, so reordering this array changes the meaning of every later
        /// column. DEXECUTIONDATE and CREQUESTEDCLOSUREDATE must both have values, because .Value
        /// is read directly; the approval date may be empty. The counterparty is the header
        /// transfer-to BO in the one-to-one window and the row's CCOUNTERCDSLBOID otherwise. The
        /// high-value flag is "TRUE" only when NVALUE exceeds 500000: 500000 gives "FALSE" and
        /// 500001 gives "TRUE".
        /// </summary>
        private string GetOffMarketCsvLine(AcClsISINDetails isin, string formState)
        {
            // This method is called only from GetInstructionCsv under AddingNew, so isNew is true
            // there and the exchange-id column is written as 0.
            bool isNew = CRUDOperations.CurrFormState == FormStates.AddingNew;
            bool isOneToOne = gFormIdentity == WindowType.AccountClosingOneToOneTransfer;
            string executionDate = AccountData.DEXECUTIONDATE.Value.ToString("yyyy-MM-dd");
            return MyMethods.GetCSV(new object[]
            {
                AccountData.NFIRMNUMBER,
                formState,
                0,
                executionDate,
                AccountData.CCLIENTBOID,
                executionDate,
                isNew ? 0 : AccountData.NEXACHANGEID,
                2,
                isNew ? "FALSE" : "",
                "N",
                "N",
                5,
                isin.ROWNO,
                isin.CISINCODE,
                isin.NQUANTITY,
                isOneToOne ? AccountData.TRANSFERTOCLIENTID : isin.CCOUNTERCDSLBOID,
                AccountData.NVALUE > 500000d ? "TRUE" : "FALSE",
                0,
                0,
                0,
                0,
                AccountData.CBRANCHCODE,
                User.Current.LoginName,
                "N",
                0,
                AccountData.CTRANSFERCODE,
                isOneToOne ? AccountData.CTRANSFERCODE : "0",
                AccountData.NINITIATEDBYDP,
                AccountData.CCLOSUREREASONCODE,
                AccountData.CREQUESTEDCLOSUREDATE.Value.ToString("yyyy-MM-dd"),
                AccountData.CCLOSUREAPPROVALDATE.HasValue ? AccountData.CCLOSUREAPPROVALDATE.Value.ToString("yyyy-MM-dd") : "",
                0,
                AccountData.NTRANNO
            });
        }

        /// <summary>
        /// Uses the same header values as the off-market line in a different order, with fixed
        /// codes 1 and 4 where that line has 2 and 5. The high-value flag comes before the
        /// counterparty, and CTRANSFERCODE is appended last. In the one-to-one window the
        /// counterparty DP and BO come from the header's CDPID and TRANSFERTOCLIENTID. Otherwise
        /// each row supplies its own CCOUNTERDPID and CCOUNTERBOID.
        /// </summary>
        private string GetInterDpCsvLine(AcClsISINDetails isin, string formState)
        {
            bool isNew = CRUDOperations.CurrFormState == FormStates.AddingNew;
            bool isOneToOne = gFormIdentity == WindowType.AccountClosingOneToOneTransfer;
            string executionDate = AccountData.DEXECUTIONDATE.Value.ToString("yyyy-MM-dd");
            return MyMethods.GetCSV(new object[]
            {
                AccountData.NFIRMNUMBER,
                formState,
                0,
                executionDate,
                AccountData.CCLIENTBOID,
                executionDate,
                isNew ? 0 : AccountData.NEXACHANGEID,
                1,
                "N",
                "N",
                4,
                isin.ROWNO,
                isin.CISINCODE,
                isin.NQUANTITY,
                AccountData.NVALUE > 500000d ? "TRUE" : "FALSE",
                isOneToOne ? AccountData.CDPID : isin.CCOUNTERDPID,
                isOneToOne ? AccountData.TRANSFERTOCLIENTID : isin.CCOUNTERBOID,
                0,
                0,
                0,
                0,
                AccountData.CBRANCHCODE,
                User.Current.LoginName,
                "N",
                0,
                2,
                AccountData.NINITIATEDBYDP,
                AccountData.CCLOSUREREASONCODE,
                AccountData.CREQUESTEDCLOSUREDATE.Value.ToString("yyyy-MM-dd"),
                AccountData.CCLOSUREAPPROVALDATE.HasValue ? AccountData.CCLOSUREAPPROVALDATE.Value.ToString("yyyy-MM-dd") : "",
                0,
                AccountData.NTRANNO,
                AccountData.CTRANSFERCODE
            });
        }

        /// <summary>
        /// Only requests the default combo and reason data, with option "BOClosing" in the
        /// one-to-one window and "BOClosingOffMarket" otherwise. The reply is handled in
        /// GetAccountClosingDefaultDetailsCompleted.
        /// </summary>
        private void SetCurrentFormState()
        {
            base.IsLoading = true;
            string option;
            if (gFormIdentity != WindowType.AccountClosingOneToOneTransfer)
            {
                option = "BOClosingOffMarket";
            }
            else
            {
                option = "BOClosing";
            }
            TheMastersSrvClient.GetAccountClosingDefaultDetailsAsync(option);
        }

        /// <summary>
        /// Passes the flag to MyControlManager with the "IsRequired" key for this control, then
        /// applies it to txtDPID directly.
        /// </summary>
        private void SetEnability(bool bln)
        {
            MyControlManager.IsEnabled(this, "IsRequired", bln);
            txtDPID.IsEnabled = bln;
        }
        /// <summary>
        /// Key for loading one instruction: BO id and NTRANNO from AccountData, the firm from the
        /// picker, the financial year and the current form state. The option is "BOClosing" in both
        /// windows.
        /// </summary>
        private AcClsTranfOnetoOneParam ParameterRequest()
        {
            return new AcClsTranfOnetoOneParam
            {
                ICOPTION = "BOClosing",
                CCLIENTBOID = AccountData.CCLIENTBOID,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                NFIRMNUMBER = dpDpClients.SelectedFirmNumber,
                UACT = CRUDOperations.GetCurrentFormState(),
                NTRANNO = AccountData.NTRANNO
            };
        }

        /// <summary>
        /// Adapts the layout to the window. Off-market collapses the header transfer group and
        /// shows the load tile, since its CSV takes counterparties from each ISIN row. One-to-one
        /// hides the four per-row counterparty columns, since its CSV takes them from the header.
        /// </summary>
        private void SetTitle()
        {
            if (gFormIdentity == WindowType.AccountClosingOffMarketTransfer)
            {
                lgTransferDetails.Visibility = Visibility.Collapsed;
                tLoad.Visibility = Visibility.Visible;
                return;
            }
            colCounterCDSLBOID.Visible = false;
            colCounterDPID.Visible = false;
            colCounterBOID.Visible = false;
            colCounterName.Visible = false;
        }

        /// <summary>
        /// Returns false when no Client list is cached, which callers treat as "ask the service".
        /// When the id equals the loaded BO and NTRANNO is positive, the row must also match that
        /// transaction number, which tells several instructions for one BO apart. Otherwise ids
        /// shorter than 16 characters go through AppHelpers.ConvertToBOID before matching on BO id
        /// and the selected firm.
        /// </summary>
        public bool IsValidClient(string vClientBOID)
        {
            if (Client != null)
            {
                if (Client.Count > 0)
                {
                    if (AccountData.CCLIENTBOID == vClientBOID)
                    {
                        if (AccountData.NTRANNO > 0)
                        {
                            return Client.Any(x => x.CCLIENTBOID == vClientBOID && x.NFIRMNUMBER == dpDpClients.SelectedFirmNumber && x.NTRANNO == AccountData.NTRANNO);
                        }
                    }
                    if (vClientBOID.Length < 16)
                    {
                        vClientBOID = AppHelpers.ConvertToBOID(vClientBOID, null);
                    }
                    return Client.Any(x => x.CCLIENTBOID == vClientBOID && x.NFIRMNUMBER == dpDpClients.SelectedFirmNumber);
                }
            }
            return false;
        }
        #endregion

        #region Search Methods

        /// <summary>
        /// The identity string comes back in RowSearchedClicked and decides where the picked row is
        /// written. The reason list gets readable column headers, and the transfer list gets a
        /// wider grid that is refreshed before the panel opens.
        /// </summary>
        private void ShowSearchPanel(IList itemSource, string identity)
        {
            SearchPanel.Initialize(itemSource, identity);
            if (identity == "AccCloReason")
            {
                SearchPanel.SetColumnNames(new[] { "Reason Description", "Reason Code" });
            }
            if (identity == "ACTransfer")
            {
                SearchPanel.grid.Width = 500;
                SearchPanel.DgvSearch.RefreshData();
            }
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// A null entry clears both DP fields, which the "no records" path in the DP details
        /// callback relies on.
        /// </summary>
        private void SetNSDLDPDetails(NSDLDetailsSC theNSDLDetailsSC)
        {
            if (AccountData != null)
            {
                if (theNSDLDetailsSC != null)
                {
                    AccountData.CDPID = theNSDLDetailsSC.CDPID;
                    AccountData.CDPNAME = theNSDLDetailsSC.CDPNAME;
                }
                else
                {
                    AccountData.CDPID = null;
                    AccountData.CDPNAME = null;
                }
            }
        }

        /// <summary>
        /// Fills or, for null, clears the transfer-to BO id and name in AccountData. It does
        /// nothing when no data is bound.
        /// </summary>
        private void SetClientList(ClientDetailsSC theClientDetailsSC)
        {
            if (AccountData != null)
            {
                if (theClientDetailsSC != null)
                {
                    AccountData.TRANSFERTOCLIENTID = theClientDetailsSC.CCLIENTBOID;
                    AccountData.TRANSFERTOCLIENTNAME = theClientDetailsSC.CCLIENTNAME;
                }
                else
                {
                    AccountData.TRANSFERTOCLIENTID = null;
                    AccountData.TRANSFERTOCLIENTNAME = null;
                }
            }
        }

        /// <summary>
        /// Used on every transfer-type switch so that DP and counterparty values chosen for one
        /// layout don't carry into the other.
        /// </summary>
        private void ClearTransferDetails()
        {
            AccountData.CDPID = null;
            AccountData.CDPNAME = null;
            AccountData.TRANSFERTOCLIENTID = null;
            AccountData.TRANSFERTOCLIENTNAME = null;
        }

        /// <summary>
        /// Works only while the off-market radio is checked. It shows the cached ClientList or
        /// fetches it. When fetched, the callback opens the panel with an identity chosen from the
        /// window type, not with the identity passed here.
        /// </summary>
        private void ShowClientList(string identity)
        {
            if (rOffMrkt.IsChecked.GetValueOrDefault())
            {
                if (ClientList != null)
                {
                    ShowSearchPanel(ClientList, identity);
                    return;
                }
                base.IsLoading = true;
                TheHelpersSrvClient.GetClientListAsync(dpDpClients.SelectedFirmNumber, string.Empty, false);
            }
        }

        /// <summary>
        /// Shows the cached DP master list or fetches it with user state false. The reply then
        /// caches the list and opens the panel with an identity chosen from the window type.
        /// </summary>
        private void ShowNSDLDPList(string identity)
        {
            if (NSDLDpMasters != null)
            {
                ShowSearchPanel(NSDLDpMasters, identity);
                return;
            }
            base.IsLoading = true;
            TheHelpersSrvClient.GetNSDLDPDetailsAsync(dpDpClients.SelectedFirmNumber, string.Empty, false);
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Raised once the BO edit control resolves an id. When a matching client exists, the
        /// instruction is loaded with ParameterRequest. Otherwise the data, both grids and the
        /// signature control's BO are reset.
        /// </summary>
        private void BOEditControl_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
            {
                base.IsLoading = true;
                TheMastersSrvClient.GetAccountClosingTransferDetailsAsync(ParameterRequest());
                return;
            }
            AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
            HoldingList = new List<InstructionBOHoldingSC>();
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
            ucSign.BOID = null;
        }

        /// <summary>
        /// Needs the default data. The list shown is CmbCurrentBinding, which is set only once a
        /// transaction type has been picked.
        /// </summary>
        private void TxtReasonCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (TransferReason != null)
            {
                ShowSearchPanel(CmbCurrentBinding, "AccCloReason");
            }
        }

        /// <summary>
        /// Checks a typed code on focus loss against the filtered reasons, or against the full list
        /// when no filter is set yet. An unknown code marks the editor invalid, clears code and
        /// description, and keeps focus on the field. A known code copies its description. Blank
        /// input, other update sources, and a missing reason list skip the check.
        /// </summary>
        private void TxtReasonCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus && TransferReason != null)
                {
                    List<AcTransferReasonSC> reasons = CmbCurrentBinding ?? TransferReason;
                    if (!reasons.Any(x => x.CCLOSURECODE == e.Value.ToString()))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Reason Code";
                        AccountData.CCLOSUREREASONCODE = null;
                        AccountData.CCLOSUREREASONDESC = null;
                        SetFocus(txtReasonCode);
                        return;
                    }
                    AcTransferReasonSC reason = reasons.Where(x => x.CCLOSURECODE == e.Value.ToString()).SingleOrDefault();
                    AccountData.CCLOSUREREASONCODE = reason.CCLOSURECODE;
                    AccountData.CCLOSUREREASONDESC = reason.CCLOSUREDESC;
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        private void DgvHoldingListView_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
        }

        private void TxtDPID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowNSDLDPList("NSDLDP");
        }

        /// <summary>
        /// With the DP master cached, the id is checked locally and the DP name is filled or the
        /// editor marked invalid. Without it, the editor is marked valid at once, and
        /// Transaction_GetNSDLDPNameCompleted later fills the name or clears both fields. Blank
        /// input and other update sources do nothing.
        /// </summary>
        private void TxtDPID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (NSDLDpMasters != null)
                    {
                        if (!NSDLDpMasters.Any(x => Convert.ToString(x.CDPID) == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid DP Id";
                            AccountData.CDPID = null;
                            AccountData.CDPNAME = null;
                            SetFocus(txtDPID);
                            return;
                        }
                        NSDLDetailsSC dp = NSDLDpMasters.Where(x => Convert.ToString(x.CDPID) == Convert.ToString(e.Value)).SingleOrDefault();
                        AccountData.CDPID = dp.CDPID;
                        AccountData.CDPNAME = dp.CDPNAME;
                        e.IsValid = true;
                        e.ErrorContent = null;
                        return;
                    }
                    base.IsLoading = true;
                    TheTransactionsSrvClient.GetNSDLDPNameAsync(Convert.ToString(e.Value));
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        private void TxtTransferTo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ShowClientList("BOClientDetails");
        }

        /// <summary>
        /// Acts only in the one-to-one window with off-market checked. The raw text goes into
        /// cMessage before the blank and focus-loss checks. Entering the closing account's own BO
        /// is refused and clears the transfer-to id. Otherwise the name is looked up, and the
        /// editor is marked valid before the reply arrives.
        /// </summary>
        private void TxtTransferTo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (rOffMrkt.IsChecked.GetValueOrDefault())
            {
                if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer)
                {
                    cMessage = Convert.ToString(e.Value);
                    if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) || e.UpdateSource != UpdateEditorSource.LostFocus)
                    {
                        return;
                    }
                    if (AccountData.CCLIENTBOID == Convert.ToString(e.Value))
                    {
                        base.ShowInformation("Transfer to BO Id cannot be the same as the BO Id");
                        AccountData.TRANSFERTOCLIENTID = null;
                        return;
                    }
                    base.IsLoading = true;
                    TheMastersSrvClient.GettransfertoBoNameAsync(dpDpClients.SelectedFirmNumber, Convert.ToString(e.Value));
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// Switching to inter-DP enables DP id, load tile and amount, clears the transfer code and
        /// counterparty fields, and empties the ISIN grid, so rows must be loaded again. In the
        /// off-market window the per-row DP and BO columns replace the CDSL BO column. In the
        /// one-to-one window the client type, DP id and transfer-to inputs open.
        /// </summary>
        private void OptIntDp_Checked(object sender, RoutedEventArgs e)
        {
            txtDPID.IsEnabled = true;
            tLoad.IsEnabled = true;
            AccountData.CTRANSFERCODE = null;
            txtDAmt.IsEnabled = true;
            ClearTransferDetails();
            if (gFormIdentity == WindowType.AccountClosingOffMarketTransfer)
            {
                colCounterCDSLBOID.Visible = false;
                colCounterDPID.Visible = true;
                colCounterBOID.Visible = true;
            }
            else if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer)
            {
                cboexchCMDP.IsEnabled = true;
                txtDPID.IsEnabled = true;
                txtTransferTo.IsEnabled = true;
            }
            AccountData.CTRANSFERCODE = null;
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
        }

        /// <summary>
        /// Switching to off-market disables the amount and DP id, drops the amount's required flag,
        /// clears the approval date and the counterparty fields, and empties the ISIN grid. The
        /// off-market window shows the per-row CDSL BO column. The one-to-one window opens the
        /// client-type and transfer-to inputs.
        /// </summary>
        private void OptOffMrkt_Checked(object sender, RoutedEventArgs e)
        {
            txtDAmt.IsEnabled = false;
            tLoad.IsEnabled = true;
            MyControlManager.SetIsRequired(txtDAmt, false);
            AccountData.CCLOSUREAPPROVALDATE = null;
            txtDPID.IsEnabled = false;
            ClearTransferDetails();
            if (gFormIdentity == WindowType.AccountClosingOffMarketTransfer)
            {
                colCounterCDSLBOID.Visible = true;
                colCounterDPID.Visible = false;
                colCounterBOID.Visible = false;
            }
            else if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer)
            {
                cboexchCMDP.IsEnabled = true;
                txtDPID.IsEnabled = false;
                txtTransferTo.IsEnabled = true;
            }
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
        }

        /// <summary>
        /// Rebuilds the ISIN rows from the holdings, one per holding, numbered from 1. NVALUE
        /// becomes the sum of the holding values. It does nothing when the holdings grid has no
        /// list.
        /// </summary>
        private void Tile_Click(object sender, EventArgs e)
        {
            if (HoldingList != null)
            {
                InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                AccountData.NVALUE = HoldingList.Sum(x => x.NVALUE);
                // Judged on the total: once the sum reaches the level, every row is marked for
                // reverification whatever its own value.
                string reverifyAll = AccountData.NVALUE >= nHighValueLevel ? "TRUE" : "N";
                string highValue = "FALSE";
                int rowNo = 0;
                foreach (InstructionBOHoldingSC holding in HoldingList)
                {
                    AcClsISINDetails isin = new AcClsISINDetails();
                    tvIsin.AddNewEmptyRow(isin);
                    rowNo++;
                    isin.ROWNO = rowNo;
                    isin.CISINCODE = holding.CISINCODE;
                    isin.CISINSHORTNAME = holding.CISINSHORTNAME;
                    isin.NQUANTITY = holding.NHOLDINGQTY;
                    isin.NCLVALUE = holding.NVALUE;
                    // Example with a level of 100000: holdings worth 60000 and 50000 total 110000,
                    // so both rows get "TRUE". Holdings worth 60000 and 30000 total 90000, so each
                    // row is judged alone, and both get "FALSE".
                    isin.CREVERIFY = reverifyAll == "TRUE" ? "TRUE" : holding.NVALUE >= nHighValueLevel ? "TRUE" : "FALSE";
                    isin.CHOLDINGTYPEDESCRIPTION = holding.CHOLDINGTYPEDESCRIPTION;
                    if (reverifyAll == "TRUE" || holding.NVALUE >= nHighValueLevel)
                    {
                        highValue = "TRUE";
                    }
                }
                // The balance text turns red when any row needs reverification; nothing in this
                // method turns it back.
                if (highValue == "TRUE")
                {
                    txtMsBalQty.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
        }

        /// <summary>
        /// Routes a picked row by the identity given to ShowSearchPanel. The two ISIN identities
        /// write into the focused ISIN row, the others fill AccountData, and "ACTransfer" continues
        /// into SetSelectedClient. An empty selection or an unknown identity is ignored.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                switch ((string)e.Identity)
                {
                    case "AccCloReason":
                        AcTransferReasonSC reason = (AcTransferReasonSC)e.GridSelectedItem;
                        AccountData.CCLOSUREREASONCODE = reason.CCLOSURECODE;
                        AccountData.CCLOSUREREASONDESC = reason.CCLOSUREDESC;
                        break;
                    case "NSDLDP":
                        SetNSDLDPDetails((NSDLDetailsSC)e.GridSelectedItem);
                        break;
                    case "BOClientDetails":
                        SetClientList((ClientDetailsSC)e.GridSelectedItem);
                        break;
                    case "ISINClientDetails":
                        ClientDetailsSC client = (ClientDetailsSC)e.GridSelectedItem;
                        dgvIsinView.SetCellValue(tvIsin.FocusedRowHandle, "CCOUNTERBOID", client.CCLIENTBOID);
                        dgvIsinView.SetCellValue(tvIsin.FocusedRowHandle, "CCDSLBONAME", client.CCLIENTNAME);
                        break;
                    case "ISINNSDLDP":
                        NSDLDetailsSC dp = (NSDLDetailsSC)e.GridSelectedItem;
                        dgvIsinView.SetCellValue(tvIsin.FocusedRowHandle, "CCOUNTERDPID", dp.CDPID);
                        dgvIsinView.SetCellValue(tvIsin.FocusedRowHandle, "CCDSLBONAME", dp.CDPNAME);
                        break;
                    case "ACTransfer":
                        SetSelectedClient((ACTranfClientDetailsSC)e.GridSelectedItem);
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the picked BO, name and transaction number, then acts only after a toolbar
        /// search, when cPreBO is "BOClosing". An unknown BO is fetched when nothing is cached, and
        /// rejected when the cache is present. Several instructions for one BO reopen the panel for
        /// another pick. Otherwise the freeze and ledger check starts the load chain.
        /// </summary>
        private void SetSelectedClient(ACTranfClientDetailsSC selectedClient)
        {
            AccountData.CCLIENTBOID = selectedClient.CCLIENTBOID;
            AccountData.CCLIENTNAME = selectedClient.CCLIENTNAME;
            AccountData.NTRANNO = selectedClient.NTRANNO;
            string selectedBOID = selectedClient.CCLIENTBOID;
            txtBoId.Focus();
            if (cPreBO == "BOClosing")
            {
                if (!IsValidClient(AccountData.CCLIENTBOID))
                {
                    if (Client == null || Client.Count == 0)
                    {
                        base.IsLoading = true;
                        if (AccountData.CCLIENTBOID.Length < 16)
                        {
                            AccountData.CCLIENTBOID = AppHelpers.ConvertToBOID(AccountData.CCLIENTBOID, null);
                        }
                        TheMastersSrvClient.GetBoDetailsAsync(dpDpClients.SelectedFirmNumber, AccountData.CCLIENTBOID, "BOClosing");
                    }
                    else
                    {
                        base.ShowInformation("Invalid BO Id");
                        AccountData.CCLIENTBOID = null;
                        SetFocus(txtBoId);
                    }
                }
                else
                {
                    // Several instructions for the same BO and firm send the user back to pick
                    // one. A single match only refreshes the name.
                    List<ACTranfClientDetailsSC> matches = Client.Where(x => x.CCLIENTBOID == AccountData.CCLIENTBOID && x.NFIRMNUMBER == dpDpClients.SelectedFirmNumber).ToList();
                    if (matches.Count > 1)
                    {
                        ShowSearchPanel(matches, "ACTransfer");
                    }
                    else
                    {
                        AccountData.CCLIENTNAME = matches[0].CCLIENTNAME;
                    }
                }
                // The picked id is normalised to 16 characters before the second match, so a short
                // id still finds its cached rows.
                if (selectedBOID.Length < 16)
                {
                    selectedBOID = AppHelpers.ConvertToBOID(selectedBOID, null);
                }
                List<ACTranfClientDetailsSC> clients = Client.Where(x => x.CCLIENTBOID == selectedBOID && x.NFIRMNUMBER == dpDpClients.SelectedFirmNumber).ToList();
                // The panel is reopened only when several rows match and the loaded BO differs
                // from the normalised one. Otherwise the freeze and ledger check starts the load
                // chain.
                if (clients.Count > 1 && AccountData.CCLIENTBOID != selectedBOID)
                {
                    ShowSearchPanel(clients, "ACTransfer");
                    return;
                }
                base.IsLoading = true;
                TheMastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER, AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, CRUDOperations.GetCurrentFormState());
            }
        }

        /// <summary>
        /// Acts only in the off-market window, where each ISIN row carries its own quantity and
        /// counterparty.
        /// </summary>
        private void DgvIsinView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (gFormIdentity == WindowType.AccountClosingOffMarketTransfer)
            {
                string fieldName = e.Column.FieldName;
                string value = Convert.ToString(e.Value);
                if (fieldName == "NQUANTITY")
                {
                    string isinCode = (e.Row as AcClsISINDetails).CISINCODE;
                    // Compares the sum over all rows of one ISIN with that ISIN's holding. For
                    // example, a holding of 100 split into rows of 60 and 50 gives 110 > 100, so
                    // the message shows, though the edited value itself is kept.
                    if (InstructionISIN.Where(x => x.CISINCODE == isinCode).Sum(x => x.NQUANTITY) > HoldingList.Where(x => x.CISINCODE == isinCode).Sum(x => x.NHOLDINGQTY))
                    {
                        base.ShowInformation("Quantity cannot exceed the holding quantity");
                    }
                }
                else if (fieldName == "CCOUNTERBOID")
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        if (AccountData.CCLIENTBOID == value)
                        {
                            base.ShowInformation("Transfer to BO Id cannot be the same as the BO Id");
                            AccountData.TRANSFERTOCLIENTID = null;
                            return;
                        }
                        base.IsLoading = true;
                        // The reply is written to the header's TRANSFERTOCLIENTNAME, not to the
                        // edited row.
                        TheMastersSrvClient.GettransfertoBoNameAsync(dpDpClients.SelectedFirmNumber, value);
                    }
                }
                else if (fieldName == "CCOUNTERDPID")
                {
                    if (!string.IsNullOrWhiteSpace(value))
                    {
                        if (NSDLDpMasters != null)
                        {
                            // An unknown DP id is cleared from the row and the editor reopens on
                            // that cell. Without a cached master list, the name lookup reply
                            // writes to the header DP fields instead.
                            if (!NSDLDpMasters.Any(x => Convert.ToString(x.CDPID) == value))
                            {
                                base.ShowInformation("Invalid DP Id");
                                dgvIsinView.SetCellValue(tvIsin.FocusedRowHandle, "CCOUNTERDPID", null);
                                tvIsin.ShowEditor("CCOUNTERDPID");
                            }
                        }
                        else
                        {
                            base.IsLoading = true;
                            TheTransactionsSrvClient.GetNSDLDPNameAsync(value);
                        }
                    }
                }
            }
        }

        private void DgvHoldingListView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // F2 opens a lookup only for a focused ISIN row; a negative handle means no row is
            // focused.
            if (tvIsin.FocusedRowHandle < 0)
            {
                return;
            }
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (dgvIsinView.CurrentColumn.FieldName == "CCLIENTBOID")
                {
                    ShowClientList("ISINClientDetails");
                }
                if (dgvIsinView.CurrentColumn.FieldName == "CCOUNTERDPID")
                {
                    ShowNSDLDPList("ISINNSDLDP");
                }
            }
        }

        /// <summary>
        /// Clears the closure balance, then narrows the reason list and the balance options by
        /// type. "2" keeps all reasons and all balance options. "1" keeps reasons with CSTATUS "A",
        /// "4" those with "I", and any other value all reasons; each of these also limits the
        /// balance options to CValueMember "1". The default data must already be loaded.
        /// </summary>
        private void CboTransactionType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            AccountData.CCLOSUREBALANCE = null;
            string transactionType = Convert.ToString(e.NewValue);
            if (transactionType == "2")
            {
                CmbCurrentBinding = TransferReason;
                cboClosureBalance.ItemsSource = TransactionType;
                return;
            }
            if (transactionType == "1")
            {
                CmbCurrentBinding = TransferReason.Where(x => x.CSTATUS == "A").ToList();
                cboClosureBalance.ItemsSource = TransactionType.Where(x => x.CValueMember == "1").ToList();
                return;
            }
            if (transactionType == "4")
            {
                CmbCurrentBinding = TransferReason.Where(x => x.CSTATUS == "I").ToList();
                cboClosureBalance.ItemsSource = TransactionType.Where(x => x.CValueMember == "1").ToList();
                return;
            }
            CmbCurrentBinding = TransferReason;
            cboClosureBalance.ItemsSource = TransactionType.Where(x => x.CValueMember == "1").ToList();
        }

        /// <summary>
        /// In the one-to-one window, F2 fetches the BO list with "BOClosingAdd" while adding and
        /// "BOClosing" while editing. In any other state nothing is fetched. Unlike the search
        /// button, it does not check the cache first.
        /// </summary>
        private void TxtBoid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer)
                {
                    if (CRUDOperations.CurrFormState == FormStates.AddingNew)
                    {
                        base.IsLoading = true;
                        TheMastersSrvClient.GetBoDetailsAsync(dpDpClients.SelectedFirmNumber, "", "BOClosingAdd");
                        return;
                    }
                    if (CRUDOperations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        base.IsLoading = true;
                        TheMastersSrvClient.GetBoDetailsAsync(dpDpClients.SelectedFirmNumber, "", "BOClosing");
                    }
                }
            }
        }

        /// <summary>
        /// Works in both windows. A cached Client list is shown directly. Otherwise the option
        /// depends on the form state: "BOClosingAdd" while adding, "BOClosing" while editing. In
        /// other states IsLoading is raised without a request.
        /// </summary>
        private void TxtBoid_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer || gFormIdentity == WindowType.AccountClosingOffMarketTransfer)
            {
                if (Client != null)
                {
                    if (Client.Count > 0)
                    {
                        ShowSearchPanel(Client, "ACTransfer");
                        return;
                    }
                }
                base.IsLoading = true;
                if (CRUDOperations.CurrFormState == FormStates.AddingNew)
                {
                    TheMastersSrvClient.GetBoDetailsAsync(dpDpClients.SelectedFirmNumber, "", "BOClosingAdd");
                    return;
                }
                if (CRUDOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    TheMastersSrvClient.GetBoDetailsAsync(dpDpClients.SelectedFirmNumber, "", "BOClosing");
                }
            }
        }

        /// <summary>
        /// Runs on focus loss for non-blank input. An unknown id is either sent to the service
        /// (empty cache) or rejected as invalid (filled cache). A known id opens the panel when
        /// several of its instructions match and the loaded BO differs. Otherwise the freeze and
        /// ledger check starts.
        /// </summary>
        private void TxtBoid_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    string boId = Convert.ToString(e.Value);
                    if (!IsValidClient(boId))
                    {
                        // With no cache, an id that isn't found may still be valid, so the service
                        // decides. With a cache, not finding it is final.
                        if (Client == null || Client.Count == 0)
                        {
                            base.IsLoading = true;
                            if (boId.Length < 16)
                            {
                                boId = AppHelpers.ConvertToBOID(boId, null);
                            }
                            if (CRUDOperations.CurrFormState == FormStates.AddingNew)
                            {
                                TheMastersSrvClient.GetBoDetailsAsync(dpDpClients.SelectedFirmNumber, boId, "BOClosingAdd");
                            }
                            else if (CRUDOperations.CurrFormState == FormStates.UpdatingPrevious)
                            {
                                TheMastersSrvClient.GetBoDetailsAsync(dpDpClients.SelectedFirmNumber, boId, "BOClosing");
                            }
                        }
                        else
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid BO Id";
                            AccountData.CCLIENTBOID = null;
                            SetFocus(txtBoId);
                        }
                    }
                    else
                    {
                        if (boId.Length < 16)
                        {
                            boId = AppHelpers.ConvertToBOID(boId, null);
                        }
                        List<ACTranfClientDetailsSC> clients = Client.Where(x => x.CCLIENTBOID == boId && x.NFIRMNUMBER == dpDpClients.SelectedFirmNumber).ToList();
                        if (clients.Count > 1 && AccountData.CCLIENTBOID != boId)
                        {
                            ShowSearchPanel(clients, "ACTransfer");
                        }
                        else
                        {
                            base.IsLoading = true;
                            TheMastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER, AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, CRUDOperations.GetCurrentFormState());
                        }
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// The "rbNoticeNo" radio disables the notice date and drops its required flag. Any other
        /// radio enables and requires it. Both clear the stored date so that a value from the other
        /// choice does not remain.
        /// </summary>
        private void SelectionChecked(object sender, RoutedEventArgs e)
        {
            if (((RadioButton)sender).Name == "rbNoticeNo")
            {
                dtNoticeDate.IsEnabled = false;
                MyControlManager.SetIsRequired(dtNoticeDate, false);
                AccountData.DDATEOFNOTICE = null;
                return;
            }
            dtNoticeDate.IsEnabled = true;
            MyControlManager.SetIsRequired(dtNoticeDate, true);
            AccountData.DDATEOFNOTICE = null;
        }

        /// <summary>
        /// Second half of the upload path in SaveInstruction. It replaces the CSV text in CFILENAME
        /// with the generated file id, sends the save and hides the upload control.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            base.IsLoading = true;
            AccountData.CFILENAME = cFileID;
            TheMastersSrvClient.SaveAcClosingTrnsfOneToOneAsync(AccountData, CRUDOperations.GetCurrentFormState());
            uploadControl.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region Service CallBacks



        /// <summary>
        /// On success this shows the server's message and returns the form to idle: empty data and
        /// grids, inputs and BO id disabled, Save off and the Client cache cleared. On failure the
        /// entered data stays on screen.
        /// </summary>
        void _MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted(object sender, SaveAcClosingTrnsfOneToOneCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error == null)
            {
                base.ShowSavedSuccessfully(e.Result);
                AccountData = new AccClsTransferOneToOneSC();
                HoldingList = new List<InstructionBOHoldingSC>();
                InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                Client = null; 
                SetEnability(false);
                txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Black);
                txtCDSLLedgerBalance.Foreground = new SolidColorBrush(Colors.Black);
                txtBoId.IsEnabled = false;
                CRUDOperations.SetEnable(ButtonType.Save, false);
                tLoad.IsEnabled = false;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Final step of the load chain. It unpacks the ISIN rows, the instruction, the holdings
        /// and the transfer-type source from one container, then sets which inputs open by holdings
        /// and form state. It also restores the saved ISIN rows outside Add, rejects deleted or
        /// cancelled instructions, and formats both ledger balances.
        /// </summary>
        void _MastersSrvClient_GetAccountClosingTransferDetailsCompleted(object sender, GetAccountClosingTransferDetailsCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error == null)
            {
                var result = Decompressor.DeSerialize<ListContainer>(e.Result);
                LstISIN = result.GetSourceOfType<List<AcClsISINDetails>>(0);
                AccountData = result.GetSourceOfType<AccClsTransferOneToOneSC>(0);
                if (LstISIN != null)
                {
                    if (LstISIN.Count > 0)
                    {
                        AccountData.CTRANSFERCODE = LstISIN[0].CTRANSFERCODE;
                    }
                }
                HoldingList = result.GetSourceOfType<List<InstructionBOHoldingSC>>(0);
                cboTransferType.ItemsSource = result.GetSourceOfType<ComboBoxSource>(0);

                // The inputs are enabled unless the load came from a toolbar BO search outside
                // View.
                if (cPreBO != "BOClosing" || (cPreBO == "BOClosing" && CRUDOperations.CurrFormState == FormStates.View))
                {
                    SetEnability(true);
                }

                bool isOn = false;
                isValidateControls = false;

                if (AccountData == null)
                {
                    AccountData = new AccClsTransferOneToOneSC();
                }
                else
                {
                    AccountData.DDATEOFRECEIPT = DateTime.Now;
                }

                // Without holdings, the transfer type and execution date stay locked and the
                // save-time checks are skipped.
                if (HoldingList == null || HoldingList.Count == 0)
                {
                    isValidateControls = true;
                    rOffMrkt.IsEnabled = isOn;
                    rInt.IsEnabled = isOn;
                    txtExDate.IsEnabled = isOn;
                }
                else
                {
                    rOffMrkt.IsEnabled = true;
                    rInt.IsEnabled = true;
                    txtExDate.IsEnabled = true;
                }

                // With holdings outside View, the totals are shown. For example, values 1000 and
                // 2500 give 3500, and quantities 10 and 5 give 15. The one-to-one window then
                // keeps the transfer-to inputs locked until a transfer type is chosen, and moves
                // focus to the transaction type.
                if (HoldingList == null || CRUDOperations.CurrFormState == FormStates.View)
                {
                    isOn = false;
                    cboexchCMDP.IsEnabled = isOn;
                    txtDPID.IsEnabled = isOn;
                    txtTransferTo.IsEnabled = isOn;
                }
                else if (AccountData != null)
                {
                    isOn = true;
                    AccountData.NVALUE = HoldingList.Sum(x => x.NVALUE);
                    txtMsBalQty.Text = Convert.ToString(AccountData.NVALUE);
                    txtBalQty.Text = Convert.ToString(HoldingList.Sum(x => x.NHOLDINGQTY));
                    if (gFormIdentity == WindowType.AccountClosingOneToOneTransfer)
                    {
                        cboexchCMDP.IsEnabled = false;
                        txtDPID.IsEnabled = false;
                        txtTransferTo.IsEnabled = false;
                        cboTransactionType.Focus();
                    }

                }
                txtDAmt.IsEnabled = isOn;

                #region This is for Reset Bindings

                // In Add the ISIN grid starts empty for the load tile. Otherwise the saved rows
                // return, and the first row fills the execution date and the header counterparty:
                // DP and BO when CMARKETTYPE is "2", otherwise the CDSL BO with its transfer code
                // and name.
                if (CRUDOperations.CurrFormState == FormStates.AddingNew)
                {
                    InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                    if (AccountData != null) { AccountData.NINITIATEDBYDP = 1; }
                }
                else
                {
                    InstructionISIN = result.GetSourceOfType<List<AcClsISINDetails>>(0).ToObservableCollection();

                    if (InstructionISIN != null)
                    {
                        if (InstructionISIN.Count > 0 && AccountData != null)
                        {
                            AccountData.DEXECUTIONDATE = InstructionISIN[0].DEXECUTIONDATE;
                            if (AccountData.CMARKETTYPE == "2")
                            {
                                AccountData.CDPID = InstructionISIN[0].CCOUNTERDPID;
                                AccountData.TRANSFERTOCLIENTID = InstructionISIN[0].CCOUNTERBOID;
                            }
                            else
                            {
                                AccountData.TRANSFERTOCLIENTID = InstructionISIN[0].CCOUNTERCDSLBOID;
                                AccountData.CTRANSFERCODE = InstructionISIN[0].CTRANSFERCODE;
                                AccountData.TRANSFERTOCLIENTNAME = InstructionISIN[0].CCDSLBONAME;
                            }
                        }
                    }
                }

                #endregion This is for Reset Bindings

                // In Edit, Save and Delete become available, while the transfer type, execution
                // date and reload stay locked so the saved ISIN rows can't be rebuilt.
                if (CRUDOperations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    CRUDOperations.SetEnable(ButtonType.Save, true);
                    CRUDOperations.SetEnable(ButtonType.Delete, true);
                    rOffMrkt.IsEnabled = false;
                    rInt.IsEnabled = false;
                    txtExDate.IsEnabled = false;
                    tLoad.IsEnabled = false;
                }

                if (AccountData != null)
                {
                    // A status of "D" means the instruction can't be used, so the form is reset as
                    // if no BO had been chosen.
                    if (AccountData.CSTATUSFLAG == "D")
                    {
                        base.ShowInformation("Account Closing with Transfer Instruction is already Deleted for this BO");
                        AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
                        HoldingList = new List<InstructionBOHoldingSC>();
                        InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                        ucSign.BOID = null;
                    }
                }

                if (AccountData != null)
                {
                    // A status of "C" is handled the same way as "D".
                    if (AccountData.CSTATUSFLAG == "C")
                    {
                        base.ShowInformation("Account Closing with Transfer Instruction is already Cancelled for this BO");
                        AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
                        HoldingList = new List<InstructionBOHoldingSC>();
                        InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                        ucSign.BOID = null;
                    }
                }

                // Formats the firm ledger with a side marker and colour: -1500 becomes "-1500
                // (CR)" in red, 2000 becomes "2000 (DR)" in blue, and null or 0 shows "0" in red.
                if (AccountData.NLEDGERBALANCE < 0)
                {
                    AccountData.CLEDGERBALANCE = string.Format("{0} ({1})", AccountData.NLEDGERBALANCE, "CR");
                    txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (AccountData.NLEDGERBALANCE > 0)
                {
                    AccountData.CLEDGERBALANCE = string.Format("{0} ({1})", AccountData.NLEDGERBALANCE, "DR");
                    txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (AccountData.NLEDGERBALANCE == null || AccountData.NLEDGERBALANCE == 0)
                {
                    AccountData.CLEDGERBALANCE = "0";
                    txtLedgerBalance.Foreground = new SolidColorBrush(Colors.Red);
                }

                // The CDSL ledger uses the same rules: negative is CR in red, positive is DR in
                // blue, and null or zero shows "0" in red.
                if (AccountData.NCDSLLEDGERBAL < 0)
                {
                    AccountData.CCDSLLEDGERBAL = string.Format("{0} ({1})", AccountData.NCDSLLEDGERBAL, "CR");
                    txtCDSLLedgerBalance.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (AccountData.NCDSLLEDGERBAL > 0)
                {
                    AccountData.CCDSLLEDGERBAL = string.Format("{0} ({1})", AccountData.NCDSLLEDGERBAL, "DR");
                    txtCDSLLedgerBalance.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else if (AccountData.NCDSLLEDGERBAL == null || AccountData.NCDSLLEDGERBAL == 0)
                {
                    AccountData.CCDSLLEDGERBAL = "0";
                    txtCDSLLedgerBalance.Foreground = new SolidColorBrush(Colors.Red);
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// Fills the transaction-type and client-type combos and stores the closure-balance options
        /// and the reason list. The reason search, reason validation and transaction-type filter
        /// all depend on this reply.
        /// </summary>
        void _MastersSrvClient_GetAccountClosingDefaultDetailsCompleted(object sender, GetAccountClosingDefaultDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error == null)
            {
                var result = Decompressor.DeSerialize(e.Result);
                cboTransactionType.ItemsSource = result.GetSourceOfKey<ComboBoxSource>("MSTFIELDVALUE4");
                TransactionType = result.GetSourceOfKey<ComboBoxSource>("TFL");
                cboexchCMDP.ItemsSource = result.GetSourceOfKey<ComboBoxSource>("CLIENTTYPE");
                TransferReason = result.GetSourceOfType<List<AcTransferReasonSC>>(0);

            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }



        /// <summary>
        /// With user state false, the full list is cached and shown under an identity chosen by
        /// window type, or "Please Try Again" appears when it is null. With any other state, one
        /// row fills the header DP directly, several rows open the panel, and none clears the DP
        /// fields.
        /// </summary>
        void _HelpersSrvClient_GetNSDLDPDetailsCompleted(object sender, GetNSDLDPDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error == null)
            {
                var result = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);
                if ((bool)e.UserState == false)
                {
                    NSDLDpMasters = result;
                    if (NSDLDpMasters != null)
                    {
                        if (gFormIdentity == WindowType.AccountClosingOffMarketTransfer)
                        {
                            ShowSearchPanel(NSDLDpMasters, "ISINNSDLDP");
                        }
                        else
                        {
                            ShowSearchPanel(NSDLDpMasters, "NSDLDP");
                        }
                    }
                    else
                    {
                        base.ShowInformation("Please Try Again");
                    }
                }
                else
                {
                    if (result != null && result.Count > 0)
                    {
                        if (result.Count > 1)
                        {
                            if (gFormIdentity == WindowType.AccountClosingOffMarketTransfer)
                            {
                                ShowSearchPanel(result, "ISINNSDLDP");
                            }
                            else
                            {
                                ShowSearchPanel(result, "NSDLDP");
                            }
                        }
                        else
                        {
                            SetNSDLDPDetails(result[0]);  // when only one row is present
                        }
                    }
                    else
                    {
                        base.ShowInformation("No Records Matching Criteria");
                        SetNSDLDPDetails(null);
                    }
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }


        /// <summary>
        /// Caches the full client list and opens it under "ISINClientDetails" in the off-market
        /// window and "BOClientDetails" otherwise. A null reply leaves the cache empty, so the next
        /// search asks again.
        /// </summary>
        void _HelpersSrvClient_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error == null)
            {
                var result = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                ClientList = result;
                if (ClientList != null)
                {
                    if (gFormIdentity == WindowType.AccountClosingOffMarketTransfer)
                    {
                        ShowSearchPanel(ClientList, "ISINClientDetails");
                    }
                    else
                    {
                        ShowSearchPanel(ClientList, "BOClientDetails");
                    }
                }
                else
                {

                    base.ShowInformation("Please Try Again");
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// A found BO supplies the transfer-to name. When none is found, the typed text in cMessage
        /// is shown as the name, and the warning appears only while off-market is checked. A
        /// service error clears the transfer-to id instead.
        /// </summary>
        void _MastersSrvClient_GettransfertoBoNameCompleted(object sender, GettransfertoBoNameCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error == null)
            {
                var result = Decompressor.DeSerialize<ListContainer>(e.Result);
                var BONames = result.GetSourceOfType<AcTranferToBOName>(0);
                if (BONames != null)
                {
                    AccountData.TRANSFERTOCLIENTNAME = BONames.CCLIENTNAME;
                }
                else // When BoId is Not Found
                {
                    if (rOffMrkt.IsChecked ?? false)
                    {
                        base.ShowInformation("Transfer to BO Id Not Found");
                    }
                    AccountData.TRANSFERTOCLIENTNAME = cMessage;
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                AccountData.TRANSFERTOCLIENTID = null;
            }
        }


        /// <summary>
        /// Exactly one row loads that BO and moves on to the freeze and ledger check. Any other
        /// non-null list, including an empty one, is cached in Client and shown for a pick. A null
        /// reply is reported as a duplicate while adding and as "not found" otherwise.
        /// </summary>
        void _MastersSrvClient_GetBoDetailsCompleted(object sender, GetBoDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error == null)
            {
                var BONames = Decompressor.DeSerialize<List<ACTranfClientDetailsSC>>(e.Result);
                if (BONames != null && BONames.Count == 1)
                {
                    AccountData.CCLIENTBOID = BONames[0].CCLIENTBOID;
                    AccountData.CCLIENTNAME = BONames[0].CCLIENTNAME;
                    AccountData.NTRANNO = BONames[0].NTRANNO;
                    //Call for Freeze and Leder
                    base.IsLoading = true;
                    TheMastersSrvClient.GetBOFreezeLederBalAsync(AccountData.NFIRMNUMBER, AccountData.CCLIENTBOID, Company.Current.CFINANCIALYEAR, CRUDOperations.GetCurrentFormState());
                }
                else if (BONames != null)
                {
                    Client = BONames;        // Assigned to Global Object for Further Operation to Happen
                    ShowSearchPanel(Client, "ACTransfer");
                }
                else
                {
                    if (CRUDOperations.CurrFormState == FormStates.AddingNew)
                    {
                        base.ShowInformation("This BO Id already exists.");
                    }
                    else
                    {
                        base.ShowInformation(" BO Details Not found. Please enter Correct BO Id");

                    }                    
                }
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
        /// <summary>
        /// The reply list needs at least two entries. A non-blank first entry is a blocking message
        /// that stops the chain. A second entry of "TRUE" only warns and then moves focus to the
        /// transaction type. In all other cases the instruction details are requested next.
        /// </summary>
        void _MastersSrvClient_GetBOFreezeLederBalCompleted(object sender, GetBOFreezeLederBalCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error == null)
            {
                List<string> result = new List<string>();
                result = e.Result;
                if (!String.IsNullOrWhiteSpace(result[0]))
                {
                    base.ShowInformation(result[0]);
                    return;
                }
                else if ((result[1]) == "TRUE")
                {
                    base.ShowInformation("Instructions is already executed for this BO.", () =>
                    {
                       SetFocus(cboTransactionType);
                    });
                }

                TheMastersSrvClient.GetAccountClosingTransferDetailsAsync(ParameterRequest());
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        /// <summary>
        /// A non-blank name fills the header DP name. A blank reply clears the DP id and name and
        /// returns focus to the DP id box once the message closes.
        /// </summary>
        void Transaction_GetNSDLDPNameCompleted(object sender, GetNSDLDPNameCompletedEventArgs e)
        {
            base.IsLoading = false;
            if (e.Error == null)
            {
                if (!(String.IsNullOrWhiteSpace(e.Result)))
                {
                    AccountData.CDPNAME = e.Result;

                }
                else
                {
                    AccountData.CDPID = null;
                    AccountData.CDPNAME = null;
                    base.ShowInformation("Not Found", () =>
                    {
                        txtDPID.Focus();
                    });
                    
                }

            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }


        #endregion

    }
}
