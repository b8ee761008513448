/*
 * Drives a WPF screen for an account-closing transfer instruction from one account to many target
 * accounts. The constructor creates the masters, helpers and transactions service clients and
 * attaches their completion handlers. It disables the editing controls and then requests the
 * default details. The shown handler unpacks the automatic transfer-details reply into the bound
 * account data, the holdings grid, the reason list and the target-account grid. It then turns
 * controls on or off according to form state, window type, holdings and the instruction's status
 * flag, and formats both ledger balances with a Dr/Cr suffix and a colour.
 */
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System;
using AppControls;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using System.Collections.ObjectModel;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoManyAuto : BaseControl, IBaseControl
    {
        private string DPTYPE;
        private string CISINCODE;
        private string CHOLDINGTYPEDESCRIPTION;

        /// <summary>Messages of AccountClosingTrfOnetoManyAuto; their values are not in the source (each is its own name).</summary>
        internal static class MessageConstants
        {
            internal const string ACCOUNT_CLOSING_TRF_ONE_TO_MANY_AUTO = nameof(ACCOUNT_CLOSING_TRF_ONE_TO_MANY_AUTO);
            internal const string BENEFICIARY_ACCOUNT_FREEZED = nameof(BENEFICIARY_ACCOUNT_FREEZED);
            internal const string BO_CLIENTID_NOT_FOUND_IN_OTHER_DP = nameof(BO_CLIENTID_NOT_FOUND_IN_OTHER_DP);
            internal const string INVALID_DPID = nameof(INVALID_DPID);
        }

        /// <summary>Depository kinds (the name says the value).</summary>
        internal static class DPTypes
        {
            internal const string CDSL = nameof(CDSL);
            internal const string NSDL = nameof(NSDL);
        }

        /// <summary>The numbered message texts; the table is not in the source, so the accessor returns the key.</summary>
        internal static class Utils
        {
            internal static string MGetStr(int vNumber)
            {
                return global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(vNumber);
            }
        }

        /// <summary>
        /// Created once in the constructor through ServiceFactory; their Completed events are the
        /// only way results reach this screen.
        /// </summary>
        BelmeRa.HelpersRef.HelpersSrvClient _HelpersSrvClient;
        BelmeRa.MastersRef.MastersSrvClient _MastersSrvClient;
        BelmeRa.TransactionsRef.TransactionsSrvClient _TransactionSrvClient = null;
        
        List<ACTranfClientDetailsSC> _AccountclosingRenouncationTagDetailsCollection;

        /// <summary>
        /// Fixed at construction; when it is WindowType.Transaction, the transfer-details handler
        /// locks the POA fields and moves focus to cmbFlag.
        /// </summary>
        WindowType _CurrentWindow;

        string _NSDLPhysicalDPID = string.Empty;
        /// <summary>
        /// Compared with the literal "12000200" in the transfer-details handler to decide whether
        /// the entry controls are enabled.
        /// </summary>
        string _CDSLPhysicalDPID;
        string _POAOBOID = string.Empty;
        string _TransferToDPID = string.Empty;

        List<AcTransferReasonSC> _AcTransferReasonSC;
        List<AcTransferReasonSC> _AcTransferCDSLReasonSC;

        /// <summary>
        /// Reset to false on every transfer-details reply and set true only when the reply has no
        /// holdings.
        /// </summary>
        bool _IsLDGRBALZero;
        ComboBoxSource _ReasonSource = null;

        /// <summary>
        /// Read once from Company.Parameters.NHighValue when the control is built, not on each
        /// reply.
        /// </summary>
        double _NVHIGHVALUE = 0;

        bool _IsValidated;

        /// <summary>
        /// Replaced wholesale by each transfer-details reply, so it can become null when the reply
        /// carries no such list.
        /// </summary>
        List<AccloseOnetoManyNommineeGridDetailsSC> _TransferBoIDCollection = new List<AccloseOnetoManyNommineeGridDetailsSC>();
        List<string> _SubCMList = new List<string>();

        AccloseOnetoManyNommineeGridDetailsSC _TransferBoID = new AccloseOnetoManyNommineeGridDetailsSC();

        int _CItems = 0;

        object _SelectedRow;
        int _CMarketType;

        List<AcClsISINDetails> _AcClosingISINDetailsCollection;
        List<NSDLDetailsSC> _NSDLDetailsCollection;
        List<ClientDetailsSC> _ClientDetailsCollection;

        #region Constructor
        /// <summary>
        /// Builds the screen in a locked state and starts the first service request; vWindowType
        /// changes how later replies enable controls.
        /// </summary>
        public AccountClosingTrfOnetoManyAuto(WindowType vWindowType)
        {
            InitializeComponent();

            _CurrentWindow = vWindowType;

            Init();

            // Setting AccountData replaces the DataContext, so every binding starts from a blank
            // instruction stamped with the current login as maker.
            AccountData = new AccClsTransferOneToOneSC { CMAKER = User.Current.LoginName };

            _NVHIGHVALUE = Company.Parameters.NHighValue;

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionSrvClient = ServiceFactory.GetTransactionsSrvClient();

            // The grids, CM combo and Details button stay disabled until a reply arrives; the
            // transfer-details handler turns the entry controls back on.
            cmbConsulatCM.IsEnabled = false;
            ToggleEnable(false);
            dgvHoldingList.IsEnabled = false;
            dgvIsin.IsEnabled = false;
            operations.SetEnable(ButtonType.Details, false);
            rdSetInstHolding();

            // Handlers are attached before LoadAccountClosingDefaultDetails is called, so a reply
            // to that first request already has a handler waiting.
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;

            _MastersSrvClient.SaveAcClosingTrnsfOneToOneCompleted += _MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted;
            _MastersSrvClient.GetAccountClosingTransferDetailsAutoCompleted += _MastersSrvClient_GetAccountClosingTransferDetailsAutoCompleted;
            _MastersSrvClient.GetAccountClosingTransferDetailsCompleted += _MastersSrvClient_GetAccountClosingTransferDetailsCompleted;
            _MastersSrvClient.GetAccountClosingDefaultDetailsCompleted += _MastersSrvClient_GetAccountClosingDefaultDetailsCompleted;
            _MastersSrvClient.GettransfertoBoNameCompleted += _MastersSrvClient_GettransfertoBoNameCompleted;
            _MastersSrvClient.GetBoDetailsCompleted += _MastersSrvClient_GetBoDetailsCompleted;
            _MastersSrvClient.GetBOFreezeLederBalCompleted += _MastersSrvClient_GetBOFreezeLederBalCompleted;
            _TransactionSrvClient.GetNSDLDPNameCompleted += Transaction_GetNSDLDPNameCompleted;
            _HelpersSrvClient.GetNSDLDPDetailsCompleted += _HelpersSrvClient_GetNSDLDPDetailsCompleted;
            _HelpersSrvClient.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
            LoadAccountClosingDefaultDetails();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Account Closing Details
        /// </summary>
        public AccClsTransferOneToOneSC AccountData
        {
            // Uses an "as" cast, so it returns null whenever the DataContext is missing or is some
            // other type.
            get { return DataContext as AccClsTransferOneToOneSC; }
            set { DataContext = value; }
        }

        public List<InstructionBOHoldingSC> HoldingList
        {
            // Also an "as" cast: a source of any other type reads as null, which the handler
            // treats the same as an empty holdings list.
            get { return this.dgvHoldingList.ItemsSource as List<InstructionBOHoldingSC>; }
            set { this.dgvHoldingList.ItemsSource = value; }
        }

        public ObservableCollection<AcClsISINDetails> InstructionISIN
        {
            // A hard cast, so a null source reads as null but a non-null source of another type
            // throws.
            get { return (ObservableCollection<AcClsISINDetails>)this.dgvIsin.ItemsSource; }
            set { this.dgvIsin.ItemsSource = value; }
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Handles the automatic transfer-details reply: loads the data, sets which controls can be
        /// used, then formats the balances. Each later step reads state set by the earlier ones.
        /// </summary>
        private void _MastersSrvClient_GetAccountClosingTransferDetailsAutoCompleted(object sender, MastersRef.GetAccountClosingTransferDetailsAutoCompletedEventArgs e)
      
        {
            // Cleared before the error check so the loading indicator also stops when the call
            // fails.
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Each part is picked by type, taking the first source of that type at index 0.
            ListContainer lstResult = Decompressor.DeSerialize<ListContainer>(e.Result);
            AccountData = lstResult.GetSourceOfType<AccClsTransferOneToOneSC>(0);
            HoldingList = lstResult.GetSourceOfType<List<InstructionBOHoldingSC>>(0);                     

            cmbReason.ItemsSource = lstResult.GetSourceOfType<ComboBoxSource>(0);    
            
            _TransferBoIDCollection = lstResult.GetSourceOfType<List<AccloseOnetoManyNommineeGridDetailsSC>>(0);                       
            // The grid source is replaced only when targets exist; otherwise an information
            // message is shown and the grid keeps whatever it showed before.
            if (_TransferBoIDCollection != null && _TransferBoIDCollection.Count > 0)
            {
                this.grdTransferBOID.ItemsSource = _TransferBoIDCollection;                    
            }
            else
            {
                base.ShowInformation("No    Clients details available");
            }

            // Entry controls are enabled in every case except one: the CDSL physical DPID equals
            // "12000200" and the form is not in Edit.
            if (_CDSLPhysicalDPID != "12000200" || (_CDSLPhysicalDPID == "12000200" && operations.GetCurrentFormState() == FormState.Edit))
            {
                ToggleEnable(true);
            }

            bool isTransferEnabled = false;
            _IsLDGRBALZero = false;
            // Guarantees a non-null AccountData for the rest of the handler, since the reply may
            // not carry one.
            if (AccountData == null)
            {
                AccountData = new AccClsTransferOneToOneSC();
            }
            rdHLDGNSECM.IsEnabled = rdHLDGBSECM.IsEnabled = dtExecDate.IsEnabled = true;
            // With no holdings, the NSE/BSE radio buttons and the execution date are locked and
            // the ledger-balance-zero flag is raised.
            if ((HoldingList == null) || HoldingList.Count == 0)
            {
                _IsLDGRBALZero = true;
                rdHLDGNSECM.IsEnabled = rdHLDGBSECM.IsEnabled =  dtExecDate.IsEnabled = false;
            }

            // With null holdings or in Edit mode, the POA controls are locked and no totals are
            // computed. Otherwise the holdings are summed; for example, NVALUE 100 and 250 give a
            // net value of 350.
            if ((HoldingList == null) || operations.GetCurrentFormState() == FormState.Edit)
            {
                cmbTrnFlag.IsEnabled = btnPOABoFetch.IsEnabled = txtPOABOID.IsEnabled = false;
            } 
            else if (AccountData != null)
            {
                isTransferEnabled = true;

                AccountData.NVALUE = HoldingList.Sum(H => H.NVALUE);

                txtHNetRate.Text = Convert.ToString(AccountData.NVALUE);
                txtValueAtCost.Text = Convert.ToString(HoldingList.Sum(H => H.NTOTALVALUE));
                
                if (_CurrentWindow == WindowType.Transaction)
                {            
                    cmbTrnFlag.IsEnabled = btnPOABoFetch.IsEnabled = txtPOABOID.IsEnabled = false;
                    cmbFlag.Focus();
                }
            }

            // Only the branch that computes totals sets this flag, so dtTransferFr stays disabled
            // for null holdings or Edit mode.
            dtTransferFr.IsEnabled = isTransferEnabled;

            // A new instruction starts with an empty ISIN list and is marked as initiated by the
            // DP; other states reload the saved ISIN rows.
            if (operations.GetCurrentFormState() == FormState.New)
            {
                InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                if (AccountData != null)
                {
                    AccountData.NINITIATEDBYDP = 1;
                }
            }
            else
            {
                InstructionISIN = lstResult.GetSourceOfType<List<AcClsISINDetails>>(0).ToObservableCollection();
                // The first ISIN row fills in the execution date and the counterparty details.
                if (InstructionISIN != null && InstructionISIN.Count > 0 && AccountData != null)
                {
                    AccountData.DEXECUTIONDATE = InstructionISIN[0].DEXECUTIONDATE;
                    // For market type "N" the counterparty DP and BO ids are used. Any other value
                    // takes the CDSL BO id, the transfer code and the CDSL BO name.
                    if (AccountData.CMARKETTYPE == "N")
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

            // In the Details state the Details and Delete buttons are enabled, while the market
            // radios, execution date and td01 are locked.
            if (operations.CurrFormState == FormStates.Details)
            {
                operations.SetEnable(ButtonType.Details, true);
                operations.SetEnable(ButtonType.Delete, true);
                rdHLDGNSECM.IsEnabled = false;
                rdHLDGBSECM.IsEnabled = false;
                dtExecDate.IsEnabled = false;
                td01.IsEnabled = false;
            }

            if (AccountData != null)
            {
                // Deleted ("D") and approved ("A") instructions cannot be edited, so the form is
                // cleared to a blank instruction with empty grids and no signature BOID.
                if (AccountData.CSTATUSFLAG == "D")
                {
                    base.ShowInformation("Instruction is already Deleted/Rejected.");
                    AccountData = new AccClsTransferOneToOneSC { CMAKER = User.Current.LoginName };
                    HoldingList = new List<InstructionBOHoldingSC>();
                    InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                    ucSignatures.BOID = null;
                }
                if (AccountData.CSTATUSFLAG == "A")
                {
                    base.ShowInformation("Already Approved statement cannot be modified.");
                    AccountData = new AccClsTransferOneToOneSC { CMAKER = User.Current.LoginName };
                    HoldingList = new List<InstructionBOHoldingSC>();
                    InstructionISIN = new ObservableCollection<AcClsISINDetails>();
                    ucSignatures.BOID = null;
                }
            }

            if (AccountData != null)
            {
                // Nullable comparisons with null are false, so a null balance falls through to the
                // last branch. For example, -1234.5 formats as "-1234.50  Dr" in red with the sign
                // kept; the string concatenation leaves two spaces before the suffix.
                if (AccountData.NLEDGERBALANCE < 0)
                {
                    AccountData.CLEDGERBALANCE = AccountData.NLEDGERBALANCE.Value.ToString("F") + " " + " Dr";
                    txtBoLedrBal.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (AccountData.NLEDGERBALANCE > 0)
                {
                    AccountData.CLEDGERBALANCE = AccountData.NLEDGERBALANCE.Value.ToString("F") + " " + " Cr";
                    txtBoLedrBal.Foreground = new SolidColorBrush(Colors.Blue);

                }
                else if (AccountData.NLEDGERBALANCE == 0 || AccountData.NLEDGERBALANCE == null)
                {
                    // Zero and null both show as "0.0000", a different number of decimals from the
                    // "F" format used for non-zero values.
                    AccountData.CLEDGERBALANCE = "0.0000";
                    txtBoLedrBal.Foreground = new SolidColorBrush(Colors.Red);

                }
            }

            if (AccountData != null)
            {
                // Applies the same Dr/Cr formatting and colours to the CDSL ledger balance, shown
                // in txtCDSLLedrBal.
                if (AccountData.NCDSLLEDGERBAL < 0)
                {
                    AccountData.CCDSLLEDGERBAL = AccountData.NCDSLLEDGERBAL.Value.ToString("F") + " " + " Dr";
                    txtCDSLLedrBal.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (AccountData.NCDSLLEDGERBAL > 0)
                {
                    AccountData.CCDSLLEDGERBAL = AccountData.NCDSLLEDGERBAL.Value.ToString("F") + " " + " Cr";
                    txtCDSLLedrBal.Foreground = new SolidColorBrush(Colors.Blue);

                }
                else if (AccountData.NCDSLLEDGERBAL == 0 || AccountData.NCDSLLEDGERBAL == null)
                {
                    AccountData.CCDSLLEDGERBAL = "0.0000";
                    txtCDSLLedrBal.Foreground = new SolidColorBrush(Colors.Red);
                }
            }            
        }
        #endregion
    }
}
