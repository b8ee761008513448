/*
 * Code-behind for a WPF instruction entry control built on BaseControl, holding service clients,
 * lookup lists, import settings and screen flags as instance state. Both constructors pass the
 * window type to Initialize and start with an empty payment-mode list; only the first also hooks
 * the inter-settlement check box. The current instruction and the payment-mode object are both
 * read from and written to the control's DataContext, so assigning one replaces the other, and the
 * grid-backed properties read their collections straight from the grids' ItemsSource. AddMode and
 * Edit each record a CRUD entry, put a fresh InstructionsSC in the DataContext and disable Save
 * and Branch, while GetNextInstructionID advances a caller-held counter.
 */
using AppControls;
using DevExpress.Office.History;
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using BelmeRa.FileRef;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Dynamic;
using System.IO.Packaging;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Markup;
using Control = System.Windows.Controls.Control;
using DataGrid = DevExpress.Xpf.Grid.DataControlBase;
using Exception = System.Exception;
using MenuItem = System.Windows.Controls.MenuItem;
using MessageBox = AppControls.MyMessageBox;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Bars.Native;
using System.Windows.Threading;
namespace BelmeRa.Transactions.Instructions
{
    /// <summary>
    /// Interaction logic for Instructions.xaml
    /// </summary>
    public partial class Instructions : BaseControl, IBaseControl
    {
        private FileSrvClient FileBll;
        TransactionsSrvClient Transac;
        MastersSrvClient Master;
        HelpersSrvClient Helper;
        ComboBoxSource CmbSourceForBenifice;
        List<ISINDetailsSC> ISINSCS;
        List<NSDLDetailsSC> NSDLDetails;
        public List<ClientDetailsSC> CurrClientDetails;
        /// <summary>
        /// Kept in a field of its own, unlike CurrInstructions, which lives in the DataContext.
        /// </summary>
        private BelmeRa.Model.Masters.Instructions iCurrMace;
        /// <summary>
        /// Backing field of CurrWindowType.
        /// </summary>
        private WindowType iCurrentWindowType;
        /// <summary>
        /// Nullable DP id; when it has a value, AddMode and Edit copy it into NFIRMNUMBER of the
        /// new instruction, otherwise that property keeps its default.
        /// </summary>
        private int? iCurrClientDPId;
        private bool mIsLoading;
        private bool mIsSaving;
        private CommonResultWindow mResultWindow;
        private List<SettlementSC> mSettlements;
        private string CurrSERIALNO;
        private string mCurrentClientCode;
        private InstructionScan mInstructionScan;
        private string mScanFileName;
        private bool mIsScanMode;
        private List<EarlyPayInClientsSC> mEarlyPayInClients;
        private bool mIsEarlyPayIn;
        private EventHandler mCompletedHandler;
        private double mTotalValue;
        private bool mIsValueChanged;
        private UCCPARAMSC mUCCParam;
        private MarginPledgeISINSC mMarginPledgeISIN;
        private UCCSC mCurrentUCC;
        private bool mIsUCCLoaded;
        private int mInstructionId;
        private int mCompanyId;
        private ImpFileInst mImportFileWindow;
        public bool BtnImportFileClick;
        private DateTime mLastImportTime;
        private bool mIsImporting;
        private InstructionSampleFileDialog mSampleFileDialog;
        private bool mIsProcessing;
        /// <summary>
        /// Starts as an empty list rather than null, like the import lists and strings below, so
        /// these can be read before anything fills them.
        /// </summary>
        private List<ComboBoxData> mComboData = new List<ComboBoxData>();
        /// <summary>
        /// Reset to an empty string by both AddMode and Edit.
        /// </summary>
        private string MasterNumber = string.Empty;
        /// <summary>
        /// Page counter starts at 1, not 0.
        /// </summary>
        private int mPageNumber = 1;
        private List<string> mImportFiles = new List<string>();
        private List<string> mImportErrors = new List<string>();
        private string mImportFileExt = string.Empty;
        private string mImportFileType = string.Empty;
        private string mImportFilePath = string.Empty;
        private string mImportFileName = string.Empty;
        private string mImportSheetName = string.Empty;
        private string mImportDelimiter = string.Empty;
        private string mImportHeader = string.Empty;
        private string mImportFooter = string.Empty;
        // Fields the other pieces of this screen use and no piece declares; types as their callers use them.
        private string _strMSGFILTER;
        private string _strKEY1;
        private string _EntityTypeId;
        private string _entityTypeName;
        private string _transactionErrorMessage;
        private bool _transactionInconsistent;
        private DateTime _dtClientDate;
        private string ImportedFileContent;
        private string MasterUploadFileName;
        private string LongSlipNo;
        private string LastValue;
        private string ProcessPath;
        private string Files;
        private bool ToggleSettlementEarly;
        private bool ViewTitle;
        private bool mblnAuthorizedView;
        private bool mblnSaveBOHolding;
        private bool isTwofactorAuthenticationScreenOpened;
        private bool IsLooseSlip;
        private bool IsBlank;
        internal bool IsRBI;
        internal bool IsOffMarket;
        private int _exchangeId;
        private int _mktType;
        private List<InstructionsSC> NewlyExecutedSCList;
        private List<InstructionsSC> varCorpHolding;
        private List<InstructionsSC> NSETTLEMENTTYPESC;
        private List<ComboBoxData> TransferReasonComboSource;
        private string c58b7006b13f6f39ad9fb68eae6b5e700;
        private string enteredIsinCode;
        private bool ccea46714ef825464c763d2e38cd5b157;
        private List<string> c1e3814d8f9fc5962ef9bbd4fdeb4d2ee = new List<string>();
        private List<string> cdc875fbaa2ef29bbafac89fd5acce3e6 = new List<string>();
        private int ExchangeID;
        private int MarketTypeID;
        private bool IsEditMode;
        private bool IsFirstTime;
        private bool IsReadOnly;
        private ComboBoxSource CurrCMID;
        /// <summary>
        /// Plain wrapper over iCurrentWindowType with no change notification.
        /// </summary>
        public WindowType CurrWindowType
        {
            get { return iCurrentWindowType; }
            set { iCurrentWindowType = value; }
        }
        List<InstructionMarketTypeSC> mInstructionMarketTypeSC;
        public List<InstructionMarketTypeSC> InstructionMarketType
        {
            get { return mInstructionMarketTypeSC; }
            set { mInstructionMarketTypeSC = value; }
        }
        List<InstructionPaymentModeSC> ListmInstructionPaymentModeSC;
        public List<InstructionPaymentModeSC> PaymentModelist
        {
            get { return ListmInstructionPaymentModeSC; }
            set { ListmInstructionPaymentModeSC = value; }
        }
      
