/*
 * Drives a screen for closing a client account and transferring its holdings from one account to
 * many, built on the shared toolbar base control. The constructor creates the masters, helpers and
 * transactions service clients and attaches handlers to their Completed events, so server results
 * come back through those callbacks rather than as return values. The toolbar handlers switch the
 * view between a fresh editable record, a partly locked edit, a reset read-only state and a fetch
 * of transfer details. The bound record lives in the DataContext, and two grids hold the holdings
 * and the per-ISIN split that ValidateBeforeSave compares.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Transactions;
using BelmeRa.MastersRef;
using BelmeRa.TransactionsRef;
using BelmeRa.DataControls;

namespace BelmeRa.Masters.Client
{
    public partial class AccountClosingTrfOnetoMany : BaseControl, IBaseControl
    {
        private string CurCISINCODE;
        private string CurCHOLDINGTYPEDESCRIPTION;
        private BelmeRa.Model.Masters.Client.AcClsISINDetails CurrentISINRow;

        /// <summary>Search and state keys of AccountClosingTrfOnetoMany: the reason, DP and BO keys are those fnSearch opens its lists under; the others' values are not in the source (each is its own name).</summary>
        internal static class CConstantsSC
        {
            internal const string ContBoSearch = nameof(ContBoSearch);
            internal const string ContDpSearch = nameof(ContDpSearch);
            internal const string DPClientBOHD = nameof(DPClientBOHD);
            internal const string EditState = nameof(EditState);
            internal const string ExecutingDPHD = "DpidSearch";
            internal const string ReasonCodeClosing = "StatusWiseSearch";
            internal const string SearchClientBO = "BoSearch";
            internal const string SearchISIN = nameof(SearchISIN);
        }

        /// <summary>Closure type codes (the name says the value).</summary>
        internal static class ClosureTypes
        {
            internal const string MAF = nameof(MAF);
            internal const string MTF = nameof(MTF);
        }

        private HelpersSrvClient _HelpersService;
        private MastersSrvClient _MastersService;
        private string level = string.Empty;
        private TransactionsSrvClient _TransactionService;
        private List<ACTranfClientDetailsSC> _ClientDet;
        private string CALLERFROM = string.Empty;

        private string InputType = string.Empty;
        private string InputVal = string.Empty;
        private bool IsGridDataSaved;

        /// <summary>
        /// Set once by the constructor; ValidateBeforeSave runs its checks only when this is
        /// AccountClosingTransferINS.
        /// </summary>
        private WindowType WindowType;
        private List<AcTransferReasonSC> tempbatch = null;
        private List<AcTransferReasonSC> batchgrid = null;
        /// <summary>
        /// Written by ValidateBeforeSave and LoadAccountClosignBatch; in the latter it is true only
        /// when there is no holding list.
        /// </summary>
        private bool IsValid;
        private ComboBoxSource _ComboBoxSource;
        /// <summary>
        /// Seeded in the constructor from the company's NHighValue parameter.
        /// </summary>
        private double chargeamt = 0;
        private bool _LoadBenAccToOneToManyClosingFirstTime;
        private int NoOfClients;
        /// <summary>
        /// Reset to a resource string by Add, Cancel and Close, so it always matches the last
        /// toolbar action taken.
        /// </summary>
        private string vMessage;
        private string SenderBOID = string.Empty;
        private Object tempInstructionCode;
        private List<NSDLDetailsSC> _NSDLDetails;
        private List<ClientDetailsSC> _ClientList;


        /// <summary>
        /// InitializeComponent must run first because the rest of the constructor touches named
        /// controls. The screen then starts read-only with Save disabled until Add enables editing.
        /// </summary>
        public AccountClosingTrfOnetoMany(WindowType vWindowType)
        {
            InitializeComponent();
            WindowType = vWindowType;
            ShowPageLoadAnimation();
            // The new record becomes the DataContext through the AccountData setter, with the
            // maker stamped from the current login.
            AccountData = new AccClsTransferOneToOneSC { CMAKER = User.Current.LoginName };
            chargeamt = Company.Parameters.NHighValue;
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionService = ServiceFactory.GetTransactionsSrvClient();
            TxtBOID.IsEnabled = false;
            StackPanelBOandNSDL_Info(false);
            dgvHoldingList.IsEnabled = false;
            dgvIsin.IsEnabled = false;
            CurrCRUDControl.SetEnable(ButtonType.Save, false);
            LoadNSDLComboEdit();
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            // Each handler is attached once here, so every asynchronous call made later on these
            // clients reports through the same methods.
            _MastersSrvClient.SaveAcClosingTrnsfOneToOneCompleted += _MastersSrvClient_SaveAcClosingTrnsfOneToOneCompleted;
            _MastersSrvClient.GetAccountClosingTransferDetailsCompleted += _MastersSrvClient_GetAccountClosingTransferDetailsCompleted;
            _MastersSrvClient.GetAccountClosingDefaultDetailsCompleted += _MastersSrvClient_GetAccountClosingDefaultDetailsCompleted;
            _MastersSrvClient.GettransfertoBoNameCompleted += _MastersSrvClient_GettransfertoBoNameCompleted;
            _MastersSrvClient.GetBoDetailsCompleted += _MastersSrvClient_GetBoDetailsCompleted;
            _MastersSrvClient.GetBOFreezeLederBalCompleted += _MastersSrvClient_GetBOFreezeLederBalCompleted;
            _TransactionService.GetNSDLDPNameCompleted += Transaction_GetNSDLDPNameCompleted;
            _HelpersSrvClient.GetNSDLDPDetailsCompleted += _HelpersSrvClient_GetNSDLDPDetailsCompleted;
            _HelpersSrvClient.GetClientListCompleted += _HelpersSrvClient_GetClientListCompleted;
        }

        #region Properties
        public AccClsTransferOneToOneSC AccountData
        {
            // Returns null, not an exception, if the DataContext holds any other type.
            get { return this.DataContext as AccClsTransferOneToOneSC; }
            set { this.DataContext = value; }
        }

        public List<InstructionBOHoldingSC> HoldingList
        {
            // The as cast gives null when the grid is unbound or bound to another collection type;
            // ValidateBeforeSave and LoadAccountClosignBatch both treat that null as "no
            // holdings".
            get { return dgvHoldingList.ItemsSource as List<InstructionBOHoldingSC>; }
            set { dgvHoldingList.ItemsSource = value; }
        }
        public ObservableCollection<AcClsISINDetails> InstructionISIN
        {
            // Unlike HoldingList this is a direct cast, so a non-null ItemsSource of another type
            // throws InvalidCastException; null passes through as null.
            get { return (ObservableCollection<AcClsISINDetails>)dgvIsin.ItemsSource; }
            set { dgvIsin.ItemsSource = value; }
        }

        #endregion

        #region ToolBarEvents

        /// <summary>
        /// Starts a new entry: a fresh record is put in edit mode, both grids get empty
        /// collections, the BO and NSDL panels and grids are enabled, and Print is disabled.
        /// </summary>
        private bool IUC_Add()
        {
            vMessage = C2Resources.WC.GetString("L_WC_ACClousreOSingleToMultiple_6");
            AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
            AccountData.BeginEdit();
            // A new record is seeded with 1 in both fields before any data is entered.
            AccountData.NINITIATEDBYDP = 1;
            AccountData.NTRANNO = 1;
            StackPanel2.IsEnabled = true;
            StackPanelBOandNSDL_Info(true);
            HoldingList = new List<InstructionBOHoldingSC>();
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
            base.CurrCRUDControl.SetEnable(ButtonType.Print, false);
            _ClientDet = null;
            // The validate handler is detached while the BO box is cleared, so that emptying the
            // text does not fire a validation on an empty BO ID, then attached again.
            TxtBOID.Validate -= TxtBoid_Validate;
            TxtBOID.Text = "";
            TxtBOID.Validate += TxtBoid_Validate;
            TxtBOID.IsEnabled = true;
            dgvHoldingList.IsEnabled = true;
            dgvIsin.IsEnabled = true;
            // Resets both default-text fields to black, as Edit and Cancel also do.
            txtDflBalType.Foreground = new SolidColorBrush(Colors.Black);
            txtDflClsRule.Foreground = new SolidColorBrush(Colors.Black);

            return true;
        }

        /// <summary>
        /// Editing an existing record keeps only the BO ID box open; the grids, the balance and
        /// transaction options and the transfer date are all locked.
        /// </summary>
        private bool IUC_Edit()
        {
            AccountData.BeginEdit();
            dgvHoldingList.IsEnabled = false;
            dgvIsin.IsEnabled = false;
            TxtBOID.IsEnabled = true;
            radBal.IsEnabled = false;
            radTrxn.IsEnabled = false;
            dpTransDate.IsEnabled = false;
            base.CurrCRUDControl.SetEnable(ButtonType.Print, false);
            txtDflBalType.Foreground = new SolidColorBrush(Colors.Black);
            txtDflClsRule.Foreground = new SolidColorBrush(Colors.Black);

            return true;
        }

        /// <summary>
        /// Replaces the bound record with a fresh one, so CancelEdit acts on that new object,
        /// empties both grids and returns the screen to read-only with Save off and Print on.
        /// </summary>
        private bool IUC_Cancel()
        {
            vMessage = C2Resources.WC.GetString("L_WC_ACClousreOSingleToMultiple_6");
            AccountData = new AccClsTransferOneToOneSC() { CMAKER = User.Current.LoginName };
            AccountData.CancelEdit();
            base.CurrCRUDControl.SetEnable(ButtonType.Save, false);
            base.CurrCRUDControl.SetEnable(ButtonType.Print, true);
            HoldingList = new List<InstructionBOHoldingSC>();
            InstructionISIN = new ObservableCollection<AcClsISINDetails>();
            StackPanelBOandNSDL_Info(false);
            SelfDetailsRow.IsEnabled = false;
            TxtBOID.IsEnabled = false;
            _ClientDet = null;
            txtDflBalType.Foreground = new SolidColorBrush(Colors.Black);
            txtDflClsRule.Foreground = new SolidColorBrush(Colors.Black);
            return true;
        }

        /// <summary>
        /// Sets the closing message and then requests the transfer details from the server.
        /// </summary>
        private bool IUC_Close()
        {
            vMessage = C2Resources.WC.GetString("L_WC_ACClousreOSingleToMultiple_9");
            FngetAccountClosingTransferDetails();
            return true;
        }

        #endregion

        #region ValidateBeforeSave
        /// <summary>
        /// Always returns true outside the INS window, outside the View form state, or when either
        /// grid list is null or empty; only then are the checks made, and the first failure shows a
        /// message and returns false.
        /// </summary>
        private bool ValidateBeforeSave()
        {

            IsValid = true;

            if ((WindowType == WindowType.AccountClosingTransferINS))
            {

                // The current form state is compared as an integer against the View screen type.
                if ((int)CurrCRUDControl.CurrFormState == System.Convert.ToInt32(ScreenType.View))
                {
                    if ((HoldingList != null))
                    {
                        if (HoldingList.Count > 0)
                        {
                            if ((InstructionISIN != null))
                            {
                                if (InstructionISIN.Count > 0)
                                {
                                    foreach (var holding in HoldingList)
                                    {
                                        var holdingval = holding;
                                        // Each holding needs at least one ISIN row with the same
                                        // code, and the quantities of all such rows must add up to
                                        // the holding quantity. For example, a holding of 100
                                        // split as 60 and 40 passes, while 60 and 30 gives 90 and
                                        // fails with the quantity message.
                                        var holdVal = InstructionISIN.Where(ent => ent.CISINCODE == holdingval.CISINCODE).FirstOrDefault();

                                        if (holdVal == null)
                                        {
                                            ShowInformation(C2Resources.WC.GetString("ALC_TRANSFER_VALIDATION_ISIN_MISSING") + holding.CISINSHORTNAME);
                                            return false;
                                        }

                                        else if (InstructionISIN.Where(ent => ent.CISINCODE == holdingval.CISINCODE).Sum(ent => ent.NQUANTITY) !=
                                                    holding.NHOLDINGQTY)
                                        {
                                            ShowInformation(C2Resources.WC.GetString("ALC_TRANSFER_VALIDATION_ISIN_QTYMISSING") + holding.CISINSHORTNAME);
                                            return false;
                                        }
                                    }


                                    // With the balance option chosen, any ISIN row with a zero
                                    // holding quantity blocks the save; with the transaction
                                    // option, the zero check is made on the transaction quantity
                                    // instead.
                                    if (radBal.IsChecked.GetValueOrDefault(false))
                                    {
                                        if (InstructionISIN.Any(ent => ent.NHOLDINGQTY == 0))
                                        {
                                            ShowInformation(C2Resources.WC.GetString("ALC_TRANSFER_VALIDATION_ISIN_ZERO"));
                                            return false;
                                        }
                                    }

                                    if (radTrxn.IsChecked.GetValueOrDefault(false))
                                    {
                                        var dense = InstructionISIN.Any(ent => ent.NTRANSACTIONQTY == 0);
                                        if (dense)
                                        {
                                            ShowInformation(C2Resources.WC.GetString("ALC_TRANSFER_VALIDATION_ISIN_ZERO"));
                                            return false;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        #endregion

        #region ToolBarCommands

        /// <summary>
        /// Fetches the transfer details, but first asks for confirmation when a holding list exists
        /// and neither the balance nor the transaction option is chosen.
        /// </summary>
        private bool LoadAccountClosignBatch()
        {
            var state = Extensions.GetCurrentFormState(this.CurrCRUDControl);
            IsValid = false;

            // A null holding list skips the confirmation and goes straight to the fetch.
            if (HoldingList == null)
            {
                IsValid = true;
            }

            if (!IsValid)
            {
                // IsChecked is a nullable bool, so a null state is not equal to false and does not
                // trigger the confirmation.
                if (radBal.IsChecked == false && radTrxn.IsChecked == false)
                {
                    // The fetch is deferred until the confirmation closes; the method then returns
                    // at once without fetching itself.
                    MyMessageHelper.Closed += delegate
                    {
                        FngetAccountClosingTransferDetails();

                    };
                    MyMessageHelper.ShowConfirmation(C2Resources.WC.GetString("L_WC_CLOSUREC2MSGTEXT1"));
                    return true;
                }
            }

            // Reached when there is no holding list or when an option is already chosen.
            FngetAccountClosingTransferDetails();
            return true;
        }

        #endregion
    }
}
