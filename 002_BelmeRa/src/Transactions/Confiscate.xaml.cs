using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using AppControls;
using BelmeRa.Model.Transactions;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using BelmeRa.Model.Masters.Client;
using DevExpress.Xpf.Ribbon;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Utils;
using System.IO;


namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Confiscate.xaml
    /// </summary>
    public partial class Confiscate : BaseControl, IBaseControl
    {
        #region Class Variables
        /// <summary>
        /// Window type given to the constructor; its ToString() is sent as WindowType in every save
        /// and base parameter object built here.
        /// </summary>
        WindowType mWindowType;
        TransactionsSrvClient _TransactionsSrvClient;
        /// <summary>
        /// Row-to-state map read from the grid in GetBaseParameters, narrowed there to rows whose
        /// confiscated quantity and value are both non-zero.
        /// </summary>
        Dictionary<ConfiscateSC, RowState> mDictRowStates;
        /// <summary>
        /// Plain list copy of the loaded confiscation rows, replaced on each pledge load and reset
        /// to an empty list on Cancel.
        /// </summary>
        List<ConfiscateSC> mListConfiscateSC;
        /// <summary>
        /// Cached sequence-number help list. The search started in the constructor fills it. The
        /// search button reuses it without another call when it has entries, and the load handler
        /// checks typed sequence numbers against it.
        /// </summary>
        List<ConsfiscateHelpSC> mConfiscateSearchSC;
        /// <summary>
        /// Old and new sequence numbers from the last edit of txtSequenceNo; txtSequenceNo_Validate
        /// only queries the service when the two differ. Both come from Convert.ToInt64, so a null
        /// value counts as 0.
        /// </summary>
        long OldValue = 0;
        long NewValue = 0;
        /// <summary>
        /// Kept in a field so OnClosed can remove the exact delegate that was added to
        /// MyMessageHelper.Closed.
        /// </summary>
        EventHandler onClosed;
        /// <summary>
        /// mStatus and mQueryType are set just before each GetConfiscateDetailsAsync call. The
        /// completion handler compares both to decide whether the result is the help list or a
        /// pledge's details, so they must describe the request in flight.
        /// </summary>
        string mStatus = string.Empty;
        string mQueryType = string.Empty;
        /// <summary>
        /// Upload name produced by CreateTemplateString in SaveFunc;
        /// UploadControl_FileUploadCompleted sends it as CFilename in the save call.
        /// </summary>
        string mTemplateId = string.Empty;
        string mTemplateString = string.Empty;
        /// <summary>
        /// Message set by the receipt-date service check together with mIsValidDate; ValidateFunc
        /// shows it and refuses the save while that flag is true.
        /// </summary>
        string mValidationMessage = string.Empty;
        /// <summary>
        /// Available quantity of the loaded pledge, copied from the pledge summary on load. It is
        /// the upper limit in txtConfiscateQty_Validate and the text put back into txtNoOfSecQty
        /// when an entry is rejected.
        /// </summary>
        private double? mDAmountzero = 0;
        /// <summary>
        /// Confiscated quantity of the record before the current Add or Edit; the quantity
        /// validator adds it back into the balance so an edited row's own quantity is not counted
        /// twice.
        /// </summary>
        private double mDAmountzero1 = 0;
        private double? mDAmountzero2 = 0;
        /// <summary>
        /// Total unpledged quantity read from the first loaded row and stored alongside the pledge
        /// summary on load.
        /// </summary>
        private double mDAmountzero3 = 0;
        /// <summary>
        /// Total confiscated quantity read from the first loaded row, or 0 when the pledge has no
        /// rows; it is the base for the running total in txtConfiscateQty_Validate.
        /// </summary>
        private double mDAmountzero4 = 0;
        private double? mNavalBaseQty = 0;
        private double? mNavalDeductQty = 0;
        List<string> ListGroupCode = new List<string>();
        /// <summary>
        /// Cuspa transfer flags and entities from the last pledge load, bound to cboStatus and
        /// cboEntity when they have entries.
        /// </summary>
        public List<ENTITYSC> listforCboENTITYSC = new List<ENTITYSC>();
        public List<CuspaTransferFlagSC> listforCuspaTransferFlagSC = new List<CuspaTransferFlagSC>();
        /// <summary>
        /// Last save parameter object built, either by GetParametersForSave or, after an upload, by
        /// UploadControl_FileUploadCompleted.
        /// </summary>
        ConfiscateParam mConfirmValidateSaveSC = new ConfiscateParam();
        /// <summary>
        /// Request of the latest UCC lookup. _HelpersSrvClient_GetUCCListCompleted reads its
        /// COPTION and CCALLFROM when the answer arrives, so a result is read according to the most
        /// recent request, not the one that produced it.
        /// </summary>
        UCCPARAMSC mUCCPARAMSC;
        #endregion

        #region Constructor
        /// <summary>
        /// Sets up both service clients and the completion handlers before anything can call them,
        /// binds an empty record dated DefaultValue.Date, then starts the help-list prefetch and
        /// leaves the form locked with Save and Delete off until a pledge is loaded.
        /// </summary>
        public Confiscate(WindowType vWindowType)
        {
            InitializeComponent();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            // Both handlers are removed again in Dispose; attaching them before SearchConfiscation
            // runs means the prefetch result cannot arrive unhandled.
            _TransactionsSrvClient.GetConfiscateDetailsCompleted += new EventHandler<GetConfiscateDetailsCompletedEventArgs>(_TransactionsSrvClient_GetConfiscateDetailsCompleted);
            _TransactionsSrvClient.SaveConfiscateDetailsCompleted += new EventHandler<SaveConfiscateDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveConfiscateDetailsCompleted);
            mWindowType = vWindowType;

            this.Data = new ConfiscateSC { DCONFISCATEDATE = DefaultValue.Date };
            mConfiscatePledgeDetailsSC = new ConfiscatePledgeDetailsSC();
            mListConfiscateSC = new List<ConfiscateSC>();

            mConfiscateHelpSC = new ConsfiscateHelpSC();
            mConfiscateSearchSC = new List<ConsfiscateHelpSC>();

            // Prefetch of the sequence-number help list; its result only fills mConfiscateSearchSC
            // and opens nothing.
            SearchConfiscation();
            FormState(false);
            operations.SetEnable(ButtonType.Save, false);
            operations.SetEnable(ButtonType.Delete, false);
            // This one handler serves the panel for every lookup on the screen and tells them
            // apart by identity and by row type.
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }
        #endregion

        #region Dependency Properties

        /// <summary>
        /// Cached UCC lookup results, one list per option, each replaced by
        /// _HelpersSrvClient_GetUCCListCompleted when its option comes back.
        /// </summary>
        private List<UCCCMID> mCurrentCCMIDSC { get; set; }
        private List<UCCCEXCH> mCurrentCCCEXCHSC { get; set; }
        private List<UCCCONSENT> mCurrentCCCONSENT { get; set; }
        private List<UCCTMID> mCurrentCCCTMID { get; set; }
        private List<UCCSEGMENT> mCurrentCCSEGMENT { get; set; }
        private List<UCCCCCID> mCurrentCcId { get; set; }
        /// <summary>
        /// While this is null each F2 handler fetches its list from the service; otherwise the
        /// handlers show the cached CMID list through SearchCMIDS.
        /// </summary>
        private UCCSC currentUCC = null;
        private string mBOIDSBIObj;
        private string mCMIDSearchText;
        HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Last early pay-in and NSDL lists fetched through F2.
        /// </summary>
        List<EarlyPayInClientsSC> mEarlyPayInClientsSC;
        List<NSDLDetailsSC> mNSDLDetails;

        #endregion
        #region ---------------------------------[ LOCAL PROPERTIES ]--------------------------------
        /// <summary>
        /// The form's bound record. Reading casts DataContext, so the result is null if the context
        /// holds anything else; assigning replaces what every bound field shows.
        /// </summary>
        private ConfiscateSC Data
        {
            get
            {
                return this.DataContext as ConfiscateSC;
            }
            set
            {
                this.DataContext = value;
            }
        }
        /// <summary>
        /// Grid rows as an ObservableCollection; the getter returns null if the grid's source is of
        /// another type.
        /// </summary>
        ObservableCollection<ConfiscateSC> ConfiscateSCData
        {
            get
            {
                return dgvConfiscate.ItemsSource as ObservableCollection<ConfiscateSC>;
            }
            set
            {
                dgvConfiscate.ItemsSource = value;
            }
        }
        /// <summary>
        /// The pledge type and sub-type lists exist only as the combos' ItemsSource, so filtering
        /// the sub-type combo also changes what _PledgeSubTypeSC returns afterwards.
        /// </summary>
        private List<PledgeTypeSC> _PledgeTypeSource
        {
            get { return this.cboType.ItemsSource as List<PledgeTypeSC>; }
            set { this.cboType.ItemsSource = value; }
        }
        private List<PledgeSubTypeSC> _PledgeSubTypeSC
        {
            get { return this.cboSubType.ItemsSource as List<PledgeSubTypeSC>; }
            set { this.cboSubType.ItemsSource = value; }
        }
        ConsfiscateHelpSC mConfiscateHelpSC { get; set; }
        /// <summary>
        /// Pledge summary shown by pledgeLayout. The load handler replaces it, and Add, the
        /// quantity validator and the save read the pledge's serial, sequence, ISIN, BO ids,
        /// agreement number and balances from it.
        /// </summary>
        ConfiscatePledgeDetailsSC mConfiscatePledgeDetailsSC
        {
            get { return pledgeLayout.DataContext as ConfiscatePledgeDetailsSC; }
            set { pledgeLayout.DataContext = value; }
        }
        /// <summary>
        /// True means the last completed receipt-date check failed; ValidateFunc then refuses the
        /// save.
        /// </summary>
        bool mIsValidDate = false;
        #endregion
        #region --------------------------------[ BASECONTROL IMPLEMENTATION ]---------------------------------
        public string GetTitle()
        {
            return Properties.Resources.ConfiscateTitle;
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the toolbar to this screen: Add runs ValidateNoOfSecQty, Edit runs
        /// ValidateEdit, and Save, Cancel and Validate run their matching methods, each handing a
        /// bool result back to operations.
        /// </summary>
        public void IntializeCRUD()
        {
            operations.AddFunc = ValidateNoOfSecQty;
            operations.EditFunc = ValidateEdit;
            operations.SaveFunc = SaveFunc;
            operations.CancelFunc = CancelFunc;
            operations.ValidateFunc = ValidateFunc;
        }

        /// <summary>
        /// Companies with several DPs start on the DP combo so the firm is chosen first; others
        /// start on the pledge type combo.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                return cboType;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region IDisposable Implementation
        /// <summary>
        /// Tears down in dependency order: service clients are aborted and their handlers removed
        /// before the clients are dropped, grid and editor handlers are removed before the controls
        /// are nulled, and data and control references are cleared last.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                // Removing with a newly created delegate works because delegates compare equal by
                // target and method.
                _TransactionsSrvClient.GetConfiscateDetailsCompleted -= new EventHandler<GetConfiscateDetailsCompletedEventArgs>(_TransactionsSrvClient_GetConfiscateDetailsCompleted);
                _TransactionsSrvClient.SaveConfiscateDetailsCompleted -= new EventHandler<SaveConfiscateDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveConfiscateDetailsCompleted);

                _TransactionsSrvClient = null;
            }

            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
                _HelpersSrvClient = null;
            }
            if (this.dgvConfiscate != null)
            {
                dgvConfiscate.CurrentItemChanged -= (DgvConfiscate_CurrentItemChanged);
                dgvConfiscateView.CellValueChanged -= (DgvConfiscateView_CellValueChanged);

                // The grid source is cleared before dgvConfiscate is nulled, since
                // ConfiscateSCData reaches the source through that control.
                ConfiscateSCData = null;
                dgvConfiscate = null;
                dgvConfiscateView = null;
            }

            // Editor handlers are removed while cboType and dtpDate still exist; both are set to
            // null further down.
            cboType.SelectedIndexChanged -= (CboType_SelectedIndexChanged);
            dtpDate.Validate -= (DtpDate_Validate);
            this.Data = null;
            mDictRowStates = null;

            if (_PledgeSubTypeSC != null)
            {
                _PledgeSubTypeSC = null;
            }
            if (_PledgeTypeSource != null)
            {
                _PledgeTypeSource = null;
            }
            // operations is nulled here, which is why DtpDate_Validate checks it for null before
            // reading the form state.
            operations = null;

            if (cboSubType != null)
            {
                cboSubType.ItemsSource = null;
                cboSubType = null;
            }

            if (cboDP != null)
            {
                cboDP.ItemsSource = null;
                cboDP = null;
            }

            if (cboType != null)
            {
                cboType.ItemsSource = null;
                cboType = null;
            }

            dtpDate = null;

            txtInternalSlipNo = null;
            txtRemarks = null;
            txtPledgor = null;
            txtIsinCode = null;
            dtpBookClosureDate = null;
            dtpExpDate = null;
            txtPledgee = null;
            mQueryType = null;
            mStatus = null;

            clmnConfiscateQty = null;
            clmnConfiscateValue = null;
            clmnType = null;
            clmnConfiscateDate = null;
            clmnConsID = null;
            clmnUppCMBPID = null;
            clmnUppBOSBID = null;
            clmnSubType = null;
            clmnAvailableQty = null;
            grpOtherDetails = null;
            dtpReceipt = null;
            liDP = null;

            if (mConfiscateHelpSC != null)
            {
                mConfiscateHelpSC = null;
            }
            // The getter reads pledgeLayout.DataContext, so the check and the reset have to happen
            // before pledgeLayout itself is nulled.
            if (mConfiscatePledgeDetailsSC != null)
            {
                mConfiscatePledgeDetailsSC = null;

                pledgeLayout = null;
            }

            ListGroupCode = null;
            mListConfiscateSC = null;
            mConfiscateSearchSC = null;

            layoutControl = null;
            txtNoOfSecQty = null;
            txtMarkettype = null;
            txtConfiscateQty = null;
            txtConfiscateValue = null;
            txtConfiscateValueBalance = null;
            txtConfiscateQtyBalance = null;
            txtSecurityType = null;
            txtBalanceQty = null;
            txtISINDesc = null;
            txtIsinCommodity = null;
            txtTotConfiscateQty = null;
            txtAvailableQty = null;
            txtSequenceNo = null;
            txtSerialNo = null;
            txtAgreementNo = null;
            txtTotUnpledgeQty = null;
        }
        #endregion

        #region -------------------------------------[ METHODS SPECIFIC TO THIS CONTROL ]---------------------------------
        /// <summary>
        /// Validation for NoOfSecQty With qty Field
        /// </summary>
        /// <returns></returns>
        private bool ValidateNoOfSecQty()
        {
            // For example, a text of 0, left after the whole available quantity has been used,
            // stops a further record with a message.
            if (Convert.ToInt32(txtNoOfSecQty.Text) <= 0)
            {
                base.ShowInformation(Properties.Resources.InvalidConfiscateSecQty);
                return false;
            }
            FormState(true);
            this.Data.BeginEdit();
            // This is captured before the record is replaced. For the new record the quantity
            // validator uses zero in its place, both in the balance and on rejection.
            mDAmountzero1 = this.Data.NCONFISCATEQTY;
            // Replacing Data rebinds every field to the new record; the values below are set after
            // the swap so they land on the new object.
            this.Data = new ConfiscateSC();
            this.Data.NSERIALNO = mConfiscatePledgeDetailsSC.NSERIALNO;
            this.Data.NPLEDGESEQUENCENO = mConfiscatePledgeDetailsSC.NSEQUENCENO;
            // Both combos go back to their first item, while CPLEDGETYPE is set from the resource
            // default rather than from the combo.
            cboType.SelectedIndex = 0;
            cboSubType.SelectedIndex = 0;
            this.Data.CPLEDGETYPE = Properties.Resources.DefaultPledgeType;
            // Expiry date and running total come from the pledge summary, so DtpDate_Validate and
            // the quantity validator have them for the new record.
            this.Data.DPLEDGEEXPDATE = mConfiscatePledgeDetailsSC.DPLEDGEEXPDATE;
            this.Data.DCONFISCATEDATE = DefaultValue.Date;
            this.Data.NTOTCONFISCATEQTY = mConfiscatePledgeDetailsSC.NTOTCONFISCATEQUANTITY;
            // NewRecord status makes the save send zeros for sub-transaction and old quantity and
            // value, and makes the quantity validator treat the earlier quantity as 0.
            this.Data.CPLEDGESTATUS = Properties.Resources.NewRecord;
            return true;
        }

        /// <summary>
        /// Validataion for Edit Button
        /// </summary>
        /// <returns></returns>
        private bool ValidateEdit()
        {
            FormState(true);
            // The DP combo stays locked during the edit because its firm number goes into every
            // save parameter; Cancel and a successful save unlock it.
            cboDP.IsEnabled = false;
            this.Data.BeginEdit();
            // Captures the quantity before the user changes it, for example 30, which
            // txtConfiscateQty_Validate adds back when it recomputes the balance.
            mDAmountzero1 = this.Data.NCONFISCATEQTY;
            this.Data.CPLEDGESTATUS = Properties.Resources.ModifiedRecord;

            // Puts the grid into its edit mode so that CancelFunc can cancel it and ValidateFunc
            // can commit it.
            dgvConfiscateView.BeginEditExtended();
            return true;
        }
        /// <summary>
        /// Returns true at once; the save result arrives later in
        /// _TransactionsSrvClient_SaveConfiscateDetailsCompleted, which clears the loading flag set
        /// here.
        /// </summary>
        private bool SaveFunc()
        {
            IsLoading = true;
            // For these DP ids the record first goes through a file upload and the save is sent
            // from UploadControl_FileUploadCompleted; every other DP saves directly.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // A log write that fails with an I/O or access error is swallowed, so it does not
                // stop the upload.
                try
                {
                    CreateLog(Properties.Resources.FileName1, Properties.Resources.FileName1_1, Properties.Resources.RequestEntry);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri(Properties.Resources.WebHandlerUri);

                uploadControl.Visibility = Visibility.Visible;
                mTemplateId = string.Empty;
                // A new name on every save, because CreateTemplateString includes a new GUID; the
                // same name is later sent as CFilename in the save call.
                mTemplateId = CreateTemplateString();
                // GetParametersForSave builds the formatted record line handed to the upload
                // control and also stores its parameter object in mConfirmValidateSaveSC.
                uploadControl.AddItem(GetParametersForSave().CFilename, mTemplateId, true);
            }
            else
            {
                // Direct path: the server receives the formatted record line in CFilename together
                // with the current form state as text.
                _TransactionsSrvClient.SaveConfiscateDetailsAsync(GetParametersForSave(), Convert.ToString(operations.GetCurrentFormState()));
            }
            return true;
        }

        /// <summary>
        /// CancelFuncValidataion
        /// </summary>
        /// <returns></returns>
        private bool CancelFunc()
        {
            FormState(false);
            cboDP.IsEnabled = true;
            // CancelEdit has to run on the record being edited before Data is replaced; after the
            // swap it would act on the new empty record.
            this.Data.CancelEdit();
            dgvConfiscateView.CancelEditExtended();
            this.Data = new ConfiscateSC();
            this.Data.NAVALQTYCAL = 0;
            ConfiscateSCData = new ObservableCollection<ConfiscateSC>();
            mListConfiscateSC = new List<ConfiscateSC>();

            operations.AllowAdding = true;
            operations.AllowEditing = true;
            operations.SetEnable(ButtonType.Save, false);
            operations.SetEnable(ButtonType.Delete, false);
            return true;
        }

        /// <summary>
        /// ValidateFuncValidataion
        /// </summary>
        /// <returns></returns>
        private bool ValidateFunc()
        {
            #region Grid Committing

            // Committing first lets the grid validation below see a value still open in a cell;
            // the returned flag is not used.
            bool iscommited = dgvConfiscateView.CommitEditing();
            #endregion
            // NAVALQTYCAL comes from the selected row's NAVAILABLEQTY in
            // DgvConfiscate_CurrentItemChanged, so a row whose available quantity is below 0
            // blocks the save.
            if (this.Data.NAVALQTYCAL < 0)
            {
                base.ShowInformation(Properties.Resources.InvalidConfiscateSecQty);
                return false;
            }
            if (!MyValidationHelper.IsValid(dgvConfiscateView, this))
            {
                return false;
            }
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }

            // mIsValidDate is set asynchronously by the receipt-date check, so this uses the
            // result of whichever check completed last.
            if (mIsValidDate)
            {
                base.ShowInformation(mValidationMessage);
                return false;
            }

            return true;
        }

        /// <summary>
        /// For Saving the parameter while Save Button clicked
        /// </summary>
        /// <returns></returns>
        private ConfiscateParam GetBaseParameters()
        {
            ConfiscateParam param = new ConfiscateParam()
            {
                NFirmNumber = cboDP.SelectedFirmNumber,
                WindowType = mWindowType.ToString()
            };

            mDictRowStates = dgvConfiscateView.GetRowStates<ConfiscateSC>(true);
            // Rows with a zero quantity or a zero value are dropped; for example, a row with
            // quantity 10 and value 0 gets no line.
            mDictRowStates = mDictRowStates.Where(row => row.Key.NCONFISCATEQTY != 0 && row.Key.NCONFISCATEVALUE != 0).ToDictionary(k => k.Key, v => v.Value);
            // Edit mode uses a short line built around quantity, value and sub-transaction; every
            // other state uses the full layout, whose first fields follow the same order as
            // GetParametersForSave.
            if (operations.GetCurrentFormState() == Properties.Resources.ModifiedRecord)
            {

                param.CFilename = string.Join(Environment.NewLine, mDictRowStates.Select(row => MyMethods.GetCSV(
                    operations.GetCurrentFormState(), cboDP.SelectedFirmNumber, row.Key.NSERIALNO,
                    row.Key.NPLEDGESEQUENCENO, row.Key.NCONFISCATEQTY,
                    row.Key.NCONFISCATEVALUE, row.Key.NCONSUBTRANSACTION,
                    row.Key.NCONFISCATEQTYOLD, row.Key.NCONFISCATEVALUE, "",
                    "", row.Key.DDATEOFRECEIPT.ToString(Properties.Resources.ReceiptDateFormatString)))
                    .ToArray());
            }
            else
            {
                // The thirteenth field picks the NPGSFormat or CDSLFormat resource depending on
                // whether the row's security type equals UploadAccUplhedge.
                param.CFilename = string.Join(Environment.NewLine, mDictRowStates
                    .Select(row => MyMethods.GetCSV(
                        operations.GetCurrentFormState(), cboDP.SelectedFirmNumber, row.Key.NSERIALNO,
                        row.Key.NPLEDGESEQUENCENO, row.Key.NCONSUBTRANSACTION,
                        row.Key.DCONFISCATEDATE.ToString(Properties.Resources.DateTimeFormatString), row.Key.CPLEDGECODE, row.Key.CPLEDGESUBCODE,
                        row.Key.CPLEDGORBOID, row.Key.CPLEDGEEBOID,
                        row.Key.CISINCODE, row.Key.NCONFISCATEQTY,
                        row.Key.CSECURITYTYPE == Properties.Resources.UploadAccUplhedge ? Properties.Resources.NPGSFormat : Properties.Resources.CDSLFormat,
                        row.Key.CAGREEMENTNO, User.Current.LoginName,
                        Properties.Resources.EmptyString, Properties.Resources.ZERO, 0, row.Key.NCONFISCATEVALUE,
                        row.Key.CINTERNALSLIPNO, Properties.Resources.EmptyString,
                        row.Key.CREMARKS, row.Key.DDATEOFRECEIPT.ToString(Properties.Resources.ReceiptDateFormatString)))
                    .ToArray());
            }
            return param;
        }
        /// <summary>
        /// For Saving the parameter with asset grid while Save Button clicked
        /// </summary>
        /// <returns></returns>
        private ConfiscateParam GetParametersForSave()
        {
            mConfirmValidateSaveSC = new ConfiscateParam()
            {
                NFirmNumber = cboDP.SelectedFirmNumber,
                NSequenceNo = Convert.ToInt64(txtSequenceNo.Text),
                WindowType = mWindowType.ToString()
            };
            // Record values come from Data, while pledge-wide values such as sub-transaction, BO
            // ids, ISIN and agreement number come from the loaded pledge summary. For a NewRecord,
            // positions 23 to 25 are sent as 0, so the server gets no previous sub-transaction,
            // quantity or value.
            mConfirmValidateSaveSC.CFilename = String.Format(Properties.Resources.MySaveSPdataList,
                    operations.GetCurrentFormState(), //0 
                    cboDP.SelectedFirmNumber, //1
                    this.Data.NSERIALNO, //2
                    this.Data.NPLEDGESEQUENCENO, //3
                    mConfiscatePledgeDetailsSC.NPLEDGESUBTRAN, //4
                    this.Data.DCONFISCATEDATE.ToString(Properties.Resources.DateTimeFormatString), //5
                    this.Data.CPLEDGECODE, // 6
                    this.Data.CPLEDGESUBCODE, //7
                    mConfiscatePledgeDetailsSC.CPLEDGORBOID,//8
                    mConfiscatePledgeDetailsSC.CPLEDGEEBOID, //9
                    mConfiscatePledgeDetailsSC.CISINCODE, //10
                    this.Data.NCONFISCATEQTY, //11
                    this.Data.CSECURITYTYPE == Properties.Resources.UploadAccUplhedge ? Properties.Resources.NPGSFormat : Properties.Resources.CDSLFormat, //12
                    mConfiscatePledgeDetailsSC.CAGREEMENTNO, //13
                    User.Current.LoginName, //14
                    Properties.Resources.EmptyString, //15
                    Properties.Resources.ZERO, //16
                    0, //17
                    this.Data.NCONFISCATEVALUE, //18
                    this.Data.CINTERNALSLIPNO, //19
                    Properties.Resources.EmptyString, //20
                    this.Data.CREMARKS, //21
                    this.Data.DDATEOFRECEIPT.ToString(Properties.Resources.ReceiptDateFormatString), //22
                    this.Data.CPLEDGESTATUS == Properties.Resources.NewRecord ? 0 : this.Data.NCONSUBTRANSACTION, //23
                    this.Data.CPLEDGESTATUS == Properties.Resources.NewRecord ? 0 : this.Data.NCONFISCATEQTYOLD, //24
                    this.Data.CPLEDGESTATUS == Properties.Resources.NewRecord ? 0 : this.Data.NCONFISCATEVALOLD, //25
                    this.Data.NINVOCATIONAMT, //26
                    this.Data.CCUSPATRANFLAG, //27
                    this.Data.COTHRDPSTRYFLG, //28
                    this.Data.CEARLYPAYINACCOUNT, //29
                    this.Data.CSETTLEMENTID, //30
                    this.Data.CNSDLCMBPIDCDSLDPID, //31
                    this.Data.CUCC, //32
                    this.Data.CSEGMENTCODE, //33
                    this.Data.CCCID, //34
                    this.Data.CCMID, //35
                    this.Data.CTMID, //36
                    this.Data.CENTITY,//37
                    this.Data.CEXCHANGEID //38       
                );

            return mConfirmValidateSaveSC;
        }

        /// <summary>
        /// For Saving the parameter with asset grid while Save Button clicked
        /// </summary>
        /// <returns></returns>
        private ConfiscateParam GetParametersForSaveAfterUploadCompleted()
        {
            ConfiscateParam param = new ConfiscateParam()
            {
                NFirmNumber = cboDP.SelectedFirmNumber,
                WindowType = mWindowType.ToString()
            };
            var selectedRows = ConfiscateSCData.ToList();
            if (operations.CurrFormState == FormStates.AddingNew)
            {
                selectedRows = selectedRows.Where(item => item.CPLEDGESTATUS == Properties.Resources.ModifiedRecord).ToList();
            }
            param.CFilename = string.Join(Environment.NewLine, mDictRowStates
                    .Select(row => MyMethods.GetCSV(
                        operations.GetCurrentFormState(), cboDP.SelectedFirmNumber, row.Key.NSERIALNO,
                        row.Key.NPLEDGESEQUENCENO, row.Key.NCONFISCATEQTY,
                        row.Key.NCONFISCATEVALUE, row.Key.NPLEDGESUBTRANSACTION,
                        row.Key.NCONFISCATEQTYOLD, row.Key.NCONFISCATEVALOLD,
                        row.Key.CINTERNALSLIPNO, row.Key.CREMARKS,
                        row.Key.DDATEOFRECEIPT.ToString(Properties.Resources.ReceiptDateFormatString)))
                    .ToArray());
            return param;
        }

        /// <summary>
        /// Appends one line to a daily text file in the application folder, named from the prefix
        /// plus today's date in DATE_CSVTIMEFORMAT, so each day gets its own file.
        /// </summary>
        private void CreateLog(string vFileName, string vPrefix, string vRequestType)
        {
            // The line joins the given file name, today's date, the current time and the request
            // type, each preceded by its caption resource.
            string mLogLine = string.Concat(vFileName,
                    Properties.Resources.LogDateCaption,
                    DateTime.Today.ToString(Properties.Resources.DateTimeFormatString),
                    Properties.Resources.LogTimeCaption,
                    DateTime.Now.ToString(Properties.Resources.TimeFormatString),
                    Properties.Resources.LogRequestCaption,
                    vRequestType);
            // FileMode.Append opens the day's file or creates it, and FileShare.ReadWrite lets
            // other readers and writers keep it open at the same time.
            using (var sw = new StreamWriter(
                                    System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "\\" + vPrefix + DateTime.Today.ToString(Properties.Resources.DATE_CSVTIMEFORMAT) + ".txt"
                                    , FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(mLogLine);
                sw.Close();
            }
        }

        /// <summary>
        /// Builds the upload name from the FileStatus format with the current time and a new GUID
        /// plus the text extension, stores it in mTemplateString and returns it.
        /// </summary>
        private string CreateTemplateString()
        {
            mTemplateString = string.Format(Properties.Resources.FileStatus, DateTime.Now,
                        String.Concat(Guid.NewGuid().ToString(), Properties.Resources.TXTExtn));
            return mTemplateString;
        }

        /// <summary>
        /// To search NoOfSecQty With qty Field
        /// </summary>
        private void SearchConfiscation()
        {
            ConfiscateParam param = new ConfiscateParam()
            {
                NFirmNumber = cboDP.SelectedFirmNumber,
                NSequenceNo = 0,
                ICoption = Properties.Resources.ConfiscateSearch
            };
            mStatus = Properties.Resources.ConfiscateSearch;
            mQueryType = Properties.Resources.ConfiscateHelp;
            // The completion handler clears this loading flag on both success and error.
            base.IsLoading = true;

            _TransactionsSrvClient.GetConfiscateDetailsAsync(param);
        }

        /// <summary>
        /// For Enabling and Disabling the Values
        /// </summary>
        /// <param name="mFormState"></param>
        private void FormState(bool mFormState)
        {
            txtSequenceNo.IsEnabled = !mFormState;
            MyControlManager.IsEnabled(this, Properties.Resources.Template_Filters, mFormState);
        }

        /// <summary>
        /// For Showing the SearchPanel
        /// </summary>
        private void ShowSearchPanel()
        {
            SearchPanel.Initialize(mConfiscateSearchSC);
            SearchPanel.grid.Width = 500;
            SearchPanel.FocussedFieldName = Properties.Resources.Template_UPPCMBPID;
            SearchPanel.ShowSearchPanel();
        }
        #endregion
        //Uppclntmstr Cmids For Searching
        private void SearchCMIDS()
        {
            if (!String.IsNullOrWhiteSpace(mCMIDSearchText))
            {

                object list = mCurrentCCMIDSC;
                ShowSearchPanel(list, Properties.Resources.Template_CCMID);
                return;

            }
            ShowSearchPanel(mCurrentCCMIDSC, Properties.Resources.Template_CCMID);
        }
        private void SetCCMIDSearch(UCCCMID vSelectedItem)
        {
            var ucc = new UCCSC();
            if (vSelectedItem != null)
            {
                ucc.CCMID = vSelectedItem.CCMID;

            }
            else
            {
                ucc.CCMID = null;

            }
        }

        private void SetCTMIDSearch(UCCTMID vSelectedItem)
        {
            var ucc = new UCCSC();
            if (vSelectedItem != null)
            {
                ucc.CTMID = vSelectedItem.CTMID;

            }
            else
            {
                ucc.CTMID = string.Empty;

            }
        }
        private void SetSegmentSearch(UCCSEGMENT vSelectedItem)
        {
            var ucc = new UCCSC();
            if (vSelectedItem != null)
            {
                ucc.CSEGMENTCODE = vSelectedItem.CSEGMENTCODE;
                ucc.CSEGMENTDESC = vSelectedItem.CSEGMENTDESC;
            }
            else
            {
                ucc.CSEGMENTCODE = string.Empty;
                ucc.CSEGMENTDESC = string.Empty;
            }
        }
        //Uppclntmstr CC(CC Channel ID) For Searching
        private void SetExchCodeSearch(UCCCEXCH vSelectedItem, UCCPARAMSC uCCPARAMSC)
        {
            var ucc = new UCCSC();
            if (vSelectedItem != null)
            {
                ucc.CEXCHANGEDID = vSelectedItem.CEXCHANGEID;

                if (uCCPARAMSC.CCALLFROM == Properties.Resources.Template_TXTEXID)
                {
                    if (uCCPARAMSC.COLDVALUE != uCCPARAMSC.CNEWVALUE)
                    {
                        ucc.CCMID = Properties.Resources.EmptyString;
                        ucc.CTMID = Properties.Resources.EmptyString;
                        ucc.CCCID = Properties.Resources.EmptyString;
                    }
                }
            }
            else
            {
                ucc.CEXCHANGEDID = Properties.Resources.Bso_Exchange;
            }
        }
        //Uppclntmstr CCID(CC Channel ID) For Searching
        private void SetCCIDSearch(UCCCCCID vSelectedItem, UCCPARAMSC uCCPARAMSC)
        {
            var ucc = new UCCSC();
            if (vSelectedItem != null)
            {
                ucc.CCCID = vSelectedItem.CCHID;
            }
            else
            {
                ucc.NCCID = 0;

            }
        }
        //Common Search for F2 continue
        private void ShowSearchPanel(object list, string vActionType)
        {
            SearchPanel.Initialize(list, vActionType);
            SearchPanel.ShowSearchPanel();
        }
        /// <summary>
        /// Binds the selected grid row object itself as Data, so edits in the form write straight
        /// into that row.
        /// </summary>
        private void DgvConfiscate_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                ConfiscateSC tmpCurrent = e.NewItem as ConfiscateSC;
                this.Data = tmpCurrent;
                // NAVALQTYCAL starts from the row's available quantity; ValidateFunc refuses the
                // save when it is negative.
                this.Data.NAVALQTYCAL = tmpCurrent.NAVAILABLEQTY;
                // Fields unlock only when the row's status fits the current mode, that is an Edit
                // on a ModifiedRecord row or an Add on a NewRecord row. The crossed cases lock the
                // form; any other mode or status leaves it unchanged.
                if ((operations.CurrFormState == FormStates.UpdatingPrevious && tmpCurrent.CPLEDGESTATUS == Properties.Resources.ModifiedRecord) || (operations.CurrFormState == FormStates.AddingNew && tmpCurrent.CPLEDGESTATUS == Properties.Resources.NewRecord))
                {
                    FormState(true);
                }
                else if ((operations.CurrFormState == FormStates.UpdatingPrevious && tmpCurrent.CPLEDGESTATUS == Properties.Resources.NewRecord) || (operations.CurrFormState == FormStates.AddingNew && tmpCurrent.CPLEDGESTATUS == Properties.Resources.ModifiedRecord))
                {
                    FormState(false);
                }


            }
        }

        //for validating Empty Value while selected in the cell
        void DgvConfiscateView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == Properties.Resources.Template_NCONFISCATEQTY)
            {

                ConfiscateSC tmpConfiscateScPledge = e.Row as ConfiscateSC;
                if (tmpConfiscateScPledge == null)
                {
                    return;
                }
                else
                {
                    tmpConfiscateScPledge.CurrFormState = Convert.ToString(operations.CurrFormState);
                }
            }
        }

        //for Displaying The (Combo)ComboBox
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            PledgeTypeSC selectedPledgeTypeSC = cboType.SelectedItem as PledgeTypeSC;
            if (selectedPledgeTypeSC != null)
            {
                cboSubType.ItemsSource = _PledgeSubTypeSC.Where(subType => subType.CPLEDGECODE == selectedPledgeTypeSC.CPLEDGECODE).ToList();
            }
        }

        /// <summary>
        /// Checks the confiscation date only in Add or Edit mode; a blank value passes without any
        /// check.
        /// </summary>
        private void DtpDate_Validate(object sender, ValidationEventArgs e)
        {
            if (operations != null)
            {
                if ((operations.CurrFormState == FormStates.AddingNew) || (operations.CurrFormState == FormStates.UpdatingPrevious))
                {
                    if (String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        return;
                    }
                    DateTime pledgeDate = Convert.ToDateTime(e.Value);
                    // A date before the pledge date is rejected; for example, a pledge dated on
                    // the 10th rejects a confiscation date on the 9th.
                    if (pledgeDate.Date < this.Data.DDATEOFPLEDGE)
                    {
                        e.IsValid = false;
                        e.ErrorContent = Properties.Resources.MsgConfisDt;
                        return;
                    }

                    if (e.UpdateSource == UpdateEditorSource.EditValueChanged || e.UpdateSource == UpdateEditorSource.LostFocus)
                    {
                        // This compares the bound DCONFISCATEDATE, not e.Value, with the pledge
                        // expiry date; a later date only asks for confirmation and neither accepts
                        // nor rejects the value.
                        if (this.Data.DCONFISCATEDATE.Date > this.Data.DPLEDGEEXPDATE.Value.Date)
                        {
                            // The handler is kept in onClosed so that OnClosed can detach it once
                            // the box closes.
                            onClosed = new EventHandler(OnClosed);
                            MyMessageHelper.Closed += onClosed;
                            MyMessageBox mbx = MyMessageHelper.ShowMessage("Confiscate Date Greater than Pledege Expire Date", LdMessageType.IsConfirmation);
                        }
                        else
                        {
                            e.IsValid = true;
                        }
                    }
                    else
                    {
                        e.IsValid = true;
                    }
                }

            }

        }
        //Click event of SequenceNo
        private void txtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            ConfiscateParam param = new ConfiscateParam()
            {
                NFirmNumber = cboDP.SelectedFirmNumber,
                NSequenceNo = 0,
                ICoption = Properties.Resources.ConfiscateSearch
            };
            mStatus = Properties.Resources.ConfiscateSearch;
            mQueryType = Properties.Resources.ConfiscateHelpSearch;

            Keyboard.ClearFocus();
            if (mConfiscateSearchSC == null || mConfiscateSearchSC.Count == 0)
            {
                base.IsLoading = true;
                _TransactionsSrvClient.GetConfiscateDetailsAsync(param);
            }
            else
            {
                base.IsLoading = false;
                ShowSearchPanel();
            }
        }

        //Validating the textbox for the sequence no
        private void txtSequenceNo_Validate(object sender, ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EditValueChanged)
                {
                    Int64 mSequenceNo = Convert.ToInt64(e.Value);
                    // Uses the pair captured in txtSequenceNo_EditValueChanged: for example, an
                    // edit from 0 to 120 loads pledge 120, while equal values send nothing.
                    if (OldValue != NewValue)
                    {
                        base.IsLoading = true;
                        ConfiscateParam param = new ConfiscateParam()
                        {
                            NFirmNumber = cboDP.SelectedFirmNumber,
                            NSequenceNo = mSequenceNo,
                            ICoption = Properties.Resources.ConfiscateSearchInGrid
                        };
                        mStatus = Properties.Resources.ConfiscateSearchInGrid;
                        mQueryType = Properties.Resources.ConfiscateEntityDetails;
                        _TransactionsSrvClient.GetConfiscateDetailsAsync(param);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the picked row into Data according to the panel's identity and moves focus on in
        /// the entry order exchange, CMID, TMID, CC id, segment, entity. Each branch casts to the
        /// type its lookup loaded, so identity and list type must stay paired.
        /// </summary>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                string identity = (string)e.Identity;
                //For Seached Sequenceno
                if (identity == Properties.Resources.Template_UPPCMBPID)
                {
                    UnPledgeHelpSC unPledgeHelpSC = e.GridSelectedItem as UnPledgeHelpSC;
                    this.Data.NPLEDGESEQUENCENO = unPledgeHelpSC.NPLEDGESEQUENCENO;
                    SetFocus(txtSequenceNo);
                }
                else if (identity == Properties.Resources.Template_CEXCHANGEID)
                {
                    UCCCEXCH uCCEXCH = (UCCCEXCH)e.GridSelectedItem;
                    this.Data.CEXCHANGEID = uCCEXCH.CEXCHANGEID;
                    SetFocus(txtCMID);
                }
                else if (identity == Properties.Resources.Template_CCCID)
                {
                    UCCCCCID uCCCCCID = (UCCCCCID)e.GridSelectedItem;
                    this.Data.CCCID = uCCCCCID.CCHID;
                    SetFocus(txtSegmentID);
                }
                else if (identity == Properties.Resources.Template_SEGMENTCODE)
                {
                    UCCSEGMENT uCCSEGMENT = (UCCSEGMENT)e.GridSelectedItem;
                    this.Data.CSEGMENTCODE = uCCSEGMENT.CSEGMENTCODE;
                    SetFocus(cboEntity);
                }
                else if (identity == Properties.Resources.Template_CCMID)
                {
                    UCCCMID uCCCMID = (UCCCMID)e.GridSelectedItem;
                    this.Data.CCMID = uCCCMID.CCMID;
                    SetFocus(txtTMID);
                }
                else if (identity == Properties.Resources.Template_CTMID)
                {
                    UCCTMID uCCTMID = (UCCTMID)e.GridSelectedItem;
                    this.Data.CTMID = uCCTMID.CTMID;
                    SetFocus(txtCCID);
                }
                else if (identity == Properties.Resources.Template_EarlyPayIn)
                {
                    // Early pay-in and NSDL picks set their field without moving focus.
                    EarlyPayInClientsSC mEarlyPayInClientsSC = (EarlyPayInClientsSC)e.GridSelectedItem;
                    this.Data.CEARLYPAYINACCOUNT = mEarlyPayInClientsSC.CEARLYPAYINBOID;
                }
                else if (identity == Properties.Resources.Template_NsdlDetails)
                {
                    NSDLDetailsSC nSDLDetailsSC = (NSDLDetailsSC)e.GridSelectedItem;
                    this.Data.CNSDLCMBPIDCDSLDPID = nSDLDetailsSC.CDPID;
                }
                // Checked by row type rather than identity, so a pick from the sequence help list
                // opened by ShowSearchPanel() sets the pledge sequence number and returns focus to
                // the sequence box.
                if (e.GridSelectedItem != null)
                {
                    if (e.GridSelectedItem is ConsfiscateHelpSC)
                    {
                        ConsfiscateHelpSC consfiscateHelpSC = e.GridSelectedItem as ConsfiscateHelpSC;
                        this.Data.NPLEDGESEQUENCENO = consfiscateHelpSC.NPLEDGESEQUENCENO;
                        SetFocus(txtSequenceNo);
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the pledge balance in step with the entered quantity, using mDAmountzero for the
        /// available quantity at load, mDAmountzero1 for the earlier quantity and mDAmountzero4 for
        /// the total confiscated at load: available is mDAmountzero plus earlier minus entered, and
        /// total is mDAmountzero4 minus earlier plus entered.
        /// </summary>
        private void txtConfiscateQty_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                double doublevalue = Convert.ToDouble(e.Value);
                if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EditValueChanged)
                {
                    // The limit is the available quantity at load on its own; with 100 available,
                    // an entry of 120 is rejected and an entry of 100 is accepted.
                    if (doublevalue > mDAmountzero)
                    {
                        base.ShowInformation(Properties.Resources.InvalidConfiscateSecQty);
                        // A rejected quantity is put back to zero on a new record, or to the
                        // value captured at Edit. The remaining-quantity box then shows the full
                        // loaded availability again.
                        this.Data.NCONFISCATEQTY = this.Data.CPLEDGESTATUS == Properties.Resources.NewRecord ? 0 : mDAmountzero1;
                        txtNoOfSecQty.Text = Convert.ToString(mDAmountzero);

                    }
                    else
                    {
                        // Example for an edited row whose earlier quantity was 30, with 100
                        // available and 40 confiscated at load: entering 50 gives available 100 +
                        // 30 - 50 = 80 and total 40 - 30 + 50 = 60, and 80 is shown as the
                        // remaining quantity.
                        mDAmountzero1 = this.Data.CPLEDGESTATUS == Properties.Resources.NewRecord ? 0 : mDAmountzero1;
                        mConfiscatePledgeDetailsSC.NAVAILABLEQTY = mDAmountzero + mDAmountzero1 - this.Data.NCONFISCATEQTY;
                        this.Data.NTOTCONFISCATEQTY = mDAmountzero4 - mDAmountzero1 + this.Data.NCONFISCATEQTY;
                        txtNoOfSecQty.Text = Convert.ToString(mConfiscatePledgeDetailsSC.NAVAILABLEQTY);
                    }
                }
            }
        }

        /// <summary>
        /// Records the old and new value for txtSequenceNo_Validate, with a null value becoming 0.
        /// </summary>
        private void txtSequenceNo_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // To aVOID no of roww update
            OldValue = Convert.ToInt64(e.OldValue);
            NewValue = Convert.ToInt64(e.NewValue);
        }

        private void txtConfiscateQty_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                mDAmountzero2 = 0;
                this.Data.NAVALQTYCAL = mNavalBaseQty - ((mNavalDeductQty + mNavalDeductQty) + mDAmountzero2);
            }
        }
        #region CMBPID For F2 Help
        /// <summary>
        /// F2 here opens the firm's NSDL DP list, only when the record already has an exchange id;
        /// the list comes back in Helpers_GetNSDLDPDetailsCompleted.
        /// </summary>
        private void TxtCMBPID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (currentUCC == null)
                {
                    // The completion handler removes itself when it runs, which is why each F2
                    // press adds it again.
                    _HelpersSrvClient.GetNSDLDPDetailsCompleted += new EventHandler<GetNSDLDPDetailsCompletedEventArgs>(Helpers_GetNSDLDPDetailsCompleted);
                    if (this.Data.CEXCHANGEID != null)
                    {
                        _HelpersSrvClient.GetNSDLDPDetailsAsync(cboDP.SelectedFirmNumber, string.Empty);
                    }
                    else
                    {
                        base.ShowInformation("Bo Exchange Not available hence data not saved");
                    }
                }
                else
                {
                    SearchCMIDS();
                }
            }
        }
        #endregion
        #region TMID For F2 Help
        /// <summary>
        /// F2 on the TMID box asks for the TMID list of the record's exchange; the option is kept
        /// in mUCCPARAMSC so the shared completion handler knows which list arrived.
        /// </summary>
        private void TxtTMID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (currentUCC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    if (this.Data.CEXCHANGEID != null)
                    {
                        mUCCPARAMSC = new UCCPARAMSC {
                            COPTION = Properties.Resources.Template_TMID,
                            CEXCHANGEDID = this.Data.CEXCHANGEID };
                        
                        
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);

                    }
                    else
                    {
                        base.ShowInformation("Bo Exchange Not available hence data not saved");
                    }
                }
                else
                {
                    SearchCMIDS();
                }
            }
        }
        #endregion
        #region CMID For F2 Help
        /// <summary>
        /// Works like the TMID lookup, but with the CMID option, and its result is shown under
        /// Template_CCMID.
        /// </summary>
        private void TxtCMID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (currentUCC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    if (this.Data.CEXCHANGEID != null)
                    {
                        mUCCPARAMSC = new UCCPARAMSC {
                            COPTION = Properties.Resources.Template_CMID,
                            CEXCHANGEDID = this.Data.CEXCHANGEID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);

                    }
                    else
                    {
                        base.ShowInformation("Bo Exchange Not available hence data not saved");
                    }

                }
                else
                {
                    SearchCMIDS();
                }
            }
        }
        #endregion
        #region SEGMENT For F2 Help
        /// <summary>
        /// The segment lookup is the only UCC lookup that sets no exchange id, so it does not need
        /// one on the record.
        /// </summary>
        private void TxtSegmentID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (currentUCC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    

                    mUCCPARAMSC = new UCCPARAMSC{COPTION = Properties.Resources.Template_SEGMENTID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);



                }
                else
                {
                    SearchCMIDS();
                }
            }
        }
        #endregion
        #region CCID For F2 Help
        /// <summary>
        /// CC id lookup for the record's exchange, read back under the Template_CCID option.
        /// </summary>
        private void TxtCCID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F2)
            {
                if (currentUCC == null)
                {
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    if (this.Data.CEXCHANGEID != null)
                    {
                        mUCCPARAMSC = new UCCPARAMSC {
                            COPTION = Properties.Resources.Template_CCID,
                            CEXCHANGEDID = this.Data.CEXCHANGEID };
                        _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);
                    }
                    else
                    {
                        base.ShowInformation("Bo Exchange Not available hence data not saved");
                    }
                }
                else
                {
                    SearchCMIDS();
                }
            }
        }
        #endregion

        #region EarlyPayInClient For F2 Help
        /// <summary>
        /// Early pay-in lookup for the record's exchange, passing the current user and the
        /// EarlyPayInClients search type; the result is handled by
        /// _HelpersSrvClient_GetOtherClientListCompleted.
        /// </summary>
        private void TxtEARLYPAYINACCOUNT_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.F2)
            {
                if (currentUCC == null)
                {
                    _HelpersSrvClient.GetOtherClientListCompleted += new EventHandler<GetOtherClientListCompletedEventArgs>(_HelpersSrvClient_GetOtherClientListCompleted);
                    if (this.Data.CEXCHANGEID != null)
                    {
                        _HelpersSrvClient.GetOtherClientListAsync(Company.Current.NFIRMNUMBER, null, this.Data.CEXCHANGEID, User.Current,
                            SearchType.EarlyPayInClients, false);

                    }
                    else
                    {
                        base.ShowInformation("Bo Exchange Not available hence data not saved");
                    }
                }
                else
                {
                    SearchCMIDS();
                }
            }


        }
        #endregion
        #region EXID For F2 Help
        /// <summary>
        /// The exchange lookup always sends the Bso_Exchange resource as its exchange, so it works
        /// before the record has an exchange id; the picked row then sets Data.CEXCHANGEID, which
        /// the other lookups need.
        /// </summary>
        private void TxtEXID_KeyDown(object sender, KeyEventArgs e)
        {
            #region get the details for F2
            if (e.Key == Key.F2)
            {
                if (currentUCC == null)
                {
                    mUCCPARAMSC = new UCCPARAMSC
                    {
                        COPTION = Properties.Resources.Template_EXID,
                        CEXCHANGEDID = Properties.Resources.Bso_Exchange
                    };
                    _HelpersSrvClient.GetUCCListCompleted += new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
                    _HelpersSrvClient.GetUCCListAsync(Company.Current.NFIRMNUMBER, mUCCPARAMSC);

                }
                else
                {
                    SearchCMIDS();
                }
            }
            #endregion
        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// Detaches itself first, so each F2 press needs its own subscription; on success it shows
        /// the NSDL list under Template_NsdlDetails, and a pick sets CNSDLCMBPIDCDSLDPID.
        /// </summary>
        private void Helpers_GetNSDLDPDetailsCompleted(object sender, GetNSDLDPDetailsCompletedEventArgs e)
        {
            _HelpersSrvClient.GetNSDLDPDetailsCompleted -= Helpers_GetNSDLDPDetailsCompleted;
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                mNSDLDetails = Decompressor.DeSerialize<List<NSDLDetailsSC>>(e.Result);
                ShowSearchPanel(mNSDLDetails, Properties.Resources.Template_NsdlDetails);
            }
        }
        /// <summary>
        /// UserState chooses the mode. When false, the early pay-in list goes to the panel, or
        /// 'Data Not Found' appears when the list is null. When true, exactly one match fills the
        /// field directly, two or more open the panel, and none re-runs the box's validation.
        /// </summary>
        private void _HelpersSrvClient_GetOtherClientListCompleted(object sender, GetOtherClientListCompletedEventArgs e)
        {
            _HelpersSrvClient.GetOtherClientListCompleted -= _HelpersSrvClient_GetOtherClientListCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

            }
            else
            {
                if (!(Boolean)e.UserState)
                {
                    mEarlyPayInClientsSC = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);

                    if (mEarlyPayInClientsSC == null)
                    {
                        base.ShowInformation("Data Not Found");
                    }
                    else
                    {

                        SearchPanel.Initialize(mEarlyPayInClientsSC, Properties.Resources.Template_EarlyPayIn);
                        SearchPanel.ShowSearchPanel();

                    }
                }
                else
                {
                    List<EarlyPayInClientsSC> lReturn = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);
                    if (lReturn != null && lReturn.HasRows())
                    {
                        if (lReturn.Count > 1)
                        {
                            ShowSearchPanel(lReturn, Properties.Resources.Template_EarlyPayIn);
                        }
                        else
                        {
                            this.Data.CEARLYPAYINACCOUNT = lReturn[0].CEARLYPAYINBOID;
                        }
                    }
                    else
                    {
                        txtEARLYPAYINACCOUNT.DoValidate();
                    }
                }
            }
            // The loading flag is cleared after every branch, including the error path.
            IsLoading = false;
        }

        /// <summary>
        /// Shared by every UCC lookup: it detaches itself, then reads mUCCPARAMSC.COPTION to pick
        /// the result type. For each option a null result shows 'Data Not Found'; when CCALLFROM
        /// names the matching field the first row is taken directly; otherwise the list goes to the
        /// panel under that field's identity.
        /// </summary>
        private void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {
            _HelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            if (mUCCPARAMSC.COPTION == Properties.Resources.Template_CMID)
            {
                // The cached list is replaced on each CMID lookup, so SearchCMIDS later shows the
                // last CMID result.
                mCurrentCCMIDSC = null;
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);
                if (mCurrentCCMIDSC == null)
                {
                    base.ShowInformation("Data Not Found");
                    SetCCMIDSearch(null);
                }
                else if (mUCCPARAMSC.CCALLFROM == Properties.Resources.Template_CCMID)
                {
                    if (mCurrentCCMIDSC.Count > 0)
                    {
                        UCCCMID singleData = mCurrentCCMIDSC.FirstOrDefault();
                        SetCCMIDSearch(singleData);
                    }
                    else
                    {
                        base.ShowInformation("Data Not Found");
                        SetCCMIDSearch(null);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCCMIDSC, Properties.Resources.Template_CCMID);
                    SearchPanel.ShowSearchPanel();
                }
            }
            // Exchange list; its panel identity Template_CEXCHANGEID makes a pick fill CEXCHANGEID
            // and move focus to the CMID box.
            if (mUCCPARAMSC.COPTION == Properties.Resources.Template_EXID)
            {
                mCurrentCCCEXCHSC = null;
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);
                if (mCurrentCCCEXCHSC == null)
                {
                    base.ShowInformation("Data Not Found");
                    SetExchCodeSearch(null, mUCCPARAMSC);
                }
                else if (mUCCPARAMSC.CCALLFROM == Properties.Resources.Template_TXTEXID)
                {
                    if (mCurrentCCCEXCHSC.Count > 0)
                    {
                        UCCCEXCH singleData = mCurrentCCCEXCHSC.FirstOrDefault();
                        SetExchCodeSearch(singleData, mUCCPARAMSC);
                    }
                    else
                    {
                        base.ShowInformation("Data Not Found");
                        SetExchCodeSearch(null, mUCCPARAMSC);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCCCEXCHSC, Properties.Resources.Template_CEXCHANGEID);
                    SearchPanel.ShowSearchPanel();
                }
            }
            // CC id list, shown under Template_CCCID so that a pick fills CCCID and moves focus to
            // the segment box.
            if (mUCCPARAMSC.COPTION == Properties.Resources.Template_CCID)
            {
                mCurrentCcId = null;
                mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);
                if (mCurrentCcId == null)
                {
                    base.ShowInformation("Data Not Found");
                    SetCCIDSearch(null, mUCCPARAMSC);
                }
                else if (mUCCPARAMSC.CCALLFROM == Properties.Resources.Template_CCCID)
                {
                    if (mCurrentCCCEXCHSC.Count > 0)
                    {
                        UCCCCCID singleData = mCurrentCcId.FirstOrDefault();
                        SetCCIDSearch(singleData, mUCCPARAMSC);
                    }
                    else
                    {
                        base.ShowInformation("Data Not Found");
                        SetCCIDSearch(null, mUCCPARAMSC);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCcId, Properties.Resources.Template_CCCID);
                    SearchPanel.ShowSearchPanel();
                }
            }
            // Segment list, shown under Template_SEGMENTCODE; a pick fills CSEGMENTCODE and
            // focuses the entity combo.
            if (mUCCPARAMSC.COPTION == Properties.Resources.Template_SEGMENTID)
            {
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);
                if (mCurrentCCSEGMENT == null)
                {
                    base.ShowInformation("Data Not Found");
                    SetSegmentSearch(null);
                }
                else if (mUCCPARAMSC.CCALLFROM == Properties.Resources.Template_SEGMENTCODE)
                {
                    if (mCurrentCCSEGMENT.Count > 0)
                    {
                        UCCSEGMENT singleData = mCurrentCCSEGMENT.FirstOrDefault();
                        SetSegmentSearch(singleData);
                    }
                    else
                    {
                        base.ShowInformation("Data Not Found");
                        SetSegmentSearch(null);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCCSEGMENT, Properties.Resources.Template_SEGMENTCODE);
                    SearchPanel.ShowSearchPanel();
                }
            }
            // TMID list, shown under Template_CTMID; a pick fills CTMID and moves focus to the CC
            // id box.
            if (mUCCPARAMSC.COPTION == Properties.Resources.Template_TMID)
            {
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);
                if (mCurrentCCCTMID == null)
                {
                    base.ShowInformation("Data Not Found");
                    SetCTMIDSearch(null);
                    return;
                }
                else if (mUCCPARAMSC.CCALLFROM == Properties.Resources.Template_CTMID)
                {
                    if (mCurrentCCCTMID.Count > 0)
                    {
                        UCCTMID singleData = mCurrentCCCTMID.FirstOrDefault();
                        SetCTMIDSearch(singleData);
                    }
                    else
                    {
                        base.ShowInformation("Data Not Found");
                        SetCTMIDSearch(null);
                    }
                }
                else
                {
                    SearchPanel.Initialize(mCurrentCCCTMID, Properties.Resources.Template_CTMID);
                    SearchPanel.ShowSearchPanel();

                }
            }
        }

        #endregion
        #region  _TransactionsSrvClient

        /// <summary>
        /// Single handler for every GetConfiscateDetailsAsync call; mStatus and mQueryType, set
        /// just before the call, decide how the ListContainer is read.
        /// </summary>
        private void _TransactionsSrvClient_GetConfiscateDetailsCompleted(object sender, GetConfiscateDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                base.IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            base.IsLoading = false;
            ListContainer objList = Decompressor.DeSerialize<ListContainer>(e.Result);

            #region Search Button
            // Constructor prefetch: the help list is only cached.
            if (mStatus == Properties.Resources.ConfiscateSearch && mQueryType == Properties.Resources.ConfiscateHelp)
            {
                mConfiscateSearchSC = objList.GetSourceOfType<List<ConsfiscateHelpSC>>(0);

            }
            #endregion
            else if (mStatus == Properties.Resources.ConfiscateSearch && mQueryType == Properties.Resources.ConfiscateHelpSearch)
            {
                // Search button with an empty cache: the list is cached and the panel opened; an
                // empty result falls through the checks below and shows nothing.
                mConfiscateSearchSC = objList.GetSourceOfType<List<ConsfiscateHelpSC>>(0);
                if (mConfiscateSearchSC != null && mConfiscateSearchSC.Count > 0)
                {
                    ShowSearchPanel();
                    return;
                }
            }
            #region Other than Search
            // Pledge load for a typed sequence number.
            if ((mStatus == Properties.Resources.ConfiscateSearchInGrid
                && mQueryType == Properties.Resources.ConfiscateEntityDetails)
                || mStatus == Properties.Resources.ConfiscateSearchInGrid
                && mQueryType == Properties.Resources.ConfiscateGridDetails)
            {
                // The number must appear in the cached help list; otherwise the record's sequence
                // is reset to 0, a message is shown and nothing is loaded.
                if (mConfiscateSearchSC.Any(help => help.NPLEDGESEQUENCENO == this.Data.NPLEDGESEQUENCENO))
                {
                    // The grid, the pledge summary, the type combos and the lookup lists are all
                    // replaced from the same response.
                    ConfiscateSCData = objList.GetSourceOfType<List<ConfiscateSC>>(0).ToObservableCollection();
                    mConfiscatePledgeDetailsSC = objList.GetSourceOfType<ConfiscatePledgeDetailsSC>(0);

                    _PledgeTypeSource = objList.GetSourceOfType<List<PledgeTypeSC>>(0);
                    _PledgeSubTypeSC = objList.GetSourceOfType<List<PledgeSubTypeSC>>(0);
                    listforCuspaTransferFlagSC = objList.GetSourceOfType<List<CuspaTransferFlagSC>>(0);
                    listforCboENTITYSC = objList.GetSourceOfType<List<ENTITYSC>>(0);
                    // The status and entity combos are rebound and set to their first item only
                    // when their list has entries; otherwise they keep what they had.
                    if (listforCuspaTransferFlagSC != null)
                    {
                        if (listforCuspaTransferFlagSC.Count > 0)
                        {
                            cboStatus.ItemsSource = listforCuspaTransferFlagSC;
                            cboStatus.SelectedIndex = 0;
                        }
                    }
                    // To bind Entity ComboBox
                    if (listforCboENTITYSC != null)
                    {
                        if (listforCboENTITYSC.Count > 0)
                        {
                            this.cboEntity.ItemsSource = listforCboENTITYSC;
                            cboEntity.SelectedIndex = 0;
                        }
                    }

                    cboType.ItemsSource = _PledgeTypeSource;
                    cboSubType.ItemsSource = _PledgeSubTypeSC;
                    cboType.SelectedIndex = 0;
                    cboSubType.SelectedIndex = 0;
                    mListConfiscateSC = objList.GetSourceOfType<List<ConfiscateSC>>(0);
                    // The available quantity at load becomes the limit and base for
                    // txtConfiscateQty_Validate.
                    mDAmountzero = mConfiscatePledgeDetailsSC.NAVAILABLEQTY;
                    operations.SetEnable(ButtonType.Save, true);
                    operations.SetEnable(ButtonType.Delete, false);
                    // The totals come from the first grid row and are written both into the
                    // summary and into mDAmountzero4 and mDAmountzero3; Delete is allowed only
                    // when rows exist.
                    if (ConfiscateSCData.Count > 0)
                    {
                        mDAmountzero4 = mConfiscatePledgeDetailsSC.NTOTCONFISCATEQUANTITY = ConfiscateSCData.Select(item => item.NTOTCONFISCATEQTY).ElementAtOrDefault(0);
                        mDAmountzero3 = mConfiscatePledgeDetailsSC.NTOTUNPLEDGEQTY = ConfiscateSCData.Select(item => item.NTOTUNPLEDGEQTY).ElementAtOrDefault(0);
                        operations.SetEnable(ButtonType.Delete, true);
                    }
                    else
                    {
                        // With no rows the total-confiscated base is 0, and a fresh record is
                        // bound that carries the pledge's sequence and serial numbers.
                        mDAmountzero4 = 0;
                        this.Data = new ConfiscateSC();
                        this.Data.NPLEDGESEQUENCENO = mConfiscatePledgeDetailsSC.NSEQUENCENO;
                        this.Data.NSERIALNO = mConfiscatePledgeDetailsSC.NSERIALNO;
                    }
                }
                else
                {
                    this.Data.NPLEDGESEQUENCENO = 0;
                    base.ShowInformation(Properties.Resources.InvalidConfiscateSecQty);

                }

            }
            #endregion
        }

        /// <summary>
        /// On error only the message is shown and loading cleared, so the form stays in its edit
        /// state. On success the pledge is unloaded much as in CancelFunc: form locked, DP
        /// unlocked, grid and record emptied, Save and Delete off.
        /// </summary>
        private void _TransactionsSrvClient_SaveConfiscateDetailsCompleted(object sender, SaveConfiscateDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                base.IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // e.Result is handed to the saved message as returned by the service.
            base.ShowSavedSuccessfully(e.Result);
            FormState(false);
            cboDP.IsEnabled = true;
            var listSaved = ConfiscateSCData.ToList().Where(item => item.NCONFISCATEVALUE != null).ToList();
            listSaved.ForEach(item => item.NAVAILABLEQTY = item.NAVAILABLEQTY - Convert.ToInt32(item.NCONFISCATEQTY));
            // Pending grid edits are committed before the grid's source is replaced below.
            dgvConfiscateView.CommitEditing();
            this.Data = new ConfiscateSC();
            ConfiscateSCData = new ObservableCollection<ConfiscateSC>();
            this.Data.NAVALQTYCAL = 0;
            operations.AllowAdding = true;
            operations.AllowEditing = true;
            operations.SetEnable(ButtonType.Save, false);
            operations.SetEnable(ButtonType.Delete, false);
            base.IsLoading = false;
        }
        #endregion

        #region Upload
        /// <summary>
        /// Detaches itself first, so each confirmation box triggers it once; when the expiry-date
        /// warning is confirmed, focus moves to the receipt date.
        /// </summary>
        private void OnClosed(object src, EventArgs obj)
        {
            MyMessageHelper.Closed -= onClosed;
            onClosed = null;
            if (MyMessageHelper.DialogResult.GetValueOrDefault())
            {
                SetFocus(dtpReceipt);
            }
        }
        /// <summary>
        /// Second half of the upload path started in SaveFunc; it runs once the file has been
        /// uploaded.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Firm number and window type come from GetBaseParameters, but CFilename is then set
            // to the uploaded file's template name. The save goes through the same completion
            // handler as a direct save.
            mConfirmValidateSaveSC = GetBaseParameters();
            mConfirmValidateSaveSC.CFilename = mTemplateId;
            _TransactionsSrvClient.SaveConfiscateDetailsAsync(mConfirmValidateSaveSC, Convert.ToString(operations.GetCurrentFormState()));
        }
        /// <summary>
        /// Each time the receipt date changes or loses focus, asks the helpers service for a date
        /// limit based on the confiscation date; the answer arrives in
        /// _HelpersSrvClient_GetValidDateCompleted.
        /// </summary>
        private void DtpReceipt_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.EditValueChanged || e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                IsLoading = true;
                _HelpersSrvClient.GetValidDateCompleted += new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                _HelpersSrvClient.GetValidDateAsync(cboDP.SelectedFirmNumber, this.Data.DCONFISCATEDATE, 7, Properties.Resources.LessDateOption, User.Current);
            }
        }

        /// <summary>
        /// On a service error mIsValidDate keeps its previous value.
        /// </summary>
        private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            _HelpersSrvClient.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;

            if (e.Error != null)
            {
                MyMessageBox mbx = MyMessageHelper.ShowError(e.Error);
                return;
            }
            string GetValidDateString = e.Result;
            // The limit is parsed from the 11 characters that follow the first ':' in the result
            // string.
            DateTime mDate = Convert.ToDateTime(GetValidDateString.Substring(GetValidDateString.IndexOf(':') + 1, 11));
            // A receipt date earlier than the limit sets the flag that makes ValidateFunc refuse
            // the save; an equal or later date clears it.
            if (this.Data.DDATEOFRECEIPT.Date < mDate)
            {
                MyMessageBox m = MyMessageHelper.ShowAlertMessage(Properties.Resources.LessDate, null);
                mValidationMessage = Properties.Resources.LessDate;
                mIsValidDate = true;
            }
            else
            {
                mIsValidDate = false;
            }
        }

        #endregion
    }
}