        /// <summary>
        /// Constructor for a new screen: after Initialize it gives PaymentModelist an empty list,
        /// subscribes ChkInterSettlement_Checked to the check box and loads the import file
        /// extension settings.
        /// </summary>
        public Instructions(WindowType vImportType)
        {
            Initialize(vImportType);
          
            PaymentModelist = new List<InstructionPaymentModeSC>();

            chkInterSettlement.Checked += new RoutedEventHandler(ChkInterSettlement_Checked);
            ImportFileExtDetails();
        }

        /// <summary>
        /// Same setup as the other constructor plus the serial number kept in CurrSERIALNO, but the
        /// inter-settlement Checked handler is not subscribed here.
        /// </summary>
        public Instructions(WindowType vImportType, string vSERIALNO)
        {
            Initialize(vImportType);
            CurrSERIALNO = vSERIALNO;
            
            PaymentModelist = new List<InstructionPaymentModeSC>();
            ImportFileExtDetails();
        }
        private List<BelmeRa.Model.Masters.Client.UCCCMID> mCurrentCCMIDSC
        { get; set; }
        private List<BelmeRa.Model.Masters.Client.UCCCEXCH> mCurrentCCCEXCHSC
        { get; set; }
        private List<BelmeRa.Model.Masters.Client.UCCCONSENT> mCurrentCCCONSENT
        { get; set; }
        private List<BelmeRa.Model.Masters.Client.UCCTMID> mCurrentCCCTMID
        { get; set; }
        private List<BelmeRa.Model.Masters.Client.UCCSEGMENT> mCurrentCCSEGMENT
        { get; set; }
        private List<BelmeRa.Model.Masters.Client.UCCCCCID> mCurrentCcId
        { get; set; }
        public List<FailedInstructionISINSC> InstructionISINFail
        {
            get;
            set;
        }
        /// <summary>
        /// Reads the DataContext with as, so it returns null whenever the DataContext holds
        /// something else, such as a payment-mode object set through mInstructionPaymentModeSC.
        /// </summary>
        public BelmeRa.Model.Transactions.InstructionsSC CurrInstructions
        {
            get { return this.DataContext as BelmeRa.Model.Transactions.InstructionsSC; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// Shares the DataContext with CurrInstructions; setting this property replaces the current
        /// instruction, after which CurrInstructions returns null.
        /// </summary>
        public BelmeRa.Model.Masters.InstructionPaymentModeSC mInstructionPaymentModeSC
        {
            get { return this.DataContext as BelmeRa.Model.Masters.InstructionPaymentModeSC; }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// Returns null if the details grid has no source or one that is not an
        /// ObservableCollection of InstructionISINSC; setting it rebinds the grid.
        /// </summary>
        public ObservableCollection<InstructionISINSC> InstructionISIN
        {
            get { return dgvInstructionsDetails.ItemsSource as ObservableCollection<InstructionISINSC>; }
            set { dgvInstructionsDetails.ItemsSource = value; }
        }
        /// <summary>
        /// Same pattern for the BO holding grid: null unless its ItemsSource is an
        /// ObservableCollection of InstructionBOHoldingSC.
        /// </summary>
        public ObservableCollection<InstructionBOHoldingSC> InstructionBOHoldings
        {
            get { return dgvBOHolding.ItemsSource as ObservableCollection<InstructionBOHoldingSC>; }
            set { dgvBOHolding.ItemsSource = value; }
        }


        /// <summary>
        /// Prepares the screen for a new instruction and always returns true. The CRUD log call
        /// runs first, then a fresh InstructionsSC replaces the DataContext so the bindings show
        /// blank values before the controls are reset.
        /// </summary>
        private bool AddMode()
        {
         
            
            // The last argument is 1 when User.Current.IsBranchLogin equals the value
            // Authorize.getRightValue returns, else 0; Convert.ToInt16 fails if UID does not fit
            // in a 16-bit integer.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == Authorize.getRightValue(42, 109) ? 1 : 0);

            CurrInstructions = new InstructionsSC();

            if (iCurrClientDPId.HasValue)
                CurrInstructions.NFIRMNUMBER = iCurrClientDPId.Value;

            // These defaults are set on the fresh object, so they are what the new instruction
            // starts with.
            rdBtnDelInInterSettlePayOut.IsChecked = true;
            CurrInstructions.NINSTMODE = 0;

            bool dt = txtDpQty.DoValidate();
            ClearControlValidation(true);
            cboPaymentMode.SelectedIndex = 0;
            dpId.IsEnabled = true;
            // Save and Branch are switched off here; nothing in this method switches them back on.
            operations.SetEnable(ButtonType.Save, false);
            operations.SetEnable(ButtonType.Branch, false);

            MasterNumber = string.Empty;

            // Called last, after the new DataContext and control defaults are in place.
            ClearAllAddMode();

            return true;
        }

        /// <summary>
        /// Same reset as AddMode, except that it also sets operations.AllowSaving to false, chooses
        /// the first payment mode only when the combo box has an ItemsSource, and neither sets the
        /// radio button and NINSTMODE nor calls ClearAllAddMode. Always returns true.
        /// </summary>
        public bool Edit()
        {
           
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, operations.CurrButtonState.ToString(), User.Current.IsBranchLogin == Authorize.getRightValue(42, 109) ? 1 : 0);

            CurrInstructions = new InstructionsSC();
            if (iCurrClientDPId.HasValue)
                CurrInstructions.NFIRMNUMBER = iCurrClientDPId.Value;
          operations.AllowSaving = false;
            bool ct = txtDpQty.DoValidate();
            ClearControlValidation(true);
            if (cboPaymentMode.ItemsSource != null)
            {
                cboPaymentMode.SelectedIndex = 0;
            }
            operations.SetEnable(ButtonType.Save, false);
            operations.SetEnable(ButtonType.Branch, false);
            MasterNumber = string.Empty;
            dpId.IsEnabled = true;
           
            return true;
        }
        #region Private Instruction ID Function
        /// <summary>
        /// Advances the caller's counter in place and returns its new value. A zero counter starts
        /// at pCompany + 1: with pCompany 5 and vID 0 it returns 6, and the next call with vID 6
        /// returns 7. Any non-zero value, negative included, is simply incremented.
        /// </summary>
        private int GetNextInstructionID(int pCompany, ref int vID)
        {

            if (vID == 0)
            {
                vID = pCompany + 1;

                return vID;
            }
            else
            {

                // The assignment both updates the ref argument and yields the returned value, so
                // the caller's variable and the result always match.
                return vID = vID + 1;

            }
        }


        #endregion
    }
}
