/*
 * Backs a WPF screen for entering POA instructions, where one class serves several window types
 * chosen through CurrWindowType. The constructor builds the helper and transaction service clients
 * and hooks their asynchronous Completed events, so each request sent later is answered through a
 * handler rather than through a return value. The record being edited lives in the control's
 * DataContext and the ISIN rows live in the Details grid's ItemsSource, and the typed properties
 * read and write those two places directly. ImportFileCompleted turns the window type into an
 * option code on the record before sending the import request, and SetColumnSetting adjusts the
 * quantity column's editor for each window type.
 */
using AppControls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace BelmeRa.Transactions.Instructions
{
    public partial class POAInstructions : BaseControl, IBaseControl
    {

        #region Servicce
        /// <summary>
        /// Both clients are created once in the constructor and kept for the control's lifetime.
        /// Every request this screen makes goes through them, and results come back on their
        /// Completed events.
        /// </summary>
        TransactionsRef.TransactionsSrvClient _TransactionsSrvClient;
        HelpersRef.HelpersSrvClient _HelpersSrvClient;
        #endregion

        #region Variable
        // Fields the other pieces of this screen use and no piece declares; types as their callers use them.
        Model.Masters.Client.UCCPARAMSC _UCCPARAMSC;
        Model.Masters.Client.UCCSC _UCCSC;
        bool hasDateRangeError;
        bool c7691f902f0ccd86facd3b93562ebe497;
        string mSlipKey;
        string enteredIsinCode;
        string mImportFileName;
        DateTime mValidDate;
        System.Collections.IEnumerable mPOARelationshipSource;
        ImpFileInst impFileInst;
        InstructionScan frmInstructionScan;
        List<SettlementSC> CurrentSettlementList;
        List<EarlyPayInClientsSC> CurrentEarlyPayInClientsSC;
        List<ComboBoxData> TranscationReasonList;
        CommonResultWindow oCommonResultWindow;
        List<ComboBoxData> mCMIDList => InputCMIDList; // the CM ID list the exchange change and the CM ID search load
        /// <summary>
        /// These lists start empty rather than null, so callers can add codes without first
        /// checking for null.
        /// </summary>
        List<string> mPrimaryCodes = new List<string>();
        List<string> mSecondaryCodes = new List<string>();
        string mRequestId;
        string mErrorMessage;
        string xlFilename;
        string _EditData;
        string LastBarFirmNo;
        int? NFIRMNUMBER_ForLast;
        bool IsPending;
        bool IsAddNew;
        bool IsClientDetailsExists;
        int exchangeid;
        int annexureid;
        string mImportFileContent;
        int? mSavedFirmNumber;
        List<EarlyPayInClientsSC> mEarlyPayInClients;

        ComboBoxSource _ComboBoxSource;
        /// <summary>
        /// Starts as an empty list, so reading it before any reasons are loaded yields no items
        /// instead of throwing.
        /// </summary>
        List<ComboBoxData> _ListReasonsForCorrectionType = new List<ComboBoxData>();
        string lcMaskSelMobileNo = string.Empty;
        int lcISINList = 1;

        List<string> lcErrorMessages1 = new List<string>();

        List<string> lcErrorMessagesMissInstructions = new List<string>();

        string datevalidation_MsgEmail = string.Empty;
        string datevalidation_MsgMobile = string.Empty;
        string datevalidation_MsgAddress = string.Empty;
        string datevalidation_MsgBankCash = string.Empty;
        string datevalidation_MsgBankAccount = string.Empty;
        string datevalidation_MsgDemat = string.Empty;
        string datevalidation_MsgNomination = string.Empty;

        public InstructionsParam mInstructionsParam;

        List<ISINDetailsSC> mISINDetailsSC;
        List<NSDLDetailsSC> lcNSDLDetailsSC;
        public List<ClientDetailsSC> CurrClientDetails;
        List<POAClientDetailsSC> mPOAClientDetailsSC;

        public bool BtnImportFileClick;

        InstructionSampleFileDialog mInstructionSampleFileDialog;

        Model.Masters.Instructions currInstructions;
        WindowType currWindowType;

        private int? _CompId = null;

        List<POAInstructionMarketTypeSC> mPOAInstructionMarketType;

        bool currPOAAsPerExchangeObl;

        CommonResultWindow _CommonResultWindow;
        ImpFileInst _ImpFileInst;

        List<SettlementSC> mSettlementSC;

        string mFilePath = string.Empty;
        string mErrorFilePath = string.Empty;

        InstructionScan _InstructionScan;

        string mUploadFileValidationError;
        bool isTextBoxAvailable = false;

        List<EarlyPayInClientsSC> _EarlyPayInClientsSC;
        List<FailedPOAInstructionISINSC> mFailedPOAInstructionISINSC;

        #region POA Payment mode
        List<POAInstructionPaymentModeSC> lcPOAInstructionPaymentModeSC;
        CompanySC mCurrentCompanySC;
        #endregion POA Payment mode

        #region UCC Variable

        UCCPARAMSC mCurrentCCParam;
        List<UCCCMID> mCurrentCCMIDSC;

        List<UCCCEXCH> mCurrentCCCEXCHSC;
        List<UCCCONSENT> mCurrentCCCONSENT;
        List<UCCTMID> mCurrentCCCTMID;
        List<UCCSEGMENT> mCurrentCCSEGMENT;
        List<UCCCCCID> mCurrentCcId;

        Model.Transactions.MarginPledgeISINSC mHoldingISINSC = null;
        UCCSC currUCCSC;

        #endregion


        string currMobileNo;
        bool currTextGotFocus = false;
        String pan_card_validation;
        int ISINQty = 0;
        int currentISINQty = 0;
        DateTime currCurrentDate;
        bool MaskMessageError = false;

        #endregion

        #region Constructor
        public POAInstructions()
        {
            // Must run first, because toolBar, SearchPanel and Details are created from the XAML
            // here and are null until it returns.
            InitializeComponent();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            // The Completed handlers are attached before any request is sent, so a response to a
            // request made later in the screen's life is not missed.
            _TransactionsSrvClient.CheckInstructionEntryDateCompleted += Transaction_CheckInstructionEntryDateCompleted;
            _HelpersSrvClient.GetClientListCompleted += Helpers_GetClientListCompleted;
            _TransactionsSrvClient.CheckISINDetailsCompleted += Transaction_CheckISINDetailsCompleted;
            _HelpersSrvClient.GetISINDetailsCompleted += Helpers_GetISINDetailsCompleted;
            _HelpersSrvClient.GetNSDLDPDetailsCompleted += Helpers_GetNSDLDPDetailsCompleted;
            _HelpersSrvClient.GetCMIDDetailsCompleted += Helpers_GetCMIDDetailsCompleted;
            _TransactionsSrvClient.CheckCMIDDetailsCompleted += Transaction_CheckCMIDDetailsCompleted;
           
            _TransactionsSrvClient.SaveInstructionCompleted += Transaction_SaveInstructionCompleted;
            _TransactionsSrvClient.GetPOAInstructionDetailsCompleted += Transaction_GetPOAInstructionDetailsCompleted;
            _TransactionsSrvClient.GetNSDLDPNameCompleted += Transaction_GetNSDLDPNameCompleted;
            _TransactionsSrvClient.CheckSettlementDetailsCompleted += Transaction_CheckSettlementDetailsCompleted;
            _TransactionsSrvClient.GetEarlyPayInBOIDAndCMIDCompleted += Transaction_GetEarlyPayInBOIDCompleted;
            _TransactionsSrvClient.GetCMIDNameCompleted += Transaction_GetCMIDNameCompleted;
            _HelpersSrvClient.GetSettlementDetailsCompleted += Helpers_GetSettlementDetailsCompleted;
            _HelpersSrvClient.GetOtherClientListCompleted += _HelpersSrvClient_GetOtherClientListCompleted;
            _TransactionsSrvClient.CheckSlipNoForLooseSlipCompleted += Transaction_CheckSlipNoForLooseSlipCompleted;

            // Toolbar form-state changes are routed to CRUD_FormStateChanged, which is where the
            // screen reacts to add, edit and similar modes after construction.
            toolBar.FormStateChanged += CRUD_FormStateChanged;
            // Both state methods receive false before any record is loaded. Later changes to
            // control state arrive through the FormStateChanged subscription above.
            LookUpControlState(false);
            ControlState(false);
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            SearchPanel.SearchPanelClosed += SearchPanel_SearchPanelClosed;
            SearchPanel.SearchPanelOpened += SearchPanel_SearchPanelOpened;
            SetOutWardInstCloserMessage();
        }
        #endregion Constructor

        #region Event

        /// <summary>
        /// The window type decides which option code ImportFileCompleted writes onto the record.
        /// </summary>
        public WindowType CurrWindowType
        {
            get { return currWindowType; }
            set { currWindowType = value; }
        }

        public List<POAInstructionMarketTypeSC> POAInstructionMarketType
        {
            get { return mPOAInstructionMarketType; }
            set { mPOAInstructionMarketType = value; }
        }
        public List<POAInstructionPaymentModeSC> PaymentModelist
        {
            get { return lcPOAInstructionPaymentModeSC; }
            set { lcPOAInstructionPaymentModeSC = value; }
        }

        private List<UCCCMID> CurrentCCMIDSC
        {
            get { return mCurrentCCMIDSC; }
            set { mCurrentCCMIDSC = value; }
        }


        private List<UCCCEXCH> CurrentCCCEXCHSC
        {
            get { return mCurrentCCCEXCHSC; }
            set { mCurrentCCCEXCHSC = value; }
        }

        private List<UCCCONSENT> CurrentCCCONSENT
        {
            get { return mCurrentCCCONSENT; }
            set { mCurrentCCCONSENT = value; }
        }

        private List<UCCTMID> CurrentCCCTMID
        {
            get { return mCurrentCCCTMID; }
            set { mCurrentCCCTMID = value; }
        }

        private List<UCCSEGMENT> CurrentCCSEGMENT
        {
            get { return mCurrentCCSEGMENT; }
            set { mCurrentCCSEGMENT = value; }
        }

        private List<UCCCCCID> currentCcId
        {
            get { return mCurrentCcId; }
            set { mCurrentCcId = value; }
        }

        /// <summary>
        /// This property and mPOAInstructionPaymentModeSC share the single DataContext, so setting
        /// either one replaces the other. Because of the as cast, this getter returns null whenever
        /// DataContext holds some other type.
        /// </summary>
        public POAInstructionSC CurrPOAInstruction
        {
            get { return this.DataContext as POAInstructionSC; }
            set { this.DataContext = value; }
        }

        public POAInstructionPaymentModeSC mPOAInstructionPaymentModeSC
        {
            get { return this.DataContext as POAInstructionPaymentModeSC; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// The getter is a direct cast, so it returns null when ItemsSource is unset and throws
        /// InvalidCastException when ItemsSource holds a different collection type. Setting it
        /// replaces the rows the Details grid shows.
        /// </summary>
        public ObservableCollection<POAInstructionISINSC> POAInstructionISIN
        {
            get { return (ObservableCollection<POAInstructionISINSC>)Details.ItemsSource; }
            set { Details.ItemsSource = value; }
        }


        /// <summary>
        /// Failed ISIN rows are kept only in a field here and are not bound to any grid by this
        /// code.
        /// </summary>
        public List<FailedPOAInstructionISINSC> POAInstructionISINFail
        {
            get { return mFailedPOAInstructionISINSC; }
            set { mFailedPOAInstructionISINSC = value; }
        }
        #endregion Event

        #region Methods

        /// <summary>
        /// Requires CurrPOAInstruction to be non-null: the as cast in its getter yields null when
        /// DataContext is not a POAInstructionSC, and the assignments below would then throw
        /// NullReferenceException.
        /// </summary>
        public void ImportFileCompleted()
        {
            // IsLoading is still true when this method returns, because the import result arrives
            // later through the GetImportPOAInstCSVCompleted handler.
            base.IsLoading = true;
            BtnImportFileClick = false;
            // Early pay-in, inter-depository and off-market each get their own option code. Every
            // other window type falls through to the final code, so a POAMarginPledge window, for
            // example, reaches the else branch and gets _81778.
            if (CurrWindowType == WindowType.POAEarlyPayIn)
            {
                CurrPOAInstruction.COPTION = Procedures.POAInstructionOption._81736;
            }
            else if (CurrWindowType == WindowType.POAInterDepository)
            {
                CurrPOAInstruction.COPTION = Procedures.POAInstructionOption._78415;
            }
            else if (CurrWindowType == WindowType.POAOffMarket)
            {
                CurrPOAInstruction.COPTION = Procedures.POAInstructionOption._81755;
            }
            else
            {
                CurrPOAInstruction.COPTION = Procedures.POAInstructionOption._81778;
            }
            // For the four listed NDPID values the request carries mErrorFilePath; for any other
            // company it carries mFilePath. The two branches are otherwise identical.
            if ((Company.Current.NDPID == 25100) || (Company.Current.NDPID == 56600) || (Company.Current.NDPID == 101500) || (Company.Current.NDPID == 13300))
            {
                // The handler is attached right before the asynchronous call, so it is in place
                // when the response comes back.
                _TransactionsSrvClient.GetImportPOAInstCSVCompleted += _TransactionsSrvClient_GetImportPOAInstCSVCompleted;
                // The last argument is the user-state object of the asynchronous call, passed here
                // as null.
                _TransactionsSrvClient.GetImportPOAInstCSVAsync(CurrPOAInstruction, mErrorFilePath, null);
            }
            else
            {
                _TransactionsSrvClient.GetImportPOAInstCSVCompleted += _TransactionsSrvClient_GetImportPOAInstCSVCompleted;
                _TransactionsSrvClient.GetImportPOAInstCSVAsync(CurrPOAInstruction, mFilePath, null);
            }
        }

        /// <summary>
        /// Only the QTY column is ever changed. Margin pledge gets an integer numeric mask, while
        /// early pay-in and inter-depository get the shared EditSettingNumber style. The two checks
        /// test different window types, so at most one of them applies, and every other window type
        /// leaves the columns as defined in XAML.
        /// </summary>
        public void SetColumnSetting(WindowType lcWindowType)
        {
            if (lcWindowType == WindowType.POAMarginPledge)
            {

                foreach (GridColumn _Column in Details.Columns)
                {
                    if (_Column.FieldName == "QTY")
                    {
                        // The n0 numeric mask accepts whole numbers only and groups digits by the
                        // current culture, so 1500 can appear as 1,500. MaskUseAsDisplayFormat
                        // keeps the same formatting when the cell is not being edited.
                        _Column.EditSettings = new TextEditSettings { MaskType = DevExpress.Xpf.Editors.MaskType.Numeric, Mask = "n0", MaskShowPlaceHolders = true, MaskUseAsDisplayFormat = true };
                    }
                }
            }
            if (lcWindowType == WindowType.POAEarlyPayIn || lcWindowType == WindowType.POAInterDepository)
            {

                foreach (GridColumn _Column in Details.Columns)
                {
                    if (_Column.FieldName == "QTY")
                    {
                        // The style comes from the application-wide resources through an as cast.
                        // If no resource has that key, or it is not a Style, Style is set to null
                        // and the editor uses its default look.
                        _Column.EditSettings = new TextEditSettings() { Style = Application.Current.Resources["EditSettingNumber"] as Style };
                    }
                }
            }


        }
        #endregion
    }

}
